/*
 * Loads two effect editors into the form's edit panels: the petal effect on the second screen and
 * the hurricane effect on the first. Two helpers attach a hurricane effect to a layer. Each loader
 * reads the layer picked by its screen's current button (lstBtns[No_Boton]) and selected layer
 * index, builds labelled sliders through AgregaSlider or AgregaSliderB, fills them from that
 * layer's stored values, and sets the 3D view radio buttons from its TypeVision. Both loaders also
 * lay out the panel, placing the controls in use relative to other controls and moving the rest to
 * one shared scaled point. Sliders must exist before their Value is written by index into SliderA
 * or SliderB.
 */
namespace ALDEREX {
    using System;
    using System.Windows.Forms;
    using System.IO.MemoryMappedFiles;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Xml.Serialization;
    using LAYERDATOS;


    public partial class Main_Form : System.Windows.Forms.Form {


        #region Inicializa Variables Petalos, Huracan

        /// <summary>
        /// Screen-2 loader for the petal effect. Positions scale design coordinates by porcentajeX
        /// and porcentajeY, so with a scale of 1.25 a design X of 1000 becomes 1250.
        /// Convert.ToInt16 turns the scaled value into a short and throws OverflowException if it
        /// leaves the Int16 range.
        /// </summary>
        private void CargarDatosPetalos2() {
            RefrescaRGBW2();

            btnEff2.Text = "Petalos";


            // Btn_TextAngulo2 copies this location on the next line, so this move has to come
            // first or the two controls would end up apart.
            Select_Angulo2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();

            //'create Petalos
            this.AgregaSliderB(0, "Fade", 0, 0, 100);
            // The slot numbers 0 to 8 given to AgregaSliderB are the same SliderB indexes the
            // stored layer values are written to below, so adding or reordering a slider means
            // changing both lists together.
            this.AgregaSliderB(1, "Cantidad", 2, 1, 60);
            this.AgregaSliderB(2, "PosX", 50, 0, 100);
            this.AgregaSliderB(3, "PosY", 50, 0, 100);
            this.AgregaSliderB(4, "Grueso", 1, 1, 100);
            this.AgregaSliderB(5, "Factor", 0, 1, 100);
            this.AgregaSliderB(6, "Giro", 1, 0, 100);
            this.AgregaSliderB(7, "Distor", 1, 0, 500);

            // Slider 8 (Girar) is loaded from FaderGiro, while slider 6 (Giro) is loaded from
            // FaderWalk, so the stored field names do not follow the slider labels.
            this.AgregaSliderB(8, "Girar", 0, -90, 90);

            // Right-aligns the delete button inside Panel_Edit_Efect2 with a 4-pixel margin and
            // puts it 4 pixels below the palette. A 400-wide panel and an 80-wide button give X =
            // 316.
            Btn_Borrar2.Location = new System.Drawing.Point((((this.Panel_Edit_Efect2.Width) - (this.Btn_Borrar2.Width)) - 4), ((this.PaletaColor2.Location.Y + this.PaletaColor2.Height) + 4));
            // Places the speed fader 10 pixels short of one full fader height below the brightness
            // fader. With Fader_Brillo2 at Y = 100 and height 40, Fader_Speed2 lands at Y = 130.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // Controls placed at the scaled point (1000, 1000), here and further down, all share
            // that one position rather than a place in the panel's layout.
            Btn_Direccion2.Location = new System.Drawing.Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Direccion_8_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Chk_Rnm_Color2.Location = new System.Drawing.Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            //'Selectando el valor del fade predeterminado
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Slider 0 above takes the layer-wide FadeValor. Slider 1 onward reads LayerPetalos
            // fields of the same layer, which is button No_Boton of pantalla2 and layer
            // No_Layer_Selected2.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.CantidadPetalos;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidX;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidY;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderGrosor;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Factor;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderWalk;
            SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderDistor;
            SliderB[8].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderGiro;
            // Invalidate only asks PaletaColor2 to repaint now that the layer's values are loaded.
            // The repaint itself happens later in the message loop, not during this call.
            PaletaColor2.Invalidate();


            Btn_Figura2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Cb_Figura2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Load2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Txt_Text2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Chk_Captura_Pantalla2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Fuente2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Refresh_Cb_Sel_Figura2();

            // The audio buttons sit on comboEffect2's row: Btn_ActiveAudioB goes 6 pixels after
            // the combo, then Btn_OpenAudioB 3 pixels after Btn_ActiveAudioB. The second line
            // reads the first one's new location, so the two must stay in this order.
            this.Btn_ActiveAudioB.Location = new Point(this.comboEffect2.Location.X + this.comboEffect2.Width + 6, this.comboEffect2.Location.Y);
            this.Btn_OpenAudioB.Location = new Point(this.Btn_ActiveAudioB.Location.X + this.Btn_ActiveAudioB.Width + 3, this.Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Lbl_SentidoB.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            LblPulso2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            // The four 3D radio buttons form a column at design X 310, 20 design units apart,
            // starting at design Y 70.
            this.rb3DNormal2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            this.rb3DX2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            this.rb3DY2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            this.rb3DXY2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(130 * porcentajeY));

            // Checks exactly one radio button from the stored TypeVision. Any value other than
            // Normal, Tresdx or Tresdy falls through to the XY button.
            if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision == Numerador.TypeTresd.Normal) {
                this.rb3DNormal2.Checked = true;
            } else if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdx) {
                this.rb3DX2.Checked = true;
            } else if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdy) {
                this.rb3DY2.Checked = true;
            } else {
                this.rb3DXY2.Checked = true;
            }

            this.CbTipoFadeB.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFadeB.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            this.BtnMsico2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.Cb_EfectMosaico2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            // panelrgbw goes one full fader height below Fader_Speed2. With Fader_Brillo2 at Y =
            // 100 and height 40, it lands at Y = 170.
            panelrgbw.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + 2 * Fader_Brillo2.Height - 10);

            this.Btn_vaiven2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.btnefx2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            // The invert and fold labels get their captions even though both are moved to the
            // shared (1000, 1000) point.
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            panelBtnsColortext2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            btnEff1aj1_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnEff1aj2_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            cb_ajedrez1_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            cb_ajedrez2_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnAbrirAj1_1_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnAbrirAj2_1_2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
        }

        /// <summary>
        /// Attaches a hurricane effect to the selected layer of screen 1's current button. It first
        /// clears that screen's GIF images through LimpiarImagenesGifImagen, then passes the layer
        /// to AgregaEfxHuracan.
        /// </summary>
        private void SelectHuracan() {
            this.LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxHuracan(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Screen-2 twin of SelectHuracan. It follows the same two steps, but on pantalla2 with
        /// No_Layer_Selected2 and the B variant of the image clearing.
        /// </summary>
        private void SelectHuracan2() {
            this.LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxHuracan(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Screen-1 loader for the hurricane effect. It is built like the petal loader but works on
        /// the unsuffixed controls, SliderA, and pantalla1 with No_Layer_Selected, and it creates
        /// eight sliders, indexes 0 to 7.
        /// </summary>
        private void CargarDatosHuracan() {
            RefrescaRGBW1();
            btnEff1.Text = "Huracan";

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slider indexes match the SliderA writes below: 1 Cantidad from TotalElem, 4 Pasos, 5
            // Ancho from FaderGrosor, 6 Acercar from SlidRadio and 7 Distorsion from Distor.
            this.AgregaSlider(0, "Fade", 5, 0, 100);
            this.AgregaSlider(1, "Cantidad", 5, 1, 30);
            this.AgregaSlider(2, "PosX", 50, 1, 100);
            this.AgregaSlider(3, "PosY", 50, 1, 100);
            this.AgregaSlider(4, "Pasos", 1, 0, 100);
            this.AgregaSlider(5, "Ancho", 1, 1, 100);
            this.AgregaSlider(6, "Acercar", 0, 0, 500);
            this.AgregaSlider(7, "Distorsion", 0, 0, 360);
            // Uses the same right-aligned placement with 4-pixel offsets as on screen 2, here
            // measured against Panel_Edit_Efect and PaletaColor1.
            Btn_Borrar.Location = new System.Drawing.Point((((this.Panel_Edit_Efect.Width) - (this.Btn_Borrar.Width)) - 4), ((this.PaletaColor1.Location.Y + this.PaletaColor1.Height) + 4));
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Direccion_8_1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Chk_Rnm_Color.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.FaderGrosor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidRadio;
            // Distor is not an int, so it is cast explicitly. The cast keeps only the whole part
            // of a fractional value, so 12.7 would load as 12.
            SliderA[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Distor;
            PaletaColor1.Invalidate();
            Btn_Figura.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Cb_Figura.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Load1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Txt_Text.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Chk_Captura_Pantalla.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Btn_Fuente.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            Refresh_Cb_Sel_Figura();

            this.Btn_ActiveAudio.Location = new Point(this.comboEffect1.Location.X + this.comboEffect1.Width + 6, this.comboEffect1.Location.Y);
            this.Btn_OpenAudio.Location = new Point(this.Btn_ActiveAudio.Location.X + this.Btn_ActiveAudio.Width + 3, this.Btn_ActiveAudio.Location.Y);
            // Unlike screen 2, the direction button and its Sentido label get real positions here,
            // side by side on design row 38, at design X 390 and 340.
            this.Btn_GifUpDwn.Location = new Point((Convert.ToInt16(390 * porcentajeX)), (Convert.ToInt16(38 * porcentajeY)));
            this.Lbl_Sentido.Text = "Sentido";
            this.Lbl_Sentido.Location = new Point((Convert.ToInt16(340 * porcentajeX)), (Convert.ToInt16(38 * porcentajeY)));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.LblPulso1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            // Only the X and Y 3D buttons get their captions set here; rb3DNormal keeps the text
            // it already has.
            this.rb3DX.Text = "3D X";
            this.rb3DY.Text = "3D Y";
            this.rb3DNormal.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            // The XY button is moved to the 1000,1000 point; the hurricane has no XY view.
            this.rb3DXY.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            // Any TypeVision other than Normal or X checks the Y button, as on screen 2.
            if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TypeVision == Numerador.TypeTresd.Normal) {
                this.rb3DNormal.Checked = true;
            } else if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx) {
                this.rb3DX.Checked = true;
            } else {
                this.rb3DY.Checked = true;
            }

            this.CbTipoFade.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFade.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.BtnMsico.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.Cb_EfectMosaico.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            this.Btn_vaiven.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            this.btnefx.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            // On_Paleta runs here, after the sliders and layout, whereas the petal loader calls
            // On_Paleta2 before building its sliders.
            this.On_Paleta();
            panelBtnsColortext.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));

            btnEff1aj1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnEff1aj2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            cb_ajedrez1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            cb_ajedrez2.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnAbrirAj1_1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
            btnAbrirAj2_1.Location = new Point((Convert.ToInt16(1000 * porcentajeX)), (Convert.ToInt16(1000 * porcentajeY)));
        }

        #endregion

    }
}
