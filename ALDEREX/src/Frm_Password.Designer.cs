namespace ALDEREX
{
    partial class Frm_Password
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Password));
            this.Txt_Host = new System.Windows.Forms.TextBox();
            this.Txt_User = new System.Windows.Forms.TextBox();
            this.Txt_Password = new System.Windows.Forms.TextBox();
            this.Txt_BaseDeDatos = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Btn_Aceptar_Psw = new System.Windows.Forms.Button();
            this.Btn_CrearDB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Txt_Host
            // 
            this.Txt_Host.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_Host.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Host.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_Host.Location = new System.Drawing.Point(34, 54);
            this.Txt_Host.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Txt_Host.MaxLength = 50;
            this.Txt_Host.Name = "Txt_Host";
            this.Txt_Host.Size = new System.Drawing.Size(286, 19);
            this.Txt_Host.TabIndex = 0;
            // 
            // Txt_User
            // 
            this.Txt_User.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_User.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_User.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_User.Location = new System.Drawing.Point(34, 155);
            this.Txt_User.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Txt_User.MaxLength = 50;
            this.Txt_User.Name = "Txt_User";
            this.Txt_User.Size = new System.Drawing.Size(286, 19);
            this.Txt_User.TabIndex = 1;
            // 
            // Txt_Password
            // 
            this.Txt_Password.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_Password.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Password.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_Password.Location = new System.Drawing.Point(34, 207);
            this.Txt_Password.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Txt_Password.MaxLength = 50;
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.Size = new System.Drawing.Size(286, 19);
            this.Txt_Password.TabIndex = 2;
            // 
            // Txt_BaseDeDatos
            // 
            this.Txt_BaseDeDatos.BackColor = System.Drawing.SystemColors.WindowText;
            this.Txt_BaseDeDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_BaseDeDatos.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_BaseDeDatos.Location = new System.Drawing.Point(34, 104);
            this.Txt_BaseDeDatos.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Txt_BaseDeDatos.MaxLength = 50;
            this.Txt_BaseDeDatos.Name = "Txt_BaseDeDatos";
            this.Txt_BaseDeDatos.Size = new System.Drawing.Size(286, 19);
            this.Txt_BaseDeDatos.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(160, 37);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Host";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(133, 88);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Base de Datos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(145, 139);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Usuario";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(145, 191);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Password";
            // 
            // Btn_Aceptar_Psw
            // 
            this.Btn_Aceptar_Psw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Aceptar_Psw.BackgroundImage")));
            this.Btn_Aceptar_Psw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Aceptar_Psw.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aceptar_Psw.ForeColor = System.Drawing.Color.White;
            this.Btn_Aceptar_Psw.Location = new System.Drawing.Point(262, 253);
            this.Btn_Aceptar_Psw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Btn_Aceptar_Psw.Name = "Btn_Aceptar_Psw";
            this.Btn_Aceptar_Psw.Size = new System.Drawing.Size(56, 24);
            this.Btn_Aceptar_Psw.TabIndex = 25;
            this.Btn_Aceptar_Psw.Text = "Aceptar";
            this.Btn_Aceptar_Psw.UseVisualStyleBackColor = true;
            this.Btn_Aceptar_Psw.Click += new System.EventHandler(this.Btn_Aceptar_Psw_Click);
            // 
            // Btn_CrearDB
            // 
            this.Btn_CrearDB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CrearDB.BackgroundImage")));
            this.Btn_CrearDB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CrearDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CrearDB.ForeColor = System.Drawing.Color.White;
            this.Btn_CrearDB.Location = new System.Drawing.Point(34, 253);
            this.Btn_CrearDB.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Btn_CrearDB.Name = "Btn_CrearDB";
            this.Btn_CrearDB.Size = new System.Drawing.Size(56, 24);
            this.Btn_CrearDB.TabIndex = 26;
            this.Btn_CrearDB.Text = "CrearDB";
            this.Btn_CrearDB.UseVisualStyleBackColor = true;
            this.Btn_CrearDB.Click += new System.EventHandler(this.Btn_CrearDB_Click);
            // 
            // Frm_Password
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(351, 297);
            this.Controls.Add(this.Btn_CrearDB);
            this.Controls.Add(this.Btn_Aceptar_Psw);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Txt_BaseDeDatos);
            this.Controls.Add(this.Txt_Password);
            this.Controls.Add(this.Txt_User);
            this.Controls.Add(this.Txt_Host);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Password";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos App";
            this.Load += new System.EventHandler(this.Frm_Password_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Btn_Aceptar_Psw;
        public System.Windows.Forms.TextBox Txt_Host;
        public System.Windows.Forms.TextBox Txt_User;
        public System.Windows.Forms.TextBox Txt_Password;
        public System.Windows.Forms.TextBox Txt_BaseDeDatos;
        private System.Windows.Forms.Button Btn_CrearDB;
    }
}
