/*
 * Sets up the effect-editing panel of Main_Form for the Orbitando and Espacial effects, and
 * attaches the Espacial effect to a layer. Panel A works on pantalla1 with SliderA and
 * No_Layer_Selected. Panel B works on pantalla2 with SliderB and No_Layer_Selected2, and the B
 * methods mirror the A ones control for control. Each Cargar method runs in the same order:
 * refresh the colour controls and palette, lay out the sliders, copy the stored values of the
 * selected button's selected layer into them, then place every other control by scaling design
 * coordinates with porcentajeX and porcentajeY. The Select methods first call
 * LimpiarImagenesGifImagen or its B form, then pass the chosen layer to
 * MetodosAgregarEfectos.AgregaEfxEspacial.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using PANTA_LAYER;
using System.Xml.Serialization;

namespace ALDEREX
{
    partial class Main_Form 
    {
        
        #region CargarDatosOrbitando
        /// <summary>
        /// Fills panel B for the Orbitando effect. It reads the LayerOrbita data of layer
        /// No_Layer_Selected2 on button pantalla2.No_Boton, and it uses eight SliderB slots where
        /// the Espacial layouts use six. Controls this effect shows get small design coordinates,
        /// and the rest all go to the shared scaled point (1000, 1000).
        /// </summary>
        private void CargarDatosOrbitando2()
        {
            // The RGBW refresh comes before anything else, so the palette and sliders set up below
            // start from the refreshed colour state.
            RefrescaRGBW2();

            btnEff2.Text = "Orbitando";

            #region " Aparecen"

            // Positions are scaled design coordinates. X = 1000 * porcentajeX and Y = 10 *
            // porcentajeY go through Convert.ToInt16, which rounds a fractional value to the
            // nearest whole number with ties to even. For example, porcentajeY = 0.75 gives 7.5,
            // which becomes 8. A product above 32767 makes Convert.ToInt16 throw
            // OverflowException.
            Select_Angulo2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            // This must stay after the line above because it copies Select_Angulo2's new location.
            // That puts the text button exactly on top of the angle selector.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);


            #region " Paleta Color"

            // Btn_Borrar2 is placed further down from PaletaColor2's location and height, so it
            // uses whatever layout this call leaves behind.
            On_Paleta2();
            #endregion

            #region " Fader "

            // The arguments are slot index, caption, then three numbers passed through as they
            // stand. The Value of each slot is overwritten further down with the layer's stored
            // field, so the stored data is what the slider finally shows.
            AgregaSliderB(0, "Fade", 5, 0, 100);
            AgregaSliderB(1, "Cantidad", 5, 1, 50);
            AgregaSliderB(2, "PosX", 50, 0, 100);
            AgregaSliderB(3, "PosY", 50, 0, 100);
            AgregaSliderB(4, "Pasos", 1, 0, 100);
            AgregaSliderB(5, "TamX", 2, 1, 100);
            AgregaSliderB(6, "TamY", 2, 1, 100);
            AgregaSliderB(7, "Grados", 2, 10, 360);

            #endregion

            // Right-aligns the delete button 4 px inside the panel and 4 px below the palette. For
            // example, a 400 px wide panel with an 80 px button gives X = 316, and a palette at Y
            // 200 that is 120 high gives Y = 324.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);

            // The speed fader goes in Fader_Brillo2's column and starts 10 px above the brightness
            // fader's bottom edge. For example, Y 50 with height 60 gives Y 100.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // The scaled point (1000, 1000) is shared by every control this layout does not use.
            // With porcentajeX = 1.25 it lands at X = 1250. Keeping the factor the same everywhere
            // keeps all those controls stacked in one place.
            Btn_Direccion2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            //Asignamos Datos
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Every read walks lstBtns[No_Boton].lyrUser[No_Layer_Selected2] again. Both indices
            // must be valid for pantalla2, or the indexer fails before any value is set.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TotalElem;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.SlidX;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.SlidY;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Pasos;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderSizeX;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderSizeY;
            SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderGradosVaiven;

            // Forces PaletaColor2 to repaint after On_Paleta2 and the data load, so it draws the
            // refreshed colours.
            PaletaColor2.Invalidate();

            // The figure button and the figure combo share the same point, so they overlap at
            // scaled (300, 10).
            Btn_Figura2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));

            Btn_Load2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // Runs after the figure controls are placed, so the figure combo is refilled in its
            // final position.
            Refresh_Cb_Sel_Figura2();

            // The audio toggle sits 6 px to the right of comboEffect2 on the same row.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            // This must follow the line above because it reads Btn_ActiveAudioB's new X. For
            // example, a toggle at X 200 that is 30 wide puts the open-audio button at X 233.
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            // Unlike in the Espacial layouts, this button is shown here at scaled (390, 38).
            Btn_GifUpDwnB.Location = new Point((short)Convert.ToInt16(390 * porcentajeX), (short)Convert.ToInt16(38 * porcentajeY));

            // The vaiven button and its degrees label share design row 135, with the label at X
            // 310 to the button's left.
            Btn_vaiven2.Location = new Point((short)Convert.ToInt16(390 * porcentajeX), (short)Convert.ToInt16(135 * porcentajeY));

            lbl_grados2.Location = new Point((short)Convert.ToInt16(310 * porcentajeX), (short)Convert.ToInt16(135 * porcentajeY));
            Lbl_SentidoB.Text = "Sentido";
            // The "Sentido" label takes the 310 column at row 38, beside Btn_GifUpDwnB at 390.
            Lbl_SentidoB.Location = new Point((short)Convert.ToInt16(310 * porcentajeX), (short)Convert.ToInt16(38 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // The 3D radio buttons are relabelled for this effect, and only Normal, Fuera and
            // Dentro are placed in a column at rows 70, 90 and 110.
            rb3DX2.Text = "Fuera";
            rb3DY2.Text = "Dentro";
            rb3DNormal2.Location = new Point((short)Convert.ToInt16(310 * porcentajeX), (short)Convert.ToInt16(70 * porcentajeY));
            rb3DX2.Location = new Point((short)Convert.ToInt16(310 * porcentajeX), (short)Convert.ToInt16(90 * porcentajeY));
            rb3DY2.Location = new Point((short)Convert.ToInt16(310 * porcentajeX), (short)Convert.ToInt16(110 * porcentajeY));
            // rb3DXY2 is parked, so only three of the four radio buttons are visible to choose
            // from.
            rb3DXY2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY)); ;
            CbTipoFadeB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Cb_EfectMosaico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // Marks the radio button that matches the stored TipoInOut: dentro selects rb3DY2
            // ("Dentro") and fuera rb3DX2 ("Fuera"). Any value not listed leaves the buttons as
            // they were.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TipoInOut)
            {
                // A Normal TipoInOut selects rb3DNormal2, the top radio in the column.
                case Numerador.TypeInout.Normal:
                    rb3DNormal2.Checked = true;
                    break;
                case Numerador.TypeInout.dentro:
                    rb3DY2.Checked = true;
                    break;
                case Numerador.TypeInout.fuera:
                    rb3DX2.Checked = true;
                    break;
            }
            // The vaiven state shows only through the button colour: ColorActive when
            // BanderaVaiven is set, ColorInActive otherwise.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.BanderaVaiven)
            {
                Btn_vaiven2.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven2.BackColor = ColorInActive;
            }
            btnefx2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // The rotation slider is loaded from the layer itself, not from LayerOrbita, so it
            // reflects Fader_GiroFigura whatever effect is chosen.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;


            // All the chessboard and text-colour controls are parked, because Orbitando uses none
            // of them.
            panelBtnsColortext2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));



            #endregion


        }
        #endregion

        #region CargarDatosEspacial"

        /// <summary>
        /// Fills panel A for the Espacial effect from the LayerEspacial data of layer
        /// No_Layer_Selected on button pantalla1.No_Boton. It follows the same order as the
        /// Orbitando method, but it configures six slider slots, shows the direction button, and
        /// parks the vaiven, sentido and 3D radio controls.
        /// </summary>
        private void CargarDatosEspacial()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Espacial";

            #region " Apareciendo"

            Select_Angulo.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);


            #region " Paleta Color"

            On_Paleta();
            #endregion

            #region " Fader "

            // Six slots are configured: fade, amount, size, amplitude, advance degrees and speed.
            // Their values are replaced below by the layer's stored fields.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Cantidad", 10, 1, 100);
            AgregaSlider(2, "Tam", 50, 1, 100);
            AgregaSlider(3, "Amplitud", 10, 0, 100);
            AgregaSlider(4, "GradosAvance", 2, 1, 90);
            AgregaSlider(5, "Veloz", 2, 1, 90);

            #endregion

            // Same rule as on panel B: right-aligned 4 px inside Panel_Edit_Efect and 4 px under
            // PaletaColor1.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);


            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            // Only the four-way direction button is shown here, at scaled (320, 50). The eight-way
            // one is parked.
            Btn_Direccion.Location = new Point((short)Convert.ToInt16(320 * porcentajeX), (short)Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            //Asignamos Datos
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // Slots 1 to 5 map to FaderCantidad, FaderSize, FaderAmplitud, FaderGradosAvance and
            // FaderSpeed in that order. Slot 0 comes from the layer's own FadeValor.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderAmplitud;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderGradosAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderSpeed;


            // Repaints the palette so it shows the state left by On_Paleta and RefrescaRGBW1.
            PaletaColor1.Invalidate();
            Btn_Figura.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // Refills the figure combo after Btn_Figura and Cb_Figura have been put at the same
            // scaled point.
            Refresh_Cb_Sel_Figura();

            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            // This must follow the audio toggle's placement, which it reads to sit 3 px to its
            // right.
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            Btn_GifUpDwn.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            lbl_grados.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // The sentido label text is emptied as well as parked, so no leftover caption from
            // another layout remains on it.
            Lbl_Sentido.Text = "";
            Lbl_Sentido.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // The 3D radio captions are cleared and all four radios parked, because Espacial has
            // no in/out choice. This method leaves their Checked state untouched.
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            BtnMsico.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));


            Cb_EfectMosaico.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // The rotation slider shows the layer's Fader_GiroFigura, the same field the Orbitando
            // layout reads.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            // The chessboard and text-colour controls are parked, as in every layout here.
            panelBtnsColortext.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));



            #endregion


        }
        #endregion

        #region Espcial
        /// <summary>
        /// Attaches the Espacial effect to the selected layer of panel A. The GIF images are
        /// cleared first, then the layer is passed to AgregaEfxEspacial.
        /// </summary>
        private void SelectEspacial()
        {
            LimpiarImagenesGifImagen();

            // The layer is found the same way as in the Cargar methods, so pantalla1.No_Boton and
            // No_Layer_Selected must both be valid indices.
            MetodosAgregarEfectos.AgregaEfxEspacial(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected]);

        }
        /// <summary>
        /// The panel B counterpart of SelectEspacial. It clears with LimpiarImagenesGifImagenB and
        /// passes the layer No_Layer_Selected2 of pantalla2.
        /// </summary>
        private void SelectEspacial2()
        {
            LimpiarImagenesGifImagenB();

            // AgregaEfxEspacial is shared by both panels, and only the layer passed in differs.
            MetodosAgregarEfectos.AgregaEfxEspacial(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[
                    VariablesGlobal.No_Layer_Selected2]);

        }
        /// <summary>
        /// The panel B mirror of CargarDatosEspacial. It reads pantalla2 and No_Layer_Selected2
        /// into SliderB and uses the B-side controls, with the same design coordinates.
        /// </summary>
        private void CargarDatosEspacial2()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Espacial";

            #region " Apareciendo"
            Select_Angulo2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);


            #region " Paleta Color"

            On_Paleta2();
            #endregion

            #region " Fader "

            // Same six slots and arguments as panel A, so the two panels show matching ranges for
            // Espacial.
            AgregaSliderB(0, "Fade", 0, 0, 100);
            AgregaSliderB(1, "Cantidad", 10, 1, 100);
            AgregaSliderB(2, "Tam", 50, 1, 100);
            AgregaSliderB(3, "Amplitud", 10, 0, 100);
            AgregaSliderB(4, "GradosAvance", 2, 1, 90);
            AgregaSliderB(5, "Veloz", 2, 1, 90);

            #endregion

            // Must run after On_Paleta2, because it reads PaletaColor2's location and height to
            // sit 4 px below it.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);

         


            // The speed fader starts 10 px above the brightness fader's bottom edge, in the same
            // column.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // Unlike in the Orbitando layout, which parks it, the four-way direction button is
            // shown here at scaled (320, 50).
            Btn_Direccion2.Location = new Point((short)Convert.ToInt16(320 * porcentajeX), (short)Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            //Asignamos Datos
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // The slot order matches panel A: amount, size, amplitude, advance degrees and speed
            // from LayerEspacial.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderCantidad;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderSize;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderAmplitud;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderGradosAvance;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderSpeed;

            PaletaColor2.Invalidate();
       

            Btn_Figura2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));

            Btn_Load2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // Refills the figure combo after its final position is set, as on panel A.
            Refresh_Cb_Sel_Figura2();

            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            lbl_grados2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // The "Sentido" text set by the Orbitando layout is cleared here, since the label is
            // parked for Espacial.
            Lbl_SentidoB.Text = "";
            Lbl_SentidoB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // This clears the "Fuera" and "Dentro" captions that the Orbitando layout gives these
            // radios. The radios are then parked together with rb3DNormal2 and rb3DXY2.
            rb3DX2.Text = "";
            rb3DY2.Text = "";
            rb3DNormal2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY)); ;
            CbTipoFadeB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Cb_EfectMosaico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            btnefx2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // Loaded from the layer's own Fader_GiroFigura, the same field both Orbitando and
            // Espacial read.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;


            // Parks the B-side chessboard and text-colour controls, the last step of this layout.
            panelBtnsColortext2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));


            #endregion


        }
        #endregion
    }
      
}
