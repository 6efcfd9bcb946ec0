/*
 * Three partial-class methods switch the form's shared effect panel between rain, running-text and
 * snake modes for the layer being edited. Each one refreshes the colour controls, builds that
 * mode's labelled sliders through AgregaSlider and lays out the mode's controls relative to
 * SliderA[0]. It then copies the stored parameters from the selected layer of the current button
 * into the sliders, a checkbox and the colour palette. Controls the mode does not show are parked
 * at the scaled point 1000,1000. Every method writes to the same control instances, so a control
 * one method leaves untouched keeps whatever position or text the previously loaded mode gave it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Management;
using System.Xml.Serialization;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Prepares the panel for the rain effect. It must run after SliderA exists, because the
        /// layout below reads SliderA[0]'s position and size.
        /// </summary>
        private void CargarDatosRain()
        {
            // Refreshes the RGBW controls before the layout is built, matching the order used by
            // the other two loaders.
            RefrescaRGBW1();
            // Positions are scaled by porcentajeX and porcentajeY and passed through
            // Convert.ToInt16, which rounds a fractional result and throws OverflowException above
            // 32767. For example, with porcentajeX at 1.25 the X here becomes 1250.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Stacks Fader_Speed 10 pixels below Fader_Brillo1, so it follows that fader if
            // Fader_Brillo1 is moved or resized.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            ImprimeBtnRain();
            // The four sliders are created here, before any line below reads SliderA[0] or assigns
            // SliderA[0..3].Value. Moving these calls later would make those lines act on stale or
            // missing sliders.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Ancho", 5, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Pasos", 0, 0, 100);
            // Invalidate only queues a repaint, so the palette is drawn after this method returns
            // and already shows the ColorSet assigned further down.
            PaletaColor1Ajedrez.Invalidate();
            // Parks the eight-way direction button. Rain uses Btn_Direccion instead, which is
            // placed on the next line.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The sum is converted to Int16 first and scaled afterwards. If SliderA[0] sits at X
            // 20 with width 200, then 230 * porcentajeX = 345 when porcentajeX is 1.5.
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_Figura and Cb_Figura receive the same point, so they occupy the same spot.
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla all share the point 210 pixels right of
            // SliderA[0] at Y 500.
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            // Slider order matches the AgregaSlider calls. Fade comes from the layer-wide
            // FadeValor, while Ancho, Cantidad and Pasos come from the layer's rain settings. The
            // long index chain resolves again on every line, so No_Boton and No_Layer_Selected
            // must stay fixed while the method runs.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderSize;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Acelera;
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // In this mode the checkbox is captioned Random Color and reflects LyrAj1.Flag_Init,
            // not a field inside LayerRain.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init;
            // TotalColor_Rain is used as a count, so the palette shows the last entry of
            // ColorTableRain. A count of 3 selects index 2, and the count must be at least 1 for
            // the index to be valid.
            PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1];
            Refresh_Cb_Sel_Figura();
            // From here on, controls used only by other modes are parked at the shared off-panel
            // point.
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
            // The colour-text button panel is parked here as it is in snake mode. The running-text
            // loader does not move it.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Prepares the panel for the running-text effect, which uses five sliders, the text box
        /// and the font button.
        /// </summary>
        private void CargarDatosRunningText()
        {
            RefrescaRGBW1();
            // This reads SliderA[0]'s position before this method's AgregaSlider calls. The angle
            // selector is therefore placed using whatever layout SliderA[0] had from earlier
            // setup.
            Select_Angulo.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();

            // The sliders are labelled Pasos, PosicionX, PosicionY, Fade and Efecto. The two
            // position sliders are the only ones given a negative number, -100.
            AgregaSlider(0, "Pasos", 3, 1, 100);
            AgregaSlider(1, "PosicionX", 0, -100, 100);
            AgregaSlider(2, "PosicionY", 0, -100, 100);
            AgregaSlider(3, "Fade", 1, 1, 100);
            AgregaSlider(4, "Efecto", 0, 0, 100);
            // ImprimeBtnText runs after the sliders are created, whereas the rain and snake
            // loaders call their Imprime method before AgregaSlider.
            ImprimeBtnText();

            // The figure controls are parked because running text takes its content from Txt_Text.
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The same checkbox is relabelled for this mode and now reflects Flag_Size_Fuente.
            Chk_Rnm_Color.Text = "Tamaño de fuente";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width - 10) * porcentajeX), Convert.ToInt16(200 * porcentajeY));
            // Unlike the other modes, the text box is placed near the left edge at Y 200 instead
            // of at the shared parking spot.
            Txt_Text.Location = new Point(Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(200 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width - 30) * porcentajeX), Convert.ToInt16(195 * porcentajeY));
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Step_Text;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.OffSet_X;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.OffSet_Y;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM;
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // Loads the stored text into the text box so it can be edited in place.
            Txt_Text.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Texto;
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Flag_Size_Fuente;
            // Flag_Fondo_Texto chooses which stored colour the palette edits. When it is false the
            // palette shows ColorText, and when it is true it shows ColorFondo.
            if (!VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Flag_Fondo_Texto)
            {
                PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.ColorText;
            }
            else
            {
                PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.ColorFondo;
            }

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
            // Queues the palette repaint after ColorSet has been chosen above.
            PaletaColor1Ajedrez.Invalidate();
        }

        /// <summary>
        /// Prepares the panel for the snake effect, which uses six sliders, the figure selector and
        /// a snake on/off checkbox.
        /// </summary>
        private void CargarDatosSnake()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // ImprimeBtnSnake runs before Fader_Speed is moved and before the sliders are built.
            ImprimeBtnSnake();
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // The sliders are labelled Alto, Ancho, Paso X, Paso Y, Eco and Dist, and the values
            // loaded further down follow this index order.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Paso X", 4, 1, 100);
            AgregaSlider(3, "Paso Y", 4, 1, 100);
            AgregaSlider(4, "Eco", 4, 0, 100);
            AgregaSlider(5, "Dist", 0, 10, 100);
            Chk_Rnm_Color.Text = "Snake";
            // In this mode the checkbox and figure controls sit 10 pixels right of SliderA[0],
            // where the rain loader uses 30.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            PaletaColor1Ajedrez.Invalidate();
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Alto maps to the Y size and Ancho to the X size, so the first two sliders read the
            // axes in Y, X order.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake;
            // The Eco slider shows the layer-wide FadeValor, the same field the rain Fade slider
            // and running-text Fade slider use.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderPasos;
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Flag_Snake;
            // Total_Snake is used as a count into ColorTableSnake, so the palette shows its last
            // entry. A count of 4 selects index 3.
            PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake - 1];
            // Refreshes the figure selector once the palette and checkbox hold the layer's values,
            // as the rain loader also does.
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
            // Final parking step. Any control added to another mode must also be parked here, or
            // it keeps that mode's position when snake mode is loaded.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
