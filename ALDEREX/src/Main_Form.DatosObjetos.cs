/*
 * Fills the main form's two effect-editing panels with the settings of the currently selected
 * layer, lays out their controls, and switches a layer to a shapes or worm effect. Panel 1 reads
 * the layer at VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].
 * Panel 2 reads the layer through pantalla2 and No_Layer_Selected2, and its controls carry a 2 or
 * B suffix. Each Cargar method refreshes the colour controls first, then places controls either
 * relative to other controls or at fixed points scaled by porcentajeX and porcentajeY, and finally
 * rebuilds four sliders and copies the layer's stored values into them. Each Select method clears
 * its panel's GIF/image state before handing the layer to MetodosAgregarEfectos.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;

using RCLightningWifiLib;
using LAYERROBOTICA;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {

        #region Opciones Efectos Audio 


        /// <summary>
        /// Prepares panel 2 for a lines layer with the same layout steps as CargarDatosObjetos2.
        /// The differences are that its four sliders are Cantidad, Union, Fade and Grosor, filled
        /// from LayerLines and FadeValor, and that Btn_Figura2 and Cb_Figura2 go to the 1000-scaled
        /// point instead of (300, 10), with no Refresh_Cb_Sel_Figura2 call.
        /// </summary>
        private void CargarDatosLinesB()
        {

            RefrescaRGBW2();
            // Scaled placement: if porcentajeX = 0.8 and porcentajeY = 1.2, this gives (800, 12).
            // Convert.ToInt16 rounds fractional products to the nearest whole number, with ties
            // going to even. It throws OverflowException once a product passes 32767, which for
            // the 1000 coordinates means a factor above about 32.7.
            this.Select_Angulo2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));

            // Btn_TextAngulo2 takes the exact position just given to Select_Angulo2, so the two
            // controls overlap. This line must stay after the one above, or it copies the old
            // position.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            // Puts the speed fader directly under the brightness fader, overlapping it by 10
            // pixels. For example, a brightness fader at Y = 40 with height 60 puts the speed
            // fader at Y = 90.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            On_Paleta2();




            // Right-aligns the delete button inside Panel_Edit_Efect2 with a 4-pixel margin, 4
            // pixels below the palette. With a panel 300 wide and a button 80 wide, X = 300 - 80 -
            // 4 = 216. It reads PaletaColor2's position and height after On_Paleta2 has run, so it
            // sees whatever that call leaves in place.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);


            // Rebuilds the four panel-2 sliders by index, each with a caption and three numbers.
            // The layer values assigned below run afterwards, so they decide what the sliders
            // finally show.
            AgregaSliderB(0, "Cantidad", 20, 1, 100);
            AgregaSliderB(1, "Union", 15, 1, 100);
            AgregaSliderB(2, "Fade", 1, 0, 100);
            AgregaSliderB(3, "Grosor", 10, 1, 100);

            // Copies the selected panel-2 layer's stored settings into the sliders. The Union
            // slider shows FaderCantidad_Puntos, and slot 2 holds Fade here, whereas the shapes
            // layout keeps Fade in slot 3. No_Boton and No_Layer_Selected2 must point inside
            // lstBtns and lyrUser, or the lookup throws.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderGrosor_Lines;
            // This control and the following ones that use 1000 for both factors all land on the
            // same scaled point, stacked on top of one another.
            Btn_Direccion_8_2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));



            this.Btn_Direccion2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Rnm_Color2.Text = "Fade Color";
            this.Chk_Rnm_Color2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.Btn_Figura2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.Cb_Figura2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Queues a repaint so the palette is drawn with the state set by On_Paleta2.
            // Invalidate does not paint immediately.
            PaletaColor2.Invalidate();


            // The load button, text box and screen-capture check box share the scaled point (490,
            // 500). With both factors at 1, that is exactly (490, 500).
            Btn_Load2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Txt_Text2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));



            Btn_Fuente2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // The audio buttons form a row to the right of comboEffect2: a 6-pixel gap, then the
            // open button 3 pixels right of the activate button. The next line reads this button's
            // new location, so their order matters. A combo at X = 100, width 120, with a 40-wide
            // button gives X = 226 and X = 269.
            Btn_ActiveAudioB.Location = new System.Drawing.Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new System.Drawing.Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

			Btn_GifUpDwnB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
			Lbl_SentidoB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            LblPulso2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));


            CbTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            #region Desde XRCTOOL

            this.Btn_vaiven2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // Loads Fader_GiroFigura from the same panel-2 layer into the rotation slider.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            #endregion

            this.panelBtnsColortext2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnEff1aj1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.cb_ajedrez1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY)); 

        }


		/// <summary>
		/// Switches the selected panel-1 layer to the shapes effect.
		/// </summary>
		private void SelectObjetos()
		{
			// Clears panel 1's GIF and image state before the new effect is attached, which is why
			// this call comes first.
			LimpiarImagenesGifImagen();
			

			// Hands the selected panel-1 layer, found through pantalla1.No_Boton and
			// No_Layer_Selected, to AgregaEfxShapes.
			MetodosAgregarEfectos.AgregaEfxShapes(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);


		}


        /// <summary>
        /// Prepares panel 1 for a shapes layer. It refreshes the colours, lays out the controls,
        /// rebuilds SliderA as Cantidad, Acho, Alto and Fade, and fills those sliders from
        /// LayerShapes and FadeValor of the layer chosen by pantalla1.No_Boton and
        /// No_Layer_Selected.
        /// </summary>
        private void CargarDatosObjetos()
        {

            RefrescaRGBW1();

            this.Select_Angulo.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));

            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Applies the same 10-pixel overlap rule as the panel-2 methods, here placing
            // Fader_Speed under Fader_Brillo1.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);

            On_Paleta();



            // Depends on On_Paleta having run, because it reads PaletaColor1's position and
            // height. It then right-aligns the button inside Panel_Edit_Efect with a 4-pixel
            // margin.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);



            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);

            // The stored values override whatever the AgregaSlider calls above left in the
            // sliders. Acho and Alto show the shape's X and Y size, and Fade sits in slot 3.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderCantidadShapes;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeXShapes;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeYShapes;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

                        Btn_Direccion_8_1.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));


            this.Btn_Direccion.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Unlike most controls here, the figure button and combo go to the scaled point (300,
            // 10), on top of each other. Refresh_Cb_Sel_Figura is called further down, after both
            // are placed.
            this.Btn_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura.Location = new Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));

            PaletaColor1.Invalidate();


            Btn_Load1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura();

            // Follows the same row rule as panel 2: 6 pixels right of comboEffect1, then 3 pixels
            // right of the activate button, in this order.
            Btn_ActiveAudio.Location = new System.Drawing.Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new System.Drawing.Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

			Btn_GifUpDwn.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            #region Desde XRCTool

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
			#endregion

            // These 3D option buttons, like most of the remaining controls, all get the same
            // 1000-scaled point.
            LblPulso1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            BtnMsico.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            
            #region Desde XRCTOOL
            this.Btn_vaiven.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
           

            this.lbl_grados.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // Loads Fader_GiroFigura from the same panel-1 layer into sliderGiro1.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
			#endregion
            #region panel Edt 1
            this.panelBtnsColortext.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnEff1aj1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.cb_ajedrez1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnAbrirAj1_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            #endregion

        }

        /// <summary>
        /// Prepares panel 2 for a shapes layer, mirroring CargarDatosObjetos with SliderB,
        /// pantalla2 and No_Layer_Selected2. It calls Refresh_Cb_Sel_Figura2 after the figure
        /// controls are placed.
        /// </summary>
        private void CargarDatosObjetos2()
        {
            RefrescaRGBW2();
            this.Select_Angulo2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));

            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            On_Paleta2();




            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);



            // Uses the same slider layout as panel 1: Cantidad, Acho, Alto, then Fade in slot 3.
            // The layer's stored values below override these.
            AgregaSliderB(0, "Cantidad", 20, 1, 100);
            AgregaSliderB(1, "Acho", 15, 1, 100);
            AgregaSliderB(2, "Alto", 15, 1, 100);
            AgregaSliderB(3, "Fade", 0, 0, 100);

            // Reads LayerShapes of the panel-2 layer. If the button or layer index is out of
            // range, these lookups throw before any later control is placed.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderCantidadShapes;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeXShapes;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeYShapes;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            Btn_Direccion_8_2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.Btn_Direccion2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.Chk_Rnm_Color2.Text = "Fade Color";
            this.Chk_Rnm_Color2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Here the figure controls go to (300, 10) scaled. In CargarDatosLinesB the same
            // controls go to the 1000-scaled point instead.
            this.Btn_Figura2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura2.Location = new Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));

            PaletaColor2.Invalidate();


            Btn_Load2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Txt_Text2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(490 * porcentajeX), (int)System.Convert.ToInt16(500 * porcentajeY));



            Btn_Fuente2.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Called after Cb_Figura2 has been moved. CargarDatosLinesB never makes this call.
            Refresh_Cb_Sel_Figura2();

            Btn_ActiveAudioB.Location = new System.Drawing.Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new System.Drawing.Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

			Btn_GifUpDwnB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
			Lbl_SentidoB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));


            LblPulso2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            CbTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            #region Desde XRCTOOL
            this.Btn_vaiven2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));


            this.lbl_grados2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir2.Text = "Invertir";
			this.lblinvertir2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar2.Text = "Doblar";
			this.lbldoblar2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // Loads Fader_GiroFigura from the panel-2 layer into sliderGiro2, as CargarDatosLinesB
            // also does.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
			#endregion
            #region panel Edit GUIA 2
            this.panelBtnsColortext2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnEff1aj1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.cb_ajedrez1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            this.btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY)); 
            #endregion

        }

        /// <summary>
        /// Panel-2 counterpart of SelectObjetos. It clears panel 2's GIF/image state with the B
        /// method, then hands the layer at pantalla2.No_Boton and No_Layer_Selected2 to
        /// AgregaEfxShapes.
        /// </summary>
        private void SelectObjetos2()
        {
            LimpiarImagenesGifImagenB();


            MetodosAgregarEfectos.AgregaEfxShapes(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);

        }


		/// <summary>
		/// Switches the selected panel-1 layer to the worm effect, clearing panel 1's GIF/image
		/// state first as SelectObjetos does. It only ever acts on panel 1.
		/// </summary>
		private void SelectGusanos()
		{
			LimpiarImagenesGifImagen();

			MetodosAgregarEfectos.AgregaEfxGusanos(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}


        #endregion



    }

}
