using System;
using System.Windows.Forms;

namespace ALDEREX
{
    public class Frm_EfectoB : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EfectoB));
            this.Btn_CentrarB = new System.Windows.Forms.Button();
            this.Btn_GiroB = new System.Windows.Forms.Button();
            this.Slider_AnguloMapB = new ALDEREX.Deslizable();
            this.Slider_PosYB = new ALDEREX.Deslizable();
            this.Slider_PosXB = new ALDEREX.Deslizable();
            this.Slider_SizeYB = new ALDEREX.Deslizable();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Slider_ScaleB = new ALDEREX.Deslizable();
            this.Btn_CeroAnguloB = new System.Windows.Forms.Button();
            this.Btn_SalirB = new System.Windows.Forms.Button();
            this.Btn_ResetMapEfectB = new System.Windows.Forms.Button();
            this.Btn_VerEfectoB = new System.Windows.Forms.Button();
            this.Select_FuncionB = new System.Windows.Forms.ComboBox();
            this.Slider_SizeXB = new ALDEREX.Deslizable();
            this.Btn_Image_List_EfectMapB = new System.Windows.Forms.ImageList(this.components);
            this.BtnCerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_CentrarB
            // 
            this.Btn_CentrarB.BackColor = System.Drawing.Color.Black;
            this.Btn_CentrarB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CentrarB.BackgroundImage")));
            this.Btn_CentrarB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CentrarB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_CentrarB.FlatAppearance.BorderSize = 0;
            this.Btn_CentrarB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CentrarB.ForeColor = System.Drawing.Color.White;
            this.Btn_CentrarB.Location = new System.Drawing.Point(268, 197);
            this.Btn_CentrarB.Name = "Btn_CentrarB";
            this.Btn_CentrarB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_CentrarB.Size = new System.Drawing.Size(20, 21);
            this.Btn_CentrarB.TabIndex = 122;
            this.Btn_CentrarB.Text = "O";
            this.Btn_CentrarB.UseVisualStyleBackColor = false;
            this.Btn_CentrarB.Click += new System.EventHandler(this.Btn_CentrarB_Click);
            // 
            // Btn_GiroB
            // 
            this.Btn_GiroB.BackColor = System.Drawing.Color.Black;
            this.Btn_GiroB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_GiroB.BackgroundImage")));
            this.Btn_GiroB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_GiroB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_GiroB.FlatAppearance.BorderSize = 0;
            this.Btn_GiroB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_GiroB.ForeColor = System.Drawing.Color.White;
            this.Btn_GiroB.Location = new System.Drawing.Point(6, 200);
            this.Btn_GiroB.Name = "Btn_GiroB";
            this.Btn_GiroB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_GiroB.Size = new System.Drawing.Size(20, 21);
            this.Btn_GiroB.TabIndex = 121;
            this.Btn_GiroB.Text = "P";
            this.Btn_GiroB.UseVisualStyleBackColor = false;
            this.Btn_GiroB.Click += new System.EventHandler(this.Btn_GiroB_Click);
            // 
            // Slider_AnguloMapB
            // 
            this.Slider_AnguloMapB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_AnguloMapB.Location = new System.Drawing.Point(32, 196);
            this.Slider_AnguloMapB.Maximum = 180;
            this.Slider_AnguloMapB.Minimum = -180;
            this.Slider_AnguloMapB.Name = "Slider_AnguloMapB";
            this.Slider_AnguloMapB.Size = new System.Drawing.Size(241, 25);
            this.Slider_AnguloMapB.SizeHeightBtn = 16F;
            this.Slider_AnguloMapB.SizeWithBtn = 35F;
            this.Slider_AnguloMapB.TabIndex = 119;
            this.Slider_AnguloMapB.TextLabel = "Angulo";
            this.Slider_AnguloMapB.TextValor = "";
            this.Slider_AnguloMapB.Scroll += new System.EventHandler(this.Slider_AnguloMapB_Scroll);
            // 
            // Slider_PosYB
            // 
            this.Slider_PosYB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_PosYB.Location = new System.Drawing.Point(32, 165);
            this.Slider_PosYB.Minimum = -100;
            this.Slider_PosYB.Name = "Slider_PosYB";
            this.Slider_PosYB.Size = new System.Drawing.Size(241, 25);
            this.Slider_PosYB.SizeHeightBtn = 16F;
            this.Slider_PosYB.SizeWithBtn = 35F;
            this.Slider_PosYB.TabIndex = 118;
            this.Slider_PosYB.TextLabel = "PosY";
            this.Slider_PosYB.TextValor = "";
            this.Slider_PosYB.Scroll += new System.EventHandler(this.Slider_PosYB_Scroll);
            // 
            // Slider_PosXB
            // 
            this.Slider_PosXB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_PosXB.Location = new System.Drawing.Point(32, 134);
            this.Slider_PosXB.Minimum = -100;
            this.Slider_PosXB.Name = "Slider_PosXB";
            this.Slider_PosXB.Size = new System.Drawing.Size(241, 25);
            this.Slider_PosXB.SizeHeightBtn = 16F;
            this.Slider_PosXB.SizeWithBtn = 35F;
            this.Slider_PosXB.TabIndex = 117;
            this.Slider_PosXB.TextLabel = "PosX";
            this.Slider_PosXB.TextValor = "";
            this.Slider_PosXB.Scroll += new System.EventHandler(this.Slider_PosXB_Scroll);
            // 
            // Slider_SizeYB
            // 
            this.Slider_SizeYB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_SizeYB.Location = new System.Drawing.Point(32, 103);
            this.Slider_SizeYB.Maximum = 200;
            this.Slider_SizeYB.Name = "Slider_SizeYB";
            this.Slider_SizeYB.Size = new System.Drawing.Size(241, 25);
            this.Slider_SizeYB.SizeHeightBtn = 16F;
            this.Slider_SizeYB.SizeWithBtn = 35F;
            this.Slider_SizeYB.TabIndex = 1;
            this.Slider_SizeYB.TextLabel = "TamY";
            this.Slider_SizeYB.TextValor = "";
            this.Slider_SizeYB.Value = 1;
            this.Slider_SizeYB.Scroll += new System.EventHandler(this.Slider_SizeYB_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.Controls.Add(this.Slider_ScaleB);
            this.groupBox1.Controls.Add(this.Btn_CeroAnguloB);
            this.groupBox1.Controls.Add(this.Btn_CentrarB);
            this.groupBox1.Controls.Add(this.Btn_GiroB);
            this.groupBox1.Controls.Add(this.Btn_SalirB);
            this.groupBox1.Controls.Add(this.Btn_ResetMapEfectB);
            this.groupBox1.Controls.Add(this.Slider_AnguloMapB);
            this.groupBox1.Controls.Add(this.Slider_PosYB);
            this.groupBox1.Controls.Add(this.Slider_PosXB);
            this.groupBox1.Controls.Add(this.Btn_VerEfectoB);
            this.groupBox1.Controls.Add(this.Select_FuncionB);
            this.groupBox1.Controls.Add(this.Slider_SizeYB);
            this.groupBox1.Controls.Add(this.Slider_SizeXB);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(14, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 255);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametro";
            // 
            // Slider_ScaleB
            // 
            this.Slider_ScaleB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_ScaleB.Location = new System.Drawing.Point(32, 45);
            this.Slider_ScaleB.Maximum = 220;
            this.Slider_ScaleB.Minimum = 20;
            this.Slider_ScaleB.Name = "Slider_ScaleB";
            this.Slider_ScaleB.Size = new System.Drawing.Size(241, 25);
            this.Slider_ScaleB.SizeHeightBtn = 16F;
            this.Slider_ScaleB.SizeWithBtn = 35F;
            this.Slider_ScaleB.TabIndex = 124;
            this.Slider_ScaleB.TextLabel = "Cantidad";
            this.Slider_ScaleB.TextValor = "";
            this.Slider_ScaleB.Value = 20;
            this.Slider_ScaleB.Scroll += new System.EventHandler(this.Slider_ScaleB_Scroll);
            // 
            // Btn_CeroAnguloB
            // 
            this.Btn_CeroAnguloB.BackColor = System.Drawing.Color.Black;
            this.Btn_CeroAnguloB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CeroAnguloB.BackgroundImage")));
            this.Btn_CeroAnguloB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CeroAnguloB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_CeroAnguloB.FlatAppearance.BorderSize = 0;
            this.Btn_CeroAnguloB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CeroAnguloB.ForeColor = System.Drawing.Color.White;
            this.Btn_CeroAnguloB.Location = new System.Drawing.Point(100, 223);
            this.Btn_CeroAnguloB.Name = "Btn_CeroAnguloB";
            this.Btn_CeroAnguloB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_CeroAnguloB.Size = new System.Drawing.Size(20, 21);
            this.Btn_CeroAnguloB.TabIndex = 123;
            this.Btn_CeroAnguloB.Text = "X";
            this.Btn_CeroAnguloB.UseVisualStyleBackColor = false;
            this.Btn_CeroAnguloB.Click += new System.EventHandler(this.Btn_CeroAnguloB_Click);
            // 
            // Btn_SalirB
            // 
            this.Btn_SalirB.BackColor = System.Drawing.Color.Black;
            this.Btn_SalirB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_SalirB.BackgroundImage")));
            this.Btn_SalirB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SalirB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_SalirB.FlatAppearance.BorderSize = 0;
            this.Btn_SalirB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_SalirB.ForeColor = System.Drawing.Color.White;
            this.Btn_SalirB.Location = new System.Drawing.Point(221, 19);
            this.Btn_SalirB.Name = "Btn_SalirB";
            this.Btn_SalirB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_SalirB.Size = new System.Drawing.Size(52, 21);
            this.Btn_SalirB.TabIndex = 120;
            this.Btn_SalirB.Text = "Salir";
            this.Btn_SalirB.UseVisualStyleBackColor = false;
            this.Btn_SalirB.Click += new System.EventHandler(this.Btn_SalirB_Click);
            // 
            // Btn_ResetMapEfectB
            // 
            this.Btn_ResetMapEfectB.BackColor = System.Drawing.Color.Black;
            this.Btn_ResetMapEfectB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_ResetMapEfectB.BackgroundImage")));
            this.Btn_ResetMapEfectB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ResetMapEfectB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_ResetMapEfectB.FlatAppearance.BorderSize = 0;
            this.Btn_ResetMapEfectB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ResetMapEfectB.ForeColor = System.Drawing.Color.White;
            this.Btn_ResetMapEfectB.Location = new System.Drawing.Point(152, 18);
            this.Btn_ResetMapEfectB.Name = "Btn_ResetMapEfectB";
            this.Btn_ResetMapEfectB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ResetMapEfectB.Size = new System.Drawing.Size(52, 21);
            this.Btn_ResetMapEfectB.TabIndex = 117;
            this.Btn_ResetMapEfectB.Text = "Reset";
            this.Btn_ResetMapEfectB.UseVisualStyleBackColor = false;
            this.Btn_ResetMapEfectB.Click += new System.EventHandler(this.Btn_ResetMapEfectB_Click);
            // 
            // Btn_VerEfectoB
            // 
            this.Btn_VerEfectoB.BackColor = System.Drawing.Color.Black;
            this.Btn_VerEfectoB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_VerEfectoB.BackgroundImage")));
            this.Btn_VerEfectoB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_VerEfectoB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_VerEfectoB.FlatAppearance.BorderSize = 0;
            this.Btn_VerEfectoB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_VerEfectoB.ForeColor = System.Drawing.Color.White;
            this.Btn_VerEfectoB.Location = new System.Drawing.Point(32, 19);
            this.Btn_VerEfectoB.Name = "Btn_VerEfectoB";
            this.Btn_VerEfectoB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_VerEfectoB.Size = new System.Drawing.Size(85, 21);
            this.Btn_VerEfectoB.TabIndex = 116;
            this.Btn_VerEfectoB.Text = "Ninguno";
            this.Btn_VerEfectoB.UseVisualStyleBackColor = false;
            // 
            // Select_FuncionB
            // 
            this.Select_FuncionB.BackColor = System.Drawing.Color.Black;
            this.Select_FuncionB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Select_FuncionB.ForeColor = System.Drawing.Color.Yellow;
            this.Select_FuncionB.FormattingEnabled = true;
            this.Select_FuncionB.Items.AddRange(new object[] {
            "Ninguno",
            "Repetir",
            "EspejoV",
            "EspejoH",
            "EspejoHV"});
            this.Select_FuncionB.Location = new System.Drawing.Point(32, 19);
            this.Select_FuncionB.Name = "Select_FuncionB";
            this.Select_FuncionB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Select_FuncionB.Size = new System.Drawing.Size(104, 21);
            this.Select_FuncionB.TabIndex = 115;
            this.Select_FuncionB.SelectedIndexChanged += new System.EventHandler(this.Select_FuncionB_SelectedIndexChanged);
            // 
            // Slider_SizeXB
            // 
            this.Slider_SizeXB.BackColor = System.Drawing.Color.Transparent;
            this.Slider_SizeXB.Location = new System.Drawing.Point(32, 71);
            this.Slider_SizeXB.Maximum = 200;
            this.Slider_SizeXB.Name = "Slider_SizeXB";
            this.Slider_SizeXB.Size = new System.Drawing.Size(241, 25);
            this.Slider_SizeXB.SizeHeightBtn = 16F;
            this.Slider_SizeXB.SizeWithBtn = 35F;
            this.Slider_SizeXB.TabIndex = 0;
            this.Slider_SizeXB.TextLabel = "TamX";
            this.Slider_SizeXB.TextValor = "";
            this.Slider_SizeXB.Value = 1;
            this.Slider_SizeXB.Scroll += new System.EventHandler(this.Slider_SizeXB_Scroll);
            // 
            // Btn_Image_List_EfectMapB
            // 
            this.Btn_Image_List_EfectMapB.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Btn_Image_List_EfectMapB.ImageStream")));
            this.Btn_Image_List_EfectMapB.TransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(0, "btn1negro.png");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(1, "btnverde.png");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(2, "Btn_rojo.png");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(3, "btnazbmp.bmp");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(4, "Btn_Play_Jepg.jpg");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(5, "btnverdepause.bmp");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(6, "celularOff.jpg");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(7, "celularOn.jpg");
            this.Btn_Image_List_EfectMapB.Images.SetKeyName(8, "Btn_AzulClaro.jpg");
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.BackColor = System.Drawing.Color.Black;
            this.BtnCerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCerrar.BackgroundImage")));
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCerrar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BtnCerrar.FlatAppearance.BorderSize = 0;
            this.BtnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(293, 1);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(28, 24);
            this.BtnCerrar.TabIndex = 122;
            this.BtnCerrar.UseVisualStyleBackColor = false;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // Frm_EfectoB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(322, 293);
            this.ControlBox = false;
            this.Controls.Add(this.BtnCerrar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EfectoB";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Efecto B";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_EfectoB_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_EfectoB_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoB_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoB_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_EfectoB_MouseUp);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.ComboBox Select_FuncionB;
        public System.Windows.Forms.ImageList Btn_Image_List_EfectMapB;
        public static Frm_EfectoB FrmEfectoB = new Frm_EfectoB();
        private Deslizable Slider_AnguloMapB;
        private Deslizable Slider_PosYB;
        private Deslizable Slider_PosXB;
        private Deslizable Slider_SizeYB;
        private System.Windows.Forms.GroupBox groupBox1;
        private Deslizable Slider_SizeXB;
        private System.Windows.Forms.Button Btn_CeroAnguloB;
        private System.Windows.Forms.Button Btn_SalirB;
        private System.Windows.Forms.Button Btn_ResetMapEfectB;
        private System.Windows.Forms.Button Btn_VerEfectoB;
        private System.Windows.Forms.Button Btn_CentrarB;
        private System.Windows.Forms.Button Btn_GiroB;
        private System.Windows.Forms.Button BtnCerrar;
        private Deslizable Slider_ScaleB;

        private System.Drawing.Point posicionVentana;
        private bool mover = false;

        public static bool Flag_GiroAnguloB;
        public static bool Flag_CentrarGiroB;

        public Frm_EfectoB()
        {
            InitializeComponent();
        }

        private void Frm_EfectoB_Load(object sender, EventArgs e)
        {
            Select_FuncionB.SelectedIndex = Convert.ToInt16(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap);
            Slider_AnguloMapB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap;
        }


        public void ResetMapB()
        {
            // Slider.
            Slider_AnguloMapB.Value = 0;
            Flag_GiroAnguloB = false;
            Flag_CentrarGiroB = false;
            Btn_GiroB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
            Btn_GiroB.Text = "P";
            Btn_CentrarB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
            Btn_CentrarB.Text = "O";
            Slider_SizeXB.Value = VariablesGlobal.No_Pixeles_X;
            Slider_SizeYB.Value = VariablesGlobal.No_Pixeles_Y;
            Slider_PosXB.Value = 0;
            Slider_PosYB.Value = 0;
            Slider_ScaleB.Value = 20;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap = Slider_ScaleB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap / 20f;
            // COLCOCAR LOS SIGUIENTES PARAMETROS EN SU ESTADO DE INICIO
            Select_FuncionB.SelectedIndex = Convert.ToInt16(LAYERDATOS.Numerador.EfectRepeatType.Ninguno);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroAnguloMap = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_ContarGiroAnguloMap = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ContarAnguloMap = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = VariablesGlobal.GetMatrixWidth2() / 2f;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = VariablesGlobal.GetMatrixHeight2() / 2f;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX = 1;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY = 1;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap = (LAYERDATOS.Numerador.EfectRepeatType)Select_FuncionB.SelectedIndex;
            object item = Select_FuncionB.SelectedItem;
            Btn_VerEfectoB.Text = item.ToString();
            // PASAR A LAYER LOS SIGUIENTES PARAMETROS
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap = Slider_AnguloMapB.Value;
            Select_FuncionB.SelectedIndex = Convert.ToInt16(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap);
            Slider_AnguloMapB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = Slider_PosXB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = Slider_PosYB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX = Slider_SizeXB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY = Slider_SizeYB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap = Slider_ScaleB.Value;
        }

        public void DesCentrarGiroB()
        {
            Btn_CentrarB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap = false;
            Btn_CentrarB.Text = "O";
            Slider_PosXB.Value = 0;
            Slider_PosYB.Value = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY;
        }

        public void RefreshCentrarGiroB()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap)
            {
                Flag_CentrarGiroB = true;
                CentrarGiroB();
            }
            else
            {
                Flag_CentrarGiroB = false;
                DesCentrarGiroB();
            }
        }

        public void CentrarGiroB()
        {
            Btn_CentrarB.BackgroundImage = Btn_Image_List_EfectMapB.Images[1];
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap = true;
            Btn_CentrarB.Text = "C";
            Slider_PosXB.Value = (int)(((1 - VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX) * VariablesGlobal.No_Pixeles_X) / (2));
            Slider_PosYB.Value = (int)(((1 - VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY) * VariablesGlobal.No_Pixeles_Y) / (2));
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = Slider_PosXB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = Slider_PosYB.Value;
            if (Slider_ScaleB.Value != 20)
            {
                float temp_;

                temp_ = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * VariablesGlobal.GetMatrixWidthSelected2() * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY;

                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = (temp_) * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY + VariablesGlobal.GetMatrixWidthSelected2();

                temp_ = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY * VariablesGlobal.GetMatrixHeightSelected2() * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = (temp_) * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY + VariablesGlobal.GetMatrixHeightSelected2();
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = 0;
            }
        }

        public void RefreshAutoEfectosMapB()
        {
            // CANTIDAD
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap / 20f;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX = (int)(VariablesGlobal.GetMatrixWidthSelected2() / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY = (int)(VariablesGlobal.GetMatrixHeightSelected2() / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY);
            Slider_SizeXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX;
            Slider_SizeYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX = (float)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX / (float)VariablesGlobal.GetMatrixWidthSelected2());
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY = (float)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY / (float)VariablesGlobal.GetMatrixHeightSelected2());
        }

        public void RefreshValue_EfectRepeatB()
        {
            RefreshPosXYB();
            RefreshScaleXYB();
        }

        public void RefreshScaleXYB()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX = (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX / (float)VariablesGlobal.GetMatrixWidthSelected2();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY = (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY / (float)VariablesGlobal.GetMatrixHeightSelected2();
        }

        public void RefreshPosXYB()
        {
            float scaleMapXtmp = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidth2() / (float)VariablesGlobal.No_Pixeles_X / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = 1f * VariablesGlobal.GetMatrixWidth2() / 2 * (1 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX) + scaleMapXtmp;

            float scaleMapYtmp = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeight2() / (float)VariablesGlobal.No_Pixeles_Y / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = 1f * VariablesGlobal.GetMatrixHeight2() / 2 * (1 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY) + scaleMapYtmp;
        }

        public void Refresh_SliderUserB()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap = (LAYERDATOS.Numerador.EfectRepeatType)Select_FuncionB.SelectedIndex;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = Slider_PosXB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = Slider_PosYB.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = 0;
            Slider_PosYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;

            float temp_;
            temp_ = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeightSelected2() / (float)VariablesGlobal.GetMatrixHeightSelected2() / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = 1f * VariablesGlobal.GetMatrixHeightSelected2() / 2 + temp_;

            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = 0;
            Slider_PosXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;

            temp_ = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidthSelected2() / (float)VariablesGlobal.GetMatrixWidthSelected2() / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = 1f * VariablesGlobal.GetMatrixWidthSelected2() / 2 + temp_;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap = 20;
            Slider_ScaleB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap;
        }

        public void RefreshSlidersEfectosMapB()
        {
            if ((int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap > 4)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap = 0;
            }
            Slider_SizeXB.Maximum = (int)(VariablesGlobal.GetMatrixWidthSelected2() * 2);
            Slider_SizeYB.Maximum = (int)(VariablesGlobal.GetMatrixHeightSelected2() * 2);
            Slider_SizeXB.Minimum = 1;
            Slider_SizeYB.Minimum = 1;
            Slider_PosXB.Maximum = (int)(VariablesGlobal.GetMatrixWidthSelected2());
            Slider_PosYB.Maximum = (int)(VariablesGlobal.GetMatrixHeightSelected2());
            Slider_PosXB.Minimum = -(VariablesGlobal.GetMatrixWidthSelected2());
            Slider_PosYB.Minimum = -(VariablesGlobal.GetMatrixHeightSelected2());
            // ELEMENTOS PARA EFECTOS MAP
            Slider_AnguloMapB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap;
            Slider_PosXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;
            Slider_PosYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;
            Slider_SizeXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX;
            Slider_SizeYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY;
            Slider_ScaleB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap;
            Select_FuncionB.SelectedIndex = Convert.ToInt16(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap);
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap)
            {
                Btn_CentrarB.BackgroundImage = Btn_Image_List_EfectMapB.Images[1];
                Flag_CentrarGiroB = true;
                Btn_CentrarB.Text = "C";
            }
            else
            {
                Btn_CentrarB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap = false;
                Btn_CentrarB.Text = "O";
                Flag_CentrarGiroB = false;
            }
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroAnguloMap)
            {
                Btn_GiroB.BackgroundImage = Btn_Image_List_EfectMapB.Images[1];
                Flag_GiroAnguloB = true;
                Btn_GiroB.Text = "G";
            }
            else
            {
                Btn_GiroB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
                Flag_GiroAnguloB = false;
                Btn_GiroB.Text = "P";
            }
        }

        private void Frm_EfectoB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.Visible = false;
            }
        }

        private void Slider_ScaleB_Scroll(object sender, EventArgs e)
        {
            if (Slider_ScaleB.Value == Slider_ScaleB.Minimum)
            {
                ResetMapB();
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = true;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap = Slider_ScaleB.Value;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleXY = ((float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_CantidadScaleEfectMap / (float)20);

                if (Select_FuncionB.SelectedIndex <= Convert.ToInt16(LAYERDATOS.Numerador.EfectRepeatType.Ninguno))
                {
                    Select_FuncionB.SelectedIndex = Convert.ToInt16(LAYERDATOS.Numerador.EfectRepeatType.Tile);
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap = (LAYERDATOS.Numerador.EfectRepeatType)Select_FuncionB.SelectedIndex;
                    object item = Select_FuncionB.SelectedItem;
                    Btn_VerEfectoB.Text = item.ToString();
                }
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap = true;
                RefreshAutoEfectosMapB();
                RefreshCentrarGiroB();
            }
        }

        public void moverslidSizeX2Map()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            float temp = VariablesGlobal.GetMatrixWidthSelected2() * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX = (int)Math.Ceiling(temp);
            Slider_SizeXB.Maximum = ((int)(Math.Ceiling((VariablesGlobal.GetMatrixWidthSelected2() * 2f))));
            Slider_SizeXB.Value = (int)Math.Ceiling(temp);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = 0;
            Slider_PosXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;
            float temp_ = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = -temp_;
            if (Flag_CentrarGiroB)
            {
                CentrarGiroB();
            }
        }

        public void moverslidSizeY2Map()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            float temp = VariablesGlobal.GetMatrixHeightSelected2() * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY = (int)Math.Ceiling(temp);
            Slider_SizeYB.Maximum = ((int)(Math.Ceiling((VariablesGlobal.GetMatrixHeightSelected2() * 2f))));
            Slider_SizeYB.Value = (int)Math.Ceiling(temp);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = 0;
            Slider_PosYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;
            float temp_ = (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY * (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = -temp_;
            if (Flag_CentrarGiroB)
            {
                CentrarGiroB();
            }
        }

        public void moverslidSizeX2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapX = Slider_SizeXB.Value;
            RefreshScaleXYB();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = 0;
            Slider_PosXB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;
            float desplazamiento = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = -(1 * desplazamiento);
            if (Flag_CentrarGiroB)
            {
                CentrarGiroB();
            }
        }

        public void moverslidSizeY2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY = Slider_SizeYB.Value;
            RefreshScaleXYB();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = 0;
            Slider_PosYB.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;
            float desplazamiento = (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_SizeScaleMapY * (float)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = -(1 * desplazamiento);
            if (Flag_CentrarGiroB)
            {
                CentrarGiroB();
            }
        }

        private void Slider_SizeXB_Scroll(object sender, EventArgs e)
        {
            moverslidSizeX2();
        }

        private void Slider_SizeYB_Scroll(object sender, EventArgs e)
        {
            moverslidSizeY2();
        }

        private void Slider_PosXB_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX = Slider_PosXB.Value;
            float scaleMapXtmp = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidthSelected2() / (float)VariablesGlobal.GetMatrixWidthSelected2() / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapX = 1f * (float)VariablesGlobal.GetMatrixWidthSelected2() / 2 * (1 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapX) + scaleMapXtmp;
        }

        private void Slider_PosYB_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY = Slider_PosYB.Value;
            float scaleMapYtmp = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeight2() / (float)VariablesGlobal.No_Pixeles_Y / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].PosMapY = 1f * (float)VariablesGlobal.GetMatrixHeight2() / 2 * (1 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ScaleMapY) + scaleMapYtmp;
        }

        private void Slider_AnguloMapB_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap = Slider_AnguloMapB.Value;
        }

        private void Btn_GiroB_Click(object sender, EventArgs e)
        {
            if (!Flag_GiroAnguloB)
            {
                Btn_GiroB.BackgroundImage = Btn_Image_List_EfectMapB.Images[1];
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroAnguloMap = true;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_ContarGiroAnguloMap = true;
                Flag_GiroAnguloB = true;
                Btn_GiroB.Text = "G";
            }
            else
            {
                Btn_GiroB.BackgroundImage = Btn_Image_List_EfectMapB.Images[0];
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroAnguloMap = false;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_ContarGiroAnguloMap = false;
                Btn_GiroB.Text = "P";
                Flag_GiroAnguloB = false;
            }
        }

        private void Btn_CeroAnguloB_Click(object sender, EventArgs e)
        {
            Slider_AnguloMapB.Value = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ContarAnguloMap = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloMap = Slider_AnguloMapB.Value;
        }

        private void Btn_CentrarB_Click(object sender, EventArgs e)
        {
            if (!Flag_CentrarGiroB)
            {
                Flag_CentrarGiroB = true;
                CentrarGiroB();
            }
            else
            {
                Flag_CentrarGiroB = false;
                DesCentrarGiroB();
            }
        }

        private void Btn_ResetMapEfectB_Click(object sender, EventArgs e)
        {
            ResetMapB();
        }

        private void Btn_SalirB_Click(object sender, EventArgs e)
        {
            FrmEfectoB.Visible = false;
        }

        private void Select_FuncionB_SelectedIndexChanged(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffectMap = (LAYERDATOS.Numerador.EfectRepeatType)Select_FuncionB.SelectedIndex;
            object item = Select_FuncionB.SelectedItem;
            Btn_VerEfectoB.Text = item.ToString();
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void Frm_EfectoB_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - this.Location.X, System.Windows.Forms.Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        private void Frm_EfectoB_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void Frm_EfectoB_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
                this.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - posicionVentana.X, System.Windows.Forms.Cursor.Position.Y - posicionVentana.Y);
            }
        }
    }
}
