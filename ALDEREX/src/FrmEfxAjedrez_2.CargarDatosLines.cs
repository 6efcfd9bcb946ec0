/*
 * Loads one shared set of form controls for four areas of the LyrAj1 layer data: Lines, Objetos,
 * Gusanos and ObjetosInOut. Each loader runs the same sequence. It refreshes via RefrescaRGBW1,
 * places the angle and speed controls, calls On_Paleta and sets up numbered SliderA entries with
 * AgregaSlider. It then overwrites the slider values from the lyrUser entry at
 * VariablesGlobal.No_Layer_Selected2 of button pantalla2.No_Boton. Controls an area shows get
 * coordinates derived from SliderA[0]. The rest are stacked at the point (1000, 1000), scaled by
 * porcentajeX and porcentajeY and converted with Convert.ToInt16.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALDEREX.Properties;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// AreaLINEs.
        /// </summary>
        private void CargarDatosLines()
        {
            // Called first in every loader here, ahead of all layout and slider work.
            RefrescaRGBW1();

            // Only X is pushed to the scaled 1000 mark; Y stays near the top at 10 * porcentajeY.
            // Convert.ToInt16 rounds to the nearest integer and throws OverflowException when the
            // product leaves the Int16 range. So porcentajeX = 0.75 gives X = 750, while a factor
            // above about 32.767 would throw.
            this.Select_Angulo.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            // Reads Select_Angulo.Location after it was set on the line above, so both controls
            // end up on the same point. Swapping these two lines would put the button where
            // Select_Angulo stood before this load.
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

            // Places Fader_Speed 10 pixels below Fader_Brillo1's bottom edge, unscaled. With
            // Fader_Brillo1 at Y = 40 and Height = 200, Fader_Speed lands at Y = 250 with the same
            // X.
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            On_Paleta();

            // Slider indices differ per area. Here they are 0 Cantidad, 1 Union, 2 Fade, 3 Grosor,
            // while the other loaders put Fade at index 3 or 0, so the same SliderA index means a
            // different setting depending on which area was loaded last.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Union", 15, 1, 100);
            AgregaSlider(2, "Fade", 1, 0, 100);
            AgregaSlider(3, "Grosor", 10, 1, 100);

            // Values are assigned after all AgregaSlider calls, so the stored layer settings
            // replace whatever value those calls left on the sliders. The path walks
            // MtcsTrabajo.pantalla2, picks the button at No_Boton, then its lyrUser entry at
            // No_Layer_Selected2, and reads LayerLines under LyrAj1.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines;

            // Slider 1, labelled Union, is fed from FaderCantidad_Puntos, while slider 0 reads
            // FaderCantidad_Lines.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos;
            // Fade comes from the layer-level FadeValor rather than from LayerLines; every loader
            // in this file feeds its Fade slider from this same field.
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

            // Grosor is loaded from FaderGrosor_Lines.
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines;

            // Both direction buttons go to the common scaled point (1000, 1000); with porcentajeX
            // = porcentajeY = 0.5 that is (500, 500). Every control sent there shares the point,
            // so they overlap.
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Btn_Direccion.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // The caption is set even though the checkbox is moved to the common point on the next
            // line.
            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // In this area Btn_Figura and Cb_Figura are parked too, and Refresh_Cb_Sel_Figura is
            // not called. The Objetos and Gusanos loaders both show these controls and refresh
            // them.
            this.Btn_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Cb_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Requests a repaint of the palette control after On_Paleta and the slider setup.
            this.PaletaColor2Ajedrez.Invalidate();

            // X is SliderA[0]'s right edge plus 210, scaled again by porcentajeX. For example, a
            // slider at X = 20 with Width = 300 and porcentajeX = 0.5 gives (20 + 300 + 210) * 0.5
            // = 265, and Y = 500 * 0.5 = 250. The result depends on where slider 0 stands when
            // this line runs.
            this.Btn_Load1.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            // Txt_Text and Chk_Captura_Pantalla get exactly the same point as Btn_Load1, so the
            // three overlap.
            this.Txt_Text.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));

            this.Btn_Fuente.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // From here on, every remaining control is parked at the common point. These methods
            // only assign Location, so a control that a loader leaves out keeps wherever the
            // previously run loader put it.
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Lbl_Sentido.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Caption is rewritten on each load, before the label is parked, as with lbldoblar
            // below.
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.LblPulso1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // All four rb3D radio buttons share the parked point.
            this.rb3DNormal.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DX.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DXY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // CbTipoFade and BtnTipoFade are parked together.
            this.CbTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.Btn_vaiven.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.btnefx.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // The panel is parked last; moving a panel also carries its child controls along.
            this.panelBtnsColortext.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
        }

        /// <summary>
        /// AreaObjetos.
        /// </summary>
        private void CargarDatosObjetos()
        {
            // Same opening as CargarDatosLines: RGBW refresh, angle controls at X = 1000 *
            // porcentajeX, Fader_Speed under Fader_Brillo1, then On_Paleta.
            RefrescaRGBW1();

            this.Select_Angulo.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            On_Paleta();

            // Four sliders again, laid out as 0 Cantidad, 1 Acho, 2 Alto, 3 Fade, so Fade sits at
            // index 3 here instead of 2.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);

            // All values except Fade come from LayerShapes under LyrAj1.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes;
            // Acho reads FaderSizeXShapes and Alto reads FaderSizeYShapes.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes;
            // Fade again comes from the layer-level FadeValor.
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

            // Direction buttons are parked as in the lines area.
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Btn_Direccion.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Same caption as in the lines area, followed again by parking.
            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Unlike the lines area, the figure controls are placed for use. X is 10 past
            // SliderA[0]'s right edge, then scaled, and Y is 10 * porcentajeY. With slider 0 at X
            // = 20, Width = 300 and porcentajeX = 1, this gives X = 330 and Y = 10.
            this.Btn_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            // Same point as Btn_Figura, so the two overlap.
            this.Cb_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));

            // Repaint request, in the same position as in the lines area.
            this.PaletaColor2Ajedrez.Invalidate();

            // Same anchor as in the lines area. Before scaling it is 200 pixels further right than
            // the figure controls.
            this.Btn_Load1.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Txt_Text.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            // Btn_Fuente is parked in this area.
            this.Btn_Fuente.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Runs after Cb_Figura has been positioned. Of the four loaders, only the lines area
            // skips this call.
            Refresh_Cb_Sel_Figura();

            // Remaining controls are parked exactly as in CargarDatosLines.
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Lbl_Sentido.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Both label captions are set again before parking.
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.LblPulso1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // Radio buttons are parked together, as in the other areas.
            this.rb3DNormal.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DX.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DXY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.CbTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.Btn_vaiven.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // btnefx is parked in this area as well.
            this.btnefx.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.panelBtnsColortext.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
        }

        /// <summary>
        /// AreaGusanos.
        /// </summary>
        private void CargarDatosGusanos()
        {
            // Follows CargarDatosObjetos step by step. The differences are the LayerGusanos source
            // and a fifth slider.
            RefrescaRGBW1();

            this.Select_Angulo.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            On_Paleta();

            // Same first four slider entries as in the objects area, with Fade still at index 3.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);
            // Among these loaders, only this area adds a fifth entry, Acel, so SliderA[4] is given
            // a value only here.
            AgregaSlider(4, "Acel", 0, 0, 100);

            // Values come from LayerGusanos. Acho and Alto map to FaderSizeXGusanos and
            // FaderSizeYGusanos.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos;
            // Fade again reads the layer-level FadeValor.
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Acel is loaded from the Pasos field of LayerGusanos.
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Pasos;

            // Direction buttons are parked.
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Btn_Direccion.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Figure controls are placed as in the objects area: 10 past slider 0's right edge, at
            // Y = 10 * porcentajeY.
            this.Btn_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            this.Cb_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));

            this.PaletaColor2Ajedrez.Invalidate();

            // Load, text and capture controls share the anchor 210 past slider 0's right edge.
            this.Btn_Load1.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Txt_Text.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX)), (System.Convert.ToInt16(500 * porcentajeY)));
            this.Btn_Fuente.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Called after Cb_Figura has been positioned, as in the objects area.
            Refresh_Cb_Sel_Figura();

            // Remaining controls are parked exactly as in the other areas.
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Lbl_Sentido.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.LblPulso1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DNormal.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DX.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DXY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.CbTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.Btn_vaiven.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.btnefx.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // The panel is parked last here too.
            this.panelBtnsColortext.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
        }

        /// <summary>
        /// AreaObjetosInOut.
        /// </summary>
        private void CargarDatosObjetosInOut()
        {
            // Differs from the other three areas in several ways. The Paro slider is tied to the
            // matrix size, Fader_Speed is placed after the sliders, Chk_Rnm_Color keeps its
            // caption, and the palette's ColorSet is loaded from the layer.
            RefrescaRGBW1();

            this.Select_Angulo.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));

            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

            // Called before the matrix size is read and before the sliders are set up.
            On_Paleta();

            // pasos is half of the smaller matrix side minus one, truncated by the int cast. For
            // example, a 32 x 16 matrix gives (16 - 1) / 2.0 = 7.5, which becomes 7. Equal sides
            // take the else branch, which gives the same value.
            int pasos = 1;
            if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
            {
                pasos = (int)((VariablesGlobal.GetMatrixWidth() - 1) / 2.0f);
            }
            else
            {
                pasos = (int)((VariablesGlobal.GetMatrixHeight() - 1) / 2.0f);
            }
            // Lower clamp for tiny matrices. A smaller side of 1 or 2 gives 0 from the division,
            // and 0 gives -0.5 cast to 0, so in each case pasos ends up as 1 and never below.
            if (pasos < 1)
                pasos = 1;

            // Layout here is 0 Fade, 1 Pasos, 2 Grosor, 3 Paro, so Fade moves to index 0 in this
            // area.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Pasos", 5, 0, 100);
            AgregaSlider(2, "Grosor", 2, 1, 100);
            // Paro receives pasos as both its third and fifth arguments, which ties this slider to
            // the matrix size: 7 for a 32 x 16 matrix, 1 for a 1 x 1 matrix.
            AgregaSlider(3, "Paro", pasos, 0, pasos);

            // Fader_Speed is placed after the slider setup here rather than before On_Paleta. Its
            // position is computed only from Fader_Brillo1's location and height.
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
            this.Btn_Direccion.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // Chk_Rnm_Color is parked without its Text being set. Here it keeps whatever caption
            // it already had, while the other three loaders set it to Fade Color.
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // Fade, read from the layer-level FadeValor as elsewhere, is at index 0 in this area.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Pasos reads Fader_Step, Grosor reads Grueso and Paro reads FaderStop, all from
            // LayerObjetosInOut under LyrAj1.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.FaderStop;

            // Repaint request, issued here before ColorSet is assigned further down.
            this.PaletaColor2Ajedrez.Invalidate();

            // Figure controls are placed 10 past slider 0's right edge at Y = 10 * porcentajeY, as
            // in the objects and worms areas.
            this.Btn_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            this.Cb_Figura.Location = new System.Drawing.Point((System.Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX)), (System.Convert.ToInt16(10 * porcentajeY)));
            //YA NO SE MUESTRAN
            this.Btn_Load1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Txt_Text.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Btn_Fuente.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // Among these loaders, only this one copies the layer's Color_RGB_Pick into the
            // palette's ColorSet; the other three leave ColorSet as it was.
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;

            // Runs after Cb_Figura has been positioned, as in the other areas that show it.
            Refresh_Cb_Sel_Figura();

            // Remaining controls are parked exactly as in the other areas.
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.Lbl_Sentido.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.LblPulso1.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            // All four rb3D radio buttons share the parked point here too.
            this.rb3DNormal.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DX.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.rb3DXY.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.CbTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.BtnTipoFade.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.Btn_vaiven.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            this.btnefx.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));

            // The panel is parked last, which ends the layout for this area.
            this.panelBtnsColortext.Location = new System.Drawing.Point((System.Convert.ToInt16(1000 * porcentajeX)), (System.Convert.ToInt16(1000 * porcentajeY)));
        }
    }
}
