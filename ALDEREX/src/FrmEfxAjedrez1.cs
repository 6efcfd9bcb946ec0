/*
 * Event handlers for an effect-editing form that read and write the current layer of the current
 * button in the shared work object. Every handler goes through the path
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so both
 * indices must already point at an existing button and layer before any handler runs. The figure
 * combo sends its selected index to the figure or direction field that matches the layer's
 * TypeEffect. The white-channel handlers switch the layer between white and RGB output and show a
 * fader. Two buttons flip per-effect direction settings and recolor themselves to show the new
 * state. Dispose releases the designer's components.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Effect_Type = LAYERDATOS.Numerador.Effect_Type;
    using BotonDireccion = LAYERDATOS.Numerador.BotonDireccion;
    using FiguraType = LAYERDATOS.Numerador.FiguraType;

    public partial class FrmEfxAjedrez : Form
    {

        /// <summary>
        /// Stores 1 in the shared VariablesGlobal.QueEfxEs when any mouse button is pressed on this
        /// palette, replacing whatever value was there before.
        /// </summary>
        private void PaletaColor1Ajedrez_MouseDown(object sender, MouseEventArgs e)
        {
            VariablesGlobal.QueEfxEs = 1;
        }
        private void Cb_Figura_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedItem is then null.
            // Skipping that case keeps the ToString call further down from running on null.
            if (this.Cb_Figura.SelectedIndex != -1)
            {
                // Flag_Init is cleared for every effect type before the switch, not only for
                // Scroll.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                // The item is read once here and used after the switch to label Btn_Figura.
                object selectedItem = this.Cb_Figura.SelectedItem;
                // The cast stores the raw combo index as the enum value, so the combo's item order
                // must match the numeric values of BotonDireccion or FiguraType. For example,
                // index 3 is stored as value 3. For effect types with no case here, no layer field
                // changes, but the button text, the display refresh and the Flag_Init1Aj reset
                // still happen.
                switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect)
                {
                    case Effect_Type.Scroll:
                        // Scroll is the only case that reads the index as a BotonDireccion
                        // direction instead of a FiguraType. It is also the only case that redraws
                        // the scroll button through ImprimeBtnScroll.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction = (BotonDireccion)this.Cb_Figura.SelectedIndex;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        this.ImprimeBtnScroll();
                        break;

                    case Effect_Type.Rain:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.SnakeColor:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Senoide:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Pongs:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.EQ:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Explosion:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Objetos:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Gusanos:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.ObjetosInOut:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Orbitando:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Fuego:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Espacial:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Satelite:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Estrellas:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Rotacion:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;

                    case Effect_Type.Acercamiento:
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura = (FiguraType)this.Cb_Figura.SelectedIndex;
                        break;
                }
                // Btn_Figura shows the text of the chosen item, whichever effect is active.
                this.Btn_Figura.Text = selectedItem.ToString();
                this.RefrescarDisplay1();
                // Flag_Init1Aj is cleared only after RefrescarDisplay1 returns, so the refresh
                // still sees the flag's earlier value.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
            }
        }
        /// <summary>
        /// Each double-click flips banderaW1 and switches the layer between white-only output (RGB
        /// 0, both white channels 255) and RGB-only output (RGB 255, both white channels 0).
        /// </summary>
        private void whitergbw_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // This flag is cleared on every double-click, before either branch runs.
            this.banderaabrepaletargbwc1 = false;

            if (banderaW1 == false)
            {
                banderaW1 = true;
                // The white label shows two values, one for white and one for whitecalido, and
                // both are set to the same number below.
                whitergbw.Text = "255 ,  255";
                redrgbw.Text = "0";
                greenrgbw.Text = "0";
                bluergbw.Text = "0";

                // Red, green and blue are set to 0 so that only the white channels drive the
                // layer.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].red = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].green = 0;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].blue = 0;

                byte canalW = 0;

                // byte.Parse("255") gives 255. That value goes into both white and whitecalido.
                canalW = byte.Parse("255");
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].white = (byte)canalW;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].whitecalido = (byte)canalW;
                // ShowDialog is modal, so this handler returns only after the color dialog closes.
                // The layer values are written before the dialog opens. Only this branch opens the
                // dialog.
                FrmColorWC1.frmcolorrgbwc.ShowDialog();

            }
            else
            {
                // Switching back clears banderaW1 and restores full RGB with both white channels
                // at 0. This branch opens no dialog.
                banderaW1 = false;
                byte canalW = 0;

                canalW = byte.Parse("0");
                whitergbw.Text = "0 ,  0";
                redrgbw.Text = "255";
                greenrgbw.Text = "255";
                bluergbw.Text = "255";
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].red = 255;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].green = 255;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].blue = 255;

                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].white = (byte)canalW;
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].whitecalido = (byte)canalW;

            }
        }
        private void whitergbw_MouseDown(object sender, MouseEventArgs e)
        {

            // A right-click opens the white fader. Any other button hides it.
            if (e.Button == MouseButtons.Right)
            {
                // The fader scale is inverted: a label value of 200 gives a fader value of 255 -
                // 200 = 55. int.Parse succeeds only when whitergbw.Text holds a single integer.
                // Otherwise it throws FormatException.
                FaderColor.Value = 0xff - int.Parse(whitergbw.Text);
                // The fader is placed in form coordinates by adding the panel offset to the label
                // offset, moved 3 px right and down to the label's vertical middle. For example,
                // panel (10,20), label (5,40) and height 30 give (18,75).
                FaderColor.Location = new Point((panelrgbw.Location.X + whitergbw.Location.X) + 3, (panelrgbw.Location.Y + whitergbw.Location.Y) + (whitergbw.Height / 2));
                FaderColor.TextValor = "Blanco";
                FaderColor.Visible = true;
                int TempFader = 0;

                // The same label text is parsed again to get the value written to the layer's
                // white channel.
                TempFader = Convert.ToInt32(whitergbw.Text);

                // The cast keeps only the low byte, so in an unchecked context a value such as 300
                // would be stored as 44.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].white = (byte)TempFader;

                // EsRGB is set to 3 only on this right-click path, after the fader is shown.
                EsRGB = 3;

            }

            else
            {
                // Hiding the fader does not change any layer value or label.
                FaderColor.Visible = false;
            }


        }
        /// <summary>
        /// One button serves several effects. What it changes depends on the layer's TypeEffect,
        /// and it does nothing for effect types with no case below. After a toggle the button's
        /// BackColor shows the new state, using ColorActive or ColorInActive.
        /// </summary>
        private void Btn_GifUpDwn_Click(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect)
            {

                case Effect_Type.CargarGif:
                    // For CargarGif the mapping is reversed from the other effects: a counter of -1
                    // shows ColorActive, and 1 shows ColorInActive. A counter of 0 or below is
                    // treated as inactive, so the next click sets it to 1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn > 0)
                    {
                        // For example, a counter of 1 becomes -1 and the button turns ColorActive.
                        // A counter of -1 or 0 becomes 1 and the button turns ColorInActive.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = -1;
                        Btn_GifUpDwn.BackColor = ColorActive;


                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = 1;
                        Btn_GifUpDwn.BackColor = ColorInActive;

                    }


                    break;

                case Effect_Type.Huracan:
                    // For Huracan, Radar and Orbitando, a negative value flips to 1 and shows
                    // ColorActive. Any other value, including 0, flips to -1 and shows
                    // ColorInActive. The stored value is always ±1 after a click.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan < 0)
                    {
                        // For example, -1 becomes 1 (ColorActive) and 1 becomes -1
                        // (ColorInActive).
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;

                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;

                    }

                    break;

                case Effect_Type.Radar:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;

                    }

                    break;
                case Effect_Type.Orbitando:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Direccion < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Direccion = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Direccion = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;

                    }

                    break;


                // Ventilador keeps its direction as a bool. true maps to ColorActive.
                case Effect_Type.Ventilador:
                    // false becomes true (ColorActive) and true becomes false (ColorInActive).
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Direction == false)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Direction = true;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Direction = false;
                        Btn_GifUpDwn.BackColor = ColorInActive;

                    }


                    break;

                // Plasma does not toggle anything. It sets the layer's FaderVelocidad to 20 and
                // its Fader_Speed to 5843, and it copies 5843 into the Fader_Speed control so the
                // control matches the layer. The button color is left unchanged.
                case Effect_Type.Plasma:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.FaderVelocidad = 20;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Fader_Speed = 5843;
                    Fader_Speed.Value = 5843;

                    break;

            }

        }
        private void Btn_vaiven_Click(object sender, EventArgs e)
        {
            // Every effect except Ventilador toggles the back-and-forth flag held in LayerOrbita.
            // Ventilador uses LayerFan.Sentido2 instead.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect != Effect_Type.Ventilador)
            {


                // BanderaVaiven is stored in LayerOrbita but is toggled here for every effect
                // except Ventilador, so all those effects share this one flag on the layer.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven == false)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = true;
                    Btn_vaiven.BackColor = ColorActive;
                }
                else
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = false;
                    Btn_vaiven.BackColor = ColorInActive;

                }
            }
            else
            {
                // Only an exact -1 becomes 1 (ColorActive). Any other value, including 0, becomes
                // -1 (ColorInActive), so after a click Sentido2 is always ±1.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Sentido2 == -1)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Sentido2 = 1;
                    Btn_vaiven.BackColor = ColorActive;
                }
                else
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Sentido2 = -1;
                    Btn_vaiven.BackColor = ColorInActive;

                }
            }


        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true, meaning an
        /// explicit Dispose rather than finalization. The base call then releases the form's own
        /// resources and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
