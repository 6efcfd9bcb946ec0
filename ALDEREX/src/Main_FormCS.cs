/*
 * Sets up the effect-editing panel of the main form for two effect types, "ObjetosInOut" and
 * "Petalos", on the first screen (pantalla1, SliderA, No_Layer_Selected) and on a second screen
 * (pantalla2, SliderB, No_Layer_Selected2). The Select methods clear the screen's images and then
 * attach the effect to the layer being edited, found through the global current-button and
 * current-layer indices. The CargarDatos methods lay out controls with positions scaled by
 * porcentajeX and porcentajeY, build the effect's sliders, and then fill the sliders from that
 * layer's stored values. The sliders must be built before their Value is assigned, so each loader
 * follows that order.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using Numerador = LAYERDATOS.Numerador;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using PANTA_LAYER;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Prepares the screen-1 panel for the ObjetosInOut effect. It places the controls this
        /// effect uses, builds four sliders whose "Paro" limit depends on the matrix size, and
        /// loads their values from the selected layer. It then moves the remaining controls to the
        /// shared far point so that settings left over from other effects are not laid out in the
        /// panel.
        /// </summary>
        private void CargarDatosObjetosInOut()
        {
            this.RefrescaRGBW1();
            // The button caption names the effect being edited, so the user can see which editor
            // the sliders belong to.
            this.btnEff1.Text = "ObjetosInOut";
            // Positions are in 1000-unit layout coordinates multiplied by the form's scale
            // factors. Convert.ToInt16 rounds the float, and it throws OverflowException if the
            // product goes past 32767. For example, with porcentajeX 1.25 and porcentajeY 0.8, the
            // point is (1250, 8).
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            // Btn_TextAngulo copies the selector's new location, so it has to run after the line
            // above. If the two were swapped, it would take the stale position.
            this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.On_Paleta();
            // The initial 1 is always overwritten by one of the branches below. Only the clamp
            // further down makes 1 the floor.
            int num = 1;
            // The slider bound comes from the smaller matrix side. When width and height are
            // equal, the else branch runs and gives the same value.
            if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
            {
                // The bound is half of (side minus 1), truncated toward zero. For a 16-wide by
                // 32-high matrix this is (16 - 1) / 2 = 7.5, which becomes 7.
                num = (int) ((VariablesGlobal.GetMatrixWidth() - 1f) / 2f);
            }
            else
            {
                num = (int) ((VariablesGlobal.GetMatrixHeight() - 1f) / 2f);
            }
            // This clamp keeps the bound at least 1 for tiny matrices. A side of 2 gives 0.5,
            // which truncates to 0, and a side of 1 gives 0. Both become 1 here, so the "Paro"
            // slider never gets a maximum of 0.
            if (((double) num) < 1.0)
            {
                num = 1;
            }
            // The numbers given here only set up the slider controls. The values shown to the user
            // are replaced at the SliderA assignments below by what the layer has stored.
            this.AgregaSlider(0, "Fade", 5, 0, 100);
            this.AgregaSlider(1, "Pasos", 5, 0, 100);
            this.AgregaSlider(2, "Grosor", 2, 1, 100);
            // "Paro" gets num both as its third argument and as its upper limit. The same stop
            // slider therefore stretches or shrinks with the current matrix dimensions.
            this.AgregaSlider(3, "Paro", num, 0, num);
            // Btn_Borrar is right-aligned inside Panel_Edit_Efect with a 4-pixel margin and sits 4
            // pixels below the palette. For example, a 400-wide panel and an 80-wide button give X
            // = 316.
            this.Btn_Borrar.Location = new Point((this.Panel_Edit_Efect.Width - this.Btn_Borrar.Width) - 4, (this.PaletaColor1.Location.Y + this.PaletaColor1.Height) + 4);
            // The speed fader goes directly under the brightness fader, moved up 10 pixels so the
            // two overlap slightly.
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height) - 10);
            // Controls this effect does not use are all sent to the same scaled point (1000,
            // 1000), away from where this method arranges the active controls.
            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // The edited layer is reached through lstBtns[No_Boton].lyrUser[No_Layer_Selected].
            // FadeValor lives on the layer itself, while the other three values come from its
            // LayerObjetosInOut block.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Fader_Step;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Grueso;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.FaderStop;
            // Invalidate only schedules a repaint. ColorSet, which is assigned a few lines later,
            // is therefore already in place when the palette actually paints.
            this.PaletaColor1.Invalidate();
            // The figure button and the figure combo box are given the same scaled point (300,
            // 10). Refresh_Cb_Sel_Figura then refreshes the combo's contents for this layer.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(300f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(300f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Txt_Text.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
            this.Refresh_Cb_Sel_Figura();
            // The audio buttons line up to the right of the effect combo box, 6 pixels after it,
            // and the open button goes 3 pixels after the activate button. Btn_OpenAudio reads
            // Btn_ActiveAudio's new location, so these two lines must stay in this order.
            this.Btn_ActiveAudio.Location = new Point(this.comboEffect1.Location.X + this.comboEffect1.Width + 6, this.comboEffect1.Location.Y);
            this.Btn_OpenAudio.Location = new Point(this.Btn_ActiveAudio.Location.X + this.Btn_ActiveAudio.Width + 3, this.Btn_ActiveAudio.Location.Y);
            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // The label text is reset even though the label is moved to the far point in the next
            // line. Its caption is still correct if another setup brings it back into view.
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnMsico.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // The rotation slider is loaded from the layer's Fader_GiroFigura, which sits on the
            // layer itself and not on the LayerObjetosInOut block.
            this.sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
        }

        /// <summary>
        /// Attaches the ObjetosInOut effect to the layer selected on screen 2. The screen's images
        /// are cleared first, so any leftover images are removed before the new effect is added.
        /// </summary>
        private void SelectObjetosInOut2()
        {
            this.LimpiarImagenesGifImagenB();
            // The layer passed is the one at No_Layer_Selected2 inside the current pantalla2
            // button. Both indices must already point at existing entries.
            MetodosAgregarEfectos.AgregaEfxObjetosInOut(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Screen-2 counterpart of CargarDatosObjetosInOut. It uses the "2"/"B" controls, the
        /// screen-2 matrix size and the layer at No_Layer_Selected2, so that editing one screen
        /// leaves the other screen's panel as it is.
        /// </summary>
        private void CargarDatosObjetosInOut2()
        {
            this.RefrescaRGBW2();
            this.btnEff2.Text = "ObjetosInOut";
            this.Select_Angulo2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);
            this.On_Paleta2();
            int num = 1;
            // This is the same half-of-smaller-side bound, taken from the second screen's matrix.
            // For a 64 by 32 matrix, (32 - 1) / 2 gives 15.
            if (VariablesGlobal.GetMatrixWidth2() < VariablesGlobal.GetMatrixHeight2())
            {
                num = (int) ((VariablesGlobal.GetMatrixWidth2() - 1f) / 2f);
            }
            else
            {
                num = (int) ((VariablesGlobal.GetMatrixHeight2() - 1f) / 2f);
            }
            if (((double) num) < 1.0)
            {
                num = 1;
            }
            // AgregaSliderB builds the sliders in the SliderB array. Their values are overwritten
            // below from the screen-2 layer, as on screen 1.
            this.AgregaSliderB(0, "Fade", 5, 0, 100);
            this.AgregaSliderB(1, "Pasos", 5, 0, 100);
            this.AgregaSliderB(2, "Grosor", 2, 1, 100);
            this.AgregaSliderB(3, "Paro", num, 0, num);
            this.Btn_Borrar2.Location = new Point((this.Panel_Edit_Efect2.Width - this.Btn_Borrar2.Width) - 4, (this.PaletaColor2.Location.Y + this.PaletaColor2.Height) + 4);
            this.Fader_Speed2.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height) - 10);
            this.Btn_Direccion2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // These values are read from the pantalla2 button and layer, so both screens can keep
            // different ObjetosInOut settings.
            this.SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            this.SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Fader_Step;
            this.SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Grueso;
            this.SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.FaderStop;
            this.PaletaColor2.Invalidate();
            this.Btn_Figura2.Location = new Point(Convert.ToInt16(300f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Cb_Figura2.Location = new Point(Convert.ToInt16(300f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Btn_Load2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Txt_Text2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Fuente2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Refresh_Cb_Sel_Figura2();
            // The same left-to-right chain as on screen 1 is built here next to comboEffect2. The
            // open button depends on the activate button's position, which is set just before.
            this.Btn_ActiveAudioB.Location = new Point(this.comboEffect2.Location.X + this.comboEffect2.Width + 6, this.comboEffect2.Location.Y);
            this.Btn_OpenAudioB.Location = new Point(this.Btn_ActiveAudioB.Location.X + this.Btn_ActiveAudioB.Width + 3, this.Btn_ActiveAudioB.Location.Y);
            this.Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.LblPulso2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DNormal2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DX2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DY2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.rb3DXY2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.CbTipoFadeB.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnMsico2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_vaiven2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbl_grados2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnefx2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // The screen-2 rotation slider mirrors the layer's Fader_GiroFigura, just as
            // sliderGiro1 does for screen 1.
            this.sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            this.panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
        }

        /// <summary>
        /// Attaches the Petalos effect to the layer selected on screen 1, after clearing that
        /// screen's images so earlier image content does not remain alongside it.
        /// </summary>
        private void SelectPetalos()
        {
            this.LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxPetalos(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Prepares the screen-1 panel for Petalos. It builds nine sliders, loads them from the
        /// layer's LayerPetalos block, and shows a column of four 3D view options that reflect the
        /// stored TypeVision. Controls it does not use are sent to the far point.
        /// </summary>
        private void CargarDatosPetalos()
        {
            this.RefrescaRGBW1();
            this.btnEff1.Text = "Petalos";
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(10f * this.porcentajeY));
            this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.On_Paleta();
            // Slider indices 0 to 8 are the ones the SliderA assignments below refer to. Changing
            // the index of a slider here means the matching assignment must change as well.
            this.AgregaSlider(0, "Fade", 0, 0, 100);
            this.AgregaSlider(1, "Cantidad", 2, 1, 60);
            this.AgregaSlider(2, "PosX", 50, 0, 100);
            this.AgregaSlider(3, "PosY", 50, 0, 100);
            this.AgregaSlider(4, "Grueso", 1, 1, 100);
            this.AgregaSlider(5, "Factor", 0, 1, 100);
            this.AgregaSlider(6, "Giro", 1, 0, 100);
            this.AgregaSlider(7, "Distor", 1, 0, 500);
            // "Girar" is the only slider here whose range is centred on zero. It gets -90 and 90
            // as its last two arguments.
            this.AgregaSlider(8, "Girar", 0, -90, 90);
            this.Btn_Borrar.Location = new Point((this.Panel_Edit_Efect.Width - this.Btn_Borrar.Width) - 4, (this.PaletaColor1.Location.Y + this.PaletaColor1.Height) + 4);
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height) - 10);
            this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // As in the ObjetosInOut loader, FadeValor comes from the layer itself, and the eight
            // values that follow come from LayerPetalos.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.CantidadPetalos;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidX;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidY;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderGrosor;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Factor;
            this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderWalk;
            this.SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderDistor;
            this.SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderGiro;
            this.PaletaColor1.Invalidate();
            // Unlike ObjetosInOut, Petalos sends the figure button and the figure combo to the far
            // point.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Load1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Txt_Text.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Refresh_Cb_Sel_Figura();
            this.Btn_ActiveAudio.Location = new Point(this.comboEffect1.Location.X + this.comboEffect1.Width + 6, this.comboEffect1.Location.Y);
            this.Btn_OpenAudio.Location = new Point(this.Btn_ActiveAudio.Location.X + this.Btn_ActiveAudio.Width + 3, this.Btn_ActiveAudio.Location.Y);
            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.LblPulso1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // The four 3D view options form one column at scaled X 310, spaced 20 units apart: 70,
            // 90, 110 and 130.
            this.rb3DNormal.Location = new Point(Convert.ToInt16(310f * this.porcentajeX), Convert.ToInt16(70f * this.porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(310f * this.porcentajeX), Convert.ToInt16(90f * this.porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(310f * this.porcentajeX), Convert.ToInt16(110f * this.porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(310f * this.porcentajeX), Convert.ToInt16(130f * this.porcentajeY));
            // The stored TypeVision selects which option appears checked. Normal checks
            // rb3DNormal, Tresdx checks rb3DX, and Tresdy checks rb3DY.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision == Numerador.TypeTresd.Normal)
            {
                this.rb3DNormal.Checked = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdx)
            {
                this.rb3DX.Checked = true;
            }
            else
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdy)
                {
                    this.rb3DY.Checked = true;
                }
                else
                {
                    // Any TypeVision other than the three values tested above falls through to
                    // this branch and checks rb3DXY.
                    this.rb3DXY.Checked = true;
                }
            }
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.BtnMsico.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            // panelrgbw goes one brightness-fader height below the speed fader. For example, with
            // Fader_Brillo1 at Y 200 and height 50, the speed fader is at 240 and this panel is at
            // 290.
            this.panelrgbw.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + (2 * this.Fader_Brillo1.Height)) - 10);
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnEff1aj2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.cb_ajedrez2.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
            this.btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000f * this.porcentajeX), Convert.ToInt16(1000f * this.porcentajeY));
        }

        /// <summary>
        /// Screen-2 version of SelectPetalos. It clears screen 2's images and then adds the effect
        /// to the pantalla2 layer at No_Layer_Selected2.
        /// </summary>
        private void SelectPetalos2()
        {
            this.LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxPetalos(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }
}
