/*
 * Keeps the direction controls of this form in step with the effect layer being edited, clears a
 * layer's loaded picture, lets the user drag the borderless window, and writes direction clicks
 * back into the layer. Every layer access goes through the same chain,
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].LayerAjedrez.LyrAj1,
 * so both indexes must be valid before any of these methods runs. The Imprime methods read a
 * stored direction and set the matching flags on a control. The click handlers go the other way:
 * they read the control's flags and update the layer. The mouse handlers share the mover and
 * posicionVentana fields, so a MouseDown must come before the MouseMove that uses the saved
 * offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Turns the scroll layer's stored Direction into flags on the eight-way control
        /// Btn_Direccion_8_1. It is the reverse of Btn_Direccion_8_1_Click, which reads those flags
        /// and stores a direction.
        /// </summary>
        private void ImprimeBtnScroll()
        {
            // Any direction value that compares below CuadroDentro goes through the switch. Any
            // other value sets only the centre flag. A value below CuadroDentro that matches none
            // of the eight cases leaves every flag as it was.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction < Numerador.BotonDireccion.CuadroDentro)
            {
                switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction)
                {
                    // Each case sets exactly one of the eight direction flags to true and the
                    // other seven to false. This matters because the click handler takes the first
                    // true flag it finds, so a stale flag left set could win over the new one.
                    case Numerador.BotonDireccion.Abajo:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Arriba:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Derecha:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Izquierda:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    // The four diagonal cases follow the same one-true rule. For example,
                    // ArribaDer leaves only Flag_MouseDwnUpDer set, and AbajaIzq leaves only
                    // Flag_MouseDwnDownIzq set.
                    case Numerador.BotonDireccion.ArribaDer:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.AbajoDer:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.ArribaIzq:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = true;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.AbajaIzq:
                        this.Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq = true;
                        break;
                }
            }
            else
            {
                // The centre flag is set here but none of the eight direction flags is cleared, so
                // they keep whatever values they had before.
                this.Btn_Direccion_8_1.Flag_MouseDwnCentro = true;
            }
            // The repaint comes after all flags are set, so the control is drawn once with the
            // final state.
            this.Btn_Direccion_8_1.Refresh();
        }
        /// <summary>
        /// Drops the picture reference held by the selected layer, choosing the field from the
        /// effect type. A layer index at or beyond lyrUser.Count skips the method entirely, so no
        /// layer is touched.
        /// </summary>
        private void LimpiarImagenesGifImagen()
        {
            if (VariablesGlobal.No_Layer_Selected < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count)
            {
                // For a GIF effect, only the GIF reference is cleared and any still image is kept.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.CargarGif)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGif.ImageGif = null;
                }
                else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.CargarImagen)
                {
                    // For a still-image effect, only miImage is cleared and the GIF field is left
                    // alone.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerImage.miImage = null;
                }
                else
                {
                    // Every other effect type clears both references, so a layer moving to a
                    // non-image effect keeps no picture from either loader.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGif.ImageGif = null;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerImage.miImage = null;
                }
            }
        }
        /// <summary>
        /// Copies the sine layer's Direction_Seno onto the four-way control Btn_Direccion, then
        /// runs the movement routine for the set flag and repaints. ImprimeBtnSnake and
        /// ImprimeBtnText follow the same steps for their own layers.
        /// </summary>
        private void ImprimeBtnSeno()
        {
            // Only the four straight directions are handled here. Any other stored value leaves
            // the control's four flags as they were, and the dispatch below then acts on those old
            // values.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno)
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
            // The flags are checked in a fixed order: right, left, up, down. Only the first true
            // flag calls its Btn_*1 routine, so even if two flags were set, just one routine runs.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }
            // The repaint follows the Btn_*1 call, so anything that call changes on the control is
            // drawn too.
            this.Btn_Direccion.Refresh();
        }
        /// <summary>
        /// Does the same as ImprimeBtnSeno, but the direction comes from the snake layer's
        /// Direction_Snake field.
        /// </summary>
        private void ImprimeBtnSnake()
        {
            // A direction outside the four straight cases changes no flags, so the dispatch that
            // follows uses whatever flags were already set.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake)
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
            // Dispatch order is right, left, up, down, the same as in Btn_Direccion_Click, so
            // showing a stored direction and clicking it run the same routine.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }
            this.Btn_Direccion.Refresh();
        }
        /// <summary>
        /// Does the same as ImprimeBtnSeno, but the direction comes from the text layer's
        /// Direction_Text field.
        /// </summary>
        private void ImprimeBtnText()
        {
            // As in the other four-way mappings, each case leaves exactly one of the four flags
            // true.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Direction_Text)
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
            // Exactly one Btn_*1 routine runs for the flag that was just set, and none runs if no
            // flag is true.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }
            this.Btn_Direccion.Refresh();
        }

        #region Metodos de clase principal
        /// <summary>
        /// Saves the cursor's offset from the form's top-left corner, using screen coordinates. For
        /// example, with the cursor at (500,300) and the form at (400,250), posicionVentana becomes
        /// (100,50).
        /// </summary>
        private void FrmEfxAjedrez_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            // Turning mover on is what lets MouseMove reposition the window. Until this runs,
            // MouseMove does nothing.
            mover = true;
        }

        /// <summary>
        /// Ends the drag and puts back the default cursor that MouseMove swapped for a hand.
        /// </summary>
        private void FrmEfxAjedrez_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// While a drag is active, moves the form so the grab point stays under the cursor.
        /// Continuing the example, a cursor at (520,310) minus the offset (100,50) puts the form at
        /// (420,260).
        /// </summary>
        private void FrmEfxAjedrez_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Closing the form ends editing. This file does not save anything here: layer changes were
        /// already written directly by the click handlers.
        /// </summary>
        private void BrtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Panel_Edit_Efect
        /// <summary>
        /// The panel uses the same offset logic as the form's own MouseDown and writes to the same
        /// shared fields, so pressing on the panel starts the same window drag.
        /// </summary>
        private void Panel_Edit_Efect_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        /// <summary>
        /// Clears the shared mover flag, so the drag stops whether it began on the panel or on the
        /// form.
        /// </summary>
        private void Panel_Edit_Efect_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the offset saved by whichever MouseDown ran last, so the window follows the cursor
        /// while the panel has the mouse.
        /// </summary>
        private void Panel_Edit_Efect_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }
        #endregion
    
        #region Eventos de Botones
        /// <summary>
        /// Stores the direction chosen on the eight-way control into the scroll layer, then resets
        /// the layer's init flags. The flags are read in a fixed order, right, left, up, down, then
        /// the four diagonals, and only the first true one counts. The centre flag is never
        /// checked, so if only the centre flag is set, no direction is written.
        /// </summary>
        private void Btn_Direccion_8_1_Click(object sender, EventArgs e)
        {
            // Flag_Init is cleared and the color buffer is set to black before any check, so both
            // steps happen for every effect type, even when no direction ends up being stored.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
            Colores.ColorClearA(Color.Black);
            if (this.Btn_Direccion_8_1.Flag_MouseDwnDer)
            {
                // Each branch writes a direction only when the effect is Scroll. With any other
                // effect the click still resets Flag_Init and clears the colors, but
                // LayerScroll.Direction stays unchanged.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.Derecha;
                    // Refresh_Cb_Sel_Figura runs only after a direction has actually been stored,
                    // so it sees the updated value.
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.Izquierda;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUp)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.Arriba;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDwn)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.Abajo;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUpDer)
            {
                // The diagonal branches map their flags one-to-one: UpDer to ArribaDer, DownDer to
                // AbajoDer, UpIzq to ArribaIzq and DownIzq to AbajaIzq.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.ArribaDer;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDownDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.AbajoDer;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.ArribaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = Numerador.BotonDireccion.AbajaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }
            // Flag_Init1Aj is cleared at the end of every click, whichever branch ran and whatever
            // the effect type.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
        }

        /// <summary>
        /// Runs the movement routine for the four-way control's current flag, then resets
        /// initialisation for the effect types that use this control. The order of steps matters:
        /// the Btn_*1 routine runs before the layer's flags are changed.
        /// </summary>
        private void Btn_Direccion_Click(object sender, EventArgs e)
        {
            // The flags are checked in the order right, left, up, down, the same order the Imprime
            // methods use, and only the first true flag's routine runs.
            if (this.Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();// Derecha
            }
            else if (this.Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();// Izquierda
            }
            else if (this.Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();//Arriba
            }
            else if (this.Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();//Abajo
            }
            // SnakeColor is the only effect type that also calls Checa_direccionSnake, and it does
            // so after Flag_Init has been cleared.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Senoide)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
            }
            // Flag_Init1Aj is cleared for every effect type, the same as at the end of
            // Btn_Direccion_8_1_Click.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
        } 

        #endregion
    }
}
