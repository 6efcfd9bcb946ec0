/*
 * Provides a borderless, top-most editor for the placement of the selected layer
 * (No_Layer_Selected2) of the current button on pantalla2: its size, its position, its display
 * angle and its rotation toggle. Slider moves and drags on the DrawMap preview write straight into
 * that layer object and then raise refresh flags and call BanderaEfx. Size changes also rebuild
 * the layer bitmap and run a refresh that depends on the effect type. RefrescaParametrosMapB works
 * in the other direction: it copies the stored values back into the sliders, the rotation button
 * and the preview pan, and the Load and VisibleChanged handlers both call it. The preview maps a
 * display of No_Pixeles_X by No_Pixeles_Y pixels onto a 70-by-70 cell, so the pan and the blue
 * rectangle are the layer position and size scaled by that ratio.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace ALDEREX
{
    /// <summary>
    /// Every handler reaches the layer through the same chain
    /// lstBtns[No_Boton].lyrUser[No_Layer_Selected2], so changing those global indices between
    /// calls points all edits at a different layer.
    /// </summary>
    public class Frm_Map2 : Form
    {
        /// <summary>
        /// Press point on DrawMap, already mapped through BackTrackMouse, so the pan has been taken
        /// out of it; DrawMap_MouseMove measures drags against it.
        /// </summary>
        public PointF lastPoint;
        /// <summary>
        /// Offset of the cursor from the form's top-left corner in screen coordinates, captured on
        /// mouse down so the form keeps that offset while it is dragged.
        /// </summary>
        Point posicionVentana;
        public static bool Flag_Movefader;

        /// <summary>
        /// Shared instance, created when the class is first used; the close paths only hide the
        /// form, so this instance stays reusable for the next show.
        /// </summary>
        public static Frm_Map2 Frm_Mapeo2 = new Frm_Map2();
        private GroupBox Group_Map;
        private Button Btn_ResetMap1;
        public Deslizable Fader_Size_X;
        public Deslizable Fader_Pos_Y;
        public Deslizable Fader_Pos_X;
        public Deslizable Fader_Size_Y;
        private Button BtnCerrar;
        private PictureBox DrawMap;
        private Deslizable Slider_AnguloDisplay;
        private Button Btn_CeroAngulo;
        private Button Btn_Giro;
        /// <summary>
        /// Images 0 and 1 are the off and on backgrounds for Btn_Giro; the refresh, the toggle and
        /// the reset all index them the same way.
        /// </summary>
        public ImageList Btn_Image_List_Map;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Preview offset of the layer in DrawMap pixels, equal to the layer position times 70
        /// divided by the display pixel count on that axis.
        /// </summary>
        private float _panX = 0;
        private float _panY = 0;
        /// <summary>
        /// Read only by BackTrackMouse; nothing shown changes it from 1, so back-tracking then just
        /// subtracts the pan.
        /// </summary>
        private float _zoom = 1.0f;
        RectangleF recMap = new RectangleF();
        /// <summary>
        /// True between a mouse down and a mouse up on the form surface itself; it enables window
        /// dragging in Frm_Map_MouseMove.
        /// </summary>
        private bool mover = false;

        public Frm_Map2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copies the selected layer's size, position, angle and rotation flag into the controls
        /// and resets the slider ranges from the current display resolution. It then has
        /// Frm_EfectoB resync its mapping sliders, recomputes the preview pan and repaints. It only
        /// reads the layer, so it can run whenever the selection or the resolution changes.
        /// </summary>
        public void RefrescaParametrosMapB()
        {
            Fader_Size_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X;
            Fader_Size_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y;
            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y;

            // Size may grow to twice the display on each axis, while position runs from minus to
            // plus the full width or height, which lets the layer be pushed fully off either edge.
            Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
            Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;

            Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;
            Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;
            Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;
            Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;

            // Keeps Frm_EfectoB's copies of the size sliders in line with the layer shown here.
            Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
            Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
            Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();

            // Worked example: with No_Pixeles_X = 128 and Posicion_X = 64, _panX = 64 * 70 / 128 =
            // 35, which is half a preview cell to the right. A pixel count of zero gives infinity
            // or NaN from the float division rather than an exception.
            _panX = (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X) * 70f / VariablesGlobal.No_Pixeles_X;
            _panY = (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y) * 70f / VariablesGlobal.No_Pixeles_Y;

            // The stored angle is truncated to int for the slider, whose designer range is -180 to
            // 180.
            Slider_AnguloDisplay.Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloGirarDisplay;

            // Image 1 with text G marks rotation on and image 0 with P marks it off;
            // Btn_Giro_Click and the reset use the same pair, so keep them in step.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroDisplay)
            {
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[1];
                Btn_Giro.Text = "G";
            }
            else
            {
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
                Btn_Giro.Text = "P";
            }

            DrawMap.Invalidate();
        }
        /// <summary>
        /// Any exception from the first refresh is swallowed, which leaves the designer defaults on
        /// the controls; the VisibleChanged handler calls the same method without this guard.
        /// </summary>
        private void Frm_Map_Load(object sender, EventArgs e)
        {
            try
            {
                RefrescaParametrosMapB();
            }
            catch { }
        }
        /// <summary>
        /// Character 27 is Escape. Because KeyPreview is set in the designer, the form sees it even
        /// when a child control has focus, and it hides the form rather than closing it.
        /// </summary>
        private void Frm_Map_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)27)
            {
                this.Visible = false;
            }
        }
        /// <summary>
        /// Applies the W slider to the selected layer. It marks the layer for reinitialisation,
        /// stores Size_X, passes the resolution to Npixles and rebuilds the layer bitmap; then one
        /// branch for the effect type refreshes the state that depends on size. Callers must set
        /// Fader_Size_X.Value first, because the size is read from the slider, not passed in.
        /// </summary>
        public void AjustarSizeX()
        {
            // The X axis raises Flag_Refresh here, while AjustarSizeY raises Flag_Refresh2.
            Main_Form.Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X = Fader_Size_X.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            // Both sizes go to AjustarBMPGrafico even though only Size_X changed, so the rebuilt
            // bitmap matches the layer's full current size.
            VariablesGlobal.MtcsTrabajo.pantalla2.AjustarBMPGrafico(VariablesGlobal.No_Layer_Selected2, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);
            // For Snake, the snake's own fader sizes are replaced by the layer size only while
            // Checa_direccionSnake2 runs, and the originals are put back afterwards. No_Layer2 is
            // set to the selected layer index before that call, and the snake coordinates are
            // zeroed at the end.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor) //Snake
            {
                // Saved so the snake's own slider sizes survive the temporary overwrite below.
                int X_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake;
                int Y_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y;
                VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
                Main_Form.frmMain.Checa_direccionSnake2();
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake = X_Snake;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake = Y_Snake;
                // The snake's X and Y are set back to 0 after the direction check.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake = 0;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Video) //Video
            {
                Main_Form.frmMain.Flag_UnaVez2 = false; //Para que dispare el Video otra vez
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.ColorChange)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; //Para que dispare el estrobo en Blanco
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide) //Efecto Seno
            {
                Main_Form.frmMain.RefreshValueFaderSeno2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Explosion) //Explosion
            {
                Main_Form.frmMain.RefreshValueFaderExplosion2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Gusanos) //Gusanitos
            {
                Main_Form.frmMain.RefreshValueFaderGusanos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Objetos)
            {
                Main_Form.frmMain.RefreshValueFaderObjetos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.ObjetosInOut)
            {
                Main_Form.frmMain.RefreshValueFaderObjetosInOut2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Petalos)
            {
                Main_Form.frmMain.RefreshValueFaderPetalos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Huracan)
            {
                Main_Form.frmMain.RefreshValueFaderHuracan2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Radar)
            {
                Main_Form.frmMain.RefreshValueFaderRadar2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                ActualizarAjz2(Fader_Size_X.Value, Fader_Size_Y.Value);
            }

            DrawMap.Invalidate();
        }
        /// <summary>
        /// Y-axis twin of AjustarSizeX, with the same steps using Size_Y, Fader_Size_Y and
        /// Flag_Refresh2. It has no ColorChange branch, so a ColorChange layer gets only the
        /// general Flag_Init = false reset.
        /// </summary>
        public void AjustarSizeY()
        {
            Main_Form.Flag_Refresh2 = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y = Fader_Size_Y.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            VariablesGlobal.MtcsTrabajo.pantalla2.AjustarBMPGrafico(VariablesGlobal.No_Layer_Selected2, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);
            // Same temporary swap of the snake fader sizes as in AjustarSizeX, with the originals
            // restored after the check.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor) //Snake
            {
                int X_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake;
                int Y_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y;
                VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
                Main_Form.frmMain.Checa_direccionSnake2();
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake = X_Snake;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake = Y_Snake;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake = 0;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Video) //Video
            {
                Main_Form.frmMain.Flag_UnaVez2 = false; //Para que dispare el Video otra vez
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide) //Efecto Seno
            {
                Main_Form.frmMain.RefreshValueFaderSeno2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Explosion) //Explosion
            {
                Main_Form.frmMain.RefreshValueFaderExplosion2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Gusanos) //Gusanitos
            {
                Main_Form.frmMain.RefreshValueFaderGusanos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Objetos)
            {
                Main_Form.frmMain.RefreshValueFaderObjetos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.ObjetosInOut)
            {
                Main_Form.frmMain.RefreshValueFaderObjetosInOut2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Petalos)
            {
                Main_Form.frmMain.RefreshValueFaderPetalos2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Huracan)
            {
                Main_Form.frmMain.RefreshValueFaderHuracan2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Radar)
            {
                Main_Form.frmMain.RefreshValueFaderRadar2();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                ActualizarAjz2(Fader_Size_X.Value, Fader_Size_Y.Value);
            }


            DrawMap.Invalidate();
        }
        /// <summary>
        /// Restores the layer to full-display size at the origin, with zero angle and rotation off.
        /// Sizes and positions go into the layer first and are then copied to the sliders.
        /// AjustarSizeX and AjustarSizeY read Fader_Size_X and Fader_Size_Y back into the layer, so
        /// calling them before the sliders are updated would write the old sizes again.
        /// </summary>
        private void Btn_ResetMap1_Click(object sender, EventArgs e)
        {
            // A size equal to the pixel count makes the preview rectangle exactly 70 by 70, so it
            // fills the centre grid cell.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X = VariablesGlobal.No_Pixeles_X;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y = VariablesGlobal.No_Pixeles_Y;
            Fader_Size_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X;
            Fader_Size_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y = 0;
            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y;

            Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
            Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;

            Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;
            Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;
            Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;
            Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;

            // Both rebuilds run; each raises its own refresh flag and clears Flag_Init.
            AjustarSizeX();
            AjustarSizeY();
            // The pan is zeroed directly, which matches the position of 0 stored above.
            _panX = 0;
            _panY = 0;

            // This block must come after the Ajustar calls. Those calls clear Flag_Init, and for
            // Mosaico and Video it is raised again here; moved above them, it would be overwritten
            // with false.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Mosaico)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Video)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true; //Para que dispare el Video otra vez
            }

            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloGirarDisplay = 0;
            Slider_AnguloDisplay.Value = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroDisplay = false;
            Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
            Btn_Giro.Text = "P";
            DrawMap.Invalidate();
        }
        /// <summary>
        /// Writes npixX and npixY into both checkerboard sub-layers, LyrAj1 and LyrAj2, of every
        /// layer on buttons 0 to Total_Botones - 1, and clears their Flag_Init. lstBtns must hold
        /// at least Total_Botones entries. A button with an empty lyrUser list is passed over by
        /// the inner loop.
        /// </summary>
        public void ActualizarAjz2(int npixX, int npixY)
        {
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
                {
                for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser.Count; j++)
                    {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].LayerAjedrez.LyrAj2.Size_Y = npixY;
                    }
                }
        }
        /// <summary>
        /// Copies the layer's current position into the position sliders after a preview drag or a
        /// right-click reset. It then sets Flag_Init = true and calls BanderaEfx, as the position
        /// slider handlers do. It does not touch _panX or _panY, so callers adjust the pan
        /// themselves.
        /// </summary>
        private void moveFadersPosXY()
        {
            Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X;
            Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx();
        }
        /// <summary>
        /// After the rebuild, both of Frm_EfectoB's size sliders are resynced so the two forms show
        /// the same size.
        /// </summary>
        private void Fader_Size_X_Scroll(object sender, EventArgs e)
        {
            AjustarSizeX();
            Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
            Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();

        }
        private void Fader_Size_Y_Scroll(object sender, EventArgs e)
        {
            AjustarSizeY();
            Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
            Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();
        }
        /// <summary>
        /// Position changes set Flag_Init to true, the opposite of the size handlers, and restart a
        /// Video layer through Flag_UnaVez2. The pan uses the same scaling as
        /// RefrescaParametrosMapB: with No_Pixeles_X = 64 and a slider value of -32, _panX = -35.
        /// </summary>
        private void Fader_Pos_X_Scroll(object sender, EventArgs e)
        {
            Main_Form.Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X = Fader_Pos_X.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true;
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Video)
            {
                Main_Form.frmMain.Flag_UnaVez2 = false;
            }
            _panX = (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X) * 70f / VariablesGlobal.No_Pixeles_X;
            DrawMap.Invalidate();
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx();

        }
        /// <summary>
        /// Y-axis twin of the X position handler; it raises Flag_Refresh2 and recomputes _panY.
        /// </summary>
        private void Fader_Pos_Y_Scroll(object sender, EventArgs e)
        {
            Main_Form.Flag_Refresh2 = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y = Fader_Pos_Y.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true;
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Video)
            {
                Main_Form.frmMain.Flag_UnaVez2 = false;
            }
            _panY = (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y) * 70f / VariablesGlobal.No_Pixeles_Y;
            DrawMap.Invalidate();
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx();
        }
        /// <summary>
        /// Hides instead of closing, as Escape does, so the static instance survives for the next
        /// show.
        /// </summary>
        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        /// <summary>
        /// Starts dragging the borderless form. With the form at (300, 200) and the cursor at (350,
        /// 215), the stored offset is (50, 15).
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
        /// While dragging, the form's corner is placed at the cursor minus the stored offset;
        /// continuing the example, a cursor at (400, 240) moves the form to (350, 225).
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
        /// Paints the preview in layers: a black background, the highlighted centre cell at (70,
        /// 70) that stands for the display at 1:1, the blue layer rectangle from dibujaMap, and
        /// last the white grid lines at 70 and 140 on both axes so they sit on top. Each pair of
        /// Translate calls adds and then removes half the display size, so the net shift of mat is
        /// zero.
        /// </summary>
        private void DrawMap_Paint(object sender, PaintEventArgs e)
        {
            Matrix mat = new Matrix();
            mat.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, MatrixOrder.Append);
            mat.Translate(VariablesGlobal.No_Pixeles_X / 2f, VariablesGlobal.No_Pixeles_Y / 2f, MatrixOrder.Append);
            e.Graphics.Transform = mat;
            e.Graphics.Clear(Color.Black);

            // Color.FromArgb(alpha, r, g, b) with an alpha of 100 makes the centre-cell fill
            // partly transparent over the black background.
            Brush b = new SolidBrush(Color.FromArgb(100, 100, 100, 0));
            e.Graphics.FillRectangle(b, 70, 70, 70, 70);

            dibujaMap(e.Graphics);
            // dibujaMap replaced the Graphics transform with one that includes the pan.
            // Reassigning mat removes that pan, so the grid lines stay fixed while the layer
            // rectangle moves.
            mat.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, MatrixOrder.Append);
            mat.Translate(VariablesGlobal.No_Pixeles_X / 2f, VariablesGlobal.No_Pixeles_Y / 2f, MatrixOrder.Append);
            e.Graphics.Transform = mat;

            e.Graphics.DrawLine(Pens.White, 0, 70, (float)DrawMap.Width, 70);
            e.Graphics.DrawLine(Pens.White, 0, 140, (float)DrawMap.Width, 140);
            e.Graphics.DrawLine(Pens.White, 70, 0, 70, (float)DrawMap.Height);
            e.Graphics.DrawLine(Pens.White, 140, 0, 140, (float)DrawMap.Height);

        }
        /// <summary>
        /// Draws the layer as a blue rectangle whose corner is (70, 70) shifted by the pan and
        /// whose size is the layer size times 70 over the pixel count. Example: with No_Pixeles_X =
        /// 100, Size_X = 150 and Posicion_X = 20, fx = 105 and _panX = 14, so the rectangle spans x
        /// 84 to 189. It sets g.Transform outright, so any earlier transform is discarded.
        /// </summary>
        private void dibujaMap(Graphics g)
        {
            float fx, fy;
            fx = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X * 70F / VariablesGlobal.No_Pixeles_X;
            fy = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y * 70F / VariablesGlobal.No_Pixeles_Y;

            Matrix mat = new Matrix();
            mat.Translate(-VariablesGlobal.No_Pixeles_X / 2f, -VariablesGlobal.No_Pixeles_Y / 2f, MatrixOrder.Append);
            mat.Translate(VariablesGlobal.No_Pixeles_X / 2f + _panX, VariablesGlobal.No_Pixeles_Y / 2f + _panY, MatrixOrder.Append);
            g.Transform = mat;
            g.FillRectangle(Brushes.Blue, 70, 70F, fx, fy);

        }
        /// <summary>
        /// Maps a DrawMap mouse point back through the preview transform. It rebuilds the translate
        /// pair plus the pan, scales by _zoom, inverts the matrix and applies it. The half-size
        /// terms cancel, so using the form's ClientSize instead of DrawMap's has no effect. With
        /// _zoom = 1 the result is the point minus the pan: (120, 90) with pan (14, -7) gives (106,
        /// 97). Results are whole pixels because Point is returned.
        /// </summary>
        public Point BackTrackMouse(Point p)
        {
            Point[] arrPoint = { p };
            Matrix m = new Matrix();
            m.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            m.Translate(this.ClientSize.Width / 2f + _panX, this.ClientSize.Height / 2f + _panY, MatrixOrder.Append);
            m.Scale(_zoom, _zoom, MatrixOrder.Append);
            m.Invert();
            m.TransformPoints(arrPoint);

            return arrPoint[0];
        }
        /// <summary>
        /// With the left button held, turns the drag into a layer position. lastPoint is the press
        /// point minus the pan, so cur - lastPoint is the drag plus the pan at press time, and
        /// scaling by No_Pixeles_X / 70 gives the old position plus the drag. Example: No_Pixeles_X
        /// = 140 and Posicion_X = 20 give _panX = 10; a press at x 100 stores 90, and a move to x
        /// 110 gives (110 - 90) * 2 = 40.
        /// </summary>
        private void DrawMap_MouseMove(object sender, MouseEventArgs e)
        {
            Point p = BackTrackMouse(e.Location);

            Single xi = e.X;
            Single yi = e.Y;
            PointF cur = new PointF(xi, yi);
            if (e.Button == MouseButtons.Left)
            {
                if (cur.X != lastPoint.X)
                {
                    // The int cast truncates toward zero, so a fraction of one display pixel is
                    // dropped.
                    int ix = (int)((cur.X - lastPoint.X) * (VariablesGlobal.No_Pixeles_X / 70F));
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X = ix;
                    // The pan grows by the back-tracked point's offset from lastPoint on each move
                    // event while the button is held.
                    _panX += p.X - lastPoint.X;
                }
                if (cur.Y != lastPoint.Y)
                {
                    int iy = (int)((cur.Y - lastPoint.Y) * (VariablesGlobal.No_Pixeles_Y / 70F));
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y = iy;
                    _panY += p.Y - lastPoint.Y;
                }
                // Syncs the position sliders and flags the layer once per move event, whichever
                // axes changed.
                moveFadersPosXY();
                DrawMap.Invalidate();
            }
        }
        /// <summary>
        /// Every press records the back-tracked start point that DrawMap_MouseMove uses. A
        /// right-click also recentres the layer and zeros its display angle, but leaves its size
        /// and the rotation toggle as they are.
        /// </summary>
        private void DrawMap_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = BackTrackMouse(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                _panX = 0;
                _panY = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloGirarDisplay = 0;
                Slider_AnguloDisplay.Value = 0;
                moveFadersPosXY();
                DrawMap.Invalidate();
            }
        }
        private void DrawMap_MouseUp(object sender, MouseEventArgs e)
        {
            lastPoint = BackTrackMouse(e.Location);
        }
        /// <summary>
        /// Angle changes set Flag_Init = true, as position changes do; the stored value is the
        /// slider's whole degrees, from -180 to 180.
        /// </summary>
        private void Slider_AnguloMap_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloGirarDisplay = Slider_AnguloDisplay.Value;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = true;
        }
        /// <summary>
        /// Zeros the angle in both the layer and the slider but, unlike the slider handler, leaves
        /// Flag_Init unchanged.
        /// </summary>
        private void Btn_CeroAngulo_Click(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloGirarDisplay = 0;
            Slider_AnguloDisplay.Value = 0;
        }
        /// <summary>
        /// Toggles Flag_GiroDisplay and the button's look. Turning it on also resets
        /// ContarGiroDisplay to 0, while turning it off leaves that counter as it is.
        /// </summary>
        private void Btn_Giro_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroDisplay == false)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroDisplay = true;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].ContarGiroDisplay = 0;
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[1];
                Btn_Giro.Text = "G";
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_GiroDisplay = false;
                Btn_Giro.BackgroundImage = Btn_Image_List_Map.Images[0];
                Btn_Giro.Text = "P";
            }
        }

        /// <summary>
        /// Fires on both show and hide, so the controls are reloaded from the current layer each
        /// time the form reappears. Unlike the Load handler, it lets exceptions propagate.
        /// </summary>
        private void Frm_Map_VisibleChanged(object sender, EventArgs e)
        {
            RefrescaParametrosMapB();
        }
        /// <summary>
        /// Disposes the designer container, which owns the ImageList, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires each handler defined above. The faders start
        /// at 1 and the angle slider gets its -180 to 180 range here, while the size and position
        /// ranges are set later by RefrescaParametrosMapB and the reset. The form is borderless,
        /// top-most and kept out of the taskbar, and KeyPreview is on for the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Map2));
            this.Group_Map = new System.Windows.Forms.GroupBox();
            this.Fader_Pos_Y = new ALDEREX.Deslizable();
            this.Fader_Pos_X = new ALDEREX.Deslizable();
            this.Fader_Size_Y = new ALDEREX.Deslizable();
            this.Fader_Size_X = new ALDEREX.Deslizable();
            this.Btn_ResetMap1 = new System.Windows.Forms.Button();
            this.BtnCerrar = new System.Windows.Forms.Button();
            this.DrawMap = new System.Windows.Forms.PictureBox();
            this.Btn_CeroAngulo = new System.Windows.Forms.Button();
            this.Btn_Giro = new System.Windows.Forms.Button();
            this.Slider_AnguloDisplay = new ALDEREX.Deslizable();
            this.Btn_Image_List_Map = new System.Windows.Forms.ImageList(this.components);
            this.Group_Map.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawMap)).BeginInit();
            this.SuspendLayout();
            // 
            // Group_Map
            // 
            this.Group_Map.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Group_Map.BackgroundImage")));
            this.Group_Map.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group_Map.Controls.Add(this.Fader_Pos_Y);
            this.Group_Map.Controls.Add(this.Fader_Pos_X);
            this.Group_Map.Controls.Add(this.Fader_Size_Y);
            this.Group_Map.Controls.Add(this.Fader_Size_X);
            this.Group_Map.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Group_Map.ForeColor = System.Drawing.Color.White;
            this.Group_Map.Location = new System.Drawing.Point(20, 48);
            this.Group_Map.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Group_Map.Name = "Group_Map";
            this.Group_Map.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Group_Map.Size = new System.Drawing.Size(463, 219);
            this.Group_Map.TabIndex = 4;
            this.Group_Map.TabStop = false;
            this.Group_Map.Text = "Mapear";
            // 
            // Fader_Pos_Y
            // 
            this.Fader_Pos_Y.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Fader_Pos_Y.ForeColor = System.Drawing.Color.White;
            this.Fader_Pos_Y.Location = new System.Drawing.Point(19, 160);
            this.Fader_Pos_Y.Margin = new System.Windows.Forms.Padding(5);
            this.Fader_Pos_Y.Name = "Fader_Pos_Y";
            this.Fader_Pos_Y.Size = new System.Drawing.Size(425, 41);
            this.Fader_Pos_Y.SizeHeightBtn = 16F;
            this.Fader_Pos_Y.SizeWithBtn = 35F;
            this.Fader_Pos_Y.TabIndex = 54;
            this.Fader_Pos_Y.TextLabel = "Pos Y";
            this.Fader_Pos_Y.TextValor = "";
            this.Fader_Pos_Y.Value = 1;
            this.Fader_Pos_Y.Scroll += new System.EventHandler(this.Fader_Pos_Y_Scroll);
            // 
            // Fader_Pos_X
            // 
            this.Fader_Pos_X.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Fader_Pos_X.ForeColor = System.Drawing.Color.White;
            this.Fader_Pos_X.Location = new System.Drawing.Point(19, 113);
            this.Fader_Pos_X.Margin = new System.Windows.Forms.Padding(5);
            this.Fader_Pos_X.Name = "Fader_Pos_X";
            this.Fader_Pos_X.Size = new System.Drawing.Size(425, 41);
            this.Fader_Pos_X.SizeHeightBtn = 16F;
            this.Fader_Pos_X.SizeWithBtn = 35F;
            this.Fader_Pos_X.TabIndex = 53;
            this.Fader_Pos_X.TextLabel = "Pos X";
            this.Fader_Pos_X.TextValor = "";
            this.Fader_Pos_X.Value = 1;
            this.Fader_Pos_X.Scroll += new System.EventHandler(this.Fader_Pos_X_Scroll);
            // 
            // Fader_Size_Y
            // 
            this.Fader_Size_Y.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Fader_Size_Y.ForeColor = System.Drawing.Color.White;
            this.Fader_Size_Y.Location = new System.Drawing.Point(19, 68);
            this.Fader_Size_Y.Margin = new System.Windows.Forms.Padding(5);
            this.Fader_Size_Y.Name = "Fader_Size_Y";
            this.Fader_Size_Y.Size = new System.Drawing.Size(425, 41);
            this.Fader_Size_Y.SizeHeightBtn = 16F;
            this.Fader_Size_Y.SizeWithBtn = 35F;
            this.Fader_Size_Y.TabIndex = 52;
            this.Fader_Size_Y.TextLabel = "H";
            this.Fader_Size_Y.TextValor = "";
            this.Fader_Size_Y.Value = 1;
            this.Fader_Size_Y.Scroll += new System.EventHandler(this.Fader_Size_Y_Scroll);
            // 
            // Fader_Size_X
            // 
            this.Fader_Size_X.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Fader_Size_X.ForeColor = System.Drawing.Color.White;
            this.Fader_Size_X.Location = new System.Drawing.Point(19, 22);
            this.Fader_Size_X.Margin = new System.Windows.Forms.Padding(5);
            this.Fader_Size_X.Name = "Fader_Size_X";
            this.Fader_Size_X.Size = new System.Drawing.Size(425, 41);
            this.Fader_Size_X.SizeHeightBtn = 16F;
            this.Fader_Size_X.SizeWithBtn = 35F;
            this.Fader_Size_X.TabIndex = 51;
            this.Fader_Size_X.TextLabel = "W";
            this.Fader_Size_X.TextValor = "";
            this.Fader_Size_X.Value = 1;
            this.Fader_Size_X.Scroll += new System.EventHandler(this.Fader_Size_X_Scroll);
            // 
            // Btn_ResetMap1
            // 
            this.Btn_ResetMap1.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_ResetMap1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ResetMap1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ResetMap1.ForeColor = System.Drawing.Color.White;
            this.Btn_ResetMap1.Location = new System.Drawing.Point(20, 311);
            this.Btn_ResetMap1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Btn_ResetMap1.Name = "Btn_ResetMap1";
            this.Btn_ResetMap1.Size = new System.Drawing.Size(84, 38);
            this.Btn_ResetMap1.TabIndex = 50;
            this.Btn_ResetMap1.Text = "Reset";
            this.Btn_ResetMap1.UseVisualStyleBackColor = true;
            this.Btn_ResetMap1.Click += new System.EventHandler(this.Btn_ResetMap1_Click);
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCerrar.BackgroundImage")));
            this.BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCerrar.ForeColor = System.Drawing.Color.White;
            this.BtnCerrar.Location = new System.Drawing.Point(809, 1);
            this.BtnCerrar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(36, 27);
            this.BtnCerrar.TabIndex = 51;
            this.BtnCerrar.UseVisualStyleBackColor = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // DrawMap
            // 
            this.DrawMap.BackColor = System.Drawing.Color.Black;
            this.DrawMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrawMap.Location = new System.Drawing.Point(532, 52);
            this.DrawMap.Margin = new System.Windows.Forms.Padding(4);
            this.DrawMap.Name = "DrawMap";
            this.DrawMap.Size = new System.Drawing.Size(279, 258);
            this.DrawMap.TabIndex = 52;
            this.DrawMap.TabStop = false;
            this.DrawMap.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawMap_Paint);
            this.DrawMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseDown);
            this.DrawMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseMove);
            this.DrawMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawMap_MouseUp);
            // 
            // Btn_CeroAngulo
            // 
            this.Btn_CeroAngulo.BackColor = System.Drawing.Color.Black;
            this.Btn_CeroAngulo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CeroAngulo.BackgroundImage")));
            this.Btn_CeroAngulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CeroAngulo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_CeroAngulo.FlatAppearance.BorderSize = 0;
            this.Btn_CeroAngulo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CeroAngulo.ForeColor = System.Drawing.Color.White;
            this.Btn_CeroAngulo.Location = new System.Drawing.Point(253, 318);
            this.Btn_CeroAngulo.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_CeroAngulo.Name = "Btn_CeroAngulo";
            this.Btn_CeroAngulo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_CeroAngulo.Size = new System.Drawing.Size(27, 26);
            this.Btn_CeroAngulo.TabIndex = 124;
            this.Btn_CeroAngulo.Text = "X";
            this.Btn_CeroAngulo.UseVisualStyleBackColor = false;
            this.Btn_CeroAngulo.Click += new System.EventHandler(this.Btn_CeroAngulo_Click);
            // 
            // Btn_Giro
            // 
            this.Btn_Giro.BackColor = System.Drawing.Color.Black;
            this.Btn_Giro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Giro.BackgroundImage")));
            this.Btn_Giro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Giro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Btn_Giro.FlatAppearance.BorderSize = 0;
            this.Btn_Giro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Giro.ForeColor = System.Drawing.Color.White;
            this.Btn_Giro.Location = new System.Drawing.Point(127, 284);
            this.Btn_Giro.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Giro.Name = "Btn_Giro";
            this.Btn_Giro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Giro.Size = new System.Drawing.Size(27, 26);
            this.Btn_Giro.TabIndex = 125;
            this.Btn_Giro.Text = "P";
            this.Btn_Giro.UseVisualStyleBackColor = false;
            this.Btn_Giro.Click += new System.EventHandler(this.Btn_Giro_Click);
            // 
            // Slider_AnguloDisplay
            // 
            this.Slider_AnguloDisplay.BackColor = System.Drawing.Color.Transparent;
            this.Slider_AnguloDisplay.Location = new System.Drawing.Point(161, 279);
            this.Slider_AnguloDisplay.Margin = new System.Windows.Forms.Padding(5);
            this.Slider_AnguloDisplay.Maximum = 180;
            this.Slider_AnguloDisplay.Minimum = -180;
            this.Slider_AnguloDisplay.Name = "Slider_AnguloDisplay";
            this.Slider_AnguloDisplay.Size = new System.Drawing.Size(321, 31);
            this.Slider_AnguloDisplay.SizeHeightBtn = 16F;
            this.Slider_AnguloDisplay.SizeWithBtn = 35F;
            this.Slider_AnguloDisplay.TabIndex = 120;
            this.Slider_AnguloDisplay.TextLabel = "Grados";
            this.Slider_AnguloDisplay.TextValor = "Angulo";
            this.Slider_AnguloDisplay.Scroll += new System.EventHandler(this.Slider_AnguloMap_Scroll);
            // 
            // Btn_Image_List_Map
            // 
            this.Btn_Image_List_Map.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Btn_Image_List_Map.ImageStream")));
            this.Btn_Image_List_Map.TransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Image_List_Map.Images.SetKeyName(0, "btn1negro.png");
            this.Btn_Image_List_Map.Images.SetKeyName(1, "btnverde.png");
            this.Btn_Image_List_Map.Images.SetKeyName(2, "Btn_rojo.png");
            this.Btn_Image_List_Map.Images.SetKeyName(3, "btnazbmp.bmp");
            this.Btn_Image_List_Map.Images.SetKeyName(4, "Btn_Play_Jepg.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(5, "btnverdepause.bmp");
            this.Btn_Image_List_Map.Images.SetKeyName(6, "celularOff.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(7, "celularOn.jpg");
            this.Btn_Image_List_Map.Images.SetKeyName(8, "Btn_AzulClaro.jpg");
            // 
            // Frm_Map2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(847, 366);
            this.Controls.Add(this.Btn_Giro);
            this.Controls.Add(this.Btn_CeroAngulo);
            this.Controls.Add(this.Slider_AnguloDisplay);
            this.Controls.Add(this.DrawMap);
            this.Controls.Add(this.BtnCerrar);
            this.Controls.Add(this.Btn_ResetMap1);
            this.Controls.Add(this.Group_Map);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Map2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapeo Display 1";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Map_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Map_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Map_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Map_MouseUp);
            this.Group_Map.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawMap)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
