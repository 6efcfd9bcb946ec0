/*
 * A Windows Forms editor for the effect settings of one layer. Every value it reads or writes is
 * reached through VariablesGlobal.MtcsTrabajo.pantalla1, indexed by the current button No_Boton
 * and the selected layer No_Layer_Selected, down to LayerAjedrez.LyrAj1. The form keeps no copy of
 * that data, so its edits land directly in the shared global layer. On load it places the
 * brightness fader, moves every slider off screen, then calls Carga_DatosLayers with the layer's
 * TypeEffect. For several effect types that method first runs a RefreshValueFader method, which
 * turns slider values (divided by 100) into pixel counts based on the selected matrix width and
 * height.
 */
using LAYERDATOS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Palette control that RefrescarDisplay1 invalidates; it must be assigned before that
        /// method is called, because the call goes straight to Invalidate on it.
        /// </summary>
        public PaletaColores PaletaColor1Ajedrez;
        
        /// <summary>
        /// Fixed table of 15 slider slots; entries start as null and the code checks for null
        /// before touching any slot. Load parks all 15, and RefreshValueFaderHuracan writes to
        /// slots 2, 3 and 6; an index outside 0 to 14 throws IndexOutOfRangeException.
        /// </summary>
        public Deslizable[] SliderA = new Deslizable[15];
        
        private bool banderaabrepaletargbwc1;

        public bool Flag_UnaVez;

        /// <summary>
        /// Load reads this panel's width to right-align the brightness fader inside it.
        /// </summary>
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

        private bool banderaW1 = false;
        private bool banderaW2 = false;
        private int EsRGB = 0;
        private int EsRGB2 = 0;
        private bool mover = false;

        private IContainer components = null;
        
        /// <summary>
        /// Only builds the controls; no layer data is read until Load, so the global button and
        /// layer selection must be valid when the form is shown, not when it is constructed.
        /// </summary>
        public FrmEfxAjedrez()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Whole-number multipliers for the fixed 10-pixel margins used in Load; at their value of
        /// 1 the margin stays 10 pixels, and being int they cannot scale by fractions.
        /// </summary>
        int porcentajeX = 1;
        int porcentajeY = 1;

        private Point posicionVentana;

        //-------------------------------------//-------------------------------------
        // opciones de eliminar los sliderA[#] en Inactivos
        private void FrmEfxAjedrez_Load(object sender, EventArgs e)
        {

            // Right-aligns the brightness fader inside Panel_Edit_Efect: x is the panel width
            // minus the fader width minus 10 times porcentajeX, y is 10 times porcentajeY. For
            // example, a 400-pixel panel and a 40-pixel fader give x = 350 and y = 10.
            // Convert.ToInt16 throws OverflowException if a product leaves the short range.
            Fader_Brillo1.Location = new Point(Panel_Edit_Efect.Width - Fader_Brillo1.Size.Width - Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // Parks every slot before loading, so the form starts with no slider in view; null
            // slots are skipped inside EliminaSliders.
            for (int i = 0; i < SliderA.Length; i++)
            {
                EliminaSliders(i);
            }

            // Loads the effect type stored on the globally selected layer; an out-of-range
            // No_Boton or No_Layer_Selected makes the indexing throw here.
            Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect);
        }

        #region inactivar los slider para evitar problemas entre cada efecto
        /// <summary>
        /// Moves the slider to x = -1000 instead of hiding or disposing it. The control stays in
        /// the form and keeps its Value, but it lies outside the visible area. Null slots are left
        /// alone.
        /// </summary>
        private void EliminaSliders(int No_Slider)
        {
            if (SliderA[No_Slider] != null)
            {
                SliderA[No_Slider].Location = new Point(-1000, 0);
            }
        }
        #endregion



        //-------------------------------------//-------------------------------------
        // Editing Layer
        public void Carga_DatosLayers(Numerador.Effect_Type TypeEfect)
        {

            // The switch has no default, so an effect type not listed leaves the form as Load left
            // it, with all sliders parked. For types that pair a RefreshValueFader call with their
            // loader, the refresh always runs first, so the derived pixel values are already
            // current when the loader runs.
            switch (TypeEfect)
            {
            	// color 

                case Numerador.Effect_Type.Color:
                    // Color, ColorChange, ColorsFade and Scroll go straight to their loaders, with
                    // no derived values to recompute.
                    CargarDatosColor();
                    break;
            	//---------------------------------------------------
                case Numerador.Effect_Type.ColorChange:
                    CargarDatosColorChange();
                    break;
            	//---------------------------------------------------
                case Numerador.Effect_Type.ColorsFade:
                    CargarDatosColorFade();
                    break;
            	//--------------------------------------------------                    
                case Numerador.Effect_Type.Scroll:
                    CargarDatosScroll();
                    break;
            	//--------------------------------------------------
                case Numerador.Effect_Type.Rain:
                    // Rain's drop size is recomputed from the larger side of the selected matrix
                    // before loading.
                    RefreshValueFaderRain();
                    CargarDatosRain();
                    break;
            	//--------------------------------------------------
                case Numerador.Effect_Type.SnakeColor:
                    CargarDatosSnake();
                    break;
            	//-------------------------------------------------                        
                case Numerador.Effect_Type.RunningText:
                    // RunningText, like the other cases without a refresh call, relies on whatever
                    // derived values are already stored on the layer.
                    CargarDatosRunningText();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Senoide:
                    // The sine sizes depend on Direction_Seno, which decides which matrix side
                    // scales which value, so they are recomputed before loading.
                    RefreshValueFaderSeno();
                    CargarDatosSeno();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Pongs:
                    CargarDatosPing();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.EQ:
                    CargarDatosEQ();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Explosion:
                    // Explosion gets its derived values refreshed before its loader, in the same
                    // order as the other refreshed effects.
                    RefreshValueFaderExplosion();
                    CargarDatosExplosion();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Lineas:
                    CargarDatosLines();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Objetos:
                    // Shape sizes are converted from slider values to pixels before the shapes
                    // loader runs.
                    RefreshValueFaderObjetos();
                    CargarDatosObjetos();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Gusanos:
                    // Worm sizes are converted from slider values to pixels before the worms
                    // loader runs.
                    RefreshValueFaderGusanos();
                    CargarDatosGusanos();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.ObjetosInOut:
                    // ObjetosInOut, Petalos and Radar follow the same refresh-then-load order as
                    // the other refreshed types.
                    RefreshValueFaderObjetosInOut();
                    CargarDatosObjetosInOut();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Petalos:
                    RefreshValueFaderPetalos();
                    CargarDatosPetalos();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Huracan:
                    // Huracan's refresh also writes the stored slider values back into SliderA
                    // slots 2, 3 and 6.
                    RefreshValueFaderHuracan();
                    CargarDatosHuracan();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Radar:
                    RefreshValueFaderRadar();
                    CargarDatosRadar();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Orbitando:
                    CargarDatosOrbitando();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Fuego:
                    CargarDatosFuego();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Espacial:
                    CargarDatosEspacial();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Plasma:
                    CargarDatosPlasma();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Ventilador:
                    CargarDatosVentilador();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Estrellas:
                    CargarDatosEstrellas();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Gotas:
                    CargarDatosGotas();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.MetaBolas:
                    CargarDatosMetaBolas();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Satelite:
                    CargarDatosSatelite();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Rotacion:
                    CargarDatosRotacion();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Acercamiento:
                    CargarDatosAcercamiento();
                    break;
            	//-------------------------------------------------
                case Numerador.Effect_Type.Relleno:
                    CargarDatosRelleno();
                    break;
            	//-------------------------------------------------                    
            }
        }

        //-------------------------------------//-------------------------------------
        #region RefreshValue Faders Huracan
        public void RefreshValueFaderHuracan()
        {
            // PosX is SlidX as a percentage of the selected matrix width, truncated by the int
            // cast. For example, SlidX 50 on a 64-pixel width gives 32.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidX / 100f * VariablesGlobal.GetMatrixWidthSelected());
            
            // A zero result is raised to 1. For example, SlidX 1 on a width of 64 gives 0.64,
            // which truncates to 0 and becomes 1. Only exact zero is caught, so a negative result
            // is kept as is.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosX == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosX = 1;
            }

            // Same conversion for PosY, using SlidY and the selected matrix height, with the same
            // zero-to-1 rule below.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidY / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosY == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosY = 1;
            }

            // Radio treats SlidRadio as hundredths of a percent of the full matrix diagonal. It
            // uses GetMatrixWidth and GetMatrixHeight, not the Selected variants used for PosX and
            // PosY. For example, SlidRadio 5000 on a 30 by 40 matrix gives a diagonal of 50 and a
            // radius of 0.5 × 50 = 25. No minimum is applied to the radius.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Radio = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio / 10000f)
                * (float)Math.Sqrt((Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));
            // Pushes the stored slider values back into the on-screen sliders so they match the
            // layer. Each slot is written only if it exists; slot 2 takes SlidX, slot 3 SlidY and
            // slot 6 SlidRadio.
            if (SliderA[2] != null)
            {
                SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidX;
            }

            if (SliderA[3] != null)
            {
                SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidY;
            }

            if (SliderA[6] != null)
            {
                SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio;
            }
        }
        #endregion

        //-------------------------------------//-------------------------------------
        #region Refrescar Display 1 *
        public void RefrescarDisplay1()
        {
            // Flag_timeSpeed is raised on the global layer before the repaint request, so any code
            // that reads it during the repaint sees it set.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_timeSpeed = true;
            // Invalidate only queues a repaint of the palette control; the control is redrawn
            // later, when the UI thread processes its paint message, not during this call.
            this.PaletaColor1Ajedrez.Invalidate();
        }
        #endregion

        //-------------------------------------//-------------------------------------
        #region RefreshValueFaderGusanos
        public void RefreshValueFaderGusanos()
        {
            // XSize_Gusanos is FaderSizeXGusanos as a percentage of the selected width, truncated.
            // For example, 25 on a 32-pixel width gives 8, and 1 on the same width gives 0.32,
            // which truncates to 0.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos / 100f * VariablesGlobal.GetMatrixWidthSelected());
            
            // A zero size is raised to 1 so the worms are never zero pixels wide; negative values
            // are not caught by this check.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.XSize_Gusanos = 1;
            }

            // Same conversion for YSize_Gusanos against the selected height, followed by the same
            // zero-to-1 rule.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos / 100f * VariablesGlobal.GetMatrixHeightSelected());
            
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.YSize_Gusanos = 1;
            }
        }
        #endregion

        //-------------------------------------//-------------------------------------
        #region RefreshValueFaderObjetos
        public void RefreshValueFaderObjetos()
        {
            // XSize_Shapes is FaderSizeXShapes as a percentage of the selected width, truncated.
            // For example, 10 on a 96-pixel width gives 9.6, which truncates to 9.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes / 100f * VariablesGlobal.GetMatrixWidthSelected());
            // A zero width is raised to 1; only exact zero is caught.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.XSize_Shapes = 1;
            }

            // YSize_Shapes uses the selected height in the same way, and a zero result is then
            // raised to 1.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.YSize_Shapes = 1;
            }
        }
        #endregion

        //-------------------------------------//-------------------------------------
        #region RefreshValueFaderSeno
        public void RefreshValueFaderSeno()
        {
            // Direction_Seno is compared as an int; values of 1 or below take this branch, where
            // the axes are swapped against the else branch. Here Height_Seno scales with the
            // width, while With_Seno and Pitch scale with the height. For example, Height_Seno 25
            // on a 128-pixel width gives 32.
            if ((int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno <= 1)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixHeightSelected());

                // These checks use <= 0, so negative results are raised to 1 as well as zero,
                // unlike the == 0 checks in the other refresh methods.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = 1;
                }

                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = 1;
                }

                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = 1;
                }
            }
            else
            {
                // Direction values above 1 land here: Height_Seno scales with the selected height,
                // while With_Seno and Pitch scale with the width. For example, Height_Seno 25 on a
                // 32-pixel height gives 8.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixWidthSelected());

                // The same three lower bounds of 1 are applied after the else-branch scaling, so
                // all three sine values stay at 1 or more on either branch.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioHeight_Seno = 1;
                }

                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioWith_Seno = 1;
                }

                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.PromedioPitch = 1;
                }
            }

        }
        #endregion

        //-------------------------------------//-------------------------------------
        #region RefreshValueFaderRain
        public void RefreshValueFaderRain()
        {
            // Scales against the longer side of the selected matrix; on a tie the height branch
            // runs, which gives the same number.
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                // For example, FaderSize 10 on a 96 by 32 matrix uses the width: 0.1 × 96 = 9.6,
                // truncated to 9. No minimum is applied here, so a small FaderSize can leave the
                // value at 0.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixWidthSelected());
            }
            else
            {
                // A matrix that is taller than it is wide, or square, scales FaderSize against the
                // height. For example, FaderSize 50 on a 16 by 64 matrix gives 32.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixHeightSelected());
            }
        }
        #endregion

        //-------------------------------------//-------------------------------------

    }
}
