/*
 * Sets up one editor form for three effect modes by rearranging the same controls and loading the
 * stored settings of the currently selected layer. Each loader follows one order: refresh the RGBW
 * controls, place the angle and speed controls, call On_Paleta, rebuild the numbered sliders with
 * AgregaSlider, place other controls relative to SliderA[0], copy values into the sliders,
 * checkbox and palette, and park unused controls at the scaled point 1000,1000. All three read the
 * same path, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected],
 * so the button and layer indices must be valid before any loader runs. Positions are logical
 * coordinates multiplied by the porcentajeX and porcentajeY scale factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        /// <summary>
        /// Loads the mode with four sliders (Fade, Ancho, Cantidad, Pasos), the Random Color
        /// checkbox and the figure selector, and parks the controls this mode leaves unused.
        /// </summary>
        private void CargarDatosRain()
        {

            // Runs first so the RGBW controls are refreshed before the layout changes.
            RefrescaRGBW1();
            // Convert.ToInt16 rounds the scaled double to the nearest whole number, with ties
            // going to the even one, and throws OverflowException above 32767. With porcentajeX
            // 1.25 the X is 1250 and the control sits at the parking point, while Y is 10 scaled.
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Puts the text angle button on top of Select_Angulo, so it must come after the line
            // above, which sets that position.
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Not scaled: the speed fader goes 10 pixels below the brightness fader. For example,
            // Y 40 and Height 200 give Y 250.
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            // On_Paleta runs before the sliders are rebuilt, in the same place in each loader.
            this.On_Paleta();
            ImprimeBtnRain();
            // Creates slider slot 0. Every later read of SliderA[0].Location and every write to
            // SliderA[n].Value in this method depends on these calls having run first.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Ancho", 5, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Pasos", 0, 0, 100);

            // Asks the palette control to repaint.
            this.PaletaColor2Ajedrez.Invalidate();
            // In this mode the eight-way direction button is parked at the scaled point 1000,1000.
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Places the direction button 30 units to the right of slider 0, then scales the sum.
            // For example, X 20 and Width 150 give 200, which becomes 250 at porcentajeX 1.25.
            this.Btn_Direccion.Location = new Point(Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            this.Chk_Rnm_Color.Text = "Random Color";
            // The inner Convert.ToInt16 turns the integer sum into a short before scaling, so the
            // sum must stay within the short range. The same checkbox is relabelled and rebound in
            // each mode.
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(33 * porcentajeY));


            // Btn_Figura and Cb_Figura get the same point, so they overlap.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));


            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla are stacked at one point 210 units
            // right of slider 0, at scaled Y 500.
            this.Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            this.Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            // Slider 0 (Fade) reads the layer-level FadeValor. Sliders 1 to 3 read fields of
            // LayerRain.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderSize;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Acelera;

            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // In this mode the checkbox shows LyrAj2.Flag_Init, not a LayerRain field.
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init;
            // Runs after the sliders and checkbox are loaded, as it does in the Snake loader.
            Refresh_Cb_Sel_Figura();

            // From here to the end of the method, controls are parked at the scaled point
            // 1000,1000.
            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // The labels get their text even though they are parked right away, so they already
            // hold it.
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }


        /// <summary>
        /// Loads the mode with five sliders (Pasos, PosicionX, PosicionY, Fade, Efecto), a text
        /// box, a font button and a checkbox bound to the font-size flag, and sets the palette from
        /// the text or background colour.
        /// </summary>
        private void CargarDatosRunningText()
        {
            
            RefrescaRGBW1();
            // This line reads SliderA[0] before AgregaSlider runs in this method, so a slider must
            // already exist at index 0. Its position comes from the slider set as it was before
            // this method ran.
            this.Select_Angulo.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            this.On_Paleta();

            // PosicionX and PosicionY take the range -100 to 100, so those slots can hold negative
            // offsets. The other three start at 0 or 1.
            AgregaSlider(0, "Pasos", 3, 1, 100);
            AgregaSlider(1, "PosicionX", 0, -100, 100);
            AgregaSlider(2, "PosicionY", 0, -100, 100);
            AgregaSlider(3, "Fade", 1, 1, 100);
            AgregaSlider(4, "Efecto", 0, 0, 100);
            ImprimeBtnText();

            // Figure selection is not used in this mode, so both controls are parked.
            this.Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion.Location = new Point(Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The same checkbox that reads Random Color or Snake in the other modes is used here
            // for the font-size flag, placed with fixed scaled coordinates rather than relative to
            // a slider.
            this.Chk_Rnm_Color.Text = "Tamaño de fuente";
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(270 * porcentajeX), Convert.ToInt16(200 * porcentajeY));
            this.Txt_Text.Location = new Point(Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(200 * porcentajeY));
            this.Btn_Fuente.Location = new Point(Convert.ToInt16(230 * porcentajeX), Convert.ToInt16(195 * porcentajeY));

            // Slot order matters: slot 3 gets the layer-level FadeValor and slot 4 gets
            // FaderFactorPWM, matching the AgregaSlider labels above.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Step_Text;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.OffSet_X;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.OffSet_Y;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM;

            this.Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            // Loads the stored text into the text box. This mode is the only one of the three that
            // does so.
            this.Txt_Text.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Texto;
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente;
            // Flag_Fondo_Texto chooses which stored colour the palette edits. When it is false the
            // palette shows ColorText, and when it is true it shows ColorFondo.
            if (!VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Flag_Fondo_Texto)
            {
                PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.ColorText;
            }
            else
            {
                PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.ColorFondo;
            }
            // The remaining unused controls are parked at the scaled point 1000,1000.
            // panelBtnsColortext is not moved here, unlike in the other two modes.
            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Repaints the palette after ColorSet has been assigned, so the chosen colour is
            // shown.
            this.PaletaColor2Ajedrez.Invalidate();
        }

        /// <summary>
        /// Loads the mode with six sliders (Alto, Ancho, Paso X, Paso Y, Eco, Dist), the Snake
        /// checkbox and the figure selector, and sets the palette to the last entry of the snake
        /// colour table.
        /// </summary>
        private void CargarDatosSnake()
        {
            RefrescaRGBW1();
            this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // ImprimeBtnSnake runs before On_Paleta and the slider rebuild.
            ImprimeBtnSnake();
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);

            this.On_Paleta();
            // Slider labels and stored fields are paired by index. Slot 0, Alto, loads
            // FaderSizeY_Snake, and slot 1, Ancho, loads FaderSizeX_Snake.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Paso X", 4, 1, 100);
            AgregaSlider(3, "Paso Y", 4, 1, 100);
            AgregaSlider(4, "Eco", 4, 0, 100);
            AgregaSlider(5, "Dist", 0, 10, 100);

            // Reuses the shared checkbox for Flag_Snake, placed 10 units right of slider 0 as in
            // the Rain loader.
            this.Chk_Rnm_Color.Text = "Snake";
            this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            this.Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            this.PaletaColor2Ajedrez.Invalidate();



            // Here the palette repaint request comes before ColorSet is assigned below.
            this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Direccion.Location = new Point(Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));

            this.Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            this.Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Height goes into slot 0 and width into slot 1, the reverse of the X/Y field order.
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake;

            // Slot 4 (Eco) holds the layer-level FadeValor, and slot 5 (Dist) holds
            // LayerSnake.FaderPasos.
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderPasos;
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake;
            // Indexes ColorTableSnake with Total_Snake - 1, which selects the last entry. For
            // example, Total_Snake 3 selects index 2. A Total_Snake of 0 gives index -1, which
            // throws.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake - 1];
            Refresh_Cb_Sel_Figura();

            // The remaining unused controls are parked at the scaled point 1000,1000.
            this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

    }
}
