/*
 * Loads the selected layer's settings into the form and lays out its controls for four modes,
 * reading LayerColor, LayerChgd, LayerPWM or LayerScroll of the layer reached through
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj2.
 * Each method first calls RefrescaRGBW1. It then moves most controls onto one shared point, 1000
 * times porcentajeX and porcentajeY, and places the others beside Fader_Brillo1 or the first
 * slider SliderA[0]. PaletaColor2Ajedrez gets one color from the layer, either a single stored
 * color or the last entry of a color table. The fade and scroll methods create their sliders with
 * AgregaSlider before anything is positioned from SliderA[0]; the color-change method reads
 * SliderA[0] without creating it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace  ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 : Form
    {
        /// <summary>
        /// Sets up the single-color mode. Every listed control goes to the shared point except
        /// panelrgbw, which goes under Fader_Brillo1, and the palette shows the layer's
        /// LayerColor.Color. No slider is added or read here.
        /// </summary>
        void CargarDatosColor()
        {
            RefrescaRGBW1();

            // Each coordinate is scaled before conversion; with porcentajeX at 1.25 the X is 1250.
            // If the product is fractional, Convert.ToInt16 rounds it half to even, and it throws
            // OverflowException above 32767, so a scale factor above about 32.7 fails here.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The angle text button is placed exactly on top of Select_Angulo, so the two share a
            // location; this line must follow the one that moves Select_Angulo.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Shows the layer's single stored color in the palette; the same indexed path is
            // tested again further down.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerColor.Color;

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The label texts are reassigned on every load, so any other text set on these labels
            // elsewhere is replaced here.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

        
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // Only an opaque black color passes this test. System.Drawing.Color equality also
            // compares whether a color is a named known color, so a stored Color.Black does not
            // equal Color.FromArgb(255, 0, 0, 0) and skips this block.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerColor.Color == Color.FromArgb(255, 0, 0, 0))
            {
                // The inner test uses VariablesGlobal.No_Layer_Selected, a separate field from the
                // No_Layer_Selected2 index used to read the color. It also requires the button's
                // StoreMem entry to report exactly one layer. When both hold, Hay_Efecto is
                // cleared for that button. Otherwise the flag keeps its value, and this method
                // never sets it to true.
                if (VariablesGlobal.No_Layer_Selected == 0 && VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers == 1)
                {
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = false;
                }
            }

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Invalidate only marks the palette for repainting, which happens later when the form
            // processes its paint message, so the palette draws whatever ColorSet holds by then.
            PaletaColor2Ajedrez.Invalidate();
            On_Paleta();
            // panelrgbw goes below Fader_Brillo1 by twice its height less 12 pixels. With
            // Fader_Brillo1 at Y 40 and 200 high, the panel's Y is 40 + 400 - 12 = 428. The result
            // depends on where Fader_Brillo1 already sits when this runs.
            panelrgbw.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height - 12);
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
           
        }

        /// <summary>
        /// Sets up the color-change mode and shows the last color of the layer's
        /// LayerChgd.ColorTableChange. It adds no slider, yet positions several controls from
        /// SliderA[0], so a slider must already exist in slot 0.
        /// </summary>
        void CargarDatosColorChange()
        {
            RefrescaRGBW1();
            // Fader_Speed's range is reset to 0 through 10000 on every load, and only in this
            // mode; the other three methods leave its range as it is.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            // Select_Angulo keeps the scaled X of 1000 but gets only 10 for Y, so here it sits
            // apart from the shared point; Btn_TextAngulo follows it.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Fader_Speed sits 10 pixels under Fader_Brillo1: at Y 40 with height 200, its Y is
            // 250. The offset is not scaled by porcentajeY.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
           
            On_Paleta();
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Off_Botones runs after On_Paleta and before the first read of SliderA[0]; the fade
            // method keeps the same order.
            Off_Botones();

            // X is the right edge of SliderA[0] plus 210, converted to Int16 and then scaled. A
            // slider at X 20, 300 wide, with porcentajeX 1.2 gives (20 + 300 + 210) × 1.2 = 636. Y
            // is 500 scaled, and Txt_Text, Btn_Load1 and Chk_Captura_Pantalla get the same point.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Uses the last entry of ColorTableChange, at Total_Change - 1. Total_Change must be
            // at least 1 and no larger than the table. With 0 the index is -1 and the lookup
            // throws; with three entries it shows index 2.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change - 1];
            PaletaColor2Ajedrez.Invalidate();
          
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
        /// Sets up the fade mode. It creates one slider labelled Fade in slot 0, loads it from the
        /// layer's LayerPWM.Transition_Color, and shows the last color of LayerPWM.ColorTablePWM in
        /// the palette.
        /// </summary>
        void CargarDatosColorFade()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
           
            On_Paleta();
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Off_Botones();
            // The slider is created before the positions below read SliderA[0]'s location and
            // width, so this call must stay ahead of every position computed from it.
            AgregaSlider(0, "Fade", 8, 1, 100);
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));



            // Set after AgregaSlider, so the stored Transition_Color replaces whatever value
            // AgregaSlider gave the slider.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Transition_Color;

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Same rule as in the color-change mode: Total_PWM must be at least 1, or the index
            // becomes -1.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM - 1];
            PaletaColor2Ajedrez.Invalidate();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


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

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Sets up the scroll mode. It is the only method that creates six sliders, slots 0 to 5,
        /// and loads them from the layer's LayerScroll. It also loads the Color Fade check box, the
        /// figure selector and the fade-type combo box. ImprimeBtnScroll runs before the sliders
        /// are added, and Refresh_Cb_Sel_Figura runs after all values are loaded.
        /// </summary>
        void CargarDatosScroll()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
           
            On_Paleta();
            ImprimeBtnScroll();

            // Slots 0 through 5 must all be created here, because the value loads below index
            // SliderA up to 5.
            AgregaSlider(0, "Ancho", 5, 1, 100);
            AgregaSlider(1, "Acel", 0, 0, 100);
            AgregaSlider(2, "Giro", 0, -100, 100);
            AgregaSlider(3, "RotX", 0, -100, 100);
            AgregaSlider(4, "RotY", 0, -100, 100);
            AgregaSlider(5, "Pixel", 1, 1, 1000);

            // Btn_Direccion_8_1 goes 30 pixels right of SliderA[0], then scaled, at Y 90 scaled.
            // Btn_Direccion moves to the shared point, so of the two direction buttons only the
            // 8_1 one is placed next to the sliders here.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            // Here only the 10-pixel gap is multiplied by porcentajeX, not the slider edge: with
            // the edge at 320 and porcentajeX 1.2, X is 320 + 12 = 332. Y is 33 scaled. The box is
            // relabelled "Color Fade" and takes its check state from LayerScroll.Flag_Fade.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10 * porcentajeX), Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade;
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // The palette is invalidated here, before ColorSet is assigned further down. Painting
            // happens later, so the new color is still what gets drawn.
            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Slider slots map to LayerScroll fields in order: 0 FaderZoom, 1 FaderSpeed, 2
            // Faderrotar, 3 FaderRotx, 4 FaderRoty, 5 FaderPixel.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Faderrotar;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderRotx;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderRoty;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderPixel;
            Chk_Rnm_Color.Checked=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade;
            // Same rule as the other table reads: Total_Color must be at least 1, or the index is
            // -1.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color - 1];
            // Called only after all slider and check-box values are set.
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


            // The fade-type combo box and its button share one point, 10 pixels right of
            // SliderA[0], at Y 55 scaled.
            CbTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            // TypeForm is cast to int and used as the list position. ComboBox.SelectedIndex throws
            // ArgumentOutOfRangeException below -1 or at or above the item count, so the stored
            // value must match an item already in CbTipoFade.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.TypeForm;
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
           

        }
    }
}
