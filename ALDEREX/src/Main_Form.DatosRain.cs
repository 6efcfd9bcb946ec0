/*
 * Configures the effect-editing panels and attaches effects for two parallel screens. Methods
 * ending in B or 2 work on pantalla2, No_Layer_Selected2 and the second set of controls; the
 * others work on pantalla1, No_Layer_Selected and the first set. Each CargarDatos method calls
 * RefrescaRGBW, builds labeled sliders, and places the controls its effect uses at positions
 * scaled by porcentajeX and porcentajeY. It moves every other control to a shared scaled (1000,
 * 1000) point, then copies the selected layer's stored values into the sliders, checkbox, palette
 * and combo. The Select methods call LimpiarImagenesGifImagen and pass the selected layer to
 * MetodosAgregarEfectos.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ALDEREX
{
    //Form principal
    public partial class Main_Form : Form
    {
        #region Efectos
        /// <summary>
        /// Lays out the second editing panel for the Scroll effect and loads the values of the
        /// selected layer's LayerScroll. The layer is always read as
        /// pantalla2.lstBtns[pantalla2.No_Boton].lyrUser[No_Layer_Selected2], and that path is
        /// evaluated again on every line. If the button index or the layer index changes partway
        /// through the call, the controls end up with values from different layers.
        /// </summary>
        private void CargarDatosScrollB()
        {

            #region ScrollPanel
            // RefrescaRGBW2 runs before any control is placed or given a value, so everything
            // after this call works on the state it leaves behind.
            RefrescaRGBW2();


            btnEff2.Text = "Scroll";
            // Every scaled position goes through Convert.ToInt16. This rounds a fractional product
            // to the nearest whole value and throws OverflowException outside -32768..32767. For
            // example, porcentajeX = 1.25 gives X = 1250 and porcentajeY = 0.8 gives Y = 8. The
            // 1000 factor overflows once the scale goes above 32.767.
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the point just assigned to Select_Angulo2, so this line must stay after the
            // previous one or it picks up the old location.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            // Places the speed fader 10 px up into the bottom edge of the brightness fader. For
            // example, Y = 50 and Height = 30 give Y = 70.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();
            // Right-aligns the button with a 4 px margin inside Panel_Edit_Efect2 and puts it 4 px
            // below the palette. For example, a panel 400 wide and a button 60 wide give X = 336.
            // The palette's location is read after On_Paleta2 has run.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            ImprimeBtnScroll2();
            #endregion
            #region slider
            // Configures slider slots 0 to 5. The Ajustes region later writes SliderB[0] through
            // SliderB[5] at these same indices, so this region must run before it.
            AgregaSliderB(0, "Ancho", 5, 1, 100);
            AgregaSliderB(1, "Acel", 0, 0, 100);
            AgregaSliderB(2, "Giro", 0, -100, 100);
            AgregaSliderB(3, "RotX", 0, -100, 100);
            AgregaSliderB(4, "RotY", 0, -100, 100);
            AgregaSliderB(5, "Pixel", 1, 1, 1000);

            #endregion slider
            #region direcciones
            // Scroll uses the Btn_Direccion_8_2 direction control and parks Btn_Direccion2. The
            // Rain loaders do the reverse.
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region Rnd Color
            Chk_Rnm_Color2.Text = "Color Fade";
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            // For Scroll the checkbox is labeled "Color Fade" and reflects LayerScroll.Flag_Fade,
            // not the layer-level Flag_Init that the Rain loaders use.
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Flag_Fade;
            #endregion
            #region Leds Sel
            // The button and the combo get the same scaled point, (300, 10), so they overlap at
            // one spot.
            Btn_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            #endregion
            #region Btns
            // Invalidate only queues a repaint. The palette is drawn later with whatever ColorSet
            // holds by then, including the value assigned in Ajustes.
            PaletaColor2.Invalidate();

            // The load button, text box and capture checkbox all share the scaled point (490,
            // 500).
            Btn_Load2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // The font button goes to the common scaled (1000, 1000) point. That point is the one
            // these loaders give to every control left out of the current effect's layout.
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region Ajustes

            // Slider slot mapping: 0 "Ancho" takes FaderZoom, 1 "Acel" takes FaderSpeed, 2 "Giro"
            // takes Faderrotar, 3 "RotX" takes FaderRotx, 4 "RotY" takes FaderRoty and 5 "Pixel"
            // takes FaderPixel.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderZoom;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderSpeed;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Faderrotar;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderRotx;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderRoty;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderPixel;
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Flag_Fade;
            // Shows the last entry of the color table, at index Total_Color - 1. For example,
            // Total_Color = 3 shows ColorTable[2]. At least one color is required: with
            // Total_Color = 0 the index is -1 and the lookup throws.
            PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color - 1];
            // Runs after the palette and sliders have been loaded, so it is the last step of the
            // Ajustes region.
            Refresh_Cb_Sel_Figura2();

            #endregion
            #region Audio

            // Chains the audio buttons to the right of the effect combo with gaps of 6 px and 3
            // px. For example, a combo at X = 100 with width 150 puts the first button at 256. If
            // that button is 40 wide, the second goes at 299.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            #endregion

            #region gif
            // Parks the GIF control because Scroll has no use for it in this layout.
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region Sentido inv y dob letras
            // The labels get their text even though they are parked at the shared (1000, 1000)
            // point.
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion  
            #region Pulse and 3D
            // The pulse label and the four 3D radio buttons all go to the parking point.
            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region cbTipoDeFade
            // Scroll is the effect here that places the fade-type combo and its button at the
            // scaled point (300, 55). The Rain loaders park them.
            CbTipoFadeB.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // Casts the stored TypeForm to an index into the combo's items. ComboBox.SelectedIndex
            // throws ArgumentOutOfRangeException for values below -1 or at or above the item
            // count, so the combo's items must cover every stored value.
            CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.TypeForm;
            #endregion cbTipoDeFade
            #region Ubicaciones de botones de musicfeature y efectomosaico
            // Parks the music and mosaic controls.
            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region vai ven//giro
            // Parks the controls in the "vai ven" group.
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region btnLuces para movimientos de las ilumnacion
            // Parks btnefx2.
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region Ubicación de Btn Paneltext y Mosaico-Ajedrez
            // Parks the text-color panel and all six checkerboard controls.
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion

        }

        /// <summary>
        /// Calls LimpiarImagenesGifImagen first, then passes the first screen's selected layer to
        /// AgregaEfxRain. The layer is resolved from the current No_Boton and No_Layer_Selected at
        /// the moment of the call.
        /// </summary>
        private void SelectRain()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxRain(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
        /// <summary>
        /// Lays out the first editing panel for the Rain effect and loads the selected layer's
        /// values. It mirrors CargarDatosRainB, but uses pantalla1, No_Layer_Selected, SliderA and
        /// the controls without the 2 suffix.
        /// </summary>
        private void CargarDatosRain()
        {
            #region Rain
            RefrescaRGBW1();


            btnEff1.Text = "Rain";
            // Uses the same scaled positioning through Convert.ToInt16 as the other loaders. The
            // angle selector goes to X = 1000 * porcentajeX and Btn_TextAngulo copies that point
            // on the next line.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Same 10 px overlap under the brightness fader as in the second panel.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            // Same right-aligned, 4 px layout as in the second panel, computed after On_Paleta has
            // run.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            ImprimeBtnRain();
            #endregion

            #region Slider
            // Configures slots 0 to 3. Only four sliders are set up for Rain, matching the four
            // SliderA writes in Ajustes.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Ancho", 5, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Pasos", 0, 0, 100);
            PaletaColor1.Invalidate();
            #endregion slider
            #region direcciones
            // Rain parks the eight-way direction control and shows Btn_Direccion at the scaled
            // point (320, 50).
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            #endregion
            #region Rnd Color
            // For Rain the same checkbox is labeled "Random Color". Its state comes from the
            // layer-level Flag_Init in Ajustes.
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            #endregion
            #region Leds Sel
            // The figure button and combo share the scaled point (300, 10).
            Btn_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            #endregion

            #region Btns
            // The load, text and capture controls share the scaled point (490, 500).
            Btn_Load1.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            #endregion
            #region Ajustes

            // Slot 0 "Fade" reads the layer's own FadeValor, not a LayerRain field. Slots 1 to 3
            // read LayerRain: "Ancho" takes FaderSize, "Cantidad" takes FaderCountX_Rain and
            // "Pasos" takes Acelera.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderSize;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderCountX_Rain;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Acelera;

            // Parks the font button.
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init;
            // Shows ColorTableRain[TotalColor_Rain - 1], the last stored Rain color. For example,
            // TotalColor_Rain = 1 reads index 0. A count of zero makes the index -1 and the lookup
            // throws.
            PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain - 1];
            Refresh_Cb_Sel_Figura();

            #endregion
            #region Audio
            // Same 6 px and 3 px chaining to the right of comboEffect1 as in the second panel.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            #endregion

            #region gif

            // Parks the GIF control.
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region Sentido inv y dob letras
            // Sets the labels' texts and parks them.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion  
            #region Pulse and 3D
            // Parks the pulse label and the 3D radio buttons.
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region cbTipoDeFade
            // Rain parks the fade-type combo and its button, while Scroll places them.
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion cbTipoDeFade
            #region Ubicaciones de botones de musicfeature y efectomosaico
            // Parks the music and mosaic controls.
            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region vai ven//giro
            // Parks the controls in the "vai ven" group.
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region btnLuces para movimientos de las ilumnacion
            // Parks btnefx.
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region Slider de giro de figuras
            // Loads the figure-rotation slider from the layer's Fader_GiroFigura. This value sits
            // on the layer itself, not on LayerRain.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            #endregion
            #region Ubicación de Btn Paneltext y Mosaico-Ajedrez
            // Parks the text-color panel and the checkerboard controls.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion

        }

        /// <summary>
        /// Second-screen counterpart of SelectRain. It calls LimpiarImagenesGifImagenB and passes
        /// pantalla2's selected layer, at No_Layer_Selected2, to AgregaEfxRain.
        /// </summary>
        private void SelectRainB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxRain(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
        /// <summary>
        /// Second-panel version of CargarDatosRain. It runs the same layout and loading against
        /// pantalla2, No_Layer_Selected2, SliderB and the controls ending in 2 or B.
        /// </summary>
        private void CargarDatosRainB()
        {

            #region Rain
            RefrescaRGBW2();

            btnEff2.Text = "Rain";
            // Angle selector and text button share one scaled point. The button copies the
            // selector's location on the next line.
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            // Speed fader sits 10 px up into the bottom of Fader_Brillo2.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();
            // Right-aligned with a 4 px margin below the palette. It reads PaletaColor2 after
            // On_Paleta2 has run.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            ImprimeBtnRain2();
            #endregion

            #region Slider
            // The same four slots as the first panel. They must exist before Ajustes writes
            // SliderB[0] to SliderB[3].
            AgregaSliderB(0, "Fade", 0, 0, 100);
            AgregaSliderB(1, "Ancho", 5, 1, 100);
            AgregaSliderB(2, "Cantidad", 10, 1, 100);
            AgregaSliderB(3, "Pasos", 0, 0, 100);
            PaletaColor2.Invalidate();
            #endregion slider
            #region direcciones
            // Parks the eight-way direction control and shows Btn_Direccion2 at the scaled point
            // (320, 50).
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion2.Location = new Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            #endregion
            #region Rnd Color
            // Relabels the checkbox that CargarDatosScrollB calls "Color Fade". Its state comes
            // from Flag_Init in Ajustes.
            Chk_Rnm_Color2.Text = "Random Color";
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            #endregion
            #region Leds Sel
            Btn_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            #endregion

            #region Btns
            Btn_Load2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            #endregion

            #region Ajustes
            // Same mapping as the first panel: FadeValor comes from the layer itself, and
            // FaderSize, FaderCountX_Rain and Acelera come from LayerRain.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderSize;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderCountX_Rain;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Acelera;

            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Reads the layer-level Flag_Init, overwriting whatever the checkbox held from a
            // previous effect's loader.
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init;
            // Last color of the Rain table. This requires TotalColor_Rain >= 1, otherwise the
            // index is -1.
            PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain - 1];
            Refresh_Cb_Sel_Figura2();
            #endregion
            #region Audio
            // The audio buttons follow comboEffect2 with gaps of 6 px and 3 px.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            #endregion

            #region gif

            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region Sentido inv y dob letras
            // This region parks Lbl_SentidoB together with the pulse label and the 3D radio
            // buttons. The invert and fold labels are set further down.
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion
            #region cbTipoDeFade
            // Parks the fade-type combo and its button for Rain.
            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion cbTipoDeFade
            #region Ubicaciones de botones de musicfeature y efectomosaico
            // Parks the music and mosaic controls.
            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region vai ven//giro
            // Parks the controls in the "vai ven" group.
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region btnLuces para movimientos de las ilumnacion
            // Parks btnefx2.
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            #region Sentido inv y dob letras

            // Sets the texts of the invert and fold labels and parks them at the shared point.
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion  
            #region Slider de giro de figuras
            // Loads sliderGiro2 from the layer's own Fader_GiroFigura.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            #endregion
            #region Ubicación de Btn Paneltext y Mosaico-Ajedrez
            // Parks the text-color panel and the checkerboard controls.
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
        }

        /// <summary>
        /// Calls LimpiarImagenesGifImagen, attaches the capture effect to the first screen's
        /// selected layer, and then passes that same layer to CopiarLayer.
        /// </summary>
        private void SelectCaptura()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxCaptura(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
            // CopiarLayer receives the layer and its own index No_Layer_Selected. It runs after
            // AgregaEfxCaptura, so it gets the layer with the capture effect already added.
            VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);
        }
        #endregion

    }



}
