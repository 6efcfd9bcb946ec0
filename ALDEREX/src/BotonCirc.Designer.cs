namespace ALDEREX
{
    partial class BotonCirc
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BotonCirc));
            this.ImageBtn = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ImageBtn
            // 
            this.ImageBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageBtn.ImageStream")));
            this.ImageBtn.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageBtn.Images.SetKeyName(0, "BtnRedDir1.png");
            this.ImageBtn.Images.SetKeyName(1, "BtnRedDir.png");
            // 
            // BotonCirc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BotonCirc";
            this.Load += new System.EventHandler(this.BotonCirc_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ImageBtn;

    }
}
