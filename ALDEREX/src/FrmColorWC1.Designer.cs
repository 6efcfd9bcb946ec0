namespace ALDEREX
{
    partial class FrmColorWC1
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
            this.Pic_ChangeColor = new System.Windows.Forms.PictureBox();
            this.picMuestra = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMuestra)).BeginInit();
            this.SuspendLayout();
            // 
            // Pic_ChangeColor
            // 
            this.Pic_ChangeColor.BackColor = System.Drawing.Color.Black;
            this.Pic_ChangeColor.Location = new System.Drawing.Point(0, 41);
            this.Pic_ChangeColor.Margin = new System.Windows.Forms.Padding(4);
            this.Pic_ChangeColor.Name = "Pic_ChangeColor";
            this.Pic_ChangeColor.Size = new System.Drawing.Size(287, 239);
            this.Pic_ChangeColor.TabIndex = 1;
            this.Pic_ChangeColor.TabStop = false;
            this.Pic_ChangeColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor_MouseDown);
            this.Pic_ChangeColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pic_ChangeColor_MouseMove);
            // 
            // picMuestra
            // 
            this.picMuestra.BackColor = System.Drawing.Color.Black;
            this.picMuestra.Location = new System.Drawing.Point(0, 0);
            this.picMuestra.Margin = new System.Windows.Forms.Padding(4);
            this.picMuestra.Name = "picMuestra";
            this.picMuestra.Size = new System.Drawing.Size(287, 41);
            this.picMuestra.TabIndex = 2;
            this.picMuestra.TabStop = false;
            // 
            // FrmColorWC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ALDEREX.Properties.Resources.negro1;
            this.ClientSize = new System.Drawing.Size(287, 280);
            this.Controls.Add(this.picMuestra);
            this.Controls.Add(this.Pic_ChangeColor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmColorWC1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color Blanco y Blanco Càlido 1";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmColorWC1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmColorWC1_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ChangeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMuestra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Pic_ChangeColor;
        private System.Windows.Forms.PictureBox picMuestra;
    }
}
