/*
 * Lays out the effect-editing panels and loads stored values into their sliders for two effects:
 * the Gusanos effect on panel 1 and on panel 2, and the Nivel Audio effect on panel 1. Each layout
 * method places its controls at design coordinates multiplied by the shared porcentajeX and
 * porcentajeY factors. It then builds the effect's sliders with AgregaSlider or AgregaSliderB. The
 * Gusanos loaders copy values from the selected layer into those sliders. That layer is
 * VariablesGlobal.MtcsTrabajo.pantalla1 (or pantalla2), indexed by lstBtns[No_Boton], then
 * lyrUser[No_Layer_Selected] (or No_Layer_Selected2). SelectGusanos2 hands that panel 2 layer to
 * MetodosAgregarEfectos. SelectNivelAudio writes the layer's effect type before laying out the
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

using System.IO.Ports;
using System.Management;
using RCLightningWifiLib;
using ALVEREN;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form {
        /// <summary>
        /// Rebuilds panel 1 for the Gusanos effect. It places the angle, speed, palette and audio
        /// controls, creates five sliders and fills them from the selected layer of the selected
        /// button on pantalla1. Every control this layout does not arrange is moved to the same
        /// scaled point (1000, 1000).
        /// </summary>
        private void CargarDatosGusanos()//Load Gusanos1
        {
            // Runs first, before any control on panel 1 is repositioned.
            RefrescaRGBW1();

            // Every scaled coordinate goes through Convert.ToInt16, which rounds and throws
            // OverflowException above 32767. For example, a factor of 1.5 gives X = 1500 and Y =
            // 15. A factor above about 32.7 would make the 1000-based coordinates overflow.
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // The text button takes exactly the angle selector's location, so the two controls
            // overlap at one point.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // The speed fader starts 10 pixels above the bottom edge of the brightness fader, so
            // the two overlap slightly. With Fader_Brillo1 at Y = 100 and Height = 200,
            // Fader_Speed lands at Y = 290.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);

            // On_Paleta runs before Btn_Borrar is placed, so the next line reads PaletaColor1's
            // location and size after this call.
            On_Paleta();
            // Right-aligns the button 4 pixels inside the panel's right edge and 4 pixels below
            // the palette's bottom. With a panel width of 400 and a button width of 60, X = 336.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);

            // Builds sliders at indices 0 to 4 of SliderA. These calls must come before the Value
            // assignments below, which index SliderA by the same numbers.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);
            AgregaSlider(4, "Acel", 0, 0, 100);

            // Each assignment reads the layer the user has selected: the button at No_Boton on
            // pantalla1, then the layer at No_Layer_Selected. These stored values replace whatever
            // the AgregaSlider calls gave the sliders.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].
                LayerGusanos.FaderCantidadGusanos;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].
                LayerGusanos.FaderSizeXGusanos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].
                LayerGusanos.FaderSizeYGusanos;
            // Fade comes from the layer itself (FadeValor), not from its LayerGusanos object like
            // the other four values.
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // The slider labelled "Acel" shows LayerGusanos.Pasos.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                LayerGusanos.Pasos;

            // Both direction buttons are moved to the shared (1000, 1000) point with the other
            // controls this layout does not arrange.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

          

            // The checkbox text is set on every load, even though the control is moved to the
            // (1000, 1000) point right after.
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // The figure button and the figure combo box share the scaled point (300, 10), so they
            // overlap.
            Btn_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));

            Cb_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));

            // Forces the palette to repaint after On_Paleta and the slider updates above.
            PaletaColor1.Invalidate();
            // The load button, text box and screen-capture checkbox all share the scaled point
            // (490, 500).
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                 Convert.ToInt16(1000 * porcentajeY));

            #region Imagenes

            // Refresh_Cb_Sel_Figura is called here for panel 1. CargarDatosGusanos2 has no
            // matching call for panel 2.
            Refresh_Cb_Sel_Figura();

            // The two audio buttons are chained to the right of the effect combo box on its row: 6
            // pixels after the combo, then 3 pixels after the first button. This depends on
            // comboEffect1 already having its final location and width.
            Btn_ActiveAudio.Location = new System.Drawing.Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new System.Drawing.Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // All four 3D radio buttons are moved to the (1000, 1000) point here, including
            // rb3DXY, which SelectNivelAudio leaves in place.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            // The rotation slider is loaded from the layer's Fader_GiroFigura, a field of the
            // layer itself rather than of LayerGusanos.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                Fader_GiroFigura;

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));

            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));

            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            #endregion
        }

        /// <summary>
        /// Sets up the Gusanos effect on the selected panel 2 layer: the button at
        /// pantalla2.No_Boton and the layer at No_Layer_Selected2.
        /// </summary>
        private void SelectGusanos2()//LayerGusano2
        {
            // Runs before the effect is added, so the image-related clearing is finished before
            // AgregaEfxGusanos receives the layer.
            LimpiarImagenesGifImagenB();
            // The layer object is passed directly, so any change AgregaEfxGusanos makes to it
            // lands in the stored pantalla2 data.
            MetodosAgregarEfectos.AgregaEfxGusanos(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]); 
        }

        /// <summary>
        /// Mirrors CargarDatosGusanos for panel 2. It uses the "2" or "B" versions of each control,
        /// SliderB, pantalla2 and No_Layer_Selected2, so changing one panel's layout usually means
        /// changing both methods.
        /// </summary>
        private void CargarDatosGusanos2()//Load Gusanos2
        {
            RefrescaRGBW2();

            Select_Angulo2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            // Same 10-pixel overlap as on panel 1: the speed fader is placed relative to
            // Fader_Brillo2's bottom edge.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            On_Paleta2();

            // Placed after On_Paleta2, so it reads PaletaColor2's location and size after that
            // call.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);

            // Fills indices 0 to 4 of SliderB; the Value assignments below depend on these five
            // entries existing.
            AgregaSliderB(0, "Cantidad", 20, 1, 100);
            AgregaSliderB(1, "Acho", 15, 1, 100);
            AgregaSliderB(2, "Alto", 15, 1, 100);
            AgregaSliderB(3, "Fade", 0, 0, 100);
            AgregaSliderB(4, "Acel", 0, 0, 100);

            // Same field mapping as panel 1, read from the layer at pantalla2.No_Boton and
            // No_Layer_Selected2.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].
                LayerGusanos.FaderCantidadGusanos;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].
                LayerGusanos.FaderSizeXGusanos;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].
                LayerGusanos.FaderSizeYGusanos;
            // As on panel 1, fade comes from the layer's own FadeValor.
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // The "Acel" slider shows LayerGusanos.Pasos.
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[
                VariablesGlobal.No_Layer_Selected2].
                LayerGusanos.Pasos;

            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

         
            Chk_Rnm_Color2.Text = "Fade Color";
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));

            Cb_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));

            PaletaColor2.Invalidate();
            Btn_Load2.Location = new Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Txt_Text2.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla2.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                 Convert.ToInt16(1000 * porcentajeY));

            #region Imagenes

            // The audio buttons chain off comboEffect2 with the same 6-pixel and 3-pixel gaps as
            // on panel 1.
            Btn_ActiveAudioB.Location = new System.Drawing.Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new System.Drawing.Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            // Unlike panel 1, the Invertir and Doblar labels get their text and location after
            // btnefx2, near the end of the method; the result is the same.
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            // Rotation comes from the panel 2 layer's Fader_GiroFigura.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].
                Fader_GiroFigura;

            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));

            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));



            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            #endregion
        }

        /// <summary>
        /// Switches the panel 1 layer to the Nivel Audio effect and lays out panel 1 for it. It
        /// differs from the Gusanos layout in a few ways. Only two sliders are created and their
        /// values are not loaded from the layer. The direction button stays at a scaled point
        /// inside the layout, and Btn_Borrar is moved to the (1000, 1000) point. Fader_Speed gets a
        /// fixed range of 0 to 10000.
        /// </summary>
        private void SelectNivelAudio()
        {
            RefrescaRGBW1();
            // The effect button's caption is set directly here, not through the layer data.
            btnEff1.Text = "Nivel Audio";

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Writes the effect type into the stored layer before ImprimeBtnNivelAudio runs, so
            // that call sees the layer already marked as NivelAudio.
            VariablesGlobal.MtcsTrabajo.pantalla1.
                lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect = Numerador.Effect_Type.NivelAudio;
            ImprimeBtnNivelAudio();

            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);

            On_Paleta();
           
            // The range is set after On_Paleta, so this 0 to 10000 range is what the fader keeps
            // when the method returns.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            // Only indices 0 and 1 are rebuilt. Nothing here touches SliderA entries 2 to 4 or
            // sets slider values from the layer.
            AgregaSlider(0, "Alto", 20, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // The direction button goes to the scaled point (320, 50) instead of the (1000, 1000)
            // point used by the Gusanos layouts. With a factor of 1.0 that is (320, 50).
            Btn_Direccion.Location = new Point(Convert.ToInt16(320 * porcentajeX),
                Convert.ToInt16(50 * porcentajeY));

            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX),
                Convert.ToInt16(10 * porcentajeY));

            // Unlike the Gusanos layout, the delete button is moved to the (1000, 1000) point
            // instead of being placed under the palette.
            Btn_Borrar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // As in the Gusanos layout, the load button, text box and capture checkbox share the
            // scaled point (490, 500).
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(490 * porcentajeX),
                Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                 Convert.ToInt16(1000 * porcentajeY));

            #region Imagenes 

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // Refresh_Cb_Sel_Figura runs in the middle of the control moves; the statements around
            // it do not depend on its result.
            Refresh_Cb_Sel_Figura();

            // Only three of the 3D radio buttons are moved here. rb3DXY keeps whatever location it
            // already had.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            // This method does not reposition the audio buttons, reset PaletaColor1 or touch
            // sliderGiro1, so those keep their state from the previous layout.
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
                Convert.ToInt16(1000 * porcentajeY));

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
              Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));

            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));

            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),
               Convert.ToInt16(1000 * porcentajeY));
            #endregion

        }
    }
}
