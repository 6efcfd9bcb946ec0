/*
 * Builds a borderless, topmost window whose single docked panel holds the other controls, and
 * wires their mouse and click events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        /// <summary>
        /// Layout stays suspended while controls are configured and nested, then resumes once at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEfxAjedrez1_2));
			this.Panel_Edit_Efect = new System.Windows.Forms.Panel();
			this.Btn_Borrar = new System.Windows.Forms.Button();
			this.BrtnSalir = new System.Windows.Forms.Button();
			this.panelBtnsColortext = new System.Windows.Forms.Panel();
			this.BtnColorFondo = new System.Windows.Forms.Button();
			this.BtnColorTexto = new System.Windows.Forms.Button();
			this.lbldoblar = new System.Windows.Forms.Label();
			this.lblinvertir = new System.Windows.Forms.Label();
			this.btnefx = new System.Windows.Forms.Button();
			this.lbl_grados = new System.Windows.Forms.Label();
			this.Btn_vaiven = new System.Windows.Forms.Button();
			this.FaderColor = new ALDEREX.FaderMaster();
			this.panelrgbw = new System.Windows.Forms.Panel();
			this.whitergbw = new System.Windows.Forms.MaskedTextBox();
			this.bluergbw = new System.Windows.Forms.MaskedTextBox();
			this.greenrgbw = new System.Windows.Forms.MaskedTextBox();
			this.redrgbw = new System.Windows.Forms.MaskedTextBox();
			this.rb3DXY = new System.Windows.Forms.RadioButton();
			this.Fader_Speed = new ALDEREX.SliderSpeed();
			this.BtnTipoFade = new System.Windows.Forms.Button();
            this.CbTipoFade = new System.Windows.Forms.ComboBox();
			this.PaletaColor2Ajedrez = new ALDEREX.PaletaColores();
			this.LblPulso1 = new System.Windows.Forms.Label();
			this.rb3DY = new System.Windows.Forms.RadioButton();
			this.rb3DX = new System.Windows.Forms.RadioButton();
			this.rb3DNormal = new System.Windows.Forms.RadioButton();
			this.Lbl_Sentido = new System.Windows.Forms.Label();
			this.Btn_GifUpDwn = new System.Windows.Forms.Button();
			this.Btn_Figura = new System.Windows.Forms.Button();
			this.Btn_Direccion_8_1 = new ALDEREX.BotonCircular8();
			this.Cb_Figura = new System.Windows.Forms.ComboBox();
			this.Btn_TextAngulo = new System.Windows.Forms.Button();
			this.Select_Angulo = new System.Windows.Forms.ComboBox();
			this.Fader_Brillo1 = new ALDEREX.DeslizableBrillo();
			this.Btn_Direccion = new ALDEREX.BotonCirc();
			this.Btn_Fuente = new System.Windows.Forms.Button();
			this.Chk_Rnm_Color = new System.Windows.Forms.CheckBox();
			this.Chk_Captura_Pantalla = new System.Windows.Forms.CheckBox();
			this.Txt_Text = new System.Windows.Forms.TextBox();
			this.Btn_Load1 = new System.Windows.Forms.Button();
			this.Panel_Edit_Efect.SuspendLayout();
			this.panelBtnsColortext.SuspendLayout();
			this.panelrgbw.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel_Edit_Efect
			// 
			this.Panel_Edit_Efect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel_Edit_Efect.BackgroundImage")));
			this.Panel_Edit_Efect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Borrar);
			this.Panel_Edit_Efect.Controls.Add(this.BrtnSalir);
			this.Panel_Edit_Efect.Controls.Add(this.panelBtnsColortext);
			this.Panel_Edit_Efect.Controls.Add(this.lbldoblar);
			this.Panel_Edit_Efect.Controls.Add(this.lblinvertir);
			this.Panel_Edit_Efect.Controls.Add(this.btnefx);
			this.Panel_Edit_Efect.Controls.Add(this.lbl_grados);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_vaiven);
			this.Panel_Edit_Efect.Controls.Add(this.FaderColor);
			this.Panel_Edit_Efect.Controls.Add(this.panelrgbw);
			this.Panel_Edit_Efect.Controls.Add(this.rb3DXY);
			this.Panel_Edit_Efect.Controls.Add(this.Fader_Speed);
			this.Panel_Edit_Efect.Controls.Add(this.BtnTipoFade);
			this.Panel_Edit_Efect.Controls.Add(this.CbTipoFade);
			this.Panel_Edit_Efect.Controls.Add(this.PaletaColor2Ajedrez);
			this.Panel_Edit_Efect.Controls.Add(this.LblPulso1);
			this.Panel_Edit_Efect.Controls.Add(this.rb3DY);
			this.Panel_Edit_Efect.Controls.Add(this.rb3DX);
			this.Panel_Edit_Efect.Controls.Add(this.rb3DNormal);
			this.Panel_Edit_Efect.Controls.Add(this.Lbl_Sentido);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_GifUpDwn);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Figura);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Direccion_8_1);
			this.Panel_Edit_Efect.Controls.Add(this.Cb_Figura);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_TextAngulo);
			this.Panel_Edit_Efect.Controls.Add(this.Select_Angulo);
			this.Panel_Edit_Efect.Controls.Add(this.Fader_Brillo1);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Direccion);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Fuente);
			this.Panel_Edit_Efect.Controls.Add(this.Chk_Rnm_Color);
			this.Panel_Edit_Efect.Controls.Add(this.Chk_Captura_Pantalla);
			this.Panel_Edit_Efect.Controls.Add(this.Txt_Text);
			this.Panel_Edit_Efect.Controls.Add(this.Btn_Load1);
			this.Panel_Edit_Efect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Edit_Efect.Location = new System.Drawing.Point(0, 0);
			this.Panel_Edit_Efect.Margin = new System.Windows.Forms.Padding(4);
			this.Panel_Edit_Efect.Name = "Panel_Edit_Efect";
			this.Panel_Edit_Efect.Size = new System.Drawing.Size(921, 361);
			this.Panel_Edit_Efect.TabIndex = 26;
			this.Panel_Edit_Efect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Edit_Efect_MouseDown);
			this.Panel_Edit_Efect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_Edit_Efect_MouseMove);
			this.Panel_Edit_Efect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Edit_Efect_MouseUp);
			// 
			// Btn_Borrar
			// 
			this.Btn_Borrar.BackColor = System.Drawing.Color.Black;
			this.Btn_Borrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Borrar.BackgroundImage")));
			this.Btn_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_Borrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Borrar.ForeColor = System.Drawing.Color.LightYellow;
			this.Btn_Borrar.Location = new System.Drawing.Point(770, 309);
			this.Btn_Borrar.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_Borrar.Name = "Btn_Borrar";
			this.Btn_Borrar.Size = new System.Drawing.Size(92, 26);
			this.Btn_Borrar.TabIndex = 177;
			this.Btn_Borrar.Text = "Borrar";
			this.Btn_Borrar.UseVisualStyleBackColor = false;
			this.Btn_Borrar.Click += new System.EventHandler(this.Btn_Borrar_Click);
			// 
			// BrtnSalir
			// 
			this.BrtnSalir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.BrtnSalir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BrtnSalir.BackgroundImage")));
			this.BrtnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BrtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BrtnSalir.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.BrtnSalir.Location = new System.Drawing.Point(12, 311);
			this.BrtnSalir.Margin = new System.Windows.Forms.Padding(4);
			this.BrtnSalir.Name = "BrtnSalir";
			this.BrtnSalir.Size = new System.Drawing.Size(108, 37);
			this.BrtnSalir.TabIndex = 175;
			this.BrtnSalir.Text = "Salir";
			this.BrtnSalir.UseVisualStyleBackColor = false;
			this.BrtnSalir.Click += new System.EventHandler(this.BrtnSalir_Click);
			// 
			// panelBtnsColortext
			// 
			this.panelBtnsColortext.Controls.Add(this.BtnColorFondo);
			this.panelBtnsColortext.Controls.Add(this.BtnColorTexto);
			this.panelBtnsColortext.Location = new System.Drawing.Point(163, 238);
			this.panelBtnsColortext.Name = "panelBtnsColortext";
			this.panelBtnsColortext.Size = new System.Drawing.Size(146, 25);
			this.panelBtnsColortext.TabIndex = 174;
			// 
			// BtnColorFondo
			// 
			this.BtnColorFondo.BackColor = System.Drawing.Color.Black;
			this.BtnColorFondo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnColorFondo.BackgroundImage")));
			this.BtnColorFondo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnColorFondo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnColorFondo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnColorFondo.ForeColor = System.Drawing.Color.LightYellow;
			this.BtnColorFondo.Location = new System.Drawing.Point(2, 2);
			this.BtnColorFondo.Margin = new System.Windows.Forms.Padding(4);
			this.BtnColorFondo.Name = "BtnColorFondo";
			this.BtnColorFondo.Size = new System.Drawing.Size(70, 20);
			this.BtnColorFondo.TabIndex = 172;
			this.BtnColorFondo.Text = "C.Fondo";
			this.BtnColorFondo.UseVisualStyleBackColor = false;
			// 
			// BtnColorTexto
			// 
			this.BtnColorTexto.BackColor = System.Drawing.Color.Black;
			this.BtnColorTexto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnColorTexto.BackgroundImage")));
			this.BtnColorTexto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnColorTexto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnColorTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnColorTexto.ForeColor = System.Drawing.Color.LightYellow;
			this.BtnColorTexto.Location = new System.Drawing.Point(73, 2);
			this.BtnColorTexto.Margin = new System.Windows.Forms.Padding(4);
			this.BtnColorTexto.Name = "BtnColorTexto";
			this.BtnColorTexto.Size = new System.Drawing.Size(70, 20);
			this.BtnColorTexto.TabIndex = 173;
			this.BtnColorTexto.Text = "C.Texto";
			this.BtnColorTexto.UseVisualStyleBackColor = false;
			// 
			// lbldoblar
			// 
			this.lbldoblar.AutoSize = true;
			this.lbldoblar.BackColor = System.Drawing.Color.Transparent;
			this.lbldoblar.ForeColor = System.Drawing.Color.White;
			this.lbldoblar.Location = new System.Drawing.Point(347, 330);
			this.lbldoblar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbldoblar.Name = "lbldoblar";
			this.lbldoblar.Size = new System.Drawing.Size(50, 17);
			this.lbldoblar.TabIndex = 171;
			this.lbldoblar.Text = "Doblar";
			// 
			// lblinvertir
			// 
			this.lblinvertir.AutoSize = true;
			this.lblinvertir.BackColor = System.Drawing.Color.Transparent;
			this.lblinvertir.ForeColor = System.Drawing.Color.White;
			this.lblinvertir.Location = new System.Drawing.Point(295, 314);
			this.lblinvertir.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblinvertir.Name = "lblinvertir";
			this.lblinvertir.Size = new System.Drawing.Size(51, 17);
			this.lblinvertir.TabIndex = 170;
			this.lblinvertir.Text = "Invertir";
			// 
			// btnefx
			// 
			this.btnefx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnefx.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnefx.Location = new System.Drawing.Point(163, 289);
			this.btnefx.Margin = new System.Windows.Forms.Padding(4);
			this.btnefx.Name = "btnefx";
			this.btnefx.Size = new System.Drawing.Size(23, 21);
			this.btnefx.TabIndex = 169;
			this.btnefx.UseVisualStyleBackColor = false;
			// 
			// lbl_grados
			// 
			this.lbl_grados.AutoSize = true;
			this.lbl_grados.BackColor = System.Drawing.Color.Transparent;
			this.lbl_grados.ForeColor = System.Drawing.Color.White;
			this.lbl_grados.Location = new System.Drawing.Point(376, 58);
			this.lbl_grados.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_grados.Name = "lbl_grados";
			this.lbl_grados.Size = new System.Drawing.Size(55, 17);
			this.lbl_grados.TabIndex = 168;
			this.lbl_grados.Text = "Grados";
			// 
			// Btn_vaiven
			// 
			this.Btn_vaiven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Btn_vaiven.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_vaiven.Location = new System.Drawing.Point(299, 78);
			this.Btn_vaiven.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_vaiven.Name = "Btn_vaiven";
			this.Btn_vaiven.Size = new System.Drawing.Size(23, 21);
			this.Btn_vaiven.TabIndex = 167;
			this.Btn_vaiven.UseVisualStyleBackColor = true;
			this.Btn_vaiven.Click += new System.EventHandler(this.Btn_vaiven_Click);
			// 
			// FaderColor
			// 
			this.FaderColor.Location = new System.Drawing.Point(269, 148);
			this.FaderColor.Margin = new System.Windows.Forms.Padding(5);
			this.FaderColor.Maximum = 255;
			this.FaderColor.Minimum = 0;
			this.FaderColor.Name = "FaderColor";
			this.FaderColor.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.FaderColor.Size = new System.Drawing.Size(49, 121);
			this.FaderColor.SizeHeightBtn = 16F;
			this.FaderColor.SizeWithBtn = 45F;
			this.FaderColor.TabIndex = 166;
			this.FaderColor.TextLabel = "Color";
			this.FaderColor.TextValor = "0";
			this.FaderColor.Visible = false;
			// 
			// panelrgbw
			// 
			this.panelrgbw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelrgbw.Controls.Add(this.whitergbw);
			this.panelrgbw.Controls.Add(this.bluergbw);
			this.panelrgbw.Controls.Add(this.greenrgbw);
			this.panelrgbw.Controls.Add(this.redrgbw);
			this.panelrgbw.Location = new System.Drawing.Point(36, 161);
			this.panelrgbw.Margin = new System.Windows.Forms.Padding(4);
			this.panelrgbw.Name = "panelrgbw";
			this.panelrgbw.Size = new System.Drawing.Size(231, 26);
			this.panelrgbw.TabIndex = 147;
			// 
			// whitergbw
			// 
			this.whitergbw.BackColor = System.Drawing.Color.White;
			this.whitergbw.ForeColor = System.Drawing.Color.Black;
			this.whitergbw.Location = new System.Drawing.Point(139, -1);
			this.whitergbw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.whitergbw.Mask = "999";
			this.whitergbw.Name = "whitergbw";
			this.whitergbw.PromptChar = ' ';
			this.whitergbw.ShortcutsEnabled = false;
			this.whitergbw.Size = new System.Drawing.Size(87, 22);
			this.whitergbw.TabIndex = 156;
			this.whitergbw.Text = "0 0";
			this.whitergbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.whitergbw.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.whitergbw.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.whitergbw_MouseDoubleClick);
			this.whitergbw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.whitergbw_MouseDown);
			// 
			// bluergbw
			// 
			this.bluergbw.BackColor = System.Drawing.Color.Blue;
			this.bluergbw.ForeColor = System.Drawing.Color.Black;
			this.bluergbw.Location = new System.Drawing.Point(93, 0);
			this.bluergbw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.bluergbw.Mask = "999";
			this.bluergbw.Name = "bluergbw";
			this.bluergbw.PromptChar = ' ';
			this.bluergbw.ShortcutsEnabled = false;
			this.bluergbw.Size = new System.Drawing.Size(45, 22);
			this.bluergbw.TabIndex = 155;
			this.bluergbw.Text = "255";
			this.bluergbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.bluergbw.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			// 
			// greenrgbw
			// 
			this.greenrgbw.BackColor = System.Drawing.Color.Lime;
			this.greenrgbw.ForeColor = System.Drawing.Color.Black;
			this.greenrgbw.Location = new System.Drawing.Point(47, 0);
			this.greenrgbw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.greenrgbw.Mask = "999";
			this.greenrgbw.Name = "greenrgbw";
			this.greenrgbw.PromptChar = ' ';
			this.greenrgbw.ShortcutsEnabled = false;
			this.greenrgbw.Size = new System.Drawing.Size(45, 22);
			this.greenrgbw.TabIndex = 154;
			this.greenrgbw.Text = "255";
			this.greenrgbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.greenrgbw.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			// 
			// redrgbw
			// 
			this.redrgbw.BackColor = System.Drawing.Color.Red;
			this.redrgbw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redrgbw.ForeColor = System.Drawing.Color.Black;
			this.redrgbw.Location = new System.Drawing.Point(0, -1);
			this.redrgbw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.redrgbw.Mask = "999";
			this.redrgbw.Name = "redrgbw";
			this.redrgbw.PromptChar = ' ';
			this.redrgbw.ShortcutsEnabled = false;
			this.redrgbw.Size = new System.Drawing.Size(45, 23);
			this.redrgbw.TabIndex = 153;
			this.redrgbw.Text = "255";
			this.redrgbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.redrgbw.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			// 
			// rb3DXY
			// 
			this.rb3DXY.AutoSize = true;
			this.rb3DXY.BackColor = System.Drawing.Color.Transparent;
			this.rb3DXY.ForeColor = System.Drawing.Color.White;
			this.rb3DXY.Location = new System.Drawing.Point(64, 202);
			this.rb3DXY.Margin = new System.Windows.Forms.Padding(4);
			this.rb3DXY.Name = "rb3DXY";
			this.rb3DXY.Size = new System.Drawing.Size(69, 21);
			this.rb3DXY.TabIndex = 163;
			this.rb3DXY.Text = "3D XY";
			this.rb3DXY.UseVisualStyleBackColor = false;
			// 
			// Fader_Speed
			// 
			this.Fader_Speed.BackColor = System.Drawing.Color.Transparent;
			this.Fader_Speed.Location = new System.Drawing.Point(595, 78);
			this.Fader_Speed.Margin = new System.Windows.Forms.Padding(5);
			this.Fader_Speed.Maximum = 10000;
			this.Fader_Speed.Minimum = 0;
			this.Fader_Speed.Name = "Fader_Speed";
			this.Fader_Speed.Size = new System.Drawing.Size(251, 34);
			this.Fader_Speed.SizeHeightBtn = 20F;
			this.Fader_Speed.SizeWithBtn = 40F;
			this.Fader_Speed.TabIndex = 162;
			this.Fader_Speed.TextLabel = "Veloz";
			this.Fader_Speed.TextValor = "0";
			this.Fader_Speed.Visible = false;
			// 
			// BtnTipoFade
			// 
			this.BtnTipoFade.BackColor = System.Drawing.Color.Black;
			this.BtnTipoFade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnTipoFade.BackgroundImage")));
			this.BtnTipoFade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BtnTipoFade.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.BtnTipoFade.FlatAppearance.BorderSize = 0;
			this.BtnTipoFade.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnTipoFade.ForeColor = System.Drawing.Color.White;
			this.BtnTipoFade.Location = new System.Drawing.Point(97, 98);
			this.BtnTipoFade.Margin = new System.Windows.Forms.Padding(4);
			this.BtnTipoFade.Name = "BtnTipoFade";
			this.BtnTipoFade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BtnTipoFade.Size = new System.Drawing.Size(88, 22);
			this.BtnTipoFade.TabIndex = 161;
			this.BtnTipoFade.Text = "MinMaxS";
			this.BtnTipoFade.UseVisualStyleBackColor = false;
			// 
			// CbTipoFade
			// 
			this.CbTipoFade.BackColor = System.Drawing.Color.Black;
			this.CbTipoFade.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CbTipoFade.ForeColor = System.Drawing.Color.Yellow;
			this.CbTipoFade.FormattingEnabled = true;
			this.CbTipoFade.Items.AddRange(new object[] {
            "MinMaxS",
            "MaxMinS",
            "MinMaxMinS",
            "MaxMinMaxS",
            "MaxMaxMinT",
            "Fade",
            "Mix"});
			this.CbTipoFade.Location = new System.Drawing.Point(101, 96);
			this.CbTipoFade.Margin = new System.Windows.Forms.Padding(4);
			this.CbTipoFade.Name = "CbTipoFade";
			this.CbTipoFade.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CbTipoFade.Size = new System.Drawing.Size(100, 24);
			this.CbTipoFade.TabIndex = 160;
			// 
			// PaletaColor2Ajedrez
			// 
			this.PaletaColor2Ajedrez.BackColor = System.Drawing.Color.Black;
			this.PaletaColor2Ajedrez.Blue = 0;
			this.PaletaColor2Ajedrez.ColorSet = System.Drawing.Color.Empty;
			this.PaletaColor2Ajedrez.Flag_Colors = false;
			this.PaletaColor2Ajedrez.FlagAgregarColor = false;
			this.PaletaColor2Ajedrez.FlagAplicaColor = false;
			this.PaletaColor2Ajedrez.Green = 0;
			this.PaletaColor2Ajedrez.Location = new System.Drawing.Point(609, 119);
			this.PaletaColor2Ajedrez.Margin = new System.Windows.Forms.Padding(5);
			this.PaletaColor2Ajedrez.Name = "PaletaColor2Ajedrez";
			this.PaletaColor2Ajedrez.PointMouseIni = new System.Drawing.Point(0, 0);
			this.PaletaColor2Ajedrez.Red = 0;
			this.PaletaColor2Ajedrez.Size = new System.Drawing.Size(230, 162);
			this.PaletaColor2Ajedrez.TabIndex = 146;
			this.PaletaColor2Ajedrez.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PaletaColor2Ajedrez_MouseDown);
			// 
			// LblPulso1
			// 
			this.LblPulso1.AutoSize = true;
			this.LblPulso1.BackColor = System.Drawing.Color.Transparent;
			this.LblPulso1.ForeColor = System.Drawing.Color.White;
			this.LblPulso1.Location = new System.Drawing.Point(467, 184);
			this.LblPulso1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblPulso1.Name = "LblPulso1";
			this.LblPulso1.Size = new System.Drawing.Size(43, 17);
			this.LblPulso1.TabIndex = 159;
			this.LblPulso1.Text = "Pulso";
			// 
			// rb3DY
			// 
			this.rb3DY.AutoSize = true;
			this.rb3DY.BackColor = System.Drawing.Color.Transparent;
			this.rb3DY.ForeColor = System.Drawing.Color.White;
			this.rb3DY.Location = new System.Drawing.Point(275, 7);
			this.rb3DY.Margin = new System.Windows.Forms.Padding(4);
			this.rb3DY.Name = "rb3DY";
			this.rb3DY.Size = new System.Drawing.Size(60, 21);
			this.rb3DY.TabIndex = 154;
			this.rb3DY.Text = "3D Y";
			this.rb3DY.UseVisualStyleBackColor = false;
			// 
			// rb3DX
			// 
			this.rb3DX.AutoSize = true;
			this.rb3DX.BackColor = System.Drawing.Color.Transparent;
			this.rb3DX.ForeColor = System.Drawing.Color.White;
			this.rb3DX.Location = new System.Drawing.Point(193, 31);
			this.rb3DX.Margin = new System.Windows.Forms.Padding(4);
			this.rb3DX.Name = "rb3DX";
			this.rb3DX.Size = new System.Drawing.Size(60, 21);
			this.rb3DX.TabIndex = 153;
			this.rb3DX.Text = "3D X";
			this.rb3DX.UseVisualStyleBackColor = false;
			// 
			// rb3DNormal
			// 
			this.rb3DNormal.AutoSize = true;
			this.rb3DNormal.BackColor = System.Drawing.Color.Transparent;
			this.rb3DNormal.ForeColor = System.Drawing.Color.White;
			this.rb3DNormal.Location = new System.Drawing.Point(193, 7);
			this.rb3DNormal.Margin = new System.Windows.Forms.Padding(4);
			this.rb3DNormal.Name = "rb3DNormal";
			this.rb3DNormal.Size = new System.Drawing.Size(74, 21);
			this.rb3DNormal.TabIndex = 152;
			this.rb3DNormal.Text = "Normal";
			this.rb3DNormal.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.rb3DNormal.UseVisualStyleBackColor = false;
			// 
			// Lbl_Sentido
			// 
			this.Lbl_Sentido.AutoSize = true;
			this.Lbl_Sentido.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_Sentido.ForeColor = System.Drawing.Color.White;
			this.Lbl_Sentido.Location = new System.Drawing.Point(112, 98);
			this.Lbl_Sentido.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_Sentido.Name = "Lbl_Sentido";
			this.Lbl_Sentido.Size = new System.Drawing.Size(56, 17);
			this.Lbl_Sentido.TabIndex = 151;
			this.Lbl_Sentido.Text = "Sentido";
			// 
			// Btn_GifUpDwn
			// 
			this.Btn_GifUpDwn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Btn_GifUpDwn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_GifUpDwn.Location = new System.Drawing.Point(97, 78);
			this.Btn_GifUpDwn.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_GifUpDwn.Name = "Btn_GifUpDwn";
			this.Btn_GifUpDwn.Size = new System.Drawing.Size(23, 21);
			this.Btn_GifUpDwn.TabIndex = 150;
			this.Btn_GifUpDwn.UseVisualStyleBackColor = false;
			this.Btn_GifUpDwn.Click += new System.EventHandler(this.Btn_GifUpDwn_Click);
			// 
			// Btn_Figura
			// 
			this.Btn_Figura.BackColor = System.Drawing.Color.Black;
			this.Btn_Figura.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Figura.BackgroundImage")));
			this.Btn_Figura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Figura.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.Btn_Figura.FlatAppearance.BorderSize = 0;
			this.Btn_Figura.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_Figura.ForeColor = System.Drawing.Color.White;
			this.Btn_Figura.Location = new System.Drawing.Point(19, 58);
			this.Btn_Figura.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_Figura.Name = "Btn_Figura";
			this.Btn_Figura.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Btn_Figura.Size = new System.Drawing.Size(113, 27);
			this.Btn_Figura.TabIndex = 131;
			this.Btn_Figura.Text = "Rectangulo";
			this.Btn_Figura.UseVisualStyleBackColor = false;
			// 
			// Btn_Direccion_8_1
			// 
			this.Btn_Direccion_8_1.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Direccion_8_1.Location = new System.Drawing.Point(328, 150);
			this.Btn_Direccion_8_1.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_Direccion_8_1.Name = "Btn_Direccion_8_1";
			this.Btn_Direccion_8_1.Size = new System.Drawing.Size(103, 102);
			this.Btn_Direccion_8_1.TabIndex = 121;
			this.Btn_Direccion_8_1.Click += new System.EventHandler(this.Btn_Direccion_8_1_Click);
			// 
			// Cb_Figura
			// 
			this.Cb_Figura.BackColor = System.Drawing.Color.Black;
			this.Cb_Figura.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cb_Figura.ForeColor = System.Drawing.Color.Yellow;
			this.Cb_Figura.FormattingEnabled = true;
			this.Cb_Figura.Items.AddRange(new object[] {
            "Rectangulo",
            "FillRectangulo",
            "Circulo",
            "FillCirculo",
            "Linea",
            "Cruz",
            "Estrella",
            "FillEstrella",
            "Corazon",
            "FillCorazon",
            "Diamante",
            "FillDiamante",
            "Texto"});
			this.Cb_Figura.Location = new System.Drawing.Point(20, 59);
			this.Cb_Figura.Margin = new System.Windows.Forms.Padding(4);
			this.Cb_Figura.Name = "Cb_Figura";
			this.Cb_Figura.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Cb_Figura.Size = new System.Drawing.Size(137, 24);
			this.Cb_Figura.TabIndex = 93;
			this.Cb_Figura.SelectedIndexChanged += new System.EventHandler(this.Cb_Figura_SelectedIndexChanged);
			// 
			// Btn_TextAngulo
			// 
			this.Btn_TextAngulo.BackColor = System.Drawing.Color.Black;
			this.Btn_TextAngulo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_TextAngulo.BackgroundImage")));
			this.Btn_TextAngulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_TextAngulo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.Btn_TextAngulo.FlatAppearance.BorderSize = 0;
			this.Btn_TextAngulo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_TextAngulo.ForeColor = System.Drawing.Color.White;
			this.Btn_TextAngulo.Location = new System.Drawing.Point(184, 106);
			this.Btn_TextAngulo.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_TextAngulo.Name = "Btn_TextAngulo";
			this.Btn_TextAngulo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Btn_TextAngulo.Size = new System.Drawing.Size(113, 26);
			this.Btn_TextAngulo.TabIndex = 123;
			this.Btn_TextAngulo.Text = "0";
			this.Btn_TextAngulo.UseVisualStyleBackColor = false;
			// 
			// Select_Angulo
			// 
			this.Select_Angulo.BackColor = System.Drawing.Color.Black;
			this.Select_Angulo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Select_Angulo.ForeColor = System.Drawing.Color.Yellow;
			this.Select_Angulo.FormattingEnabled = true;
			this.Select_Angulo.Items.AddRange(new object[] {
            "Normal0",
            "EspejoV0",
            "EspejoH0",
            "EspejoHV0",
            "Normal90",
            "EspejoV90",
            "EspejoH90",
            "EspejoHV90",
            "Normal180",
            "EspejoV180",
            "EspejoH180",
            "EspejoHV180",
            "Normal270",
            "EspejoV270",
            "EspejoH270",
            "EspejoHV270"});
			this.Select_Angulo.Location = new System.Drawing.Point(184, 106);
			this.Select_Angulo.Margin = new System.Windows.Forms.Padding(4);
			this.Select_Angulo.Name = "Select_Angulo";
			this.Select_Angulo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Select_Angulo.Size = new System.Drawing.Size(137, 24);
			this.Select_Angulo.TabIndex = 122;
			// 
			// Fader_Brillo1
			// 
			this.Fader_Brillo1.BackColor = System.Drawing.Color.Transparent;
			this.Fader_Brillo1.Location = new System.Drawing.Point(595, 44);
			this.Fader_Brillo1.Margin = new System.Windows.Forms.Padding(5);
			this.Fader_Brillo1.Maximum = 255;
			this.Fader_Brillo1.Minimum = 0;
			this.Fader_Brillo1.Name = "Fader_Brillo1";
			this.Fader_Brillo1.Size = new System.Drawing.Size(244, 31);
			this.Fader_Brillo1.SizeHeightBtn = 20F;
			this.Fader_Brillo1.SizeWithBtn = 40F;
			this.Fader_Brillo1.TabIndex = 119;
			this.Fader_Brillo1.TextLabel = "Brillo";
			this.Fader_Brillo1.TextValor = "255";
			this.Fader_Brillo1.Visible = false;
			// 
			// Btn_Direccion
			// 
			this.Btn_Direccion.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Direccion.Location = new System.Drawing.Point(351, 74);
			this.Btn_Direccion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Btn_Direccion.Name = "Btn_Direccion";
			this.Btn_Direccion.Size = new System.Drawing.Size(109, 110);
			this.Btn_Direccion.TabIndex = 101;
			this.Btn_Direccion.Click += new System.EventHandler(this.Btn_Direccion_Click);
			// 
			// Btn_Fuente
			// 
			this.Btn_Fuente.BackColor = System.Drawing.Color.Black;
			this.Btn_Fuente.ForeColor = System.Drawing.Color.Yellow;
			this.Btn_Fuente.Location = new System.Drawing.Point(232, 7);
			this.Btn_Fuente.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_Fuente.Name = "Btn_Fuente";
			this.Btn_Fuente.Size = new System.Drawing.Size(32, 32);
			this.Btn_Fuente.TabIndex = 111;
			this.Btn_Fuente.Text = "F";
			this.Btn_Fuente.UseVisualStyleBackColor = false;
			// 
			// Chk_Rnm_Color
			// 
			this.Chk_Rnm_Color.AutoSize = true;
			this.Chk_Rnm_Color.BackColor = System.Drawing.Color.Transparent;
			this.Chk_Rnm_Color.ForeColor = System.Drawing.SystemColors.Window;
			this.Chk_Rnm_Color.Location = new System.Drawing.Point(116, 148);
			this.Chk_Rnm_Color.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Chk_Rnm_Color.Name = "Chk_Rnm_Color";
			this.Chk_Rnm_Color.Size = new System.Drawing.Size(120, 21);
			this.Chk_Rnm_Color.TabIndex = 99;
			this.Chk_Rnm_Color.Text = "Random Color";
			this.Chk_Rnm_Color.UseVisualStyleBackColor = false;
			// 
			// Chk_Captura_Pantalla
			// 
			this.Chk_Captura_Pantalla.AutoSize = true;
			this.Chk_Captura_Pantalla.BackColor = System.Drawing.Color.Transparent;
			this.Chk_Captura_Pantalla.ForeColor = System.Drawing.SystemColors.Window;
			this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(163, 217);
			this.Chk_Captura_Pantalla.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Chk_Captura_Pantalla.Name = "Chk_Captura_Pantalla";
			this.Chk_Captura_Pantalla.Size = new System.Drawing.Size(155, 21);
			this.Chk_Captura_Pantalla.TabIndex = 87;
			this.Chk_Captura_Pantalla.Text = "Captura de Pantalla";
			this.Chk_Captura_Pantalla.UseVisualStyleBackColor = false;
			// 
			// Txt_Text
			// 
			this.Txt_Text.BackColor = System.Drawing.SystemColors.MenuText;
			this.Txt_Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Txt_Text.ForeColor = System.Drawing.Color.Yellow;
			this.Txt_Text.Location = new System.Drawing.Point(36, 134);
			this.Txt_Text.Margin = new System.Windows.Forms.Padding(1, 4, 4, 4);
			this.Txt_Text.Multiline = true;
			this.Txt_Text.Name = "Txt_Text";
			this.Txt_Text.Size = new System.Drawing.Size(239, 23);
			this.Txt_Text.TabIndex = 86;
			this.Txt_Text.Text = "Rclighting";
			// 
			// Btn_Load1
			// 
			this.Btn_Load1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Load1.BackgroundImage")));
			this.Btn_Load1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Load1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_Load1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Load1.ForeColor = System.Drawing.Color.LightYellow;
			this.Btn_Load1.Location = new System.Drawing.Point(19, 255);
			this.Btn_Load1.Margin = new System.Windows.Forms.Padding(4);
			this.Btn_Load1.Name = "Btn_Load1";
			this.Btn_Load1.Size = new System.Drawing.Size(96, 26);
			this.Btn_Load1.TabIndex = 16;
			this.Btn_Load1.Text = "Cargar";
			this.Btn_Load1.UseVisualStyleBackColor = true;
			// 
			// FrmEfxAjedrez1_2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::ALDEREX.Properties.Resources.negro1;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(921, 361);
			this.Controls.Add(this.Panel_Edit_Efect);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmEfxAjedrez1_2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FrmEfxAjedrez";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmEfxAjedrez1_2_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmEfxAjedrez_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmEfxAjedrez_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmEfxAjedrez_MouseUp);
			this.Panel_Edit_Efect.ResumeLayout(false);
			this.Panel_Edit_Efect.PerformLayout();
			this.panelBtnsColortext.ResumeLayout(false);
			this.panelrgbw.ResumeLayout(false);
			this.panelrgbw.PerformLayout();
			this.ResumeLayout(false);

        }

    }

}
