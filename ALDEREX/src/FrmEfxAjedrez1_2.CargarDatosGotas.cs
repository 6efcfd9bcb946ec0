/*
 * Loads the saved settings of four chessboard-layer effects into this form's shared controls and
 * arranges those controls for the chosen effect. Each method reads from the layer at
 * VariablesGlobal.No_Layer_Selected of button MtcsTrabajo.pantalla1.No_Boton, so both indices must
 * point at existing entries before any of them runs. All four follow the same order: refresh the
 * color controls, build and fill the numbered sliders, place the controls that depend on
 * SliderA[0], then move every control the effect does not use to the scaled point (1000, 1000).
 * Positions are multiplied by porcentajeX and porcentajeY and converted with Convert.ToInt16,
 * which rounds a tie to the even value and throws OverflowException above 32767.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;


namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        #region Metodos

        /// <summary>
        /// Fills the controls for the Gotas effect from LayerGotas: two sliders, the Color Fade
        /// check box and the fade type selector, and parks the rest. The method only moves and
        /// fills controls the four effects share, so every control another effect may have placed
        /// gets a new Location here, which is why almost the whole form is touched.
        /// </summary>
        void CargarDatosGotas()
        {
            // Runs first, so the color controls are refreshed before the palette is invalidated
            // and before On_Paleta runs at the end.
            RefrescaRGBW1();

            // X is pushed to 1000 scaled units while Y stays at 10; with porcentajeX and
            // porcentajeY both 1.2 this gives (1200, 12).
            Select_Angulo.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the location that is already scaled, so the button sits exactly on top of
            // Select_Angulo without being scaled twice.
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Sliders are set up before their Value is assigned and before any control is placed
            // relative to SliderA[0]; swapping these steps would read a slider that has not yet
            // been arranged for this effect.
            AgregaSlider(0, "Cantidad", 1, 1, 50);
            AgregaSlider(1, "Tam", 80, 1, 100);
            // Not scaled: it goes 10 pixels under Fader_Brillo1, using that control's current
            // position and height, so Y 100 with height 40 gives Y 150.
            Fader_Speed.Location =  new  System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            // Both direction buttons are parked at the scaled point (1000, 1000), the position
            // used throughout for controls this effect does not use.
            Btn_Direccion.Location =   new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // X is the right edge of SliderA[0] plus a 30 pixel gap, then scaled; with X 20, Width
            // 200 and porcentajeX 1.25 the sum 250 becomes 312.5, which Convert.ToInt16 rounds to
            // 312. Y is 33 scaled.
            Chk_Rnm_Color.Location =  new  System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Flag_Fade;
            // SliderA[0] receives FaderCantidad and SliderA[1] receives FaderZoom; the slider
            // index is the only link between a stored field and the label given to AgregaSlider.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.FaderZoom;
            // Queues a repaint of the palette once the values are loaded; Invalidate does not
            // paint at once.
            PaletaColor2Ajedrez.Invalidate();

            // The figure, load, text, capture and font controls are not used by Gotas and are all
            // parked; Refresh_Cb_Sel_Figura still runs once they are moved.
            Btn_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new   System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location =  new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location =   new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The labels get their text set as well as being parked, so each load leaves them with
            // the same text whatever ran before.
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The X and Y radio buttons get empty text before all four 3D buttons are parked.
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Same pattern as the check box but with a 10 pixel gap and an extra Convert.ToInt16
            // on the unscaled sum, so the sum is converted before scaling; the combo box and its
            // button share one point at Y 55 scaled.
            CbTipoFade.Location = new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // The stored TypeForm is cast to int and used as the selected index, so its numeric
            // value must match the item order of CbTipoFade.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.TypeForm;
            // Called only after all slider values and the fade type index are loaded.
            On_Paleta();

            // The color text panel is parked last, after the palette work.
            panelBtnsColortext.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

        }
        /// <summary>
        /// Loads the MetaBolas settings the same way as CargarDatosGotas, with a third slider for
        /// FaderPixel; apart from the data source and the slider count the layout matches.
        /// </summary>
        void CargarDatosMetaBolas()
        {
            RefrescaRGBW1();

            Select_Angulo.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new  System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Three sliders here, indexed 0 to 2, so SliderA must have room for index 2 before
            // this method runs.
            AgregaSlider(0, "Cantidad", 4, 1, 7);
            AgregaSlider(1, "Tam", 200, 1, 500);
            // This "Pixel" slider is filled from FaderPixel further down.
            AgregaSlider(2, "Pixel", 1, 1, 1000);
            Fader_Speed.Location =  new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            Btn_Direccion.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // Same computation as in CargarDatosGotas: 30 pixels right of SliderA[0], scaled, at Y
            // 33.
            Chk_Rnm_Color.Location =  new  System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Flag_Fade;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom;
            // All values here come from LayerMetaBolas: Flag_Fade, FaderCantidad, FaderZoom and
            // FaderPixel.
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel;
            PaletaColor2Ajedrez.Invalidate();

            Btn_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location =   new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Placed 10 pixels right of SliderA[0] at Y 55, the same spot as for Gotas.
            CbTipoFade.Location = new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // TypeForm of LayerMetaBolas selects the fade type, under the same index rule as for
            // Gotas.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.TypeForm;
            On_Paleta();

            panelBtnsColortext.Location =   new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Loads the Satelite settings into six sliders; unlike Gotas and MetaBolas, the Color Fade
        /// check box and the fade type controls are parked, and the figure selector takes their
        /// place next to SliderA[0].
        /// </summary>
        void CargarDatosSatelite()
        {
            RefrescaRGBW1();
            Select_Angulo.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Slider 0 is labelled Fade and is filled from the layer-wide FadeValor rather than a
            // LayerSatelite field, so it shows the same value as CargarDatosRotacion does for this
            // layer.
            AgregaSlider(0, "Fade", 0, 0, 90);
            AgregaSlider(1, "Cantidad", 5, 1, 1000);
            AgregaSlider(2, "Tam", 12, 1, 100);
            AgregaSlider(3, "Amplitud", 90, 1, 100);
            // The only slider in this method whose arguments run below zero, from -1000 to 1000.
            AgregaSlider(4, "Giro", 60, -1000, 1000);
            AgregaSlider(5, "Separ", 60, 1, 1000);

            Fader_Speed.Location =   new  System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            Btn_Direccion.Location =   new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // The check box is parked at (1000, 1000), but its Checked state is still assigned on
            // the next line.
            Chk_Rnm_Color.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud;
            // Index 4 ("Giro") is filled from FaderAvance and index 5 ("Separ") from FaderGrados;
            // keep these pairs in step if labels or fields are reordered.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados;
            PaletaColor2Ajedrez.Invalidate();

            // The figure button and combo box move into the spot that Chk_Rnm_Color uses in other
            // effects, 10 pixels right of SliderA[0] and at Y 10 scaled.
            Btn_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The fade type controls are parked, yet SelectedIndex is still set from the stored
            // value below.
            CbTipoFade.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new   System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Reads MixType from LayerFan and casts it to an index of CbTipoFade.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.MixType;
            On_Paleta();
            panelBtnsColortext.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

         }
        /// <summary>
        /// Loads the Rotacion settings into eight sliders, the most of the four methods; the figure
        /// and fade type controls go to a fixed scaled X of 310 rather than being placed from
        /// SliderA[0].
        /// </summary>
        void CargarDatosRotacion()
        {
            RefrescaRGBW1();
            Select_Angulo.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new  System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slider 0 again reads the layer-wide FadeValor, as in CargarDatosSatelite.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Tam", 4, 1, 100);
            // Index 2 and index 6 both take ranges around zero (-200 to 200 and -300 to 300) and
            // are filled from FaderAvance and FaderAvance2.
            AgregaSlider(2, "Avance", 60, -200, 200);
            AgregaSlider(3, "Amplitud", 90, 1, 120);
            AgregaSlider(4, "Cantidad", 4, 1, 50);
            AgregaSlider(5, "Zoom", 10, 1, 100);
            AgregaSlider(6, "Pasos", 60, -300, 300);
            AgregaSlider(7, "Separ", 4, 1, 100);
            Fader_Speed.Location = new  System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            Btn_Direccion.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // Here the gap to SliderA[0] is 10 pixels and the sum is converted before scaling,
            // unlike the 30 pixel gap in Gotas and MetaBolas.
            Chk_Rnm_Color.Location =  new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Flag_Fade;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderSize;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion;
            PaletaColor2Ajedrez.Invalidate();

            // Fixed X of 310 scaled, so porcentajeX 1.5 gives 465; the button and combo box
            // overlap at Y 10.
            Btn_Figura.Location = new  System.Drawing.Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location =  new  System.Drawing.Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The fade type controls use the same fixed X of 310, at Y 55, below the figure
            // selector.
            CbTipoFade.Location =  new  System.Drawing.Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new  System.Drawing.Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // TypeForm of LayerRotacion sets the fade type, under the same index rule as in the
            // other methods.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.TypeForm;
            On_Paleta();
            // As in the other methods, parking the color text panel is the last step.
            panelBtnsColortext.Location =  new  System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        #endregion
    }
}
