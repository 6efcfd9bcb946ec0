/*
 * Keeps the direction pads of this editor in step with the effect settings of the selected layer,
 * which every method reaches through
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].LayerAjedrez.LyrAj2.
 * The ImprimeBtn methods read a stored direction, raise the matching flag on Btn_Direccion_8_1 or
 * Btn_Direccion, and repaint the pad. The click handlers do the reverse: they turn the raised flag
 * into a stored direction or a Btn_*1 call, then clear Flag_Init and Flag_Init2Aj. Mouse handlers
 * on the form and on Panel_Edit_Efect share mover and posicionVentana so the window can be
 * dragged.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using EVVAVEL;
using RCLightningWifiLib;
using LAYERDATOS;
using static LAYERDATOS.Numerador;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        /// <summary>
        /// Copies the selected layer's scroll direction onto the eight-way pad Btn_Direccion_8_1
        /// and then repaints it. The comparison with AbajaIzq uses the enum's underlying order, so
        /// any direction ordered above AbajaIzq counts as no direction and lights the centre flag
        /// instead.
        /// </summary>
        private void ImprimeBtnScroll()
        {
            // Both No_Boton and No_Layer_Selected index straight into the lists with no range
            // check here, so they must point at an existing button and layer before this runs.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction <= BotonDireccion.AbajaIzq)
            {
                switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction)
                {
                    // Every case writes all eight flags and clears the seven others, because
                    // Btn_Direccion_8_1_Click reads them in a fixed priority order and a leftover
                    // true flag earlier in that order would win over the intended one.
                    case BotonDireccion.Abajo:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.Arriba:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.Derecha:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.Izquierda:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    // The diagonal cases follow the same pattern: ArribaDer raises UpDer, AbajoDer
                    // raises DownDer, ArribaIzq raises UpIzq, and AbajaIzq raises DownIzq.
                    case BotonDireccion.ArribaDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.AbajoDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.ArribaIzq:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case BotonDireccion.AbajaIzq:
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
                // This branch sets only Flag_MouseDwnCentro and leaves the eight directional flags
                // untouched.
                Btn_Direccion_8_1.Flag_MouseDwnCentro = true;
            }
            // Refresh repaints the pad at once, so the new flag state shows without waiting for a
            // later paint.
            Btn_Direccion_8_1.Refresh();
        }
        /// <summary>
        /// Drops the bitmap references held by the selected layer, and the TypeEffect decides which
        /// ones. The layer index is first checked against lyrUser.Count, so an index at or past the
        /// end makes the method do nothing. For example, index 3 with three layers is skipped.
        /// </summary>
        private void LimpiarImagenesGifImagen()
        {
            if (VariablesGlobal.No_Layer_Selected < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count)
            {
                // A CargarGif layer loses only LayerGif.ImageGif, and its LayerImage.miImage stays
                // as it is.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.CargarGif)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGif.ImageGif = null;

                }
                else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.CargarImagen)
                {
                    // A CargarImagen layer loses only LayerImage.miImage, and its GIF reference
                    // stays as it is.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerImage.miImage = null;
                }
                else
                {
                    // For any other effect type both references are set to null, so neither an old
                    // GIF nor an old image stays on the layer.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGif.ImageGif = null;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerImage.miImage = null;

                }
            }
        }
        /// <summary>
        /// Shows the sine effect's stored direction, LayerSeno.Direction_Seno, on the four-way pad
        /// Btn_Direccion. It then calls the matching Btn_Right1, Btn_Left1, Btn_Up1 or Btn_Down1,
        /// the same dispatch that Btn_Direccion_Click uses.
        /// </summary>
        private void ImprimeBtnSeno()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Direction_Seno)
            {
                // Only the four cardinal directions are handled. For any other value no flag is
                // written, and the dispatch below acts on whatever flags the pad already held.
                case BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // Flags are tested in the fixed order right, left, up, down, and only the first true
            // one is dispatched. After a matching case exactly one flag is set, so this order
            // matters only when the switch matched nothing.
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
            // The repaint comes after the dispatch, so the pad is drawn with the flags that chose
            // the handler.
            Btn_Direccion.Refresh();
        }
        /// <summary>
        /// Does the same mapping and dispatch as ImprimeBtnSeno, but reads
        /// LayerSnake.Direction_Snake, so the pad shows the snake effect's direction.
        /// </summary>
        private void ImprimeBtnSnake()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Direction_Snake)
            {
                // As in the sine version, each case clears the other three cardinal flags, and
                // values outside these four cases leave the flags as they were.
                case BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // Uses the same right, left, up, down priority as the other pad dispatches, and only
            // one handler runs.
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
            Btn_Direccion.Refresh();
        }
        /// <summary>
        /// Does the same mapping again, but reads LayerText.Direction_Text for the text layer, then
        /// dispatches and repaints like the sine and snake versions.
        /// </summary>
        private void ImprimeBtnText()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Direction_Text)
            {
                case BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // Only the first raised flag in right, left, up, down order calls its Btn_*1 handler.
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
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Starts a window drag by storing how far the cursor sits from the form's top-left corner.
        /// Cursor.Position and Location are both in screen coordinates. For example, a form at
        /// (100, 50) with the cursor at (130, 70) gives an offset of (30, 20).
        /// </summary>
        private void FrmEfxAjedrez_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            // mover is shared with the Panel_Edit_Efect handlers, so one flag tracks a drag
            // whether it starts on the form or on the panel.
            mover = true;
        }

        private void FrmEfxAjedrez_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag also restores the default cursor, which MouseMove had switched to
            // the hand.
            mover = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// While mover is set, moves the form so the grabbed point stays under the cursor. With an
        /// offset of (30, 20) and the cursor now at (200, 90), Location becomes (170, 70).
        /// </summary>
        private void FrmEfxAjedrez_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Closing the form is the only action here, and this handler writes nothing back to the
        /// layer.
        /// </summary>
        private void BrtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The panel repeats the form's drag logic because WinForms sends mouse events over the
        /// panel to the panel and not to the form under it.
        /// </summary>
        private void Panel_Edit_Efect_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
        }

        /// <summary>
        /// Clears the shared mover flag, which stops a drag started from either the panel or the
        /// form.
        /// </summary>
        private void Panel_Edit_Efect_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same offset arithmetic as FrmEfxAjedrez_MouseMove, so the window follows the
        /// cursor while the pointer is over the panel.
        /// </summary>
        private void Panel_Edit_Efect_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }
        /// <summary>
        /// Turns the raised flag on Btn_Direccion_8_1 into a stored scroll direction on the
        /// selected layer. Every click clears Flag_Init and calls Colores.ColorClearA with black
        /// first, and clears Flag_Init2Aj last, even when no direction is written.
        /// </summary>
        private void Btn_Direccion_8_1_Click(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
            Colores.ColorClearA(Color.Black);
            // Flags are tested in a fixed order: right, left, up, down, then the four diagonals.
            // Only the first true flag is applied, and ImprimeBtnScroll leaves a single
            // directional flag set.
            if (Btn_Direccion_8_1.Flag_MouseDwnDer)
            {
                // A direction is stored only when the layer's effect is Scroll. For other effect
                // types the click changes only the two init flags and the colour clear.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.Derecha;
                    // Refresh_Cb_Sel_Figura is called only after a direction has actually been
                    // stored.
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.Izquierda;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUp)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.Arriba;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDwn)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.Abajo;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUpDer)
            {
                // Diagonal flags map the same way: UpDer becomes ArribaDer, DownDer becomes
                // AbajoDer, UpIzq becomes ArribaIzq and DownIzq becomes AbajaIzq.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.ArribaDer;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDownDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.AbajoDer;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnUpIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.ArribaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }
            else if (Btn_Direccion_8_1.Flag_MouseDwnDownIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Direction = BotonDireccion.AbajaIzq;
                    Refresh_Cb_Sel_Figura();
                }
            }
            // Flag_Init2Aj is cleared whichever branch ran, including when only the centre flag
            // was set and no direction was stored.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init2Aj = false;
        }
        /// <summary>
        /// Handles a click on the four-way pad. It first calls the Btn_*1 handler for the first
        /// raised flag in right, left, up, down order. It then clears the selected layer's
        /// Flag_Init for snake, sine and running-text effects.
        /// </summary>
        private void Btn_Direccion_Click(object sender, EventArgs e)
        {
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
            // For SnakeColor, Flag_Init is cleared before Checa_direccionSnake is called, so that
            // call runs with the flag already reset.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                Checa_direccionSnake();
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.Senoide)
            {
                // Senoide and RunningText only clear Flag_Init; no further direction check is made
                // for them here.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.RunningText)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == Effect_Type.SnakeColor)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
            }
            // Flag_Init2Aj is cleared for every effect type, including types that none of the
            // branches above matched.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init2Aj = false;
        }
    }
}
