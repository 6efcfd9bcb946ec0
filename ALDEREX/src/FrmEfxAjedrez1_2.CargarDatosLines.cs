/*
 * Fills the shared FrmEfxAjedrez1_2 controls from the LyrAj2 part of the selected layer of the
 * selected button on MtcsTrabajo.pantalla1, with one loader each for LayerLines, LayerShapes,
 * LayerGusanos and LayerObjetosInOut. Each loader runs RefrescaRGBW1, places the angle controls
 * and calls On_Paleta. It then builds its sliders with AgregaSlider and only after that copies the
 * stored values in and positions the remaining controls, so every offset taken from SliderA[0]
 * sees the finished sliders. Controls an effect uses sit at fixed offsets from SliderA[0], and all
 * others go to the scaled point (1000, 1000). The Fade slider reads the layer's own FadeValor in
 * all four loaders, so every effect of one layer shows the same fade.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        // CargarDatosLines, CargarDatosObjetos, CargarDatosGusanos y CargarDatosObjetosInOut de la
        // capa LyrAj2 de la pantalla 1, como en FrmEfxAjedrez1_2_2 (pantalla 2).
        private void CargarDatosLines()
        {
            RefrescaRGBW1();
            // Select_Angulo goes to scaled x 1000 on row 10, and Btn_TextAngulo then copies that
            // point, so the two must stay in this order. With porcentajeY 0.75, 10 × 0.75 = 7.5
            // rounds to the even 8 in Convert.ToInt16.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Fader_Speed hangs under Fader_Brillo1 with an unscaled 10-pixel gap, so
            // Fader_Brillo1 at Y 30 with Height 150 gives Y 190. This loader and the next two
            // place it before the sliders, while CargarDatosObjetosInOut places it after them.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // In all four loaders here On_Paleta runs before AgregaSlider, whereas the
            // FrmEfxAjedrez loaders call it near the end.
            On_Paleta();
            // These indexes must match the SliderA assignments below: 0 from FaderCantidad_Lines,
            // 1 (Union) from FaderCantidad_Puntos, 2 (Fade) from the layer's FadeValor and 3 from
            // FaderGrosor_Lines. The labels and the field names do not line up one for one.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Union", 15, 1, 100);
            AgregaSlider(2, "Fade", 1, 0, 100);
            AgregaSlider(3, "Grosor", 10, 1, 100);

            // The stored values are written after the AgregaSlider calls and replace whatever
            // those calls left, so the sliders show the layer's saved settings.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines;

            // CargarDatosLines parks both direction buttons, the check box and the figure selector
            // at the scaled point (1000, 1000).
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // This is the only loader in the file that parks Btn_Figura and Cb_Figura, and the
            // only one that does not call Refresh_Cb_Sel_Figura.
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Only the second palette is repainted, and the loaders in this file never touch
            // PaletaColor1Ajedrez.
            PaletaColor2Ajedrez.Invalidate();

            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla get one identical point, 210 pixels
            // right of SliderA[0]'s right edge on scaled row 500, so they overlap. A right edge of
            // 80 gives 290, and porcentajeX 1.2 turns that into 348.
            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // Btn_Fuente is parked in all four loaders here.
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Lbl_Sentido is moved, but no loader in this file sets its text, so it keeps whatever
            // text it had before.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The lblinvertir and lbldoblar captions are reset on every load, even though both
            // labels are parked.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Unlike the FrmEfxAjedrez loaders, these park all four 3D options without clearing
            // the X and Y captions.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The colour-text panel is parked last, after On_Paleta has already run near the
            // start.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// CargarDatosObjetos follows the CargarDatosLines sequence, but it reads LayerShapes,
        /// shows Btn_Figura and Cb_Figura beside the sliders and refreshes the figure list.
        /// </summary>
        private void CargarDatosObjetos()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // Indexes 1 and 2 carry FaderSizeXShapes and FaderSizeYShapes, and index 3 (Fade)
            // carries the layer's FadeValor. The assignments below must keep these indexes.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);

            // Each stored value overwrites the AgregaSlider result at the same index.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Btn_Figura and Cb_Figura share one point 10 pixels right of SliderA[0] on scaled row
            // 10. The point is read after AgregaSlider, so it follows the slider layout.
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            PaletaColor2Ajedrez.Invalidate();

            // The load, text and capture controls again share the row-500 point 210 pixels right
            // of SliderA[0].
            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The figure list is refreshed after Cb_Figura has been placed.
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
        /// CargarDatosGusanos adds a fifth slider to the CargarDatosObjetos layout and reads
        /// LayerGusanos, and every control placement matches that loader.
        /// </summary>
        private void CargarDatosGusanos()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // Sliders 0 to 2 come from the LayerGusanos count and size fields, 3 (Fade) from
            // FadeValor and 4 (Acel) from LayerGusanos.Pasos, so the label and the field differ
            // for index 4.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Acho", 15, 1, 100);
            AgregaSlider(2, "Alto", 15, 1, 100);
            AgregaSlider(3, "Fade", 0, 0, 100);
            AgregaSlider(4, "Acel", 0, 0, 100);

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Pasos;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The figure selector takes the same point as in CargarDatosObjetos: 10 pixels right
            // of SliderA[0], on scaled row 10.
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            PaletaColor2Ajedrez.Invalidate();

            // The load, text and capture controls use the same overlapping row-500 point as in the
            // two loaders above.
            Btn_Load1.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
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
        /// CargarDatosObjetosInOut sizes its Paro slider from the matrix and loads four sliders
        /// from LayerObjetosInOut and the layer. It parks the load, text and capture controls, and
        /// it is the only loader here that assigns the second palette's ColorSet.
        /// </summary>
        private void CargarDatosObjetosInOut()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            On_Paleta();
            // maxAux becomes half of the smaller matrix side minus one, truncated toward zero. A
            // 32 × 16 matrix takes the height branch, (16 − 1) / 2 = 7.5 → 7, and when the sides
            // are equal the height branch also runs with the same result.
            int maxAux = 1;
            if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
            {
                maxAux = (int)((VariablesGlobal.GetMatrixWidth() - 1) / 2f);
            }
            else
            {
                maxAux = (int)((VariablesGlobal.GetMatrixHeight() - 1) / 2f);
            }
            // A side of 1 or 2 yields 0, e.g. (2 − 1) / 2 = 0.5 → 0, so the limit is raised to 1
            // and the Paro range is never narrower than 0 to 1.
            if (maxAux < 1)
            {
                maxAux = 1;
            }
            // Unlike the other loaders, Fade is slider 0 here, and Paro gets maxAux as both its
            // start value and its upper bound.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Pasos", 5, 0, 100);
            AgregaSlider(2, "Grosor", 2, 1, 100);
            AgregaSlider(3, "Paro", maxAux, 0, maxAux);
            // Only this loader places Fader_Speed after the sliders are built.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Slider 3 receives FaderStop after its range has been limited to 0 through maxAux
            // above.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.FaderStop;
            PaletaColor2Ajedrez.Invalidate();
            // The figure selector takes the point 10 pixels right of SliderA[0] on scaled row 10,
            // as in CargarDatosObjetos.
            Btn_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Here the load, text and capture controls are parked, while the other three loaders
            // place them on row 500.
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // ColorSet receives the stored Color_RGB_Pick of LyrAj2, and no other loader in this
            // file assigns the palette's colours.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
            // Refresh_Cb_Sel_Figura runs after both the figure selector and the palette colour
            // have been set.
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
            // The colour-text panel is parked last, as in the other loaders.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
