/*
 * Applies an arrow direction to the animation effect of the selected layer, the object reached
 * through MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj1.
 * Each of the four Btn_*1 handlers reads that layer's TypeEffect and writes the direction into the
 * sub-layer that belongs to that effect. For most effects a handler also copies No_Layer_Selected
 * into the global No_Layer. For the snake effect the handlers then call Checa_direccionSnake,
 * which moves the snake's start cell to the matrix edge that matches the new direction.
 * ImprimeBtnRain works the other way round: it turns the stored rain direction into the
 * pressed-state flags of Btn_Direccion, replays the matching handler and refreshes. All state
 * lives in VariablesGlobal, and its indices must point at an existing button and layer before any
 * of these methods run.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using EVVAVEL;
    using System.Windows.Forms;

    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Stores Derecha on whichever sub-layer matches the current TypeEffect. TypeEffect holds a
        /// single value, so at most one branch fires. If it is none of the eight listed types, the
        /// method changes nothing, and No_Layer is left alone as well. The full path is evaluated
        /// again in every test, so each test reads the global indices as they are at that moment.
        /// </summary>
        private void Btn_Right1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                // Rain keeps its direction in LayerRain.Direction, and this branch leaves
                // VariablesGlobal.No_Layer as it was, unlike the snake, Senoide, EQ, NivelAudio,
                // Fuego and Espacial branches.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                // RunningText stores its direction in Direction_Text and, like Rain, does not
                // update No_Layer.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // The snake direction has to be written before Checa_direccionSnake runs, because
                // that method reads Direction_Snake back to choose the start cell; for Derecha the
                // start becomes (0, 0).
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Derecha;
                // Copies No_Layer_Selected into No_Layer; note that this is a separate global from
                // No_Layer_Selected2, which is the index used in the path above.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // Resets the snake's X_Snake and Y_Snake so the animation restarts from the edge
                // that matches the direction just stored.
                this.Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                // The Senoide, EQ, NivelAudio, Fuego and Espacial branches share one pattern:
                // write the direction into the effect's own field, then update No_Layer. None of
                // them resets a position the way the snake branch does.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                // The EQ sub-layer uses its own field name, Direction_Eq.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                // NivelAudio keeps its direction in Direction_NivelAudio.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                // Fuego and Espacial both name their field Direction, but each belongs to a
                // separate sub-layer object, so each write affects only the effect being edited.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same dispatch as Btn_Right1, but it writes Izquierda. Izquierda is the only direction
        /// for which Checa_direccionSnake uses the matrix width, so this is the only handler that
        /// places the snake's start at a nonzero column.
        /// </summary>
        private void Btn_Left1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                // Rain stores Izquierda here and again leaves No_Layer untouched.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // With Izquierda stored, Checa_direccionSnake sets X_Snake to GetMatrixWidth() - 1
                // and Y_Snake to 0. For example, a width of 32 gives a start of (31, 0), the last
                // column of row 0.
                this.Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Izquierda;
                // As in the other non-snake branches, only the direction and No_Layer change; no
                // position is reset.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same dispatch, writing Arriba. For the snake, this is the only direction that moves the
        /// start row away from 0.
        /// </summary>
        private void Btn_Up1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                // Rain records Arriba and leaves No_Layer unchanged.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // With Arriba stored, the snake starts at column 0 of the last row; a matrix
                // height of 16 gives Y_Snake = 15.
                this.Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same dispatch, writing Abajo. Abajo and Derecha produce the same snake start cell (0,
        /// 0), so switching between those two directions does not move the snake's start.
        /// </summary>
        private void Btn_Down1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Abajo, Checa_direccionSnake sets both X_Snake and Y_Snake to 0.
                this.Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Abajo;
                // Senoide only gets its direction and the No_Layer copy.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Chooses the snake's starting cell from Direction_Snake on the selected layer. Abajo and
        /// Derecha both start at (0, 0), Arriba starts at (0, height - 1), and Izquierda starts at
        /// (width - 1, 0). Any other direction value leaves X_Snake and Y_Snake unchanged. The
        /// method is public, but it reads and writes through the same global indices, so a caller
        /// must set No_Boton and No_Layer_Selected2 first.
        /// </summary>
        public void Checa_direccionSnake()
        {
            // Reads the direction that the calling handler has just written; calling this before
            // that write would reset the position for the old direction instead.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake)
            {
                case Numerador.BotonDireccion.Abajo:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0.0f;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0.0f;
                    break;

                case Numerador.BotonDireccion.Arriba:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0.0f;
                    // The matrix height is read at call time, so the start row follows the current
                    // matrix size; the result minus one is stored in a float field.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight() - 1;
                    break;

                case Numerador.BotonDireccion.Derecha:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0.0f;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0.0f;
                    break;

                case Numerador.BotonDireccion.Izquierda:
                    // Only this case ties X to the matrix, using the width rather than the height;
                    // Y stays at row 0.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth() - 1;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0.0f;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the four pressed flags of Btn_Direccion from the rain sub-layer's stored
        /// Direction, then replays the handler for that direction and refreshes the control. It
        /// reads LayerRain.Direction whatever the current TypeEffect is, while the replayed handler
        /// writes to the sub-layer of the current TypeEffect. So when TypeEffect is something other
        /// than Rain, the rain direction is copied onto that effect, and for SnakeColor this also
        /// resets the snake's start cell. When TypeEffect is Rain, the handler writes the same
        /// value back.
        /// </summary>
        private void ImprimeBtnRain()
        {
            // Each case sets exactly one flag to true and the other three to false, so the chain
            // below sees a single pressed direction.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Direction)
            {
                case Numerador.BotonDireccion.Abajo:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;

                case Numerador.BotonDireccion.Arriba:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = true;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Derecha:
                    this.Btn_Direccion.Flag_MouseDwnDer = true;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Izquierda:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = true;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // The flags are tested in the order right, left, up, down. If Direction held a value
            // outside the four cases, the switch left the flags as they were. The chain then acts
            // on whichever flag was already true, or does nothing if none is.
            if (this.Btn_Direccion.Flag_MouseDwnDer)
            {
                this.Btn_Right1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnIzq)
            {
                this.Btn_Left1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnUp)
            {
                this.Btn_Up1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnDwn)
            {
                this.Btn_Down1();
            }
            // Refresh runs on every path, including when no handler ran, and it comes after both
            // the flags and the layer state are final.
            this.Btn_Direccion.Refresh();
        }
    }
}
