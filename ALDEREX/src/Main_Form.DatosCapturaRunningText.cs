/*
 * Lays out the main form's effect-editing controls for two modes, screen capture and running text,
 * on each of two screen panels, and attaches the matching effect to the selected layer. Each
 * Cargar method places controls by multiplying fixed design coordinates by porcentajeX and
 * porcentajeY, and moves the controls the mode does not use to the scaled point 1000,1000. The
 * Select methods work on layer data instead: they call the GIF/image clearing routine for their
 * panel, then pass one layer to MetodosAgregarEfectos. That layer is found through the screen's
 * current button number and a global selected-layer index. Members without a suffix use pantalla1
 * and No_Layer_Selected, while those ending in 2 or B use pantalla2 and No_Layer_Selected2. The
 * running text loader also copies the layer's stored text settings back into the sliders, text
 * box, check box and palette.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using GRAFICODISPLAY;
using ALVEREN;
using PANTA_LAYER;
using System.Drawing.Imaging;
using System.Management;
using System.Runtime;
using RCLightningWifiLib;
namespace ALDEREX
{
	public partial class Main_Form : Form
	{
		/// <summary>
		/// Load buttons for the two panels; each layout method puts its panel's button at the
		/// scaled point 20,220 in capture mode and 490,500 in running text mode.
		/// </summary>
		private Button Btn_Load1;
		private Button Btn_Load2;
		private Panel Grupo_Btn_Layer;
		/// <summary>
		/// Scale factors that every layout line multiplies into a design coordinate before
		/// Convert.ToInt16 rounds it. With porcentajeX 1.5, the design X 300 becomes 450. Any
		/// factor that pushes a product past 32767 makes Convert.ToInt16 throw OverflowException,
		/// so the 1000 parking coordinate limits each factor to 32.767.
		/// </summary>
		public float porcentajeX;
		public float porcentajeY;
		/// <summary>
		/// Mode buttons of panel 1 and panel 2; the loaders set their caption to the name of the
		/// mode being laid out.
		/// </summary>
		private Button btnEff1;
		private Button btnEff2;
		/// <summary>
		/// In running text mode this box is filled from the selected layer's LayerText.Texto.
		/// </summary>
		public TextBox Txt_Text;
		/// <summary>
		/// Capture mode places this check box at the scaled point 100,224, next to the load button
		/// at 20,220.
		/// </summary>
		public CheckBox Chk_Captura_Pantalla;
		public TextBox Txt_Text2;
		public CheckBox Chk_Captura_Pantalla2;
		public ImageList Btn_Image_List;
		/// <summary>
		/// The running text loader relabels this check box and binds it to
		/// LayerText.Flag_Size_Fuente, so its meaning depends on which loader ran last.
		/// </summary>
		public CheckBox Chk_Rnm_Color;
		private Button Btn_Borrar;
		private Button Btn_Fuente;
		private Button Btn_Fuente2;
		public CheckBox Chk_Rnm_Color2;
		private Button Btn_Borrar2;
		/// <summary>
		/// Btn_TextAngulo is always given Select_Angulo's exact location, so the two controls sit
		/// stacked at one point.
		/// </summary>
		private Button Btn_TextAngulo;
		private ComboBox Select_Angulo;
		private BotonCircular8 Btn_Direccion_8_1;
		private BotonCircular8 Btn_Direccion_8_2;
		private Button Btn_TextAngulo2;
		private ComboBox Select_Angulo2;
		private ComboBox Cb_Figura;
		private Button Btn_OpenAudio;
		private Button Btn_OpenAudioB;
		private Button Btn_Figura;
		private Button Btn_GifUpDwn;
		private Label Lbl_Sentido;
		private Button Btn_GifUpDwnB;
		private Label Lbl_SentidoB;
		private RadioButton rb3DX;
		private RadioButton rb3DNormal;
		private RadioButton rb3DY;
		private RadioButton rb3DY2;
		private RadioButton rb3DX2;
		private RadioButton rb3DNormal2;
		private Label LblPulso1;
		private Label LblPulso2;
		/// <summary>
		/// Colour pickers for panel 2 and panel 1; the loaders resize them to 50 by 50 design units
		/// and repaint them after changing them.
		/// </summary>
		public PaletaColoresB PaletaColor2;
		public PaletaColores PaletaColor1;
		/// <summary>
		/// Fade-type button and combo box of panel 1; both layouts shown here park them at
		/// 1000,1000.
		/// </summary>
		private Button BtnTipoFade;
		private ComboBox CbTipoFade;
		private Button BtnTipoFadeB;
		private ComboBox CbTipoFadeB;
		private RadioButton rb3DXY;
		private RadioButton rb3DXY2;
		private Button BtnMsico;
		private ComboBox Cb_EfectMosaico;
		private Button BtnMsico2;
		private ComboBox Cb_EfectMosaico2;
		/// <summary>
		/// Speed sliders for panel 2 and panel 1. Capture mode parks them, and running text mode
		/// places Fader_Speed directly under Fader_Brillo1.
		/// </summary>
		public SliderSpeed Fader_Speed2;
		public SliderSpeed Fader_Speed;
		private Button Btn_vaiven;
		private Label lbl_grados;
		private Button btnefx;
		private Label lbldoblar;
		private Label lblinvertir;
		private Button Btn_vaiven2;
		private Button btnefx2;
		private Label lbl_grados2;
		private Label lbldoblar2;
		private Label lblinvertir2;
		/// <summary>
		/// These two buttons show one of two Btn_Image_List images each, swapped according to
		/// LayerText.Flag_Fondo_Texto.
		/// </summary>
		private Button BtnColorFondo;
		private Button BtnColorTexto;
		/// <summary>
		/// Panels of text-colour buttons for panel 1 and panel 2. Running text mode anchors the
		/// first one to Grupo_Btn_Layer, and capture mode parks both.
		/// </summary>
		private Panel panelBtnsColortext;
		private Panel panelBtnsColortext2;
		/// <summary>
		/// Checkerboard-effect controls (the suffix _2 marks panel 2); every layout in this file
		/// parks them at 1000,1000.
		/// </summary>
		private Button btnEff1aj2;
		private ComboBox cb_ajedrez2;
		private Button btnEff1aj1;
		private ComboBox cb_ajedrez1;
		private Button btnAbrirAj2_1;
		private Button btnAbrirAj1_1;
		private Button btnEff1aj2_2;
		private ComboBox cb_ajedrez2_2;
		private Button btnEff1aj1_2;
		private ComboBox cb_ajedrez1_2;
		private Button btnAbrirAj2_1_2;
		private Button btnAbrirAj1_1_2;
		/// <summary>
		/// Lays out panel 1 for screen capture. It edits only control positions, sizes and
		/// captions, plus whatever RefrescaRGBW1, LimpiarImagenesGifImagen and Off_Botones change,
		/// and never touches layer data.
		/// </summary>
		private void CargarDatosCapturarPantalla()
		{//**BOTON1
			//**LAYER***
			this.RefrescaRGBW1();
			// The mode button's caption shows which effect the panel is editing.
			this.btnEff1.Text = "Capturar Pantalla";
			// Design point 300,10 scaled; with porcentajeY 2 the Y becomes 20.
			this.Select_Angulo.Location = new Point((int) Convert.ToInt16((float) (300f * this.porcentajeX)), (int) Convert.ToInt16((float) (10f * this.porcentajeY)));
			// This line copies the selector's location after it is set, so it must stay below the
			// previous line or it would pick up the old position.
			this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			this.LimpiarImagenesGifImagen();
			//**PALETA**
			this.PaletaColor1.Size = new Size((int) Convert.ToInt16((float) (50f * this.porcentajeX)), (int) Convert.ToInt16((float) (50f * this.porcentajeY)));
			this.PaletaColor1.Location = new Point((int) Convert.ToInt16((float) (510f * this.porcentajeX)), (int) Convert.ToInt16((float) (490f * this.porcentajeY)));
			//**BOTON FIGURA**
			this.Btn_Figura.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_Figura.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Fader_Speed.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Btn_Direccion_8_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			//**reset botones
			this.Off_Botones();
			// The delete button lands at 500,500, and the check box and text box at 490,500, so
			// these three controls overlap in capture mode.
			this.Btn_Borrar.Location = new Point((int) Convert.ToInt16((float) (500f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			this.Chk_Rnm_Color.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			// The load button and the capture check box are the controls left in reach in this
			// mode, at 20,220 and 100,224.
			this.Btn_Load1.Location = new Point((int) Convert.ToInt16((float) (20f * this.porcentajeX)), (int) Convert.ToInt16((float) (220f * this.porcentajeY)));
			this.Txt_Text.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			this.Chk_Captura_Pantalla.Location = new Point((int) Convert.ToInt16((float) (100f * this.porcentajeX)), (int) Convert.ToInt16((float) (224f * this.porcentajeY)));
			this.Btn_Fuente.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// The audio buttons use raw pixel coordinates 1000,1000 that skip the scale factors,
			// so their position does not follow porcentajeX or porcentajeY.
			this.Btn_ActiveAudio.Location = new Point(1000, 1000);
			this.Btn_OpenAudio.Location = new Point(1000, 1000);
			this.Btn_GifUpDwn.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Lbl_Sentido.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// The captions are written even though the labels are parked at once, so they read
			// correctly when another layout brings them back.
			this.lblinvertir.Text = "Invertir";
			this.lblinvertir.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbldoblar.Text = "Doblar";
			this.lbldoblar.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.LblPulso1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DNormal.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DX.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DY.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DXY.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.CbTipoFade.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnTipoFade.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnMsico.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_EfectMosaico.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Btn_vaiven.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbl_grados.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnefx.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// The text-colour panel is parked here; running text mode is the one that positions it
			// next to Grupo_Btn_Layer.
			this.panelBtnsColortext.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnEff1aj1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnEff1aj2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj1_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj2_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// Invalidate makes the palette repaint with the new size and location.
			this.PaletaColor1.Invalidate();
		}

		/// <summary>
		/// Attaches the screen-capture effect to the selected layer of the current button on screen
		/// 2. It clears the panel-2 image state first, then calls AgregaEfxCaptura on the layer
		/// reached by pantalla2.No_Boton and No_Layer_Selected2.
		/// </summary>
		private void SelectCapturaB()
		{
			this.LimpiarImagenesGifImagenB();
			MetodosAgregarEfectos.AgregaEfxCaptura(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
			//**copia layerback a frontal
			VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);
		}
		/// <summary>
		/// Panel-2 copy of the capture layout. It follows the same steps with the panel-2 controls,
		/// RefrescaRGBW2 and Off_Botones2, and does not clear image state itself.
		/// </summary>
		private void CargarDatosCapturarPantalla2()
		{
			this.RefrescaRGBW2();
			this.btnEff2.Text = "Capturar Pantalla";
			//ANGULO
			this.Select_Angulo2.Location = new Point((int) Convert.ToInt16((float) (300f * this.porcentajeX)), (int) Convert.ToInt16((float) (10f * this.porcentajeY)));
			this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);
			//**PALETA**
			this.PaletaColor2.Size = new Size((int) Convert.ToInt16((float) (50f * this.porcentajeX)), (int) Convert.ToInt16((float) (50f * this.porcentajeY)));
			// The panel-2 palette sits at 510,500 design units.
			this.PaletaColor2.Location = new Point((int) Convert.ToInt16((float) (510f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			//**BOTON FIGURA2**
			this.Btn_Figura2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_Figura2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Fader_Speed2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Btn_Direccion_8_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			//**reset botones**
			this.Off_Botones2();
			// On panel 2 the delete button, check box and text box all share 490,500.
			this.Btn_Borrar2.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			this.Chk_Rnm_Color2.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			this.Btn_Load2.Location = new Point((int) Convert.ToInt16((float) (20f * this.porcentajeX)), (int) Convert.ToInt16((float) (220f * this.porcentajeY)));
			this.Txt_Text2.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			this.Chk_Captura_Pantalla2.Location = new Point((int) Convert.ToInt16((float) (100f * this.porcentajeX)), (int) Convert.ToInt16((float) (224f * this.porcentajeY)));
			this.Btn_Fuente2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// These are raw pixels, not scaled, as on panel 1.
			this.Btn_ActiveAudioB.Location = new Point(1000, 1000);
			this.Btn_OpenAudioB.Location = new Point(1000, 1000);
			this.Btn_GifUpDwnB.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Lbl_SentidoB.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.LblPulso2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DNormal2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DX2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DY2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DXY2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.CbTipoFadeB.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnTipoFadeB.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnMsico2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_EfectMosaico2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// Here the repaint comes before the remaining parking lines; those lines move other
			// controls and leave the palette unchanged.
			this.PaletaColor2.Invalidate();
			this.Btn_vaiven2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbl_grados2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnefx2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// The labels get their captions before they are parked, as on panel 1.
			this.lblinvertir2.Text = "Invertir";
			this.lblinvertir2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbldoblar2.Text = "Doblar";
			this.lbldoblar2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.panelBtnsColortext2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnEff1aj1_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnEff1aj2_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez1_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez2_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj1_1_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj2_1_2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
		}

		/// <summary>
		/// Attaches the running text effect to the layer of screen 1 chosen by pantalla1.No_Boton
		/// and No_Layer_Selected, after the panel-1 image clearing. Unlike SelectCapturaB it makes
		/// no CopiarLayer call.
		/// </summary>
		private void SelectRunningText()
		{
			this.LimpiarImagenesGifImagen();
			MetodosAgregarEfectos.AgregaEfxText(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}
		/// <summary>
		/// Lays out panel 1 for running text and loads the selected layer's text settings into the
		/// controls. AgregaSlider must create the sliders before SliderA values are assigned from
		/// the layer, or the assignments would reach slots that do not exist yet.
		/// </summary>
		private void CargarDatosRunningText()
		{//**BOTON1
			//**LAYER***
			this.RefrescaRGBW1();
			this.btnEff1.Text = "Running Text";
			//Angulo
			this.Select_Angulo.Location = new Point((int) Convert.ToInt16((float) (300f * this.porcentajeX)), (int) Convert.ToInt16((float) (10f * this.porcentajeY)));
			this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			//PWM
			this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height - 10);
			//PALETA
			this.On_Paleta();
			//Slider text u opciones
			this.AgregaSlider(0, "Pasos", 3, 1, 100);
			// The two position sliders take -100 and 100 as their last two arguments, while the
			// other slots pass 1 and 100 or 0 and 100.
			this.AgregaSlider(1, "PosicionX", 0, -100, 100);
			this.AgregaSlider(2, "PosicionY", 0, -100, 100);
			this.AgregaSlider(3, "Fade", 1, 1, 100);
			this.AgregaSlider(4, "Efecto", 0, 0, 100);
			//imprime userControls
			this.ImprimeBtnText();
			//limpeza de botones
			this.Btn_Borrar.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			//FIGURA PANELES
			this.Btn_Figura.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_Figura.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			//DIRECCION
			this.Btn_Direccion.Location = new Point((int) Convert.ToInt16((float) (320f * this.porcentajeX)), (int) Convert.ToInt16((float) (50f * this.porcentajeY)));
			this.Btn_Direccion_8_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			//Texto
			this.Chk_Rnm_Color.Text = "Tamaño de fuente";
			this.Chk_Rnm_Color.Location = new Point((int) Convert.ToInt16((float) (270f * this.porcentajeX)), (int) Convert.ToInt16((float) (200f * this.porcentajeY)));
			// The text box at 10,200, the font button at 230,195 and the font-size check box at
			// 270,200 form one row.
			this.Txt_Text.Location = new Point((int) Convert.ToInt16((float) (10f * this.porcentajeX)), (int) Convert.ToInt16((float) (200f * this.porcentajeY)));
			this.Btn_Fuente.Location = new Point((int) Convert.ToInt16((float) (230f * this.porcentajeX)), (int) Convert.ToInt16((float) (195f * this.porcentajeY)));
			//SLIDER 1 DATOS
			this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Step_Text;
			this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.OffSet_X;
			this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.OffSet_Y;
			// FadeValor belongs to the layer itself, not to its LayerText, unlike the other four
			// values.
			this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.FaderFactorPWM;
			//BOTONES
			this.Btn_Load1.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			// The text box shows the layer's stored Texto.
			this.Txt_Text.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Texto;
			this.Chk_Captura_Pantalla.Location = new Point((int) Convert.ToInt16((float) (490f * this.porcentajeX)), (int) Convert.ToInt16((float) (500f * this.porcentajeY)));
			// Checked mirrors Flag_Size_Fuente, which ties the relabelled check box to the layer's
			// font-size flag.
			this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Flag_Size_Fuente;
			//COlOR PALETA 
			if(!VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Flag_Fondo_Texto)
			{
				this.PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.ColorText;
				this.BtnColorFondo.BackgroundImage = this.Btn_Image_List.Images[0];
				this.BtnColorTexto.BackgroundImage = this.Btn_Image_List.Images[1];
			}
			else
			{
				// With the flag set, the background colour goes into the palette and the button
				// images are reversed.
				this.PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.ColorFondo;
				this.BtnColorFondo.BackgroundImage = this.Btn_Image_List.Images[1];
				this.BtnColorTexto.BackgroundImage = this.Btn_Image_List.Images[0];
			}
			//***AUDIO***
			this.Btn_ActiveAudio.Location = new Point(1000, 1000);
			this.Btn_OpenAudio.Location = new Point(1000, 1000);
			//***flag inv y doble***
			this.Btn_GifUpDwn.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Lbl_Sentido.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			//Especiales
			this.lblinvertir.Text = "Invertir";
			this.lblinvertir.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbldoblar.Text = "Doblar";
			this.lbldoblar.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.LblPulso1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DNormal.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DX.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DY.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.rb3DXY.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.CbTipoFade.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnTipoFade.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.BtnMsico.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Cb_EfectMosaico.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.Btn_vaiven.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.lbl_grados.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnefx.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// Sets the text-colour panel at Grupo_Btn_Layer's X and raises it by half its own
			// height plus 2. With the group at Y 400 and a panel 40 high, Y becomes 378, so the
			// panel's lower half overlaps the group.
			this.panelBtnsColortext.Location = new Point(this.Grupo_Btn_Layer.Location.X, this.Grupo_Btn_Layer.Location.Y - this.panelBtnsColortext.Height / 2 - 2);
			this.btnEff1aj1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnEff1aj2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.cb_ajedrez2.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj1_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			this.btnAbrirAj2_1.Location = new Point((int) Convert.ToInt16((float) (1000f * this.porcentajeX)), (int) Convert.ToInt16((float) (1000f * this.porcentajeY)));
			// Invalidate repaints the palette after ColorSet may have changed.
			this.PaletaColor1.Invalidate();
		}

		/// <summary>
		/// Panel-2 copy of SelectRunningText. It works on pantalla2 with No_Layer_Selected2 and,
		/// like the panel-1 version, does not call CopiarLayer.
		/// </summary>
		private void SelectRunningTextB()
		{
			this.LimpiarImagenesGifImagenB();
			MetodosAgregarEfectos.AgregaEfxText(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
		}
	}
}
