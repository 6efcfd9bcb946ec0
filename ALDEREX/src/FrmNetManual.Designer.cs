namespace ALDEREX
{
    partial class FrmNetManual
    {
        /// <summary>
        /// contenedor de componentes de la ventana
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// libera los recursos usados por la ventana
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNetManual));
            this.grpparametros = new System.Windows.Forms.GroupBox();
            this.grpsalidasspi = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.SelectPixelChip15 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip16 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.SelectPixelChip14 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.SelectPixelChip13 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.SelectPixelChip12 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.SelectPixelChip11 = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.SelectPixelChip10 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.SelectPixelChip9 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.SelectPixelChip8 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.SelectPixelChip7 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.SelectPixelChip6 = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.SelectPixelChip5 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.SelectPixelChip4 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.SelectPixelChip3 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.SelectPixelChip2 = new System.Windows.Forms.NumericUpDown();
            this.lblspi1 = new System.Windows.Forms.Label();
            this.SelectPixelChip1 = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Chip = new System.Windows.Forms.Label();
            this.Cb_TipoChip = new System.Windows.Forms.ComboBox();
            this.lbltipochip = new System.Windows.Forms.Label();
            this.grpsalidasdmx = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.SelectPixelDMX4 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.SelectPixelDMX3 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.SelectPixelDMX2 = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.SelectPixelDMX1 = new System.Windows.Forms.NumericUpDown();
            this.lblcantidaddmx = new System.Windows.Forms.Label();
            this.lblcantidadchip = new System.Windows.Forms.Label();
            this.Btn_Aplicar = new System.Windows.Forms.Button();
            this.lblinterfase = new System.Windows.Forms.Label();
            this.Select_No_Interfase = new System.Windows.Forms.NumericUpDown();
            this.Set_IP2 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.SetSubNet4 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet3 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet2 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet1 = new System.Windows.Forms.NumericUpDown();
            this.Set_IP1 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.Set_IP3 = new System.Windows.Forms.NumericUpDown();
            this.Set_IP4 = new System.Windows.Forms.NumericUpDown();
            this.BtnSalir = new System.Windows.Forms.Button();
            this.grpparametros.SuspendLayout();
            this.grpsalidasspi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip1)).BeginInit();
            this.grpsalidasdmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Select_No_Interfase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP4)).BeginInit();
            this.SuspendLayout();
            // 
            // grpparametros
            // 
            this.grpparametros.BackColor = System.Drawing.Color.Transparent;
            this.grpparametros.Controls.Add(this.grpsalidasspi);
            this.grpparametros.Controls.Add(this.Lbl_Chip);
            this.grpparametros.Controls.Add(this.Cb_TipoChip);
            this.grpparametros.Controls.Add(this.lbltipochip);
            this.grpparametros.Controls.Add(this.grpsalidasdmx);
            this.grpparametros.Controls.Add(this.lblcantidaddmx);
            this.grpparametros.Controls.Add(this.lblcantidadchip);
            this.grpparametros.Controls.Add(this.Btn_Aplicar);
            this.grpparametros.Controls.Add(this.lblinterfase);
            this.grpparametros.Controls.Add(this.Select_No_Interfase);
            this.grpparametros.Controls.Add(this.Set_IP2);
            this.grpparametros.Controls.Add(this.label14);
            this.grpparametros.Controls.Add(this.SetSubNet4);
            this.grpparametros.Controls.Add(this.SetSubNet3);
            this.grpparametros.Controls.Add(this.SetSubNet2);
            this.grpparametros.Controls.Add(this.SetSubNet1);
            this.grpparametros.Controls.Add(this.Set_IP1);
            this.grpparametros.Controls.Add(this.label13);
            this.grpparametros.Controls.Add(this.Set_IP3);
            this.grpparametros.Controls.Add(this.Set_IP4);
            this.grpparametros.ForeColor = System.Drawing.Color.White;
            this.grpparametros.Location = new System.Drawing.Point(23, 67);
            this.grpparametros.Margin = new System.Windows.Forms.Padding(4);
            this.grpparametros.Name = "grpparametros";
            this.grpparametros.Padding = new System.Windows.Forms.Padding(4);
            this.grpparametros.Size = new System.Drawing.Size(1037, 500);
            this.grpparametros.TabIndex = 103;
            this.grpparametros.TabStop = false;
            this.grpparametros.Text = "Parametros internos";
            // 
            // grpsalidasspi
            // 
            this.grpsalidasspi.BackColor = System.Drawing.Color.Transparent;
            this.grpsalidasspi.Controls.Add(this.label44);
            this.grpsalidasspi.Controls.Add(this.label45);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip15);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip16);
            this.grpsalidasspi.Controls.Add(this.label43);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip14);
            this.grpsalidasspi.Controls.Add(this.label42);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip13);
            this.grpsalidasspi.Controls.Add(this.label41);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip12);
            this.grpsalidasspi.Controls.Add(this.label40);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip11);
            this.grpsalidasspi.Controls.Add(this.label39);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip10);
            this.grpsalidasspi.Controls.Add(this.label38);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip9);
            this.grpsalidasspi.Controls.Add(this.label37);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip8);
            this.grpsalidasspi.Controls.Add(this.label36);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip7);
            this.grpsalidasspi.Controls.Add(this.label35);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip6);
            this.grpsalidasspi.Controls.Add(this.label34);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip5);
            this.grpsalidasspi.Controls.Add(this.label23);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip4);
            this.grpsalidasspi.Controls.Add(this.label22);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip3);
            this.grpsalidasspi.Controls.Add(this.label21);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip2);
            this.grpsalidasspi.Controls.Add(this.lblspi1);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip1);
            this.grpsalidasspi.ForeColor = System.Drawing.Color.White;
            this.grpsalidasspi.Location = new System.Drawing.Point(388, 41);
            this.grpsalidasspi.Margin = new System.Windows.Forms.Padding(4);
            this.grpsalidasspi.Name = "grpsalidasspi";
            this.grpsalidasspi.Padding = new System.Windows.Forms.Padding(4);
            this.grpsalidasspi.Size = new System.Drawing.Size(261, 448);
            this.grpsalidasspi.TabIndex = 119;
            this.grpsalidasspi.TabStop = false;
            this.grpsalidasspi.Text = "Salidas SPI";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(196, 386);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(45, 17);
            this.label44.TabIndex = 133;
            this.label44.Text = "SPI15";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(196, 414);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(45, 17);
            this.label45.TabIndex = 139;
            this.label45.Text = "SPI16";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip15
            // 
            this.SelectPixelChip15.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip15.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip15.Location = new System.Drawing.Point(8, 384);
            this.SelectPixelChip15.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip15.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip15.Name = "SelectPixelChip15";
            this.SelectPixelChip15.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip15.TabIndex = 132;
            this.SelectPixelChip15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip15.ValueChanged += new System.EventHandler(this.SelectPixelChip15_ValueChanged);
            // 
            // SelectPixelChip16
            // 
            this.SelectPixelChip16.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip16.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip16.Location = new System.Drawing.Point(8, 410);
            this.SelectPixelChip16.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip16.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip16.Name = "SelectPixelChip16";
            this.SelectPixelChip16.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip16.TabIndex = 138;
            this.SelectPixelChip16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip16.ValueChanged += new System.EventHandler(this.SelectPixelChip16_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(196, 362);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(45, 17);
            this.label43.TabIndex = 137;
            this.label43.Text = "SPI14";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip14
            // 
            this.SelectPixelChip14.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip14.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip14.Location = new System.Drawing.Point(8, 358);
            this.SelectPixelChip14.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip14.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip14.Name = "SelectPixelChip14";
            this.SelectPixelChip14.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip14.TabIndex = 136;
            this.SelectPixelChip14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip14.ValueChanged += new System.EventHandler(this.SelectPixelChip14_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(196, 337);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(45, 17);
            this.label42.TabIndex = 135;
            this.label42.Text = "SPI13";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip13
            // 
            this.SelectPixelChip13.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip13.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip13.Location = new System.Drawing.Point(8, 334);
            this.SelectPixelChip13.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip13.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip13.Name = "SelectPixelChip13";
            this.SelectPixelChip13.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip13.TabIndex = 134;
            this.SelectPixelChip13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip13.ValueChanged += new System.EventHandler(this.SelectPixelChip13_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(196, 311);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(45, 17);
            this.label41.TabIndex = 133;
            this.label41.Text = "SPI12";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip12
            // 
            this.SelectPixelChip12.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip12.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip12.Location = new System.Drawing.Point(8, 308);
            this.SelectPixelChip12.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip12.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip12.Name = "SelectPixelChip12";
            this.SelectPixelChip12.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip12.TabIndex = 132;
            this.SelectPixelChip12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip12.ValueChanged += new System.EventHandler(this.SelectPixelChip12_ValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(196, 286);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 17);
            this.label40.TabIndex = 131;
            this.label40.Text = "SPI11";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip11
            // 
            this.SelectPixelChip11.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip11.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip11.Location = new System.Drawing.Point(8, 282);
            this.SelectPixelChip11.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip11.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip11.Name = "SelectPixelChip11";
            this.SelectPixelChip11.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip11.TabIndex = 130;
            this.SelectPixelChip11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip11.ValueChanged += new System.EventHandler(this.SelectPixelChip11_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(196, 260);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 17);
            this.label39.TabIndex = 129;
            this.label39.Text = "SPI10";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip10
            // 
            this.SelectPixelChip10.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip10.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip10.Location = new System.Drawing.Point(8, 256);
            this.SelectPixelChip10.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip10.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip10.Name = "SelectPixelChip10";
            this.SelectPixelChip10.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip10.TabIndex = 128;
            this.SelectPixelChip10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip10.ValueChanged += new System.EventHandler(this.SelectPixelChip10_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(196, 234);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 17);
            this.label38.TabIndex = 127;
            this.label38.Text = "SPI9";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip9
            // 
            this.SelectPixelChip9.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip9.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip9.Location = new System.Drawing.Point(8, 230);
            this.SelectPixelChip9.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip9.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip9.Name = "SelectPixelChip9";
            this.SelectPixelChip9.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip9.TabIndex = 126;
            this.SelectPixelChip9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip9.ValueChanged += new System.EventHandler(this.SelectPixelChip9_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(196, 208);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 17);
            this.label37.TabIndex = 125;
            this.label37.Text = "SPI8";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip8
            // 
            this.SelectPixelChip8.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip8.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip8.Location = new System.Drawing.Point(8, 204);
            this.SelectPixelChip8.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip8.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip8.Name = "SelectPixelChip8";
            this.SelectPixelChip8.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip8.TabIndex = 124;
            this.SelectPixelChip8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip8.ValueChanged += new System.EventHandler(this.SelectPixelChip8_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(196, 182);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(37, 17);
            this.label36.TabIndex = 123;
            this.label36.Text = "SPI7";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip7
            // 
            this.SelectPixelChip7.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip7.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip7.Location = new System.Drawing.Point(8, 178);
            this.SelectPixelChip7.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip7.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip7.Name = "SelectPixelChip7";
            this.SelectPixelChip7.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip7.TabIndex = 122;
            this.SelectPixelChip7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip7.ValueChanged += new System.EventHandler(this.SelectPixelChip7_ValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(196, 156);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(37, 17);
            this.label35.TabIndex = 121;
            this.label35.Text = "SPI6";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip6
            // 
            this.SelectPixelChip6.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip6.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip6.Location = new System.Drawing.Point(8, 153);
            this.SelectPixelChip6.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip6.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip6.Name = "SelectPixelChip6";
            this.SelectPixelChip6.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip6.TabIndex = 120;
            this.SelectPixelChip6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip6.ValueChanged += new System.EventHandler(this.SelectPixelChip6_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(196, 130);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 17);
            this.label34.TabIndex = 119;
            this.label34.Text = "SPI5";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip5
            // 
            this.SelectPixelChip5.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip5.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip5.Location = new System.Drawing.Point(8, 127);
            this.SelectPixelChip5.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip5.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip5.Name = "SelectPixelChip5";
            this.SelectPixelChip5.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip5.TabIndex = 118;
            this.SelectPixelChip5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip5.ValueChanged += new System.EventHandler(this.SelectPixelChip5_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(196, 105);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 17);
            this.label23.TabIndex = 117;
            this.label23.Text = "SPI4";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip4
            // 
            this.SelectPixelChip4.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip4.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip4.Location = new System.Drawing.Point(8, 101);
            this.SelectPixelChip4.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip4.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip4.Name = "SelectPixelChip4";
            this.SelectPixelChip4.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip4.TabIndex = 116;
            this.SelectPixelChip4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip4.ValueChanged += new System.EventHandler(this.SelectPixelChip4_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(196, 79);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 17);
            this.label22.TabIndex = 115;
            this.label22.Text = "SPI3";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip3
            // 
            this.SelectPixelChip3.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip3.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip3.Location = new System.Drawing.Point(8, 75);
            this.SelectPixelChip3.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip3.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip3.Name = "SelectPixelChip3";
            this.SelectPixelChip3.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip3.TabIndex = 114;
            this.SelectPixelChip3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip3.ValueChanged += new System.EventHandler(this.SelectPixelChip3_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(196, 53);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 17);
            this.label21.TabIndex = 113;
            this.label21.Text = "SPI2";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip2
            // 
            this.SelectPixelChip2.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip2.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip2.Location = new System.Drawing.Point(8, 49);
            this.SelectPixelChip2.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip2.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip2.Name = "SelectPixelChip2";
            this.SelectPixelChip2.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip2.TabIndex = 112;
            this.SelectPixelChip2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip2.ValueChanged += new System.EventHandler(this.SelectPixelChip2_ValueChanged);
            // 
            // lblspi1
            // 
            this.lblspi1.AutoSize = true;
            this.lblspi1.BackColor = System.Drawing.Color.Transparent;
            this.lblspi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblspi1.ForeColor = System.Drawing.Color.White;
            this.lblspi1.Location = new System.Drawing.Point(196, 27);
            this.lblspi1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblspi1.Name = "lblspi1";
            this.lblspi1.Size = new System.Drawing.Size(37, 17);
            this.lblspi1.TabIndex = 111;
            this.lblspi1.Text = "SPI1";
            this.lblspi1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelChip1
            // 
            this.SelectPixelChip1.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelChip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelChip1.ForeColor = System.Drawing.Color.White;
            this.SelectPixelChip1.Location = new System.Drawing.Point(8, 23);
            this.SelectPixelChip1.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelChip1.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SelectPixelChip1.Name = "SelectPixelChip1";
            this.SelectPixelChip1.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelChip1.TabIndex = 102;
            this.SelectPixelChip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelChip1.ValueChanged += new System.EventHandler(this.SelectPixelChip1_ValueChanged);
            // 
            // Lbl_Chip
            // 
            this.Lbl_Chip.BackColor = System.Drawing.SystemColors.WindowText;
            this.Lbl_Chip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Chip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Chip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Chip.ForeColor = System.Drawing.Color.White;
            this.Lbl_Chip.Location = new System.Drawing.Point(17, 82);
            this.Lbl_Chip.Name = "Lbl_Chip";
            this.Lbl_Chip.Size = new System.Drawing.Size(236, 22);
            this.Lbl_Chip.TabIndex = 117;
            this.Lbl_Chip.Text = "DMX512";
            this.Lbl_Chip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cb_TipoChip
            // 
            this.Cb_TipoChip.BackColor = System.Drawing.SystemColors.InfoText;
            this.Cb_TipoChip.ForeColor = System.Drawing.Color.White;
            this.Cb_TipoChip.FormattingEnabled = true;
            this.Cb_TipoChip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cb_TipoChip.Items.AddRange(new object[] {
            "DMXmono",
            "DMX512",
            "WS2811",
            "WS2812",
            "WS2812B",
            "WS2813",
            "WS2815",
            "WS2818",
            "TM1803",
            "TM1804",
            "TM1809",
            "TM1812",
            "UCS1903",
            "UCS1904",
            "UCS2904",
            "APA109",
            "SK6812",
            "SK6818",
            "TM1814",
            "WS2814",
            "UCS8904"});
            this.Cb_TipoChip.Location = new System.Drawing.Point(16, 80);
            this.Cb_TipoChip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Cb_TipoChip.Name = "Cb_TipoChip";
            this.Cb_TipoChip.Size = new System.Drawing.Size(259, 24);
            this.Cb_TipoChip.TabIndex = 116;
            this.Cb_TipoChip.Text = "DMX512";
            this.Cb_TipoChip.SelectedIndexChanged += new System.EventHandler(this.Cb_TipoChip_SelectedIndexChanged);
            // 
            // lbltipochip
            // 
            this.lbltipochip.AutoSize = true;
            this.lbltipochip.BackColor = System.Drawing.Color.Transparent;
            this.lbltipochip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltipochip.ForeColor = System.Drawing.Color.White;
            this.lbltipochip.Location = new System.Drawing.Point(79, 59);
            this.lbltipochip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbltipochip.Name = "lbltipochip";
            this.lbltipochip.Size = new System.Drawing.Size(110, 17);
            this.lbltipochip.TabIndex = 118;
            this.lbltipochip.Text = "TIPO DE CHIP";
            this.lbltipochip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpsalidasdmx
            // 
            this.grpsalidasdmx.BackColor = System.Drawing.Color.Transparent;
            this.grpsalidasdmx.Controls.Add(this.label24);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX4);
            this.grpsalidasdmx.Controls.Add(this.label25);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX3);
            this.grpsalidasdmx.Controls.Add(this.label26);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX2);
            this.grpsalidasdmx.Controls.Add(this.label27);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX1);
            this.grpsalidasdmx.ForeColor = System.Drawing.Color.White;
            this.grpsalidasdmx.Location = new System.Drawing.Point(672, 42);
            this.grpsalidasdmx.Margin = new System.Windows.Forms.Padding(4);
            this.grpsalidasdmx.Name = "grpsalidasdmx";
            this.grpsalidasdmx.Padding = new System.Windows.Forms.Padding(4);
            this.grpsalidasdmx.Size = new System.Drawing.Size(241, 181);
            this.grpsalidasdmx.TabIndex = 115;
            this.grpsalidasdmx.TabStop = false;
            this.grpsalidasdmx.Text = "Salidas DMX";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(191, 146);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 17);
            this.label24.TabIndex = 117;
            this.label24.Text = "DMX4";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelDMX4
            // 
            this.SelectPixelDMX4.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelDMX4.Enabled = false;
            this.SelectPixelDMX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelDMX4.ForeColor = System.Drawing.Color.White;
            this.SelectPixelDMX4.Location = new System.Drawing.Point(8, 144);
            this.SelectPixelDMX4.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelDMX4.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SelectPixelDMX4.Name = "SelectPixelDMX4";
            this.SelectPixelDMX4.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelDMX4.TabIndex = 116;
            this.SelectPixelDMX4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelDMX4.ValueChanged += new System.EventHandler(this.SelectPixelDMX4_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(191, 105);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 17);
            this.label25.TabIndex = 115;
            this.label25.Text = "DMX3";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelDMX3
            // 
            this.SelectPixelDMX3.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelDMX3.Enabled = false;
            this.SelectPixelDMX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelDMX3.ForeColor = System.Drawing.Color.White;
            this.SelectPixelDMX3.Location = new System.Drawing.Point(8, 102);
            this.SelectPixelDMX3.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelDMX3.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SelectPixelDMX3.Name = "SelectPixelDMX3";
            this.SelectPixelDMX3.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelDMX3.TabIndex = 114;
            this.SelectPixelDMX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelDMX3.ValueChanged += new System.EventHandler(this.SelectPixelDMX3_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(191, 65);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 17);
            this.label26.TabIndex = 113;
            this.label26.Text = "DMX2";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelDMX2
            // 
            this.SelectPixelDMX2.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelDMX2.Enabled = false;
            this.SelectPixelDMX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelDMX2.ForeColor = System.Drawing.Color.White;
            this.SelectPixelDMX2.Location = new System.Drawing.Point(8, 63);
            this.SelectPixelDMX2.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelDMX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SelectPixelDMX2.Name = "SelectPixelDMX2";
            this.SelectPixelDMX2.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelDMX2.TabIndex = 112;
            this.SelectPixelDMX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelDMX2.ValueChanged += new System.EventHandler(this.SelectPixelDMX2_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(191, 26);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 17);
            this.label27.TabIndex = 111;
            this.label27.Text = "DMX1";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectPixelDMX1
            // 
            this.SelectPixelDMX1.BackColor = System.Drawing.SystemColors.InfoText;
            this.SelectPixelDMX1.Enabled = false;
            this.SelectPixelDMX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPixelDMX1.ForeColor = System.Drawing.Color.White;
            this.SelectPixelDMX1.Location = new System.Drawing.Point(8, 23);
            this.SelectPixelDMX1.Margin = new System.Windows.Forms.Padding(4);
            this.SelectPixelDMX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SelectPixelDMX1.Name = "SelectPixelDMX1";
            this.SelectPixelDMX1.Size = new System.Drawing.Size(180, 23);
            this.SelectPixelDMX1.TabIndex = 102;
            this.SelectPixelDMX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SelectPixelDMX1.ValueChanged += new System.EventHandler(this.SelectPixelDMX1_ValueChanged);
            // 
            // lblcantidaddmx
            // 
            this.lblcantidaddmx.AutoSize = true;
            this.lblcantidaddmx.BackColor = System.Drawing.Color.Transparent;
            this.lblcantidaddmx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcantidaddmx.ForeColor = System.Drawing.Color.White;
            this.lblcantidaddmx.Location = new System.Drawing.Point(688, 16);
            this.lblcantidaddmx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcantidaddmx.Name = "lblcantidaddmx";
            this.lblcantidaddmx.Size = new System.Drawing.Size(183, 17);
            this.lblcantidaddmx.TabIndex = 114;
            this.lblcantidaddmx.Text = "CANTIDAD DMX-SALIDA";
            this.lblcantidaddmx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblcantidadchip
            // 
            this.lblcantidadchip.AutoSize = true;
            this.lblcantidadchip.BackColor = System.Drawing.Color.Transparent;
            this.lblcantidadchip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcantidadchip.ForeColor = System.Drawing.Color.White;
            this.lblcantidadchip.Location = new System.Drawing.Point(415, 15);
            this.lblcantidadchip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcantidadchip.Name = "lblcantidadchip";
            this.lblcantidadchip.Size = new System.Drawing.Size(185, 17);
            this.lblcantidadchip.TabIndex = 112;
            this.lblcantidadchip.Text = "CANTIDAD CHIP-SALIDA";
            this.lblcantidadchip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Aplicar
            // 
            this.Btn_Aplicar.BackColor = System.Drawing.Color.Black;
            this.Btn_Aplicar.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_Aplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Aplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Aplicar.ForeColor = System.Drawing.Color.White;
            this.Btn_Aplicar.Location = new System.Drawing.Point(15, 226);
            this.Btn_Aplicar.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Aplicar.Name = "Btn_Aplicar";
            this.Btn_Aplicar.Size = new System.Drawing.Size(83, 59);
            this.Btn_Aplicar.TabIndex = 32;
            this.Btn_Aplicar.Text = "Aplicar";
            this.Btn_Aplicar.UseVisualStyleBackColor = false;
            this.Btn_Aplicar.Click += new System.EventHandler(this.Btn_Aplicar_Click);
            // 
            // lblinterfase
            // 
            this.lblinterfase.AutoSize = true;
            this.lblinterfase.BackColor = System.Drawing.Color.Transparent;
            this.lblinterfase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinterfase.ForeColor = System.Drawing.Color.White;
            this.lblinterfase.Location = new System.Drawing.Point(8, 23);
            this.lblinterfase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblinterfase.Name = "lblinterfase";
            this.lblinterfase.Size = new System.Drawing.Size(72, 17);
            this.lblinterfase.TabIndex = 110;
            this.lblinterfase.Text = "Interfase";
            this.lblinterfase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Select_No_Interfase
            // 
            this.Select_No_Interfase.BackColor = System.Drawing.SystemColors.InfoText;
            this.Select_No_Interfase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_No_Interfase.ForeColor = System.Drawing.Color.White;
            this.Select_No_Interfase.Location = new System.Drawing.Point(92, 20);
            this.Select_No_Interfase.Margin = new System.Windows.Forms.Padding(4);
            this.Select_No_Interfase.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Select_No_Interfase.Name = "Select_No_Interfase";
            this.Select_No_Interfase.Size = new System.Drawing.Size(187, 24);
            this.Select_No_Interfase.TabIndex = 109;
            this.Select_No_Interfase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Select_No_Interfase.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Select_No_Interfase.ValueChanged += new System.EventHandler(this.Select_No_Interfase_ValueChanged);
            // 
            // Set_IP2
            // 
            this.Set_IP2.BackColor = System.Drawing.SystemColors.InfoText;
            this.Set_IP2.ForeColor = System.Drawing.Color.White;
            this.Set_IP2.Location = new System.Drawing.Point(81, 132);
            this.Set_IP2.Margin = new System.Windows.Forms.Padding(4);
            this.Set_IP2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP2.Name = "Set_IP2";
            this.Set_IP2.Size = new System.Drawing.Size(64, 22);
            this.Set_IP2.TabIndex = 84;
            this.Set_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Set_IP2.Value = new decimal(new int[] { 168, 0, 0, 0 });
            this.Set_IP2.ValueChanged += new System.EventHandler(this.Set_IP2_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(56, 158);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(180, 17);
            this.label14.TabIndex = 92;
            this.label14.Text = "MASCARA DE SUB RED";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetSubNet4
            // 
            this.SetSubNet4.BackColor = System.Drawing.SystemColors.InfoText;
            this.SetSubNet4.ForeColor = System.Drawing.Color.White;
            this.SetSubNet4.Location = new System.Drawing.Point(213, 177);
            this.SetSubNet4.Margin = new System.Windows.Forms.Padding(4);
            this.SetSubNet4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet4.Name = "SetSubNet4";
            this.SetSubNet4.Size = new System.Drawing.Size(64, 22);
            this.SetSubNet4.TabIndex = 91;
            this.SetSubNet4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SetSubNet4.ValueChanged += new System.EventHandler(this.SetSubNet4_ValueChanged);
            // 
            // SetSubNet3
            // 
            this.SetSubNet3.BackColor = System.Drawing.SystemColors.InfoText;
            this.SetSubNet3.ForeColor = System.Drawing.Color.White;
            this.SetSubNet3.Location = new System.Drawing.Point(148, 177);
            this.SetSubNet3.Margin = new System.Windows.Forms.Padding(4);
            this.SetSubNet3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet3.Name = "SetSubNet3";
            this.SetSubNet3.Size = new System.Drawing.Size(64, 22);
            this.SetSubNet3.TabIndex = 90;
            this.SetSubNet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SetSubNet3.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet3.ValueChanged += new System.EventHandler(this.SetSubNet3_ValueChanged);
            // 
            // SetSubNet2
            // 
            this.SetSubNet2.BackColor = System.Drawing.SystemColors.InfoText;
            this.SetSubNet2.ForeColor = System.Drawing.Color.White;
            this.SetSubNet2.Location = new System.Drawing.Point(81, 177);
            this.SetSubNet2.Margin = new System.Windows.Forms.Padding(4);
            this.SetSubNet2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet2.Name = "SetSubNet2";
            this.SetSubNet2.Size = new System.Drawing.Size(64, 22);
            this.SetSubNet2.TabIndex = 89;
            this.SetSubNet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SetSubNet2.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet2.ValueChanged += new System.EventHandler(this.SetSubNet2_ValueChanged);
            // 
            // SetSubNet1
            // 
            this.SetSubNet1.BackColor = System.Drawing.SystemColors.InfoText;
            this.SetSubNet1.ForeColor = System.Drawing.Color.White;
            this.SetSubNet1.Location = new System.Drawing.Point(15, 177);
            this.SetSubNet1.Margin = new System.Windows.Forms.Padding(4);
            this.SetSubNet1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet1.Name = "SetSubNet1";
            this.SetSubNet1.Size = new System.Drawing.Size(64, 22);
            this.SetSubNet1.TabIndex = 88;
            this.SetSubNet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SetSubNet1.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet1.ValueChanged += new System.EventHandler(this.SetSubNet1_ValueChanged);
            // 
            // Set_IP1
            // 
            this.Set_IP1.BackColor = System.Drawing.SystemColors.InfoText;
            this.Set_IP1.ForeColor = System.Drawing.Color.White;
            this.Set_IP1.Location = new System.Drawing.Point(15, 132);
            this.Set_IP1.Margin = new System.Windows.Forms.Padding(4);
            this.Set_IP1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP1.Name = "Set_IP1";
            this.Set_IP1.Size = new System.Drawing.Size(64, 22);
            this.Set_IP1.TabIndex = 83;
            this.Set_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Set_IP1.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.Set_IP1.ValueChanged += new System.EventHandler(this.Set_IP1_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(72, 111);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 17);
            this.label13.TabIndex = 87;
            this.label13.Text = "DIRECCION IPV4";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Set_IP3
            // 
            this.Set_IP3.BackColor = System.Drawing.SystemColors.InfoText;
            this.Set_IP3.ForeColor = System.Drawing.Color.White;
            this.Set_IP3.Location = new System.Drawing.Point(148, 132);
            this.Set_IP3.Margin = new System.Windows.Forms.Padding(4);
            this.Set_IP3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP3.Name = "Set_IP3";
            this.Set_IP3.Size = new System.Drawing.Size(64, 22);
            this.Set_IP3.TabIndex = 85;
            this.Set_IP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Set_IP3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Set_IP3.ValueChanged += new System.EventHandler(this.Set_IP3_ValueChanged);
            // 
            // Set_IP4
            // 
            this.Set_IP4.BackColor = System.Drawing.SystemColors.InfoText;
            this.Set_IP4.ForeColor = System.Drawing.Color.White;
            this.Set_IP4.Location = new System.Drawing.Point(213, 132);
            this.Set_IP4.Margin = new System.Windows.Forms.Padding(4);
            this.Set_IP4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP4.Name = "Set_IP4";
            this.Set_IP4.Size = new System.Drawing.Size(64, 22);
            this.Set_IP4.TabIndex = 86;
            this.Set_IP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Set_IP4.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP4.ValueChanged += new System.EventHandler(this.Set_IP4_ValueChanged);
            // 
            // BtnSalir
            // 
            this.BtnSalir.BackColor = System.Drawing.Color.Black;
            this.BtnSalir.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.BtnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Location = new System.Drawing.Point(23, 575);
            this.BtnSalir.Margin = new System.Windows.Forms.Padding(4);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(83, 56);
            this.BtnSalir.TabIndex = 120;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.UseVisualStyleBackColor = false;
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // FrmNetManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1078, 644);
            this.ControlBox = false;
            this.Controls.Add(this.BtnSalir);
            this.Controls.Add(this.grpparametros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNetManual";
            this.Opacity = 0.97D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmNetManual_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmNetManual_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmNetManual_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmNetManual_MouseUp);
            this.grpparametros.ResumeLayout(false);
            this.grpparametros.PerformLayout();
            this.grpsalidasspi.ResumeLayout(false);
            this.grpsalidasspi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip1)).EndInit();
            this.grpsalidasdmx.ResumeLayout(false);
            this.grpsalidasdmx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Select_No_Interfase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox grpparametros;
        private System.Windows.Forms.GroupBox grpsalidasspi;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.NumericUpDown SelectPixelChip15;
        public System.Windows.Forms.NumericUpDown SelectPixelChip16;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.NumericUpDown SelectPixelChip14;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.NumericUpDown SelectPixelChip13;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.NumericUpDown SelectPixelChip12;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.NumericUpDown SelectPixelChip11;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.NumericUpDown SelectPixelChip10;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.NumericUpDown SelectPixelChip9;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.NumericUpDown SelectPixelChip8;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.NumericUpDown SelectPixelChip7;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.NumericUpDown SelectPixelChip6;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.NumericUpDown SelectPixelChip5;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.NumericUpDown SelectPixelChip4;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.NumericUpDown SelectPixelChip3;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.NumericUpDown SelectPixelChip2;
        private System.Windows.Forms.Label lblspi1;
        public System.Windows.Forms.NumericUpDown SelectPixelChip1;
        public System.Windows.Forms.Label Lbl_Chip;
        public System.Windows.Forms.ComboBox Cb_TipoChip;
        private System.Windows.Forms.Label lbltipochip;
        private System.Windows.Forms.GroupBox grpsalidasdmx;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.NumericUpDown SelectPixelDMX4;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.NumericUpDown SelectPixelDMX3;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.NumericUpDown SelectPixelDMX2;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.NumericUpDown SelectPixelDMX1;
        private System.Windows.Forms.Label lblcantidaddmx;
        private System.Windows.Forms.Label lblcantidadchip;
        private System.Windows.Forms.Button Btn_Aplicar;
        private System.Windows.Forms.Label lblinterfase;
        public System.Windows.Forms.NumericUpDown Select_No_Interfase;
        public System.Windows.Forms.NumericUpDown Set_IP2;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.NumericUpDown SetSubNet4;
        public System.Windows.Forms.NumericUpDown SetSubNet3;
        public System.Windows.Forms.NumericUpDown SetSubNet2;
        public System.Windows.Forms.NumericUpDown SetSubNet1;
        public System.Windows.Forms.NumericUpDown Set_IP1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.NumericUpDown Set_IP3;
        public System.Windows.Forms.NumericUpDown Set_IP4;
        private System.Windows.Forms.Button BtnSalir;
    }
}
