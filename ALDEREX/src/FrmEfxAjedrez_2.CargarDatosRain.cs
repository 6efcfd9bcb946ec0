/*
 * Loads one of three effect modes (rain, running text or snake) into this shared effect-editor
 * form. Each loader places the controls it uses, with positions scaled by porcentajeX and
 * porcentajeY, and builds its labelled sliders through AgregaSlider. It then copies the selected
 * layer's stored settings into the sliders, the shared checkbox Chk_Rnm_Color and the palette
 * PaletaColor2Ajedrez. The layer is always reached as
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2], so both
 * indices must be valid before any loader runs. Controls a mode does not place elsewhere are moved
 * to the scaled point (1000, 1000).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up rain mode. Slider 0 shows the layer's FadeValor, and sliders 1 to 3 show
        /// LayerRain.FaderSize, FaderCountX_Rain and Acelera. The shared checkbox, labelled Random
        /// Color, shows LyrAj1.Flag_Init.
        /// </summary>
        private void CargarDatosRain()
        {
            RefrescaRGBW1();
            // Select_Angulo gets scaled x 1000 but keeps a real y of 10; with both factors at 0.8
            // it lands at (800, 8). Convert.ToInt16 rounds a fractional product and throws
            // OverflowException past 32767.
            Select_Angulo.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));
            // Btn_TextAngulo is stacked on exactly the same point as Select_Angulo, so this must
            // follow the line above or it copies the earlier position.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Unscaled: 10 px below Fader_Brillo1's bottom edge, with the same X. For example,
            // Fader_Brillo1 at Y 40 with height 150 puts Fader_Speed at Y 200.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);// debajo del deslizable

            On_Paleta();
            // ImprimeBtnRain and the four AgregaSlider calls rebuild the rain controls. Every
            // later line that reads SliderA[0].Location or Width depends on these running first,
            // and the stored values assigned further down replace whatever these calls set.
            ImprimeBtnRain();
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Ancho", 5, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Pasos", 0, 0, 100);

            // Invalidate only queues a repaint. ColorSet is assigned further down in this same
            // call.
            PaletaColor2Ajedrez.Invalidate();

            Btn_Direccion_8_1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // The slider's right edge plus a 10 px gap is itself multiplied by porcentajeX. For
            // example, a slider at X 20 with width 200 and porcentajeX 0.5 gives (20 + 200 + 10) *
            // 0.5 = 115.
            Btn_Direccion.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(50 * porcentajeY)));

            // Chk_Rnm_Color is shared by all three loaders, and each one rewrites its text and the
            // layer flag it shows.
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(33 * porcentajeY)));

            Btn_Figura.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));
            // Cb_Figura gets the same point as Btn_Figura, so the two overlap.
            Cb_Figura.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));

            //************************************************ RUNNING TEXT *************************
            Btn_Load1.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));

            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla all get one shared point: 210 px past
            // the slider's right edge, then scaled, at scaled y 500.
            Txt_Text.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));

            Chk_Captura_Pantalla.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));
            //************************************************ RUNNING TEXT ***************************

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].FadeValor;

            // Slider 0 read FadeValor, which sits on the layer itself rather than in LayerRain.
            // The other rain sliders read LayerRain fields, and the text and snake loaders put
            // FadeValor in slider 3 and slider 4.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerRain.FaderSize;

            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain;

            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerRain.Acelera;

            // Only CargarDatosRunningText places Btn_Fuente beside the sliders; here it is parked.
            Btn_Fuente.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // Flag_Init is read from LyrAj1 directly, not from LayerRain.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.Flag_Init;

            // Shows the entry at TotalColor_Rain - 1, the last counted colour; for example,
            // TotalColor_Rain 3 shows entry 2. A count of 0 would give index -1, which throws for
            // an array or list.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1)];

            // Runs after Cb_Figura has been positioned. Rain and snake call this, but running text
            // parks the combo instead.
            Refresh_Cb_Sel_Figura();

            // All controls parked from here down are parked the same way by all three loaders. The
            // one exception is panelBtnsColortext, which the running-text loader leaves where it
            // is.
            Btn_GifUpDwn.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            Lbl_Sentido.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            // The labels' texts are reset on every load, even though they are sent to the parked
            // point.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            LblPulso1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DNormal.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DX.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DXY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            CbTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            BtnTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            Btn_vaiven.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbl_grados.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            btnefx.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            panelBtnsColortext.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
        }

        /// <summary>
        /// Sets up running-text mode. Slider 0 shows Step_Text, 1 and 2 show OffSet_X and OffSet_Y,
        /// 3 shows the layer's FadeValor and 4 shows FaderFactorPWM. Txt_Text gets Texto, and the
        /// checkbox, labelled Tamaño de fuente, shows Flag_Size_Fuente.
        /// </summary>
        private void CargarDatosRunningText()
        {
            RefrescaRGBW1();
            // Unlike the other loaders, this reads SliderA[0] before AgregaSlider runs below. It
            // therefore uses the slider's position and width as they stand when this method
            // starts.
            Select_Angulo.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Unscaled, like the rain loader: 10 px below the bottom edge of Fader_Brillo1.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);// debajo del deslizable

            On_Paleta();

            // Five sliders are built here, against four for rain and six for snake.
            AgregaSlider(0, "Pasos", 3, 1, 100);
            // The two position sliders are the only calls in these loaders with a negative
            // argument (-100). They receive the signed OffSet_X and OffSet_Y values below.
            AgregaSlider(1, "PosicionX", 0, -100, 100);
            AgregaSlider(2, "PosicionY", 0, -100, 100);
            AgregaSlider(3, "Fade", 1, 1, 100);
            AgregaSlider(4, "Efecto", 0, 0, 100);
            // ImprimeBtnText runs after the sliders are built, while rain and snake call their
            // ImprimeBtn method before AgregaSlider.
            ImprimeBtnText();

            // The figure button and combo are parked, and this loader never calls
            // Refresh_Cb_Sel_Figura.
            Btn_Figura.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            Cb_Figura.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // Same +30 gap and scaled y 50 as in snake. Rain uses a +10 gap for Btn_Direccion.
            Btn_Direccion.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(50 * porcentajeY)));

            Btn_Direccion_8_1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            Chk_Rnm_Color.Text = "Tamaño de fuente";
            // Placed 10 px left of the slider's right edge, then scaled, at scaled y 200.
            Chk_Rnm_Color.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width - 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(200 * porcentajeY)));

            // Txt_Text gets its own fixed scaled point (10, 200) here, instead of sharing
            // Btn_Load1's spot as in rain and snake.
            Txt_Text.Location = new Point((System.Int16)(Convert.ToInt16(10 * porcentajeX)), (System.Int16)(Convert.ToInt16(200 * porcentajeY)));

            // Btn_Fuente sits 30 px left of the slider's right edge and slightly above the
            // checkbox (195 against 200 before scaling).
            Btn_Fuente.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width - 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(195 * porcentajeY)));

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.Step_Text;

            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.OffSet_X;

            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.OffSet_Y;

            // Slider 3 carries the layer-level FadeValor, not a LayerText field.
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].FadeValor;

            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM;

            //************************************************ RUNNING TEXT *************************
            Btn_Load1.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));

            // The text box is filled with the stored string. Its position was already set above.
            Txt_Text.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.Texto;

            // Uses a 200 px offset, where rain and snake use 210.
            Chk_Captura_Pantalla.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));
            //************************************************ RUNNING TEXT ***************************

            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente;

            // Flag_Fondo_Texto picks which colour the palette edits. False shows ColorText, and
            // true shows ColorFondo.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.Flag_Fondo_Texto == false)
            {
                PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.ColorText;
            }
            else
            {
                PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerText.ColorFondo;
            }

            // Same parking as in rain, except that panelBtnsColortext is not moved by this loader.
            Btn_GifUpDwn.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            Lbl_Sentido.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            LblPulso1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DNormal.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DX.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DXY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            CbTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            BtnTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            Btn_vaiven.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbl_grados.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            btnefx.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // Here the palette is invalidated last, after its ColorSet has been assigned.
            PaletaColor2Ajedrez.Invalidate();
        }


        /// <summary>
        /// Sets up snake mode. Sliders 0 to 5 show FaderSizeY_Snake, FaderSizeX_Snake,
        /// OffSetX_Snake, OffSetY_Snake, the layer's FadeValor and FaderPasos, in that order. The
        /// checkbox, labelled Snake, shows Flag_Snake.
        /// </summary>
        private void CargarDatosSnake()
        {
            RefrescaRGBW1();
            // Same layout as in rain: scaled x 1000, y 10.
            Select_Angulo.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // ImprimeBtnSnake runs before Fader_Speed is placed and before the sliders are built.
            ImprimeBtnSnake();


            // Unscaled, 10 px below the bottom edge of Fader_Brillo1.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);// debajo del deslizable

            On_Paleta();
            // Six sliders are built, so SliderA must hold at least six entries for the value loads
            // below.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Paso X", 4, 1, 100);
            AgregaSlider(3, "Paso Y", 4, 1, 100);
            AgregaSlider(4, "Eco", 4, 0, 100);
            // "Dist" receives LayerSnake.FaderPasos below.
            AgregaSlider(5, "Dist", 0, 10, 100);

            Chk_Rnm_Color.Text = "Snake";
            // Uses a 10 px gap past the slider edge, where rain uses 30 for the same checkbox.
            Chk_Rnm_Color.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(33 * porcentajeY)));

            // Btn_Figura and Cb_Figura share one point, as in rain, but with the smaller 10 px
            // gap.
            Btn_Figura.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));
            Cb_Figura.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX)), (System.Int16)(Convert.ToInt16(10 * porcentajeY)));


            // Invalidate only queues a repaint, and ColorSet is assigned further down in this same
            // call.
            PaletaColor2Ajedrez.Invalidate();

            Btn_Direccion_8_1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // Placed 30 px past the slider's right edge, scaled, at scaled y 50.
            Btn_Direccion.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX)), (System.Int16)(Convert.ToInt16(50 * porcentajeY)));

            //************************************************ RUNNING TEXT *************************
            Btn_Load1.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));

            // Shares the same scaled point as Btn_Load1 and Chk_Captura_Pantalla.
            Txt_Text.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));

            Chk_Captura_Pantalla.Location = new Point((System.Int16)(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX)), (System.Int16)(Convert.ToInt16(500 * porcentajeY)));
            //************************************************ RUNNING TEXT ***************************
            Btn_Fuente.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            // "Alto" (slider 0) reads the Y size, and "Ancho" (slider 1) reads the X size.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake;

            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake;

            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake;

            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake;

            // Slider 4, "Eco", reads the layer-level FadeValor rather than a LayerSnake field.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].FadeValor;

            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.FaderPasos;

            // Flag_Snake lives in LayerSnake, unlike rain's Flag_Init, which is read from LyrAj1.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake;

            // Shows the entry at Total_Snake - 1. For example, Total_Snake 4 shows entry 3, and
            // Total_Snake must be at least 1 for the index to be valid.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[(VariablesGlobal.No_Layer_Selected2)].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake - 1)];

            // Runs after Cb_Figura has been positioned, as in rain.
            Refresh_Cb_Sel_Figura();

            // The same parking block as in rain, ending with panelBtnsColortext.
            Btn_GifUpDwn.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            Lbl_Sentido.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));


            LblPulso1.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DNormal.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DX.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            rb3DXY.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            CbTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            BtnTipoFade.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));

            Btn_vaiven.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            lbl_grados.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            btnefx.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
            panelBtnsColortext.Location = new Point((System.Int16)(Convert.ToInt16(1000 * porcentajeX)), (System.Int16)(Convert.ToInt16(1000 * porcentajeY)));
        }
    }
}
