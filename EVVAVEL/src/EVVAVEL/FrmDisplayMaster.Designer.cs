namespace EVVAVEL
{
    partial class FrmDisplayMaster
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(609, 318);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDisplay_FormClosing_1);
            this.Load += new System.EventHandler(this.FrmDisplay_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmDisplay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmDisplay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmDisplay_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
