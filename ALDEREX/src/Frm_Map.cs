/*
 * Edits the size, position and rotation of one layer: the selected layer
 * (VariablesGlobal.No_Layer_Selected) of the current button (No_Boton) in
 * VariablesGlobal.MtcsTrabajo.pantalla1. Four Deslizable faders, an angle slider, a toggle button
 * and a small preview all read and write that same layer record, and most handlers then clear its
 * Flag_Init and call BanderaEfx(false). RefrescaParametrosMapA copies the record into the controls
 * on load and on every show or hide, while AjustarSizeX and AjustarSizeY push fader sizes back and
 * run the follow-up step for the layer's effect type. In the preview, 70 control pixels stand for
 * the panel's full width or height, and _panX/_panY hold the layer offset at that scale. The form
 * has no border, so dragging its background moves it, and Escape or the close button hide it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ALDEREX
{
    public partial class Frm_Map : Form
    {

        /// <summary>
        /// Single shared instance, created when the type is first used; other code reaches the form
        /// through it, and hiding instead of closing keeps it usable.
        /// </summary>
        public static Frm_Map Frm_Mapeo = new Frm_Map();

        public static bool Flag_Movefader;

        /// <summary>
        /// Preview offset of the layer rectangle in control pixels, equal to Posicion_X * 70 /
        /// No_Pixeles_X whenever it is recomputed from the model.
        /// </summary>
        float _panX = 0.0f;
        float _panY = 0.0f;

        /// <summary>
        /// Used only by BackTrackMouse; nothing shown changes it from 1, so its scale step leaves
        /// points unchanged.
        /// </summary>
        float _zoom = 1.0f;
        /// <summary>
        /// Mouse-down or mouse-up point in the back-tracked coordinates of BackTrackMouse;
        /// DrawMap_MouseMove measures drag distance from it.
        /// </summary>
        public PointF lastPoint;

        /// <summary>
        /// Cursor offset from the form's top-left corner in screen coordinates, captured on mouse
        /// down so a drag keeps the grab point under the cursor.
        /// </summary>
        private Point posicionVentana;

        RectangleF recMap = new RectangleF();
        bool mover; // sirve para determinar si mover el formulario o no

        public Frm_Map()
        {
            InitializeComponent();            
        }


        /// <summary>
        /// Pulls the selected layer's stored values into every control of this form and repaints
        /// the preview; run it after the selected button or layer changes.
        /// </summary>
        public void RefrescaParametrosMapA()
        {
            // Values are loaded before the ranges below are set, so each fader takes whatever
            // value the layer holds under the range it had before.
            Fader_Size_X.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X;
            Fader_Size_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y;
            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y;

            // Sizes may go up to twice the panel size, e.g. a 64-pixel-wide panel allows Size_X up
            // to 128; the minimum is left as designed.
            Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
            Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;

            // Positions span one full panel size either way, e.g. -64..64, so a layer can be
            // pushed completely off the panel.
            Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;  
            Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X; 

            Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;  
            Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;        


            //ACTUALIZAR LOS FADERS DE EFECTO
            Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();

            // Keeps the matching size sliders on the effect form in step with the values just
            // loaded.
            Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
            Frm_Efecto.FrmEfecto.moverslidSizeY1Map();

            // Converts panel pixels to preview pixels: with No_Pixeles_X = 128 and Posicion_X =
            // 32, _panX = 32 * 70 / 128 = 17.5.
            _panX = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X * 70f) / VariablesGlobal.No_Pixeles_X;

            _panY = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y * 70f) / VariablesGlobal.No_Pixeles_Y;

            // The stored angle is truncated to an int for the slider, whose designed range is
            // -180..180.
            Slider_AnguloDisplay.Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloGirarDisplay;


            // Image 1 with "G" marks rotation on, image 0 with "P" marks it off; Btn_Giro_Click
            // and Btn_ResetMap1_Click use the same pairs.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroDisplay)
            {
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[1];
                Btn_Giro.Text = "G";
            }
            else
            {
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
                Btn_Giro.Text = "P";
            }      
       
            // Repaint the preview so it reflects the new pan and size.
            DrawMap.Invalidate();
        }

        private void Frm_Map_Load(object sender, EventArgs e)
        {           
            // Any exception from the refresh is discarded, so the form still loads even if the
            // layer data cannot be read.
            try
            {

                //EFECTOS DISPOSEN BIEN SUS DATOS
                RefrescaParametrosMapA();              
            }
            catch
            {

            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this sees keys before the child controls do.
        /// </summary>
        private void Frm_Map_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; it hides the form rather than closing it, so the shared
            // instance survives.
            if (e.KeyChar == 27)
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Writes one size into both LyrAj1 and LyrAj2 of every layer of every button on pantalla1,
        /// not just the selected one, and clears their Flag_Init. It expects lstBtns to hold at
        /// least Total_Botones entries.
        /// </summary>
        public void ActualizarAjz1(int npixX, int npixY)
        {
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser.Count; j++)
                {
                    //PANTALLA 1
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Flag_Init = false;

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_Y = npixY;

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_Y = npixY;

                    //PANTALLA 2
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_Y = npixY;
                                       
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_Y = npixY;
                }
            }

        }

       /// <summary>
       /// Pushes Fader_Size_X into the selected layer, rebuilds its bitmap through Npixles and
       /// AjustarBMPGrafico, and then runs the step for the layer's effect type. AjustarSizeY
       /// repeats the same steps for the height, so a change to one method needs the same change in
       /// the other.
       /// </summary>
       public void AjustarSizeX() //Fader_Size_X_Scroll
        {
            // Raises the main form's refresh flag and calls BanderaEfx(false) before the layer
            // changes.
            Main_Form.Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);

            // Clearing Flag_Init is done before the size is written, and the Mosaico and Ajedrez
            // branches below clear it once more.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X = Fader_Size_X.Value;
           
            //*******************************
            VariablesGlobal.MtcsTrabajo.pantalla1.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            // AjustarBMPGrafico receives both stored sizes, so the width just written is paired
            // with the height already held by the layer.
            VariablesGlobal.MtcsTrabajo.pantalla1.AjustarBMPGrafico(VariablesGlobal.No_Layer_Selected, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
            //*******************************

            //SNAKE
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                //Guardando Valores
                int sx1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake;
                // The snake fader sizes are saved here because they are overwritten with the layer
                // size only for the Checa_direccionSnake call, then put back.
                int sy1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake;

                //PASA VALORES PARA QUE SE TERMINEN LAS ANIMACIONES
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y;

                // Points VariablesGlobal.No_Layer at the selected layer before
                // Checa_direccionSnake runs.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                Main_Form.frmMain.Checa_direccionSnake();

                //REGRESA LOS VALORES ORIGINALES
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake = sx1;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake = sy1;

                // After the sizes are restored, the snake's X_Snake and Y_Snake go back to 0.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = 0;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Pongs)
            {
                // For Pongs only the main form's Flag_UnaVez is cleared; no fader refresh is
                // called.
                Main_Form.frmMain.Flag_UnaVez = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                // Each of these branches calls the main form's RefreshValueFader method for its
                // own effect; types with no branch get only the common steps above.
                Main_Form.frmMain.RefreshValueFaderSeno();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Explosion)
            {
                Main_Form.frmMain.RefreshValueFaderExplosion();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Gusanos)
            {
                Main_Form.frmMain.RefreshValueFaderGusanos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Objetos)
            {
                Main_Form.frmMain.RefreshValueFaderObjetos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.ObjetosInOut)
            {
                Main_Form.frmMain.RefreshValueFaderObjetosInOut();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Petalos)
            {
                Main_Form.frmMain.RefreshValueFaderPetalos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Huracan)
            {
                Main_Form.frmMain.RefreshValueFaderHuracan();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Radar)
            {
                Main_Form.frmMain.RefreshValueFaderRadar();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                // Ajedrez passes both current fader values, so the chess sizes of all layers on
                // all buttons follow this layer's width and height.
                ActualizarAjz1(Fader_Size_X.Value, Fader_Size_Y.Value);
            }
                       

            // Repaint so the preview rectangle shows the new width.
            DrawMap.Invalidate();
        }

        //#####################
        public void AjustarSizeY() //Fader_Size_Y_Scroll
        {
            // Same sequence as AjustarSizeX, here driven by Fader_Size_Y and writing Size_Y.
            Main_Form.Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);

            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y = Fader_Size_Y.Value;

            //*******************************
            VariablesGlobal.MtcsTrabajo.pantalla1.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            // Again both stored sizes are passed, so the height just written is paired with the
            // layer's current width.
            VariablesGlobal.MtcsTrabajo.pantalla1.AjustarBMPGrafico(VariablesGlobal.No_Layer_Selected, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
            //*******************************

            //SNAKE
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                //Guardando Valores
                int sx1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake;
                // The snake sizes are saved, swapped for the layer size for the
                // Checa_direccionSnake call, then restored as in AjustarSizeX.
                int sy1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake;

                //PASA VALORES PARA QUE SE TERMINEN LAS ANIMACIONES
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y;

                // Checa_direccionSnake is called with VariablesGlobal.No_Layer set to the selected
                // layer.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                Main_Form.frmMain.Checa_direccionSnake();

                //REGRESA LOS VALORES ORIGINALES
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake = sx1;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake = sy1;

                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = 0;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Pongs)
            {
                // Pongs only clears Flag_UnaVez here, as in the width path.
                Main_Form.frmMain.Flag_UnaVez = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                Main_Form.frmMain.RefreshValueFaderSeno();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Explosion)
            {
                Main_Form.frmMain.RefreshValueFaderExplosion();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Gusanos)
            {
                Main_Form.frmMain.RefreshValueFaderGusanos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Objetos)
            {
                Main_Form.frmMain.RefreshValueFaderObjetos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.ObjetosInOut)
            {
                Main_Form.frmMain.RefreshValueFaderObjetosInOut();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Petalos)
            {
                Main_Form.frmMain.RefreshValueFaderPetalos();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Huracan)
            {
                Main_Form.frmMain.RefreshValueFaderHuracan();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Radar)
            {
                Main_Form.frmMain.RefreshValueFaderRadar();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                // Ajedrez again spreads both fader values to every layer through ActualizarAjz1.
                ActualizarAjz1(Fader_Size_X.Value, Fader_Size_Y.Value);
            }


            // Repaint to show the new height.
            DrawMap.Invalidate();
        }

        /// <summary>
        /// Puts the selected layer back to full panel size at position 0 with rotation off and
        /// angle 0, then rebuilds it through both size paths.
        /// </summary>
        private void Btn_ResetMap1_Click(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X = VariablesGlobal.No_Pixeles_X;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y = VariablesGlobal.No_Pixeles_Y;

            // The faders must hold the reset sizes before AjustarSizeX and AjustarSizeY run,
            // because both read their size from the faders and not from the layer.
            Fader_Size_X.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X;
            Fader_Size_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y;
           
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = 0;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = 0;

            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y;

            // Ranges are set again as in RefrescaParametrosMapA: size up to twice the panel,
            // position from minus to plus one panel size.
            Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
            Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;

            Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X; 
            Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;

            Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y; 
            Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;  

            // Both size paths run, so for Ajedrez the reset size also reaches every layer through
            // ActualizarAjz1.
            AjustarSizeX();
            AjustarSizeY();

            // Positions are written to 0 again after the size paths have run.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = 0;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = 0;

            // Zero position means zero preview offset, so the rectangle returns to the top-left
            // corner of the middle grid cell.
            _panX = 0;
            _panY = 0;

            // Mosaico and Pongs have Flag_Init cleared once more here; the size paths already
            // cleared it for every type.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Pongs)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }

            // Angle and rotation are reset in the model and in the controls together, so the
            // slider and Btn_Giro match the layer.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloGirarDisplay = 0;
            Slider_AnguloDisplay.Value = 0;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroDisplay = false;
            Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
            Btn_Giro.Text = "P";
            DrawMap.Invalidate();
        }

        /// <summary>
        /// Mirrors the layer's stored position into the position faders after a change made in the
        /// preview, then clears Flag_Init and calls BanderaEfx(false).
        /// </summary>
        private void moveFadersPosXY()
        {
            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y;

            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);
        }

        /// <summary>
        /// After the width is applied, both size sliders on the effect form are synced, not just
        /// the X one.
        /// </summary>
        private void Fader_Size_X_Scroll(object sender, EventArgs e)
        {
            AjustarSizeX();

            Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
            Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
        }

        /// <summary>
        /// Same as the width handler: apply the height, then sync both effect-form size sliders.
        /// </summary>
        private void Fader_Size_Y_Scroll(object sender, EventArgs e)
        {
            AjustarSizeY();

            Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
            Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
        }

        /// <summary>
        /// Stores the fader's X position in the layer and recomputes the preview offset from it.
        /// </summary>
        private void Fader_Pos_X_Scroll(object sender, EventArgs e)
        {
            Main_Form.Flag_Refresh = true;
            // The same value is written twice; the result is one plain assignment.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = Fader_Pos_X.Value;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = Fader_Pos_X.Value;

         
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

            //PUNTO
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Pongs)
            {
                // For Pongs, the main form's Flag_UnaVez is cleared as well.
                Main_Form.frmMain.Flag_UnaVez = false;
            }

            // Example: Posicion_X = -64 on a 128-pixel-wide panel gives _panX = -35, half a grid
            // cell to the left.
            _panX = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X * 70f) / VariablesGlobal.No_Pixeles_X;

            DrawMap.Invalidate();

            // BanderaEfx(false) runs after the repaint request here, unlike in the size paths
            // where it runs first.
            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);
        }

        /// <summary>
        /// Y counterpart of Fader_Pos_X_Scroll: stores Posicion_Y and recomputes _panY at 70
        /// preview pixels per panel height.
        /// </summary>
        private void Fader_Pos_Y_Scroll(object sender, EventArgs e)
        {
            Main_Form.Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = Fader_Pos_Y.Value;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = Fader_Pos_Y.Value;
           
           
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
   
            //PUNTO
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Pongs)
            {
                Main_Form.frmMain.Flag_UnaVez = false;
            }

            // Example: Posicion_Y = 48 on a 96-pixel-high panel gives _panY = 35.
            _panY = (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y  *70f) / VariablesGlobal.No_Pixeles_Y;

            DrawMap.Invalidate();

            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);
        }
             
      
        /// <summary>
        /// Hides rather than closes, like Escape, so the static instance can be shown again.
        /// </summary>
        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Records where the form was grabbed. Example: form at (100,100) and cursor at (150,120)
        /// give an offset of (50,20).
        /// </summary>
        private void Frm_Map_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        private void Frm_Map_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// While the button is held, the form follows the cursor. Continuing the example, a cursor
        /// at (200,130) places the form at (150,110).
        /// </summary>
        private void Frm_Map_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Draws the preview on a black background: a translucent square for the panel, the layer
        /// rectangle from dibujaMap, then grid lines at 70 and 140. The two translations cancel
        /// out, so this matrix adds no offset and the square and grid sit in plain control pixels.
        /// </summary>
        private void DrawMap_Paint(object sender, PaintEventArgs e)
        {
            #region #####################
            System.Drawing.Drawing2D.Matrix transform1 = new System.Drawing.Drawing2D.Matrix();
            transform1.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            transform1.Translate(VariablesGlobal.No_Pixeles_X / 2f, VariablesGlobal.No_Pixeles_Y / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            e.Graphics.Transform = transform1;

            e.Graphics.Clear(Color.Black);
            System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(Color.FromArgb(100, 100, 100, 0));
            // The 70x70 square at (70,70) is the panel area at preview scale; a layer at full
            // panel size and zero position covers it exactly.
            e.Graphics.FillRectangle(myBrush, 70, 70, 70, 70);

            // dibujaMap leaves its own transform on the Graphics, so the transform has to be set
            // again before the grid is drawn.
            dibujaMap(e.Graphics);

            // Appending the same canceling pair to transform1 keeps it without offset, so the grid
            // is drawn without the layer's pan.
            transform1.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            transform1.Translate(VariablesGlobal.No_Pixeles_X / 2f, VariablesGlobal.No_Pixeles_Y / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            e.Graphics.Transform = transform1;

            // The four lines split the control into cells 70 pixels wide and high, framing the
            // panel square.
            e.Graphics.DrawLine(Pens.White, 0, 70, DrawMap.Width, 70);
            e.Graphics.DrawLine(Pens.White, 0, 140, DrawMap.Width, 140);
            e.Graphics.DrawLine(Pens.White, 70, 0, 70, DrawMap.Height);
            e.Graphics.DrawLine(Pens.White, 140, 0, 140, DrawMap.Height);
            #endregion 
        }

        /// <summary>
        /// Draws the layer as a blue rectangle at preview scale, offset by the current pan.
        /// Example: Size_X equal to twice No_Pixeles_X gives SizeX = 140, two cells wide.
        /// </summary>
        private void dibujaMap(Graphics g)
        {
            float SizeX = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X * 70f / VariablesGlobal.No_Pixeles_X;
            float SizeY = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y * 70f / VariablesGlobal.No_Pixeles_Y;

            #region ##########################################
            System.Drawing.Drawing2D.Matrix transform1 = new System.Drawing.Drawing2D.Matrix();
            transform1.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            // After the first translation cancels, the net offset is (_panX, _panY), so the
            // rectangle's corner lands at (70 + _panX, 70 + _panY).
            transform1.Translate((VariablesGlobal.No_Pixeles_X / 2f) + _panX, (VariablesGlobal.No_Pixeles_Y / 2f) + _panY, System.Drawing.Drawing2D.MatrixOrder.Append);
            g.Transform = transform1;
            #endregion
            g.FillRectangle(Brushes.Blue, 70, 70, SizeX, SizeY);
        }

        /// <summary>
        /// Maps a point back through the preview transform: the net shift is (_panX, _panY) and the
        /// result is then scaled by _zoom, so the inverse subtracts the pan after undoing the
        /// scale. It centres on the form's ClientSize, but that shift cancels anyway. Example: pan
        /// (10,0), zoom 1, point (80,75) gives (70,75).
        /// </summary>
        public Point BackTrackMouse(Point p)
        {
            Point[] arPoints = new Point[1];
            arPoints[0] = p;
            System.Drawing.Drawing2D.Matrix transform1 = new System.Drawing.Drawing2D.Matrix();
            transform1.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            transform1.Translate((ClientSize.Width / 2f) + _panX, (ClientSize.Height / 2f) + _panY, System.Drawing.Drawing2D.MatrixOrder.Append);
            transform1.Scale(_zoom, _zoom, System.Drawing.Drawing2D.MatrixOrder.Append);
            transform1.Invert();
            transform1.TransformPoints(arPoints);
            // The result is whole pixels, because the points array holds Point rather than PointF.
            return arPoints[0];
        }
         
        /// <summary>
        /// A left-button drag moves the layer: the position is set from the distance between the
        /// raw cursor and lastPoint, while the pan grows by the back-tracked distance on each move
        /// event.
        /// </summary>
        private void DrawMap_MouseMove(object sender, MouseEventArgs e)
        {
            Point p = this.BackTrackMouse(e.Location);

            float x = e.X;
            float y = e.Y;
            PointF point = new PointF(x, y);

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                #region #####
                    if (point.X != lastPoint.X) 
                    {
                        // The panel position is set, not added to, from the drag distance.
                        // Example: No_Pixeles_X = 140 and a 10-pixel move give (int)(10 * 2) = 20.
                        int varTemp = (int)((point.X - lastPoint.X) * (VariablesGlobal.No_Pixeles_X / 70f));
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = varTemp;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = (int)((point.X - lastPoint.X) * (VariablesGlobal.No_Pixeles_X / 70f));
                        // p is in back-tracked coordinates, the same space as lastPoint, so
                        // subtracting the two cancels the current pan.
                        _panX += p.X - lastPoint.X;
                    }

                    if (point.Y != lastPoint.Y)
                    {
                        int varTemp = (int)((point.Y - lastPoint.Y) * (VariablesGlobal.No_Pixeles_Y / 70f));
                        // Same scaling for Y, using No_Pixeles_Y / 70 panel pixels per preview
                        // pixel.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = varTemp;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = (int)((point.Y - lastPoint.Y) * (VariablesGlobal.No_Pixeles_Y / 70f));
                        _panY += p.Y - lastPoint.Y;
                    }
                #endregion

                // Npixles is called with the panel size before the faders are synced; the size
                // paths make the same call before rebuilding the bitmap.
                VariablesGlobal.MtcsTrabajo.pantalla1.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);

                // Copies the new position to the faders, which also clears Flag_Init and calls
                // BanderaEfx(false).
                moveFadersPosXY();

                DrawMap.Invalidate();
            }
        }

       
        /// <summary>
        /// Every button press records lastPoint as the drag origin. A right click also puts the
        /// layer back at position 0 with angle 0; the rotation toggle and the size stay as they
        /// are.
        /// </summary>
        private void DrawMap_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint =(PointF) this.BackTrackMouse(e.Location);

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                _panX = 0f;
                _panY = 0f;
                // Each position is written twice; the result is the same as writing it once.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_X = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Posicion_Y = 0;

                //ANGULO EN 0
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloGirarDisplay = 0;
                Slider_AnguloDisplay.Value = 0;

                // Syncs the zeroed position to the faders and clears Flag_Init.
                moveFadersPosXY();
                DrawMap.Invalidate();
            }
        }

        private void DrawMap_MouseUp(object sender, MouseEventArgs e)
        {
            // Updating lastPoint on release makes it the reference for the next drag.
            lastPoint =(PointF) this.BackTrackMouse(e.Location);
        }

        /// <summary>
        /// Stores the slider angle, -180..180 from the designer, and clears Flag_Init; the preview
        /// does not show rotation, so no repaint is requested.
        /// </summary>
        private void Slider_AnguloMap_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloGirarDisplay = Slider_AnguloDisplay.Value;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
        }

        private void Btn_CeroAngulo_Click(object sender, EventArgs e)
        {
            // Zeroes the angle in the model and on the slider; unlike the slider handler,
            // Flag_Init is left as it is here.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloGirarDisplay = 0;
            Slider_AnguloDisplay.Value = 0;
        }

        /// <summary>
        /// Toggles rotation for the selected layer and updates the button image and letter with the
        /// same pairs RefrescaParametrosMapA uses.
        /// </summary>
        private void Btn_Giro_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroDisplay == false)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroDisplay = true;
                // Turning rotation on also sets ContarGiroDisplay back to 0; turning it off leaves
                // that counter as it is.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ContarGiroDisplay = 0;
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[1];
                Btn_Giro.Text = "G";
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroDisplay = false;
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
                Btn_Giro.Text = "P";
            }
        }

        /// <summary>
        /// Runs on every show and every hide, so switching layers while the form is hidden still
        /// shows fresh values when it comes back. Exceptions are not caught on this path, unlike in
        /// the Load handler.
        /// </summary>
        private void Frm_Map_VisibleChanged(object sender, EventArgs e)
        {
            RefrescaParametrosMapA();
        }
    }
}
