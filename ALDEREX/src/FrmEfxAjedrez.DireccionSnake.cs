/*
 * Turns a chosen direction into the direction field of whichever effect the selected layer runs,
 * and mirrors a stored Rain direction back onto the direction button's flags. Every method reaches
 * the same layer through shared VariablesGlobal state: button pantalla1.No_Boton, user layer
 * No_Layer_Selected, then LayerAjedrez.LyrAj1, so those indexes must be set before any call. The
 * four Btn_*1 methods branch on LyrAj1.TypeEffect and write one sub-layer's field; the SnakeColor
 * branch then calls Checa_direccionSnake to move the snake's start cell to match. ImprimeBtnRain
 * reads the Rain direction, sets the button flags from it, routes back through the matching Btn_*1
 * method and refreshes the button.
 */
using LAYERDATOS;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {

        /// <summary>
        /// Stores Derecha as the direction of the effect that the selected layer's LyrAj1 runs.
        /// TypeEffect picks which sub-layer field is written, and a TypeEffect matching none of the
        /// eight branches leaves everything unchanged. Only the branch for the current effect is
        /// touched, so directions already kept in the other sub-layers stay as they were.
        /// </summary>
        private void Btn_Right1()
        {
            // The same long path is evaluated again in every else-if, so No_Boton and
            // No_Layer_Selected must not change during the call for all tests to look at the same
            // layer.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                // Rain and RunningText only record the direction; unlike every later branch they
                // leave VariablesGlobal.No_Layer as it was.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Derecha;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // The direction is written before Checa_direccionSnake runs, because that method
                // reads Direction_Snake back to decide the start cell; reversing the two lines
                // would reset the snake for the old direction.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Derecha;
                // Copies the selected layer index into No_Layer; Checa_direccionSnake itself
                // indexes by No_Layer_Selected, not No_Layer, so this copy does not affect the
                // reset below.
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // With Derecha the snake restarts at X_Snake = 0, Y_Snake = 0.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                // Senoide, EQ, NivelAudio, Fuego and Espacial record the direction and sync
                // No_Layer, with no position reset like the Snake branch.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                // Espacial is the last test; an effect type added later needs its own branch here
                // and in the three sibling methods, or direction buttons will silently do nothing
                // for it.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Derecha;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same eight effect branches as Btn_Right1, writing Izquierda, with the same No_Layer sync
        /// and the same Snake reset call.
        /// </summary>
        private void Btn_Left1()
        {
            // Each test reads TypeEffect afresh, but no branch changes TypeEffect, so at most one
            // branch runs per call.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Izquierda;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // Writing Izquierda first lets Checa_direccionSnake place the start on the far
                // column: X_Snake becomes GetMatrixWidth() - 1 and Y_Snake 0.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Izquierda;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same eight effect branches as Btn_Right1, writing Arriba into the active effect's
        /// direction field.
        /// </summary>
        private void Btn_Up1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Arriba;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                // For Arriba the reset below puts the snake at X_Snake = 0 and Y_Snake =
                // GetMatrixHeight() - 1, for example 15 when the height getter returns 16.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Arriba;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Same eight effect branches as Btn_Right1, writing Abajo into the active effect's
        /// direction field.
        /// </summary>
        private void Btn_Down1()
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Direction = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Direction_Text = Numerador.BotonDireccion.Abajo;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
                // Abajo resets the snake to (0, 0), the same start cell as Derecha.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.EQ)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.NivelAudio)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerNivelAudio.Direction_NivelAudio = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Fuego)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Espacial)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Direction = Numerador.BotonDireccion.Abajo;
                VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
            }
        }

        /// <summary>
        /// Sets the snake's start coordinates from its stored direction. It is public and reads
        /// only through No_Layer_Selected, so any caller must set Direction_Snake on that layer
        /// first; a direction outside the four cases leaves X_Snake and Y_Snake untouched.
        /// </summary>
        public void Checa_direccionSnake()
        {
            // No bounds are checked here, and the matrix size is read at call time, so a later
            // change of matrix size does not move a snake that was already reset.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake)
            {
                // Abajo and Derecha both start at (0, 0); only Arriba and Izquierda start away
                // from the origin, each on one axis only.
                case Numerador.BotonDireccion.Abajo:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0;
                    break;

                case Numerador.BotonDireccion.Arriba:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0;
                    // One less than GetMatrixHeight(), which keeps Y_Snake a zero-based index; a
                    // height of 16 gives 15, and a height of 0 would give -1.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight()-1;
                    break;

                // Derecha shares the origin start with Abajo, so switching between these two
                // directions always puts the snake back at (0, 0).
                case Numerador.BotonDireccion.Derecha:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0;
                    break;

                case Numerador.BotonDireccion.Izquierda:
                    // One less than GetMatrixWidth(); with a width of 64, X_Snake becomes 63 while
                    // Y_Snake stays 0.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth()-1;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Y_Snake = 0;
                    break;
            }
        }

        /// <summary>
        /// Syncs the direction button with the Rain layer: the stored LayerRain.Direction decides
        /// which of the four Btn_Direccion flags is true, then the matching Btn_*1 method writes
        /// that direction back and the button is refreshed. That Btn_*1 call branches on
        /// TypeEffect, so the Rain field is only rewritten when the selected layer's effect is
        /// Rain; for another effect the same direction is copied into that effect's own field.
        /// </summary>
        private void ImprimeBtnRain()
        {
            // Each case sets all four flags so exactly one ends up true; a direction outside these
            // cases leaves the flags from the previous call, and the dispatch below then follows
            // those.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Direction)
            {
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;

                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // Flags are tested in the order Der, Izq, Up, Dwn, so if more than one were left true
            // the first in this order wins. Example: a stored Arriba sets only Flag_MouseDwnUp,
            // skips the first two tests and calls Btn_Up1.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                this.Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                this.Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                this.Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn== true)
            {
                this.Btn_Down1();
            }
            // Runs even when no flag is true, and after the layer has been updated, so the button
            // is redrawn from the flags set above.
            Btn_Direccion.Refresh();
        }
    }
}
