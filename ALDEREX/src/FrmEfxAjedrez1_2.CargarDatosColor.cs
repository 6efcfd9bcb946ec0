/*
 * Lays out and fills the form's effect panel for one of four kinds of layer data: LayerColor,
 * LayerChgd, LayerPWM or LayerScroll. Each method first calls RefrescaRGBW1. It then moves each
 * control it handles to one of three kinds of spot: a point worked out from porcentajeX and
 * porcentajeY, a point measured from Fader_Brillo1 or SliderA[0], or the scaled point (1000,
 * 1000), where controls not used in that layout are set aside. All layer data is read through one
 * path in VariablesGlobal: button MtcsTrabajo.pantalla1.No_Boton, then its layer
 * No_Layer_Selected. Both indexes must be valid before any of these methods runs. Controls placed
 * from SliderA[0] are positioned only after that slider has been set up by the method, or else
 * rely on an existing one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX

{
    public partial class FrmEfxAjedrez1_2 : System.Windows.Forms.Form
    {
        #region GUI



        /////////////////// DE AQUI PARA ABAJO SON METODOS ////////////////////////
        /////// Carga los parametros de la capa que se le indico.
        private void CargarDatosColor()
        {
            // Sets up the panel for a single stored color (LayerColor.Color). The angle selector
            // and the RGBW panel get their own spots, and every other control handled here,
            // Fader_Speed included, is set aside. The method may also clear the button's effect
            // flag.
            RefrescaRGBW1();

            // Select_Angulo takes the set-aside X but a Y of only 10 scaled. Convert.ToInt16
            // rounds the double to the nearest whole number, with halves going to even, and throws
            // OverflowException past 32767. For example, porcentajeX 1.25 gives X 1250, while a
            // factor above about 32.77 would overflow.
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(10 * porcentajeY));
            // Btn_TextAngulo copies Select_Angulo's location, so it must be set after
            // Select_Angulo has moved, or it would take the old point.
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,
               (Int16)Select_Angulo.Location.Y);

            // From here, (1000·porcentajeX, 1000·porcentajeY) is the shared set-aside point. With
            // both factors at 1.0 it is (1000, 1000); with 0.8 and 0.6 it is (800, 600).
            Fader_Speed.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
              (Int16)Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));
            // The palette shows the layer's stored color. The chain first picks button No_Boton of
            // pantalla1 and then its layer No_Layer_Selected, and an out-of-range index at either
            // step throws.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerColor.Color;  //Carga color seleccionado
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
              (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));

            // Label texts are written on each call, so these two labels read "Invertir" and
            // "Doblar" whatever they held before.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                         (Int16)Convert.ToInt16(1000 * porcentajeY));

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));


            // All four 3D radio buttons are set aside together in this layout.
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                      (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));

            // Hay_Efecto is cleared only when all three tests pass: the color is opaque black
            // (alpha 255, RGB 0, 0, 0), the selected layer is index 0, and the button's StoreMem
            // entry counts exactly one layer. For example, black on layer 0 of a two-layer button
            // leaves the flag as it was. This code never sets the flag to true.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerColor.Color == Color.FromArgb(255, 0, 0, 0))
            {
                if ((VariablesGlobal.No_Layer_Selected == 0) && (VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers == 1))
                {
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = false;
                }
            }

            // The fade-type combo and its button are not used with a single color.
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));

            // Invalidate asks for a repaint so the palette draws the ColorSet assigned above.
            PaletaColor2Ajedrez.Invalidate();
            // On_Paleta runs before panelrgbw is placed, and that placement reads Fader_Brillo1's
            // position as it stands after this call.
            On_Paleta();
            // panelrgbw goes under Fader_Brillo1 in unscaled pixels, at Y = top + 2 × height − 12
            // and the same X. A fader at Y 100 with height 40 puts the panel at Y 168.
            panelrgbw.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height - 12);
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));


            // panelBtnsColortext is set aside in all four methods here.
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));

        }

        /////// Carga los parametros de la capa que se le indico.
        private void CargarDatosColorChange()
        {

            // Sets up the panel for a change sequence (LayerChgd). It widens Fader_Speed to
            // 0..10000, puts it under the brightness fader, calls Off_Botones, and shows the last
            // entry of the change color table in the palette.
            RefrescaRGBW1();
            // The range is written on every call, so it is 0..10000 whenever this method has run
            // last.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,
               (Int16)Select_Angulo.Location.Y);

            // Fader_Speed sits 10 unscaled pixels below Fader_Brillo1; a top of 100 and a height
            // of 40 give Y 150. The (Int16) cast on an int wraps rather than throws if the sum
            // passes 32767 in the default unchecked context.
            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,
                (Int16)(Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10));

            On_Paleta();

            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Off_Botones();

            // This method does not set up SliderA[0], so the X reads whatever that slider holds
            // from earlier, and it must already exist. X = (left + width + 210) · porcentajeX, so
            // left 20, width 60 and factor 1.5 give 435. Y is 500 scaled.
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
              (Int16)Convert.ToInt16(500 * porcentajeY));

            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            // Txt_Text, Btn_Load1 and Chk_Captura_Pantalla all take the same point as
            // Chk_Rnm_Color.
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));

            // The palette takes the last entry of ColorTableChange, at index Total_Change − 1. A
            // Total_Change of 3 picks entry 2, and a Total_Change of 0 gives index −1, which
            // throws.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change - 1];
            // Repaint so the new ColorSet is drawn.
            PaletaColor2Ajedrez.Invalidate();
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                      (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));

            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));

        }


        /////// Carga los parametros de la capa que se le indico.
        private void CargarDatosColorFade()
        {

            // Sets up the panel for a fade sequence (LayerPWM). Fader_Speed and the buttons are
            // laid out as for a change sequence, but Fader_Speed's range is left as it is. Slider
            // 0, labelled "Fade", holds Transition_Color, and the palette shows the last PWM table
            // color.
            RefrescaRGBW1();
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,
               (Int16)Select_Angulo.Location.Y);
            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,
                (Int16)(Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10));
            On_Paleta();
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Off_Botones();

            // Slider 0 is set up before anything is placed from its edge, so the positions that
            // follow use this slider's location and width.
            AgregaSlider(0, "Fade", 8, 1, 100);
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
              (Int16)Convert.ToInt16(500 * porcentajeY));
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));


            // Set after AgregaSlider, so the slider shows the layer's stored Transition_Color
            // rather than the value it started with.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Transition_Color;
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));

            // The palette takes ColorTablePWM[Total_PWM − 1], the last PWM color. Total_PWM must
            // be at least 1 or the index is −1.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM - 1];
            PaletaColor2Ajedrez.Invalidate();
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                      (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));
            // The texts are written again here, as in the other layouts.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));

            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));

        }

        /////// Carga los parametros de la capa que se le indico y visualizar en sliders FaderVelocidad,... IMPORTANTE
        private void CargarDatosScroll()
        {
            // Sets up the panel for a scroll (LayerScroll). Six sliders are set up and loaded from
            // the layer. Btn_Direccion_8_1, the shape selector and the fade-type controls are
            // placed right of slider 0, while Btn_Direccion is set aside. The palette shows the
            // last color of the scroll table.
            RefrescaRGBW1();
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,
               (Int16)Select_Angulo.Location.Y);
            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,
                (Int16)(Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10));

            On_Paleta();
            ImprimeBtnScroll();

            // Slider indexes 0 to 5 are fixed here and matched by index when values are loaded
            // further down. 0 "Ancho" gets FaderZoom, 1 "Acel" FaderSpeed, 2 "Giro" Faderrotar, 3
            // "RotX" FaderRotx, 4 "RotY" FaderRoty and 5 "Pixel" FaderPixel, so a change on one
            // side needs the same change on the other.
            AgregaSlider(0, "Ancho", 5, 1, 100);
            AgregaSlider(1, "Acel", 0, 0, 100);
            AgregaSlider(2, "Giro", 0, -100, 100);
            AgregaSlider(3, "RotX", 0, -100, 100);
            AgregaSlider(4, "RotY", 0, -100, 100);
            AgregaSlider(5, "Pixel", 1, 1, 1000);
            // Btn_Direccion_8_1 goes 30 pixels past slider 0's right edge, scaled, at Y 90 scaled.
            // A slider at left 20 with width 60 and factor 1.0 gives X 110.
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX),
                   (Int16)Convert.ToInt16(90 * porcentajeY));

            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));  //Botones off


            // Chk_Rnm_Color is relabelled "Color Fade" and bound to Flag_Fade. None of the other
            // three methods here set its text.
            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),
              (Int16)Convert.ToInt16(33 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade;

            // Btn_Figura and Cb_Figura are given the same point, 10 pixels right of slider 0 and Y
            // 10 scaled, so they overlap.
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), (Int16)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), (Int16)Convert.ToInt16(10 * porcentajeY));
            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX),
                 (Int16)Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));

            // Values are read from the layer only after all six sliders have been set up, so each
            // lands on the slider made above.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Faderrotar;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderRotx;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderRoty;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderPixel;
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Flag_Fade;

            // The palette takes ColorTable[Total_Color − 1], the last scroll color, and a
            // Total_Color of 0 would give index −1. Refresh_Cb_Sel_Figura then runs with the
            // sliders and palette already loaded.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color - 1];
            Refresh_Cb_Sel_Figura();
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                (Int16)Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                 (Int16)Convert.ToInt16(1000 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                         (Int16)Convert.ToInt16(1000 * porcentajeY));

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                      (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                    (Int16)Convert.ToInt16(1000 * porcentajeY));

            // CbTipoFade and BtnTipoFade share one point in the same column as Chk_Rnm_Color, at Y
            // 55 scaled.
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), (Int16)Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), (Int16)Convert.ToInt16(55 * porcentajeY));
            // TypeForm is cast to int and used as the item index, so its numeric value must be a
            // valid index into CbTipoFade's items.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.TypeForm;
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
               (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                       (Int16)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX),
                  (Int16)Convert.ToInt16(1000 * porcentajeY));

            // As in the other layouts, the color-text button panel is set aside.
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));

        }
        #endregion


    }
}
