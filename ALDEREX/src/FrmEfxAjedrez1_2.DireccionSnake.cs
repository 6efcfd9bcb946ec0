/*
 * Sets the movement direction of the effect on the selected layer of the current button. For the
 * snake effect it also moves the snake back to a start cell that matches the new direction. Every
 * method walks the same shared path through VariablesGlobal: MtcsTrabajo.pantalla1.lstBtns indexed
 * by pantalla1.No_Boton, then lyrUser indexed by VariablesGlobal.No_Layer_Selected, then
 * LayerAjedrez.LyrAj2, whose TypeEffect decides which effect sub-layer receives the value. The
 * four Btn_*1 methods differ only in the direction they write. ImprimeBtnRain works the other way
 * round: it reads the stored rain direction, sets Btn_Direccion's four pressed flags to match,
 * re-applies that direction through the matching Btn_*1 method and repaints the control.
 */
using LAYERDATOS;
using System.ComponentModel;
using ALDEREX;
using GRAFICODISPLAY;

namespace ALDEREX
{
    /// <summary>
    /// Description of frmEfxAjedrez1_2.
    /// </summary>
    public partial class FrmEfxAjedrez1_2 : System.Windows.Forms.Form
    {
        #region Btn2_Right1
        /// <summary>
        /// Writes Derecha into whichever effect sub-layer LyrAj2.TypeEffect names. At most one
        /// branch runs, and if TypeEffect is none of the eight listed effects nothing is written.
        /// No_Boton and No_Layer_Selected must already be valid indices into lstBtns and lyrUser,
        /// because every condition indexes both before it compares.
        /// </summary>
        private void Btn_Right1()
        {

            // TypeEffect is tested in a fixed order: Rain, RunningText, SnakeColor, Senoide, EQ,
            // NivelAudio, Fuego, Espacial. Each effect keeps its direction in its own sub-layer
            // under its own property name, so adding an effect type means adding a branch here and
            // in the three sibling methods.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Rain)
            {
                // Rain keeps its direction in LayerRain.Direction, the same value ImprimeBtnRain
                // reads back. This branch and the RunningText one do not touch
                // VariablesGlobal.No_Layer.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                // Running text stores its direction in Direction_Text, and No_Layer keeps whatever
                // value it had before.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Direction_Text = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // Direction_Snake is written first because Checa_direccionSnake reads it back to
                // choose the start cell. Calling it before this assignment would reset the
                // position for the previous direction.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Derecha;
                // No_Layer is pointed at the selected layer for the snake and for the five effects
                // after it. Checa_direccionSnake itself indexes by No_Layer_Selected, so it does
                // not depend on this assignment.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Derecha the snake restarts at X_Snake = 0, Y_Snake = 0.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                // The sine effect stores its direction in Direction_Seno, and unlike the snake its
                // position is not reset here.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.EQ)
            {
                // EQ keeps its direction in Direction_Eq on LayerEq.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                // The audio-level effect keeps its direction in Direction_NivelAudio.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                // Fuego and Espacial use a property named plain Direction, as Rain does, but
                // unlike Rain they also update No_Layer.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }
        #endregion
        #region Btn2_Left1
        /// <summary>
        /// Same branch order, No_Layer handling and index preconditions as Btn_Right1, writing
        /// Izquierda instead.
        /// </summary>
        private void Btn_Left1()
        {
            // If TypeEffect matches none of the branches, the method returns without writing
            // anything.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Direction_Text = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // The snake direction is set before the reset so that Checa_direccionSnake sees
                // Izquierda.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Izquierda the snake restarts at the last column. If GetMatrixWidth() returns
                // 64, X_Snake becomes 63 and Y_Snake becomes 0.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }
        #endregion
        #region Btn2_Up1
        /// <summary>
        /// Same structure as Btn_Right1, writing Arriba.
        /// </summary>
        private void Btn_Up1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Direction_Text = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // The snake direction must be stored before Checa_direccionSnake runs, since that
                // method picks the start row from it.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Arriba the snake restarts at column 0 on the last row. If GetMatrixHeight()
                // returns 32, Y_Snake becomes 31.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }
        #endregion
        #region Btn2_Down1
        /// <summary>
        /// Same structure as Btn_Right1, writing Abajo.
        /// </summary>
        private void Btn_Down1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Direction_Text = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // The snake direction is stored first so the reset below picks the Abajo start
                // cell.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // For Abajo the snake restarts at (0, 0), the same cell used for Derecha.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }
        #endregion
        #region Snake
        /// <summary>
        /// Resets the snake head position of the selected layer from its current Direction_Snake.
        /// Only the coordinate on the axis of travel varies between cases, and the other coordinate
        /// is always 0. Vertical directions set X_Snake to 0 and choose row 0 or the last row.
        /// Horizontal directions set Y_Snake to 0 and choose column 0 or the last column. It is
        /// public, so any caller must first set No_Boton and No_Layer_Selected to valid indices, as
        /// the Btn_*1 methods assume.
        /// </summary>
        public void Checa_direccionSnake()
        {
            // A direction outside the four handled cases matches no case and leaves X_Snake and
            // Y_Snake unchanged.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake)
            {
                // Abajo starts on row 0.
                case Numerador.BotonDireccion.Abajo:
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                        break;
                    }
                // Arriba starts on the last row instead of row 0.
                case Numerador.BotonDireccion.Arriba:
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                        // Subtracting one gives the last valid row index. A height of 32 yields
                        // 31, not 32.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight() - 1;
                        break;
                    }
                // Derecha starts at column 0 on row 0.
                case Numerador.BotonDireccion.Derecha:
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                        break;
                    }
                // Izquierda starts on the last column instead of column 0.
                case Numerador.BotonDireccion.Izquierda:
                    {
                        // Subtracting one gives the last valid column index. A width of 64 yields
                        // 63.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth() - 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Y_Snake = 0;
                        break;
                    }
            }
        }
        #endregion
        #region Btn2_Imprime
        /// <summary>
        /// Syncs the direction control with the stored rain direction. It sets exactly one of
        /// Btn_Direccion's four Flag_MouseDwn flags, calls the Btn_*1 method for that flag, then
        /// repaints. The called method branches on TypeEffect, not on Rain, so the rain direction
        /// is written into the sub-layer of whatever effect the selected layer currently has.
        /// </summary>
        private void ImprimeBtnRain()
        {
            // If Direction holds none of the four values, no flag is changed, and the dispatch
            // below follows whatever flags were left from earlier.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction == Numerador.BotonDireccion.Abajo)
            {
                // Each branch clears the other three flags so that only one pressed state is
                // shown. The dispatch below relies on this because it stops at the first true
                // flag.
                Btn_Direccion.Flag_MouseDwnDer = false;
                Btn_Direccion.Flag_MouseDwnIzq = false;
                Btn_Direccion.Flag_MouseDwnUp = false;
                Btn_Direccion.Flag_MouseDwnDwn = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction == Numerador.BotonDireccion.Arriba)
            {
                Btn_Direccion.Flag_MouseDwnDer = false;
                Btn_Direccion.Flag_MouseDwnIzq = false;
                Btn_Direccion.Flag_MouseDwnUp = true;
                Btn_Direccion.Flag_MouseDwnDwn = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction == Numerador.BotonDireccion.Derecha)
            {
                Btn_Direccion.Flag_MouseDwnDer = true;
                Btn_Direccion.Flag_MouseDwnIzq = false;
                Btn_Direccion.Flag_MouseDwnUp = false;
                Btn_Direccion.Flag_MouseDwnDwn = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Direction == Numerador.BotonDireccion.Izquierda)
            {
                Btn_Direccion.Flag_MouseDwnDer = false;
                Btn_Direccion.Flag_MouseDwnIzq = true;
                Btn_Direccion.Flag_MouseDwnUp = false;
                Btn_Direccion.Flag_MouseDwnDwn = false;
            }
            // Flags are tested in the order right, left, up, down. For example, Direction Arriba
            // sets Flag_MouseDwnUp and ends in Btn_Up1, which writes Arriba back into LayerRain
            // when TypeEffect is Rain.
            if (Btn_Direccion.Flag_MouseDwnDer == true) { Btn_Right1(); }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true) { Btn_Left1(); }
            else if (Btn_Direccion.Flag_MouseDwnUp == true) { Btn_Up1(); }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true) { Btn_Down1(); }
            // Refresh runs last, so the control repaints with the flags already updated.
            Btn_Direccion.Refresh();
        }
        #endregion
    }
}
