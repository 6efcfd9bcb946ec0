/*
 * Four loaders set up the chess-effect form for one colour mode each and pull the selected layer's
 * settings into it. Every loader reads the layer at
 * MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj1 and
 * calls RefrescaRGBW1 first. Each then repositions controls. Controls that a mode does not place
 * elsewhere go to the scaled point (1000, 1000). The rest are placed relative to Fader_Brillo1 or
 * to the right edge of SliderA[0]. Each loader also fills PaletaColor2Ajedrez.ColorSet from the
 * mode's own colour source and calls Invalidate so the palette repaints.
 */
namespace ALDEREX
{
    using GRAFICODISPLAY;
    using LAYERDATOS;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using EVVAVEL;
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Loads the single-colour mode: almost every control goes to (1000*porcentajeX,
        /// 1000*porcentajeY), the palette gets the layer's one colour, and the button's Hay_Efecto
        /// may be cleared. With porcentajeX = 0.6667 the product is 666.7, and the (int) cast
        /// truncates it to 666. Convert.ToInt16 throws OverflowException once a product passes
        /// 32767, which happens for a scale factor above 32.767.
        /// </summary>
        private void CargarDatosColor()
        {
            RefrescaRGBW1();
            // Worked example: with porcentajeX = 1.25 and porcentajeY = 0.8, the control lands at
            // (1250, 800).
            Select_Angulo.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Copies Select_Angulo's new location, so it must run after the line above. Run
            // earlier, it would pick up the old position and the two controls would no longer
            // coincide.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Direccion.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Cb_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Load1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Txt_Text.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Fuente.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Takes a single Color from LayerColor rather than indexing a table, so unlike the
            // other loaders this one needs no table count of at least one.
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerColor.Color;
            LblPulso1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Lbl_Sentido.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DNormal.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DX.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DXY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // System.Drawing Color equality compares the ARGB value and also whether the colour is
            // a named or known colour. A FromArgb black therefore matches only a stored colour
            // that was also built from ARGB values; a stored Color.Black would not match.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerColor.Color == Color.FromArgb(0xff, 0, 0, 0))
            {
                // Both conditions must hold: the global No_Layer_Selected must be 0, and StoreMem
                // for the current button must report exactly one layer. The flag is only ever
                // cleared here and never set back to true.
                if ((VariablesGlobal.No_Layer_Selected == 0) && (VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers == 1))
                {
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = false;
                }
            }
            // CbTipoFade and BtnTipoFade get the same scaled point, like the other controls this
            // mode does not place elsewhere.
            CbTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            BtnTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Invalidate queues a repaint so the ColorSet assigned above shows up; it does not
            // redraw synchronously.
            this.PaletaColor2Ajedrez.Invalidate();
            // In this loader On_Paleta runs only after the palette colour is set. The other
            // loaders call it before filling ColorSet.
            On_Paleta();
            // panelrgbw is the one control placed from live geometry here, using unscaled pixel
            // offsets. Example: with Fader_Brillo1 at Y = 100 and Height = 40, Y = 100 + 80 - 12 =
            // 168, and X equals the fader's X.
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, (Fader_Brillo1.Location.Y + (2 * Fader_Brillo1.Height)) - 12);
            Btn_vaiven.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbl_grados.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            btnefx.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Like the other controls this loader does not place elsewhere, the text-colour button
            // panel goes to (1000, 1000) scaled.
            panelBtnsColortext.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
        }

        /// <summary>
        /// Loads the colour-change mode. It widens Fader_Speed, calls On_Paleta then Off_Botones,
        /// and lays out text and capture controls to the right of SliderA[0]. The palette is filled
        /// from the last entry of ColorTableChange. No slider is created here, so SliderA[0] must
        /// already exist when this runs.
        /// </summary>
        private void CargarDatosColorChange()
        {
            RefrescaRGBW1();
            // Gives Fader_Speed a range of 0 to 10000 (0x2710). Maximum is assigned before
            // Minimum.
            Fader_Speed.Maximum = 0x2710;
            Fader_Speed.Minimum = 0;
            // Only the Y coordinate differs from the parked point: 10 * porcentajeY, so with
            // porcentajeY = 0.8 the control sits at Y = 8.
            Select_Angulo.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(10 * this.porcentajeY)));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Places Fader_Speed 10 unscaled pixels below Fader_Brillo1's bottom edge. Example: Y
            // = 100 and Height = 40 give Y = 150, with the same X.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, (Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10);
            On_Paleta();
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Off_Botones runs after On_Paleta; the later Location assignments then override
            // whatever positions either call left.
            Off_Botones();
            // X is SliderA[0]'s right edge plus 210, and that sum is then multiplied by
            // porcentajeX. Example: slider X = 300 and Width = 60 give 570, which times 0.8 is
            // 456. Y is 500 * porcentajeY.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Btn_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Cb_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Txt_Text, Btn_Load1 and Chk_Captura_Pantalla receive the same point as
            // Chk_Rnm_Color, so they share one spot.
            Txt_Text.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Btn_Load1.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Btn_Fuente.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Uses the last entry, index Total_Change - 1. A Total_Change of 0 would index -1 and
            // throw, so at least one change colour must exist. Example: Total_Change = 3 reads
            // entry 2.
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change - 1];
            // Repaints the palette after the ColorSet above has been assigned.
            PaletaColor2Ajedrez.Invalidate();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Lbl_Sentido.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // The label texts are reset on every load, so any caption another mode gave them is
            // overwritten.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            LblPulso1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // The four rb3D options go to the same scaled point (1000, 1000); none of them gets
            // its own position in this mode.
            rb3DNormal.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DX.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DXY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            CbTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            BtnTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_vaiven.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbl_grados.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            btnefx.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // The text-colour button panel goes to (1000, 1000) scaled here as well.
            panelBtnsColortext.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
        }

        /// <summary>
        /// Loads the fade mode. It follows the change-mode layout, but first creates slider 0
        /// labelled "Fade" and loads its value from LayerPWM.Transition_Color. The palette is
        /// filled from the last ColorTablePWM entry.
        /// </summary>
        private void CargarDatosColorFade()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(10 * this.porcentajeY)));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Same placement rule as in the change loader: 10 pixels below Fader_Brillo1, using
            // unscaled offsets.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, (Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10);
            On_Paleta();
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Off_Botones runs before AgregaSlider, so the slider created next is not affected by
            // it.
            Off_Botones();
            // Slider 0 must be created before the next lines read SliderA[0].Location and Width.
            // Moving this call lower would position those controls from a missing or stale slider.
            AgregaSlider(0, "Fade", 8, 1, 100);
            // X is (slider right edge + 210) * porcentajeX and Y is 500 * porcentajeY. Example:
            // edge 360 and porcentajeX 1.0 give X = 570.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Btn_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Cb_Figura.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_Load1.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Txt_Text.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 210)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            // Copies the layer's stored transition setting into slider 0. This happens after the
            // slider exists, and the value goes straight into Value without any clamping here.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Transition_Color;
            Btn_Fuente.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Reads ColorTablePWM at index Total_PWM - 1, the last filled entry. Total_PWM must be
            // at least 1, because 0 would index -1.
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM - 1];
            // Repaints the palette after ColorSet has been assigned.
            this.PaletaColor2Ajedrez.Invalidate();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Lbl_Sentido.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            LblPulso1.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DNormal.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DX.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DXY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            CbTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            BtnTipoFade.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Btn_vaiven.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbl_grados.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            btnefx.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Label captions are restored here too, after the other controls have been positioned.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // The text-colour button panel goes to (1000, 1000) scaled here as well.
            panelBtnsColortext.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
        }

        /// <summary>
        /// Loads the scroll mode. It builds six sliders and lays out direction, figure and
        /// fade-type controls beside slider 0. It then fills sliders, check box, palette and fade
        /// type from the layer's LayerScroll values. Slider creation has to precede every SliderA
        /// read below.
        /// </summary>
        private void CargarDatosScroll()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(10 * this.porcentajeY)));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, (Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10);
            On_Paleta();
            // ImprimeBtnScroll runs after On_Paleta and before any slider is added.
            ImprimeBtnScroll();
            AgregaSlider(0, "Ancho", 5, 1, 100);
            AgregaSlider(1, "Acel", 0, 0, 100);
            AgregaSlider(2, "Giro", 0, -100, 100);
            AgregaSlider(3, "RotX", 0, -100, 100);
            AgregaSlider(4, "RotY", 0, -100, 100);
            AgregaSlider(5, "Pixel", 1, 1, 0x3e8);
            // Offset 30 is added to the slider's right edge before scaling. Example: edge 360 + 30
            // = 390, times 0.8 gives X = 312. Y is 90 * porcentajeY.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 30)) * this.porcentajeX)), Convert.ToInt16((int)(90 * this.porcentajeY)));
            Btn_Direccion.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Only the scroll loader sets this check box's caption.
            Chk_Rnm_Color.Text = "Color Fade";
            // Unlike the other right-of-slider placements, only the 10-pixel offset is scaled
            // here. Example: edge 360 with porcentajeX 0.8 gives X = 368. Y is 33 * porcentajeY.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + (10 * this.porcentajeX))), Convert.ToInt16((int)(0x21 * this.porcentajeY)));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade;
            // Btn_Figura and Cb_Figura share one point: 30 past the slider edge, then scaled, with
            // Y = 10 * porcentajeY.
            Btn_Figura.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 30)) * this.porcentajeX)), Convert.ToInt16((int)(10 * this.porcentajeY)));
            Cb_Figura.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 30)) * this.porcentajeX)), Convert.ToInt16((int)(10 * this.porcentajeY)));
            PaletaColor2Ajedrez.Invalidate();
            // Uses offset 200, not the 210 of the change and fade loaders; Btn_Load1, Txt_Text and
            // Chk_Captura_Pantalla stack at the same point.
            Btn_Load1.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 200)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Txt_Text.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 200)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 200)) * this.porcentajeX)), Convert.ToInt16((int)(500 * this.porcentajeY)));
            Btn_Fuente.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // Slider values are written only after all six sliders exist, because index 5 would
            // not be present before the last AgregaSlider call.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Faderrotar;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.FaderRotx;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.FaderRoty;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.FaderPixel;
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade;
            // Takes LayerScroll.ColorTable at index Total_Color - 1, the last colour. Total_Color
            // must be at least 1.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color - 1];
            // Refresh_Cb_Sel_Figura runs once the figure controls have been placed and the palette
            // set.
            Refresh_Cb_Sel_Figura();
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            Lbl_Sentido.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DNormal.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DX.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            rb3DXY.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // CbTipoFade and BtnTipoFade share one point: 10 past slider 0's edge, then scaled,
            // with Y = 55 * porcentajeY.
            CbTipoFade.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 10)) * this.porcentajeX)), Convert.ToInt16((int)(0x37 * this.porcentajeY)));
            BtnTipoFade.Location = new Point(Convert.ToInt16((int)(Convert.ToInt16((int)((SliderA[0].Location.X + SliderA[0].Width) + 10)) * this.porcentajeX)), Convert.ToInt16((int)(0x37 * this.porcentajeY)));
            // TypeForm is cast to int and used directly as the selected position, so its numeric
            // values must line up with the order of CbTipoFade's items.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.TypeForm;
            Btn_vaiven.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            lbl_grados.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            btnefx.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
            // The text-colour button panel goes to (1000, 1000) scaled in this mode too.
            panelBtnsColortext.Location = new Point(Convert.ToInt16((int)(0x3e8 * this.porcentajeX)), Convert.ToInt16((int)(0x3e8 * this.porcentajeY)));
        }
    }
}
