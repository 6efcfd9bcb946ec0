/*
 * Sets up the main form's effect editor for two effects, Colors Fade and Scroll, on two screens:
 * pantalla1 uses the unsuffixed controls, and pantalla2 uses the controls ending in 2 or B. The
 * Select methods clear the screen's GIF images and pass the selected layer to
 * MetodosAgregarEfectos to attach effect data. The CargarDatos methods rebuild the panel: they
 * refresh RGBW, label the effect button, lay out the needed controls, move the rest to the scaled
 * point (1000, 1000), create sliders and fill them from the layer. Each layer lookup goes through
 * VariablesGlobal.MtcsTrabajo, indexed by the screen's No_Boton and the selected layer number, so
 * both indices must be valid before any call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using GRAFICODISPLAY;
namespace ALDEREX
{
    public partial class Main_Form
    {
        /// <summary>
        /// Fills the editor for a Colors Fade layer on screen 1 from that layer's LayerPWM data.
        /// Every position is a design coordinate multiplied by porcentajeX or porcentajeY.
        /// Convert.ToInt16 rounds the product and throws if it falls outside the Int16 range. For
        /// example, 490 * 0.8 gives 392, and 1000 * 1.5 gives 1500.
        /// </summary>
        private void CargarDatosColorFade()
        {
            
            RefrescaRGBW1();
            btnEff1.Text = "Colors Fade";

            // Only Select_Angulo's Y uses the small factor 10, while X is sent to 1000.
            // Btn_TextAngulo then copies that point, so both controls sit on top of each other.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Places Fader_Speed under Fader_Brillo1, overlapping its last 10 pixels. For example,
            // a fader at Y 40 with height 60 puts Fader_Speed at Y 90.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();

            // Right-aligns Btn_Borrar inside Panel_Edit_Efect with a 4 pixel margin, 4 pixels
            // below the palette. For example, a panel 400 wide and a button 80 wide give X 316. It
            // reads PaletaColor1's position, so it runs after On_Paleta.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Off_Botones runs before the slider is added, and AgregaSlider must create slider 0
            // before SliderA[0] is written further down.
            Off_Botones();
            AgregaSlider(0, "Fade", 8, 1, 100);
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // Loads the layer's stored Transition_Color into the Fade slider, so the slider shows
            // the saved value rather than the value it was created with.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Transition_Color;
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Shows the last entry of ColorTablePWM, the one at index Total_PWM - 1. For example,
            // a Total_PWM of 3 reads index 2. Total_PWM must be at least 1 and no larger than the
            // table, or the indexer is out of range.
            PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM[(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM - 1)];
            // Forces PaletaColor1 to repaint with the ColorSet just assigned.
            PaletaColor1.Invalidate();

            // Chains the audio buttons to the right of comboEffect1: the first goes 6 pixels after
            // the combo, and the open-audio button goes 3 pixels after that. Btn_OpenAudio reads
            // Btn_ActiveAudio's new location, so these two lines keep their order.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #region Botones
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The labels get their text back here as well as a new position, so the text other
            // effects may have set is reset.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }


        /// <summary>
        /// Prepares screen 2's selected layer for Colors Fade: it clears that screen's GIF images
        /// first, then has AgregaEfxPWM attach PWM effect data to the layer.
        /// </summary>
        private void SelectColorFadeB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxPWM(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);

        }
        /// <summary>
        /// Does the screen 2 version of the Colors Fade setup, using the 2/B controls, SliderB and
        /// the layer chosen by No_Layer_Selected2.
        /// </summary>
        private void CargarDatosColorFadeB()
        {

            RefrescaRGBW2();
            btnEff2.Text = "Colors Fade";
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            // Unlike the screen 1 loader, this one also writes the effect type, marking the layer
            // as ColorsFade.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect = Numerador.Effect_Type.ColorsFade;
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();
            // Uses the same rule as screen 1: a 4 pixel right margin inside Panel_Edit_Efect2,
            // placed under PaletaColor2 after On_Paleta2 has run.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);

            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Off_Botones2();
            // Slider 0 of the B set must exist before SliderB[0] is written from Transition_Color.
            AgregaSliderB(0, "Fade", 8, 1, 100);
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Transition_Color;
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Reads index Total_PWM - 1 of the screen 2 layer's ColorTablePWM, so the same rule on
            // Total_PWM applies here.
            PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM[(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM - 1)];
            PaletaColor2.Invalidate();

            // Chains the B audio buttons after comboEffect2 with the same 6 and 3 pixel gaps.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));            
            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            #region Botones
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Prepares screen 1's selected layer for Scroll: it clears the GIF images, then has
        /// AgregEfxScroll attach scroll data to the layer.
        /// </summary>
        private void SelectScroll()
        {
            LimpiarImagenesGifImagen();

            MetodosAgregarEfectos.AgregEfxScroll(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
     
        }
        /// <summary>
        /// Fills the editor for a Scroll layer on screen 1 from its LayerScroll data. Six sliders
        /// are made and bound to LayerScroll fields, and the direction, figure, color fade and fade
        /// type controls are placed in the area near x 300.
        /// </summary>
        private void CargarDatosScroll()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Scroll";
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Uses the same Fader_Speed placement as Colors Fade: under Fader_Brillo1, overlapping
            // by 10 pixels.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            #region Botones                                                         
            // ImprimeBtnScroll runs here, between the palette setup and slider creation.
            ImprimeBtnScroll();
            #endregion
            // Creates sliders 0 to 5 in the order they are filled below: Ancho takes FaderZoom,
            // Acel FaderSpeed, Giro Faderrotar, RotX FaderRotx, RotY FaderRoty and Pixel
            // FaderPixel. Giro, RotX and RotY are the only calls given a negative number (-100),
            // and Pixel is the only one given 1000.
            AgregaSlider(0, "Ancho", 5, 1, 100);
            AgregaSlider(1, "Acel", 0, 0, 100);
            AgregaSlider(2, "Giro", 0, -100, 100);
            AgregaSlider(3, "RotX", 0, -100, 100);
            AgregaSlider(4, "RotY", 0, -100, 100);
            AgregaSlider(5, "Pixel", 1, 1, 1000);
            // Scroll uses the eight-way direction button at scaled (320, 90), and the plain
            // Btn_Direccion is sent to the 1000 point.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(320 * porcentajeX), Convert.ToInt16(90 * porcentajeY));

            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The same checkbox serves another purpose in Scroll. It is relabeled "Color Fade" and
            // bound to the layer's Flag_Fade.
            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Flag_Fade;
            // Btn_Figura and Cb_Figura share the scaled point (300, 10), so they sit on top of
            // each other.
            Btn_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            PaletaColor1.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // These values overwrite the numbers passed to AgregaSlider, so each slider shows the
            // layer's saved setting.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Faderrotar;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderRotx;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderRoty;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderPixel;
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Flag_Fade;
            // Shows the last color of LayerScroll.ColorTable, at index Total_Color - 1.
            // Total_Color must be at least 1, or the lookup is out of range.
            PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable[(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color - 1)];
            // Refreshes the figure combo for the Scroll layer after the colors and sliders have
            // been loaded.
            Refresh_Cb_Sel_Figura();
            // Uses the same audio button chain as Colors Fade: 6 pixels after comboEffect1, then 3
            // pixels after Btn_ActiveAudio.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #region Botones
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // CbTipoFade and BtnTipoFade share the scaled point (300, 55), and the Scroll editor
            // uses them.
            CbTipoFade.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // Selects the combo item whose position equals the numeric value of
            // LayerScroll.TypeForm. The enum's values must line up with the combo's item order. A
            // value at or past the item count makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.TypeForm;


            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #region Botones
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Does the screen 2 version of SelectScroll: it clears screen 2's GIF images, then has
        /// AgregEfxScroll attach scroll data to the layer chosen by No_Layer_Selected2.
        /// </summary>
        private void SelectScrollB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregEfxScroll(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }
}
