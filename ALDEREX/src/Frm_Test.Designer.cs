namespace ALDEREX
{
    partial class Frm_Test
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
            this.Sel_Interfase = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Sel_Salida = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Sel_Pixel = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.Cb_Color = new System.Windows.Forms.ComboBox();
            this.Btn_Probar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Interfase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Salida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Pixel)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Interfase";
            // 
            // Sel_Interfase
            // 
            this.Sel_Interfase.Location = new System.Drawing.Point(90, 12);
            this.Sel_Interfase.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Interfase.Name = "Sel_Interfase";
            this.Sel_Interfase.Size = new System.Drawing.Size(70, 20);
            this.Sel_Interfase.Value = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Interfase.ValueChanged += new System.EventHandler(this.Sel_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Salida";
            // 
            // Sel_Salida
            // 
            this.Sel_Salida.Location = new System.Drawing.Point(90, 38);
            this.Sel_Salida.Maximum = new decimal(new int[] {16, 0, 0, 0});
            this.Sel_Salida.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Salida.Name = "Sel_Salida";
            this.Sel_Salida.Size = new System.Drawing.Size(70, 20);
            this.Sel_Salida.Value = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Salida.ValueChanged += new System.EventHandler(this.Sel_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Pixel";
            // 
            // Sel_Pixel
            // 
            this.Sel_Pixel.Location = new System.Drawing.Point(90, 64);
            this.Sel_Pixel.Maximum = new decimal(new int[] {1024, 0, 0, 0});
            this.Sel_Pixel.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Pixel.Name = "Sel_Pixel";
            this.Sel_Pixel.Size = new System.Drawing.Size(70, 20);
            this.Sel_Pixel.Value = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_Pixel.ValueChanged += new System.EventHandler(this.Sel_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Text = "Color";
            // 
            // Cb_Color
            // 
            this.Cb_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Color.Items.AddRange(new object[] {
            "Blanco",
            "Rojo",
            "Verde",
            "Azul"});
            this.Cb_Color.Location = new System.Drawing.Point(90, 91);
            this.Cb_Color.Name = "Cb_Color";
            this.Cb_Color.Size = new System.Drawing.Size(100, 21);
            this.Cb_Color.SelectedIndex = 0;
            this.Cb_Color.SelectedIndexChanged += new System.EventHandler(this.Sel_ValueChanged);
            // 
            // Btn_Probar
            // 
            this.Btn_Probar.Location = new System.Drawing.Point(12, 124);
            this.Btn_Probar.Name = "Btn_Probar";
            this.Btn_Probar.Size = new System.Drawing.Size(178, 28);
            this.Btn_Probar.Text = "Probar";
            this.Btn_Probar.Click += new System.EventHandler(this.Btn_Probar_Click);
            // 
            // Frm_Test
            // 
            this.ClientSize = new System.Drawing.Size(204, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Sel_Interfase);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sel_Salida);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Sel_Pixel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cb_Color);
            this.Controls.Add(this.Btn_Probar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Test";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prueba de pixeles";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Test_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Interfase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Salida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_Pixel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown Sel_Interfase;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown Sel_Salida;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown Sel_Pixel;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox Cb_Color;
        private System.Windows.Forms.Button Btn_Probar;
    }
}
