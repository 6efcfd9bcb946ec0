/*
 * Event handlers for a form that edits the chess-effect settings of one selected layer. Every
 * handler reaches its data through the same path: pantalla2.lstBtns indexed by pantalla2.No_Boton,
 * then lyrUser indexed by VariablesGlobal.No_Layer_Selected2, then LayerAjedrez.LyrAj2. Both
 * indices must be valid before any handler runs. The figure combo box and the two toggle buttons
 * read TypeEffect and change only the sub-layer that matches it. The white-channel box handlers
 * write RGBW values to the layer and share the form fields banderaW1, FaderColor and EsRGB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    unsafe public partial class FrmEfxAjedrez1_2_2 : Form
    {

        /// <summary>
        /// Any mouse button sets the global QueEfxEs to 1. The handler does not check which button
        /// was pressed and does nothing else.
        /// </summary>
        private void PaletaColor2Ajedrez_MouseDown(object sender, MouseEventArgs e)
        {
            VariablesGlobal.QueEfxEs = 1;
        }

        /// <summary>
        /// Stores the chosen combo index in the figure or direction field of the sub-layer that
        /// matches the layer's current TypeEffect. It then updates the button caption, refreshes
        /// the display and clears Flag_Init1Aj.
        /// </summary>
        private void Cb_Figura_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared. Returning here keeps -1 from
            // being cast to an enum, and keeps a null SelectedItem from reaching the ToString call
            // after the switch.
            if (Cb_Figura.SelectedIndex == -1)
                return;

            // Flag_Init is cleared before the switch, so it is reset for every effect type,
            // including types that have no case below.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            object selectedItem = Cb_Figura.SelectedItem;
            // The combo index is cast straight to an enum. The order of the items in Cb_Figura
            // must therefore match the numeric order of FiguraType, or of BotonDireccion for
            // Scroll. For example, index 2 becomes the member whose value is 2.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    // Scroll uses the same combo box to pick a direction rather than a figure, so
                    // the index is cast to BotonDireccion.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction = (LAYERDATOS.Numerador.BotonDireccion)Cb_Figura.SelectedIndex;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                    // ImprimeBtnScroll is called only from the Scroll case, after Direction and
                    // Flag_Init have been written.
                    this.ImprimeBtnScroll();
                    break;

                // Each case from here down writes the same cast index into its own sub-layer. The
                // field name differs per effect, for example Sel_Figura, Sel_Figura_Snake or
                // Sel_Figura_Eq, so a new effect type needs its own case with its own field.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                   VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                   VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                   VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                 case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

               case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    // Orbitando also has cases in Btn_GifUpDwn_Click and Btn_vaiven_Click, so its
                    // figure, direction and back-and-forth flag are set from three separate
                    // controls.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                   VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                   VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
            }
            // The item is captured as selectedItem before the switch, so the button shows the chosen
            // text. Effect types with no case still get the new caption and a refresh, but nothing
            // is stored for them.
            this.Btn_Figura.Text = selectedItem.ToString();
            // The refresh runs for every effect type, even when no case matched.
            this.RefrescarDisplay1();
            // Flag_Init1Aj is cleared last, after the refresh, and for every effect type.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init1Aj = false;

        }

        /// <summary>
        /// Double-clicking the white box switches between two presets, tracked by banderaW1. When
        /// banderaW1 is false: red, green and blue become 0, white and whitecalido become 255, and
        /// the color dialog opens. When banderaW1 is true: red, green and blue become 255 and both
        /// white fields become 0. Starting from false, the first double-click applies the white
        /// preset and the second applies full RGB.
        /// </summary>
        private void whitergbw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // canalW is the one value written to both white and whitecalido. It is 255 in the
            // first branch and 0 in the second.
            int canalW = 255;
            // banderaabrepaletargbwc1 is cleared on every double-click, before either branch runs.
            this.banderaabrepaletargbwc1 = false;
            if (!this.banderaW1)
            {
                this.banderaW1 = true;
                // The on-screen boxes are updated along with the layer fields, so the text shown
                // and the stored channels stay in step.
                this.whitergbw.Text = "255 ,  255";
                this.redrgbw.Text = "0";
                this.greenrgbw.Text = "0";
                this.bluergbw.Text = "0";
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].red = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].green = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].blue = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)canalW;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].whitecalido = (byte)canalW;
                // ShowDialog is modal and blocks until the dialog closes. The return after it
                // skips the full-RGB branch. The dialog opens only in the white branch.
                FrmColorWC1.frmcolorrgbwc.ShowDialog();
                return;
            }
            // This branch flips the flag back and opens no dialog.
            this.banderaW1 = false;
            canalW = 0;
            this.whitergbw.Text = "0 ,  0";
            this.redrgbw.Text = "255";
            this.greenrgbw.Text = "255";
            this.bluergbw.Text = "255";
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].red = 255;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].green = 255;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].blue = 255;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)canalW;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].whitecalido = (byte)canalW;
        }

        /// <summary>
        /// A right click shows the shared FaderColor fader over the white box, labelled "Blanco",
        /// and copies the box's value into the layer's white channel. Any other button only hides
        /// the fader.
        /// </summary>
        private void whitergbw_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The fader runs inverted, so box text 55 gives Value 200. int.Parse throws
                // FormatException if the text is not a plain integer.
                this.FaderColor.Value = 255 - int.Parse(this.whitergbw.Text);
                // The fader is placed from the panel's offset plus the box's offset, 3 pixels to
                // the right and at the box's vertical middle. For example, panel at (10,20), box
                // at (5,40) and height 20 give (18,70).
                this.FaderColor.Location = new System.Drawing.Point((this.panelrgbw.Location.X + this.whitergbw.Location.X)+3, (this.panelrgbw.Location.Y + this.whitergbw.Location.Y) + (this.whitergbw.Height / 2));
                this.FaderColor.TextValor = "Blanco";
                this.FaderColor.Visible = true;
                int canalW = 0;
                // The text is parsed a second time, here with Convert.ToInt32. The byte cast on
                // the next line keeps only the low 8 bits in an unchecked context, so 300 would be
                // stored as 44.
                canalW = Convert.ToInt32(this.whitergbw.Text);
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)canalW;
                // EsRGB is set to 3 only on the right-click path, next to the "Blanco" label.
                this.EsRGB = 3;
                return;
            }
            this.FaderColor.Visible = false;
        }

        /// <summary>
        /// Toggles a direction setting for the current effect and colors the button to match. The
        /// mapping is not the same for every effect. For CargarGif, -1 shows ColorActive. For
        /// Huracan, Radar and Orbitando, 1 shows ColorActive. For Ventilador, true shows
        /// ColorActive. Effect types with no case are left unchanged.
        /// </summary>
        private void Btn_GifUpDwn_Click(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    // A positive counter becomes -1. Zero or a negative value becomes 1, so a
                    // counter starting at 0 goes to 1 on the first click.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn > 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = -1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                        return;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = 1;
                    this.Btn_GifUpDwn.BackColor = ColorInActive;
                    return;

                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    // A negative direction becomes 1. Zero or a positive value becomes -1, so the
                    // stored value always ends up as either 1 or -1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan = 1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                        return;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan = -1;
                    this.Btn_GifUpDwn.BackColor = ColorInActive;
                    return;

                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    // Uses the same sign rule as Huracan, applied to DireccionRadar.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar = 1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                        return;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar = -1;
                    this.Btn_GifUpDwn.BackColor = ColorInActive;
                    return;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    // Uses the same sign rule again, applied to LayerOrbita.Direccion.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Direccion < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Direccion = 1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                        return;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Direccion = -1;
                    this.Btn_GifUpDwn.BackColor = ColorInActive;
                    return;

                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    // Here the direction is a bool and is simply inverted: false becomes true with
                    // ColorActive, and true becomes false with ColorInActive.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Direction == false)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Direction = true;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                        return;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Direction = false;
                    this.Btn_GifUpDwn.BackColor = ColorInActive;
                    return;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    // Plasma does not toggle. Each click writes the same fixed values to the
                    // layer's FaderVelocidad and Fader_Speed and to the Fader_Speed control, and
                    // leaves the button color unchanged.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.FaderVelocidad = 20;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Fader_Speed = 5843;
                    Fader_Speed.Value = 5843;
                    break;
            }
        }

        /// <summary>
        /// For Ventilador, this toggles LayerFan.Sentido2. For any other effect type, it toggles
        /// LayerOrbita.BanderaVaiven, even when the effect is not Orbitando. The button color
        /// follows the new state.
        /// </summary>
        private void Btn_vaiven_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ventilador)
            {
                // Only -1 becomes 1. Any other value, including 0 or 1, becomes -1, so a fan
                // starting at 0 goes to -1 on the first click.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Sentido2 == -1)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Sentido2 = 1;
                    this.Btn_vaiven.BackColor = ColorActive;
                    return;
                }
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Sentido2 = -1;
                this.Btn_vaiven.BackColor = ColorInActive;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven == false)
            {
                // BanderaVaiven is inverted: false becomes true with ColorActive, and true becomes
                // false with ColorInActive.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven = true;
                this.Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven = false;
                this.Btn_vaiven.BackColor = ColorInActive;
            }

        }
    }
}
