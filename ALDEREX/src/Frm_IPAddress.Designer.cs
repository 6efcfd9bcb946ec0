namespace ALDEREX
{
    partial class Frm_IPAddress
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbAdaptadores = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_IP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_Mascara = new System.Windows.Forms.TextBox();
            this.Btn_Aplicar = new System.Windows.Forms.Button();
            this.BtnSalir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adaptador";
            // 
            // cbAdaptadores
            // 
            this.cbAdaptadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptadores.Location = new System.Drawing.Point(108, 12);
            this.cbAdaptadores.Name = "cbAdaptadores";
            this.cbAdaptadores.Size = new System.Drawing.Size(200, 24);
            this.cbAdaptadores.TabIndex = 1;
            this.cbAdaptadores.SelectedIndexChanged += new System.EventHandler(this.cbAdaptadores_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "IP";
            // 
            // Txt_IP
            // 
            this.Txt_IP.Location = new System.Drawing.Point(108, 44);
            this.Txt_IP.Name = "Txt_IP";
            this.Txt_IP.Size = new System.Drawing.Size(200, 22);
            this.Txt_IP.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Mascara";
            // 
            // Txt_Mascara
            // 
            this.Txt_Mascara.Location = new System.Drawing.Point(108, 74);
            this.Txt_Mascara.Name = "Txt_Mascara";
            this.Txt_Mascara.Size = new System.Drawing.Size(200, 22);
            this.Txt_Mascara.TabIndex = 5;
            // 
            // Btn_Aplicar
            // 
            this.Btn_Aplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aplicar.ForeColor = System.Drawing.Color.White;
            this.Btn_Aplicar.Location = new System.Drawing.Point(12, 110);
            this.Btn_Aplicar.Name = "Btn_Aplicar";
            this.Btn_Aplicar.Size = new System.Drawing.Size(145, 30);
            this.Btn_Aplicar.TabIndex = 6;
            this.Btn_Aplicar.Text = "Aplicar";
            this.Btn_Aplicar.Click += new System.EventHandler(this.Btn_Aplicar_Click);
            // 
            // BtnSalir
            // 
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Location = new System.Drawing.Point(163, 110);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(145, 30);
            this.BtnSalir.TabIndex = 7;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // Frm_IPAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(322, 152);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbAdaptadores);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Txt_IP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Txt_Mascara);
            this.Controls.Add(this.Btn_Aplicar);
            this.Controls.Add(this.BtnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_IPAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IP del adaptador";
            this.Load += new System.EventHandler(this.Frm_IPAddress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAdaptadores;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Txt_IP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Txt_Mascara;
        private System.Windows.Forms.Button Btn_Aplicar;
        private System.Windows.Forms.Button BtnSalir;
    }
}
