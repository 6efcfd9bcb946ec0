namespace ALDEREX
{
    partial class FrmNet
    {
        /// <summary>
        /// contenedor de componentes de la ventana
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// libera los recursos usados por la ventana
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region codigo generado por el diseñador
        private void InitializeComponent()
        {
            this.lbl_TiempoFrame = new System.Windows.Forms.Label();
            this.Select_TiempoFrame = new System.Windows.Forms.NumericUpDown();
            this.Btn_Manual = new System.Windows.Forms.Button();
            this.BtnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Select_TiempoFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_TiempoFrame
            // 
            this.lbl_TiempoFrame.AutoSize = true;
            this.lbl_TiempoFrame.ForeColor = System.Drawing.Color.White;
            this.lbl_TiempoFrame.Location = new System.Drawing.Point(12, 16);
            this.lbl_TiempoFrame.Name = "lbl_TiempoFrame";
            this.lbl_TiempoFrame.Size = new System.Drawing.Size(150, 17);
            this.lbl_TiempoFrame.TabIndex = 0;
            this.lbl_TiempoFrame.Text = "Tiempo de frame (ms)";
            // 
            // Select_TiempoFrame
            // 
            this.Select_TiempoFrame.Location = new System.Drawing.Point(200, 14);
            this.Select_TiempoFrame.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.Select_TiempoFrame.Name = "Select_TiempoFrame";
            this.Select_TiempoFrame.Size = new System.Drawing.Size(80, 22);
            this.Select_TiempoFrame.TabIndex = 1;
            this.Select_TiempoFrame.ValueChanged += new System.EventHandler(this.Select_TiempoFrame_ValueChanged);
            // 
            // Btn_Manual
            // 
            this.Btn_Manual.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Manual.ForeColor = System.Drawing.Color.White;
            this.Btn_Manual.Location = new System.Drawing.Point(12, 50);
            this.Btn_Manual.Name = "Btn_Manual";
            this.Btn_Manual.Size = new System.Drawing.Size(268, 30);
            this.Btn_Manual.TabIndex = 2;
            this.Btn_Manual.Text = "Interfase manual";
            this.Btn_Manual.Click += new System.EventHandler(this.Btn_Manual_Click);
            // 
            // BtnSalir
            // 
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Location = new System.Drawing.Point(12, 90);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(268, 30);
            this.BtnSalir.TabIndex = 3;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // FrmNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(294, 132);
            this.Controls.Add(this.lbl_TiempoFrame);
            this.Controls.Add(this.Select_TiempoFrame);
            this.Controls.Add(this.Btn_Manual);
            this.Controls.Add(this.BtnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmNet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Red";
            ((System.ComponentModel.ISupportInitialize)(this.Select_TiempoFrame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lbl_TiempoFrame;
        private System.Windows.Forms.NumericUpDown Select_TiempoFrame;
        private System.Windows.Forms.Button Btn_Manual;
        private System.Windows.Forms.Button BtnSalir;
    }
}
