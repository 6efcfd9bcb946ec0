namespace ALDEREX
{
    partial class Frm_Midi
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
            this.components = new System.ComponentModel.Container();
            this.Cb_Dispositivos = new System.Windows.Forms.ComboBox();
            this.Btn_Conectar = new System.Windows.Forms.Button();
            this.BtnAsignar = new System.Windows.Forms.Button();
            this.Lbl_Dato = new System.Windows.Forms.Label();
            this.Pnl_Midi = new System.Windows.Forms.Panel();
            this.Btn_ImageMidi_List = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Cb_Dispositivos
            // 
            this.Cb_Dispositivos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Dispositivos.Location = new System.Drawing.Point(12, 12);
            this.Cb_Dispositivos.Name = "Cb_Dispositivos";
            this.Cb_Dispositivos.Size = new System.Drawing.Size(200, 21);
            this.Cb_Dispositivos.TabIndex = 0;
            this.Cb_Dispositivos.SelectedIndexChanged += new System.EventHandler(this.Cb_Dispositivos_SelectedIndexChanged);
            // 
            // Btn_Conectar
            // 
            this.Btn_Conectar.Location = new System.Drawing.Point(218, 11);
            this.Btn_Conectar.Name = "Btn_Conectar";
            this.Btn_Conectar.Size = new System.Drawing.Size(90, 23);
            this.Btn_Conectar.TabIndex = 1;
            this.Btn_Conectar.Text = "Conectar";
            this.Btn_Conectar.UseVisualStyleBackColor = true;
            this.Btn_Conectar.Click += new System.EventHandler(this.Btn_Conectar_Click);
            // 
            // BtnAsignar
            // 
            this.BtnAsignar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAsignar.ForeColor = System.Drawing.Color.White;
            this.BtnAsignar.Location = new System.Drawing.Point(314, 11);
            this.BtnAsignar.Name = "BtnAsignar";
            this.BtnAsignar.Size = new System.Drawing.Size(90, 23);
            this.BtnAsignar.TabIndex = 2;
            this.BtnAsignar.Text = "Asignar";
            this.BtnAsignar.Click += new System.EventHandler(this.BtnAsignar_Click);
            // 
            // Lbl_Dato
            // 
            this.Lbl_Dato.ForeColor = System.Drawing.Color.White;
            this.Lbl_Dato.Location = new System.Drawing.Point(12, 40);
            this.Lbl_Dato.Name = "Lbl_Dato";
            this.Lbl_Dato.Size = new System.Drawing.Size(392, 16);
            this.Lbl_Dato.TabIndex = 3;
            this.Lbl_Dato.Text = "-- -- --";
            // 
            // Pnl_Midi
            // 
            this.Pnl_Midi.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Pnl_Midi.Location = new System.Drawing.Point(12, 62);
            this.Pnl_Midi.Name = "Pnl_Midi";
            this.Pnl_Midi.Size = new System.Drawing.Size(392, 200);
            this.Pnl_Midi.TabIndex = 4;
            this.Pnl_Midi.Paint += new System.Windows.Forms.PaintEventHandler(this.Pnl_Midi_Paint);
            // 
            // Btn_ImageMidi_List
            // 
            this.Btn_ImageMidi_List.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.Btn_ImageMidi_List.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // Frm_Midi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.ClientSize = new System.Drawing.Size(416, 274);
            this.Controls.Add(this.Pnl_Midi);
            this.Controls.Add(this.Lbl_Dato);
            this.Controls.Add(this.BtnAsignar);
            this.Controls.Add(this.Btn_Conectar);
            this.Controls.Add(this.Cb_Dispositivos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Midi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MIDI";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Midi_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Midi_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox Cb_Dispositivos;
        private System.Windows.Forms.Button Btn_Conectar;
        public System.Windows.Forms.Button BtnAsignar;
        private System.Windows.Forms.Label Lbl_Dato;
        private System.Windows.Forms.Panel Pnl_Midi;
        public System.Windows.Forms.ImageList Btn_ImageMidi_List;
    }
}
