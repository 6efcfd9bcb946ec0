/*
 * Keeps the direction buttons of the effect editor in step with the direction stored in the
 * selected layer, clears a layer's loaded GIF or image, lets the window be dragged, and turns
 * direction-button clicks into stored directions and reset init flags. Every layer access follows
 * the same path: the current button of pantalla2, the user layer at No_Layer_Selected2, then its
 * LyrAj2 effect data. The ImprimeBtn methods turn a stored direction into pressed flags and
 * repaint, and the click handlers read those flags back. The form and the panel share mover and
 * posicionVentana, so MouseDown must store the offset before MouseMove can use it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.IO.Ports;
using ALVEREN;
using GRAFICODISPLAY;

using EVVAVEL;
using PANTA_LAYER;

using LAYERDATOS;


namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2: Form 
    {
        //***************Funciones de Tablero**********
        private void ImprimeBtnScroll()
        {
            // Only the eight arrow directions light an arrow; this relies on the enum placing them
            // all at or below DownIzq, so any value above DownIzq lights the centre instead.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction <= LAYERDATOS.Numerador.BotonDireccion.AbajaIzq)
            {
                // Each case clears all eight arrow flags and sets one, so exactly one arrow shows
                // as pressed after a repaint.
                switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction)
                {
                    // None of the eight cases touches Flag_MouseDwnCentro, so a centre flag set
                    // earlier stays set next to the lit arrow. A value at or below AbajaIzq that
                    // matches none of these cases leaves every flag as it was, and the button is
                    // still repainted.
                    case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        // Abajo maps to Flag_MouseDwnDwn. Btn_Direccion_8_1_Click maps that flag
                        // back to Abajo, so showing a direction and then clicking the button
                        // stores the same value.
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // Arriba maps to Flag_MouseDwnUp, the flag that the click handler turns back
                    // into Arriba.
                    case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // Derecha maps to Flag_MouseDwnDer. That flag is the first one the click
                    // handler tests, so it wins over any other arrow flag left set.
                    case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // Izquierda maps to Flag_MouseDwnIzq, the second flag in the click handler's
                    // order.
                    case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // ArribaDer maps to Flag_MouseDwnUpDer. The diagonal flags combine the Up/Down
                    // part and the Der/Izq part of the enum name.
                    case LAYERDATOS.Numerador.BotonDireccion.ArribaDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // AbajoDer maps to Flag_MouseDwnDownDer.
                    case LAYERDATOS.Numerador.BotonDireccion.AbajoDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;
                    // ArribaIzq maps to Flag_MouseDwnUpIzq.
                    case LAYERDATOS.Numerador.BotonDireccion.ArribaIzq:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    // AbajaIzq is the highest value this method lights as an arrow, and it maps to
                    // Flag_MouseDwnDownIzq.
                    case LAYERDATOS.Numerador.BotonDireccion.AbajaIzq:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = true;

                        break;
                }
            }
            else
            {
                // Only the centre flag is set here; the arrow flags keep whatever values they
                // already had.
                Btn_Direccion_8_1.Flag_MouseDwnCentro = true;
            }
            // Repaints the eight-way button so the flags just set become visible.
            Btn_Direccion_8_1.Refresh();
        }

        //***************Fin de Tablero****************
        //***************Funciones de Máscara**********
        private void LimpiarImagenesGifImagen()
        {
            // The layer is cleared only when the selected index is below the count of user layers
            // on the current button.
            if (VariablesGlobal.No_Layer_Selected2 < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count)
            {
                // A GIF effect drops only its GIF and an Image effect drops only its image.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarGif)
                {
                    // For a CargarGif layer, miImage is left as it is, so any still image the
                    // layer holds survives this call.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGif.ImageGif = null;
                }
                else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarImagen)
                {
                    // For a CargarImagen layer, ImageGif is left as it is.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerImage.miImage = null;

                }
                else 
                {
                    // Any other effect type drops both the GIF and the image.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGif.ImageGif = null;
                    // For example, a layer whose TypeEffect is Scroll has both ImageGif and
                    // miImage set to null. Nothing happens at all when No_Layer_Selected2 is at or
                    // past the end of lyrUser.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerImage.miImage = null;
                }
            }
        }
        //***************Fin de Máscara****************
        //***************Funciones de Seno**********
        private void ImprimeBtnSeno()
        {
            // A direction other than the four listed matches no case, so the flags keep their
            // previous values and the chain below acts on those.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno)
            {
                // Unlike ImprimeBtnScroll, this works on the four-way Btn_Direccion and sets only
                // its four arrow flags. Abajo sets Flag_MouseDwnDwn and clears the other three.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:

                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;

                    break;
                // Arriba sets Flag_MouseDwnUp and clears the other three.
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:

                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;

                    break;
                // Derecha sets Flag_MouseDwnDer, and that is the first flag the chain below tests.
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:

                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;

                    break;
                // Izquierda sets Flag_MouseDwnIzq and clears the other three.
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:

                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;

                    break;
            }


            // The chain runs in the order right, left, up, down, so if several flags are set only
            // the first one's handler runs.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                // For Derecha this is the handler that runs. Because the switch clears the other
                // three flags for any of the four listed directions, exactly one handler is
                // reached in that case.
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                // Example: Direction_Seno = Izquierda clears Flag_MouseDwnDer and sets
                // Flag_MouseDwnIzq, so the chain skips Btn_Right1 and calls Btn_Left1.
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                // Reached only when neither Der nor Izq is set, as after Arriba is stored.
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                // Reached only when Dwn is the sole set flag of the four, as after Abajo is
                // stored. If no flag is set, no handler runs and only the repaint follows.
                Btn_Down1();
            }
            // Repaints the four-way button with the flags set above.
            Btn_Direccion.Refresh();
        }
        //***************Fin de Seno****************
        //***************Funciones de Snake*******
        private void ImprimeBtnSnake()
        {
            // Same mapping as the sine button, read from the snake direction; an unlisted value
            // leaves the flags unchanged.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake)
            {
                // The snake, sine and text methods all write the same Btn_Direccion flags.
                // Whichever of them ran last decides which arrow shows as pressed.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    // Abajo sets Flag_MouseDwnDwn, so the chain below reaches Btn_Down1 only after
                    // the other three tests fail.
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    // Derecha sets Flag_MouseDwnDer, so Btn_Right1 runs.
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }

            // Runs the handler for the first set flag in the order right, left, up, down.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                // Example: Direction_Snake = Derecha clears Izq, Up and Dwn and sets Der, so only
                // Btn_Right1 is called.
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                // Reached for Arriba, after the Der and Izq tests have failed.
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            // The repaint comes after the handler call, not before it.
            Btn_Direccion.Refresh();
        }
        //***************Fin de Snake***************
        //***************Funciones de Text**********
        private void ImprimeBtnText()
        {
            // Same mapping as the sine button, read from the text direction; an unlisted value
            // leaves the flags unchanged.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Direction_Text)
            {
                // The same four-way mapping, here driven by LayerText.Direction_Text.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                // Derecha sets Flag_MouseDwnDer for the text direction.
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }

            // Runs the handler for the first set flag in the order right, left, up, down.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                // Example: Direction_Text = Derecha leads to Btn_Right1 and none of the other
                // three handlers.
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                // For Abajo this is the handler that runs. It is the last test, so it is skipped
                // if any earlier flag is still true.
                Btn_Down1();
            }
            // Repaints Btn_Direccion so the text direction just applied shows as pressed.
            Btn_Direccion.Refresh();
        }
        //***************Fin de Text****************
        //*******************Fin de Funciones*************

        private void FrmEfxAjedrez_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor's offset from the window's top-left corner in screen coordinates.
            // Example: cursor (500,300) and window (450,280) give an offset of (50,20).
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            // mover stays true until a MouseUp clears it. Both MouseMove handlers check it before
            // moving the window.
            mover = true;
        }

        /// <summary>
        /// Ends the drag and restores the default cursor.
        /// </summary>
        private void FrmEfxAjedrez_MouseUp(object sender, MouseEventArgs e)
        {
            // With mover cleared, later MouseMove events leave Location unchanged.
            mover = false;
            // Puts back the hand cursor that MouseMove sets while dragging.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// While dragging, the window follows the cursor.
        /// </summary>
        private void FrmEfxAjedrez_MouseMove(object sender, MouseEventArgs e)
        {
            // Without an earlier MouseDown, mover is false and moving over the form does nothing.
            if (mover == true)
            {
                // The cursor is set again on each move event while the drag lasts, not once when
                // the drag starts.
                Cursor = Cursors.Hand;
                // Keeps the stored offset fixed. Example: with offset (50,20), a cursor at
                // (600,350) puts the window at (550,330).
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Calls Close on this editor. The handler reverts none of the layer values already written
        /// to VariablesGlobal.
        /// </summary>
        private void BrtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The panel starts the same drag as the form, so the window can also be dragged by the
        /// panel.
        /// </summary>
        private void Panel_Edit_Efect_MouseDown(object sender, MouseEventArgs e)
        {
            // The offset uses Cursor.Position in screen coordinates, not e.Location, which is
            // relative to the panel. A press on the panel therefore stores the same kind of offset
            // as a press on the form.
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
        }

        /// <summary>
        /// Ends a drag begun on the panel in the same way the form's MouseUp does.
        /// </summary>
        private void Panel_Edit_Efect_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same drag movement as the form handler, using the shared offset and flag.
        /// </summary>
        private void Panel_Edit_Efect_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses the same mover flag as the form handler, so this moves the window only after a
            // MouseDown has set it.
            if (mover == true)
            {
                Cursor = Cursors.Hand;
                // Example: with a stored offset of (30,10), a cursor at (400,200) moves the window
                // to (370,190).
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Reads the pressed flags of the eight-way button in the order Der, Izq, Up, Dwn, UpDer,
        /// DownDer, UpIzq, DownIzq, which matches the flags ImprimeBtnScroll sets for each
        /// direction.
        /// </summary>
        private void Btn_Direccion_8_1_Click(object sender, EventArgs e)
        {
            // Flag_Init is cleared before the new direction is stored, and the colours are cleared
            // to black, on every click, even when the effect is not Scroll.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            // Colores.ColorClearA runs before the flag checks, so it is called even when no branch
            // below stores a direction.
            Colores.ColorClearA(Color.Black);
            // The flags are tested in a fixed order and the first true flag wins. When only the
            // centre flag is set, no branch runs and the direction is unchanged.
            if (Btn_Direccion_8_1.Flag_MouseDwnDer == true)
            {
                // The direction is written only for a Scroll effect; for other effect types the
                // click changes no direction.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // Refresh_Cb_Sel_Figura is called only after a direction has been stored, and
                    // so only for a Scroll layer.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
                    Refresh_Cb_Sel_Figura();

                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnIzq == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // Izquierda is stored only if Der was not set, since that flag is tested
                    // first.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
                    Refresh_Cb_Sel_Figura();

                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUp == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // Arriba is stored when Up is the first true flag in the order.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
                    Refresh_Cb_Sel_Figura();

                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDwn == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // Abajo is the last of the four straight directions in the order.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
                    Refresh_Cb_Sel_Figura();

                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUpDer == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // Example: ImprimeBtnScroll shows ArribaDer by setting Flag_MouseDwnUpDer. If
                    // that flag is still the first true one, this branch writes ArribaDer back
                    // unchanged.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.ArribaDer;
                    Refresh_Cb_Sel_Figura();

                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDownDer == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // AbajoDer comes from Flag_MouseDwnDownDer, the same pair ImprimeBtnScroll
                    // uses.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.AbajoDer;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUpIzq == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // ArribaIzq comes from Flag_MouseDwnUpIzq.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.ArribaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDownIzq == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    // AbajaIzq is the last direction tested. It is stored only when all seven
                    // earlier flags are false.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.AbajaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }

            // Flag_Init1Aj is cleared on every click, whether or not a direction was stored.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init1Aj = false;

        }

        /// <summary>
        /// The handler for the pressed arrow runs first, and the effect-specific flags below are
        /// reset after it.
        /// </summary>
        private void Btn_Direccion_Click(object sender, EventArgs e)
        {
            // Same right, left, up, down order as the chains in ImprimeBtnSeno, ImprimeBtnSnake
            // and ImprimeBtnText. A click therefore calls the same handler those methods would
            // call for the current flags.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            
            // Snake, sine and both clock effects clear Flag_Init; other effect types, such as
            // Text, leave it as it is.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                // SnakeColor is the only branch that calls another method after clearing
                // Flag_Init.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                // Checa_direccionSnake runs only after Flag_Init has been cleared for the snake
                // effect.
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                // Senoide only clears Flag_Init; no direction field is written in this handler.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                // Rain gets the same Flag_Init reset as Senoide. Each branch tests a different
                // TypeEffect, so at most one of them runs.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                // RunningText is the last type checked here. For any type not listed, Flag_Init
                // keeps its current value.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            // Flag_Init1Aj is cleared on every click, whatever the effect type.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init1Aj = false;
        }
    }
}
