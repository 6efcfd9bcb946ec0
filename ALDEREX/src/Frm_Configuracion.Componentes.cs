/*
 * Lays out the Frm_Configuracion window: four flat buttons along the top, three group boxes (the
 * network adapter, the read-only interface data and the editable parameters) and four action
 * buttons at the bottom. InitializeComponent creates each control, sets its place, range and
 * style, and nests it in its group box. It also wires each control's events to the form's handlers
 * by name; the fields below hold the controls those handlers read and write.
 */
namespace ALDEREX
{
    partial class Frm_Configuracion
    {
        /// <summary>
        /// Layout is suspended, and each NumericUpDown is put in BeginInit, until the end, so
        /// checks of Value against the new Maximum wait until EndInit. Each Minimum keeps its
        /// default of 0, so Set_IP1..4 and SetSubNet1..4 take 0 to 255. The Datos button has two
        /// Click handlers, run in the order added: lyrdatosgrales_Click, then
        /// AbrirConfiguracionMaster. The form has no border, and KeyPreview lets its KeyPress
        /// handler see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lyrartnet = new System.Windows.Forms.Button();
            this.lyrxrc = new System.Windows.Forms.Button();
            this.lyrsdcard = new System.Windows.Forms.Button();
            this.lyrdatosgrales = new System.Windows.Forms.Button();
            this.grpinfoadaptador = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbAdaptadores = new System.Windows.Forms.ComboBox();
            this.btnadaptr = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_localip = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_mascarasubred = new System.Windows.Forms.Label();
            this.lbl_conect = new System.Windows.Forms.Label();
            this.Btn_CambiarIP = new System.Windows.Forms.Button();
            this.BtnRefrescar = new System.Windows.Forms.Button();
            this.grpdatosinterfase = new System.Windows.Forms.GroupBox();
            this.lblTxt_Manu = new System.Windows.Forms.Label();
            this.Txt_Manu = new System.Windows.Forms.TextBox();
            this.lblTxt_Name = new System.Windows.Forms.Label();
            this.Txt_Name = new System.Windows.Forms.TextBox();
            this.lblTxt_Universo = new System.Windows.Forms.Label();
            this.Txt_Universo = new System.Windows.Forms.TextBox();
            this.lblTxt_No_Puertos = new System.Windows.Forms.Label();
            this.Txt_No_Puertos = new System.Windows.Forms.TextBox();
            this.lblTxt_PixDMX = new System.Windows.Forms.Label();
            this.Txt_PixDMX = new System.Windows.Forms.TextBox();
            this.lblTxt_PixSPI = new System.Windows.Forms.Label();
            this.Txt_PixSPI = new System.Windows.Forms.TextBox();
            this.lblTxt_Version = new System.Windows.Forms.Label();
            this.Txt_Version = new System.Windows.Forms.TextBox();
            this.lblTxt_MAC = new System.Windows.Forms.Label();
            this.Txt_MAC = new System.Windows.Forms.TextBox();
            this.lblTxt_IP = new System.Windows.Forms.Label();
            this.Txt_IP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Select_No_Interfase = new System.Windows.Forms.NumericUpDown();
            this.grpparametros = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Set_IP1 = new System.Windows.Forms.NumericUpDown();
            this.Set_IP2 = new System.Windows.Forms.NumericUpDown();
            this.Set_IP3 = new System.Windows.Forms.NumericUpDown();
            this.Set_IP4 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.SetSubNet1 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet2 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet3 = new System.Windows.Forms.NumericUpDown();
            this.SetSubNet4 = new System.Windows.Forms.NumericUpDown();
            this.lbltipochip = new System.Windows.Forms.Label();
            this.Cb_TipoChip = new System.Windows.Forms.ComboBox();
            this.Lbl_Chip = new System.Windows.Forms.Label();
            this.lbl_univ = new System.Windows.Forms.Label();
            this.Select_Univ_DMX = new System.Windows.Forms.NumericUpDown();
            this.lblcantidaddmx = new System.Windows.Forms.Label();
            this.SelectPixelDMXTotal = new System.Windows.Forms.NumericUpDown();
            this.lblcantidadchip = new System.Windows.Forms.Label();
            this.SelectPixelChipTotal = new System.Windows.Forms.NumericUpDown();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.grpsalidasdmx = new System.Windows.Forms.GroupBox();
            this.SelectPixelDMX1 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelDMX2 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelDMX3 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelDMX4 = new System.Windows.Forms.NumericUpDown();
            this.grpsalidasspi = new System.Windows.Forms.GroupBox();
            this.SelectPixelChip1 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip2 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip3 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip4 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip5 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip6 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip7 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip8 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip9 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip10 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip11 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip12 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip13 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip14 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip15 = new System.Windows.Forms.NumericUpDown();
            this.SelectPixelChip16 = new System.Windows.Forms.NumericUpDown();
            this.Btn_Buscar = new System.Windows.Forms.Button();
            this.Btn_Aplicar = new System.Windows.Forms.Button();
            this.Btn_Reinicio = new System.Windows.Forms.Button();
            this.BtnSalir = new System.Windows.Forms.Button();
            this.listimages = new System.Windows.Forms.ImageList(this.components);
            this.grpinfoadaptador.SuspendLayout();
            this.grpdatosinterfase.SuspendLayout();
            this.grpparametros.SuspendLayout();
            this.grpsalidasdmx.SuspendLayout();
            this.grpsalidasspi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Select_No_Interfase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Select_Univ_DMX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMXTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChipTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip16)).BeginInit();
            this.SuspendLayout();
            // 
            // lyrartnet
            // 
            this.lyrartnet.Location = new System.Drawing.Point(12, 8);
            this.lyrartnet.Name = "lyrartnet";
            this.lyrartnet.Size = new System.Drawing.Size(145, 30);
            this.lyrartnet.TabIndex = 0;
            this.lyrartnet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lyrartnet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lyrartnet.ForeColor = System.Drawing.Color.White;
            this.lyrartnet.Text = "ArtNet";
            this.lyrartnet.Click += new System.EventHandler(this.lyrartnet_Click);
            // 
            // lyrxrc
            // 
            this.lyrxrc.Location = new System.Drawing.Point(162, 8);
            this.lyrxrc.Name = "lyrxrc";
            this.lyrxrc.Size = new System.Drawing.Size(145, 30);
            this.lyrxrc.TabIndex = 1;
            this.lyrxrc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lyrxrc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lyrxrc.ForeColor = System.Drawing.Color.White;
            this.lyrxrc.Text = "Salidas XRC";
            this.lyrxrc.Click += new System.EventHandler(this.lyrxrc_Click);
            // 
            // lyrsdcard
            // 
            this.lyrsdcard.Location = new System.Drawing.Point(312, 8);
            this.lyrsdcard.Name = "lyrsdcard";
            this.lyrsdcard.Size = new System.Drawing.Size(145, 30);
            this.lyrsdcard.TabIndex = 2;
            this.lyrsdcard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lyrsdcard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lyrsdcard.ForeColor = System.Drawing.Color.White;
            this.lyrsdcard.Text = "Tarjeta SD";
            this.lyrsdcard.Click += new System.EventHandler(this.lyrsdcard_Click);
            // 
            // lyrdatosgrales
            // 
            this.lyrdatosgrales.Location = new System.Drawing.Point(462, 8);
            this.lyrdatosgrales.Name = "lyrdatosgrales";
            this.lyrdatosgrales.Size = new System.Drawing.Size(145, 30);
            this.lyrdatosgrales.TabIndex = 3;
            this.lyrdatosgrales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lyrdatosgrales.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lyrdatosgrales.ForeColor = System.Drawing.Color.White;
            this.lyrdatosgrales.Text = "Datos";
            this.lyrdatosgrales.Click += new System.EventHandler(this.lyrdatosgrales_Click);
            this.lyrdatosgrales.Click += new System.EventHandler(this.AbrirConfiguracionMaster);
            // 
            // grpinfoadaptador
            // 
            this.grpinfoadaptador.Controls.Add(this.label11);
            this.grpinfoadaptador.Controls.Add(this.cbAdaptadores);
            this.grpinfoadaptador.Controls.Add(this.btnadaptr);
            this.grpinfoadaptador.Controls.Add(this.label17);
            this.grpinfoadaptador.Controls.Add(this.lbl_localip);
            this.grpinfoadaptador.Controls.Add(this.label18);
            this.grpinfoadaptador.Controls.Add(this.lbl_mascarasubred);
            this.grpinfoadaptador.Controls.Add(this.lbl_conect);
            this.grpinfoadaptador.Controls.Add(this.Btn_CambiarIP);
            this.grpinfoadaptador.Controls.Add(this.BtnRefrescar);
            this.grpinfoadaptador.BackColor = System.Drawing.Color.Transparent;
            this.grpinfoadaptador.Location = new System.Drawing.Point(12, 44);
            this.grpinfoadaptador.Name = "grpinfoadaptador";
            this.grpinfoadaptador.Size = new System.Drawing.Size(600, 135);
            this.grpinfoadaptador.TabIndex = 4;
            this.grpinfoadaptador.ForeColor = System.Drawing.Color.White;
            this.grpinfoadaptador.Text = "Adaptador de red";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(10, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.TabIndex = 5;
            this.label11.Text = "Adaptador";
            // 
            // cbAdaptadores
            // 
            this.cbAdaptadores.Location = new System.Drawing.Point(85, 19);
            this.cbAdaptadores.Name = "cbAdaptadores";
            this.cbAdaptadores.Size = new System.Drawing.Size(200, 24);
            this.cbAdaptadores.TabIndex = 6;
            this.cbAdaptadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptadores.SelectedIndexChanged += new System.EventHandler(this.cbAdaptadores_SelectedIndexChanged);
            // 
            // btnadaptr
            // 
            this.btnadaptr.Location = new System.Drawing.Point(295, 18);
            this.btnadaptr.Name = "btnadaptr";
            this.btnadaptr.Size = new System.Drawing.Size(140, 26);
            this.btnadaptr.TabIndex = 7;
            this.btnadaptr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnadaptr.Text = "Adaptador";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(10, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 20);
            this.label17.TabIndex = 8;
            this.label17.Text = "IP local";
            // 
            // lbl_localip
            // 
            this.lbl_localip.BackColor = System.Drawing.Color.Transparent;
            this.lbl_localip.ForeColor = System.Drawing.Color.White;
            this.lbl_localip.Location = new System.Drawing.Point(85, 52);
            this.lbl_localip.Name = "lbl_localip";
            this.lbl_localip.Size = new System.Drawing.Size(130, 20);
            this.lbl_localip.TabIndex = 9;
            this.lbl_localip.Text = "0.0.0.0";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(220, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 20);
            this.label18.TabIndex = 10;
            this.label18.Text = "Mascara";
            // 
            // lbl_mascarasubred
            // 
            this.lbl_mascarasubred.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mascarasubred.ForeColor = System.Drawing.Color.White;
            this.lbl_mascarasubred.Location = new System.Drawing.Point(295, 52);
            this.lbl_mascarasubred.Name = "lbl_mascarasubred";
            this.lbl_mascarasubred.Size = new System.Drawing.Size(130, 20);
            this.lbl_mascarasubred.TabIndex = 11;
            this.lbl_mascarasubred.Text = "0.0.0.0";
            // 
            // lbl_conect
            // 
            this.lbl_conect.BackColor = System.Drawing.Color.Transparent;
            this.lbl_conect.ForeColor = System.Drawing.Color.White;
            this.lbl_conect.Location = new System.Drawing.Point(445, 22);
            this.lbl_conect.Name = "lbl_conect";
            this.lbl_conect.Size = new System.Drawing.Size(145, 20);
            this.lbl_conect.TabIndex = 12;
            this.lbl_conect.Text = "No Conectado";
            // 
            // Btn_CambiarIP
            // 
            this.Btn_CambiarIP.Location = new System.Drawing.Point(10, 78);
            this.Btn_CambiarIP.Name = "Btn_CambiarIP";
            this.Btn_CambiarIP.Size = new System.Drawing.Size(280, 26);
            this.Btn_CambiarIP.TabIndex = 13;
            this.Btn_CambiarIP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CambiarIP.Text = "Cambiar IP del Adaptador";
            this.Btn_CambiarIP.Click += new System.EventHandler(this.Btn_CambiarIP_Click);
            // 
            // BtnRefrescar
            // 
            this.BtnRefrescar.Location = new System.Drawing.Point(300, 78);
            this.BtnRefrescar.Name = "BtnRefrescar";
            this.BtnRefrescar.Size = new System.Drawing.Size(280, 26);
            this.BtnRefrescar.TabIndex = 14;
            this.BtnRefrescar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnRefrescar.Text = "Refrescar";
            this.BtnRefrescar.Click += new System.EventHandler(this.BtnRefrescar_Click);
            // 
            // grpdatosinterfase
            // 
            this.grpdatosinterfase.Controls.Add(this.lblTxt_Manu);
            this.grpdatosinterfase.Controls.Add(this.Txt_Manu);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_Name);
            this.grpdatosinterfase.Controls.Add(this.Txt_Name);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_Universo);
            this.grpdatosinterfase.Controls.Add(this.Txt_Universo);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_No_Puertos);
            this.grpdatosinterfase.Controls.Add(this.Txt_No_Puertos);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_PixDMX);
            this.grpdatosinterfase.Controls.Add(this.Txt_PixDMX);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_PixSPI);
            this.grpdatosinterfase.Controls.Add(this.Txt_PixSPI);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_Version);
            this.grpdatosinterfase.Controls.Add(this.Txt_Version);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_MAC);
            this.grpdatosinterfase.Controls.Add(this.Txt_MAC);
            this.grpdatosinterfase.Controls.Add(this.lblTxt_IP);
            this.grpdatosinterfase.Controls.Add(this.Txt_IP);
            this.grpdatosinterfase.Controls.Add(this.label1);
            this.grpdatosinterfase.Controls.Add(this.Select_No_Interfase);
            this.grpdatosinterfase.BackColor = System.Drawing.Color.Transparent;
            this.grpdatosinterfase.Location = new System.Drawing.Point(12, 185);
            this.grpdatosinterfase.Name = "grpdatosinterfase";
            this.grpdatosinterfase.Size = new System.Drawing.Size(600, 150);
            this.grpdatosinterfase.TabIndex = 15;
            this.grpdatosinterfase.ForeColor = System.Drawing.Color.White;
            this.grpdatosinterfase.Text = "Interfase";
            // 
            // lblTxt_Manu
            // 
            this.lblTxt_Manu.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_Manu.ForeColor = System.Drawing.Color.White;
            this.lblTxt_Manu.Location = new System.Drawing.Point(10, 25);
            this.lblTxt_Manu.Name = "lblTxt_Manu";
            this.lblTxt_Manu.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_Manu.TabIndex = 16;
            this.lblTxt_Manu.Text = "Fabricante";
            // 
            // Txt_Manu
            // 
            this.Txt_Manu.Location = new System.Drawing.Point(88, 22);
            this.Txt_Manu.Name = "Txt_Manu";
            this.Txt_Manu.Size = new System.Drawing.Size(110, 22);
            this.Txt_Manu.TabIndex = 17;
            this.Txt_Manu.ReadOnly = true;
            // 
            // lblTxt_Name
            // 
            this.lblTxt_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_Name.ForeColor = System.Drawing.Color.White;
            this.lblTxt_Name.Location = new System.Drawing.Point(205, 25);
            this.lblTxt_Name.Name = "lblTxt_Name";
            this.lblTxt_Name.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_Name.TabIndex = 18;
            this.lblTxt_Name.Text = "Modelo";
            // 
            // Txt_Name
            // 
            this.Txt_Name.Location = new System.Drawing.Point(283, 22);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.Size = new System.Drawing.Size(110, 22);
            this.Txt_Name.TabIndex = 19;
            this.Txt_Name.ReadOnly = true;
            // 
            // lblTxt_Universo
            // 
            this.lblTxt_Universo.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_Universo.ForeColor = System.Drawing.Color.White;
            this.lblTxt_Universo.Location = new System.Drawing.Point(400, 25);
            this.lblTxt_Universo.Name = "lblTxt_Universo";
            this.lblTxt_Universo.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_Universo.TabIndex = 20;
            this.lblTxt_Universo.Text = "Interfase";
            // 
            // Txt_Universo
            // 
            this.Txt_Universo.Location = new System.Drawing.Point(478, 22);
            this.Txt_Universo.Name = "Txt_Universo";
            this.Txt_Universo.Size = new System.Drawing.Size(110, 22);
            this.Txt_Universo.TabIndex = 21;
            this.Txt_Universo.ReadOnly = true;
            // 
            // lblTxt_No_Puertos
            // 
            this.lblTxt_No_Puertos.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_No_Puertos.ForeColor = System.Drawing.Color.White;
            this.lblTxt_No_Puertos.Location = new System.Drawing.Point(10, 53);
            this.lblTxt_No_Puertos.Name = "lblTxt_No_Puertos";
            this.lblTxt_No_Puertos.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_No_Puertos.TabIndex = 22;
            this.lblTxt_No_Puertos.Text = "Puertos";
            // 
            // Txt_No_Puertos
            // 
            this.Txt_No_Puertos.Location = new System.Drawing.Point(88, 50);
            this.Txt_No_Puertos.Name = "Txt_No_Puertos";
            this.Txt_No_Puertos.Size = new System.Drawing.Size(110, 22);
            this.Txt_No_Puertos.TabIndex = 23;
            this.Txt_No_Puertos.ReadOnly = true;
            // 
            // lblTxt_PixDMX
            // 
            this.lblTxt_PixDMX.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_PixDMX.ForeColor = System.Drawing.Color.White;
            this.lblTxt_PixDMX.Location = new System.Drawing.Point(205, 53);
            this.lblTxt_PixDMX.Name = "lblTxt_PixDMX";
            this.lblTxt_PixDMX.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_PixDMX.TabIndex = 24;
            this.lblTxt_PixDMX.Text = "Univ. DMX";
            // 
            // Txt_PixDMX
            // 
            this.Txt_PixDMX.Location = new System.Drawing.Point(283, 50);
            this.Txt_PixDMX.Name = "Txt_PixDMX";
            this.Txt_PixDMX.Size = new System.Drawing.Size(110, 22);
            this.Txt_PixDMX.TabIndex = 25;
            this.Txt_PixDMX.ReadOnly = true;
            // 
            // lblTxt_PixSPI
            // 
            this.lblTxt_PixSPI.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_PixSPI.ForeColor = System.Drawing.Color.White;
            this.lblTxt_PixSPI.Location = new System.Drawing.Point(400, 53);
            this.lblTxt_PixSPI.Name = "lblTxt_PixSPI";
            this.lblTxt_PixSPI.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_PixSPI.TabIndex = 26;
            this.lblTxt_PixSPI.Text = "Univ. chip";
            // 
            // Txt_PixSPI
            // 
            this.Txt_PixSPI.Location = new System.Drawing.Point(478, 50);
            this.Txt_PixSPI.Name = "Txt_PixSPI";
            this.Txt_PixSPI.Size = new System.Drawing.Size(110, 22);
            this.Txt_PixSPI.TabIndex = 27;
            this.Txt_PixSPI.ReadOnly = true;
            // 
            // lblTxt_Version
            // 
            this.lblTxt_Version.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_Version.ForeColor = System.Drawing.Color.White;
            this.lblTxt_Version.Location = new System.Drawing.Point(10, 81);
            this.lblTxt_Version.Name = "lblTxt_Version";
            this.lblTxt_Version.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_Version.TabIndex = 28;
            this.lblTxt_Version.Text = "Version";
            // 
            // Txt_Version
            // 
            this.Txt_Version.Location = new System.Drawing.Point(88, 78);
            this.Txt_Version.Name = "Txt_Version";
            this.Txt_Version.Size = new System.Drawing.Size(110, 22);
            this.Txt_Version.TabIndex = 29;
            this.Txt_Version.ReadOnly = true;
            // 
            // lblTxt_MAC
            // 
            this.lblTxt_MAC.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_MAC.ForeColor = System.Drawing.Color.White;
            this.lblTxt_MAC.Location = new System.Drawing.Point(205, 81);
            this.lblTxt_MAC.Name = "lblTxt_MAC";
            this.lblTxt_MAC.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_MAC.TabIndex = 30;
            this.lblTxt_MAC.Text = "MAC";
            // 
            // Txt_MAC
            // 
            this.Txt_MAC.Location = new System.Drawing.Point(283, 78);
            this.Txt_MAC.Name = "Txt_MAC";
            this.Txt_MAC.Size = new System.Drawing.Size(110, 22);
            this.Txt_MAC.TabIndex = 31;
            this.Txt_MAC.ReadOnly = true;
            // 
            // lblTxt_IP
            // 
            this.lblTxt_IP.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt_IP.ForeColor = System.Drawing.Color.White;
            this.lblTxt_IP.Location = new System.Drawing.Point(400, 81);
            this.lblTxt_IP.Name = "lblTxt_IP";
            this.lblTxt_IP.Size = new System.Drawing.Size(75, 20);
            this.lblTxt_IP.TabIndex = 32;
            this.lblTxt_IP.Text = "IP ArtNet";
            // 
            // Txt_IP
            // 
            this.Txt_IP.Location = new System.Drawing.Point(478, 78);
            this.Txt_IP.Name = "Txt_IP";
            this.Txt_IP.Size = new System.Drawing.Size(110, 22);
            this.Txt_IP.TabIndex = 33;
            this.Txt_IP.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(205, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 34;
            this.label1.Text = "No. interfase";
            // 
            // Select_No_Interfase
            // 
            this.Select_No_Interfase.Location = new System.Drawing.Point(308, 116);
            this.Select_No_Interfase.Name = "Select_No_Interfase";
            this.Select_No_Interfase.Size = new System.Drawing.Size(90, 22);
            this.Select_No_Interfase.TabIndex = 35;
            this.Select_No_Interfase.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Select_No_Interfase.ValueChanged += new System.EventHandler(this.Select_No_Interfase_ValueChanged);
            // 
            // grpparametros
            // 
            this.grpparametros.Controls.Add(this.label2);
            this.grpparametros.Controls.Add(this.Set_IP1);
            this.grpparametros.Controls.Add(this.Set_IP2);
            this.grpparametros.Controls.Add(this.Set_IP3);
            this.grpparametros.Controls.Add(this.Set_IP4);
            this.grpparametros.Controls.Add(this.label3);
            this.grpparametros.Controls.Add(this.SetSubNet1);
            this.grpparametros.Controls.Add(this.SetSubNet2);
            this.grpparametros.Controls.Add(this.SetSubNet3);
            this.grpparametros.Controls.Add(this.SetSubNet4);
            this.grpparametros.Controls.Add(this.lbltipochip);
            this.grpparametros.Controls.Add(this.Cb_TipoChip);
            this.grpparametros.Controls.Add(this.Lbl_Chip);
            this.grpparametros.Controls.Add(this.lbl_univ);
            this.grpparametros.Controls.Add(this.Select_Univ_DMX);
            this.grpparametros.Controls.Add(this.lblcantidaddmx);
            this.grpparametros.Controls.Add(this.SelectPixelDMXTotal);
            this.grpparametros.Controls.Add(this.lblcantidadchip);
            this.grpparametros.Controls.Add(this.SelectPixelChipTotal);
            this.grpparametros.Controls.Add(this.lblPassword);
            this.grpparametros.Controls.Add(this.txtpassword);
            this.grpparametros.Controls.Add(this.grpsalidasdmx);
            this.grpparametros.Controls.Add(this.grpsalidasspi);
            this.grpparametros.BackColor = System.Drawing.Color.Transparent;
            this.grpparametros.Location = new System.Drawing.Point(12, 341);
            this.grpparametros.Name = "grpparametros";
            this.grpparametros.Size = new System.Drawing.Size(600, 300);
            this.grpparametros.TabIndex = 36;
            this.grpparametros.ForeColor = System.Drawing.Color.White;
            this.grpparametros.Text = "Parametros";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 37;
            this.label2.Text = "IP ArtNet";
            // 
            // Set_IP1
            // 
            this.Set_IP1.Location = new System.Drawing.Point(85, 22);
            this.Set_IP1.Name = "Set_IP1";
            this.Set_IP1.Size = new System.Drawing.Size(55, 22);
            this.Set_IP1.TabIndex = 38;
            this.Set_IP1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP1.ValueChanged += new System.EventHandler(this.Set_IP1_ValueChanged);
            this.Set_IP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Set_IP1_KeyUp);
            // 
            // Set_IP2
            // 
            this.Set_IP2.Location = new System.Drawing.Point(145, 22);
            this.Set_IP2.Name = "Set_IP2";
            this.Set_IP2.Size = new System.Drawing.Size(55, 22);
            this.Set_IP2.TabIndex = 39;
            this.Set_IP2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP2.ValueChanged += new System.EventHandler(this.Set_IP2_ValueChanged);
            this.Set_IP2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Set_IP2_KeyUp);
            // 
            // Set_IP3
            // 
            this.Set_IP3.Location = new System.Drawing.Point(205, 22);
            this.Set_IP3.Name = "Set_IP3";
            this.Set_IP3.Size = new System.Drawing.Size(55, 22);
            this.Set_IP3.TabIndex = 40;
            this.Set_IP3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP3.ValueChanged += new System.EventHandler(this.Set_IP3_ValueChanged);
            this.Set_IP3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Set_IP3_KeyUp);
            // 
            // Set_IP4
            // 
            this.Set_IP4.Location = new System.Drawing.Point(265, 22);
            this.Set_IP4.Name = "Set_IP4";
            this.Set_IP4.Size = new System.Drawing.Size(55, 22);
            this.Set_IP4.TabIndex = 41;
            this.Set_IP4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Set_IP4.ValueChanged += new System.EventHandler(this.Set_IP4_ValueChanged);
            this.Set_IP4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Set_IP4_KeyUp);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(10, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 42;
            this.label3.Text = "Sub red";
            // 
            // SetSubNet1
            // 
            this.SetSubNet1.Location = new System.Drawing.Point(85, 50);
            this.SetSubNet1.Name = "SetSubNet1";
            this.SetSubNet1.Size = new System.Drawing.Size(55, 22);
            this.SetSubNet1.TabIndex = 43;
            this.SetSubNet1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet1.ValueChanged += new System.EventHandler(this.SetSubNet1_ValueChanged);
            this.SetSubNet1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetSubNet1_KeyUp);
            // 
            // SetSubNet2
            // 
            this.SetSubNet2.Location = new System.Drawing.Point(145, 50);
            this.SetSubNet2.Name = "SetSubNet2";
            this.SetSubNet2.Size = new System.Drawing.Size(55, 22);
            this.SetSubNet2.TabIndex = 44;
            this.SetSubNet2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet2.ValueChanged += new System.EventHandler(this.SetSubNet2_ValueChanged);
            this.SetSubNet2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetSubNet2_KeyUp);
            // 
            // SetSubNet3
            // 
            this.SetSubNet3.Location = new System.Drawing.Point(205, 50);
            this.SetSubNet3.Name = "SetSubNet3";
            this.SetSubNet3.Size = new System.Drawing.Size(55, 22);
            this.SetSubNet3.TabIndex = 45;
            this.SetSubNet3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet3.ValueChanged += new System.EventHandler(this.SetSubNet3_ValueChanged);
            this.SetSubNet3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetSubNet3_KeyUp);
            // 
            // SetSubNet4
            // 
            this.SetSubNet4.Location = new System.Drawing.Point(265, 50);
            this.SetSubNet4.Name = "SetSubNet4";
            this.SetSubNet4.Size = new System.Drawing.Size(55, 22);
            this.SetSubNet4.TabIndex = 46;
            this.SetSubNet4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SetSubNet4.ValueChanged += new System.EventHandler(this.SetSubNet4_ValueChanged);
            this.SetSubNet4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetSubNet4_KeyUp);
            // 
            // lbltipochip
            // 
            this.lbltipochip.BackColor = System.Drawing.Color.Transparent;
            this.lbltipochip.ForeColor = System.Drawing.Color.White;
            this.lbltipochip.Location = new System.Drawing.Point(330, 24);
            this.lbltipochip.Name = "lbltipochip";
            this.lbltipochip.Size = new System.Drawing.Size(70, 20);
            this.lbltipochip.TabIndex = 47;
            this.lbltipochip.Text = "Tipo chip";
            // 
            // Cb_TipoChip
            // 
            this.Cb_TipoChip.Location = new System.Drawing.Point(400, 21);
            this.Cb_TipoChip.Name = "Cb_TipoChip";
            this.Cb_TipoChip.Size = new System.Drawing.Size(120, 24);
            this.Cb_TipoChip.TabIndex = 48;
            this.Cb_TipoChip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_TipoChip.FormattingEnabled = true;
            this.Cb_TipoChip.Items.AddRange(new object[] {
            "DMXmono",
            "DMX512",
            "VINTAGERCL",
            "WS2811",
            "WS2811A",
            "WS2812",
            "WS2812B",
            "WS2812S",
            "WS2813",
            "WS2815",
            "WS2818",
            "TM1803",
            "TM1804",
            "TM1809",
            "TM1812",
            "UCS1903",
            "UCS1904",
            "SM16703",
            "UCS5603",
            "UCS2904",
            "APA109",
            "SK6812",
            "SK6818",
            "TM1814",
            "WS2814",
            "UCS8904",
            "WS2805",
            "UCS2905",
            "DM412",
            "DM514",
            "UCS2903",
            "SM16716",
            "MY9231",
            "GM1913",
            "LB1903",
            "LPD8806",
            "TM1572",
            "APA106",
            "SM16709",
            "INK1003",
            "TM1809Inv",
            "WS2904",
            "TM1913",
            "WS2905",
            "SK9822",
            "Infinity",
            "SM16704",
            "NETWORK",
            "WS2801",
            "APA102",
            "WS2803",
            "P9813",
            "GS8206",
            "UCS1906",
            "UCS1912",
            "LPD6803",
            "MY9931",
            "NO_CHIP",
            "SPI",
            "Azul_Envidrado",
            "Verde_Envidrado",
            "DINAMICO"});
            this.Cb_TipoChip.SelectedIndexChanged += new System.EventHandler(this.Cb_TipoChip_SelectedIndexChanged);
            // 
            // Lbl_Chip
            // 
            this.Lbl_Chip.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Chip.ForeColor = System.Drawing.Color.White;
            this.Lbl_Chip.Location = new System.Drawing.Point(525, 24);
            this.Lbl_Chip.Name = "Lbl_Chip";
            this.Lbl_Chip.Size = new System.Drawing.Size(70, 20);
            this.Lbl_Chip.TabIndex = 49;
            this.Lbl_Chip.Text = "";
            // 
            // lbl_univ
            // 
            this.lbl_univ.BackColor = System.Drawing.Color.Transparent;
            this.lbl_univ.ForeColor = System.Drawing.Color.White;
            this.lbl_univ.Location = new System.Drawing.Point(330, 52);
            this.lbl_univ.Name = "lbl_univ";
            this.lbl_univ.Size = new System.Drawing.Size(150, 20);
            this.lbl_univ.TabIndex = 50;
            this.lbl_univ.Text = "UNIVERSOS DMX";
            // 
            // Select_Univ_DMX
            // 
            this.Select_Univ_DMX.Location = new System.Drawing.Point(485, 50);
            this.Select_Univ_DMX.Name = "Select_Univ_DMX";
            this.Select_Univ_DMX.Size = new System.Drawing.Size(60, 22);
            this.Select_Univ_DMX.TabIndex = 51;
            this.Select_Univ_DMX.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.Select_Univ_DMX.ValueChanged += new System.EventHandler(this.Select_Univ_DMX_ValueChanged);
            // 
            // lblcantidaddmx
            // 
            this.lblcantidaddmx.BackColor = System.Drawing.Color.Transparent;
            this.lblcantidaddmx.ForeColor = System.Drawing.Color.White;
            this.lblcantidaddmx.Location = new System.Drawing.Point(10, 80);
            this.lblcantidaddmx.Name = "lblcantidaddmx";
            this.lblcantidaddmx.Size = new System.Drawing.Size(120, 20);
            this.lblcantidaddmx.TabIndex = 52;
            this.lblcantidaddmx.Text = "Universos DMX";
            // 
            // SelectPixelDMXTotal
            // 
            this.SelectPixelDMXTotal.Location = new System.Drawing.Point(135, 78);
            this.SelectPixelDMXTotal.Name = "SelectPixelDMXTotal";
            this.SelectPixelDMXTotal.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelDMXTotal.TabIndex = 53;
            this.SelectPixelDMXTotal.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.SelectPixelDMXTotal.ValueChanged += new System.EventHandler(this.SelectPixelDMXTotal_ValueChanged);
            // 
            // lblcantidadchip
            // 
            this.lblcantidadchip.BackColor = System.Drawing.Color.Transparent;
            this.lblcantidadchip.ForeColor = System.Drawing.Color.White;
            this.lblcantidadchip.Location = new System.Drawing.Point(210, 80);
            this.lblcantidadchip.Name = "lblcantidadchip";
            this.lblcantidadchip.Size = new System.Drawing.Size(120, 20);
            this.lblcantidadchip.TabIndex = 54;
            this.lblcantidadchip.Text = "Universos chip";
            // 
            // SelectPixelChipTotal
            // 
            this.SelectPixelChipTotal.Location = new System.Drawing.Point(335, 78);
            this.SelectPixelChipTotal.Name = "SelectPixelChipTotal";
            this.SelectPixelChipTotal.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChipTotal.TabIndex = 55;
            this.SelectPixelChipTotal.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.SelectPixelChipTotal.ValueChanged += new System.EventHandler(this.SelectPixelChipTotal_ValueChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(410, 80);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(70, 20);
            this.lblPassword.TabIndex = 56;
            this.lblPassword.Text = "Password";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(485, 78);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Size = new System.Drawing.Size(100, 22);
            this.txtpassword.TabIndex = 57;
            this.txtpassword.UseSystemPasswordChar = true;
            this.txtpassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpassword_KeyPress);
            this.txtpassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtpassword_KeyUp);
            // 
            // grpsalidasdmx
            // 
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX1);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX2);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX3);
            this.grpsalidasdmx.Controls.Add(this.SelectPixelDMX4);
            this.grpsalidasdmx.BackColor = System.Drawing.Color.Transparent;
            this.grpsalidasdmx.Location = new System.Drawing.Point(10, 130);
            this.grpsalidasdmx.Name = "grpsalidasdmx";
            this.grpsalidasdmx.Size = new System.Drawing.Size(120, 160);
            this.grpsalidasdmx.TabIndex = 58;
            this.grpsalidasdmx.ForeColor = System.Drawing.Color.White;
            this.grpsalidasdmx.Text = "Salidas DMX";
            // 
            // SelectPixelDMX1
            // 
            this.SelectPixelDMX1.Location = new System.Drawing.Point(10, 22);
            this.SelectPixelDMX1.Name = "SelectPixelDMX1";
            this.SelectPixelDMX1.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelDMX1.TabIndex = 59;
            this.SelectPixelDMX1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SelectPixelDMX1.ValueChanged += new System.EventHandler(this.SelectPixelDMX1_ValueChanged);
            // 
            // SelectPixelDMX2
            // 
            this.SelectPixelDMX2.Location = new System.Drawing.Point(10, 54);
            this.SelectPixelDMX2.Name = "SelectPixelDMX2";
            this.SelectPixelDMX2.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelDMX2.TabIndex = 60;
            this.SelectPixelDMX2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SelectPixelDMX2.ValueChanged += new System.EventHandler(this.SelectPixelDMX2_ValueChanged);
            // 
            // SelectPixelDMX3
            // 
            this.SelectPixelDMX3.Location = new System.Drawing.Point(10, 86);
            this.SelectPixelDMX3.Name = "SelectPixelDMX3";
            this.SelectPixelDMX3.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelDMX3.TabIndex = 61;
            this.SelectPixelDMX3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SelectPixelDMX3.ValueChanged += new System.EventHandler(this.SelectPixelDMX3_ValueChanged);
            // 
            // SelectPixelDMX4
            // 
            this.SelectPixelDMX4.Location = new System.Drawing.Point(10, 118);
            this.SelectPixelDMX4.Name = "SelectPixelDMX4";
            this.SelectPixelDMX4.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelDMX4.TabIndex = 62;
            this.SelectPixelDMX4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.SelectPixelDMX4.ValueChanged += new System.EventHandler(this.SelectPixelDMX4_ValueChanged);
            // 
            // grpsalidasspi
            // 
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip1);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip2);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip3);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip4);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip5);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip6);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip7);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip8);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip9);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip10);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip11);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip12);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip13);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip14);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip15);
            this.grpsalidasspi.Controls.Add(this.SelectPixelChip16);
            this.grpsalidasspi.BackColor = System.Drawing.Color.Transparent;
            this.grpsalidasspi.Location = new System.Drawing.Point(140, 130);
            this.grpsalidasspi.Name = "grpsalidasspi";
            this.grpsalidasspi.Size = new System.Drawing.Size(450, 160);
            this.grpsalidasspi.TabIndex = 63;
            this.grpsalidasspi.ForeColor = System.Drawing.Color.White;
            this.grpsalidasspi.Text = "Salidas chip";
            // 
            // SelectPixelChip1
            // 
            this.SelectPixelChip1.Location = new System.Drawing.Point(10, 22);
            this.SelectPixelChip1.Name = "SelectPixelChip1";
            this.SelectPixelChip1.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip1.TabIndex = 64;
            this.SelectPixelChip1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip1.ValueChanged += new System.EventHandler(this.SelectPixelChip1_ValueChanged);
            // 
            // SelectPixelChip2
            // 
            this.SelectPixelChip2.Location = new System.Drawing.Point(120, 22);
            this.SelectPixelChip2.Name = "SelectPixelChip2";
            this.SelectPixelChip2.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip2.TabIndex = 65;
            this.SelectPixelChip2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip2.ValueChanged += new System.EventHandler(this.SelectPixelChip2_ValueChanged);
            // 
            // SelectPixelChip3
            // 
            this.SelectPixelChip3.Location = new System.Drawing.Point(230, 22);
            this.SelectPixelChip3.Name = "SelectPixelChip3";
            this.SelectPixelChip3.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip3.TabIndex = 66;
            this.SelectPixelChip3.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip3.ValueChanged += new System.EventHandler(this.SelectPixelChip3_ValueChanged);
            // 
            // SelectPixelChip4
            // 
            this.SelectPixelChip4.Location = new System.Drawing.Point(340, 22);
            this.SelectPixelChip4.Name = "SelectPixelChip4";
            this.SelectPixelChip4.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip4.TabIndex = 67;
            this.SelectPixelChip4.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip4.ValueChanged += new System.EventHandler(this.SelectPixelChip4_ValueChanged);
            // 
            // SelectPixelChip5
            // 
            this.SelectPixelChip5.Location = new System.Drawing.Point(10, 54);
            this.SelectPixelChip5.Name = "SelectPixelChip5";
            this.SelectPixelChip5.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip5.TabIndex = 68;
            this.SelectPixelChip5.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip5.ValueChanged += new System.EventHandler(this.SelectPixelChip5_ValueChanged);
            // 
            // SelectPixelChip6
            // 
            this.SelectPixelChip6.Location = new System.Drawing.Point(120, 54);
            this.SelectPixelChip6.Name = "SelectPixelChip6";
            this.SelectPixelChip6.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip6.TabIndex = 69;
            this.SelectPixelChip6.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip6.ValueChanged += new System.EventHandler(this.SelectPixelChip6_ValueChanged);
            // 
            // SelectPixelChip7
            // 
            this.SelectPixelChip7.Location = new System.Drawing.Point(230, 54);
            this.SelectPixelChip7.Name = "SelectPixelChip7";
            this.SelectPixelChip7.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip7.TabIndex = 70;
            this.SelectPixelChip7.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip7.ValueChanged += new System.EventHandler(this.SelectPixelChip7_ValueChanged);
            // 
            // SelectPixelChip8
            // 
            this.SelectPixelChip8.Location = new System.Drawing.Point(340, 54);
            this.SelectPixelChip8.Name = "SelectPixelChip8";
            this.SelectPixelChip8.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip8.TabIndex = 71;
            this.SelectPixelChip8.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip8.ValueChanged += new System.EventHandler(this.SelectPixelChip8_ValueChanged);
            // 
            // SelectPixelChip9
            // 
            this.SelectPixelChip9.Location = new System.Drawing.Point(10, 86);
            this.SelectPixelChip9.Name = "SelectPixelChip9";
            this.SelectPixelChip9.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip9.TabIndex = 72;
            this.SelectPixelChip9.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip9.ValueChanged += new System.EventHandler(this.SelectPixelChip9_ValueChanged);
            // 
            // SelectPixelChip10
            // 
            this.SelectPixelChip10.Location = new System.Drawing.Point(120, 86);
            this.SelectPixelChip10.Name = "SelectPixelChip10";
            this.SelectPixelChip10.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip10.TabIndex = 73;
            this.SelectPixelChip10.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip10.ValueChanged += new System.EventHandler(this.SelectPixelChip10_ValueChanged);
            // 
            // SelectPixelChip11
            // 
            this.SelectPixelChip11.Location = new System.Drawing.Point(230, 86);
            this.SelectPixelChip11.Name = "SelectPixelChip11";
            this.SelectPixelChip11.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip11.TabIndex = 74;
            this.SelectPixelChip11.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip11.ValueChanged += new System.EventHandler(this.SelectPixelChip11_ValueChanged);
            // 
            // SelectPixelChip12
            // 
            this.SelectPixelChip12.Location = new System.Drawing.Point(340, 86);
            this.SelectPixelChip12.Name = "SelectPixelChip12";
            this.SelectPixelChip12.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip12.TabIndex = 75;
            this.SelectPixelChip12.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip12.ValueChanged += new System.EventHandler(this.SelectPixelChip12_ValueChanged);
            // 
            // SelectPixelChip13
            // 
            this.SelectPixelChip13.Location = new System.Drawing.Point(10, 118);
            this.SelectPixelChip13.Name = "SelectPixelChip13";
            this.SelectPixelChip13.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip13.TabIndex = 76;
            this.SelectPixelChip13.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip13.ValueChanged += new System.EventHandler(this.SelectPixelChip13_ValueChanged);
            // 
            // SelectPixelChip14
            // 
            this.SelectPixelChip14.Location = new System.Drawing.Point(120, 118);
            this.SelectPixelChip14.Name = "SelectPixelChip14";
            this.SelectPixelChip14.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip14.TabIndex = 77;
            this.SelectPixelChip14.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip14.ValueChanged += new System.EventHandler(this.SelectPixelChip14_ValueChanged);
            // 
            // SelectPixelChip15
            // 
            this.SelectPixelChip15.Location = new System.Drawing.Point(230, 118);
            this.SelectPixelChip15.Name = "SelectPixelChip15";
            this.SelectPixelChip15.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip15.TabIndex = 78;
            this.SelectPixelChip15.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip15.ValueChanged += new System.EventHandler(this.SelectPixelChip15_ValueChanged);
            // 
            // SelectPixelChip16
            // 
            this.SelectPixelChip16.Location = new System.Drawing.Point(340, 118);
            this.SelectPixelChip16.Name = "SelectPixelChip16";
            this.SelectPixelChip16.Size = new System.Drawing.Size(60, 22);
            this.SelectPixelChip16.TabIndex = 79;
            this.SelectPixelChip16.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.SelectPixelChip16.ValueChanged += new System.EventHandler(this.SelectPixelChip16_ValueChanged);
            // 
            // Btn_Buscar
            // 
            this.Btn_Buscar.Location = new System.Drawing.Point(12, 650);
            this.Btn_Buscar.Name = "Btn_Buscar";
            this.Btn_Buscar.Size = new System.Drawing.Size(140, 30);
            this.Btn_Buscar.TabIndex = 80;
            this.Btn_Buscar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Buscar.ForeColor = System.Drawing.Color.White;
            this.Btn_Buscar.Text = "Buscar";
            this.Btn_Buscar.Click += new System.EventHandler(this.Btn_Buscar_Click);
            // 
            // Btn_Aplicar
            // 
            this.Btn_Aplicar.Location = new System.Drawing.Point(162, 650);
            this.Btn_Aplicar.Name = "Btn_Aplicar";
            this.Btn_Aplicar.Size = new System.Drawing.Size(140, 30);
            this.Btn_Aplicar.TabIndex = 81;
            this.Btn_Aplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aplicar.ForeColor = System.Drawing.Color.White;
            this.Btn_Aplicar.Text = "Aplicar";
            this.Btn_Aplicar.Click += new System.EventHandler(this.Btn_Aplicar_Click);
            // 
            // Btn_Reinicio
            // 
            this.Btn_Reinicio.Location = new System.Drawing.Point(312, 650);
            this.Btn_Reinicio.Name = "Btn_Reinicio";
            this.Btn_Reinicio.Size = new System.Drawing.Size(140, 30);
            this.Btn_Reinicio.TabIndex = 82;
            this.Btn_Reinicio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Reinicio.ForeColor = System.Drawing.Color.White;
            this.Btn_Reinicio.Text = "Reiniciar";
            this.Btn_Reinicio.Click += new System.EventHandler(this.Btn_Reinicio_Click);
            // 
            // BtnSalir
            // 
            this.BtnSalir.Location = new System.Drawing.Point(462, 650);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(140, 30);
            this.BtnSalir.TabIndex = 83;
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // listimages
            // 
            this.listimages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.listimages.ImageSize = new System.Drawing.Size(16, 16);
            this.listimages.Images.Add(ConfiguracionProtocolo.ImagenPestana(System.Drawing.Color.DimGray));
            this.listimages.Images.Add(ConfiguracionProtocolo.ImagenPestana(System.Drawing.Color.SteelBlue));
            // 
            // Frm_Configuracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(625, 690);
            this.Controls.Add(this.lyrartnet);
            this.Controls.Add(this.lyrxrc);
            this.Controls.Add(this.lyrsdcard);
            this.Controls.Add(this.lyrdatosgrales);
            this.Controls.Add(this.grpinfoadaptador);
            this.Controls.Add(this.grpdatosinterfase);
            this.Controls.Add(this.grpparametros);
            this.Controls.Add(this.Btn_Buscar);
            this.Controls.Add(this.Btn_Aplicar);
            this.Controls.Add(this.Btn_Reinicio);
            this.Controls.Add(this.BtnSalir);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_Configuracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuracion de interfase";
            this.Load += new System.EventHandler(this.Frm_Configuracion_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Configuracion_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.Select_No_Interfase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_IP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetSubNet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Select_Univ_DMX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMXTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChipTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelDMX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPixelChip16)).EndInit();
            this.grpinfoadaptador.ResumeLayout(false);
            this.grpdatosinterfase.ResumeLayout(false);
            this.grpparametros.ResumeLayout(false);
            this.grpsalidasdmx.ResumeLayout(false);
            this.grpsalidasspi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button lyrartnet;
        private System.Windows.Forms.Button lyrxrc;
        private System.Windows.Forms.Button lyrsdcard;
        private System.Windows.Forms.Button lyrdatosgrales;
        private System.Windows.Forms.GroupBox grpinfoadaptador;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbAdaptadores;
        private System.Windows.Forms.Button btnadaptr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_localip;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_mascarasubred;
        private System.Windows.Forms.Label lbl_conect;
        private System.Windows.Forms.Button Btn_CambiarIP;
        private System.Windows.Forms.Button BtnRefrescar;
        private System.Windows.Forms.GroupBox grpdatosinterfase;
        private System.Windows.Forms.Label lblTxt_Manu;
        private System.Windows.Forms.TextBox Txt_Manu;
        private System.Windows.Forms.Label lblTxt_Name;
        private System.Windows.Forms.TextBox Txt_Name;
        private System.Windows.Forms.Label lblTxt_Universo;
        private System.Windows.Forms.TextBox Txt_Universo;
        private System.Windows.Forms.Label lblTxt_No_Puertos;
        private System.Windows.Forms.TextBox Txt_No_Puertos;
        private System.Windows.Forms.Label lblTxt_PixDMX;
        private System.Windows.Forms.TextBox Txt_PixDMX;
        private System.Windows.Forms.Label lblTxt_PixSPI;
        private System.Windows.Forms.TextBox Txt_PixSPI;
        private System.Windows.Forms.Label lblTxt_Version;
        private System.Windows.Forms.TextBox Txt_Version;
        private System.Windows.Forms.Label lblTxt_MAC;
        private System.Windows.Forms.TextBox Txt_MAC;
        private System.Windows.Forms.Label lblTxt_IP;
        private System.Windows.Forms.TextBox Txt_IP;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Takes 0 to 65535.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Select_No_Interfase;
        private System.Windows.Forms.GroupBox grpparametros;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Set_IP1;
        private System.Windows.Forms.NumericUpDown Set_IP2;
        private System.Windows.Forms.NumericUpDown Set_IP3;
        private System.Windows.Forms.NumericUpDown Set_IP4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown SetSubNet1;
        private System.Windows.Forms.NumericUpDown SetSubNet2;
        private System.Windows.Forms.NumericUpDown SetSubNet3;
        private System.Windows.Forms.NumericUpDown SetSubNet4;
        private System.Windows.Forms.Label lbltipochip;
        /// <summary>
        /// A DropDownList, so only the listed names can be picked; SelectedIndex follows list
        /// order, so DMXmono is 0 and WS2811 is 3, and inserting an item shifts the index of every
        /// item after it.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_TipoChip;
        private System.Windows.Forms.Label Lbl_Chip;
        private System.Windows.Forms.Label lbl_univ;
        /// <summary>
        /// Takes 0 to 96.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Select_Univ_DMX;
        private System.Windows.Forms.Label lblcantidaddmx;
        /// <summary>
        /// Takes 0 to 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SelectPixelDMXTotal;
        private System.Windows.Forms.Label lblcantidadchip;
        /// <summary>
        /// Takes 0 to 96.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SelectPixelChipTotal;
        private System.Windows.Forms.Label lblPassword;
        /// <summary>
        /// Typed text is masked with the system password character; KeyPress and KeyUp each go to
        /// their own handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.GroupBox grpsalidasdmx;
        /// <summary>
        /// The four DMX outputs take 0 to 255 each and are stacked 32 px apart, from y 22 to 118.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SelectPixelDMX1;
        private System.Windows.Forms.NumericUpDown SelectPixelDMX2;
        private System.Windows.Forms.NumericUpDown SelectPixelDMX3;
        private System.Windows.Forms.NumericUpDown SelectPixelDMX4;
        private System.Windows.Forms.GroupBox grpsalidasspi;
        /// <summary>
        /// The sixteen chip outputs take 0 to 15 each, four per row. Output n sits in column (n-1)
        /// mod 4, at x 10, 120, 230 or 340, and in row (n-1) div 4, at y 22, 54, 86 or 118; output
        /// 6 lands at (120, 54).
        /// </summary>
        private System.Windows.Forms.NumericUpDown SelectPixelChip1;
        private System.Windows.Forms.NumericUpDown SelectPixelChip2;
        private System.Windows.Forms.NumericUpDown SelectPixelChip3;
        private System.Windows.Forms.NumericUpDown SelectPixelChip4;
        private System.Windows.Forms.NumericUpDown SelectPixelChip5;
        private System.Windows.Forms.NumericUpDown SelectPixelChip6;
        private System.Windows.Forms.NumericUpDown SelectPixelChip7;
        private System.Windows.Forms.NumericUpDown SelectPixelChip8;
        private System.Windows.Forms.NumericUpDown SelectPixelChip9;
        private System.Windows.Forms.NumericUpDown SelectPixelChip10;
        private System.Windows.Forms.NumericUpDown SelectPixelChip11;
        private System.Windows.Forms.NumericUpDown SelectPixelChip12;
        private System.Windows.Forms.NumericUpDown SelectPixelChip13;
        private System.Windows.Forms.NumericUpDown SelectPixelChip14;
        private System.Windows.Forms.NumericUpDown SelectPixelChip15;
        private System.Windows.Forms.NumericUpDown SelectPixelChip16;
        private System.Windows.Forms.Button Btn_Buscar;
        private System.Windows.Forms.Button Btn_Aplicar;
        private System.Windows.Forms.Button Btn_Reinicio;
        private System.Windows.Forms.Button BtnSalir;
        /// <summary>
        /// Holds two 16×16, 32-bit images built by ConfiguracionProtocolo.ImagenPestana: DimGray at
        /// index 0 and SteelBlue at index 1.
        /// </summary>
        private System.Windows.Forms.ImageList listimages;
    }
}
