namespace ALDEREX
{
    partial class Frm_EditPixel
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
            this.Cb_TipoChip = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cb_CombinacionRgb = new System.Windows.Forms.ComboBox();
            this.Btn_Aceptar = new System.Windows.Forms.Button();
            this.Btn_Cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Chip";
            // 
            // Cb_TipoChip
            // 
            this.Cb_TipoChip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_TipoChip.Items.AddRange(System.Enum.GetNames(typeof(LAYERDATOS.Numerador.ChipType)));
            this.Cb_TipoChip.Location = new System.Drawing.Point(12, 28);
            this.Cb_TipoChip.Name = "Cb_TipoChip";
            this.Cb_TipoChip.Size = new System.Drawing.Size(200, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Combinacion";
            // 
            // Cb_CombinacionRgb
            // 
            this.Cb_CombinacionRgb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_CombinacionRgb.Items.AddRange(System.Enum.GetNames(typeof(LAYERDATOS.Numerador.CombinacionType)));
            this.Cb_CombinacionRgb.Location = new System.Drawing.Point(12, 72);
            this.Cb_CombinacionRgb.Name = "Cb_CombinacionRgb";
            this.Cb_CombinacionRgb.Size = new System.Drawing.Size(200, 21);
            // 
            // Btn_Aceptar
            // 
            this.Btn_Aceptar.Location = new System.Drawing.Point(12, 106);
            this.Btn_Aceptar.Name = "Btn_Aceptar";
            this.Btn_Aceptar.Size = new System.Drawing.Size(95, 26);
            this.Btn_Aceptar.Text = "Aceptar";
            this.Btn_Aceptar.Click += new System.EventHandler(this.Btn_Aceptar_Click);
            // 
            // Btn_Cancelar
            // 
            this.Btn_Cancelar.Location = new System.Drawing.Point(117, 106);
            this.Btn_Cancelar.Name = "Btn_Cancelar";
            this.Btn_Cancelar.Size = new System.Drawing.Size(95, 26);
            this.Btn_Cancelar.Text = "Cancelar";
            this.Btn_Cancelar.Click += new System.EventHandler(this.Btn_Cancelar_Click);
            // 
            // Frm_EditPixel
            // 
            this.AcceptButton = this.Btn_Aceptar;
            this.CancelButton = this.Btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(224, 144);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cb_TipoChip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cb_CombinacionRgb);
            this.Controls.Add(this.Btn_Aceptar);
            this.Controls.Add(this.Btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EditPixel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editar pixel";
            this.VisibleChanged += new System.EventHandler(this.Frm_EditPixel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Cb_TipoChip;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Cb_CombinacionRgb;
        private System.Windows.Forms.Button Btn_Aceptar;
        private System.Windows.Forms.Button Btn_Cancelar;
    }
}
