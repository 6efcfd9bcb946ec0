/*
 * Sets up the sine ("Senoide") and "Pongs" effects for the two editing screens of the main form.
 * Each Select method clears the screen's GIF images and passes one layer to a
 * MetodosAgregarEfectos call. Each CargarDatos method lays out the edit panel for the effect and
 * copies that layer's stored settings into the sliders and palette. The layer is always reached
 * through VariablesGlobal.MtcsTrabajo: screen 1 uses pantalla1, No_Boton and No_Layer_Selected
 * with the unsuffixed controls, and screen 2 uses pantalla2, No_Boton and No_Layer_Selected2 with
 * the controls ending in 2 or B. Positions are design coordinates multiplied by the form's
 * porcentajeX and porcentajeY scale factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        #region seno

        /// <summary>
        /// Prepares the selected layer of screen 1 for the sine effect. The GIF images are cleared
        /// first, then the layer itself is handed to AgregaEfxSen, so any change that method makes
        /// lands on the stored layer.
        /// </summary>
        private void SelectSeno()
        {
            LimpiarImagenesGifImagen();
            // The layer is found as lstBtns[No_Boton].lyrUser[No_Layer_Selected]. Both global
            // indices must fall inside their lists, or the lookup throws before AgregaEfxSen runs.
            MetodosAgregarEfectos.AgregaEfxSen(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Shapes the screen 1 edit panel for the sine effect: RGBW refresh, caption, control
        /// layout, six slider slots and palette colour. It then loads the current values from the
        /// selected layer's LayerSeno and the layer itself. Nothing is written back to the layer
        /// here; the controls only show what is stored.
        /// </summary>
        private void CargarDatosSeno()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Senoide";
            // Each coordinate is a design value times the scale factor, converted with
            // Convert.ToInt16. That call rounds to the nearest whole number, so a porcentajeX of
            // 1.25 gives X = 1250. Any product above 32767 throws OverflowException, which for the
            // 1000 multiplier means a scale factor above about 32.767.
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            // Btn_TextAngulo takes exactly the point just given to Select_Angulo, so the two
            // controls overlap. This line must come after the one above, because it reads
            // Select_Angulo's new location.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            ImprimeBtnSeno();
            PaletaColor1.Invalidate();
            // Fader_Speed starts 10 pixels above the bottom edge of Fader_Brillo1, so the two
            // overlap slightly. For example, a Y of 100 and a Height of 60 put Fader_Speed at Y =
            // 150.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            // Right-aligns Btn_Borrar inside Panel_Edit_Efect with a 4 pixel margin, and places it
            // 4 pixels below the palette. A 400 wide panel and an 80 wide button give X = 316.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);

            // The six slots are numbered 0 to 5. Their order must match the SliderA assignments
            // further down, because slot 3 is read back as FrecuenciaSeno and slot 4 as FadeValor.
            // Reordering one list without the other would show values under the wrong labels.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Dist", 3, 0, 100);
            AgregaSlider(3, "Frec", 1, 0, 100);
            AgregaSlider(4, "Fade", 1, 0, 100);
            AgregaSlider(5, "Acel", 0, 0, 100);

            // This point, 1000 by 1000 in design units and scaled like the others, is used for
            // every control this loader does not lay out. In both loaders, nearly all of the
            // remaining lines move a control there.
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Btn_Direccion is placed at 320, 50 by this loader, while the Pongs loader does not
            // move it at all.
            Btn_Direccion.Location = new Point((int)Convert.ToInt16(320f * porcentajeX), (int)Convert.ToInt16(50f * porcentajeY));
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Btn_Figura and Cb_Figura get the same point, so they sit on top of each other.
            Btn_Figura.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla are stacked at the same 490, 500 point.
            Btn_Load1.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            // Slots 0 to 3 take Height_Seno, With_Seno, Pitch and FrecuenciaSeno from the layer's
            // LayerSeno. Slot 5 takes FaderOffSet.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Height_Seno;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.With_Seno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Pitch;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.FrecuenciaSeno;
            // FadeValor is read from the layer itself rather than from LayerSeno. The Pongs loader
            // reads the same field into its slot 3.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.FaderOffSet;

            // Shows the last entry of ColorTableSeno, at index Total_Color_Seno - 1. With
            // Total_Color_Seno = 3 that is entry 2. With zero colours the index becomes -1 and the
            // lookup throws.
            PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno - 1];

            Refresh_Cb_Sel_Figura();
            // The audio buttons form a row to the right of comboEffect1: Btn_ActiveAudio 6 pixels
            // after it, then Btn_OpenAudio 3 pixels after that. The second line reads the first
            // button's new location, so the two lines must stay in this order.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnMsico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // The rotation slider is always refreshed from the layer's Fader_GiroFigura, even
            // though the sine sliders above do not use it.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

        }

        /// <summary>
        /// Screen 2 version of SelectSeno. It clears that screen's GIF images and passes the layer
        /// at pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2] to AgregaEfxSen.
        /// </summary>
        private void SelectSenoB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxSen(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Screen 2 version of CargarDatosSeno. It runs the same layout arithmetic and slot order
        /// on the screen 2 controls, and reads from pantalla2 and No_Layer_Selected2. A change made
        /// to one loader needs the same change in the other to keep both screens alike.
        /// </summary>
        private void CargarDatosSenoB()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Senoide";
            Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            ImprimeBtnSeno2();
            PaletaColor2.Invalidate();
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);

            // The slot order here matches CargarDatosSeno, so SliderB indices mean the same
            // settings as SliderA indices.
            AgregaSliderB(0, "Alto", 4, 1, 100);
            AgregaSliderB(1, "Ancho", 4, 1, 100);
            AgregaSliderB(2, "Dist", 3, 0, 100);
            AgregaSliderB(3, "Frec", 1, 0, 100);
            AgregaSliderB(4, "Fade", 1, 0, 100);
            AgregaSliderB(5, "Acel", 0, 0, 100);

            Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion2.Location = new Point((int)Convert.ToInt16(320f * porcentajeX), (int)Convert.ToInt16(50f * porcentajeY));
            Chk_Rnm_Color2.Text = "Random Color";
            Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Figura2.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Cb_Figura2.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Btn_Load2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Txt_Text2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Loads the same LayerSeno fields, FadeValor and FaderOffSet into SliderB in the same
            // slot order as screen 1.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Height_Seno;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.With_Seno;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Pitch;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.FrecuenciaSeno;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.FaderOffSet;

            // As on screen 1, this shows the last ColorTableSeno entry and throws when
            // Total_Color_Seno is zero.
            PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno - 1];

            Refresh_Cb_Sel_Figura2();
            // Builds the same audio button row beside comboEffect2, with the same dependency on
            // line order.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            LblPulso2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnMsico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbl_grados2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnefx2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Refreshes the screen 2 rotation slider from Fader_GiroFigura of the screen 2 layer.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
        }
        #endregion

        /// <summary>
        /// Prepares the selected layer of screen 1 for the Pongs effect. It clears the GIF images
        /// and passes the layer itself to AgregaEfxPing, using the same index path as SelectSeno.
        /// </summary>
        private void SelectPongs()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxPing(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Shapes the screen 1 edit panel for Pongs and loads LayerPings values from the selected
        /// layer. Unlike the sine loader, it resets two flags, sets the Fader_Speed range and calls
        /// Off_Botones. It configures only four slider slots, and it sets no palette colour.
        /// </summary>
        private void CargarDatosPing()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Pongs";
            // Flag_UnaVez is cleared on every Pongs load. Neither sine loader touches it.
            Flag_UnaVez = false;
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            // Fader_Speed is fixed to 0 through 10000 here. The sine loaders leave the range as
            // they find it, so after switching from Pongs to sine the fader keeps this range.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Off_Botones runs after Btn_Direccion_8_1 has been moved and before the slider slots
            // are built.
            Off_Botones();
            // Only slots 0 to 3 are set up. Slot 2 becomes Cantidad and slot 3 becomes Fade,
            // whereas under the sine effect slot 3 holds Frec. Slots 4 and 5 are not reconfigured
            // by this loader.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Fade", 1, 0, 100);

            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Figura.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            PaletaColor1.Invalidate();
            Btn_Load1.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            // Slot 0 takes SizeY_Ping and slot 1 takes SizeX_Ping, so Alto maps to the Y size and
            // Ancho to the X size. Slot 2 takes Cantidad_Shapes, and slot 3 takes the layer-level
            // FadeValor.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.SizeY_Ping;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.SizeX_Ping;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Cantidad_Shapes;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            Refresh_Cb_Sel_Figura();
            // Builds the same audio button row beside comboEffect1 as the sine loader does, and it
            // likewise depends on the two lines staying in order.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Loading this editor writes to the layer itself: its Flag_Init is left false after
            // every call, not only on the first.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnMsico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Refreshes the rotation slider from the layer's Fader_GiroFigura, as the sine loader
            // does.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
        }

        /// <summary>
        /// Screen 2 version of SelectPongs. It clears that screen's GIF images and passes the layer
        /// at pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2] to AgregaEfxPing.
        /// </summary>
        private void SelectPongsB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxPing(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }
}
