/*
 * Four loaders on the same form set up one shared editing panel for a chosen effect mode, and each
 * follows the same sequence. Each one calls RefrescaRGBW1, places the angle selector and the speed
 * fader, and calls On_Paleta. It then builds its sliders with AgregaSlider and copies the stored
 * settings of the selected layer into SliderA. The layer is always reached through
 * VariablesGlobal.MtcsTrabajo.pantalla2, indexed by its No_Boton and by
 * VariablesGlobal.No_Layer_Selected2, so an out-of-range index in either throws before any slider
 * value is set. The remaining lines move controls either beside the first slider or to one shared
 * scaled point, with all coordinates passing through porcentajeX and porcentajeY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;

namespace ALDEREX
{
    #region Ajedrez2

    public partial class FrmEfxAjedrez1_2_2 : Form
    {
        /// <summary>
        /// Sets up the Lines mode with four sliders: line count, FaderCantidad_Puntos, the layer
        /// fade value and line thickness. The figure button and combo box are parked rather than
        /// placed beside the sliders, and Refresh_Cb_Sel_Figura is not called.
        /// </summary>
        private void CargarDatosLines()
        {
            RefrescaRGBW1();
            // X is 1000 and Y is 10, both scaled, so porcentajeX 0.8 and porcentajeY 1.2 give
            // (800, 12). Convert.ToInt16 rounds to the nearest integer and throws
            // OverflowException outside the Int16 range.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the location just given to Select_Angulo, so both controls share one spot.
            // This line must stay after the one above.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Stacks Fader_Speed under Fader_Brillo1 with an unscaled 10-pixel gap and the same X.
            // Fader_Brillo1 at Y 50 with height 200 puts Fader_Speed at Y 260.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // The index passed here is the SliderA index used below, so each label stays paired
            // with the stored field read into that same entry.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Union", 15, 1, 100);
            AgregaSlider(2, "Fade", 1, 0, 100);
            AgregaSlider(3, "Grosor", 10, 1, 100);

            // All four SliderA values are read only after the AgregaSlider calls for indices 0 to
            // 3.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines;
            // The slider labelled Union shows FaderCantidad_Puntos of LayerLines.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos;
            // Fade comes from the layer's own FadeValor, outside LayerAjedrez. Every loader in
            // this file reads this same field for its Fade slider.
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines;

            // Every control given the point (1000 × porcentajeX, 1000 × porcentajeY) in these
            // loaders ends up at the same spot. Lines sends both direction buttons there.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The caption is set here although the check box is then moved to the shared point.
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Invalidate asks Windows Forms to repaint the palette on the next paint pass, after
            // On_Paleta and the slider setup above.
            PaletaColor2Ajedrez.Invalidate();

            // X is the first slider's right edge plus 210, and that sum is then scaled by
            // porcentajeX. A slider at X 100 with width 300 gives 610, which becomes 305 at
            // porcentajeX 0.5. Y is 500 scaled.
            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // Txt_Text and Chk_Captura_Pantalla take exactly the same point as Btn_Load1, so the
            // three overlap.
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Label captions are reset on each load before the labels are moved to the shared
            // point.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // A control that none of these lines place keeps its previous location when this
            // loader runs.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Sets up the Objetos mode with four sliders: shape count, FaderSizeXShapes,
        /// FaderSizeYShapes and the layer fade value. It places Btn_Figura and Cb_Figura beside the
        /// first slider and refreshes the figure list.
        /// </summary>
        private void CargarDatosObjetos()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            // The Fade slider's index depends on the mode: 2 in Lines, 3 here and in
            // CargarDatosGusanos, and 0 in CargarDatosObjetosInOut.
            AgregaSlider(3, "Fade", 0, 0, 100);

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes;
            // Acho and Alto are loaded from FaderSizeXShapes and FaderSizeYShapes respectively.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Places the button 10 pixels past the first slider's right edge and then scales. A
            // slider at X 100 with width 300 gives 410, which becomes X 205 at porcentajeX 0.5,
            // with Y at 10 scaled. It reads SliderA[0].Location, so it must run after
            // AgregaSlider(0, ...).
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Cb_Figura gets the identical point and overlaps Btn_Figura.
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Refresh_Cb_Sel_Figura runs in Objetos, Gusanos and ObjetosInOut, but not in Lines.
            Refresh_Cb_Sel_Figura();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Sets up the Gusanos mode the same way as CargarDatosObjetos, reading LayerGusanos fields
        /// instead of LayerShapes, and adds a fifth slider at index 4.
        /// </summary>
        private void CargarDatosGusanos()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);
            // Only this loader uses index 4, so SliderA must hold a fifth entry here. The other
            // loaders stop at index 3.
            AgregaSlider(4, "Acel", 0, 0, 100);


            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // The Acel slider shows the Pasos field of LayerGusanos.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Pasos;


            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Uses the same placement as CargarDatosObjetos: the first slider's right edge plus
            // 10, scaled by porcentajeX.
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Refreshes the figure list after Btn_Figura and Cb_Figura have been placed.
            Refresh_Cb_Sel_Figura();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Sets up the ObjetosInOut mode, where the Paro slider's setup depends on the matrix size.
        /// It also copies the layer's Color_RGB_Pick into the palette, and it parks the load, text
        /// and capture controls instead of placing them beside the sliders.
        /// </summary>
        private void CargarDatosObjetosInOut()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            On_Paleta();
            // maxAux becomes the smaller matrix dimension minus one, halved and truncated, with a
            // floor of 1.
            int maxAux = 1;
            // When width equals height the else branch uses the height, which gives the same
            // result.
            if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
            {
                // With width 10 and height 20, (10 - 1) / 2f is 4.5, and the int cast truncates it
                // toward zero to 4.
                maxAux = (int)((VariablesGlobal.GetMatrixWidth() - 1) / 2f);
            }
            else
            {
                // With width 32 and height 16, (16 - 1) / 2f is 7.5, which truncates to 7.
                maxAux = (int)((VariablesGlobal.GetMatrixHeight() - 1) / 2f);
            }
            // A smallest dimension of 0, 1 or 2 gives 0 above, since 0 yields -0.5, which
            // truncates to 0. This floor lifts maxAux back to 1.
            if (maxAux < 1)
            {
                maxAux = 1;
            }
            // The slider order here differs from the other loaders: Fade, Pasos, Grosor, Paro.
            // SliderA indices in this mode therefore map to different fields.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Pasos", 5, 0, 100);
            AgregaSlider(2, "Grosor", 2, 1, 100);
            // maxAux is passed as both the third and fifth argument, so Paro's setup follows the
            // matrix size, for example 7 for a 32 by 16 matrix.
            AgregaSlider(3, "Paro", maxAux, 0, maxAux);
            // Here Fader_Speed is placed after the sliders, while the other loaders place it
            // before On_Paleta. Its position depends only on Fader_Brillo1.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // This loader does not set the check box caption, so it keeps its last text.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Index 0 takes the layer's FadeValor, read after AgregaSlider has run for indices 0
            // to 3.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso;
            // Paro shows the stored FaderStop of LayerObjetosInOut.
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.FaderStop;
            PaletaColor2Ajedrez.Invalidate();
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // These three controls are parked here, while the other loaders place them beside the
            // first slider.
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Copies the layer's Color_RGB_Pick into the palette's ColorSet. This is the only
            // loader that assigns ColorSet.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;
            // Refreshes the figure list after ColorSet is assigned and after the figure controls
            // are placed.
            Refresh_Cb_Sel_Figura();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Like the other loaders, this one ends by parking panelBtnsColortext at the shared
            // scaled point.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }

    #endregion        
}
