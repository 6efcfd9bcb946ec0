/*
 * Keeps the form's direction pads in step with the layer being edited and lets the window be
 * dragged by its background. Every method reads or writes one shared record in global state: the
 * layer at index No_Layer_Selected2 of the button at index No_Boton on pantalla2, reached through
 * LayerAjedrez.LyrAj1. The ImprimeBtn methods copy the direction stored for an effect into the
 * pad's flags and redraw the pad. The click handlers go the other way: they read the pad's flags
 * and store a direction, or run the direction handler, then reset the layer's init flags. The
 * mouse handlers share the mover flag and the posicionVentana offset, so a drag that starts on the
 * form or on the edit panel moves the whole window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Copies the scroll direction of the selected layer onto the eight-way pad
        /// Btn_Direccion_8_1. For each named direction it sets that direction's flag to true and
        /// clears the other seven, so the pad shows a single highlighted arrow. It does not check
        /// the layer or button index, so both must point at existing entries before it is called.
        /// </summary>
        private void ImprimeBtnScroll()
        {
            // The enum value is compared with 8 cast to BotonDireccion. Values below 8 go through
            // the switch. A value of 8 or more takes the else branch and only sets the centre
            // flag.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction < (LAYERDATOS.Numerador.BotonDireccion)8)
            {
                // If a value below 8 matches none of the eight cases, no flag changes and the pad
                // keeps its previous state. Each case writes all eight flags so that the highlight
                // from an earlier call is cleared.
                switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction)
                {
                    case LAYERDATOS.Numerador.BotonDireccion.Abajo:

                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;

                        break;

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
                // Only the centre flag is written here. The eight direction flags keep whatever
                // values they had before, and the switch cases above never write the centre flag.
                Btn_Direccion_8_1.Flag_MouseDwnCentro = true;
            }

            // Refresh forces the pad to redraw at once, so the flags just written become visible
            // without waiting for some other invalidation.
            Btn_Direccion_8_1.Refresh();
        }

        /// <summary>
        /// Drops the picture held by the selected layer by setting the reference to null, choosing
        /// which one by the effect type. A GIF effect loses only its GIF and an image effect loses
        /// only its image. Any other effect type loses both, so no picture is left behind whatever
        /// the effect was.
        /// </summary>
        private void LimpiarImagenesGifImagen()
        {
            // Only the layer index is checked against the layer count. When it is out of range the
            // method does nothing. The button index No_Boton is used without a check.
            if (VariablesGlobal.No_Layer_Selected2 < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count)
            {
                // The GIF check runs first. The two effect types cannot both match, so the order
                // only decides which comparison runs first.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarGif)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGif.ImageGif = null;
                }
                else
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarImagen)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerImage.miImage = null;
                }
                else
                {
                    // This fallback covers every effect type other than the two load types, for
                    // example Scroll or Rain, and clears both picture slots.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGif.ImageGif = null;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerImage.miImage = null;
                }
            }
        }
        /// <summary>
        /// Shows the sine effect's direction on the four-way pad Btn_Direccion, then runs the
        /// matching direction handler. A named direction leaves exactly one of the four flags set.
        /// The second half then repeats the same dispatch that Btn_Direccion_Click performs, so
        /// showing the stored direction has the same effect as a click on that arrow.
        /// </summary>
        private void ImprimeBtnSeno()
        {
            // There are only four cases here. A direction outside up, down, left and right, such
            // as a diagonal, matches none of them and leaves the four flags as they were. The
            // dispatch below then acts on whichever flag was already set.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Direction_Seno)
            {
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

            // The checks run in a fixed order: right, left, up, down, and only the first set flag
            // is acted on. After the switch just one flag is set, so the order only matters when
            // the switch changed nothing. For example, if right and up were both left set from
            // earlier, only Btn_Right1 runs.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }

            // The pad is redrawn after the handler has run, so it shows the final state of the
            // flags.
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Does the same as ImprimeBtnSeno, but reads the snake effect's direction from
        /// LayerSnake.Direction_Snake. It sets the four pad flags, calls the first matching
        /// handler, then redraws the pad.
        /// </summary>
        private void ImprimeBtnSnake()
        {
            // As with the sine case, a direction outside the four named ones leaves the pad flags
            // untouched. The dispatch below then follows whatever flag was set before.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Direction_Snake)
            {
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

            // Dispatch order is right, left, up, down, and the first true flag wins.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }

            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Does the same as ImprimeBtnSeno, but reads the running-text direction from
        /// LayerText.Direction_Text. The flag updates, handler call and redraw are identical.
        /// </summary>
        private void ImprimeBtnText()
        {
            // Only the four axis directions are mapped. Any other value leaves the pad flags as
            // they were.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerText.Direction_Text)
            {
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

            // Dispatch order is right, left, up, down, and the first true flag wins.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }

            Btn_Direccion.Refresh();
        }
        /// <summary>
        /// Starts a window drag. The offset stored is the cursor position minus the form's top-left
        /// corner, both in screen coordinates. For example, cursor at (500,300) with the form at
        /// (400,250) stores (100,50).
        /// </summary>
        private void FrmEfxAjedrez_MouseDown(object sender, MouseEventArgs e)
        {
            // Cursor.Position here is the static screen position, not the event's client-relative
            // e.Location. That keeps the offset in the same coordinate space as Location.
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
        }

        /// <summary>
        /// Ends the drag and restores the default cursor that MouseMove switched to a hand.
        /// </summary>
        private void FrmEfxAjedrez_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// While mover is true, the form's top-left is moved to the cursor minus the stored offset,
        /// so the point that was grabbed stays under the pointer. Continuing the example, a cursor
        /// at (520,310) with offset (100,50) places the form at (420,260).
        /// </summary>
        private void FrmEfxAjedrez_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover == true)
            {
                this.Cursor = Cursors.Hand;
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void BrtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Does the same as FrmEfxAjedrez_MouseDown and uses the same mover and posicionVentana
        /// fields. A press on the edit panel therefore starts a drag of the whole form, not of the
        /// panel.
        /// </summary>
        private void Panel_Edit_Efect_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
        }
        /// <summary>
        /// Ends a drag started from the panel by clearing the shared mover flag and restoring the
        /// default cursor.
        /// </summary>
        private void Panel_Edit_Efect_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves the form, not the panel, using the offset stored by either MouseDown handler.
        /// </summary>
        private void Panel_Edit_Efect_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover == true)
            {
                this.Cursor = Cursors.Hand;
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }
        /// <summary>
        /// Stores the arrow currently set on the eight-way pad as the layer's scroll direction. It
        /// writes the direction only when the layer's effect type is Scroll. Both init flags of the
        /// layer are cleared on every click, whatever the effect type.
        /// </summary>
        private void Btn_Direccion_8_1_Click(object sender, EventArgs e)
        {
            // Flag_Init is cleared before any other step, including the colour clear, and whether
            // or not a direction ends up being stored.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

            // Calls Colores.ColorClearA with black on every click, before the flags are examined.
            Colores.ColorClearA(Color.Black);

            // The flags are tested in the order right, left, up, down, up-right, down-right,
            // up-left, down-left, and only the first true flag is stored. The centre flag is not
            // tested. A pad showing only the centre flag therefore stores no direction and skips
            // Refresh_Cb_Sel_Figura.
            if (Btn_Direccion_8_1.Flag_MouseDwnDer)
            {
                // The same Scroll check repeats in every branch. For any other effect type the
                // branch is entered but neither the direction nor the figure list changes.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnUp)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnDwn)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnUpDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.ArribaDer;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnDownDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.AbajoDer;

                    Refresh_Cb_Sel_Figura();
                }
            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnUpIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.ArribaIzq;

                    Refresh_Cb_Sel_Figura();
                }

            }
            else
            if (Btn_Direccion_8_1.Flag_MouseDwnDownIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.AbajaIzq;

                    Refresh_Cb_Sel_Figura();
                }

            }

            // Runs on every path, including clicks where nothing was stored.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
        }
        /// <summary>
        /// Runs the handler for the pad's current four-way flag, then clears Flag_Init for the
        /// effect types that take a direction. Flag_Init1Aj is always cleared at the end.
        /// </summary>
        private void Btn_Direccion_Click(object sender, EventArgs e)
        {
            // The handler runs before the effect-type checks, so Checa_direccionSnake below sees
            // any state the handler has changed.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else
            if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }

            // Only SnakeColor goes on to call Checa_direccionSnake after Flag_Init is cleared.
            // Senoide, Rain and RunningText only clear the flag. Any other effect type leaves
            // Flag_Init as it was.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

                Checa_direccionSnake();
            }
            else
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
            {
                // For Senoide the only action is clearing Flag_Init. No extra direction check is
                // made, unlike the snake branch.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

            }
            else
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

            }
            else
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

            }

            // Flag_Init1Aj is cleared for every effect type, including ones that leave Flag_Init
            // unchanged.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
        }
    }
}
