/*
 * Reconfigures one shared set of form controls for four chessboard-layer effects: Gotas,
 * MetaBolas, Satelite and Rotacion. Each loader builds its own labelled sliders with AgregaSlider
 * and fills them, the fade check box and the fade-type selector from the layer chosen through
 * VariablesGlobal. Every control the effect does not use is moved to the scaled point (1000,
 * 1000). All positions are multiplied by the form fields porcentajeX and porcentajeY. All four
 * loaders place the same set of non-slider controls, so whichever ran last fully decides that part
 * of the layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace ALDEREX
{
   public partial class FrmEfxAjedrez1_2_2 : Form
   {
        /// <summary>
        /// Sets up the Gotas layout with two sliders, Cantidad and Tam. The fade check box and
        /// fade-type selector sit right of slider 0, and the other optional controls are parked.
        /// Values come from lstBtns[No_Boton].lyrUser[No_Layer_Selected2], so both globals must
        /// index an existing button and layer before the call, or the indexing throws.
        /// </summary>
        private void CargarDatosGotas()
        {
            // Runs first in all four loaders, before any control is moved or any slider is
            // created.
            this.RefrescaRGBW1();

            //Position
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_TextAngulo copies Select_Angulo's location, so the two always overlap. X is the
            // parking value 1000 scaled, and Y is 10 scaled. Convert.ToInt16 rounds the double and
            // throws OverflowException past 32767, so porcentajeX above about 32.7 fails on every
            // 1000 coordinate.
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // The arguments are a slot index, a label and three numbers. In every call in these
            // loaders the first number lies between the last two, for example 80 within 1 to 100.
            // SliderA[0] and SliderA[1] are read further down for placement and values, so these
            // calls must come first.
            this.AgregaSlider(0, "Cantidad", 1, 1, 50);
            this.AgregaSlider(1, "Tam", 80, 1, 100);
            // Fader_Speed keeps Fader_Brillo1's X and goes 10 pixels below it. With Y = 200 and
            // Height = 40 it lands at Y = 250. It is not multiplied by porcentajeY because it
            // derives from a control that is already placed.
            this.Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            // The parking point is scaled like every other position, for example (1250, 1250) when
            // both factors are 1.25. The same expression parks every unused control in this
            // method.
            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Chk_Rnm_Color.Text = "Color Fade";
            // The right edge of slider 0 plus 30 is converted to Int16, then multiplied by
            // porcentajeX. A slider at X = 20 with Width = 200 gives 250, and with porcentajeX =
            // 1.2 the check box lands at X = 300. Y is a fixed 33, scaled.
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            // The check state mirrors Flag_Fade of LayerGotas on the selected layer.
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade;

            // Loads the saved settings into the freshly added slots. Slot 1, labelled Tam, is read
            // from FaderZoom.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.FaderZoom;

            // Invalidate only queues a repaint, so the palette is redrawn on a later paint
            // message, after this method returns.
            this.PaletaColor2Ajedrez.Invalidate();
            // Btn_Figura, Cb_Figura and Btn_Load1 are parked because Gotas offers no figure
            // choice.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Called after Cb_Figura has been moved. All four loaders keep this order.
            this.Refresh_Cb_Sel_Figura();

            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The labels get their text even though they are parked at the same point as the other
            // unused controls.
            this.Lbl_Sentido.Text = "Sentido";
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Only rb3DX and rb3DY lose their text. All four 3D radio buttons are then parked.
            this.rb3DX.Text = "";
            this.rb3DY.Text = "";
            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // CbTipoFade and BtnTipoFade share one spot, 10 right of slider 0's edge before
            // scaling and at Y 55, below the check box at 33. A right edge of 220 gives 230, which
            // becomes 276 at porcentajeX 1.2.
            this.CbTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // The stored TypeForm is cast to int and used directly as the index. Its numeric value
            // must therefore match the position of the matching entry in CbTipoFade's items.
            this.CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.TypeForm;
            // Runs after the fade type has been selected, the same order as in every loader.
            this.On_Paleta();
            // Placed last. The panel is parked like the other unused controls.
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Same layout as Gotas, with a third slider, Pixel. Every stored value is read from
        /// LayerMetaBolas of the selected layer.
        /// </summary>
        private void CargarDatosMetaBolas()
        {
            this.RefrescaRGBW1();

            //Position
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Cantidad is limited to 1 through 7 here, against 1 through 50 for Gotas.
            this.AgregaSlider(0, "Cantidad", 4, 1, 7);
            this.AgregaSlider(1, "Tam", 200, 1, 500);
            // The third slot exists only in this layout. Its stored value comes from FaderPixel.
            this.AgregaSlider(2, "Pixel", 1, 1, 1000);
            this.Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Chk_Rnm_Color.Text = "Color Fade";
            // Uses the same 30-pixel offset from slider 0 as Gotas, at Y 33 scaled.
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade;

            // As in Gotas, Tam in slot 1 is read from FaderZoom. Slot 2 reads FaderPixel.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel;

            this.PaletaColor2Ajedrez.Invalidate();
            this.Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Refresh_Cb_Sel_Figura();

            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Text = "Sentido";
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Text = "";
            this.rb3DY.Text = "";
            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The fade-type controls share the column right of slider 0, at Y 55 scaled.
            this.CbTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // TypeForm of LayerMetaBolas picks the index, so its value must fall within
            // CbTipoFade's item count.
            this.CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm;
            this.On_Paleta();
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Sets up the Satelite layout with six sliders. Btn_Figura and Cb_Figura move to the top
        /// row right of slider 0. The fade check box and fade-type selector are parked, but they
        /// still receive their stored values.
        /// </summary>
        private void CargarDatosSatelite()
        {
            this.RefrescaRGBW1();

            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slot 0 is Fade, from 0 to 90. Below, it is filled from FadeValor on the layer itself
            // rather than from an effect sub-object.
            this.AgregaSlider(0, "Fade", 0, 0, 90);
            this.AgregaSlider(1, "Cantidad", 5, 1, 1000);
            this.AgregaSlider(2, "Tam", 12, 1, 100);
            this.AgregaSlider(3, "Amplitud", 90, 1, 100);
            // Giro is the only slider in this layout whose range reaches negative values, from
            // -1000 to 1000.
            this.AgregaSlider(4, "Giro", 60, -1000, 1000);
            this.AgregaSlider(5, "Separ", 60, 1, 1000);
            this.Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Chk_Rnm_Color.Text = "Color Fade";
            // The check box is parked, yet its Checked state is still assigned on the next line.
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;

            // Reads FadeValor directly from lyrUser, as Rotacion also does. Slots 1 to 5 read the
            // LayerSatelite fields.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderSize;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados;
            this.PaletaColor2Ajedrez.Invalidate();

            // Btn_Figura and Cb_Figura overlap, 10 right of slider 0's edge before scaling. Y is
            // 10 scaled, the same row Select_Angulo uses. Both calls read SliderA[0], so they
            // depend on the AgregaSlider calls above.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Runs after the figure controls have been placed at their visible position.
            this.Refresh_Cb_Sel_Figura();

            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Text = "Sentido";
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The 3D radio buttons receive the same text clearing and parking as in the other
            // loaders.
            this.rb3DX.Text = "";
            this.rb3DY.Text = "";

            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // CbTipoFade and BtnTipoFade are parked in this layout, but the next step still sets
            // the index.
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The int cast of MixType is used as the index, so it must lie within CbTipoFade's
            // items, or setting it fails.
            this.CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.MixType;
            this.On_Paleta();
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Sets up the Rotacion layout with eight sliders. The figure and fade-type controls go to
        /// a fixed scaled X of 310. The fade check box sits 10 right of slider 0.
        /// </summary>
        private void CargarDatosRotacion()
        {
            this.RefrescaRGBW1();

            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slot 0 is Fade, from 0 to 100. Like Satelite, it is filled from the layer-level
            // FadeValor.
            this.AgregaSlider(0, "Fade", 0, 0, 100);
            this.AgregaSlider(1, "Tam", 4, 1, 100);
            // Avance, from -200 to 200, and Pasos, from -300 to 300, are the slots here that
            // accept negative values.
            this.AgregaSlider(2, "Avance", 60, -200, 200);
            this.AgregaSlider(3, "Amplitud", 90, 1, 120);
            this.AgregaSlider(4, "Cantidad", 4, 1, 50);
            this.AgregaSlider(5, "Zoom", 10, 1, 100);
            this.AgregaSlider(6, "Pasos", 60, -300, 300);
            this.AgregaSlider(7, "Separ", 4, 1, 100);
            // Fader_Speed goes 10 pixels below Fader_Brillo1, as in the other loaders.
            this.Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Chk_Rnm_Color.Text = "Color Fade";
            // The offset from slider 0 is 10 here instead of 30, so the check box sits closer to
            // the sliders.
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade;

            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Slots are filled in label order. Avance reads FaderAvance, Pasos reads FaderAvance2
            // and Separ reads FaderSeparacion.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderSize;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom;
            this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2;
            this.SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion;


            // Queues a repaint of the palette after all slider values are set.
            this.PaletaColor2Ajedrez.Invalidate();
            // The X is a fixed 310 rather than being derived from slider 0. With porcentajeX 1.2
            // it becomes 372. Btn_Figura and Cb_Figura overlap at Y 10 scaled.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Called once the figure controls sit at their visible spot.
            this.Refresh_Cb_Sel_Figura();

            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Text = "Sentido";
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Text = "";
            this.rb3DY.Text = "";
            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // CbTipoFade and BtnTipoFade share X 310 at Y 55 scaled, directly under the figure
            // controls.
            this.CbTipoFade.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // TypeForm of LayerRotacion, cast to int, must index an existing CbTipoFade item.
            this.CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.TypeForm;
            this.On_Paleta();
            // As in every loader, panelBtnsColortext is parked last, after On_Paleta has run.
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

    }
}
