namespace ALDEREX
{
    partial class Frm_MultiplicarMatriz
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
            this.Sel_SizeX = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Sel_SizeY = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Cb_Conexion = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cb_Esquina = new System.Windows.Forms.ComboBox();
            this.Btn_Aceptar = new System.Windows.Forms.Button();
            this.Btn_Cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_SizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_SizeY)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Copias X";
            // 
            // Sel_SizeX
            // 
            this.Sel_SizeX.Location = new System.Drawing.Point(90, 12);
            this.Sel_SizeX.Maximum = new decimal(new int[] {2500, 0, 0, 0});
            this.Sel_SizeX.Name = "Sel_SizeX";
            this.Sel_SizeX.Size = new System.Drawing.Size(70, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Copias Y";
            // 
            // Sel_SizeY
            // 
            this.Sel_SizeY.Location = new System.Drawing.Point(90, 38);
            this.Sel_SizeY.Maximum = new decimal(new int[] {2500, 0, 0, 0});
            this.Sel_SizeY.Name = "Sel_SizeY";
            this.Sel_SizeY.Size = new System.Drawing.Size(70, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Text = "Conexion";
            // 
            // Cb_Conexion
            // 
            this.Cb_Conexion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Conexion.Items.AddRange(new object[] {
            "Linea",
            "Linea Snake",
            "Columna",
            "Columna Snake"});
            this.Cb_Conexion.Location = new System.Drawing.Point(90, 65);
            this.Cb_Conexion.Name = "Cb_Conexion";
            this.Cb_Conexion.Size = new System.Drawing.Size(130, 21);
            this.Cb_Conexion.SelectedIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Text = "Esquina";
            // 
            // Cb_Esquina
            // 
            this.Cb_Esquina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Esquina.Items.AddRange(new object[] {
            "Arriba Izquierda",
            "Arriba Derecha",
            "Abajo Izquierda",
            "Abajo Derecha"});
            this.Cb_Esquina.Location = new System.Drawing.Point(90, 92);
            this.Cb_Esquina.Name = "Cb_Esquina";
            this.Cb_Esquina.Size = new System.Drawing.Size(130, 21);
            this.Cb_Esquina.SelectedIndex = 0;
            // 
            // Btn_Aceptar
            // 
            this.Btn_Aceptar.Location = new System.Drawing.Point(12, 126);
            this.Btn_Aceptar.Name = "Btn_Aceptar";
            this.Btn_Aceptar.Size = new System.Drawing.Size(100, 26);
            this.Btn_Aceptar.Text = "Aceptar";
            this.Btn_Aceptar.Click += new System.EventHandler(this.Btn_Aceptar_Click);
            // 
            // Btn_Cancelar
            // 
            this.Btn_Cancelar.Location = new System.Drawing.Point(120, 126);
            this.Btn_Cancelar.Name = "Btn_Cancelar";
            this.Btn_Cancelar.Size = new System.Drawing.Size(100, 26);
            this.Btn_Cancelar.Text = "Cancelar";
            this.Btn_Cancelar.Click += new System.EventHandler(this.Btn_Cancelar_Click);
            // 
            // Frm_MultiplicarMatriz
            // 
            this.AcceptButton = this.Btn_Aceptar;
            this.CancelButton = this.Btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(234, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Sel_SizeX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sel_SizeY);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cb_Conexion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cb_Esquina);
            this.Controls.Add(this.Btn_Aceptar);
            this.Controls.Add(this.Btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_MultiplicarMatriz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multiplicar matriz";
            ((System.ComponentModel.ISupportInitialize)(this.Sel_SizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_SizeY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown Sel_SizeX;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown Sel_SizeY;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox Cb_Conexion;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox Cb_Esquina;
        private System.Windows.Forms.Button Btn_Aceptar;
        private System.Windows.Forms.Button Btn_Cancelar;
    }
}
