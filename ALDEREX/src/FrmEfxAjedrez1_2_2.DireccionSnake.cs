/*
 * Sets which way the effect on the selected layer moves, for the current button of the second
 * screen, through four direction handlers that each write one BotonDireccion value. Each handler
 * reads the TypeEffect of the layer at lstBtns[No_Boton].lyrUser[No_Layer_Selected2]. It writes
 * the direction only into the sub-layer that matches that effect, so a layer of an effect type not
 * in the chain is left as it is. For a snake layer the handler then calls Checa_direccionSnake,
 * which moves the snake's start cell to the matrix edge that fits the new direction.
 * ImprimeBtnRain works the other way: it turns the stored rain direction into the four mouse-down
 * flags of Btn_Direccion, runs the matching handler again and redraws the button. None of these
 * methods takes a parameter; all of them read the screen, button and layer indices from
 * VariablesGlobal, so those must be set before any of them is called.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 : Form
    {
        #region BNT_DIRECCION

        /// <summary>
        /// Writes Derecha into the direction field of whichever effect the selected layer holds.
        /// The else-if chain compares TypeEffect against eight effect types in turn and stops at
        /// the first match, so at most one direction field changes per call. An effect type outside
        /// the chain changes nothing. Every branch except Rain and RunningText also copies
        /// No_Layer_Selected into No_Layer. The layer that is written is the one indexed by
        /// No_Layer_Selected2.
        /// </summary>
        private void Btn_Right1()
        {
           
            // The whole path is evaluated again in every else-if and always ends at the same
            // layer. For the chain to run, lstBtns must have an entry at No_Boton and that entry's
            // lyrUser must have an entry at No_Layer_Selected2.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                // Rain keeps its direction in a field named plain Direction, where most other
                // sub-layers use Direction_ plus the effect name. This branch leaves No_Layer as
                // it is.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                // Running text stores its direction in Direction_Text. Like the Rain branch, it
                // does not update No_Layer.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                // The snake direction is written before Checa_direccionSnake runs, because that
                // method switches on this same field to pick the start cell. Reversing the two
                // lines would place the snake for the old direction.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                // From the snake branch onward, each branch sets No_Layer to the selected layer
                // number after storing the direction.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // Moves the snake's start cell to the one that matches Derecha, which is column 0,
                // row 0.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                // The sine effect keeps its direction in Direction_Seno and has no start position
                // to reset.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
            {
                // The equalizer effect stores its direction in Direction_Eq.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.NivelAudio)
            {
                // The audio-level effect stores its direction in Direction_NivelAudio.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
            {
                // Fuego, like Rain, uses a field named plain Direction.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
            {
                // Espacial also uses plain Direction. This is the last type in the chain, so any
                // TypeEffect not matched above ends the method with no change.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }// END Btn_Right1.........

        /// <summary>
        /// Works like Btn_Right1 but writes Izquierda. The branches and the No_Layer updates are
        /// the same in all four handlers, so an effect type has to be added to each of them before
        /// every arrow can reach it.
        /// </summary>
        private void Btn_Left1()
        {
            
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Izquierda the snake restarts at the right edge. With a matrix 64 columns
                // wide, X_Snake becomes 63 and Y_Snake becomes 0.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                // Like the other non-text branches, this sets No_Layer to No_Layer_Selected after
                // storing the direction.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }

        }//END Btn_Left1.............

        /// <summary>
        /// Writes Arriba into the direction field of the matching effect, using the same eight-way
        /// chain as the other handlers.
        /// </summary>
        private void Btn_Up1()
        {
           
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Arriba;

                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Arriba the snake starts on the last row. With a matrix 32 rows high, X_Snake
                // becomes 0 and Y_Snake becomes 31.
                Checa_direccionSnake();


            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Writes Abajo into the direction field of the matching effect. The branch order and the
        /// No_Layer updates are the same as in the other three handlers.
        /// </summary>
        private void Btn_Down1()
        {
            
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                // Only the Rain field changes here; No_Layer is left as it is.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Abajo the snake starts at column 0, row 0, the same cell Derecha uses.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }


        }

        /// <summary>
        /// Places the snake head on the matrix cell where movement in the stored direction starts.
        /// Coordinates start at zero, so the last column is GetMatrixWidth() - 1 and the last row
        /// is GetMatrixHeight() - 1. The direction is read from the layer, not passed in, so
        /// callers must write Direction_Snake first, as the snake branches above do. A direction
        /// value outside the four cases leaves X_Snake and Y_Snake as they were.
        /// </summary>
        public void Checa_direccionSnake()
        {
            // Reads the value the calling handler has just stored, through the same button and
            // layer indices.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake)
            {
                // Right: the snake starts in the first column of the first row.
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                    break;
                // Left: the snake starts in the last column of the first row.
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    // The width is read at every call, so the start column follows the current
                    // matrix size. A width of 128 gives column 127.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth() - 1;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                    break;
                // Up: the snake starts in the first column of the last row.
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                    // Y is taken from the current matrix height. A height of 16 gives row 15.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight() - 1;
                    break;
                // Down: both coordinates go back to 0, the same as for Right.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                    break;
            }
        }

        /// <summary>
        /// Sets Btn_Direccion to show the rain direction stored on the selected layer, then applies
        /// that direction again through the handlers. LayerRain.Direction is read without checking
        /// TypeEffect. When the layer holds another effect, the handler then copies the rain value
        /// into that effect's own direction field. For a snake layer this also moves the start
        /// cell.
        /// </summary>
        private void ImprimeBtnRain()
        {
            // Each of the four cases sets exactly one flag true and clears the other three, so the
            // button shows a single pressed arrow. A value outside these cases leaves the flags as
            // an earlier call set them.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Direction)
            {

                // Down: only Flag_MouseDwnDwn is set.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                // Up: only Flag_MouseDwnUp is set.
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                // Right: only Flag_MouseDwnDer is set.
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                // Left: only Flag_MouseDwnIzq is set.
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;


            }
            // The flags are tested in the order right, left, up, down. After a matched case only
            // one flag is true, so exactly one handler runs. If older flag values were kept with
            // more than one set, the first one in this order wins. If none is set, no handler
            // runs.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                // On a Rain layer this writes Derecha back into LayerRain.Direction, the value
                // just read, so the stored rain direction stays the same. On a SnakeColor layer it
                // also resets the snake start cell to (0, 0).
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                // On a SnakeColor layer this moves the snake start to the last column.
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                // On a SnakeColor layer this moves the snake start to the last row.
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                // On a Rain layer this writes Abajo back unchanged. On other matching types it
                // copies Abajo into that effect's direction field.
                Btn_Down1();
            }

            // Called after both the flags and the layer are updated, so that Btn_Direccion redraws
            // with the pressed state set above.
            Btn_Direccion.Refresh();

        }
        #endregion




    }

}
