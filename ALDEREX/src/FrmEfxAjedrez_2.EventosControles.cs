/*
 * Event handlers of the chess-effect editor form write the user's choices into the selected
 * layer's effect settings. They reach that layer through
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj1.
 * Every handler walks that same path through shared static state, so No_Boton and
 * No_Layer_Selected2 must already index existing entries before any control fires. The figure
 * combo box routes its index to the sub-layer that matches the current effect type, and the
 * direction and sway buttons flip signed or boolean fields and recolor themselves to show the new
 * state. The white-channel handlers set the layer's red, green, blue and white bytes together and
 * show the values in the text boxes.
 */
using LAYERDATOS;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX {
    public partial class FrmEfxAjedrez_2 : Form {

        /// <summary>
        /// Any mouse button, not only the left one, sets the shared VariablesGlobal.QueEfxEs to 1
        /// on a press over the second palette. The handler changes nothing else.
        /// </summary>
        private void PaletaColor2Ajedrez_MouseDown(object sender, MouseEventArgs e) {
            VariablesGlobal.QueEfxEs = 1;
        }

        /// <summary>
        /// Stores the chosen figure in the sub-layer of whichever effect type the layer currently
        /// has. SelectedIndex is cast straight to an enum, FiguraType for most effects and
        /// BotonDireccion for Scroll. So the combo box items must be listed in the same order as
        /// that enum's underlying values. For example, index 3 becomes the member whose value is 3.
        /// </summary>
        private void Cb_Figura_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is -1 when nothing is selected. Returning here avoids casting -1 into
            // an enum, and avoids calling ToString on a null SelectedItem further down.
            if (Cb_Figura.SelectedIndex == -1) { return; }
            // Flag_Init is cleared before the switch, so it is reset for every effect type,
            // including types that have no case below.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
            // The selected item is captured up front. Its text is copied to Btn_Figura only after
            // the sub-layer has been updated.
            var Seleccion_Item = Cb_Figura.SelectedItem;
            // Types with no case here, such as CargarGif or Plasma, keep their figure settings
            // unchanged. They still get the button label, the display refresh and the Flag_Init1Aj
            // reset that follow the switch.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect) {
                case Numerador.Effect_Type.Scroll:   //Efecto de scroll grafico
                    // For Scroll the same list is read as directions instead of figures. The index
                    // becomes the scroll direction, and ImprimeBtnScroll then redraws the scroll
                    // button to match.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction = (Numerador.BotonDireccion)Cb_Figura.SelectedIndex;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                    ImprimeBtnScroll();
                    break;
                case Numerador.Effect_Type.Rain:   //Efecto de lluvia de puntos
                    // The remaining cases differ only in which sub-layer field receives the
                    // figure. Several sub-layers name it Sel_Figura, and others use an
                    // effect-specific name such as Sel_Figura_Snake or Sel_Figura_Eq.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.SnakeColor:   //selecciona la figura del snake
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Senoide:   //selecciona la figura del seno
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Pongs:    //selecciona la figura del ping
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.EQ:   //selecciona la figura del equalizador
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Explosion:   //efecto de Explosion
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Objetos:     //efecto de figuras
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Gusanos:      //efecto de gusanos animados
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.ObjetosInOut:      //efecto de elemento entrando o saliendo de la pantalla
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Orbitando:      //orbita
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Fuego:      //fuego
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Espacial:      //Espacial
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Satelite:      //Satelite
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Estrellas:      //Starfighters
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Rotacion:      //Rotacion
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
                case Numerador.Effect_Type.Acercamiento:      //Objetos en zoom
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura = (Numerador.FiguraType)Cb_Figura.SelectedIndex;
                    break;
            }
            // The button caption mirrors the combo box text, so the chosen figure stays visible
            // after the list closes.
            Btn_Figura.Text = Seleccion_Item.ToString();
            // RefrescarDisplay1 runs before Flag_Init1Aj is cleared on the next line, so during
            // the refresh that flag still holds its earlier value.
            RefrescarDisplay1();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
        }

        /// <summary>
        /// Double-clicking the white box toggles the layer between pure white and full RGB, with
        /// banderaW1 recording which state is active. When banderaW1 is false, red, green and blue
        /// become 0, white and whitecalido become 255, and the color dialog opens. When it is true,
        /// RGB returns to 255 and both whites drop to 0, with no dialog. valor carries 255 or 0
        /// into the two byte casts.
        /// </summary>
        private void whitergbw_MouseDoubleClick(object sender, MouseEventArgs e) {
            int valor = 255;
            // banderaabrepaletargbwc1 is cleared on both branches, before the toggle is evaluated.
            banderaabrepaletargbwc1 = false;
            if (!banderaW1) {
                banderaW1 = true;
                // The white box shows two comma-separated values, one for white and one for
                // whitecalido. The three RGB boxes show 0 to match the stored bytes.
                whitergbw.Text = "255 ,  255";
                redrgbw.Text = "0";
                greenrgbw.Text = "0";
                bluergbw.Text = "0";
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].red = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].green = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].blue = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)valor;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].whitecalido = (byte)valor;
                // ShowDialog blocks until the dialog closes. The layer already holds pure white
                // when it opens, because the five assignments above run first.
                FrmColorWC1.frmcolorrgbwc.ShowDialog();
            } else {
                // Second double click: banderaW1 goes back to false, and valor is set to 0 so both
                // white fields are zeroed.
                banderaW1 = false;
                valor = 0;
                whitergbw.Text = "0 ,  0";
                redrgbw.Text = "255";
                greenrgbw.Text = "255";
                bluergbw.Text = "255";
                // Red, green and blue are stored as 255, matching the text written to their boxes
                // just above.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].red = 255;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].green = 255;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].blue = 255;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)valor;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].whitecalido = (byte)valor;
            }
        }

        /// <summary>
        /// A right-click shows FaderColor beside the white box and binds it to the white channel.
        /// Any other button hides the fader instead.
        /// </summary>
        private void whitergbw_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // The fader runs inverted against the channel value. For example, a box showing
                // 200 puts the fader at 55, and 0 puts it at 255. int.Parse throws FormatException
                // if the box text is not a single integer.
                FaderColor.Value = 255 - int.Parse(whitergbw.Text);
                // The panel's location is added to the box's own location to place the fader in
                // the coordinates it is positioned in. The fader sits 3 pixels right of the box's
                // left edge, with its top at the box's vertical midpoint.
                FaderColor.Location = new Point(panelrgbw.Location.X + whitergbw.Location.X + 3, panelrgbw.Location.Y + whitergbw.Location.Y + (whitergbw.Height / 2));
                // The fader label is set to Blanco, naming the white channel it now controls.
                FaderColor.TextValor = "Blanco";
                FaderColor.Visible = true;
                var valor = 0;
                // The same text is parsed again into valor. In the default unchecked context the
                // byte cast keeps only the low 8 bits, so for example 300 would store 44.
                valor = Convert.ToInt32(whitergbw.Text);
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white = (byte)valor;
                // EsRGB is set to 3 while the fader is bound to the white channel.
                EsRGB = 3;
            } else {
                FaderColor.Visible = false;
            }
        }

        /// <summary>
        /// One button serves as the direction toggle for several effect types. Its back color shows
        /// the current state, switching between ColorActive and ColorInActive. Plasma is the
        /// exception: it is not toggled but reset to fixed speeds. Effect types without a case do
        /// nothing on click.
        /// </summary>
        private void Btn_GifUpDwn_Click(object sender, EventArgs e) {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect) {
                case Numerador.Effect_Type.CargarGif:
                    // For GIFs, any positive counter flips to -1 and shows ColorActive. Zero or a
                    // negative value flips to 1 and shows ColorInActive. The colors therefore run
                    // the opposite way to the Huracan, Radar and Orbitando cases.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn > 0) {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = -1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    } else {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGif.ContadorUpDwn = 1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;

                case Numerador.Effect_Type.Huracan:
                    // A negative direction becomes 1 and shows ColorActive. Zero or a positive
                    // value becomes -1 and shows ColorInActive. So after the first click a 0
                    // always ends up at -1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan < 0) {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    } else {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.DireccionHuracan = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;

                case Numerador.Effect_Type.Radar:
                    // Radar follows the same sign rule as Huracan, using its own DireccionRadar
                    // field.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar < 0) {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    } else {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.DireccionRadar = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;

                case Numerador.Effect_Type.Orbitando:
                    // Orbit direction follows the same sign rule. After any click the stored value
                    // is only ever 1 or -1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Direccion < 0) {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Direccion = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    } else {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Direccion = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case Numerador.Effect_Type.Ventilador:
                    // For the fan the direction is a boolean. false becomes true with ColorActive,
                    // and true becomes false with ColorInActive.
                    if (!VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Direction) {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Direction = true;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    } else {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Direction = false;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;

                case Numerador.Effect_Type.Plasma:
                    // For Plasma the click sets fixed speed values instead of toggling anything.
                    // The layer's Fader_Speed and the Fader_Speed control both get 5843, so the
                    // control shows what the layer stores.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.FaderVelocidad = 20;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Fader_Speed = 5843;
                    Fader_Speed.Value = 5843;
                    break;
            }
        }

        /// <summary>
        /// Toggles the sway mode. For Ventilador it flips LayerFan.Sentido2 between -1 and 1. For
        /// every other effect type it flips LayerOrbita.BanderaVaiven, whether or not the current
        /// effect is Orbitando. The button color follows the new state.
        /// </summary>
        private void Btn_vaiven_Click(object sender, EventArgs e) {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == Numerador.Effect_Type.Ventilador) {
                // Only exactly -1 is turned into 1. Any other value, including 0 or 1, becomes -1.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Sentido2 == -1) {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Sentido2 = 1;
                    Btn_vaiven.BackColor = ColorActive;
                } else {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Sentido2 = -1;
                    Btn_vaiven.BackColor = ColorInActive;
                }
            } else {
                // The orbit flag is toggled as a plain boolean, and the button color tracks it the
                // same way as in the fan branch.
                if (!VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven) {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = true;
                    Btn_vaiven.BackColor = ColorActive;
                } else {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven = false;
                    Btn_vaiven.BackColor = ColorInActive;
                }
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            // components is released only on an explicit dispose and only when it exists. It can
            // be null when no designer components were created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // base.Dispose runs on both paths, so the form releases its own resources even when
            // components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
