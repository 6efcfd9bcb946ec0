/*
 * Edits the effect settings of the selected layer's LayerAjedrez.LyrAj1 data, which every method
 * reaches through VariablesGlobal using the screen-2 button index No_Boton and the layer index
 * No_Layer_Selected2. On load the form places the brightness fader, moves each existing slider off
 * screen, and dispatches on the layer's TypeEffect to a loader for that effect. For several
 * effects a RefreshValueFader method runs first, turning stored percentage values into cell counts
 * of the selected matrix and writing them back into the same shared layer object. The global
 * indices are re-read on every access, so changing them between calls sends all reads and writes
 * to another layer.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using RCLightningWifiLib;
using GRAFICODISPLAY;
using ALVEREN;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using LAYERROBOTICA;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Builds the designer controls through InitializeComponent, which must run before the Load
        /// handler reads Panel_Edit_Efect and Fader_Brillo1.
        /// </summary>
        public FrmEfxAjedrez_2()
        {
            InitializeComponent();
        }
        private bool banderaabrepaletargbwc1 = false;
        private bool banderaW1 = false;
        private bool banderaW2 = false;
        private int EsRGB = 0;
        private int EsRGB2 = 0;
        private Point posicionVentana;
        public bool Flag_UnaVez = false;
        private bool mover = false;
        /// <summary>
        /// Fifteen slider slots, any of which may be null; EliminaSliders and
        /// RefreshValueFaderHuracan check for null before touching a slot.
        /// </summary>
        public Deslizable[] SliderA = new Deslizable[15];
        /// <summary>
        /// Scale factors for the Load layout margins; both start at 1, so the margin computed there
        /// is 10 pixels.
        /// </summary>
        private int porcentajeX =1;
        private int porcentajeY = 1;
        private Panel Panel_Edit_Efect;
        private Panel panelBtnsColortext;
        private Button BtnColorFondo;
        private Button BtnColorTexto;
        private Label lbldoblar;
        private Label lblinvertir;
        private Button btnefx;
        private Label lbl_grados;
        private Button Btn_vaiven;
        private FaderMaster FaderColor;
        private Panel panelrgbw;
        public MaskedTextBox whitergbw;
        private MaskedTextBox bluergbw;
        private MaskedTextBox greenrgbw;
        private MaskedTextBox redrgbw;
        private RadioButton rb3DXY;
        public SliderSpeed Fader_Speed;
        private Button BtnTipoFade;
        private ComboBox CbTipoFade;
        private Label LblPulso1;
        private RadioButton rb3DY;
        private RadioButton rb3DX;
        private RadioButton rb3DNormal;
        private Label Lbl_Sentido;
        private Button Btn_GifUpDwn;
        private Button Btn_Figura;
        private BotonCircular8 Btn_Direccion_8_1;
        private ComboBox Cb_Figura;
        private Button Btn_TextAngulo;
        private ComboBox Select_Angulo;
        private DeslizableBrillo Fader_Brillo1;
        private BotonCirc Btn_Direccion;
        private Button Btn_Fuente;
        public CheckBox Chk_Rnm_Color;
        public CheckBox Chk_Captura_Pantalla;
        public TextBox Txt_Text;
        private Button Btn_Load1;
        private Button BrtnSalir;
        private Button Btn_Borrar;
        public PaletaColoresB PaletaColor2Ajedrez;
        private System.ComponentModel.IContainer components = null;
        private void FrmEfxAjedrez_2_Load(object sender, System.EventArgs e)
        {
            // Right-aligns the brightness fader inside the edit panel with a 10-pixel margin, for
            // example a 400-wide panel and a 60-wide fader give X = 330 and Y = 10.
            Fader_Brillo1.Location = new Point(Panel_Edit_Efect.Width - Fader_Brillo1.Size.Width - Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Hides every slider that already exists before the effect loader runs, so none keeps
            // its old position.
            for (int i = 0; i < SliderA.Length; i += 1)
            {
                EliminaSliders(i);
            }
            // The effect type stored on the selected layer chooses which loader fills the form.
            Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect);
        }
        /// <summary>
        /// Hides a slider by moving it to X = -1000 instead of disposing it, so the control and its
        /// value stay in SliderA; empty slots are skipped.
        /// </summary>
        private void EliminaSliders(int No_Slider)
        {
            if (SliderA[No_Slider] != null)
            {
                SliderA[No_Slider].Location = new Point(-1000, 0);
            }
        }
        /// <summary>
        /// Effect types without a case leave the form unchanged. For Rain, Senoide, Explosion,
        /// Objetos, Gusanos, ObjetosInOut, Petalos, Huracan and Radar the refresh method runs
        /// before the loader so the derived sizes match the current matrix when the data is loaded.
        /// </summary>
        public void Carga_DatosLayers(Numerador.Effect_Type TypeEfect)
        {
            switch (TypeEfect)
            {
                case Numerador.Effect_Type.Color:
                    CargarDatosColor();
                    break;
                case Numerador.Effect_Type.ColorChange:
                    CargarDatosColorChange();
                    break;
                case Numerador.Effect_Type.ColorsFade:
                    CargarDatosColorFade();
                    break;
                case Numerador.Effect_Type.Scroll:
                    CargarDatosScroll();
                    break;
                case Numerador.Effect_Type.Rain:
                    RefreshValueFaderRain();
                    CargarDatosRain();
                    break;
                case Numerador.Effect_Type.SnakeColor:
                    CargarDatosSnake();
                    break;
                case Numerador.Effect_Type.RunningText:
                    CargarDatosRunningText();
                    break;
                case Numerador.Effect_Type.Senoide:
                    RefreshValueFaderSeno();
                    CargarDatosSeno();
                    break;
                case Numerador.Effect_Type.Pongs:
                    CargarDatosPing();
                    break;
                case Numerador.Effect_Type.EQ:
                    CargarDatosEQ();
                    break;
                case Numerador.Effect_Type.Explosion:
                    RefreshValueFaderExplosion();
                    CargarDatosExplosion();
                    break;
                case Numerador.Effect_Type.Lineas:
                    CargarDatosLines();
                    break;
                case Numerador.Effect_Type.Objetos:
                    RefreshValueFaderObjetos();
                    CargarDatosObjetos();
                    break;
                case Numerador.Effect_Type.Gusanos:
                    RefreshValueFaderGusanos();
                    CargarDatosGusanos();
                    break;
                case Numerador.Effect_Type.ObjetosInOut:
                    RefreshValueFaderObjetosInOut();
                    CargarDatosObjetosInOut();
                    break;
                case Numerador.Effect_Type.Petalos:
                    RefreshValueFaderPetalos();
                    CargarDatosPetalos();
                    break;
                case Numerador.Effect_Type.Huracan:
                    RefreshValueFaderHuracan();
                    CargarDatosHuracan();
                    break;
                case Numerador.Effect_Type.Radar:
                    RefreshValueFaderRadar();
                    CargarDatosRadar();
                    break;
                case Numerador.Effect_Type.Orbitando:
                    CargarDatosOrbitando();
                    break;
                case Numerador.Effect_Type.Fuego:
                     CargarDatosFuego();
                    break;
                case Numerador.Effect_Type.Espacial:
                    CargarDatosEspacial();
                    break;
                case Numerador.Effect_Type.Plasma:
                    CargarDatosPlasma();
                    break;
                case Numerador.Effect_Type.Ventilador:
                    CargarDatosVentilador();
                    break;
                case Numerador.Effect_Type.Estrellas:
                    CargarDatosEstrellas();
                    break;
                case Numerador.Effect_Type.Gotas:
                    CargarDatosGotas();
                    break;
                case Numerador.Effect_Type.MetaBolas:
                    CargarDatosMetaBolas();
                    break;
                case Numerador.Effect_Type.Satelite:
                    CargarDatosSatelite();
                    break;
                case Numerador.Effect_Type.Rotacion:
                    CargarDatosRotacion();
                    break;
                case Numerador.Effect_Type.Acercamiento:
                    CargarDatosAcercamiento();
                    break;
                case Numerador.Effect_Type.Relleno:
                    CargarDatosRelleno();
                    break;
            }
        }
        /// <summary>
        /// Converts the hurricane's stored slider percentages into a centre position in cells and a
        /// radius, then pushes those slider values back into slots 2, 3 and 6.
        /// </summary>
        public void RefreshValueFaderHuracan()
        {
            // Scales SlidX as a percentage of the selected matrix width and truncates through int
            // before storing as float; for example SlidX 50 on a 64-wide matrix gives PosX 32.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosX = (float)((int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidX / 100f * VariablesGlobal.GetMatrixWidthSelected()));
			// A result of exactly zero becomes 1, for example SlidX 1 on a 64-wide matrix gives
			// 0.64, truncated to 0, then 1; only zero is caught, not negative values.
			if ((double)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosX == 0.0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosX = 1f;
			}
			// Same rule for the vertical position, using the selected matrix height.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosY = (float)((int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidY / 100f * VariablesGlobal.GetMatrixHeightSelected()));
			if ((double)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosY == 0.0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.PosY = 1f;
			}
			// The radius divides SlidRadio by 10000 and multiplies by the diagonal of
			// GetMatrixWidth and GetMatrixHeight, not the Selected variants; for example width 30
			// and height 40 give a diagonal of 50, and SlidRadio 5000 gives Radio 25. It is not
			// truncated and has no minimum.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Radio = (float)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio / 10000f) * (float)System.Math.Sqrt(System.Math.Pow((double)VariablesGlobal.GetMatrixWidth(), 2.0) + System.Math.Pow((double)VariablesGlobal.GetMatrixHeight(), 2.0));
			// Copies the stored slider values into whichever of sliders 2, 3 and 6 exist, so the
			// controls show the same values the positions were derived from.
			if (this.SliderA[2] != null)
			{
				this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidX;
			}
			if (this.SliderA[3] != null)
			{
				this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidY;
			}
			if (this.SliderA[6] != null)
			{
				this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio;
			}
        }
        /// <summary>
        /// Sets Flag_timeSpeed on the selected layer and invalidates the colour palette so it
        /// repaints with the current data.
        /// </summary>
        public void RefrescarDisplay1()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_timeSpeed = true;
            PaletaColor2Ajedrez.Invalidate();
        }
        /// <summary>
        /// Scales the worm size percentages to cells of the selected matrix, truncating toward
        /// zero; for example FaderSizeXGusanos 25 on a 64-wide matrix gives 16.
        /// </summary>
        public void RefreshValueFaderGusanos()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos / 100f * VariablesGlobal.GetMatrixWidthSelected());
            // A size that truncates to 0 becomes 1, so each worm covers at least one cell in each
            // direction.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = 1;
            }
            // Same rule for the vertical size, using the selected matrix height.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = 1;
            }
        }
        /// <summary>
        /// Same percentage-to-cells conversion as RefreshValueFaderGusanos, applied to the shape
        /// sizes in LayerShapes, with each size kept at least 1.
        /// </summary>
        public void RefreshValueFaderObjetos()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes / 100f * VariablesGlobal.GetMatrixWidthSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = 1;
            }
        }
        /// <summary>
        /// Converts the sine wave's height, width and pitch percentages into cells; which matrix
        /// side each one scales against depends on Direction_Seno.
        /// </summary>
        public void RefreshValueFaderSeno()
        {
            // Direction values below 2 scale the wave height against the selected width and its
            // width and pitch against the selected height; for example Height_Seno 50 and
            // With_Seno 50 on a 64 by 32 matrix give 32 and 16.
            if ((int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno < 2)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixHeightSelected());
                // Any derived value at or below 0 is raised to 1 so each dimension is at least one
                // cell.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = 1;
                }
            }
            else
            {
                // Direction values of 2 and above swap the sides: height scales against the
                // selected height, width and pitch against the selected width; the same 50 and 50
                // on a 64 by 32 matrix give 16 and 32.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixWidthSelected());
                // The same minimum of 1 applies in this branch.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = 1;
                }
            }
        }
        /// <summary>
        /// Scales the rain size percentage against the longer side of the selected matrix, with a
        /// tie using the height; for example FaderSize 50 on a 64 by 32 matrix gives 32. Unlike the
        /// other refresh methods there is no minimum, so small percentages can yield 0.
        /// </summary>
        public void RefreshValueFaderRain()
        {
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixWidthSelected());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixHeightSelected());
            }
        }
    }
}
