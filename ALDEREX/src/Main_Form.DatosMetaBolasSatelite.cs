/*
 * Builds the effect-editing panels for two particle effects, MetaBolas and Satelite, on either of
 * two screens: pantalla1 uses the plain controls and pantalla2 uses the copies suffixed 2 or B.
 * Each Select method clears that screen's GIF images and then hands the selected layer to
 * MetodosAgregarEfectos to attach the effect. Each CargarDatos method rearranges the shared panel:
 * it moves the controls the effect needs to scaled spots and parks every other one at the scaled
 * point (1000, 1000). It then adds labelled sliders and fills the controls from the selected
 * layer's stored settings. Which layer is edited depends on the global MtcsTrabajo, the screen's
 * No_Boton and No_Layer_Selected or No_Layer_Selected2.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Management;

using ALVEREN;
using EVVAVEL;
using GRAFICODISPLAY;
using LAYERDATOS;


using RCLightningWifiLib;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up screen 1's panel for MetaBolas: three sliders (Cantidad, Tam, Pixel), the Color
        /// Fade checkbox and the fade-type combo, all loaded from the layer's LayerMetaBolas.
        /// Nearly every other control is parked at the scaled point (1000, 1000).
        /// </summary>
        private void CargarDatosMetaBolas()
        {
            RefrescaRGBW1();
            // The effect button's caption names the effect loaded into the panel.
            btnEff1.Text = "MetaBolas";
            // Positions are scaled by porcentajeX/porcentajeY and converted with Convert.ToInt16,
            // which rounds to the nearest value (ties to even) and throws OverflowException above
            // 32767; with porcentajeX = 1.2 and porcentajeY = 1.2 this gives (1200, 12).
            Select_Angulo.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            // Copies Select_Angulo's position, so it must run after the line above or the two
            // controls end up apart.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            On_Paleta();
            // In every AgregaSlider call the third number lies between the fourth and fifth, e.g.
            // 4 within 1..7 for Cantidad.
            AgregaSlider(0, "Cantidad", 4, 1, 7);
            AgregaSlider(1, "Tam", 200, 1, 500);
            AgregaSlider(2, "Pixel", 1, 1, 1000);

            // Right-aligns the delete button 4 px inside the panel's edge and 4 px below the
            // palette; with a 400 px panel and an 80 px button, X = 316. Because it reads the
            // palette's current position, it comes after On_Paleta.
            Btn_Borrar.Location = new Point((Panel_Edit_Efect.Width - Btn_Borrar.Width) - 4,  (PaletaColor1.Location.Y + PaletaColor1.Height) + 4);
            // Places the speed fader 10 px above the bottom edge of the brightness fader,
            // overlapping it slightly.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            // Unlike the parked controls, the checkbox is visible for MetaBolas at scaled (320,
            // 33), e.g. (480, 50) when both factors are 1.5 (49.5 rounds to even 50).
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(320f * porcentajeX), Convert.ToInt16(33f * porcentajeY));
            // Walks screen → button (No_Boton) → user layer (No_Layer_Selected); an index outside
            // either list throws before any value is read.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Flag_Fade;
 
            // The sliders are filled only after the AgregaSlider calls above have set them up, so
            // stored values land on sliders that already have their labels and ranges; each index
            // matches its AgregaSlider call (0 Cantidad → FaderCantidad, 1 Tam → FaderZoom, 2
            // Pixel → FaderPixel).
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderCantidad;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderZoom;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderPixel;

            // Invalidate queues a repaint so the palette shows the colours restored for this
            // layer.
            PaletaColor1.Invalidate();
            // The figure, load, text, screen-capture and font controls are not used by MetaBolas
            // and are parked at scaled (1000, 1000).
            Btn_Figura.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            
            Refresh_Cb_Sel_Figura();

            // The audio buttons follow the effect combo: 6 px to its right, then the open button 3
            // px further. The second line reads the first button's new position, so their order
            // matters.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            // Captions are still assigned even though these labels are parked out of the way.
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
 

            // The 3D radio buttons take their captions from global strings before all four are
            // parked.
            rb3DX.Text = VariablesGlobal.STRING_para_X;
            rb3DY.Text = VariablesGlobal.STRING_para_Y;

            rb3DNormal.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            // The fade-type combo and its button share the same scaled point (300, 55).
            CbTipoFade.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(55f * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(55f * porcentajeY));
            // TypeForm is cast to an index; a value outside the combo's item range makes the
            // SelectedIndex setter throw ArgumentOutOfRangeException.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.TypeForm;
            BtnMsico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            // Checkerboard and colour-text controls are parked for this effect.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));


        }
        /// <summary>
        /// Clears screen 2's GIF images, then attaches MetaBolas to the layer picked by
        /// pantalla2.No_Boton and No_Layer_Selected2.
        /// </summary>
        private void SelectMetaBolas2()
        {
            LimpiarImagenesGifImagenB();
            ALDEREX.MetodosAgregarEfectos.AgregaEfxMeta(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Screen 2 copy of CargarDatosMetaBolas: same positions, slider ranges and bindings, but
        /// every control is the 2/B variant. The stored values come from pantalla2 and
        /// No_Layer_Selected2.
        /// </summary>
        private void CargarDatosMetaBolas2()
        {
            RefrescaRGBW2();
            btnEff2.Text = "MetaBolas";
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();
            // Same value/range triples as on screen 1; AgregaSliderB fills the SliderB set.
            AgregaSliderB(0, "Cantidad", 4, 1, 7);
            AgregaSliderB(1, "Tam", 200, 1, 500);
            AgregaSliderB(2, "Pixel", 1, 1, 1000);

            // Same right-aligned placement, measured against Panel_Edit_Efect2 and PaletaColor2
            // after On_Paleta2.
            Btn_Borrar2.Location = new Point((Panel_Edit_Efect2.Width - Btn_Borrar2.Width) - 4, (PaletaColor2.Location.Y + PaletaColor2.Height) + 4);
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Rnm_Color2.Text = "Color Fade";
            // As on screen 1, the Color Fade checkbox stays visible here at scaled (320, 33).
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(320f * porcentajeX), Convert.ToInt16(33f * porcentajeY));
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Flag_Fade;

            // SliderB indices 0–2 follow the order of the AgregaSliderB calls above.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderCantidad;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderZoom;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderPixel;

            PaletaColor2.Invalidate();
            Btn_Figura2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Load2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            Refresh_Cb_Sel_Figura2();

            // Screen 2 audio buttons chain off comboEffect2 with the same 6 px and 3 px gaps.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            LblPulso2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
         
  
            rb3DX2.Text = VariablesGlobal.STRING_para_X;
            rb3DY2.Text = VariablesGlobal.STRING_para_Y;

            rb3DNormal2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            // Fade-type combo and button stay visible at scaled (300, 55) for screen 2 as well.
            CbTipoFadeB.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(55f * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(55f * porcentajeY));
            // The index comes from screen 2's LayerMetaBolas.TypeForm and must be within the
            // combo's items.
            CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.TypeForm;
            BtnMsico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            // Screen 2's checkerboard and colour-text controls are parked like screen 1's.
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

        }
        /// <summary>
        /// Clears screen 1's GIF images, then attaches the Satelite effect to the selected layer of
        /// the current button.
        /// </summary>
        private void SelectSatelite()
        {
            LimpiarImagenesGifImagen();
            ALDEREX.MetodosAgregarEfectos.AgregaEfxSatelite(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
        /// <summary>
        /// Sets up screen 1's panel for Satelite with six sliders and the figure selector. It
        /// differs from MetaBolas in what it shows: Btn_Figura/Cb_Figura are visible while the
        /// Color Fade checkbox and the fade-type combo are parked.
        /// </summary>
        private void CargarDatosSatelite()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Satelite";
            Select_Angulo.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            On_Paleta();
            // Six sliders this time; Fade spans 0..90 and Giro is the only one allowing negatives
            // (-1000..1000, starting at 60).
            AgregaSlider(0, "Fade", 0, 0, 90);
            AgregaSlider(1, "Cantidad", 5, 1, 1000);
            AgregaSlider(2, "Tam", 12, 1, 100);
            AgregaSlider(3, "Amplitud", 90, 1, 100);
            AgregaSlider(4, "Giro", 60, -1000, 1000);
            AgregaSlider(5, "Separ", 60, 1, 1000);

            Btn_Borrar.Location = new Point((Panel_Edit_Efect.Width - Btn_Borrar.Width) - 4, (PaletaColor1.Location.Y + PaletaColor1.Height) + 4);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            // Parked for Satelite, though its Checked state is still set on the next line.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Fade;

            // Slider 0 reads FadeValor stored on the layer itself, while sliders 1–5 read from
            // LayerSatelite.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderAmplitud;
            // Labels and fields pair by index: Giro (slider 4) shows FaderAvance and Separ (slider
            // 5) shows FaderGrados.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderGrados;

            PaletaColor1.Invalidate();
            // The figure button and combo are shown for this effect at scaled (300, 10).
            Btn_Figura.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            Refresh_Cb_Sel_Figura();

            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
 

            rb3DX.Text = VariablesGlobal.STRING_para_X;
            rb3DY.Text = VariablesGlobal.STRING_para_Y;

            rb3DNormal.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            // Both fade-type controls are parked, yet the combo's SelectedIndex is still assigned
            // below and must be within its items.
            CbTipoFade.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.MixType;
            BtnMsico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            // The separate figure-rotation slider is filled from the layer's Fader_GiroFigura
            // value.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));


        }
        /// <summary>
        /// Screen 2 counterpart of SelectSatelite: clears the B-side GIF images and attaches
        /// Satelite to the layer picked by pantalla2.No_Boton and No_Layer_Selected2.
        /// </summary>
        private void SelectSatelite2()
        {
            LimpiarImagenesGifImagenB();
            ALDEREX.MetodosAgregarEfectos.AgregaEfxSatelite(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }


}
