/*
 * Builds the main ALDEREX window as an MDI container with two mirrored sides of controls: side 1
 * on the left, side 2 starting at x 880 or 970, and a shared fader, master panel and menu between
 * them. The constructor runs InitializeComponent, which creates every control, places it, wires
 * its events and resumes layout, and only then fills the button image list. Most entries under the
 * Efectos menu call the same click handlers as the on-form buttons, so a menu entry and its button
 * run the same code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Static initializer: the first use of Main_Form builds this instance through the
        /// constructor below, and any other new Main_Form() gives a separate window with its own
        /// controls.
        /// </summary>
        public static Main_Form frmMain = new Main_Form();

        /// <summary>
        /// Container passed to the six timers and the button image list when they are created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Every entry in this menu except Imagen and Captura reuses a button's click handler, for
        /// example efecto1 calls Btn_Efecto_Click and matriz calls Btn_Matrix_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem efectosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem efecto1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem efecto2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapa1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapa2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajedrez1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajedrez2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajedrez1_2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajedrez2_2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audio1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audio2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roboticaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matrizToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tecladoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem midiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dispositivosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuracionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurarInterfaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interfaseManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pruebaInterfaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem configurarAppToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurarSalidaMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conectarHostToolStripMenuItem;
        /// <summary>
        /// Set as the menu strip's MdiWindowListItem, so WinForms lists the open child windows of
        /// this MDI container under it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        /// <summary>
        /// Tmr_Play, Tmr_Play2, Tmr_BaseDatos and TmrStart tick every 1000 ms; Tmr_strobe and
        /// Tmr_Btnes are set to 100 ms but get no Tick handler here.
        /// </summary>
        public System.Windows.Forms.Timer Tmr_Play;
        public System.Windows.Forms.Timer Tmr_Play2;
        public System.Windows.Forms.Timer Tmr_strobe;
        public System.Windows.Forms.Timer Tmr_BaseDatos;
        public System.Windows.Forms.Timer Tmr_Btnes;
        public System.Windows.Forms.Timer TmrStart;
        public System.Windows.Forms.OpenFileDialog openFileDlg;
        public System.Windows.Forms.FontDialog Font_Text;
        public static VUmeterL VUmeterL;
        public VUmeterL VUmeterR;
        public System.Windows.Forms.Panel Grupo_Memorias1;
        public System.Windows.Forms.Panel Grupo_Memorias2;
        public System.Windows.Forms.GroupBox Grp_Efect1;
        /// <summary>
        /// Filled from Enum.GetNames of MixEfectType, which lists names in order of their values,
        /// so SelectedIndex equals the enum value only while the values run 0, 1, 2 without gaps;
        /// the effect, ajedrez and mosaico combos are built the same way from their enums.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmd_BlendEfect;
        /// <summary>
        /// Same location and size as Cmd_BlendEfect (10,14, 120 by 24); the combo is added to
        /// Grp_Efect1 first, so it sits in front of this button.
        /// </summary>
        public System.Windows.Forms.Button Btn_Blend;
        public System.Windows.Forms.Label Lbl_mezcla;
        public System.Windows.Forms.Button Btn_Efecto;
        public System.Windows.Forms.Button Btn_Sinc;
        public System.Windows.Forms.Button Btn_OpenMap;
        public System.Windows.Forms.GroupBox Grp_Efect2;
        public System.Windows.Forms.ComboBox Cmd_BlendEfectB;
        public System.Windows.Forms.Button Btn_BlendB;
        public System.Windows.Forms.Label Lbl_mezclaB;
        public System.Windows.Forms.Button Btn_EfectoB;
        public System.Windows.Forms.Button Btn_Sinc2;
        public System.Windows.Forms.Button Btn_OpenMap2;
        public System.Windows.Forms.Panel panelrgbw;
        /// <summary>
        /// BackColor and ForeColor are each assigned twice and the later values win, so each
        /// channel box shows its own color (red, lime, blue, white) with black text.
        /// </summary>
        public System.Windows.Forms.MaskedTextBox redrgbw;
        public System.Windows.Forms.MaskedTextBox greenrgbw;
        public System.Windows.Forms.MaskedTextBox bluergbw;
        public System.Windows.Forms.MaskedTextBox whitergbw;
        public System.Windows.Forms.Button Btn_New_Layer;
        public System.Windows.Forms.Button Btn_Duplicar;
        public System.Windows.Forms.Button Btn_Borra_Layer;
        public System.Windows.Forms.Panel panelrgbw2;
        public System.Windows.Forms.MaskedTextBox redrgbw2;
        public System.Windows.Forms.MaskedTextBox greenrgbw2;
        public System.Windows.Forms.MaskedTextBox bluergbw2;
        public System.Windows.Forms.MaskedTextBox whitergbw2;
        public System.Windows.Forms.Panel Grupo_Btn_Layer2;
        public System.Windows.Forms.Button Btn_New_Layer2;
        public System.Windows.Forms.Button Btn_DuplicarB;
        public System.Windows.Forms.Button Btn_Borra_Layer2;
        public System.Windows.Forms.Button BtnColorFondo2;
        public System.Windows.Forms.Button BtnColorTexto2;
        public System.Windows.Forms.PictureBox Picture_Text;
        public System.Windows.Forms.Panel Panel_Fader;
        /// <summary>
        /// Range 0 to 255, read through Fader_Balance_Scroll.
        /// </summary>
        public ALDEREX.Fader_Balance Fader_Balance;
        public System.Windows.Forms.Button Btn_Left_Display;
        public System.Windows.Forms.Button Btn_Right_Display;
        public System.Windows.Forms.Button BtnActivar;
        public System.Windows.Forms.Button Btn_Robotica;
        public System.Windows.Forms.Button Btn_Matrix;
        public System.Windows.Forms.Button Btn_AcivarCel;
        public System.Windows.Forms.Panel Panel_Master;
        public System.Windows.Forms.Button Btn_Cue;
        public System.Windows.Forms.Button Btn_Apagar;
        public System.Windows.Forms.Button Btn_Play;
        public System.Windows.Forms.Button btnRejilla;
        public System.Windows.Forms.Label lbl_Rejilla;
        public System.Windows.Forms.Button Btn_Strobe;
        public ALDEREX.VUmeter viewMasterPixel;
        /// <summary>
        /// Master_Fader runs 0 to 255 while Master_Fader_Mic runs 0 to 100, so the two master
        /// faders report on different scales.
        /// </summary>
        public ALDEREX.FaderMaster Master_Fader;
        public ALDEREX.FaderMaster Master_Fader_Mic;
        public ALDEREX.VUmeter viewMasterAudio;
        public System.Windows.Forms.Button Btn_Blackout;
        public System.Windows.Forms.Button Btn_Mute;
        /// <summary>
        /// Starts hidden (Visible is false), so code has to show it before it can be used.
        /// </summary>
        public ALDEREX.PaletaColores Paleta1;

        public Main_Form()
        {
            // Btn_Image_List is created inside InitializeComponent, so the loop below needs this
            // call to have run first or it hits a null list.
            InitializeComponent();
            // Sin archivo de recursos: la lista de imagenes de los botones se llena con imagenes
            // lisas (1, 11 y 12 son los estados activos que usa el codigo).
            for (int i = 0; i < 13; i++)
            {
                // 16 by 16 matches the list's ImageSize, so no image is rescaled when added.
                Bitmap bmp = new Bitmap(16, 16);
                // Only the Graphics is disposed here; the bitmap itself is handed to the list and
                // stays alive.
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Example: i = 11 gives DarkOrange and i = 10 gives RGB 40,40,40, across 13
                    // images with indexes 0 to 12.
                    g.Clear((i == 1 || i == 11 || i == 12) ? Color.DarkOrange : Color.FromArgb(40, 40, 40));
                }
                // Images are added in loop order, so each one's list index equals i.
                this.Btn_Image_List.Images.Add(bmp);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control and suspends layout on the form and each container, then sets each
        /// control's look, position, size and events, adds it to its parent, and resumes layout at
        /// the end. Controls placed at x 1000 or at 500,500 lie outside their 638 by 280 edit panel
        /// and stay out of view until code moves them. On each edit panel, btnEff1 or btnEff2 is
        /// added before the effect combo at the same point, so the button covers the combo.
        /// KeyPreview lets the form's key handlers see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.efectosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.efecto1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.efecto2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapa1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapa2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajedrez1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajedrez2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajedrez1_2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajedrez2_2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audio1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audio2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roboticaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matrizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tecladoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.midiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispositivosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuracionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurarInterfaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaseManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pruebaInterfaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.configurarAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurarSalidaMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conectarHostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Tmr_Play = new System.Windows.Forms.Timer(this.components);
            this.Tmr_Play2 = new System.Windows.Forms.Timer(this.components);
            this.Tmr_strobe = new System.Windows.Forms.Timer(this.components);
            this.Tmr_BaseDatos = new System.Windows.Forms.Timer(this.components);
            this.Tmr_Btnes = new System.Windows.Forms.Timer(this.components);
            this.TmrStart = new System.Windows.Forms.Timer(this.components);
            this.Btn_Image_List = new System.Windows.Forms.ImageList(this.components);
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.Font_Text = new System.Windows.Forms.FontDialog();
            this.Grupo_Memorias1 = new System.Windows.Forms.Panel();
            this.Grupo_Memorias2 = new System.Windows.Forms.Panel();
            this.Grp_Efect1 = new System.Windows.Forms.GroupBox();
            this.Cmd_BlendEfect = new System.Windows.Forms.ComboBox();
            this.Btn_Blend = new System.Windows.Forms.Button();
            this.Lbl_mezcla = new System.Windows.Forms.Label();
            this.sliderGiro1 = new ALDEREX.SliderSpeed();
            this.Btn_Efecto = new System.Windows.Forms.Button();
            this.Btn_Sinc = new System.Windows.Forms.Button();
            this.Btn_OpenMap = new System.Windows.Forms.Button();
            this.Grp_Efect2 = new System.Windows.Forms.GroupBox();
            this.Cmd_BlendEfectB = new System.Windows.Forms.ComboBox();
            this.Btn_BlendB = new System.Windows.Forms.Button();
            this.Lbl_mezclaB = new System.Windows.Forms.Label();
            this.sliderGiro2 = new ALDEREX.SliderSpeed();
            this.Btn_EfectoB = new System.Windows.Forms.Button();
            this.Btn_Sinc2 = new System.Windows.Forms.Button();
            this.Btn_OpenMap2 = new System.Windows.Forms.Button();
            this.Control_Efectos = new System.Windows.Forms.TabControl();
            this.Panel_Edit_Efect = new System.Windows.Forms.Panel();
            this.comboEffect1 = new System.Windows.Forms.ComboBox();
            this.btnEff1 = new System.Windows.Forms.Button();
            this.Btn_ActiveAudio = new System.Windows.Forms.Button();
            this.Btn_OpenAudio = new System.Windows.Forms.Button();
            this.Fader_Brillo1 = new ALDEREX.DeslizableBrillo();
            this.Fader_Speed = new ALDEREX.SliderSpeed();
            this.PaletaColor1 = new ALDEREX.PaletaColores();
            this.panelrgbw = new System.Windows.Forms.Panel();
            this.redrgbw = new System.Windows.Forms.MaskedTextBox();
            this.greenrgbw = new System.Windows.Forms.MaskedTextBox();
            this.bluergbw = new System.Windows.Forms.MaskedTextBox();
            this.whitergbw = new System.Windows.Forms.MaskedTextBox();
            this.Grupo_Btn_Layer = new System.Windows.Forms.Panel();
            this.Btn_New_Layer = new System.Windows.Forms.Button();
            this.Btn_Duplicar = new System.Windows.Forms.Button();
            this.Btn_Borra_Layer = new System.Windows.Forms.Button();
            this.Btn_Load1 = new System.Windows.Forms.Button();
            this.Txt_Text = new System.Windows.Forms.TextBox();
            this.Chk_Captura_Pantalla = new System.Windows.Forms.CheckBox();
            this.Chk_Rnm_Color = new System.Windows.Forms.CheckBox();
            this.Btn_Borrar = new System.Windows.Forms.Button();
            this.Btn_Fuente = new System.Windows.Forms.Button();
            this.Btn_TextAngulo = new System.Windows.Forms.Button();
            this.Select_Angulo = new System.Windows.Forms.ComboBox();
            this.Btn_Direccion_8_1 = new ALDEREX.BotonCircular8();
            this.Btn_Direccion = new ALDEREX.BotonCirc();
            this.Btn_Figura = new System.Windows.Forms.Button();
            this.Cb_Figura = new System.Windows.Forms.ComboBox();
            this.Btn_GifUpDwn = new System.Windows.Forms.Button();
            this.Lbl_Sentido = new System.Windows.Forms.Label();
            this.rb3DNormal = new System.Windows.Forms.RadioButton();
            this.rb3DX = new System.Windows.Forms.RadioButton();
            this.rb3DY = new System.Windows.Forms.RadioButton();
            this.rb3DXY = new System.Windows.Forms.RadioButton();
            this.LblPulso1 = new System.Windows.Forms.Label();
            this.BtnTipoFade = new System.Windows.Forms.Button();
            this.CbTipoFade = new System.Windows.Forms.ComboBox();
            this.BtnMsico = new System.Windows.Forms.Button();
            this.Cb_EfectMosaico = new System.Windows.Forms.ComboBox();
            this.Btn_vaiven = new System.Windows.Forms.Button();
            this.lbl_grados = new System.Windows.Forms.Label();
            this.btnefx = new System.Windows.Forms.Button();
            this.lbldoblar = new System.Windows.Forms.Label();
            this.lblinvertir = new System.Windows.Forms.Label();
            this.panelBtnsColortext = new System.Windows.Forms.Panel();
            this.BtnColorFondo = new System.Windows.Forms.Button();
            this.BtnColorTexto = new System.Windows.Forms.Button();
            this.btnEff1aj1 = new System.Windows.Forms.Button();
            this.cb_ajedrez1 = new System.Windows.Forms.ComboBox();
            this.btnEff1aj2 = new System.Windows.Forms.Button();
            this.cb_ajedrez2 = new System.Windows.Forms.ComboBox();
            this.btnAbrirAj1_1 = new System.Windows.Forms.Button();
            this.btnAbrirAj2_1 = new System.Windows.Forms.Button();
            this.Control_Efectos2 = new System.Windows.Forms.TabControl();
            this.Panel_Edit_Efect2 = new System.Windows.Forms.Panel();
            this.comboEffect2 = new System.Windows.Forms.ComboBox();
            this.btnEff2 = new System.Windows.Forms.Button();
            this.Btn_ActiveAudioB = new System.Windows.Forms.Button();
            this.Btn_OpenAudioB = new System.Windows.Forms.Button();
            this.Fader_Brillo2 = new ALDEREX.DeslizableBrillo();
            this.Fader_Speed2 = new ALDEREX.SliderSpeed();
            this.PaletaColor2 = new ALDEREX.PaletaColoresB();
            this.panelrgbw2 = new System.Windows.Forms.Panel();
            this.redrgbw2 = new System.Windows.Forms.MaskedTextBox();
            this.greenrgbw2 = new System.Windows.Forms.MaskedTextBox();
            this.bluergbw2 = new System.Windows.Forms.MaskedTextBox();
            this.whitergbw2 = new System.Windows.Forms.MaskedTextBox();
            this.Grupo_Btn_Layer2 = new System.Windows.Forms.Panel();
            this.Btn_New_Layer2 = new System.Windows.Forms.Button();
            this.Btn_DuplicarB = new System.Windows.Forms.Button();
            this.Btn_Borra_Layer2 = new System.Windows.Forms.Button();
            this.Btn_Load2 = new System.Windows.Forms.Button();
            this.Txt_Text2 = new System.Windows.Forms.TextBox();
            this.Chk_Captura_Pantalla2 = new System.Windows.Forms.CheckBox();
            this.Chk_Rnm_Color2 = new System.Windows.Forms.CheckBox();
            this.Btn_Borrar2 = new System.Windows.Forms.Button();
            this.Btn_Fuente2 = new System.Windows.Forms.Button();
            this.Btn_TextAngulo2 = new System.Windows.Forms.Button();
            this.Select_Angulo2 = new System.Windows.Forms.ComboBox();
            this.Btn_Direccion_8_2 = new ALDEREX.BotonCircular8();
            this.Btn_Direccion2 = new ALDEREX.BotonCirc();
            this.Btn_Figura2 = new System.Windows.Forms.Button();
            this.Cb_Figura2 = new System.Windows.Forms.ComboBox();
            this.Btn_GifUpDwnB = new System.Windows.Forms.Button();
            this.Lbl_SentidoB = new System.Windows.Forms.Label();
            this.rb3DNormal2 = new System.Windows.Forms.RadioButton();
            this.rb3DX2 = new System.Windows.Forms.RadioButton();
            this.rb3DY2 = new System.Windows.Forms.RadioButton();
            this.rb3DXY2 = new System.Windows.Forms.RadioButton();
            this.LblPulso2 = new System.Windows.Forms.Label();
            this.BtnTipoFadeB = new System.Windows.Forms.Button();
            this.CbTipoFadeB = new System.Windows.Forms.ComboBox();
            this.BtnMsico2 = new System.Windows.Forms.Button();
            this.Cb_EfectMosaico2 = new System.Windows.Forms.ComboBox();
            this.Btn_vaiven2 = new System.Windows.Forms.Button();
            this.lbl_grados2 = new System.Windows.Forms.Label();
            this.btnefx2 = new System.Windows.Forms.Button();
            this.lbldoblar2 = new System.Windows.Forms.Label();
            this.lblinvertir2 = new System.Windows.Forms.Label();
            this.panelBtnsColortext2 = new System.Windows.Forms.Panel();
            this.BtnColorFondo2 = new System.Windows.Forms.Button();
            this.BtnColorTexto2 = new System.Windows.Forms.Button();
            this.btnEff1aj1_2 = new System.Windows.Forms.Button();
            this.cb_ajedrez1_2 = new System.Windows.Forms.ComboBox();
            this.btnEff1aj2_2 = new System.Windows.Forms.Button();
            this.cb_ajedrez2_2 = new System.Windows.Forms.ComboBox();
            this.btnAbrirAj1_1_2 = new System.Windows.Forms.Button();
            this.btnAbrirAj2_1_2 = new System.Windows.Forms.Button();
            this.Picture_Text = new System.Windows.Forms.PictureBox();
            this.Panel_Fader = new System.Windows.Forms.Panel();
            this.Fader_Balance = new ALDEREX.Fader_Balance();
            this.Btn_Left_Display = new System.Windows.Forms.Button();
            this.Btn_Right_Display = new System.Windows.Forms.Button();
            this.BtnActivar = new System.Windows.Forms.Button();
            this.Btn_Robotica = new System.Windows.Forms.Button();
            this.Btn_Matrix = new System.Windows.Forms.Button();
            this.Btn_AcivarCel = new System.Windows.Forms.Button();
            this.Panel_Master = new System.Windows.Forms.Panel();
            this.Btn_Cue = new System.Windows.Forms.Button();
            this.Btn_Apagar = new System.Windows.Forms.Button();
            this.Btn_Play = new System.Windows.Forms.Button();
            this.btnRejilla = new System.Windows.Forms.Button();
            this.lbl_Rejilla = new System.Windows.Forms.Label();
            this.Btn_Strobe = new System.Windows.Forms.Button();
            this.viewMasterPixel = new ALDEREX.VUmeter();
            this.Master_Fader = new ALDEREX.FaderMaster();
            this.Master_Fader_Mic = new ALDEREX.FaderMaster();
            this.viewMasterAudio = new ALDEREX.VUmeter();
            this.Btn_Blackout = new System.Windows.Forms.Button();
            this.Btn_Mute = new System.Windows.Forms.Button();
            this.Paleta1 = new ALDEREX.PaletaColores();
            this.menuStrip.SuspendLayout();
            this.Grupo_Memorias1.SuspendLayout();
            this.Grupo_Memorias2.SuspendLayout();
            this.Grp_Efect1.SuspendLayout();
            this.Grp_Efect2.SuspendLayout();
            this.Control_Efectos.SuspendLayout();
            this.Panel_Edit_Efect.SuspendLayout();
            this.panelrgbw.SuspendLayout();
            this.Grupo_Btn_Layer.SuspendLayout();
            this.panelBtnsColortext.SuspendLayout();
            this.Control_Efectos2.SuspendLayout();
            this.Panel_Edit_Efect2.SuspendLayout();
            this.panelrgbw2.SuspendLayout();
            this.Grupo_Btn_Layer2.SuspendLayout();
            this.panelBtnsColortext2.SuspendLayout();
            this.Panel_Fader.SuspendLayout();
            this.Panel_Master.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.efectosToolStripMenuItem,
            this.herramientasToolStripMenuItem,
            this.configuracionToolStripMenuItem,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1536, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Text = "&Archivo";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&Nuevo";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Abrir...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "&Guardar como...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "&Salir";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // efectosToolStripMenuItem
            // 
            this.efectosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.efecto1ToolStripMenuItem,
            this.efecto2ToolStripMenuItem,
            this.mapa1ToolStripMenuItem,
            this.mapa2ToolStripMenuItem,
            this.ajedrez1ToolStripMenuItem,
            this.ajedrez2ToolStripMenuItem,
            this.ajedrez1_2ToolStripMenuItem,
            this.ajedrez2_2ToolStripMenuItem,
            this.imagenToolStripMenuItem,
            this.capturaToolStripMenuItem,
            this.audio1ToolStripMenuItem,
            this.audio2ToolStripMenuItem,
            this.roboticaToolStripMenuItem,
            this.matrizToolStripMenuItem});
            this.efectosToolStripMenuItem.Name = "efectosToolStripMenuItem";
            this.efectosToolStripMenuItem.Text = "&Efectos";
            // 
            // efecto1ToolStripMenuItem
            // 
            this.efecto1ToolStripMenuItem.Name = "efecto1ToolStripMenuItem";
            this.efecto1ToolStripMenuItem.Text = "Mapa de efecto lado 1";
            this.efecto1ToolStripMenuItem.Click += new System.EventHandler(this.Btn_Efecto_Click);
            // 
            // efecto2ToolStripMenuItem
            // 
            this.efecto2ToolStripMenuItem.Name = "efecto2ToolStripMenuItem";
            this.efecto2ToolStripMenuItem.Text = "Mapa de efecto lado 2";
            this.efecto2ToolStripMenuItem.Click += new System.EventHandler(this.Btn_EfectoB_Click);
            // 
            // mapa1ToolStripMenuItem
            // 
            this.mapa1ToolStripMenuItem.Name = "mapa1ToolStripMenuItem";
            this.mapa1ToolStripMenuItem.Text = "Mapa lado 1";
            this.mapa1ToolStripMenuItem.Click += new System.EventHandler(this.Btn_OpenMap_Click);
            // 
            // mapa2ToolStripMenuItem
            // 
            this.mapa2ToolStripMenuItem.Name = "mapa2ToolStripMenuItem";
            this.mapa2ToolStripMenuItem.Text = "Mapa lado 2";
            this.mapa2ToolStripMenuItem.Click += new System.EventHandler(this.Btn_OpenMap2_Click);
            // 
            // ajedrez1ToolStripMenuItem
            // 
            this.ajedrez1ToolStripMenuItem.Name = "ajedrez1ToolStripMenuItem";
            this.ajedrez1ToolStripMenuItem.Text = "Ajedrez lado 1, efecto 1";
            this.ajedrez1ToolStripMenuItem.Click += new System.EventHandler(this.btnAbrirAj1_1_Click);
            // 
            // ajedrez2ToolStripMenuItem
            // 
            this.ajedrez2ToolStripMenuItem.Name = "ajedrez2ToolStripMenuItem";
            this.ajedrez2ToolStripMenuItem.Text = "Ajedrez lado 1, efecto 2";
            this.ajedrez2ToolStripMenuItem.Click += new System.EventHandler(this.btnAbrirAj2_1_Click);
            // 
            // ajedrez1_2ToolStripMenuItem
            // 
            this.ajedrez1_2ToolStripMenuItem.Name = "ajedrez1_2ToolStripMenuItem";
            this.ajedrez1_2ToolStripMenuItem.Text = "Ajedrez lado 2, efecto 1";
            this.ajedrez1_2ToolStripMenuItem.Click += new System.EventHandler(this.btnAbrirAj1_1_2_Click);
            // 
            // ajedrez2_2ToolStripMenuItem
            // 
            this.ajedrez2_2ToolStripMenuItem.Name = "ajedrez2_2ToolStripMenuItem";
            this.ajedrez2_2ToolStripMenuItem.Text = "Ajedrez lado 2, efecto 2";
            this.ajedrez2_2ToolStripMenuItem.Click += new System.EventHandler(this.btnAbrirAj2_1_2_Click);
            // 
            // imagenToolStripMenuItem
            // 
            this.imagenToolStripMenuItem.Name = "imagenToolStripMenuItem";
            this.imagenToolStripMenuItem.Text = "Imagen";
            this.imagenToolStripMenuItem.Click += new System.EventHandler(this.imagenToolStripMenuItem_Click);
            // 
            // capturaToolStripMenuItem
            // 
            this.capturaToolStripMenuItem.Name = "capturaToolStripMenuItem";
            this.capturaToolStripMenuItem.Text = "Captura";
            this.capturaToolStripMenuItem.Click += new System.EventHandler(this.capturaToolStripMenuItem_Click);
            // 
            // audio1ToolStripMenuItem
            // 
            this.audio1ToolStripMenuItem.Name = "audio1ToolStripMenuItem";
            this.audio1ToolStripMenuItem.Text = "Audio lado 1";
            this.audio1ToolStripMenuItem.Click += new System.EventHandler(this.Btn_OpenAudio_Click);
            // 
            // audio2ToolStripMenuItem
            // 
            this.audio2ToolStripMenuItem.Name = "audio2ToolStripMenuItem";
            this.audio2ToolStripMenuItem.Text = "Audio lado 2";
            this.audio2ToolStripMenuItem.Click += new System.EventHandler(this.Btn_OpenAudioB_Click);
            // 
            // roboticaToolStripMenuItem
            // 
            this.roboticaToolStripMenuItem.Name = "roboticaToolStripMenuItem";
            this.roboticaToolStripMenuItem.Text = "Robotica";
            this.roboticaToolStripMenuItem.Click += new System.EventHandler(this.Btn_Robotica_Click);
            // 
            // matrizToolStripMenuItem
            // 
            this.matrizToolStripMenuItem.Name = "matrizToolStripMenuItem";
            this.matrizToolStripMenuItem.Text = "Matriz";
            this.matrizToolStripMenuItem.Click += new System.EventHandler(this.Btn_Matrix_Click);
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tecladoToolStripMenuItem,
            this.midiToolStripMenuItem,
            this.dispositivosToolStripMenuItem});
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Text = "&Herramientas";
            // 
            // tecladoToolStripMenuItem
            // 
            this.tecladoToolStripMenuItem.Name = "tecladoToolStripMenuItem";
            this.tecladoToolStripMenuItem.Text = "Teclado";
            this.tecladoToolStripMenuItem.Click += new System.EventHandler(this.tecladoToolStripMenuItem_Click);
            // 
            // midiToolStripMenuItem
            // 
            this.midiToolStripMenuItem.Name = "midiToolStripMenuItem";
            this.midiToolStripMenuItem.Text = "MIDI";
            this.midiToolStripMenuItem.Click += new System.EventHandler(this.midiToolStripMenuItem_Click);
            // 
            // dispositivosToolStripMenuItem
            // 
            this.dispositivosToolStripMenuItem.Name = "dispositivosToolStripMenuItem";
            this.dispositivosToolStripMenuItem.Text = "Dispositivos";
            this.dispositivosToolStripMenuItem.Click += new System.EventHandler(this.dispositivosToolStripMenuItem_Click);
            // 
            // configuracionToolStripMenuItem
            // 
            this.configuracionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurarInterfaseToolStripMenuItem,
            this.interfaseManualToolStripMenuItem,
            this.pruebaInterfaseToolStripMenuItem,
            this.toolStripMenuItem2,
            this.configurarAppToolStripMenuItem,
            this.configurarSalidaMasterToolStripMenuItem,
            this.conectarHostToolStripMenuItem});
            this.configuracionToolStripMenuItem.Name = "configuracionToolStripMenuItem";
            this.configuracionToolStripMenuItem.Text = "&Configuracion";
            // 
            // configurarInterfaseToolStripMenuItem
            // 
            this.configurarInterfaseToolStripMenuItem.Name = "configurarInterfaseToolStripMenuItem";
            this.configurarInterfaseToolStripMenuItem.Text = "Configurar interfase";
            this.configurarInterfaseToolStripMenuItem.Click += new System.EventHandler(this.configurarInterfaseToolStripMenuItem_Click);
            // 
            // interfaseManualToolStripMenuItem
            // 
            this.interfaseManualToolStripMenuItem.Name = "interfaseManualToolStripMenuItem";
            this.interfaseManualToolStripMenuItem.Text = "Interfase manual";
            this.interfaseManualToolStripMenuItem.Click += new System.EventHandler(this.interfaseManualToolStripMenuItem_Click);
            // 
            // pruebaInterfaseToolStripMenuItem
            // 
            this.pruebaInterfaseToolStripMenuItem.Name = "pruebaInterfaseToolStripMenuItem";
            this.pruebaInterfaseToolStripMenuItem.Text = "Prueba de interfase";
            this.pruebaInterfaseToolStripMenuItem.Click += new System.EventHandler(this.pruebaInterfaseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Direccion IP";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // configurarAppToolStripMenuItem
            // 
            this.configurarAppToolStripMenuItem.Name = "configurarAppToolStripMenuItem";
            this.configurarAppToolStripMenuItem.Text = "Configurar App";
            this.configurarAppToolStripMenuItem.Click += new System.EventHandler(this.configurarAppToolStripMenuItem_Click);
            // 
            // configurarSalidaMasterToolStripMenuItem
            // 
            this.configurarSalidaMasterToolStripMenuItem.Name = "configurarSalidaMasterToolStripMenuItem";
            this.configurarSalidaMasterToolStripMenuItem.Text = "Salida master";
            this.configurarSalidaMasterToolStripMenuItem.Click += new System.EventHandler(this.configurarSalidaMasterToolStripMenuItem_Click);
            // 
            // conectarHostToolStripMenuItem
            // 
            this.conectarHostToolStripMenuItem.Name = "conectarHostToolStripMenuItem";
            this.conectarHostToolStripMenuItem.Text = "Conectar host";
            this.conectarHostToolStripMenuItem.Click += new System.EventHandler(this.conectarHostToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Text = "&Ventanas";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Text = "&Cascada";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Text = "Mosaico &vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Text = "Mosaico &horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Text = "C&errar todo";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Text = "&Organizar iconos";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Text = "Ay&uda";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&Acerca de...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Tmr_Play
            // 
            this.Tmr_Play.Interval = 1000;
            this.Tmr_Play.Tick += new System.EventHandler(this.Tmr_Play_Tick);
            // 
            // Tmr_Play2
            // 
            this.Tmr_Play2.Interval = 1000;
            this.Tmr_Play2.Tick += new System.EventHandler(this.Tmr_Play2_Tick);
            // 
            // Tmr_strobe
            // 
            this.Tmr_strobe.Interval = 100;
            // 
            // Tmr_BaseDatos
            // 
            this.Tmr_BaseDatos.Interval = 1000;
            this.Tmr_BaseDatos.Tick += new System.EventHandler(this.Tmr_BaseDatos_Tick);
            // 
            // Tmr_Btnes
            // 
            this.Tmr_Btnes.Interval = 100;
            // 
            // TmrStart
            // 
            this.TmrStart.Interval = 1000;
            this.TmrStart.Tick += new System.EventHandler(this.TmrStart_Tick);
            // 
            // Btn_Image_List
            // 
            this.Btn_Image_List.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.Btn_Image_List.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "";
            // 
            // Grupo_Memorias1
            // 
            this.Grupo_Memorias1.BackColor = System.Drawing.Color.Black;
            this.Grupo_Memorias1.Location = new System.Drawing.Point(10, 33);
            this.Grupo_Memorias1.Name = "Grupo_Memorias1";
            this.Grupo_Memorias1.Size = new System.Drawing.Size(540, 165);
            this.Grupo_Memorias1.TabIndex = 1;
            this.Grupo_Memorias1.MouseHover += new System.EventHandler(this.Grupo_Memorias1_MouseHover);
            // 
            // Grupo_Memorias2
            // 
            this.Grupo_Memorias2.BackColor = System.Drawing.Color.Black;
            this.Grupo_Memorias2.Location = new System.Drawing.Point(970, 33);
            this.Grupo_Memorias2.Name = "Grupo_Memorias2";
            this.Grupo_Memorias2.Size = new System.Drawing.Size(540, 165);
            this.Grupo_Memorias2.TabIndex = 2;
            // 
            // Grp_Efect1
            // 
            this.Grp_Efect1.Controls.Add(this.Cmd_BlendEfect);
            this.Grp_Efect1.Controls.Add(this.Btn_Blend);
            this.Grp_Efect1.Controls.Add(this.Lbl_mezcla);
            this.Grp_Efect1.Controls.Add(this.sliderGiro1);
            this.Grp_Efect1.Controls.Add(this.Btn_Efecto);
            this.Grp_Efect1.Controls.Add(this.Btn_Sinc);
            this.Grp_Efect1.Controls.Add(this.Btn_OpenMap);
            this.Grp_Efect1.BackColor = System.Drawing.Color.Black;
            this.Grp_Efect1.ForeColor = System.Drawing.Color.White;
            this.Grp_Efect1.Location = new System.Drawing.Point(10, 470);
            this.Grp_Efect1.Name = "Grp_Efect1";
            this.Grp_Efect1.Size = new System.Drawing.Size(540, 45);
            this.Grp_Efect1.TabIndex = 3;
            // 
            // Cmd_BlendEfect
            // 
            this.Cmd_BlendEfect.BackColor = System.Drawing.Color.Black;
            this.Cmd_BlendEfect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmd_BlendEfect.ForeColor = System.Drawing.Color.Yellow;
            this.Cmd_BlendEfect.FormattingEnabled = true;
            this.Cmd_BlendEfect.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.MixEfectType)));
            this.Cmd_BlendEfect.Location = new System.Drawing.Point(10, 14);
            this.Cmd_BlendEfect.Name = "Cmd_BlendEfect";
            this.Cmd_BlendEfect.Size = new System.Drawing.Size(120, 24);
            this.Cmd_BlendEfect.TabIndex = 4;
            this.Cmd_BlendEfect.SelectedIndexChanged += new System.EventHandler(this.Cmd_BlendEfect_SelectedIndexChanged);
            // 
            // Btn_Blend
            // 
            this.Btn_Blend.BackColor = System.Drawing.Color.Black;
            this.Btn_Blend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Blend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Blend.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Blend.Location = new System.Drawing.Point(10, 14);
            this.Btn_Blend.Name = "Btn_Blend";
            this.Btn_Blend.Size = new System.Drawing.Size(120, 24);
            this.Btn_Blend.TabIndex = 5;
            this.Btn_Blend.Text = "Normal";
            this.Btn_Blend.UseVisualStyleBackColor = false;
            // 
            // Lbl_mezcla
            // 
            this.Lbl_mezcla.AutoSize = true;
            this.Lbl_mezcla.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_mezcla.ForeColor = System.Drawing.Color.White;
            this.Lbl_mezcla.Location = new System.Drawing.Point(130, 20);
            this.Lbl_mezcla.Name = "Lbl_mezcla";
            this.Lbl_mezcla.Size = new System.Drawing.Size(50, 17);
            this.Lbl_mezcla.TabIndex = 6;
            this.Lbl_mezcla.Text = "Mezcla";
            // 
            // sliderGiro1
            // 
            this.sliderGiro1.Location = new System.Drawing.Point(190, 12);
            this.sliderGiro1.Name = "sliderGiro1";
            this.sliderGiro1.Size = new System.Drawing.Size(120, 24);
            this.sliderGiro1.TabIndex = 7;
            // 
            // Btn_Efecto
            // 
            this.Btn_Efecto.BackColor = System.Drawing.Color.Black;
            this.Btn_Efecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Efecto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Efecto.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Efecto.Location = new System.Drawing.Point(340, 12);
            this.Btn_Efecto.Name = "Btn_Efecto";
            this.Btn_Efecto.Size = new System.Drawing.Size(56, 24);
            this.Btn_Efecto.TabIndex = 8;
            this.Btn_Efecto.Text = "Efecto";
            this.Btn_Efecto.UseVisualStyleBackColor = false;
            this.Btn_Efecto.Click += new System.EventHandler(this.Btn_Efecto_Click);
            // 
            // Btn_Sinc
            // 
            this.Btn_Sinc.BackColor = System.Drawing.Color.Black;
            this.Btn_Sinc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Sinc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Sinc.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Sinc.Location = new System.Drawing.Point(406, 14);
            this.Btn_Sinc.Name = "Btn_Sinc";
            this.Btn_Sinc.Size = new System.Drawing.Size(56, 24);
            this.Btn_Sinc.TabIndex = 9;
            this.Btn_Sinc.Text = "Sinc";
            this.Btn_Sinc.UseVisualStyleBackColor = false;
            this.Btn_Sinc.Click += new System.EventHandler(this.Btn_Sinc_Click);
            // 
            // Btn_OpenMap
            // 
            this.Btn_OpenMap.BackColor = System.Drawing.Color.Black;
            this.Btn_OpenMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OpenMap.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_OpenMap.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_OpenMap.Location = new System.Drawing.Point(474, 12);
            this.Btn_OpenMap.Name = "Btn_OpenMap";
            this.Btn_OpenMap.Size = new System.Drawing.Size(56, 24);
            this.Btn_OpenMap.TabIndex = 10;
            this.Btn_OpenMap.Text = "Mapa";
            this.Btn_OpenMap.UseVisualStyleBackColor = false;
            this.Btn_OpenMap.Click += new System.EventHandler(this.Btn_OpenMap_Click);
            // 
            // Grp_Efect2
            // 
            this.Grp_Efect2.Controls.Add(this.Cmd_BlendEfectB);
            this.Grp_Efect2.Controls.Add(this.Btn_BlendB);
            this.Grp_Efect2.Controls.Add(this.Lbl_mezclaB);
            this.Grp_Efect2.Controls.Add(this.sliderGiro2);
            this.Grp_Efect2.Controls.Add(this.Btn_EfectoB);
            this.Grp_Efect2.Controls.Add(this.Btn_Sinc2);
            this.Grp_Efect2.Controls.Add(this.Btn_OpenMap2);
            this.Grp_Efect2.BackColor = System.Drawing.Color.Black;
            this.Grp_Efect2.ForeColor = System.Drawing.Color.White;
            this.Grp_Efect2.Location = new System.Drawing.Point(970, 470);
            this.Grp_Efect2.Name = "Grp_Efect2";
            this.Grp_Efect2.Size = new System.Drawing.Size(540, 45);
            this.Grp_Efect2.TabIndex = 11;
            // 
            // Cmd_BlendEfectB
            // 
            this.Cmd_BlendEfectB.BackColor = System.Drawing.Color.Black;
            this.Cmd_BlendEfectB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmd_BlendEfectB.ForeColor = System.Drawing.Color.Yellow;
            this.Cmd_BlendEfectB.FormattingEnabled = true;
            this.Cmd_BlendEfectB.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.MixEfectType)));
            this.Cmd_BlendEfectB.Location = new System.Drawing.Point(10, 14);
            this.Cmd_BlendEfectB.Name = "Cmd_BlendEfectB";
            this.Cmd_BlendEfectB.Size = new System.Drawing.Size(120, 24);
            this.Cmd_BlendEfectB.TabIndex = 12;
            this.Cmd_BlendEfectB.SelectedIndexChanged += new System.EventHandler(this.Cmd_BlendEfectB_SelectedIndexChanged);
            // 
            // Btn_BlendB
            // 
            this.Btn_BlendB.BackColor = System.Drawing.Color.Black;
            this.Btn_BlendB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_BlendB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_BlendB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_BlendB.Location = new System.Drawing.Point(10, 14);
            this.Btn_BlendB.Name = "Btn_BlendB";
            this.Btn_BlendB.Size = new System.Drawing.Size(120, 24);
            this.Btn_BlendB.TabIndex = 13;
            this.Btn_BlendB.Text = "Normal";
            this.Btn_BlendB.UseVisualStyleBackColor = false;
            // 
            // Lbl_mezclaB
            // 
            this.Lbl_mezclaB.AutoSize = true;
            this.Lbl_mezclaB.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_mezclaB.ForeColor = System.Drawing.Color.White;
            this.Lbl_mezclaB.Location = new System.Drawing.Point(130, 20);
            this.Lbl_mezclaB.Name = "Lbl_mezclaB";
            this.Lbl_mezclaB.Size = new System.Drawing.Size(50, 17);
            this.Lbl_mezclaB.TabIndex = 14;
            this.Lbl_mezclaB.Text = "Mezcla";
            // 
            // sliderGiro2
            // 
            this.sliderGiro2.Location = new System.Drawing.Point(190, 12);
            this.sliderGiro2.Name = "sliderGiro2";
            this.sliderGiro2.Size = new System.Drawing.Size(120, 24);
            this.sliderGiro2.TabIndex = 15;
            // 
            // Btn_EfectoB
            // 
            this.Btn_EfectoB.BackColor = System.Drawing.Color.Black;
            this.Btn_EfectoB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_EfectoB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_EfectoB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_EfectoB.Location = new System.Drawing.Point(340, 12);
            this.Btn_EfectoB.Name = "Btn_EfectoB";
            this.Btn_EfectoB.Size = new System.Drawing.Size(56, 24);
            this.Btn_EfectoB.TabIndex = 16;
            this.Btn_EfectoB.Text = "Efecto";
            this.Btn_EfectoB.UseVisualStyleBackColor = false;
            this.Btn_EfectoB.Click += new System.EventHandler(this.Btn_EfectoB_Click);
            // 
            // Btn_Sinc2
            // 
            this.Btn_Sinc2.BackColor = System.Drawing.Color.Black;
            this.Btn_Sinc2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Sinc2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Sinc2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Sinc2.Location = new System.Drawing.Point(406, 14);
            this.Btn_Sinc2.Name = "Btn_Sinc2";
            this.Btn_Sinc2.Size = new System.Drawing.Size(56, 24);
            this.Btn_Sinc2.TabIndex = 17;
            this.Btn_Sinc2.Text = "Sinc";
            this.Btn_Sinc2.UseVisualStyleBackColor = false;
            this.Btn_Sinc2.Click += new System.EventHandler(this.Btn_Sinc2_Click);
            // 
            // Btn_OpenMap2
            // 
            this.Btn_OpenMap2.BackColor = System.Drawing.Color.Black;
            this.Btn_OpenMap2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OpenMap2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_OpenMap2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_OpenMap2.Location = new System.Drawing.Point(474, 12);
            this.Btn_OpenMap2.Name = "Btn_OpenMap2";
            this.Btn_OpenMap2.Size = new System.Drawing.Size(56, 24);
            this.Btn_OpenMap2.TabIndex = 18;
            this.Btn_OpenMap2.Text = "Mapa";
            this.Btn_OpenMap2.UseVisualStyleBackColor = false;
            this.Btn_OpenMap2.Click += new System.EventHandler(this.Btn_OpenMap2_Click);
            // 
            // Control_Efectos
            // 
            this.Control_Efectos.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.Control_Efectos.Location = new System.Drawing.Point(10, 520);
            this.Control_Efectos.Name = "Control_Efectos";
            this.Control_Efectos.Size = new System.Drawing.Size(638, 300);
            this.Control_Efectos.TabIndex = 19;
            this.Control_Efectos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_Efectos_Elegir);
            this.Control_Efectos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_Efectos_Elegir);
            // 
            // Panel_Edit_Efect
            // 
            this.Panel_Edit_Efect.Controls.Add(this.btnEff1);
            this.Panel_Edit_Efect.Controls.Add(this.comboEffect1);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_ActiveAudio);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_OpenAudio);
            this.Panel_Edit_Efect.Controls.Add(this.Fader_Brillo1);
            this.Panel_Edit_Efect.Controls.Add(this.Fader_Speed);
            this.Panel_Edit_Efect.Controls.Add(this.PaletaColor1);
            this.Panel_Edit_Efect.Controls.Add(this.panelrgbw);
            this.Panel_Edit_Efect.Controls.Add(this.Grupo_Btn_Layer);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Load1);
            this.Panel_Edit_Efect.Controls.Add(this.Txt_Text);
            this.Panel_Edit_Efect.Controls.Add(this.Chk_Captura_Pantalla);
            this.Panel_Edit_Efect.Controls.Add(this.Chk_Rnm_Color);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Borrar);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Fuente);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_TextAngulo);
            this.Panel_Edit_Efect.Controls.Add(this.Select_Angulo);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Direccion_8_1);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Direccion);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_Figura);
            this.Panel_Edit_Efect.Controls.Add(this.Cb_Figura);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_GifUpDwn);
            this.Panel_Edit_Efect.Controls.Add(this.Lbl_Sentido);
            this.Panel_Edit_Efect.Controls.Add(this.rb3DNormal);
            this.Panel_Edit_Efect.Controls.Add(this.rb3DX);
            this.Panel_Edit_Efect.Controls.Add(this.rb3DY);
            this.Panel_Edit_Efect.Controls.Add(this.rb3DXY);
            this.Panel_Edit_Efect.Controls.Add(this.LblPulso1);
            this.Panel_Edit_Efect.Controls.Add(this.BtnTipoFade);
            this.Panel_Edit_Efect.Controls.Add(this.CbTipoFade);
            this.Panel_Edit_Efect.Controls.Add(this.BtnMsico);
            this.Panel_Edit_Efect.Controls.Add(this.Cb_EfectMosaico);
            this.Panel_Edit_Efect.Controls.Add(this.Btn_vaiven);
            this.Panel_Edit_Efect.Controls.Add(this.lbl_grados);
            this.Panel_Edit_Efect.Controls.Add(this.btnefx);
            this.Panel_Edit_Efect.Controls.Add(this.lbldoblar);
            this.Panel_Edit_Efect.Controls.Add(this.lblinvertir);
            this.Panel_Edit_Efect.Controls.Add(this.panelBtnsColortext);
            this.Panel_Edit_Efect.Controls.Add(this.btnEff1aj1);
            this.Panel_Edit_Efect.Controls.Add(this.cb_ajedrez1);
            this.Panel_Edit_Efect.Controls.Add(this.btnEff1aj2);
            this.Panel_Edit_Efect.Controls.Add(this.cb_ajedrez2);
            this.Panel_Edit_Efect.Controls.Add(this.btnAbrirAj1_1);
            this.Panel_Edit_Efect.Controls.Add(this.btnAbrirAj2_1);
            this.Panel_Edit_Efect.BackColor = System.Drawing.Color.Black;
            this.Panel_Edit_Efect.Location = new System.Drawing.Point(10, 520);
            this.Panel_Edit_Efect.Name = "Panel_Edit_Efect";
            this.Panel_Edit_Efect.Size = new System.Drawing.Size(638, 280);
            this.Panel_Edit_Efect.TabIndex = 20;
            // 
            // comboEffect1
            // 
            this.comboEffect1.BackColor = System.Drawing.Color.Black;
            this.comboEffect1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEffect1.ForeColor = System.Drawing.Color.Yellow;
            this.comboEffect1.FormattingEnabled = true;
            this.comboEffect1.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.comboEffect1.Location = new System.Drawing.Point(10, 10);
            this.comboEffect1.Name = "comboEffect1";
            this.comboEffect1.Size = new System.Drawing.Size(189, 24);
            this.comboEffect1.TabIndex = 21;
            this.comboEffect1.SelectedIndexChanged += new System.EventHandler(this.comboEffect1_SelectedIndexChanged);
            // 
            // btnEff1
            // 
            this.btnEff1.BackColor = System.Drawing.Color.Black;
            this.btnEff1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff1.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff1.Location = new System.Drawing.Point(10, 10);
            this.btnEff1.Name = "btnEff1";
            this.btnEff1.Size = new System.Drawing.Size(172, 22);
            this.btnEff1.TabIndex = 22;
            this.btnEff1.UseVisualStyleBackColor = false;
            // 
            // Btn_ActiveAudio
            // 
            this.Btn_ActiveAudio.BackColor = System.Drawing.Color.Black;
            this.Btn_ActiveAudio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ActiveAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ActiveAudio.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_ActiveAudio.Location = new System.Drawing.Point(205, 10);
            this.Btn_ActiveAudio.Name = "Btn_ActiveAudio";
            this.Btn_ActiveAudio.Size = new System.Drawing.Size(40, 24);
            this.Btn_ActiveAudio.TabIndex = 23;
            this.Btn_ActiveAudio.Text = "A";
            this.Btn_ActiveAudio.UseVisualStyleBackColor = false;
            this.Btn_ActiveAudio.Click += new System.EventHandler(this.Btn_ActiveAudio_Click);
            // 
            // Btn_OpenAudio
            // 
            this.Btn_OpenAudio.BackColor = System.Drawing.Color.Black;
            this.Btn_OpenAudio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OpenAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_OpenAudio.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_OpenAudio.Location = new System.Drawing.Point(248, 10);
            this.Btn_OpenAudio.Name = "Btn_OpenAudio";
            this.Btn_OpenAudio.Size = new System.Drawing.Size(40, 24);
            this.Btn_OpenAudio.TabIndex = 24;
            this.Btn_OpenAudio.Text = "...";
            this.Btn_OpenAudio.UseVisualStyleBackColor = false;
            this.Btn_OpenAudio.Click += new System.EventHandler(this.Btn_OpenAudio_Click);
            // 
            // Fader_Brillo1
            // 
            this.Fader_Brillo1.Maximum = 255;
            this.Fader_Brillo1.Minimum = 0;
            this.Fader_Brillo1.Location = new System.Drawing.Point(428, 3);
            this.Fader_Brillo1.Name = "Fader_Brillo1";
            this.Fader_Brillo1.Size = new System.Drawing.Size(200, 48);
            this.Fader_Brillo1.TabIndex = 25;
            this.Fader_Brillo1.Scroll += new System.EventHandler(this.Fader_Brillo1_Scroll);
            // 
            // Fader_Speed
            // 
            this.Fader_Speed.Maximum = 10000;
            this.Fader_Speed.Minimum = 0;
            this.Fader_Speed.Location = new System.Drawing.Point(1000, 1000);
            this.Fader_Speed.Name = "Fader_Speed";
            this.Fader_Speed.Size = new System.Drawing.Size(200, 48);
            this.Fader_Speed.TabIndex = 26;
            this.Fader_Speed.Scroll += new System.EventHandler(this.Fader_Speed_Scroll);
            // 
            // PaletaColor1
            // 
            this.PaletaColor1.Location = new System.Drawing.Point(440, 80);
            this.PaletaColor1.Name = "PaletaColor1";
            this.PaletaColor1.Size = new System.Drawing.Size(194, 110);
            this.PaletaColor1.TabIndex = 27;
            // 
            // panelrgbw
            // 
            this.panelrgbw.Controls.Add(this.redrgbw);
            this.panelrgbw.Controls.Add(this.greenrgbw);
            this.panelrgbw.Controls.Add(this.bluergbw);
            this.panelrgbw.Controls.Add(this.whitergbw);
            this.panelrgbw.BackColor = System.Drawing.Color.Black;
            this.panelrgbw.Location = new System.Drawing.Point(428, 90);
            this.panelrgbw.Name = "panelrgbw";
            this.panelrgbw.Size = new System.Drawing.Size(194, 22);
            this.panelrgbw.TabIndex = 28;
            // 
            // redrgbw
            // 
            this.redrgbw.BackColor = System.Drawing.SystemColors.MenuText;
            this.redrgbw.ForeColor = System.Drawing.Color.Yellow;
            this.redrgbw.BackColor = System.Drawing.Color.Red;
            this.redrgbw.ForeColor = System.Drawing.Color.Black;
            this.redrgbw.Location = new System.Drawing.Point(0, -1);
            this.redrgbw.Name = "redrgbw";
            this.redrgbw.Size = new System.Drawing.Size(40, 20);
            this.redrgbw.TabIndex = 29;
            // 
            // greenrgbw
            // 
            this.greenrgbw.BackColor = System.Drawing.SystemColors.MenuText;
            this.greenrgbw.ForeColor = System.Drawing.Color.Yellow;
            this.greenrgbw.BackColor = System.Drawing.Color.Lime;
            this.greenrgbw.ForeColor = System.Drawing.Color.Black;
            this.greenrgbw.Location = new System.Drawing.Point(40, -1);
            this.greenrgbw.Name = "greenrgbw";
            this.greenrgbw.Size = new System.Drawing.Size(40, 20);
            this.greenrgbw.TabIndex = 30;
            // 
            // bluergbw
            // 
            this.bluergbw.BackColor = System.Drawing.SystemColors.MenuText;
            this.bluergbw.ForeColor = System.Drawing.Color.Yellow;
            this.bluergbw.BackColor = System.Drawing.Color.Blue;
            this.bluergbw.ForeColor = System.Drawing.Color.Black;
            this.bluergbw.Location = new System.Drawing.Point(80, -1);
            this.bluergbw.Name = "bluergbw";
            this.bluergbw.Size = new System.Drawing.Size(40, 20);
            this.bluergbw.TabIndex = 31;
            // 
            // whitergbw
            // 
            this.whitergbw.BackColor = System.Drawing.SystemColors.MenuText;
            this.whitergbw.ForeColor = System.Drawing.Color.Yellow;
            this.whitergbw.BackColor = System.Drawing.Color.White;
            this.whitergbw.ForeColor = System.Drawing.Color.Black;
            this.whitergbw.Location = new System.Drawing.Point(120, -1);
            this.whitergbw.Name = "whitergbw";
            this.whitergbw.Size = new System.Drawing.Size(80, 20);
            this.whitergbw.TabIndex = 32;
            // 
            // Grupo_Btn_Layer
            // 
            this.Grupo_Btn_Layer.Controls.Add(this.Btn_New_Layer);
            this.Grupo_Btn_Layer.Controls.Add(this.Btn_Duplicar);
            this.Grupo_Btn_Layer.Controls.Add(this.Btn_Borra_Layer);
            this.Grupo_Btn_Layer.BackColor = System.Drawing.Color.Black;
            this.Grupo_Btn_Layer.Location = new System.Drawing.Point(414, 225);
            this.Grupo_Btn_Layer.Name = "Grupo_Btn_Layer";
            this.Grupo_Btn_Layer.Size = new System.Drawing.Size(220, 45);
            this.Grupo_Btn_Layer.TabIndex = 33;
            // 
            // Btn_New_Layer
            // 
            this.Btn_New_Layer.BackColor = System.Drawing.Color.Black;
            this.Btn_New_Layer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_New_Layer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_New_Layer.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_New_Layer.Location = new System.Drawing.Point(8, 10);
            this.Btn_New_Layer.Name = "Btn_New_Layer";
            this.Btn_New_Layer.Size = new System.Drawing.Size(62, 24);
            this.Btn_New_Layer.TabIndex = 34;
            this.Btn_New_Layer.Text = "Nuevo";
            this.Btn_New_Layer.UseVisualStyleBackColor = false;
            this.Btn_New_Layer.Click += new System.EventHandler(this.Btn_New_Layer_Click);
            // 
            // Btn_Duplicar
            // 
            this.Btn_Duplicar.BackColor = System.Drawing.Color.Black;
            this.Btn_Duplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Duplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Duplicar.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Duplicar.Location = new System.Drawing.Point(77, 10);
            this.Btn_Duplicar.Name = "Btn_Duplicar";
            this.Btn_Duplicar.Size = new System.Drawing.Size(62, 24);
            this.Btn_Duplicar.TabIndex = 35;
            this.Btn_Duplicar.Text = "Duplicar";
            this.Btn_Duplicar.UseVisualStyleBackColor = false;
            this.Btn_Duplicar.Click += new System.EventHandler(this.Btn_Duplicar_Click);
            // 
            // Btn_Borra_Layer
            // 
            this.Btn_Borra_Layer.BackColor = System.Drawing.Color.Black;
            this.Btn_Borra_Layer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Borra_Layer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Borra_Layer.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Borra_Layer.Location = new System.Drawing.Point(146, 10);
            this.Btn_Borra_Layer.Name = "Btn_Borra_Layer";
            this.Btn_Borra_Layer.Size = new System.Drawing.Size(62, 24);
            this.Btn_Borra_Layer.TabIndex = 36;
            this.Btn_Borra_Layer.Text = "Borrar";
            this.Btn_Borra_Layer.UseVisualStyleBackColor = false;
            this.Btn_Borra_Layer.Click += new System.EventHandler(this.Btn_Borra_Layer_Click);
            // 
            // Btn_Load1
            // 
            this.Btn_Load1.BackColor = System.Drawing.Color.Black;
            this.Btn_Load1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Load1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Load1.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Load1.Location = new System.Drawing.Point(500, 500);
            this.Btn_Load1.Name = "Btn_Load1";
            this.Btn_Load1.Size = new System.Drawing.Size(96, 26);
            this.Btn_Load1.TabIndex = 37;
            this.Btn_Load1.Text = "Cargar";
            this.Btn_Load1.UseVisualStyleBackColor = false;
            this.Btn_Load1.Click += new System.EventHandler(this.Btn_Load1_Click);
            // 
            // Txt_Text
            // 
            this.Txt_Text.BackColor = System.Drawing.SystemColors.MenuText;
            this.Txt_Text.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_Text.Location = new System.Drawing.Point(500, 500);
            this.Txt_Text.Name = "Txt_Text";
            this.Txt_Text.Size = new System.Drawing.Size(239, 23);
            this.Txt_Text.TabIndex = 38;
            this.Txt_Text.Text = "Valtevia";
            this.Txt_Text.TextChanged += new System.EventHandler(this.Txt_Text_TextChanged);
            // 
            // Chk_Captura_Pantalla
            // 
            this.Chk_Captura_Pantalla.AutoSize = true;
            this.Chk_Captura_Pantalla.BackColor = System.Drawing.Color.Transparent;
            this.Chk_Captura_Pantalla.ForeColor = System.Drawing.Color.White;
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(500, 500);
            this.Chk_Captura_Pantalla.Name = "Chk_Captura_Pantalla";
            this.Chk_Captura_Pantalla.Size = new System.Drawing.Size(155, 21);
            this.Chk_Captura_Pantalla.TabIndex = 39;
            this.Chk_Captura_Pantalla.Text = "Captura de Pantalla";
            this.Chk_Captura_Pantalla.Click += new System.EventHandler(this.Chk_Captura_Pantalla_Click);
            // 
            // Chk_Rnm_Color
            // 
            this.Chk_Rnm_Color.AutoSize = true;
            this.Chk_Rnm_Color.BackColor = System.Drawing.Color.Transparent;
            this.Chk_Rnm_Color.ForeColor = System.Drawing.Color.White;
            this.Chk_Rnm_Color.Location = new System.Drawing.Point(500, 500);
            this.Chk_Rnm_Color.Name = "Chk_Rnm_Color";
            this.Chk_Rnm_Color.Size = new System.Drawing.Size(120, 21);
            this.Chk_Rnm_Color.TabIndex = 40;
            this.Chk_Rnm_Color.Text = "Random Color";
            this.Chk_Rnm_Color.CheckedChanged += new System.EventHandler(this.Chk_Rnm_Color_CheckedChanged);
            // 
            // Btn_Borrar
            // 
            this.Btn_Borrar.BackColor = System.Drawing.Color.Black;
            this.Btn_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Borrar.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Borrar.Location = new System.Drawing.Point(500, 500);
            this.Btn_Borrar.Name = "Btn_Borrar";
            this.Btn_Borrar.Size = new System.Drawing.Size(60, 20);
            this.Btn_Borrar.TabIndex = 41;
            this.Btn_Borrar.Text = "Borrar";
            this.Btn_Borrar.UseVisualStyleBackColor = false;
            this.Btn_Borrar.Click += new System.EventHandler(this.Btn_Borrar_Click);
            // 
            // Btn_Fuente
            // 
            this.Btn_Fuente.BackColor = System.Drawing.Color.Black;
            this.Btn_Fuente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Fuente.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Fuente.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Fuente.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Fuente.Name = "Btn_Fuente";
            this.Btn_Fuente.Size = new System.Drawing.Size(32, 32);
            this.Btn_Fuente.TabIndex = 42;
            this.Btn_Fuente.Text = "F";
            this.Btn_Fuente.UseVisualStyleBackColor = false;
            this.Btn_Fuente.Click += new System.EventHandler(this.Btn_Fuente_Click);
            // 
            // Btn_TextAngulo
            // 
            this.Btn_TextAngulo.BackColor = System.Drawing.Color.Black;
            this.Btn_TextAngulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_TextAngulo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_TextAngulo.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_TextAngulo.Location = new System.Drawing.Point(1000, 10);
            this.Btn_TextAngulo.Name = "Btn_TextAngulo";
            this.Btn_TextAngulo.Size = new System.Drawing.Size(113, 26);
            this.Btn_TextAngulo.TabIndex = 43;
            this.Btn_TextAngulo.Text = "0";
            this.Btn_TextAngulo.UseVisualStyleBackColor = false;
            // 
            // Select_Angulo
            // 
            this.Select_Angulo.BackColor = System.Drawing.Color.Black;
            this.Select_Angulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Angulo.ForeColor = System.Drawing.Color.Yellow;
            this.Select_Angulo.FormattingEnabled = true;
            this.Select_Angulo.Items.AddRange(new object[] { "Normal0", "EspejoV0", "EspejoH0", "EspejoHV0", "Normal90", "EspejoV90", "EspejoH90", "EspejoHV90", "Normal180", "EspejoV180", "EspejoH180", "EspejoHV180", "Normal270", "EspejoV270", "EspejoH270", "EspejoHV270" });
            this.Select_Angulo.Location = new System.Drawing.Point(1000, 10);
            this.Select_Angulo.Name = "Select_Angulo";
            this.Select_Angulo.Size = new System.Drawing.Size(137, 24);
            this.Select_Angulo.TabIndex = 44;
            this.Select_Angulo.SelectedIndexChanged += new System.EventHandler(this.Select_Angulo_SelectedIndexChanged);
            // 
            // Btn_Direccion_8_1
            // 
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Direccion_8_1.Name = "Btn_Direccion_8_1";
            this.Btn_Direccion_8_1.Size = new System.Drawing.Size(90, 90);
            this.Btn_Direccion_8_1.TabIndex = 45;
            this.Btn_Direccion_8_1.Click += new System.EventHandler(this.Btn_Direccion_8_1_Click);
            this.Btn_Direccion_8_1.Load += new System.EventHandler(this.Btn_Direccion_8_1_Load);
            // 
            // Btn_Direccion
            // 
            this.Btn_Direccion.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Direccion.Name = "Btn_Direccion";
            this.Btn_Direccion.Size = new System.Drawing.Size(90, 90);
            this.Btn_Direccion.TabIndex = 46;
            this.Btn_Direccion.Click += new System.EventHandler(this.Btn_Direccion_Click);
            // 
            // Btn_Figura
            // 
            this.Btn_Figura.BackColor = System.Drawing.Color.Black;
            this.Btn_Figura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Figura.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Figura.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Figura.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Figura.Name = "Btn_Figura";
            this.Btn_Figura.Size = new System.Drawing.Size(89, 22);
            this.Btn_Figura.TabIndex = 47;
            this.Btn_Figura.Text = "Rectangulo";
            this.Btn_Figura.UseVisualStyleBackColor = false;
            // 
            // Cb_Figura
            // 
            this.Cb_Figura.BackColor = System.Drawing.Color.Black;
            this.Cb_Figura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Figura.ForeColor = System.Drawing.Color.Yellow;
            this.Cb_Figura.FormattingEnabled = true;
            this.Cb_Figura.Items.AddRange(new object[] { "Rectangulo", "FillRectangulo", "Circulo", "FillCirculo", "Linea", "Cruz", "Estrella", "FillEstrella", "Corazon", "FillCorazon", "Diamante", "FillDiamante", "Texto" });
            this.Cb_Figura.Location = new System.Drawing.Point(1000, 1000);
            this.Cb_Figura.Name = "Cb_Figura";
            this.Cb_Figura.Size = new System.Drawing.Size(105, 24);
            this.Cb_Figura.TabIndex = 48;
            // 
            // Btn_GifUpDwn
            // 
            this.Btn_GifUpDwn.BackColor = System.Drawing.Color.Black;
            this.Btn_GifUpDwn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_GifUpDwn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_GifUpDwn.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_GifUpDwn.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_GifUpDwn.Name = "Btn_GifUpDwn";
            this.Btn_GifUpDwn.Size = new System.Drawing.Size(23, 21);
            this.Btn_GifUpDwn.TabIndex = 49;
            this.Btn_GifUpDwn.UseVisualStyleBackColor = false;
            this.Btn_GifUpDwn.Click += new System.EventHandler(this.Btn_GifUpDwn_Click);
            // 
            // Lbl_Sentido
            // 
            this.Lbl_Sentido.AutoSize = true;
            this.Lbl_Sentido.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Sentido.ForeColor = System.Drawing.Color.White;
            this.Lbl_Sentido.Location = new System.Drawing.Point(1000, 1000);
            this.Lbl_Sentido.Name = "Lbl_Sentido";
            this.Lbl_Sentido.Size = new System.Drawing.Size(56, 17);
            this.Lbl_Sentido.TabIndex = 50;
            this.Lbl_Sentido.Text = "Sentido";
            // 
            // rb3DNormal
            // 
            this.rb3DNormal.BackColor = System.Drawing.Color.Black;
            this.rb3DNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DNormal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DNormal.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DNormal.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DNormal.Name = "rb3DNormal";
            this.rb3DNormal.Size = new System.Drawing.Size(74, 21);
            this.rb3DNormal.TabIndex = 51;
            this.rb3DNormal.Text = "Normal";
            this.rb3DNormal.UseVisualStyleBackColor = false;
            this.rb3DNormal.CheckedChanged += new System.EventHandler(this.rb3DNormal_CheckedChanged);
            // 
            // rb3DX
            // 
            this.rb3DX.BackColor = System.Drawing.Color.Black;
            this.rb3DX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DX.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DX.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DX.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DX.Name = "rb3DX";
            this.rb3DX.Size = new System.Drawing.Size(74, 21);
            this.rb3DX.TabIndex = 52;
            this.rb3DX.Text = "3D X";
            this.rb3DX.UseVisualStyleBackColor = false;
            this.rb3DX.CheckedChanged += new System.EventHandler(this.rb3DX_CheckedChanged);
            // 
            // rb3DY
            // 
            this.rb3DY.BackColor = System.Drawing.Color.Black;
            this.rb3DY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DY.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DY.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DY.Name = "rb3DY";
            this.rb3DY.Size = new System.Drawing.Size(74, 21);
            this.rb3DY.TabIndex = 53;
            this.rb3DY.Text = "3D Y";
            this.rb3DY.UseVisualStyleBackColor = false;
            this.rb3DY.CheckedChanged += new System.EventHandler(this.rb3DY_CheckedChanged);
            // 
            // rb3DXY
            // 
            this.rb3DXY.BackColor = System.Drawing.Color.Black;
            this.rb3DXY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DXY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DXY.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DXY.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DXY.Name = "rb3DXY";
            this.rb3DXY.Size = new System.Drawing.Size(74, 21);
            this.rb3DXY.TabIndex = 54;
            this.rb3DXY.Text = "3D XY";
            this.rb3DXY.UseVisualStyleBackColor = false;
            // 
            // LblPulso1
            // 
            this.LblPulso1.AutoSize = true;
            this.LblPulso1.BackColor = System.Drawing.Color.Transparent;
            this.LblPulso1.ForeColor = System.Drawing.Color.White;
            this.LblPulso1.Location = new System.Drawing.Point(1000, 1000);
            this.LblPulso1.Name = "LblPulso1";
            this.LblPulso1.Size = new System.Drawing.Size(50, 17);
            this.LblPulso1.TabIndex = 55;
            this.LblPulso1.Text = "Pulso";
            // 
            // BtnTipoFade
            // 
            this.BtnTipoFade.BackColor = System.Drawing.Color.Black;
            this.BtnTipoFade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnTipoFade.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnTipoFade.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnTipoFade.Location = new System.Drawing.Point(1000, 1000);
            this.BtnTipoFade.Name = "BtnTipoFade";
            this.BtnTipoFade.Size = new System.Drawing.Size(89, 22);
            this.BtnTipoFade.TabIndex = 56;
            this.BtnTipoFade.Text = "MinMaxS";
            this.BtnTipoFade.UseVisualStyleBackColor = false;
            // 
            // CbTipoFade
            // 
            this.CbTipoFade.BackColor = System.Drawing.Color.Black;
            this.CbTipoFade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTipoFade.ForeColor = System.Drawing.Color.Yellow;
            this.CbTipoFade.FormattingEnabled = true;
            this.CbTipoFade.Items.AddRange(new object[] { "MinMaxS", "MaxMinS", "MinMaxMinS", "MaxMinMaxS", "MaxMaxMinT", "Fade", "Mix" });
            this.CbTipoFade.Location = new System.Drawing.Point(1000, 1000);
            this.CbTipoFade.Name = "CbTipoFade";
            this.CbTipoFade.Size = new System.Drawing.Size(105, 24);
            this.CbTipoFade.TabIndex = 57;
            // 
            // BtnMsico
            // 
            this.BtnMsico.BackColor = System.Drawing.Color.Black;
            this.BtnMsico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMsico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnMsico.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnMsico.Location = new System.Drawing.Point(1000, 1000);
            this.BtnMsico.Name = "BtnMsico";
            this.BtnMsico.Size = new System.Drawing.Size(89, 22);
            this.BtnMsico.TabIndex = 58;
            this.BtnMsico.UseVisualStyleBackColor = false;
            // 
            // Cb_EfectMosaico
            // 
            this.Cb_EfectMosaico.BackColor = System.Drawing.Color.Black;
            this.Cb_EfectMosaico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_EfectMosaico.ForeColor = System.Drawing.Color.Yellow;
            this.Cb_EfectMosaico.FormattingEnabled = true;
            this.Cb_EfectMosaico.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_TypeMosaico)));
            this.Cb_EfectMosaico.Location = new System.Drawing.Point(1000, 1000);
            this.Cb_EfectMosaico.Name = "Cb_EfectMosaico";
            this.Cb_EfectMosaico.Size = new System.Drawing.Size(105, 24);
            this.Cb_EfectMosaico.TabIndex = 59;
            // 
            // Btn_vaiven
            // 
            this.Btn_vaiven.BackColor = System.Drawing.Color.Black;
            this.Btn_vaiven.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_vaiven.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_vaiven.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_vaiven.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_vaiven.Name = "Btn_vaiven";
            this.Btn_vaiven.Size = new System.Drawing.Size(23, 21);
            this.Btn_vaiven.TabIndex = 60;
            this.Btn_vaiven.UseVisualStyleBackColor = false;
            // 
            // lbl_grados
            // 
            this.lbl_grados.AutoSize = true;
            this.lbl_grados.BackColor = System.Drawing.Color.Transparent;
            this.lbl_grados.ForeColor = System.Drawing.Color.White;
            this.lbl_grados.Location = new System.Drawing.Point(1000, 1000);
            this.lbl_grados.Name = "lbl_grados";
            this.lbl_grados.Size = new System.Drawing.Size(50, 17);
            this.lbl_grados.TabIndex = 61;
            this.lbl_grados.Text = "Grados";
            // 
            // btnefx
            // 
            this.btnefx.BackColor = System.Drawing.Color.Black;
            this.btnefx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnefx.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnefx.ForeColor = System.Drawing.Color.LightYellow;
            this.btnefx.Location = new System.Drawing.Point(1000, 1000);
            this.btnefx.Name = "btnefx";
            this.btnefx.Size = new System.Drawing.Size(23, 21);
            this.btnefx.TabIndex = 62;
            this.btnefx.UseVisualStyleBackColor = false;
            // 
            // lbldoblar
            // 
            this.lbldoblar.AutoSize = true;
            this.lbldoblar.BackColor = System.Drawing.Color.Transparent;
            this.lbldoblar.ForeColor = System.Drawing.Color.White;
            this.lbldoblar.Location = new System.Drawing.Point(1000, 1000);
            this.lbldoblar.Name = "lbldoblar";
            this.lbldoblar.Size = new System.Drawing.Size(50, 17);
            this.lbldoblar.TabIndex = 63;
            this.lbldoblar.Text = "Doblar";
            // 
            // lblinvertir
            // 
            this.lblinvertir.AutoSize = true;
            this.lblinvertir.BackColor = System.Drawing.Color.Transparent;
            this.lblinvertir.ForeColor = System.Drawing.Color.White;
            this.lblinvertir.Location = new System.Drawing.Point(1000, 1000);
            this.lblinvertir.Name = "lblinvertir";
            this.lblinvertir.Size = new System.Drawing.Size(51, 17);
            this.lblinvertir.TabIndex = 64;
            this.lblinvertir.Text = "Invertir";
            // 
            // panelBtnsColortext
            // 
            this.panelBtnsColortext.Controls.Add(this.BtnColorFondo);
            this.panelBtnsColortext.Controls.Add(this.BtnColorTexto);
            this.panelBtnsColortext.BackColor = System.Drawing.Color.Black;
            this.panelBtnsColortext.Location = new System.Drawing.Point(1000, 1000);
            this.panelBtnsColortext.Name = "panelBtnsColortext";
            this.panelBtnsColortext.Size = new System.Drawing.Size(146, 25);
            this.panelBtnsColortext.TabIndex = 65;
            // 
            // BtnColorFondo
            // 
            this.BtnColorFondo.BackColor = System.Drawing.Color.Black;
            this.BtnColorFondo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnColorFondo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnColorFondo.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnColorFondo.Location = new System.Drawing.Point(2, 2);
            this.BtnColorFondo.Name = "BtnColorFondo";
            this.BtnColorFondo.Size = new System.Drawing.Size(70, 20);
            this.BtnColorFondo.TabIndex = 66;
            this.BtnColorFondo.Text = "C.Fondo";
            this.BtnColorFondo.UseVisualStyleBackColor = false;
            // 
            // BtnColorTexto
            // 
            this.BtnColorTexto.BackColor = System.Drawing.Color.Black;
            this.BtnColorTexto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnColorTexto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnColorTexto.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnColorTexto.Location = new System.Drawing.Point(73, 2);
            this.BtnColorTexto.Name = "BtnColorTexto";
            this.BtnColorTexto.Size = new System.Drawing.Size(70, 20);
            this.BtnColorTexto.TabIndex = 67;
            this.BtnColorTexto.Text = "C.Texto";
            this.BtnColorTexto.UseVisualStyleBackColor = false;
            // 
            // btnEff1aj1
            // 
            this.btnEff1aj1.BackColor = System.Drawing.Color.Black;
            this.btnEff1aj1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff1aj1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff1aj1.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff1aj1.Location = new System.Drawing.Point(1000, 1000);
            this.btnEff1aj1.Name = "btnEff1aj1";
            this.btnEff1aj1.Size = new System.Drawing.Size(172, 22);
            this.btnEff1aj1.TabIndex = 68;
            this.btnEff1aj1.UseVisualStyleBackColor = false;
            // 
            // cb_ajedrez1
            // 
            this.cb_ajedrez1.BackColor = System.Drawing.Color.Black;
            this.cb_ajedrez1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ajedrez1.ForeColor = System.Drawing.Color.Yellow;
            this.cb_ajedrez1.FormattingEnabled = true;
            this.cb_ajedrez1.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.cb_ajedrez1.Location = new System.Drawing.Point(1000, 1000);
            this.cb_ajedrez1.Name = "cb_ajedrez1";
            this.cb_ajedrez1.Size = new System.Drawing.Size(189, 24);
            this.cb_ajedrez1.TabIndex = 69;
            this.cb_ajedrez1.SelectedIndexChanged += new System.EventHandler(this.cb_ajedrez1_SelectedIndexChanged);
            // 
            // btnEff1aj2
            // 
            this.btnEff1aj2.BackColor = System.Drawing.Color.Black;
            this.btnEff1aj2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff1aj2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff1aj2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff1aj2.Location = new System.Drawing.Point(1000, 1000);
            this.btnEff1aj2.Name = "btnEff1aj2";
            this.btnEff1aj2.Size = new System.Drawing.Size(172, 22);
            this.btnEff1aj2.TabIndex = 70;
            this.btnEff1aj2.UseVisualStyleBackColor = false;
            // 
            // cb_ajedrez2
            // 
            this.cb_ajedrez2.BackColor = System.Drawing.Color.Black;
            this.cb_ajedrez2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ajedrez2.ForeColor = System.Drawing.Color.Yellow;
            this.cb_ajedrez2.FormattingEnabled = true;
            this.cb_ajedrez2.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.cb_ajedrez2.Location = new System.Drawing.Point(1000, 1000);
            this.cb_ajedrez2.Name = "cb_ajedrez2";
            this.cb_ajedrez2.Size = new System.Drawing.Size(189, 24);
            this.cb_ajedrez2.TabIndex = 71;
            this.cb_ajedrez2.SelectedIndexChanged += new System.EventHandler(this.cb_ajedrez2_SelectedIndexChanged);
            // 
            // btnAbrirAj1_1
            // 
            this.btnAbrirAj1_1.BackColor = System.Drawing.Color.Black;
            this.btnAbrirAj1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrirAj1_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbrirAj1_1.ForeColor = System.Drawing.Color.LightYellow;
            this.btnAbrirAj1_1.Location = new System.Drawing.Point(1000, 1000);
            this.btnAbrirAj1_1.Name = "btnAbrirAj1_1";
            this.btnAbrirAj1_1.Size = new System.Drawing.Size(30, 24);
            this.btnAbrirAj1_1.TabIndex = 72;
            this.btnAbrirAj1_1.Text = "...";
            this.btnAbrirAj1_1.UseVisualStyleBackColor = false;
            this.btnAbrirAj1_1.Click += new System.EventHandler(this.btnAbrirAj1_1_Click);
            // 
            // btnAbrirAj2_1
            // 
            this.btnAbrirAj2_1.BackColor = System.Drawing.Color.Black;
            this.btnAbrirAj2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrirAj2_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbrirAj2_1.ForeColor = System.Drawing.Color.LightYellow;
            this.btnAbrirAj2_1.Location = new System.Drawing.Point(1000, 1000);
            this.btnAbrirAj2_1.Name = "btnAbrirAj2_1";
            this.btnAbrirAj2_1.Size = new System.Drawing.Size(30, 24);
            this.btnAbrirAj2_1.TabIndex = 73;
            this.btnAbrirAj2_1.Text = "...";
            this.btnAbrirAj2_1.UseVisualStyleBackColor = false;
            this.btnAbrirAj2_1.Click += new System.EventHandler(this.btnAbrirAj2_1_Click);
            // 
            // Control_Efectos2
            // 
            this.Control_Efectos2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.Control_Efectos2.Location = new System.Drawing.Point(880, 520);
            this.Control_Efectos2.Name = "Control_Efectos2";
            this.Control_Efectos2.Size = new System.Drawing.Size(638, 300);
            this.Control_Efectos2.TabIndex = 74;
            this.Control_Efectos2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_Efectos2_Elegir);
            this.Control_Efectos2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_Efectos2_Elegir);
            // 
            // Panel_Edit_Efect2
            // 
            this.Panel_Edit_Efect2.Controls.Add(this.btnEff2);
            this.Panel_Edit_Efect2.Controls.Add(this.comboEffect2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_ActiveAudioB);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_OpenAudioB);
            this.Panel_Edit_Efect2.Controls.Add(this.Fader_Brillo2);
            this.Panel_Edit_Efect2.Controls.Add(this.Fader_Speed2);
            this.Panel_Edit_Efect2.Controls.Add(this.PaletaColor2);
            this.Panel_Edit_Efect2.Controls.Add(this.panelrgbw2);
            this.Panel_Edit_Efect2.Controls.Add(this.Grupo_Btn_Layer2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Load2);
            this.Panel_Edit_Efect2.Controls.Add(this.Txt_Text2);
            this.Panel_Edit_Efect2.Controls.Add(this.Chk_Captura_Pantalla2);
            this.Panel_Edit_Efect2.Controls.Add(this.Chk_Rnm_Color2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Borrar2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Fuente2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_TextAngulo2);
            this.Panel_Edit_Efect2.Controls.Add(this.Select_Angulo2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Direccion_8_2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Direccion2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_Figura2);
            this.Panel_Edit_Efect2.Controls.Add(this.Cb_Figura2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_GifUpDwnB);
            this.Panel_Edit_Efect2.Controls.Add(this.Lbl_SentidoB);
            this.Panel_Edit_Efect2.Controls.Add(this.rb3DNormal2);
            this.Panel_Edit_Efect2.Controls.Add(this.rb3DX2);
            this.Panel_Edit_Efect2.Controls.Add(this.rb3DY2);
            this.Panel_Edit_Efect2.Controls.Add(this.rb3DXY2);
            this.Panel_Edit_Efect2.Controls.Add(this.LblPulso2);
            this.Panel_Edit_Efect2.Controls.Add(this.BtnTipoFadeB);
            this.Panel_Edit_Efect2.Controls.Add(this.CbTipoFadeB);
            this.Panel_Edit_Efect2.Controls.Add(this.BtnMsico2);
            this.Panel_Edit_Efect2.Controls.Add(this.Cb_EfectMosaico2);
            this.Panel_Edit_Efect2.Controls.Add(this.Btn_vaiven2);
            this.Panel_Edit_Efect2.Controls.Add(this.lbl_grados2);
            this.Panel_Edit_Efect2.Controls.Add(this.btnefx2);
            this.Panel_Edit_Efect2.Controls.Add(this.lbldoblar2);
            this.Panel_Edit_Efect2.Controls.Add(this.lblinvertir2);
            this.Panel_Edit_Efect2.Controls.Add(this.panelBtnsColortext2);
            this.Panel_Edit_Efect2.Controls.Add(this.btnEff1aj1_2);
            this.Panel_Edit_Efect2.Controls.Add(this.cb_ajedrez1_2);
            this.Panel_Edit_Efect2.Controls.Add(this.btnEff1aj2_2);
            this.Panel_Edit_Efect2.Controls.Add(this.cb_ajedrez2_2);
            this.Panel_Edit_Efect2.Controls.Add(this.btnAbrirAj1_1_2);
            this.Panel_Edit_Efect2.Controls.Add(this.btnAbrirAj2_1_2);
            this.Panel_Edit_Efect2.BackColor = System.Drawing.Color.Black;
            this.Panel_Edit_Efect2.Location = new System.Drawing.Point(880, 520);
            this.Panel_Edit_Efect2.Name = "Panel_Edit_Efect2";
            this.Panel_Edit_Efect2.Size = new System.Drawing.Size(638, 280);
            this.Panel_Edit_Efect2.TabIndex = 75;
            // 
            // comboEffect2
            // 
            this.comboEffect2.BackColor = System.Drawing.Color.Black;
            this.comboEffect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEffect2.ForeColor = System.Drawing.Color.Yellow;
            this.comboEffect2.FormattingEnabled = true;
            this.comboEffect2.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.comboEffect2.Location = new System.Drawing.Point(10, 10);
            this.comboEffect2.Name = "comboEffect2";
            this.comboEffect2.Size = new System.Drawing.Size(189, 24);
            this.comboEffect2.TabIndex = 76;
            this.comboEffect2.SelectedIndexChanged += new System.EventHandler(this.comboEffect2_SelectedIndexChanged);
            // 
            // btnEff2
            // 
            this.btnEff2.BackColor = System.Drawing.Color.Black;
            this.btnEff2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff2.Location = new System.Drawing.Point(10, 10);
            this.btnEff2.Name = "btnEff2";
            this.btnEff2.Size = new System.Drawing.Size(172, 22);
            this.btnEff2.TabIndex = 77;
            this.btnEff2.UseVisualStyleBackColor = false;
            // 
            // Btn_ActiveAudioB
            // 
            this.Btn_ActiveAudioB.BackColor = System.Drawing.Color.Black;
            this.Btn_ActiveAudioB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ActiveAudioB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ActiveAudioB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_ActiveAudioB.Location = new System.Drawing.Point(205, 10);
            this.Btn_ActiveAudioB.Name = "Btn_ActiveAudioB";
            this.Btn_ActiveAudioB.Size = new System.Drawing.Size(40, 24);
            this.Btn_ActiveAudioB.TabIndex = 78;
            this.Btn_ActiveAudioB.Text = "A";
            this.Btn_ActiveAudioB.UseVisualStyleBackColor = false;
            this.Btn_ActiveAudioB.Click += new System.EventHandler(this.Btn_ActiveAudioB_Click);
            // 
            // Btn_OpenAudioB
            // 
            this.Btn_OpenAudioB.BackColor = System.Drawing.Color.Black;
            this.Btn_OpenAudioB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OpenAudioB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_OpenAudioB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_OpenAudioB.Location = new System.Drawing.Point(248, 10);
            this.Btn_OpenAudioB.Name = "Btn_OpenAudioB";
            this.Btn_OpenAudioB.Size = new System.Drawing.Size(40, 24);
            this.Btn_OpenAudioB.TabIndex = 79;
            this.Btn_OpenAudioB.Text = "...";
            this.Btn_OpenAudioB.UseVisualStyleBackColor = false;
            this.Btn_OpenAudioB.Click += new System.EventHandler(this.Btn_OpenAudioB_Click);
            // 
            // Fader_Brillo2
            // 
            this.Fader_Brillo2.Maximum = 255;
            this.Fader_Brillo2.Minimum = 0;
            this.Fader_Brillo2.Location = new System.Drawing.Point(428, 3);
            this.Fader_Brillo2.Name = "Fader_Brillo2";
            this.Fader_Brillo2.Size = new System.Drawing.Size(200, 48);
            this.Fader_Brillo2.TabIndex = 80;
            this.Fader_Brillo2.Scroll += new System.EventHandler(this.Fader_Brillo2_Scroll);
            // 
            // Fader_Speed2
            // 
            this.Fader_Speed2.Maximum = 10000;
            this.Fader_Speed2.Minimum = 0;
            this.Fader_Speed2.Location = new System.Drawing.Point(1000, 1000);
            this.Fader_Speed2.Name = "Fader_Speed2";
            this.Fader_Speed2.Size = new System.Drawing.Size(200, 48);
            this.Fader_Speed2.TabIndex = 81;
            this.Fader_Speed2.Scroll += new System.EventHandler(this.Fader_Speed2_Scroll);
            // 
            // PaletaColor2
            // 
            this.PaletaColor2.Location = new System.Drawing.Point(440, 80);
            this.PaletaColor2.Name = "PaletaColor2";
            this.PaletaColor2.Size = new System.Drawing.Size(194, 110);
            this.PaletaColor2.TabIndex = 82;
            // 
            // panelrgbw2
            // 
            this.panelrgbw2.Controls.Add(this.redrgbw2);
            this.panelrgbw2.Controls.Add(this.greenrgbw2);
            this.panelrgbw2.Controls.Add(this.bluergbw2);
            this.panelrgbw2.Controls.Add(this.whitergbw2);
            this.panelrgbw2.BackColor = System.Drawing.Color.Black;
            this.panelrgbw2.Location = new System.Drawing.Point(428, 90);
            this.panelrgbw2.Name = "panelrgbw2";
            this.panelrgbw2.Size = new System.Drawing.Size(194, 22);
            this.panelrgbw2.TabIndex = 83;
            // 
            // redrgbw2
            // 
            this.redrgbw2.BackColor = System.Drawing.SystemColors.MenuText;
            this.redrgbw2.ForeColor = System.Drawing.Color.Yellow;
            this.redrgbw2.BackColor = System.Drawing.Color.Red;
            this.redrgbw2.ForeColor = System.Drawing.Color.Black;
            this.redrgbw2.Location = new System.Drawing.Point(0, -1);
            this.redrgbw2.Name = "redrgbw2";
            this.redrgbw2.Size = new System.Drawing.Size(40, 20);
            this.redrgbw2.TabIndex = 84;
            // 
            // greenrgbw2
            // 
            this.greenrgbw2.BackColor = System.Drawing.SystemColors.MenuText;
            this.greenrgbw2.ForeColor = System.Drawing.Color.Yellow;
            this.greenrgbw2.BackColor = System.Drawing.Color.Lime;
            this.greenrgbw2.ForeColor = System.Drawing.Color.Black;
            this.greenrgbw2.Location = new System.Drawing.Point(40, -1);
            this.greenrgbw2.Name = "greenrgbw2";
            this.greenrgbw2.Size = new System.Drawing.Size(40, 20);
            this.greenrgbw2.TabIndex = 85;
            // 
            // bluergbw2
            // 
            this.bluergbw2.BackColor = System.Drawing.SystemColors.MenuText;
            this.bluergbw2.ForeColor = System.Drawing.Color.Yellow;
            this.bluergbw2.BackColor = System.Drawing.Color.Blue;
            this.bluergbw2.ForeColor = System.Drawing.Color.Black;
            this.bluergbw2.Location = new System.Drawing.Point(80, -1);
            this.bluergbw2.Name = "bluergbw2";
            this.bluergbw2.Size = new System.Drawing.Size(40, 20);
            this.bluergbw2.TabIndex = 86;
            // 
            // whitergbw2
            // 
            this.whitergbw2.BackColor = System.Drawing.SystemColors.MenuText;
            this.whitergbw2.ForeColor = System.Drawing.Color.Yellow;
            this.whitergbw2.BackColor = System.Drawing.Color.White;
            this.whitergbw2.ForeColor = System.Drawing.Color.Black;
            this.whitergbw2.Location = new System.Drawing.Point(120, -1);
            this.whitergbw2.Name = "whitergbw2";
            this.whitergbw2.Size = new System.Drawing.Size(80, 20);
            this.whitergbw2.TabIndex = 87;
            // 
            // Grupo_Btn_Layer2
            // 
            this.Grupo_Btn_Layer2.Controls.Add(this.Btn_New_Layer2);
            this.Grupo_Btn_Layer2.Controls.Add(this.Btn_DuplicarB);
            this.Grupo_Btn_Layer2.Controls.Add(this.Btn_Borra_Layer2);
            this.Grupo_Btn_Layer2.BackColor = System.Drawing.Color.Black;
            this.Grupo_Btn_Layer2.Location = new System.Drawing.Point(414, 225);
            this.Grupo_Btn_Layer2.Name = "Grupo_Btn_Layer2";
            this.Grupo_Btn_Layer2.Size = new System.Drawing.Size(220, 45);
            this.Grupo_Btn_Layer2.TabIndex = 88;
            // 
            // Btn_New_Layer2
            // 
            this.Btn_New_Layer2.BackColor = System.Drawing.Color.Black;
            this.Btn_New_Layer2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_New_Layer2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_New_Layer2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_New_Layer2.Location = new System.Drawing.Point(8, 10);
            this.Btn_New_Layer2.Name = "Btn_New_Layer2";
            this.Btn_New_Layer2.Size = new System.Drawing.Size(62, 24);
            this.Btn_New_Layer2.TabIndex = 89;
            this.Btn_New_Layer2.Text = "Nuevo";
            this.Btn_New_Layer2.UseVisualStyleBackColor = false;
            this.Btn_New_Layer2.Click += new System.EventHandler(this.Btn_New_Layer2_Click);
            // 
            // Btn_DuplicarB
            // 
            this.Btn_DuplicarB.BackColor = System.Drawing.Color.Black;
            this.Btn_DuplicarB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_DuplicarB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_DuplicarB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_DuplicarB.Location = new System.Drawing.Point(77, 10);
            this.Btn_DuplicarB.Name = "Btn_DuplicarB";
            this.Btn_DuplicarB.Size = new System.Drawing.Size(62, 24);
            this.Btn_DuplicarB.TabIndex = 90;
            this.Btn_DuplicarB.Text = "Duplicar";
            this.Btn_DuplicarB.UseVisualStyleBackColor = false;
            this.Btn_DuplicarB.Click += new System.EventHandler(this.Btn_DuplicarB_Click);
            // 
            // Btn_Borra_Layer2
            // 
            this.Btn_Borra_Layer2.BackColor = System.Drawing.Color.Black;
            this.Btn_Borra_Layer2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Borra_Layer2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Borra_Layer2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Borra_Layer2.Location = new System.Drawing.Point(146, 10);
            this.Btn_Borra_Layer2.Name = "Btn_Borra_Layer2";
            this.Btn_Borra_Layer2.Size = new System.Drawing.Size(62, 24);
            this.Btn_Borra_Layer2.TabIndex = 91;
            this.Btn_Borra_Layer2.Text = "Borrar";
            this.Btn_Borra_Layer2.UseVisualStyleBackColor = false;
            this.Btn_Borra_Layer2.Click += new System.EventHandler(this.Btn_Borra_Layer2_Click);
            // 
            // Btn_Load2
            // 
            this.Btn_Load2.BackColor = System.Drawing.Color.Black;
            this.Btn_Load2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Load2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Load2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Load2.Location = new System.Drawing.Point(500, 500);
            this.Btn_Load2.Name = "Btn_Load2";
            this.Btn_Load2.Size = new System.Drawing.Size(96, 26);
            this.Btn_Load2.TabIndex = 92;
            this.Btn_Load2.Text = "Cargar";
            this.Btn_Load2.UseVisualStyleBackColor = false;
            this.Btn_Load2.Click += new System.EventHandler(this.BtnLoad2_Click);
            // 
            // Txt_Text2
            // 
            this.Txt_Text2.BackColor = System.Drawing.SystemColors.MenuText;
            this.Txt_Text2.ForeColor = System.Drawing.Color.Yellow;
            this.Txt_Text2.Location = new System.Drawing.Point(500, 500);
            this.Txt_Text2.Name = "Txt_Text2";
            this.Txt_Text2.Size = new System.Drawing.Size(239, 23);
            this.Txt_Text2.TabIndex = 93;
            this.Txt_Text2.Text = "Valtevia";
            this.Txt_Text2.TextChanged += new System.EventHandler(this.Txt_Text2_TextChanged);
            // 
            // Chk_Captura_Pantalla2
            // 
            this.Chk_Captura_Pantalla2.AutoSize = true;
            this.Chk_Captura_Pantalla2.BackColor = System.Drawing.Color.Transparent;
            this.Chk_Captura_Pantalla2.ForeColor = System.Drawing.Color.White;
            this.Chk_Captura_Pantalla2.Location = new System.Drawing.Point(500, 500);
            this.Chk_Captura_Pantalla2.Name = "Chk_Captura_Pantalla2";
            this.Chk_Captura_Pantalla2.Size = new System.Drawing.Size(155, 21);
            this.Chk_Captura_Pantalla2.TabIndex = 94;
            this.Chk_Captura_Pantalla2.Text = "Captura de Pantalla";
            this.Chk_Captura_Pantalla2.Click += new System.EventHandler(this.Chk_Captura_Pantalla2_Click);
            // 
            // Chk_Rnm_Color2
            // 
            this.Chk_Rnm_Color2.AutoSize = true;
            this.Chk_Rnm_Color2.BackColor = System.Drawing.Color.Transparent;
            this.Chk_Rnm_Color2.ForeColor = System.Drawing.Color.White;
            this.Chk_Rnm_Color2.Location = new System.Drawing.Point(500, 500);
            this.Chk_Rnm_Color2.Name = "Chk_Rnm_Color2";
            this.Chk_Rnm_Color2.Size = new System.Drawing.Size(120, 21);
            this.Chk_Rnm_Color2.TabIndex = 95;
            this.Chk_Rnm_Color2.Text = "Random Color";
            this.Chk_Rnm_Color2.CheckedChanged += new System.EventHandler(this.Chk_Rnm_Color2_CheckedChanged);
            // 
            // Btn_Borrar2
            // 
            this.Btn_Borrar2.BackColor = System.Drawing.Color.Black;
            this.Btn_Borrar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Borrar2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Borrar2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Borrar2.Location = new System.Drawing.Point(500, 500);
            this.Btn_Borrar2.Name = "Btn_Borrar2";
            this.Btn_Borrar2.Size = new System.Drawing.Size(60, 20);
            this.Btn_Borrar2.TabIndex = 96;
            this.Btn_Borrar2.Text = "Borrar";
            this.Btn_Borrar2.UseVisualStyleBackColor = false;
            this.Btn_Borrar2.Click += new System.EventHandler(this.Btn_Borrar2_Click);
            // 
            // Btn_Fuente2
            // 
            this.Btn_Fuente2.BackColor = System.Drawing.Color.Black;
            this.Btn_Fuente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Fuente2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Fuente2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Fuente2.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Fuente2.Name = "Btn_Fuente2";
            this.Btn_Fuente2.Size = new System.Drawing.Size(32, 32);
            this.Btn_Fuente2.TabIndex = 97;
            this.Btn_Fuente2.Text = "F";
            this.Btn_Fuente2.UseVisualStyleBackColor = false;
            // 
            // Btn_TextAngulo2
            // 
            this.Btn_TextAngulo2.BackColor = System.Drawing.Color.Black;
            this.Btn_TextAngulo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_TextAngulo2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_TextAngulo2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_TextAngulo2.Location = new System.Drawing.Point(1000, 10);
            this.Btn_TextAngulo2.Name = "Btn_TextAngulo2";
            this.Btn_TextAngulo2.Size = new System.Drawing.Size(113, 26);
            this.Btn_TextAngulo2.TabIndex = 98;
            this.Btn_TextAngulo2.Text = "0";
            this.Btn_TextAngulo2.UseVisualStyleBackColor = false;
            // 
            // Select_Angulo2
            // 
            this.Select_Angulo2.BackColor = System.Drawing.Color.Black;
            this.Select_Angulo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Angulo2.ForeColor = System.Drawing.Color.Yellow;
            this.Select_Angulo2.FormattingEnabled = true;
            this.Select_Angulo2.Items.AddRange(new object[] { "Normal0", "EspejoV0", "EspejoH0", "EspejoHV0", "Normal90", "EspejoV90", "EspejoH90", "EspejoHV90", "Normal180", "EspejoV180", "EspejoH180", "EspejoHV180", "Normal270", "EspejoV270", "EspejoH270", "EspejoHV270" });
            this.Select_Angulo2.Location = new System.Drawing.Point(1000, 10);
            this.Select_Angulo2.Name = "Select_Angulo2";
            this.Select_Angulo2.Size = new System.Drawing.Size(137, 24);
            this.Select_Angulo2.TabIndex = 99;
            this.Select_Angulo2.SelectedIndexChanged += new System.EventHandler(this.Select_Angulo2_SelectedIndexChanged);
            // 
            // Btn_Direccion_8_2
            // 
            this.Btn_Direccion_8_2.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Direccion_8_2.Name = "Btn_Direccion_8_2";
            this.Btn_Direccion_8_2.Size = new System.Drawing.Size(90, 90);
            this.Btn_Direccion_8_2.TabIndex = 100;
            this.Btn_Direccion_8_2.Click += new System.EventHandler(this.Btn_Direccion_8_2_Click);
            // 
            // Btn_Direccion2
            // 
            this.Btn_Direccion2.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Direccion2.Name = "Btn_Direccion2";
            this.Btn_Direccion2.Size = new System.Drawing.Size(90, 90);
            this.Btn_Direccion2.TabIndex = 101;
            this.Btn_Direccion2.Click += new System.EventHandler(this.Btn_Direccion2_Click);
            // 
            // Btn_Figura2
            // 
            this.Btn_Figura2.BackColor = System.Drawing.Color.Black;
            this.Btn_Figura2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Figura2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Figura2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Figura2.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_Figura2.Name = "Btn_Figura2";
            this.Btn_Figura2.Size = new System.Drawing.Size(89, 22);
            this.Btn_Figura2.TabIndex = 102;
            this.Btn_Figura2.Text = "Rectangulo";
            this.Btn_Figura2.UseVisualStyleBackColor = false;
            // 
            // Cb_Figura2
            // 
            this.Cb_Figura2.BackColor = System.Drawing.Color.Black;
            this.Cb_Figura2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Figura2.ForeColor = System.Drawing.Color.Yellow;
            this.Cb_Figura2.FormattingEnabled = true;
            this.Cb_Figura2.Items.AddRange(new object[] { "Rectangulo", "FillRectangulo", "Circulo", "FillCirculo", "Linea", "Cruz", "Estrella", "FillEstrella", "Corazon", "FillCorazon", "Diamante", "FillDiamante", "Texto" });
            this.Cb_Figura2.Location = new System.Drawing.Point(1000, 1000);
            this.Cb_Figura2.Name = "Cb_Figura2";
            this.Cb_Figura2.Size = new System.Drawing.Size(105, 24);
            this.Cb_Figura2.TabIndex = 103;
            this.Cb_Figura2.SelectedIndexChanged += new System.EventHandler(this.Cb_Figura2_SelectedIndexChanged);
            // 
            // Btn_GifUpDwnB
            // 
            this.Btn_GifUpDwnB.BackColor = System.Drawing.Color.Black;
            this.Btn_GifUpDwnB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_GifUpDwnB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_GifUpDwnB.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_GifUpDwnB.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_GifUpDwnB.Name = "Btn_GifUpDwnB";
            this.Btn_GifUpDwnB.Size = new System.Drawing.Size(23, 21);
            this.Btn_GifUpDwnB.TabIndex = 104;
            this.Btn_GifUpDwnB.UseVisualStyleBackColor = false;
            this.Btn_GifUpDwnB.Click += new System.EventHandler(this.Btn_GifUpDwnB_Click);
            // 
            // Lbl_SentidoB
            // 
            this.Lbl_SentidoB.AutoSize = true;
            this.Lbl_SentidoB.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_SentidoB.ForeColor = System.Drawing.Color.White;
            this.Lbl_SentidoB.Location = new System.Drawing.Point(1000, 1000);
            this.Lbl_SentidoB.Name = "Lbl_SentidoB";
            this.Lbl_SentidoB.Size = new System.Drawing.Size(56, 17);
            this.Lbl_SentidoB.TabIndex = 105;
            this.Lbl_SentidoB.Text = "Sentido";
            // 
            // rb3DNormal2
            // 
            this.rb3DNormal2.BackColor = System.Drawing.Color.Black;
            this.rb3DNormal2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DNormal2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DNormal2.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DNormal2.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DNormal2.Name = "rb3DNormal2";
            this.rb3DNormal2.Size = new System.Drawing.Size(74, 21);
            this.rb3DNormal2.TabIndex = 106;
            this.rb3DNormal2.Text = "Normal";
            this.rb3DNormal2.UseVisualStyleBackColor = false;
            this.rb3DNormal2.CheckedChanged += new System.EventHandler(this.rb3DNormal2_CheckedChanged);
            // 
            // rb3DX2
            // 
            this.rb3DX2.BackColor = System.Drawing.Color.Black;
            this.rb3DX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DX2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DX2.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DX2.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DX2.Name = "rb3DX2";
            this.rb3DX2.Size = new System.Drawing.Size(74, 21);
            this.rb3DX2.TabIndex = 107;
            this.rb3DX2.Text = "3D X";
            this.rb3DX2.UseVisualStyleBackColor = false;
            this.rb3DX2.CheckedChanged += new System.EventHandler(this.rb3DX2_CheckedChanged);
            // 
            // rb3DY2
            // 
            this.rb3DY2.BackColor = System.Drawing.Color.Black;
            this.rb3DY2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DY2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DY2.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DY2.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DY2.Name = "rb3DY2";
            this.rb3DY2.Size = new System.Drawing.Size(74, 21);
            this.rb3DY2.TabIndex = 108;
            this.rb3DY2.Text = "3D Y";
            this.rb3DY2.UseVisualStyleBackColor = false;
            this.rb3DY2.CheckedChanged += new System.EventHandler(this.rb3DY2_CheckedChanged);
            // 
            // rb3DXY2
            // 
            this.rb3DXY2.BackColor = System.Drawing.Color.Black;
            this.rb3DXY2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rb3DXY2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb3DXY2.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3DXY2.Location = new System.Drawing.Point(1000, 1000);
            this.rb3DXY2.Name = "rb3DXY2";
            this.rb3DXY2.Size = new System.Drawing.Size(74, 21);
            this.rb3DXY2.TabIndex = 109;
            this.rb3DXY2.Text = "3D XY";
            this.rb3DXY2.UseVisualStyleBackColor = false;
            // 
            // LblPulso2
            // 
            this.LblPulso2.AutoSize = true;
            this.LblPulso2.BackColor = System.Drawing.Color.Transparent;
            this.LblPulso2.ForeColor = System.Drawing.Color.White;
            this.LblPulso2.Location = new System.Drawing.Point(1000, 1000);
            this.LblPulso2.Name = "LblPulso2";
            this.LblPulso2.Size = new System.Drawing.Size(50, 17);
            this.LblPulso2.TabIndex = 110;
            this.LblPulso2.Text = "Pulso";
            // 
            // BtnTipoFadeB
            // 
            this.BtnTipoFadeB.BackColor = System.Drawing.Color.Black;
            this.BtnTipoFadeB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnTipoFadeB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnTipoFadeB.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnTipoFadeB.Location = new System.Drawing.Point(1000, 1000);
            this.BtnTipoFadeB.Name = "BtnTipoFadeB";
            this.BtnTipoFadeB.Size = new System.Drawing.Size(89, 22);
            this.BtnTipoFadeB.TabIndex = 111;
            this.BtnTipoFadeB.Text = "MinMaxS";
            this.BtnTipoFadeB.UseVisualStyleBackColor = false;
            // 
            // CbTipoFadeB
            // 
            this.CbTipoFadeB.BackColor = System.Drawing.Color.Black;
            this.CbTipoFadeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTipoFadeB.ForeColor = System.Drawing.Color.Yellow;
            this.CbTipoFadeB.FormattingEnabled = true;
            this.CbTipoFadeB.Items.AddRange(new object[] { "MinMaxS", "MaxMinS", "MinMaxMinS", "MaxMinMaxS", "MaxMaxMinT", "Fade", "Mix" });
            this.CbTipoFadeB.Location = new System.Drawing.Point(1000, 1000);
            this.CbTipoFadeB.Name = "CbTipoFadeB";
            this.CbTipoFadeB.Size = new System.Drawing.Size(105, 24);
            this.CbTipoFadeB.TabIndex = 112;
            // 
            // BtnMsico2
            // 
            this.BtnMsico2.BackColor = System.Drawing.Color.Black;
            this.BtnMsico2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMsico2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnMsico2.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnMsico2.Location = new System.Drawing.Point(1000, 1000);
            this.BtnMsico2.Name = "BtnMsico2";
            this.BtnMsico2.Size = new System.Drawing.Size(89, 22);
            this.BtnMsico2.TabIndex = 113;
            this.BtnMsico2.UseVisualStyleBackColor = false;
            // 
            // Cb_EfectMosaico2
            // 
            this.Cb_EfectMosaico2.BackColor = System.Drawing.Color.Black;
            this.Cb_EfectMosaico2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_EfectMosaico2.ForeColor = System.Drawing.Color.Yellow;
            this.Cb_EfectMosaico2.FormattingEnabled = true;
            this.Cb_EfectMosaico2.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_TypeMosaico)));
            this.Cb_EfectMosaico2.Location = new System.Drawing.Point(1000, 1000);
            this.Cb_EfectMosaico2.Name = "Cb_EfectMosaico2";
            this.Cb_EfectMosaico2.Size = new System.Drawing.Size(105, 24);
            this.Cb_EfectMosaico2.TabIndex = 114;
            // 
            // Btn_vaiven2
            // 
            this.Btn_vaiven2.BackColor = System.Drawing.Color.Black;
            this.Btn_vaiven2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_vaiven2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_vaiven2.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_vaiven2.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_vaiven2.Name = "Btn_vaiven2";
            this.Btn_vaiven2.Size = new System.Drawing.Size(23, 21);
            this.Btn_vaiven2.TabIndex = 115;
            this.Btn_vaiven2.UseVisualStyleBackColor = false;
            // 
            // lbl_grados2
            // 
            this.lbl_grados2.AutoSize = true;
            this.lbl_grados2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_grados2.ForeColor = System.Drawing.Color.White;
            this.lbl_grados2.Location = new System.Drawing.Point(1000, 1000);
            this.lbl_grados2.Name = "lbl_grados2";
            this.lbl_grados2.Size = new System.Drawing.Size(50, 17);
            this.lbl_grados2.TabIndex = 116;
            this.lbl_grados2.Text = "Grados";
            // 
            // btnefx2
            // 
            this.btnefx2.BackColor = System.Drawing.Color.Black;
            this.btnefx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnefx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnefx2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnefx2.Location = new System.Drawing.Point(1000, 1000);
            this.btnefx2.Name = "btnefx2";
            this.btnefx2.Size = new System.Drawing.Size(23, 21);
            this.btnefx2.TabIndex = 117;
            this.btnefx2.UseVisualStyleBackColor = false;
            // 
            // lbldoblar2
            // 
            this.lbldoblar2.AutoSize = true;
            this.lbldoblar2.BackColor = System.Drawing.Color.Transparent;
            this.lbldoblar2.ForeColor = System.Drawing.Color.White;
            this.lbldoblar2.Location = new System.Drawing.Point(1000, 1000);
            this.lbldoblar2.Name = "lbldoblar2";
            this.lbldoblar2.Size = new System.Drawing.Size(50, 17);
            this.lbldoblar2.TabIndex = 118;
            this.lbldoblar2.Text = "Doblar";
            // 
            // lblinvertir2
            // 
            this.lblinvertir2.AutoSize = true;
            this.lblinvertir2.BackColor = System.Drawing.Color.Transparent;
            this.lblinvertir2.ForeColor = System.Drawing.Color.White;
            this.lblinvertir2.Location = new System.Drawing.Point(1000, 1000);
            this.lblinvertir2.Name = "lblinvertir2";
            this.lblinvertir2.Size = new System.Drawing.Size(51, 17);
            this.lblinvertir2.TabIndex = 119;
            this.lblinvertir2.Text = "Invertir";
            // 
            // panelBtnsColortext2
            // 
            this.panelBtnsColortext2.Controls.Add(this.BtnColorFondo2);
            this.panelBtnsColortext2.Controls.Add(this.BtnColorTexto2);
            this.panelBtnsColortext2.BackColor = System.Drawing.Color.Black;
            this.panelBtnsColortext2.Location = new System.Drawing.Point(1000, 1000);
            this.panelBtnsColortext2.Name = "panelBtnsColortext2";
            this.panelBtnsColortext2.Size = new System.Drawing.Size(146, 25);
            this.panelBtnsColortext2.TabIndex = 120;
            // 
            // BtnColorFondo2
            // 
            this.BtnColorFondo2.BackColor = System.Drawing.Color.Black;
            this.BtnColorFondo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnColorFondo2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnColorFondo2.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnColorFondo2.Location = new System.Drawing.Point(2, 2);
            this.BtnColorFondo2.Name = "BtnColorFondo2";
            this.BtnColorFondo2.Size = new System.Drawing.Size(70, 20);
            this.BtnColorFondo2.TabIndex = 121;
            this.BtnColorFondo2.Text = "C.Fondo";
            this.BtnColorFondo2.UseVisualStyleBackColor = false;
            // 
            // BtnColorTexto2
            // 
            this.BtnColorTexto2.BackColor = System.Drawing.Color.Black;
            this.BtnColorTexto2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnColorTexto2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnColorTexto2.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnColorTexto2.Location = new System.Drawing.Point(73, 2);
            this.BtnColorTexto2.Name = "BtnColorTexto2";
            this.BtnColorTexto2.Size = new System.Drawing.Size(70, 20);
            this.BtnColorTexto2.TabIndex = 122;
            this.BtnColorTexto2.Text = "C.Texto";
            this.BtnColorTexto2.UseVisualStyleBackColor = false;
            // 
            // btnEff1aj1_2
            // 
            this.btnEff1aj1_2.BackColor = System.Drawing.Color.Black;
            this.btnEff1aj1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff1aj1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff1aj1_2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff1aj1_2.Location = new System.Drawing.Point(1000, 1000);
            this.btnEff1aj1_2.Name = "btnEff1aj1_2";
            this.btnEff1aj1_2.Size = new System.Drawing.Size(172, 22);
            this.btnEff1aj1_2.TabIndex = 123;
            this.btnEff1aj1_2.UseVisualStyleBackColor = false;
            // 
            // cb_ajedrez1_2
            // 
            this.cb_ajedrez1_2.BackColor = System.Drawing.Color.Black;
            this.cb_ajedrez1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ajedrez1_2.ForeColor = System.Drawing.Color.Yellow;
            this.cb_ajedrez1_2.FormattingEnabled = true;
            this.cb_ajedrez1_2.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.cb_ajedrez1_2.Location = new System.Drawing.Point(1000, 1000);
            this.cb_ajedrez1_2.Name = "cb_ajedrez1_2";
            this.cb_ajedrez1_2.Size = new System.Drawing.Size(189, 24);
            this.cb_ajedrez1_2.TabIndex = 124;
            this.cb_ajedrez1_2.SelectedIndexChanged += new System.EventHandler(this.cb_ajedrez1_2_SelectedIndexChanged);
            // 
            // btnEff1aj2_2
            // 
            this.btnEff1aj2_2.BackColor = System.Drawing.Color.Black;
            this.btnEff1aj2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEff1aj2_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEff1aj2_2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnEff1aj2_2.Location = new System.Drawing.Point(1000, 1000);
            this.btnEff1aj2_2.Name = "btnEff1aj2_2";
            this.btnEff1aj2_2.Size = new System.Drawing.Size(172, 22);
            this.btnEff1aj2_2.TabIndex = 125;
            this.btnEff1aj2_2.UseVisualStyleBackColor = false;
            // 
            // cb_ajedrez2_2
            // 
            this.cb_ajedrez2_2.BackColor = System.Drawing.Color.Black;
            this.cb_ajedrez2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ajedrez2_2.ForeColor = System.Drawing.Color.Yellow;
            this.cb_ajedrez2_2.FormattingEnabled = true;
            this.cb_ajedrez2_2.Items.AddRange(Enum.GetNames(typeof(LAYERDATOS.Numerador.Effect_Type)));
            this.cb_ajedrez2_2.Location = new System.Drawing.Point(1000, 1000);
            this.cb_ajedrez2_2.Name = "cb_ajedrez2_2";
            this.cb_ajedrez2_2.Size = new System.Drawing.Size(189, 24);
            this.cb_ajedrez2_2.TabIndex = 126;
            this.cb_ajedrez2_2.SelectedIndexChanged += new System.EventHandler(this.cb_ajedrez2_2_SelectedIndexChanged);
            // 
            // btnAbrirAj1_1_2
            // 
            this.btnAbrirAj1_1_2.BackColor = System.Drawing.Color.Black;
            this.btnAbrirAj1_1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrirAj1_1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbrirAj1_1_2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnAbrirAj1_1_2.Location = new System.Drawing.Point(1000, 1000);
            this.btnAbrirAj1_1_2.Name = "btnAbrirAj1_1_2";
            this.btnAbrirAj1_1_2.Size = new System.Drawing.Size(30, 24);
            this.btnAbrirAj1_1_2.TabIndex = 127;
            this.btnAbrirAj1_1_2.Text = "...";
            this.btnAbrirAj1_1_2.UseVisualStyleBackColor = false;
            this.btnAbrirAj1_1_2.Click += new System.EventHandler(this.btnAbrirAj1_1_2_Click);
            // 
            // btnAbrirAj2_1_2
            // 
            this.btnAbrirAj2_1_2.BackColor = System.Drawing.Color.Black;
            this.btnAbrirAj2_1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrirAj2_1_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbrirAj2_1_2.ForeColor = System.Drawing.Color.LightYellow;
            this.btnAbrirAj2_1_2.Location = new System.Drawing.Point(1000, 1000);
            this.btnAbrirAj2_1_2.Name = "btnAbrirAj2_1_2";
            this.btnAbrirAj2_1_2.Size = new System.Drawing.Size(30, 24);
            this.btnAbrirAj2_1_2.TabIndex = 128;
            this.btnAbrirAj2_1_2.Text = "...";
            this.btnAbrirAj2_1_2.UseVisualStyleBackColor = false;
            this.btnAbrirAj2_1_2.Click += new System.EventHandler(this.btnAbrirAj2_1_2_Click);
            // 
            // Picture_Text
            // 
            this.Picture_Text.Location = new System.Drawing.Point(668, 380);
            this.Picture_Text.Name = "Picture_Text";
            this.Picture_Text.Size = new System.Drawing.Size(200, 90);
            this.Picture_Text.TabIndex = 129;
            // 
            // Panel_Fader
            // 
            this.Panel_Fader.Controls.Add(this.Fader_Balance);
            this.Panel_Fader.Controls.Add(this.Btn_Left_Display);
            this.Panel_Fader.Controls.Add(this.Btn_Right_Display);
            this.Panel_Fader.BackColor = System.Drawing.Color.Black;
            this.Panel_Fader.Location = new System.Drawing.Point(600, 480);
            this.Panel_Fader.Name = "Panel_Fader";
            this.Panel_Fader.Size = new System.Drawing.Size(320, 45);
            this.Panel_Fader.TabIndex = 130;
            // 
            // Fader_Balance
            // 
            this.Fader_Balance.Maximum = 255;
            this.Fader_Balance.Minimum = 0;
            this.Fader_Balance.Location = new System.Drawing.Point(56, 2);
            this.Fader_Balance.Name = "Fader_Balance";
            this.Fader_Balance.Size = new System.Drawing.Size(208, 40);
            this.Fader_Balance.TabIndex = 131;
            this.Fader_Balance.Scroll += new System.EventHandler(this.Fader_Balance_Scroll);
            // 
            // Btn_Left_Display
            // 
            this.Btn_Left_Display.BackColor = System.Drawing.Color.Black;
            this.Btn_Left_Display.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Left_Display.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Left_Display.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Left_Display.Location = new System.Drawing.Point(10, 8);
            this.Btn_Left_Display.Name = "Btn_Left_Display";
            this.Btn_Left_Display.Size = new System.Drawing.Size(40, 28);
            this.Btn_Left_Display.TabIndex = 132;
            this.Btn_Left_Display.UseVisualStyleBackColor = false;
            this.Btn_Left_Display.Click += new System.EventHandler(this.Btn_Left_Display_Click);
            // 
            // Btn_Right_Display
            // 
            this.Btn_Right_Display.BackColor = System.Drawing.Color.Black;
            this.Btn_Right_Display.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Right_Display.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Right_Display.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Right_Display.Location = new System.Drawing.Point(270, 8);
            this.Btn_Right_Display.Name = "Btn_Right_Display";
            this.Btn_Right_Display.Size = new System.Drawing.Size(40, 28);
            this.Btn_Right_Display.TabIndex = 133;
            this.Btn_Right_Display.UseVisualStyleBackColor = false;
            this.Btn_Right_Display.Click += new System.EventHandler(this.Btn_Right_Display_Click);
            // 
            // BtnActivar
            // 
            this.BtnActivar.BackColor = System.Drawing.Color.Black;
            this.BtnActivar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnActivar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnActivar.ForeColor = System.Drawing.Color.LightYellow;
            this.BtnActivar.Location = new System.Drawing.Point(520, 560);
            this.BtnActivar.Name = "BtnActivar";
            this.BtnActivar.Size = new System.Drawing.Size(85, 26);
            this.BtnActivar.TabIndex = 134;
            this.BtnActivar.Text = "Teclado";
            this.BtnActivar.UseVisualStyleBackColor = false;
            this.BtnActivar.Click += new System.EventHandler(this.BtnActivar_Click);
            // 
            // Btn_Robotica
            // 
            this.Btn_Robotica.BackColor = System.Drawing.Color.Black;
            this.Btn_Robotica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Robotica.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Robotica.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Robotica.Location = new System.Drawing.Point(615, 560);
            this.Btn_Robotica.Name = "Btn_Robotica";
            this.Btn_Robotica.Size = new System.Drawing.Size(66, 24);
            this.Btn_Robotica.TabIndex = 135;
            this.Btn_Robotica.Text = "Robotica";
            this.Btn_Robotica.UseVisualStyleBackColor = false;
            this.Btn_Robotica.Click += new System.EventHandler(this.Btn_Robotica_Click);
            // 
            // Btn_Matrix
            // 
            this.Btn_Matrix.BackColor = System.Drawing.Color.Black;
            this.Btn_Matrix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Matrix.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Matrix.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Matrix.Location = new System.Drawing.Point(690, 560);
            this.Btn_Matrix.Name = "Btn_Matrix";
            this.Btn_Matrix.Size = new System.Drawing.Size(63, 24);
            this.Btn_Matrix.TabIndex = 136;
            this.Btn_Matrix.Text = "Matriz";
            this.Btn_Matrix.UseVisualStyleBackColor = false;
            this.Btn_Matrix.Click += new System.EventHandler(this.Btn_Matrix_Click);
            // 
            // Btn_AcivarCel
            // 
            this.Btn_AcivarCel.BackColor = System.Drawing.Color.Black;
            this.Btn_AcivarCel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_AcivarCel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_AcivarCel.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_AcivarCel.Location = new System.Drawing.Point(555, 40);
            this.Btn_AcivarCel.Name = "Btn_AcivarCel";
            this.Btn_AcivarCel.Size = new System.Drawing.Size(40, 28);
            this.Btn_AcivarCel.TabIndex = 137;
            this.Btn_AcivarCel.Text = "Cel";
            this.Btn_AcivarCel.UseVisualStyleBackColor = false;
            this.Btn_AcivarCel.Click += new System.EventHandler(this.Btn_AcivarCel_Click);
            // 
            // Panel_Master
            // 
            this.Panel_Master.Controls.Add(this.Btn_Cue);
            this.Panel_Master.Controls.Add(this.Btn_Apagar);
            this.Panel_Master.Controls.Add(this.Btn_Play);
            this.Panel_Master.Controls.Add(this.btnRejilla);
            this.Panel_Master.Controls.Add(this.lbl_Rejilla);
            this.Panel_Master.Controls.Add(this.Btn_Strobe);
            this.Panel_Master.Controls.Add(this.viewMasterPixel);
            this.Panel_Master.Controls.Add(this.Master_Fader);
            this.Panel_Master.Controls.Add(this.Master_Fader_Mic);
            this.Panel_Master.Controls.Add(this.viewMasterAudio);
            this.Panel_Master.Controls.Add(this.Btn_Blackout);
            this.Panel_Master.Controls.Add(this.Btn_Mute);
            this.Panel_Master.BackColor = System.Drawing.Color.Black;
            this.Panel_Master.Location = new System.Drawing.Point(658, 590);
            this.Panel_Master.Name = "Panel_Master";
            this.Panel_Master.Size = new System.Drawing.Size(210, 330);
            this.Panel_Master.TabIndex = 138;
            // 
            // Btn_Cue
            // 
            this.Btn_Cue.BackColor = System.Drawing.Color.Black;
            this.Btn_Cue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Cue.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Cue.Location = new System.Drawing.Point(2, 5);
            this.Btn_Cue.Name = "Btn_Cue";
            this.Btn_Cue.Size = new System.Drawing.Size(45, 30);
            this.Btn_Cue.TabIndex = 139;
            this.Btn_Cue.Text = "Cue";
            this.Btn_Cue.UseVisualStyleBackColor = false;
            this.Btn_Cue.Click += new System.EventHandler(this.Btn_Cue_Click);
            // 
            // Btn_Apagar
            // 
            this.Btn_Apagar.BackColor = System.Drawing.Color.Black;
            this.Btn_Apagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Apagar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Apagar.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Apagar.Location = new System.Drawing.Point(82, 5);
            this.Btn_Apagar.Name = "Btn_Apagar";
            this.Btn_Apagar.Size = new System.Drawing.Size(45, 25);
            this.Btn_Apagar.TabIndex = 140;
            this.Btn_Apagar.Text = "Apagar";
            this.Btn_Apagar.UseVisualStyleBackColor = false;
            this.Btn_Apagar.Click += new System.EventHandler(this.Btn_Apagar_Click);
            // 
            // Btn_Play
            // 
            this.Btn_Play.BackColor = System.Drawing.Color.Black;
            this.Btn_Play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Play.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Play.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Play.Location = new System.Drawing.Point(157, 5);
            this.Btn_Play.Name = "Btn_Play";
            this.Btn_Play.Size = new System.Drawing.Size(45, 30);
            this.Btn_Play.TabIndex = 141;
            this.Btn_Play.Text = "Play";
            this.Btn_Play.UseVisualStyleBackColor = false;
            this.Btn_Play.Click += new System.EventHandler(this.Btn_Play_Click);
            // 
            // btnRejilla
            // 
            this.btnRejilla.BackColor = System.Drawing.Color.Black;
            this.btnRejilla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRejilla.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRejilla.ForeColor = System.Drawing.Color.LightYellow;
            this.btnRejilla.Location = new System.Drawing.Point(20, 36);
            this.btnRejilla.Name = "btnRejilla";
            this.btnRejilla.Size = new System.Drawing.Size(20, 18);
            this.btnRejilla.TabIndex = 142;
            this.btnRejilla.UseVisualStyleBackColor = false;
            // 
            // lbl_Rejilla
            // 
            this.lbl_Rejilla.AutoSize = true;
            this.lbl_Rejilla.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Rejilla.ForeColor = System.Drawing.Color.White;
            this.lbl_Rejilla.Location = new System.Drawing.Point(5, 38);
            this.lbl_Rejilla.Name = "lbl_Rejilla";
            this.lbl_Rejilla.Size = new System.Drawing.Size(15, 17);
            this.lbl_Rejilla.TabIndex = 143;
            this.lbl_Rejilla.Text = "R";
            // 
            // Btn_Strobe
            // 
            this.Btn_Strobe.BackColor = System.Drawing.Color.Black;
            this.Btn_Strobe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Strobe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Strobe.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Strobe.Location = new System.Drawing.Point(65, 36);
            this.Btn_Strobe.Name = "Btn_Strobe";
            this.Btn_Strobe.Size = new System.Drawing.Size(80, 18);
            this.Btn_Strobe.TabIndex = 144;
            this.Btn_Strobe.Text = "Strobe";
            this.Btn_Strobe.UseVisualStyleBackColor = false;
            this.Btn_Strobe.Click += new System.EventHandler(this.Btn_Strobe_Click);
            // 
            // viewMasterPixel
            // 
            this.viewMasterPixel.Location = new System.Drawing.Point(10, 60);
            this.viewMasterPixel.Name = "viewMasterPixel";
            this.viewMasterPixel.Size = new System.Drawing.Size(20, 200);
            this.viewMasterPixel.TabIndex = 145;
            // 
            // Master_Fader
            // 
            this.Master_Fader.Maximum = 255;
            this.Master_Fader.Minimum = 0;
            this.Master_Fader.Location = new System.Drawing.Point(38, 58);
            this.Master_Fader.Name = "Master_Fader";
            this.Master_Fader.Size = new System.Drawing.Size(55, 245);
            this.Master_Fader.TabIndex = 146;
            this.Master_Fader.Scroll += new System.EventHandler(this.Master_Fader_Scroll);
            // 
            // Master_Fader_Mic
            // 
            this.Master_Fader_Mic.Maximum = 100;
            this.Master_Fader_Mic.Minimum = 0;
            this.Master_Fader_Mic.Location = new System.Drawing.Point(117, 58);
            this.Master_Fader_Mic.Name = "Master_Fader_Mic";
            this.Master_Fader_Mic.Size = new System.Drawing.Size(55, 245);
            this.Master_Fader_Mic.TabIndex = 147;
            this.Master_Fader_Mic.Scroll += new System.EventHandler(this.Master_Fader_Mic_Scroll);
            // 
            // viewMasterAudio
            // 
            this.viewMasterAudio.Location = new System.Drawing.Point(177, 60);
            this.viewMasterAudio.Name = "viewMasterAudio";
            this.viewMasterAudio.Size = new System.Drawing.Size(20, 200);
            this.viewMasterAudio.TabIndex = 148;
            // 
            // Btn_Blackout
            // 
            this.Btn_Blackout.BackColor = System.Drawing.Color.Black;
            this.Btn_Blackout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Blackout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Blackout.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Blackout.Location = new System.Drawing.Point(31, 306);
            this.Btn_Blackout.Name = "Btn_Blackout";
            this.Btn_Blackout.Size = new System.Drawing.Size(66, 21);
            this.Btn_Blackout.TabIndex = 149;
            this.Btn_Blackout.Text = "Blackout";
            this.Btn_Blackout.UseVisualStyleBackColor = false;
            this.Btn_Blackout.Click += new System.EventHandler(this.Btn_Blackout_Click);
            // 
            // Btn_Mute
            // 
            this.Btn_Mute.BackColor = System.Drawing.Color.Black;
            this.Btn_Mute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Mute.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Mute.ForeColor = System.Drawing.Color.LightYellow;
            this.Btn_Mute.Location = new System.Drawing.Point(113, 306);
            this.Btn_Mute.Name = "Btn_Mute";
            this.Btn_Mute.Size = new System.Drawing.Size(66, 21);
            this.Btn_Mute.TabIndex = 150;
            this.Btn_Mute.Text = "Mute";
            this.Btn_Mute.UseVisualStyleBackColor = false;
            this.Btn_Mute.Click += new System.EventHandler(this.Btn_Mute_Click);
            // 
            // Paleta1
            // 
            this.Paleta1.Visible = false;
            this.Paleta1.Location = new System.Drawing.Point(180, 100);
            this.Paleta1.Name = "Paleta1";
            this.Paleta1.Size = new System.Drawing.Size(194, 110);
            this.Paleta1.TabIndex = 151;
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1536, 854);
            this.Controls.Add(this.Grupo_Memorias1);
            this.Controls.Add(this.Grupo_Memorias2);
            this.Controls.Add(this.Grp_Efect1);
            this.Controls.Add(this.Grp_Efect2);
            // the edit panels lie over their tab controls (20 shorter, the tabs show below them)
            this.Controls.Add(this.Panel_Edit_Efect);
            this.Controls.Add(this.Control_Efectos);
            this.Controls.Add(this.Panel_Edit_Efect2);
            this.Controls.Add(this.Control_Efectos2);
            this.Controls.Add(this.Picture_Text);
            this.Controls.Add(this.Panel_Fader);
            this.Controls.Add(this.BtnActivar);
            this.Controls.Add(this.Btn_Robotica);
            this.Controls.Add(this.Btn_Matrix);
            this.Controls.Add(this.Btn_AcivarCel);
            this.Controls.Add(this.Panel_Master);
            this.Controls.Add(this.Paleta1);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ALDEREX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_Form_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Main_Form_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Main_Form_KeyPress);
            this.timerrefresh.NewFrame += new EventoTimerPropio.NewTimerEventHandler(this.RefrescarForm);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.Grupo_Memorias1.ResumeLayout(false);
            this.Grupo_Memorias2.ResumeLayout(false);
            this.Grp_Efect1.ResumeLayout(false);
            this.Grp_Efect2.ResumeLayout(false);
            this.Control_Efectos.ResumeLayout(false);
            this.Panel_Edit_Efect.ResumeLayout(false);
            this.panelrgbw.ResumeLayout(false);
            this.Grupo_Btn_Layer.ResumeLayout(false);
            this.panelBtnsColortext.ResumeLayout(false);
            this.Control_Efectos2.ResumeLayout(false);
            this.Panel_Edit_Efect2.ResumeLayout(false);
            this.panelrgbw2.ResumeLayout(false);
            this.Grupo_Btn_Layer2.ResumeLayout(false);
            this.panelBtnsColortext2.ResumeLayout(false);
            this.Panel_Fader.ResumeLayout(false);
            this.Panel_Master.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
