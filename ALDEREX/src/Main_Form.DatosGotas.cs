/*
 * Sets up the main form's effect-editing panels for the Gotas effect on both screens and the
 * Estrellas panel on the second screen, and attaches the Gotas or MetaBolas effect to the selected
 * layer. Each CargarDatos method refreshes the RGBW controls and the palette, sets the effect
 * button caption, builds the sliders, and copies stored settings into the controls from the layer
 * at pantallaN.lstBtns[No_Boton].lyrUser[selected layer]. It then lays out controls from design
 * coordinates multiplied by porcentajeX and porcentajeY. Methods without a suffix work on
 * pantalla1, No_Layer_Selected, SliderA and PaletaColor1, while those ending in 2 or B use
 * pantalla2, No_Layer_Selected2 and SliderB. Each Select method clears the GIF images first and
 * then hands the selected layer to MetodosAgregarEfectos, so the VariablesGlobal indices must
 * point at an existing button and layer before any of these methods runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using ALVEREN;
using EVVAVEL;
using GRAFICODISPLAY;
using RCLightningWifiLib;
using PANTA_LAYER;
using LAYERDATOS;
using LAYERROBOTICA;
using Microsoft.VisualBasic;


namespace ALDEREX
{
    #region Formulario Prinipal

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Fills screen 2's edit panel for the Estrellas effect, reading its slider values mostly
        /// from the layer's LayerStarField settings. The fade checkbox and the fade-type combo,
        /// however, are read from the same layer's LayerFan settings.
        /// </summary>
        private void CargarDatosEstrellas2()
        {
            RefrescaRGBW2();

            btnEff2.Text = "Estrellas";

            // Each position is a design coordinate times the scale factor, converted to a short.
            // Convert.ToInt16 rounds a fractional result (with porcentajeX = 0.8 this gives 1000 *
            // 0.8 = 800) and throws OverflowException above 32767, so porcentajeX cannot exceed
            // about 32.7 here.
            Select_Angulo2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_TextAngulo2 is placed exactly on top of Select_Angulo2 by reading that control's
            // new location, so this line has to follow the one above.
            Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();

            // Builds eight slider slots, 0 to 7. The slot index given here is the index used below
            // to write SliderB[n].Value, so the label passed for a slot has to match the field
            // loaded into it.
            AgregaSliderB(0, "Cantidad", 50, 1, 200);
            AgregaSliderB(1, "Tam", 10, 1, 100);
            AgregaSliderB(2, "Vel", 50, 0, 100);
            AgregaSliderB(3, "Giro", 0, -90, 90);
            AgregaSliderB(4, "Prof", 4, 1, 100);
            AgregaSliderB(5, "Rotx", 0, 0, 100);
            AgregaSliderB(6, "Roty", 0, 0, 100);
            AgregaSliderB(7, "Fade", 0, 0, 100);

            // This keeps a 4 px margin from the panel's right edge and places the button 4 px
            // below the palette. For example, panel width 400, button width 80, palette Y 100 and
            // palette height 60 give (316, 164).
            Btn_Borrar2.Location = new System.Drawing.Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y
                + PaletaColor2.Height + 4);

            // Fader_Speed2 shares Fader_Brillo2's X and starts 10 px above that fader's bottom
            // edge, so the two overlap by 10 px. With Y 50 and height 40, Fader_Speed2 lands at Y
            // 80.
            Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X,
                Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            // Controls this panel does not lay out are sent to the scaled point (1000, 1000). The
            // same point is reused for every such control further down.
            Btn_Direccion2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color2.Text = "Color Fade";
            Chk_Rnm_Color2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The checkbox state is read from LayerFan.Flag_Fade of the selected layer, not from
            // LayerStarField.
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Flag_Fade;

            // These writes come after the AgregaSliderB calls, so the stored layer values replace
            // whatever those calls left in the sliders. An out-of-range No_Boton or
            // No_Layer_Selected2 makes the indexer throw at this line.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderCantidad;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderSize;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderSpeed;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderGiroGrados;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderZoom;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderRotx;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderRoty;
            // Slider 7 is bound to the layer's own FadeValor, not to a LayerStarField field like
            // sliders 0 to 6.
            SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

            // Control.Invalidate only queues a repaint, so the palette redraws on the next paint
            // message and not during this call.
            PaletaColor2.Invalidate();

            // Btn_Figura2 and Cb_Figura2 are placed on the same scaled point (300, 10). With
            // porcentajeX = 0.8 and porcentajeY = 1, that point is (240, 10).
            Btn_Figura2.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Fuente2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Called after the figure button and combo have been positioned.
            Refresh_Cb_Sel_Figura2();

            //Audio ACtivo
            Btn_ActiveAudioB.Location = new System.Drawing.Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            // Btn_ActiveAudioB sits 6 px right of comboEffect2, and Btn_OpenAudioB sits 3 px right
            // of it on the same row. The second placement reads the first one's new location, so
            // the two lines must stay in this order.
            Btn_OpenAudioB.Location = new System.Drawing.Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);


            Btn_GifUpDwnB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Only the X and Y radio buttons lose their text. rb3DNormal2 and rb3DXY2 keep theirs.
            rb3DX2.Text = "";
            rb3DY2.Text = "";

            rb3DNormal2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFadeB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            BtnTipoFadeB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The LayerFan.MixType enum is cast to int and used directly as the combo position.
            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException if that value is below -1
            // or not less than the number of items in the combo.
            CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.MixType;

            BtnMsico2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Cb_EfectMosaico2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // sliderGiro2 is loaded from the layer's Fader_GiroFigura here, while
            // CargarDatosGotas2 leaves it unchanged.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            panelBtnsColortext2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The chess-board buttons, combos and open buttons are sent to the same scaled point
            // as the other controls this panel does not use.
            btnEff1aj1_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            cb_ajedrez1_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnAbrirAj1_1_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Attaches the Gotas effect to the selected layer of the selected button on pantalla1.
        /// </summary>
        private void SelectGotas()
        {
            // The GIF images are cleared before the effect is added, so nothing from a previous
            // image-based effect is left when AgregaEfxGotas runs.
            LimpiarImagenesGifImagen();

            // The layer object is looked up at the current No_Boton and No_Layer_Selected indices.
            // Those indices must be valid or the lookup throws before AgregaEfxGotas is called.
            MetodosAgregarEfectos.AgregaEfxGotas(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Fills screen 1's edit panel for the Gotas effect from the selected layer's LayerGotas
        /// settings, with two sliders and the form-type combo.
        /// </summary>
        private void CargarDatosGotas()
        {
            RefrescaRGBW1();

            btnEff1.Text = "Gotas";

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            On_Paleta();

            // Only slots 0 and 1 are built here, so only SliderA[0] and SliderA[1] are loaded
            // below.
            AgregaSlider(0, "Cantidad", 1, 1, 50);
            AgregaSlider(1, "Tam", 80, 1, 100);

            Btn_Borrar.Location = new System.Drawing.Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y
                + PaletaColor1.Height + 4);

            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,
                  Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);

            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // Unlike the Estrellas panel, the fade checkbox is shown at the scaled point (320, 33)
            // instead of being sent to the far point.
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Flag_Fade;

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.FaderCantidad;
            // The slider labelled "Tam" is loaded from LayerGotas.FaderZoom.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.FaderZoom;

            PaletaColor1.Invalidate();

            // In the Gotas panel the figure button and combo are sent to the far point, not shown
            // at (300, 10).
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Refresh_Cb_Sel_Figura runs even though the figure combo has just been moved to the
            // far point.
            Refresh_Cb_Sel_Figura();

            //Audio ACtivo
            Btn_ActiveAudio.Location = new System.Drawing.Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            // The audio buttons follow the same chain as screen 2: 6 px right of comboEffect1,
            // then 3 px right of Btn_ActiveAudio, read in this order.
            Btn_OpenAudio.Location = new System.Drawing.Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DX.Text = "";
            rb3DY.Text = "";

            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // CbTipoFade and BtnTipoFade share the scaled point (300, 55). With both factors at 1
            // they stack at (300, 55).
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));

            // The combo position is the int value of LayerGotas.TypeForm. A value outside the
            // combo's item range makes SelectedIndex throw ArgumentOutOfRangeException.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.TypeForm;

            BtnMsico.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Cb_EfectMosaico.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The chess-board controls of screen 1 are sent to the far point because the Gotas
            // panel does not use them.
            btnEff1aj1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            cb_ajedrez1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnAbrirAj1_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Screen 2 version of SelectGotas, which uses pantalla2 and No_Layer_Selected2.
        /// </summary>
        private void SelectGotas2()
        {
            // The B variant clears screen 2's GIF images before the effect is attached.
            LimpiarImagenesGifImagenB();

            // AgregaEfxGotas is the same method SelectGotas calls; only the screen and the layer
            // index differ.
            MetodosAgregarEfectos.AgregaEfxGotas(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Mirror of CargarDatosGotas for screen 2 that writes into SliderB, PaletaColor2 and the
        /// controls ending in 2 or B. It does not move btnEff1aj1_2, btnEff1aj2_2, cb_ajedrez1_2,
        /// cb_ajedrez2_2, btnAbrirAj1_1_2 or btnAbrirAj2_1_2, so those stay wherever an earlier
        /// loader put them.
        /// </summary>
        private void CargarDatosGotas2()
        {
            RefrescaRGBW2();

            btnEff2.Text = "Gotas";

            Select_Angulo2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();

            // These are the same slider arguments as screen 1's Gotas panel, so both screens start
            // from matching ranges.
            AgregaSliderB(0, "Cantidad", 1, 1, 50);
            AgregaSliderB(1, "Tam", 80, 1, 100);

            Btn_Borrar2.Location = new System.Drawing.Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y
                + PaletaColor2.Height + 4);

            Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X,
                  Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            Btn_Direccion2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color2.Text = "Color Fade";
            // The fade checkbox is shown at scaled (320, 33), the same spot the screen 1 Gotas
            // panel uses.
            Chk_Rnm_Color2.Location = new System.Drawing.Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Flag_Fade;

            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.FaderCantidad;
            // As on screen 1, slot 1 ("Tam") is loaded from LayerGotas.FaderZoom.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.FaderZoom;

            PaletaColor2.Invalidate();

            Btn_Figura2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Fuente2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura2();

            //Audio ACtivo
            Btn_ActiveAudioB.Location = new System.Drawing.Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new System.Drawing.Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DX2.Text = "";
            rb3DY2.Text = "";

            rb3DNormal2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // CbTipoFadeB and BtnTipoFadeB are shown stacked at scaled (300, 55), whereas the
            // Estrellas panel sends them to the far point.
            CbTipoFadeB.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFadeB.Location = new System.Drawing.Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));

            // The combo position comes from LayerGotas.TypeForm of the screen 2 layer. It must be
            // within the combo's item range or SelectedIndex throws.
            CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.TypeForm;

            BtnMsico2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Cb_EfectMosaico2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // This is the last placement in this loader. The color-text button panel is sent to
            // the far point like the other unused controls.
            panelBtnsColortext2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Attaches the MetaBolas effect through AgregaEfxMeta, and only to the selected layer on
        /// pantalla1.
        /// </summary>
        private void SelectMetaBolas()
        {
            // The GIF images are cleared first, in the same order as SelectGotas, before the layer
            // is handed to AgregaEfxMeta.
            LimpiarImagenesGifImagen();

            MetodosAgregarEfectos.AgregaEfxMeta(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
    }
    #endregion
}
