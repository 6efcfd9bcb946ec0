/*
 * A Windows Forms dialog that edits the LyrAj2 effect settings inside the LayerAjedrez of the
 * currently selected button and layer. When it loads, it places the brightness fader near the
 * top-right corner of the edit panel, moves every existing slider off-screen, and then calls a
 * loader chosen by the effect type stored in that layer. The RefreshValueFader methods turn
 * percentages stored in the layer into pixel sizes, positions or a radius based on the matrix
 * dimensions, and write the results back into the same layer. All state is read and written
 * through the shared global path
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so both
 * indices must point at existing entries before any method here runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALVEREN;

using GRAFICODISPLAY;


using System.Drawing.Imaging;



namespace ALDEREX
{
	public partial class FrmEfxAjedrez1_2 : System.Windows.Forms.Form
	{
        private bool banderaabrepaletargbwc1 = false;

	    private Point posicionVentana;
	
        public bool Flag_UnaVez = false;
	
        private bool banderaW1 = false;
        private bool banderaW2 = false;

        int EsRGB = 0;
        int EsRGB2 = 0;

        private bool mover = false;
        /// <summary>
        /// Holds up to 15 slider controls, addressed by fixed index. Any slot may be null, so every
        /// access in this class checks for null first. RefreshValueFaderHuracan writes to slots 2,
        /// 3 and 6, so those positions carry a fixed meaning for that effect.
        /// </summary>
        public Deslizable[] SliderA = new Deslizable[15];

        private System.Windows.Forms.Panel Panel_Edit_Efect;

        /// <summary>
        /// Scale factors for the pixel margins in the Load handler. Both are fixed at 1 here, so a
        /// margin of 10 * porcentajeX works out to exactly 10 pixels.
        /// </summary>
        int porcentajeX = 1;
        int porcentajeY = 1;
        private System.Windows.Forms.Panel panelBtnsColortext;

        private System.Windows.Forms.Button BtnColorFondo;
        private System.Windows.Forms.Button BtnColorTexto;
        private System.Windows.Forms.Label lbldoblar;
        private System.Windows.Forms.Label lblinvertir;
        private System.Windows.Forms.Button btnefx;

        private System.Windows.Forms.Label lbl_grados;
        private System.Windows.Forms.Button Btn_vaiven;
        private FaderMaster FaderColor;
        private System.Windows.Forms.Panel panelrgbw;
        public System.Windows.Forms.MaskedTextBox whitergbw;
        private System.Windows.Forms.MaskedTextBox bluergbw;
        private System.Windows.Forms.MaskedTextBox greenrgbw;
        private System.Windows.Forms.MaskedTextBox redrgbw;
        private System.Windows.Forms.RadioButton rb3DXY;
        public SliderSpeed Fader_Speed;
        private System.Windows.Forms.Button BtnTipoFade;
        private System.Windows.Forms.ComboBox CbTipoFade;
        public PaletaColores PaletaColor2Ajedrez;
        private System.Windows.Forms.Label LblPulso1;
        private System.Windows.Forms.RadioButton rb3DY;
        private System.Windows.Forms.RadioButton rb3DX;
        private System.Windows.Forms.RadioButton rb3DNormal;
        private System.Windows.Forms.Label Lbl_Sentido;
        private System.Windows.Forms.Button Btn_GifUpDwn;
        private System.Windows.Forms.Button Btn_Figura;
        private BotonCircular8 Btn_Direccion_8_1;
        private System.Windows.Forms.ComboBox Cb_Figura;
        private System.Windows.Forms.Button Btn_TextAngulo;
        private System.Windows.Forms.ComboBox Select_Angulo;
        private DeslizableBrillo Fader_Brillo1;
        private BotonCirc Btn_Direccion;
        private System.Windows.Forms.Button Btn_Fuente;
        public System.Windows.Forms.CheckBox Chk_Rnm_Color;
        public System.Windows.Forms.CheckBox Chk_Captura_Pantalla;
        public System.Windows.Forms.TextBox Txt_Text;
        private System.Windows.Forms.Button Btn_Load1;
        private System.Windows.Forms.Button BrtnSalir;
        private System.Windows.Forms.Button Btn_Borrar;

		/// <summary>
		/// Designer container that owns the form's components and is released when the form is
		/// disposed.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// InitializeComponent creates the controls. The Load handler reads Panel_Edit_Efect and
		/// Fader_Brillo1, so this constructor must have run first.
		/// </summary>
		public FrmEfxAjedrez1_2()
		{
			//
			// Necesario para admitir el Dise帽ador de Windows Forms
			//
			InitializeComponent();
		}

        /// <summary>
        /// Runs when the form is shown. It repositions the fader, hides the sliders and loads the
        /// selected layer's effect data, in that order.
        /// </summary>
        private void FrmEfxAjedrez1_2_Load(object sender, System.EventArgs e)
        {
            // Right-aligns the brightness fader inside the edit panel with a 10-pixel margin. For
            // example, a panel 400 wide and a fader 60 wide give X = 400 - 60 - 10 = 330 and Y =
            // 10. Convert.ToInt16 produces a short, which widens implicitly to int for Point;
            // values above 32767 would throw.
            Fader_Brillo1.Location = new Point(Panel_Edit_Efect.Width - Fader_Brillo1.Size.Width - Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Visits every one of the 15 slots. Null slots are skipped inside EliminaSliders, so a
            // partly filled array is fine.
            for (int i = 0; i < SliderA.Length; i++)
            {
                EliminaSliders(i);
            }
            // The effect type stored on the selected layer's LyrAj2 decides which loader runs. The
            // form opens showing whatever effect was last saved on that layer.
            Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect);
        }

        /// <summary>
        /// Hides a slider by moving it to x = -1000, outside the visible area, instead of removing
        /// it. The control keeps its array slot and its value and can be moved back later.
        /// No_Slider must be between 0 and 14, or the array access throws IndexOutOfRangeException.
        /// </summary>
        private void EliminaSliders(int No_Slider)
        {
            if (SliderA[No_Slider] != null) 
            {
                SliderA[No_Slider].Location = new Point(-1000, 0);
            }
        }

        /// <summary>
        /// Maps each effect type to the method that fills the controls for it. An enum value with
        /// no case falls through the switch and changes nothing on the form.
        /// </summary>
        public void Carga_DatosLayers(LAYERDATOS.Numerador.Effect_Type TypeEfect)
        {
            switch (TypeEfect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Color:
                    CargarDatosColor();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    CargarDatosColorChange();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    CargarDatosColorFade();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    CargarDatosScroll();
                    break;
                // For Rain, Senoide, Explosion, Objetos, Gusanos, ObjetosInOut, Petalos, Huracan
                // and Radar, a RefreshValueFader call runs before the loader. It recomputes the
                // matrix-dependent pixel values first, so the loader and the display see sizes
                // that match the current matrix.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    RefreshValueFaderRain();
                    CargarDatosRain();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    CargarDatosSnake();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    CargarDatosRunningText();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    RefreshValueFaderSeno();
                    CargarDatosSeno();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    CargarDatosPing();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    CargarDatosEQ();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    RefreshValueFaderExplosion();
                    CargarDatosExplosion();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    CargarDatosLines();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    RefreshValueFaderObjetos();
                    CargarDatosObjetos();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    RefreshValueFaderGusanos();
                    CargarDatosGusanos();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    RefreshValueFaderObjetosInOut();
                    CargarDatosObjetosInOut();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    RefreshValueFaderPetalos();
                    CargarDatosPetalos();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    RefreshValueFaderHuracan();
                    CargarDatosHuracan();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    RefreshValueFaderRadar();
                    CargarDatosRadar();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    CargarDatosOrbitando();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    CargarDatosFuego();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    CargarDatosEspacial();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    CargarDatosPlasma();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    CargarDatosVentilador();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    CargarDatosEstrellas();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    CargarDatosGotas();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    CargarDatosMetaBolas();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    CargarDatosSatelite();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    CargarDatosRotacion();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    CargarDatosAcercamiento();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    CargarDatosRelleno();
                    break;
            }
        }
        /// <summary>
        /// Turns the stored hurricane slider percentages into a centre point and a radius, then
        /// copies those percentages back onto sliders 2, 3 and 6 so the controls match the data.
        /// </summary>
        public void RefreshValueFaderHuracan()
        {
            // PosX is SlidX percent of the selected matrix width, truncated toward zero. Dividing
            // by 100f keeps the fraction until the cast. For example, SlidX 50 on a width of 64
            // gives 32.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidX / 100f * VariablesGlobal.GetMatrixWidthSelected());
            // A small percentage can truncate to 0. For example, SlidX 1 on a width of 64 gives
            // 0.64, which becomes 0. The position is then raised to 1, so the result never goes
            // below 1 unless it is already negative.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosX == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosX = 1;
            }
            // Applies the same percentage-to-pixel rule on the vertical axis, using the selected
            // matrix height and SlidY, with the same raise from 0 to 1.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidY / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosY == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosY = 1;
            }
            // Radio is SlidRadio in hundredths of a percent of the matrix diagonal. Unlike the
            // position, it uses GetMatrixWidth and GetMatrixHeight rather than the Selected
            // variants. For a 64 x 32 matrix the diagonal is sqrt(4096 + 1024), about 71.55, so
            // SlidRadio 5000 gives about 35.78. A radius of 0 is not raised to 1.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Radio = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio / 10000f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(),2) + Math.Pow(VariablesGlobal.GetMatrixHeight(),2));
            // Writes the stored percentages, not the computed pixels, back to the sliders. Each
            // write is skipped when its slot is null, for example when the sliders for this effect
            // have not been created.
            if (SliderA[2] != null) { SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidX; }
            if (SliderA[3] != null) { SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidY; }
            if (SliderA[6] != null) { SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio; }
        }

        /// <summary>
        /// Sets Flag_timeSpeed on the selected layer's LyrAj2 and invalidates the colour palette
        /// control. Invalidate only queues a repaint, which happens on the next paint cycle of the
        /// UI thread.
        /// </summary>
        public void RefrescarDisplay1()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_timeSpeed = true;
            PaletaColor2Ajedrez.Invalidate();
        }

        /// <summary>
        /// Converts the worm size percentages into pixel sizes on the selected matrix. X uses the
        /// width and Y uses the height, and each is truncated and raised from 0 to 1. For example,
        /// FaderSizeXGusanos 25 on a width of 32 gives 8, and 2 on a width of 32 gives 0.64, which
        /// becomes 1.
        /// </summary>
        public void RefreshValueFaderGusanos()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos / 100f * VariablesGlobal.GetMatrixWidthSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = 1;
            }
            // The Y size follows the same rule against the selected matrix height, so a non-square
            // matrix yields different pixel sizes for equal percentages.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = 1;
            }
        }

        /// <summary>
        /// Same percentage-to-pixel rule as the worm sizes, applied to the LayerShapes X and Y
        /// sizes against the selected matrix width and height, with 0 raised to 1.
        /// </summary>
        public void RefreshValueFaderObjetos()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes / 100f * VariablesGlobal.GetMatrixWidthSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = 1;
            }
        }

        /// <summary>
        /// Scales the sine-wave height, width and pitch percentages to pixels. Which matrix
        /// dimension each one uses depends on the direction, so the wave keeps its proportions when
        /// it is turned.
        /// </summary>
        public void RefreshValueFaderSeno()
        {
            // Direction_Seno is compared as its integer value. Values 0 and 1, and any negative
            // value, take this branch: the height is scaled by the matrix width, while the width
            // and the pitch are scaled by the matrix height.
            if ((int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno <= 1)
            {
                // Example for this branch on a 64 x 32 matrix: Height_Seno 50 gives 32, With_Seno
                // 50 gives 16, and Pitch 10 gives 3, after 3.2 is truncated.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixHeightSelected());
                // These checks use <= 0 rather than == 0, so a negative percentage is also raised
                // to 1. All three results end at least 1 on exit.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno <= 0) 
                { 
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = 1; 
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno <= 0)
                { 
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch <= 0)
                { 
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = 1; 
                }
            }
            else
            {
                // Every direction above 1 swaps the axes. The height is scaled by the matrix
                // height, while the width and the pitch are scaled by the matrix width. On the
                // same 64 x 32 matrix, Height_Seno 50 now gives 16 and With_Seno 50 gives 32.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixWidthSelected());
                // Uses the same <= 0 raise to 1 as the other branch, so the lower bound holds
                // whichever direction is set.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = 1;
                }
            }
        }
        /// <summary>
        /// Scales the rain size percentage by the larger dimension of the selected matrix. For
        /// example, FaderSize 10 on 64 x 32 gives 6, since 6.4 is truncated.
        /// </summary>
        public void RefreshValueFaderRain()
        {
            // The comparison is strict, so a square matrix takes the height branch. This makes no
            // difference to the result, because both dimensions are equal.
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                // This result is not raised to 1. A FaderSize of 1 on a 64-wide matrix truncates
                // 0.64 to 0, and a size of 0 is stored.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixWidthSelected());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixHeightSelected());
            }
        }
    }
}
