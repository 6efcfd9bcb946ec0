/*
 * Edits the effect parameters of the layer selected in a checkerboard-style editor form. Every
 * method reaches that layer through one shared global path, VariablesGlobal.MtcsTrabajo.pantalla2,
 * indexed by No_Boton and No_Layer_Selected2, so both indices must point at an existing button and
 * layer before any method here runs. On load, the form pins the brightness fader to the panel's
 * top-right corner and moves every slider off-screen. It then dispatches on the layer's effect
 * type to a loader for that effect. For several effects, a RefreshValueFader method runs first: it
 * turns stored 0–100 style slider percentages into pixel sizes on the selected matrix, and where a
 * result would be zero it stores 1 instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Resources;


using LAYERDATOS;

namespace ALDEREX
{
    /// <summary>
    /// Description of FrmEfxAjedrez1_2_2.
    /// </summary>
    public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form
    {
        // bandera para mandar a cerrar palet
        private bool banderaabrepaletargbwc1 = false;

        private bool banderaW1 = false;
        private bool banderaW2 = false;

        private int EsRGB = 0;
        private int EsRGB2 = 0;

        private bool mover = false;
        private System.Drawing.Point posicionVentana;  // posicion de la venta en el momento del clic

        /// <summary>
        /// Holds 15 slider slots, and any slot may be null, so every access below checks for null
        /// first. The hurricane refresh writes back into slots 2, 3 and 6.
        /// </summary>
        public Deslizable[] SliderA = new Deslizable[15];

        public bool Flag_UnaVez = false;
        private System.Windows.Forms.Panel Panel_Edit_Efect;
        private System.Windows.Forms.Panel panelBtnsColortext;
        private System.Windows.Forms.Button BtnColorFondo;
        private System.Windows.Forms.Button BtnColorTexto;
        private System.Windows.Forms.Label lbldoblar;
        private System.Windows.Forms.Label lblinvertir;
        private System.Windows.Forms.Button btnefx;
        private System.Windows.Forms.Label lbl_grados;
        private System.Windows.Forms.RadioButton rb3DXY;
        private System.Windows.Forms.Button BtnTipoFade;
        private System.Windows.Forms.ComboBox CbTipoFade;
        private System.Windows.Forms.Label LblPulso1;
        private System.Windows.Forms.RadioButton rb3DY;
        private System.Windows.Forms.RadioButton rb3DX;
        private System.Windows.Forms.RadioButton rb3DNormal;
        private System.Windows.Forms.Label Lbl_Sentido;
        private BotonCircular8 Btn_Direccion_8_1;
        private System.Windows.Forms.Button Btn_TextAngulo;
        private System.Windows.Forms.ComboBox Select_Angulo;
        private DeslizableBrillo Fader_Brillo1;
        private System.Windows.Forms.Button Btn_Fuente;
        public System.Windows.Forms.CheckBox Chk_Rnm_Color;
        public System.Windows.Forms.CheckBox Chk_Captura_Pantalla;
        public System.Windows.Forms.TextBox Txt_Text;
        private System.Windows.Forms.Button Btn_Load1;
        private System.Windows.Forms.Button BrtnSalir;
        private System.Windows.Forms.Button Btn_Borrar;
        public PaletaColoresB PaletaColor2Ajedrez;

        /// <summary>
        /// Scale factors for the pixel offsets used when placing controls. At their value of 1 an
        /// offset stays as written, for example 10 * 1 = 10 pixels.
        /// </summary>
        private int porcentajeX = 1;
        private int porcentajeY = 1;

        /// <summary>
        /// Runs after the constructor's InitializeComponent has created Panel_Edit_Efect and
        /// Fader_Brillo1, and it reads both of them.
        /// </summary>
        private void FrmEfxAjedrez1_2_Load(object sender, System.EventArgs e)
        {
            // Places the fader so that its right edge sits 10 * porcentajeX pixels inside the
            // panel's right edge, and 10 * porcentajeY pixels from the top. For example, a
            // 400-wide panel and a 60-wide fader give x = 400 - 60 - 10 = 330 and y = 10.
            Fader_Brillo1.Location = new System.Drawing.Point(Panel_Edit_Efect.Width - Fader_Brillo1.Size.Width - Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // Hides every slot, null or not, so that no slider from an earlier effect stays
            // visible before the effect-specific loading below.
            for (int i = 0; i < SliderA.Length; i++)
            {
                EliminaSliders(i);
            }

            // Reads the selected layer's effect type and passes it to Carga_DatosLayers. That
            // layer is the same one the refresh methods write to.
            Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect);
        }
        /// <summary>
        /// Esconde los fader para evitar que se moluestan
        /// </summary>
        /// <param name="No_Slider">NO. DE DESLIZABLE</param>
        private void EliminaSliders(int No_Slider)
        {
            // Skips empty slots, because the array is filled per effect and untouched entries stay
            // null.
            if (SliderA[No_Slider] != null)
            {
                // Hides the slider by moving it to x = -1000, far outside the visible area,
                // instead of removing it from the form.
                SliderA[No_Slider].Location = new System.Drawing.Point(-1000, 0);
            }
        }
        /// <summary>
        /// Carga a los layers todos sus datos.
        /// </summary>
        public void Carga_DatosLayers(Numerador.Effect_Type TypeEfect)
        {
            // Picks a loader by effect type. There is no default branch, so any value not listed
            // leaves the form unchanged. For Rain, Senoide, Explosion, Objetos, Gusanos,
            // ObjetosInOut, Petalos, Huracan and Radar, the matching RefreshValueFader call comes
            // first, so the derived pixel values on the layer are already up to date when the
            // loader runs.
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
                    // Recomputes the rain drop size from its percentage before loading the rain
                    // data.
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
                    // Recomputes the sine amplitude, width and pitch in pixels before loading the
                    // sine data.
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
                    // Recomputes the shape sizes in pixels before loading the object data.
                    RefreshValueFaderObjetos();
                    CargarDatosObjetos();
                    break;
                case Numerador.Effect_Type.Gusanos:
                    // Recomputes the worm sizes in pixels before loading the worm data.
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
                    // Recomputes the hurricane centre and radius before loading its data.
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
        /// Turns the hurricane's slider percentages into a centre point and a radius on the matrix,
        /// then copies the raw percentages back into their sliders.
        /// </summary>
        public void RefreshValueFaderHuracan()
        {
            // Maps SlidX to a column by taking SlidX percent of the selected matrix width. The
            // cast to int truncates, so SlidX 50 on a 64-wide matrix gives 32, and SlidX 50 on a
            // 63-wide matrix gives 31.5, which becomes 31.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosX = (int)((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidX / 100f) * VariablesGlobal.GetMatrixWidthSelected());
            // A small percentage on a narrow matrix truncates to 0, for example 1 percent of 32 is
            // 0.32, which becomes 0. The position is then forced to 1, so it never stays at 0.
            // Negative results are not clamped.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosX == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosX = 1;
            }
            // Does the same as PosX, but from SlidY and the selected matrix height.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosY = (int)((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidY / 100f) * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosY == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosY = 1;
            }
            // Scales the radius against the diagonal of the full matrix, from GetMatrixWidth and
            // GetMatrixHeight, not the selected size. SlidRadio is divided by 10000 here, not 100.
            // For example, a 30x40 matrix has a diagonal of 50, so SlidRadio 5000 gives 0.5 * 50 =
            // 25. The radius is kept as a float and is not clamped.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Radio = (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio / 10000f * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));
            // Pushes the stored percentages, not the derived pixel values, back into the sliders.
            // Each write is guarded because the slot may not have been created for this effect.
            if( SliderA[2] != null)
            {
                SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidX;
            }
            if( SliderA[3] != null)
            {
                SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidY;
            }
            if( SliderA[6] != null)
            {
                SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio;
            }
        }
        /// <summary>
        /// Este metodo refresca el valor real Speed para mostrarlo en el Txtbox
        /// </summary>
        public void RefrescarDisplay1()
        {
            // Sets the speed flag on the layer before asking for a repaint, so the flag is already
            // true when the palette repaints.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_timeSpeed = true;
            // Invalidate only queues a repaint of the palette control; the repaint happens later
            // on the UI thread, not inside this call.
            PaletaColor2Ajedrez.Invalidate();
        }
        /// <summary>
        /// Converts the worm size percentages into pixels on the selected matrix, using width for X
        /// and height for Y.
        /// </summary>
        public void RefreshValueFaderGusanos()
        {
            // For example, FaderSizeXGusanos 25 on a 64-wide matrix gives 16. The cast truncates
            // toward zero.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos / 100f * VariablesGlobal.GetMatrixWidthSelected());
            // A zero result is raised to 1, so a worm always keeps at least one pixel along each
            // axis.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.XSize_Gusanos = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.YSize_Gusanos = 1;
            }
        }
        /// <summary>
        /// Converts the shape size percentages into pixels in the same way as the worm sizes, with
        /// width for X, height for Y and zero raised to 1.
        /// </summary>
        public void RefreshValueFaderObjetos()
        {
            // For example, FaderSizeXShapes 10 on a 20-wide matrix gives 2, and on a 5-wide matrix
            // gives 0.5, which truncates to 0 and is then set to 1.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes / 100f * VariablesGlobal.GetMatrixWidthSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.XSize_Shapes = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes / 100f * VariablesGlobal.GetMatrixHeightSelected());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.YSize_Shapes = 1;
            }
        }
        /// <summary>
        /// Converts the sine percentages into pixels. Which matrix side each value is scaled by
        /// depends on the direction value.
        /// </summary>
        public void RefreshValueFaderSeno()
        {
            // When the direction, read as an int, is 1 or less, the amplitude is scaled by the
            // width and the wave width and pitch by the height. Larger direction values swap these
            // sides.
            if ((int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno <= 1)
            {
                // For example, Height_Seno 25 on a 64-wide selection gives 16.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixHeightSelected());

                // These clamps use <= 0, so both zero and negative results become 1.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = 1;
                }
            }
            else
            {
                // Here the amplitude follows the height and the wave width and pitch follow the
                // width. For example, With_Seno 50 on a 64-wide selection gives 32.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno / 100f * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.With_Seno / 100f * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Pitch / 100f * VariablesGlobal.GetMatrixWidthSelected());

                // Applies the same clamping to 1 as the other branch, so every derived sine value
                // ends up at least 1.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.PromedioPitch = 1;
                }
            }
        }
        /// <summary>
        /// Scales the rain size by the longer side of the selected matrix. The width is used only
        /// when it is strictly larger, so a square matrix uses the height.
        /// </summary>
        public void RefreshValueFaderRain()
        {
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                // For example, on a 64x32 selection, FaderSize 10 gives 6.4, which truncates to 6.
                // Unlike the other refresh methods, this one has no clamp, so the result can be 0.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixWidthSelected());
            }
            else
            {
                // Uses the height when it is equal to or larger than the width. For example, on a
                // 32x48 selection, FaderSize 50 gives 24.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.PromedioFaderSizeColor_Rain = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderSize / 100f * VariablesGlobal.GetMatrixHeightSelected());
            }
        }

//Metodos generados automaticamente
        public FrmEfxAjedrez1_2_2()
        {
            // Creates the form's controls. The Load handler depends on Panel_Edit_Efect and
            // Fader_Brillo1 existing, so this call must run before the form is shown.
            InitializeComponent();
        }
    }
}
