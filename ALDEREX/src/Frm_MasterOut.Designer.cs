namespace ALDEREX
{
    partial class Frm_MasterOut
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_MasterOut));
            this.Btn_Aceptar_Psw = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_Password_Config = new System.Windows.Forms.TextBox();
            this.Txt_User_Config = new System.Windows.Forms.TextBox();
            this.Lbl_Vol_Master_Config = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Master_Fader = new Slider();
            this.SuspendLayout();
            // 
            // Btn_Aceptar_Psw
            // 
            this.Btn_Aceptar_Psw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Aceptar_Psw.BackgroundImage")));
            this.Btn_Aceptar_Psw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Aceptar_Psw.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aceptar_Psw.ForeColor = System.Drawing.Color.White;
            this.Btn_Aceptar_Psw.Location = new System.Drawing.Point(235, 428);
            this.Btn_Aceptar_Psw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_Aceptar_Psw.Name = "Btn_Aceptar_Psw";
            this.Btn_Aceptar_Psw.Size = new System.Drawing.Size(75, 30);
            this.Btn_Aceptar_Psw.TabIndex = 30;
            this.Btn_Aceptar_Psw.Text = "Aceptar";
            this.Btn_Aceptar_Psw.UseVisualStyleBackColor = true;
            this.Btn_Aceptar_Psw.Click += new System.EventHandler(this.Btn_Aceptar_Psw_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(113, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 17);
            this.label4.TabIndex = 29;
            this.label4.Text = "Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(113, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "Usuario";
            // 
            // Txt_Password_Config
            // 
            this.Txt_Password_Config.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_Password_Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Password_Config.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_Password_Config.Location = new System.Drawing.Point(48, 75);
            this.Txt_Password_Config.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Txt_Password_Config.MaxLength = 50;
            this.Txt_Password_Config.Name = "Txt_Password_Config";
            this.Txt_Password_Config.PasswordChar = '*';
            this.Txt_Password_Config.Size = new System.Drawing.Size(217, 22);
            this.Txt_Password_Config.TabIndex = 27;
            this.Txt_Password_Config.TextChanged += new System.EventHandler(this.Txt_Password_Config_TextChanged);
            // 
            // Txt_User_Config
            // 
            this.Txt_User_Config.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_User_Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_User_Config.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_User_Config.Location = new System.Drawing.Point(48, 27);
            this.Txt_User_Config.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Txt_User_Config.MaxLength = 50;
            this.Txt_User_Config.Name = "Txt_User_Config";
            this.Txt_User_Config.Size = new System.Drawing.Size(217, 22);
            this.Txt_User_Config.TabIndex = 26;
            this.Txt_User_Config.TextChanged += new System.EventHandler(this.Txt_User_Config_TextChanged);
            // 
            // Lbl_Vol_Master_Config
            // 
            this.Lbl_Vol_Master_Config.BackColor = System.Drawing.Color.Black;
            this.Lbl_Vol_Master_Config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Vol_Master_Config.ForeColor = System.Drawing.Color.Yellow;
            this.Lbl_Vol_Master_Config.Location = new System.Drawing.Point(133, 123);
            this.Lbl_Vol_Master_Config.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_Vol_Master_Config.Name = "Lbl_Vol_Master_Config";
            this.Lbl_Vol_Master_Config.Size = new System.Drawing.Size(60, 27);
            this.Lbl_Vol_Master_Config.TabIndex = 32;
            this.Lbl_Vol_Master_Config.Text = "80";
            this.Lbl_Vol_Master_Config.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(113, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Salida Master %";
            // 
            // Master_Fader
            // 
            this.Master_Fader.BackColor = System.Drawing.Color.Transparent;
            this.Master_Fader.Enabled = false;
            this.Master_Fader.Location = new System.Drawing.Point(137, 165);
            this.Master_Fader.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Master_Fader.Minimum = 0;
            this.Master_Fader.Name = "Master_Fader";
            this.Master_Fader.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Master_Fader.Size = new System.Drawing.Size(45, 274);
            this.Master_Fader.SizeHeightBtn = 34F;
            this.Master_Fader.SizeWithBtn = 38F;
            this.Master_Fader.TabIndex = 55;
            this.Master_Fader.TabStop = false;
            this.Master_Fader.Value = 100;
            this.Master_Fader.Scroll += new System.EventHandler(this.Master_Fader_Scroll);
            // 
            // Frm_MasterOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(321, 471);
            this.Controls.Add(this.Master_Fader);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Lbl_Vol_Master_Config);
            this.Controls.Add(this.Btn_Aceptar_Psw);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Txt_Password_Config);
            this.Controls.Add(this.Txt_User_Config);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Frm_MasterOut";
            this.Text = "Escala Grises";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_MasterOut_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_MasterOut_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Btn_Aceptar_Psw;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Txt_Password_Config;
        public System.Windows.Forms.TextBox Txt_User_Config;
        private System.Windows.Forms.Label Lbl_Vol_Master_Config;
        private System.Windows.Forms.Label label1;
        public Slider Master_Fader;
    }
}
