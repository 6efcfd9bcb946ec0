using System;
using System.Windows.Forms;
using System.Drawing;

namespace ALDEREX
{
    public partial class Frm_Splash : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox Pic_Bx_Splash;
        public Timer Tmr__Splash;
        public Button btnadaptr;
        public ComboBox cbAdaptadores;
      
        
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
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Splash));
            this.Tmr__Splash = new System.Windows.Forms.Timer(this.components);
            this.Pic_Bx_Splash = new System.Windows.Forms.PictureBox();
            this.btnadaptr = new System.Windows.Forms.Button();
            this.cbAdaptadores = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Bx_Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // Tmr__Splash
            // 
            this.Tmr__Splash.Interval = 8000;
            this.Tmr__Splash.Tick += new System.EventHandler(this.Tmr__Splash_Tick);
            // 
            // Pic_Bx_Splash
            // 
            this.Pic_Bx_Splash.BackColor = System.Drawing.Color.Transparent;
            this.Pic_Bx_Splash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic_Bx_Splash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic_Bx_Splash.Location = new System.Drawing.Point(0, 0);
            this.Pic_Bx_Splash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Pic_Bx_Splash.Name = "Pic_Bx_Splash";
            this.Pic_Bx_Splash.Size = new System.Drawing.Size(603, 458);
            this.Pic_Bx_Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Bx_Splash.TabIndex = 0;
            this.Pic_Bx_Splash.TabStop = false;
            // 
            // btnadaptr
            // 
            this.btnadaptr.BackColor = System.Drawing.Color.Black;
            this.btnadaptr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnadaptr.BackgroundImage")));
            this.btnadaptr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnadaptr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnadaptr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadaptr.ForeColor = System.Drawing.Color.White;
            this.btnadaptr.Location = new System.Drawing.Point(64, 1);
            this.btnadaptr.Margin = new System.Windows.Forms.Padding(4);
            this.btnadaptr.Name = "btnadaptr";
            this.btnadaptr.Size = new System.Drawing.Size(441, 32);
            this.btnadaptr.TabIndex = 39;
            this.btnadaptr.UseVisualStyleBackColor = false;
            // 
            // cbAdaptadores
            // 
            this.cbAdaptadores.BackColor = System.Drawing.SystemColors.MenuText;
            this.cbAdaptadores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbAdaptadores.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAdaptadores.ForeColor = System.Drawing.Color.White;
            this.cbAdaptadores.FormattingEnabled = true;
            this.cbAdaptadores.Location = new System.Drawing.Point(64, 9);
            this.cbAdaptadores.Margin = new System.Windows.Forms.Padding(4);
            this.cbAdaptadores.MaxDropDownItems = 20;
            this.cbAdaptadores.Name = "cbAdaptadores";
            this.cbAdaptadores.Size = new System.Drawing.Size(463, 23);
            this.cbAdaptadores.TabIndex = 38;
            this.cbAdaptadores.Visible = false;
            // 
            // Frm_Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(603, 458);
            this.Controls.Add(this.btnadaptr);
            this.Controls.Add(this.cbAdaptadores);
            this.Controls.Add(this.Pic_Bx_Splash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Frm_Splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_Splash";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Black;
            this.Load += new System.EventHandler(this.Frm_Splash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Bx_Splash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
