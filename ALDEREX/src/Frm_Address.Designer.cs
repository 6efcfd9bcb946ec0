namespace ALDEREX
{
    partial class Frm_Address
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
            this.Sel_AdressDMX_Init = new System.Windows.Forms.NumericUpDown();
            this.Btn_Aceptar = new System.Windows.Forms.Button();
            this.Btn_Cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Sel_AdressDMX_Init)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Direccion DMX";
            // 
            // Sel_AdressDMX_Init
            // 
            this.Sel_AdressDMX_Init.Location = new System.Drawing.Point(110, 13);
            this.Sel_AdressDMX_Init.Maximum = new decimal(new int[] {512, 0, 0, 0});
            this.Sel_AdressDMX_Init.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.Sel_AdressDMX_Init.Name = "Sel_AdressDMX_Init";
            this.Sel_AdressDMX_Init.Size = new System.Drawing.Size(70, 20);
            this.Sel_AdressDMX_Init.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // Btn_Aceptar
            // 
            this.Btn_Aceptar.Location = new System.Drawing.Point(12, 48);
            this.Btn_Aceptar.Name = "Btn_Aceptar";
            this.Btn_Aceptar.Size = new System.Drawing.Size(80, 26);
            this.Btn_Aceptar.Text = "Aceptar";
            this.Btn_Aceptar.Click += new System.EventHandler(this.Btn_Aceptar_Click);
            // 
            // Btn_Cancelar
            // 
            this.Btn_Cancelar.Location = new System.Drawing.Point(100, 48);
            this.Btn_Cancelar.Name = "Btn_Cancelar";
            this.Btn_Cancelar.Size = new System.Drawing.Size(80, 26);
            this.Btn_Cancelar.Text = "Cancelar";
            this.Btn_Cancelar.Click += new System.EventHandler(this.Btn_Cancelar_Click);
            // 
            // Frm_Address
            // 
            this.AcceptButton = this.Btn_Aceptar;
            this.CancelButton = this.Btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(194, 86);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Sel_AdressDMX_Init);
            this.Controls.Add(this.Btn_Aceptar);
            this.Controls.Add(this.Btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Address";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Direccion";
            this.VisibleChanged += new System.EventHandler(this.Frm_Address_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Sel_AdressDMX_Init)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown Sel_AdressDMX_Init;
        private System.Windows.Forms.Button Btn_Aceptar;
        private System.Windows.Forms.Button Btn_Cancelar;
    }
}
