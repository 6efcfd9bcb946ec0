/*
 * Sets up the main form's effect-edit panel for two effects, Relleno and Ajedrez, on two screens.
 * SelectRelleno2, SelectAjedrez and SelectAjedrez2 clear GIF images and attach an effect to the
 * current layer. That layer is lyrUser[No_Layer_Selected] of button lstBtns[No_Boton] on
 * pantalla1, or the "2" indexes on pantalla2. The CargarDatos methods then rebuild the panel for
 * that effect: they set the effect button's caption, create sliders and load the layer's stored
 * values into them. They also move many controls to one shared point scaled from 1000. Each
 * screen-2 method repeats its screen-1 counterpart with the "2"/"B" controls and pantalla2 data.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {

        /// <summary>
        /// Rebuilds screen 1's panel for the Relleno effect on the current layer. Sliders 0–7 are
        /// created first and then loaded from that layer, so any value AgregaSlider starts with is
        /// replaced by the layer's stored value. Most other controls go to (1000·porcentajeX,
        /// 1000·porcentajeY). Convert.ToInt16 rounds that product and throws OverflowException
        /// above 32767, so scale factors above 32.767 fail.
        /// </summary>
        private void CargarDatosRelleno()
        {
            RefrescaRGBW1();

            btnEff1.Text = "Relleno";

            // Example: with porcentajeX 1.25 and porcentajeY 0.8, this point is (1250, 800). Every
            // control sent to "the shared point" below lands on the same spot.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Relleno uses the colour palette, while CargarDatosAjedrez calls Off_Paleta instead.
            On_Paleta();
            // Eight sliders, indexes 0–7. The indexes must match the SliderA[0..7] reads further
            // down, which load the layer's values into them.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Giro", 0, -100, 100);
            AgregaSlider(2, "RotX", 0, -100, 100);
            AgregaSlider(3, "RotY", 0, -100, 100);
            AgregaSlider(4, "Pixel", 1, 1, 1000);
            AgregaSlider(5, "Factor", 1, 1, 500);
            AgregaSlider(6, "Rotar", 0, -800, 800);
            AgregaSlider(7, "Pasos", 1, 1, 100);
            // Right-aligns the erase button 4 px inside the panel's right edge and places it 4 px
            // below the palette. Example: panel width 400 and button width 80 give X = 316. If the
            // palette sits at Y 200 with height 120, Y = 324.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            // Keeps the speed fader in the brightness fader's column and starts it 10 px above
            // that fader's bottom edge. Example: brightness at Y 50, height 200 gives Y = 240, so
            // the two overlap by 10 px.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Slider 0 reads the layer's own FadeValor. Sliders 1–7 read fields of the layer's
            // LayerRelleno, so that object must already exist on the selected layer.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Faderrotar;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderRotx;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderRoty;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderPixel;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderFactor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderGiro;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderPasos;
            // Queues a repaint so the palette is redrawn for the layer just loaded.
            PaletaColor1.Invalidate();

            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Runs while the figure button and combo are at the shared point.
            Refresh_Cb_Sel_Figura();
            // Chains the audio buttons to the right of the effect combo: activate sits 6 px after
            // it and open sits 3 px after activate. The second line reads the first button's new
            // location, so the order matters. Example: combo at X 10 with width 150 gives 166, and
            // a 30 px-wide activate button then puts open at 199.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point((Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width) + 3, Btn_ActiveAudio.Location.Y);

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Clears the X and Y radio buttons' captions before all four 3D radio buttons go to
            // the shared point.
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // The figure-rotation slider is also reloaded from the layer's Fader_GiroFigura,
            // separate from the eight effect sliders.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The Ajedrez-only controls (both sub-effect buttons, combos and open buttons) go to
            // the shared point here. CargarDatosAjedrez lays them out in two columns instead.
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

        }

        /// <summary>
        /// Clears GIF images, then attaches a Relleno effect to the selected layer of the current
        /// button on screen 2. There is no layer-index check, unlike SelectAjedrez2.
        /// </summary>
        private void SelectRelleno2()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxRelleno(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Screen-2 copy of CargarDatosRelleno. It uses the SliderB sliders, PaletaColor2, and the
        /// layer at No_Layer_Selected2 of pantalla2's current button; the layout rules and the
        /// shared point are the same.
        /// </summary>
        private void CargarDatosRelleno2()
        {
            RefrescaRGBW2();

            btnEff2.Text = "Relleno";

            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            On_Paleta2();
            AgregaSliderB(0, "Fade", 0, 0, 100);
            AgregaSliderB(1, "Giro", 0, -100, 100);
            AgregaSliderB(2, "RotX", 0, -100, 100);
            AgregaSliderB(3, "RotY", 0, -100, 100);
            AgregaSliderB(4, "Pixel", 1, 1, 1000);
            AgregaSliderB(5, "Factor", 1, 1, 500);
            AgregaSliderB(6, "Rotar", 0, -800, 800);
            AgregaSliderB(7, "Pasos", 1, 1, 100);
            // Same placement as on screen 1: 4 px in from the right of Panel_Edit_Efect2 and 4 px
            // below PaletaColor2.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Text = "Color Fade";
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The layer's LayerRelleno must already exist, as it does after SelectRelleno2 has run
            // on this layer.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Faderrotar;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderRotx;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderRoty;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderPixel;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderFactor;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderGiro;
            SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderPasos;
            // Repaints the screen-2 palette for the layer just loaded.
            PaletaColor2.Invalidate();

            Btn_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura2();
            // The open-audio button is positioned from the activate button's new location, so
            // these two lines must stay in this order.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point((Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width) + 3, Btn_ActiveAudioB.Location.Y);
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Text = "";
            rb3DY2.Text = "";
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Reloads the screen-2 figure-rotation slider from the layer's Fader_GiroFigura.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;

            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // Parks the screen-2 Ajedrez controls at the shared point while Relleno is edited.
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

        }

        /// <summary>
        /// Clears GIF images and attaches an Ajedrez effect to screen 1's selected layer. It then
        /// records that layer's index in LayerAjedrez.NLayerAj. The index is written after
        /// AgregaEfxAjedrez, so it lands on the LayerAjedrez the layer holds once that call
        /// returns. Unlike SelectAjedrez2, any layer index is accepted.
        /// </summary>
        private void SelectAjedrez()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxAjedrez(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
            lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.NLayerAj = VariablesGlobal.No_Layer_Selected;
        }

        /// <summary>
        /// Actualiza controles de efecto Ajedrez.
        /// </summary>
        private void CargarDatosAjedrez()
        {
            // Only two sliders are created (TamX and TamY), and they are loaded from
            // LayerAjedrez.FaderSizeX and FaderSizeY.
            RefrescaRGBW1();

            btnEff1.Text = "Ajedrez";

            // Unlike Relleno, the angle selector's Y is scaled from 10, not 1000. Example:
            // porcentajeX 1.25 and porcentajeY 0.8 give (1250, 8).
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Puts the angle text button on the same point as the angle selector. The (short)
            // casts do not check for overflow, so coordinates above 32767 would wrap instead of
            // throwing.
            Btn_TextAngulo.Location = new Point((short)Select_Angulo.Location.X, (short)Select_Angulo.Location.Y);
            AgregaSlider(0, "TamX", 4, 1, 20);
            AgregaSlider(1, "TamY", 4, 1, 20);
            // The erase button goes to a fixed (1000, 1000) that is not scaled by porcentajeX or
            // porcentajeY, unlike the shared point.
            Btn_Borrar.Location = new Point(1000, 1000);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // SliderA[0] and SliderA[1] are valid here because AgregaSlider has just run for
            // indexes 0 and 1. LayerAjedrez must exist, as it does after SelectAjedrez.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeX;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeY;
            // Queues a repaint of the palette. Off_Paleta is called further down, after the figure
            // and audio controls are laid out.
            PaletaColor1.Invalidate();

            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();
            // Same audio-button chain as for Relleno: 6 px after the effect combo, then 3 px after
            // the activate button.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point((Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width) + 3, Btn_ActiveAudio.Location.Y);
            // Ajedrez turns the palette off, where Relleno calls On_Paleta.
            Off_Paleta();



            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The figure-rotation slider is reloaded from the layer's Fader_GiroFigura here too.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Lays the Ajedrez controls out in two columns. The row for the sub-effect buttons and
            // combos is at 100·porcentajeY, and the open buttons are at 130·porcentajeY. The left
            // column is at X 10·porcentajeX. The right column is at (20 +
            // cb_ajedrez1.Width)·porcentajeX, so it moves with the first combo's width. Example:
            // width 120 and porcentajeX 1.5 give X 15 and 210.
            btnEff1aj1.Location = new Point(Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16((20 + cb_ajedrez1.Width) * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16((20 + cb_ajedrez1.Width) * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(10 * porcentajeX), Convert.ToInt16(130 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16((20 + cb_ajedrez1.Width) * porcentajeX), Convert.ToInt16(130 * porcentajeY));
            // The sub-effect buttons show the string form of LyrAj1.TypeEffect and
            // LyrAj2.TypeEffect. Both sub-layers must be non-null or this throws.
            btnEff1aj1.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect.ToString();
            btnEff1aj2.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect.ToString();
        }

        /// <summary>
        /// Screen-2 version of SelectAjedrez, guarded by No_Layer_Selected2 &lt; 2.
        /// </summary>
        private void SelectAjedrez2()
        {
            // Only layer indexes below 2 pass, so 0 and 1 proceed. At 2 or higher nothing happens
            // at all: no GIF clearing, no effect added and NLayerAj left untouched.
            if (VariablesGlobal.No_Layer_Selected2 < 2)
            {
                LimpiarImagenesGifImagen();
                MetodosAgregarEfectos.AgregaEfxAjedrez(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
                // As on screen 1, the index is stored after AgregaEfxAjedrez has run on the layer.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.NLayerAj = VariablesGlobal.No_Layer_Selected2;
            }
        }

    }
}
