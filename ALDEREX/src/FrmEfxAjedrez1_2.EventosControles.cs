/*
 * Event handlers for a form that edits the LyrAj2 settings of one layer. Each handler reaches that
 * layer through
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so both
 * indexes must already point at an existing button and layer before any control event fires. Most
 * handlers branch on LyrAj2.TypeEffect to choose which effect sub-layer a control writes to. They
 * then either toggle a direction or flag and recolor the button with ColorActive or ColorInActive,
 * or store a combo index cast to an enum and redraw. The white-channel label handlers write the
 * layer's red, green, blue and white bytes and share the FaderColor control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {


        /// <summary>
        /// Stores 2 in the global QueEfxEs on a press of any mouse button. Nothing else changes
        /// here; code that reads QueEfxEs decides what that value selects.
        /// </summary>
        private void PaletaColor2Ajedrez_MouseDown(object sender, MouseEventArgs e)
        {
            VariablesGlobal.QueEfxEs = 2;
        }

        /// <summary>
        /// Turns the chosen combo index into an enum value for the sub-layer of the current effect.
        /// The index is cast directly, so the combo's item order must match the enum's order; for
        /// example, index 3 becomes (FiguraType)3.
        /// </summary>
        private void Cb_Figura_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the items are
            // cleared. Returning here keeps -1 from being cast into the enums, and keeps a null
            // SelectedItem from reaching ToString below.
            if (Cb_Figura.SelectedIndex == -1)
            {
                return;
            }
            // Flag_Init is cleared for every effect type before the switch, including types the
            // switch does not list.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                Flag_Init = false;
            // The item is read once and used later for the button caption, after the switch has
            // stored its index.
            var selectedItem = Cb_Figura.SelectedItem;
            // Effect types with no case leave every sub-layer untouched, but still fall through to
            // the caption update, the refresh and the Flag_Init2Aj reset below.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    // Scroll is the only case that treats the index as a BotonDireccion rather
                    // than a FiguraType. Here the same combo entries are read as directions, so
                    // their order must also match that enum.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.
                                    Direction = (LAYERDATOS.Numerador.BotonDireccion) Cb_Figura.SelectedIndex;

                    // Flag_Init is cleared a second time here, and ImprimeBtnScroll is called;
                    // this case is the only one with extra work beyond the shared refresh after
                    // the switch.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    ImprimeBtnScroll();
                    break;
                // From here on, each case casts the index to FiguraType and stores it in the
                // figure field of that effect's own sub-layer. Several sub-layers name the field
                // with a suffix, such as Sel_Figura_Snake or Sel_Figura_Eq, so a new case must use
                // the field of the matching sub-layer.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.
                        Sel_Figura_Snake = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.
                        Sel_Figura_Seno = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.
                        Sel_Figura_Ping = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.
                        Sel_Figura_Eq = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.
                        Sel_Figura_Explo = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.
                        Sel_Figura_Shapes = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.
                        Sel_Figura_Gusanos = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.
                        Sel_Figura_InOut = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;

                // Orbitando, Fuego, Espacial, Satelite, Estrellas, Rotacion and Acercamiento use a
                // plain Sel_Figura field on their own sub-layers, as Rain does.
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType) Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.
                        Sel_Figura = (LAYERDATOS.Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;


            }
            // The figure button shows the text of the chosen item, whatever the effect type was,
            // including types with no case above.
            Btn_Figura.Text = selectedItem.ToString();
            // The display is refreshed after the new value has been stored, so the redraw uses the
            // new figure or direction.
            RefrescarDisplay1();
            // Flag_Init2Aj is cleared only after RefrescarDisplay1 has run, so that call still
            // sees its earlier value.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                Flag_Init2Aj = false;
        }

        /// <summary>
        /// Each double-click toggles banderaW1 and switches the layer between two fixed presets.
        /// The first click sets pure white: red, green and blue become 0, and white and whitecalido
        /// become 255. The next click sets full RGB: red, green and blue become 255, and white and
        /// whitecalido become 0. banderaabrepaletargbwc1 is cleared on both paths.
        /// </summary>
        private void whitergbw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // canalW holds the white byte for the branch taken: 255 when white is switched on, set
            // to 0 in the else branch. It is written to both white and whitecalido.
            var canalW = 255;
            banderaabrepaletargbwc1 = false;
            if (!banderaW1)
            {
                banderaW1 = true;
                // The labels are updated to match the values stored in the layer below, so the
                // text and the layer data show the same preset.
                whitergbw.Text = "255 ,  255";
                redrgbw.Text = "0";
                greenrgbw.Text = "0";
                bluergbw.Text = "0";
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].red = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].green = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].blue = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].white = (byte) canalW;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].whitecalido = (byte) canalW;
                // Only the branch that switches white on opens the FrmColorWC1 color dialog.
                // ShowDialog is modal, so this handler does not return until the dialog closes.
                // The layer values are written before the dialog opens.
                FrmColorWC1.frmcolorrgbwc.ShowDialog();
            }
            else
            {
                // Switching white off opens no dialog. It restores full red, green and blue and
                // zeroes both white bytes.
                banderaW1 = false;
                canalW = 0;
                whitergbw.Text = "0 ,  0";
                redrgbw.Text = "255";
                greenrgbw.Text = "255";
                bluergbw.Text = "255";
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].red = 255;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].green = 255;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].blue = 255;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].white = (byte) canalW;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].whitecalido = (byte) canalW;
            }
        }

        /// <summary>
        /// A right-click opens FaderColor over the white label and loads it from the label's
        /// current number. Any other button hides the fader. The label text must hold a plain
        /// integer here, or the parse calls throw.
        /// </summary>
        private void whitergbw_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The fader value is inverted from the label text. For example, the text "200"
                // gives a fader value of 255 - 200 = 55, and "0" gives 255.
                FaderColor.Value = 255 - int.Parse(whitergbw.Text);
                // The position adds the label's location to the panel's, so the fader lines up
                // with the label in the same coordinate space as panelrgbw. It sits 3 pixels in
                // from the label's left edge, at half the label's height.
                FaderColor.Location = new Point(panelrgbw.Location.X + whitergbw.Location.X + 3,
                    panelrgbw.Location.Y + whitergbw.Location.Y + whitergbw.Height/2);
                FaderColor.TextValor = "Blanco";
                FaderColor.Visible = true;
                var canalW = 0;
                // The same text is parsed again, with Convert.ToInt32, and written to the layer's
                // white byte. Only white is written here; whitecalido keeps its value.
                canalW = Convert.ToInt32(whitergbw.Text);
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected].white = (byte) canalW;
                // Sets EsRGB to 3 each time the fader is opened from the white label.
                EsRGB = 3;
            }
            else
            {
                // A left or middle press hides the fader without changing any layer value.
                FaderColor.Visible = false;
            }
        }

        /// <summary>
        /// One button whose action depends on the current effect type. For CargarGif, Huracan,
        /// Radar, Orbitando and Ventilador it flips a direction value and recolors the button. For
        /// Plasma it resets the speed. Other effect types do nothing.
        /// </summary>
        private void Btn_GifUpDwn_Click(object sender, System.EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect)
                
            {
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    // For the GIF, a positive ContadorUpDwn becomes -1 and the button turns
                    // ColorActive. Zero or a negative value becomes 1 and the button turns
                    // ColorInActive. This is the reverse of the cases below, where the active
                    // color goes with the value 1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                        lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn > 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = -1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGif.ContadorUpDwn = 1;
                        this.Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    // Huracan, Radar and Orbitando share one rule. A negative direction becomes 1
                    // and shows ColorActive; any other value, including 0, becomes -1 and shows
                    // ColorInActive. After the first click the value only alternates between 1 and
                    // -1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                        lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.DireccionHuracan < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.
                            DireccionHuracan = 1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.
                            DireccionHuracan = -1;
                        this.Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                        lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar =
                            1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.DireccionRadar =
                            -1;
                        this.Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:

                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerOrbita.Direccion < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                            LayerOrbita.Direccion = 1;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                            LayerOrbita.Direccion = -1;
                        this.Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:

                    // For Ventilador, the bool Direction alternates. true shows ColorActive and
                    // false shows ColorInActive.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerFan.Direction==false)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                            LayerFan.Direction = true;
                        this.Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                            LayerFan.Direction = false;
                        this.Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;

                // Plasma does not toggle anything. Every click sets FaderVelocidad to 20 and
                // Fader_Speed to 5843, and leaves the button color as it is.
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        FaderVelocidad = 20;

                    // The layer's Fader_Speed field and the Fader_Speed control are both set to
                    // 5843, so the stored value and the control show the same number.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        Fader_Speed = 5843;
                    Fader_Speed.Value = 5843;
                    break;
            }
        }

        /// <summary>
        /// Toggles a back-and-forth option. For Ventilador it alternates LayerFan.Sentido2; for
        /// every other effect type it alternates LayerOrbita.BanderaVaiven. The button color shows
        /// the new state: ColorActive for 1 or true, ColorInActive for -1 or false.
        /// </summary>
        private void Btn_vaiven_Click(object sender, System.EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ventilador)
            {
                // The local variable is used only to read Sentido2. Both writes below go through
                // the full path from VariablesGlobal.
                var layerAjedrez = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2;
                // Only -1 flips to 1. Any other value, 0 included, is set to -1, so the value
                // settles on the pair -1 and 1.
                if (layerAjedrez.LayerFan.Sentido2==-1)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerFan.Sentido2 = 1;
                    this.Btn_vaiven.BackColor = ColorActive;
                }
                else
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerFan.Sentido2 = -1;
                    this.Btn_vaiven.BackColor = ColorInActive;
                }
            }
            else
            {


                // This branch runs for every effect type except Ventilador, not only for
                // Orbitando. The LayerOrbita flag is toggled even when another effect is selected.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                    LayerOrbita.BanderaVaiven == false)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerOrbita.BanderaVaiven = true;
                    this.Btn_vaiven.BackColor = ColorActive;
                }
                else
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.
                        LayerOrbita.BanderaVaiven = false;
                    this.Btn_vaiven.BackColor = ColorInActive;
                }
            }
        }

        /// <summary>
        /// The standard Windows Forms dispose pattern. The components container is disposed only
        /// when disposing is true and the container exists, and the base Form then releases its own
        /// resources in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
