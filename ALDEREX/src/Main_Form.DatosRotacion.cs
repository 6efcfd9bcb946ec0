/*
 * Both halves of the main form are prepared here for two kinds of layer effect: screen 1 gets the
 * rotation editor and screen 2 gets the satellite editor. The Cargar methods relabel the effect
 * button, configure the slider bank (SliderA for screen 1, SliderB for screen 2), and load those
 * sliders, checkbox and combo from the layer picked by the current button and layer index. They
 * also move every control the effect does not use to a shared parking point. The Select methods
 * clear the side's GIF or image state, then attach a rotation effect to that side's selected
 * layer.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Screen 2 counterpart of CargarDatosRotacion, with six SliderB entries and the "2"/"B"
        /// controls. The satellite fields come from capa.LayerSatelite, but the checkbox and
        /// fade-type combo read from capa.LayerFan.
        /// </summary>
        private void CargarDatosSatelite2()
        {
            // Convert.ToInt16 rounds the scaled value and throws OverflowException beyond 32767.
            // For example, porcentajeX = 1.25 gives X = 1250, and any factor above about 32.7
            // would throw.
            Point oculto = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            RefrescaRGBW2();
            btnEff2.Text = "Satelite";
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            // The text button is laid directly over the angle selector, so both share one
            // position.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            On_Paleta2();

            // The sliders are configured before their Value is loaded from the layer further down,
            // so that each one has its label and range first.
            AgregaSliderB(0, "Fade", 0, 0, 90);
            AgregaSliderB(1, "Cantidad", 5, 1, 1000);
            AgregaSliderB(2, "Tam", 12, 1, 100);
            AgregaSliderB(3, "Amplitud", 90, 1, 100);
            AgregaSliderB(4, "Giro", 60, -1000, 1000);
            AgregaSliderB(5, "Separ", 60, 1, 1000);

            // Right-aligns the delete button 4 px inside the edit panel and places it 4 px below
            // the palette. For example, a panel width of 400 and a button width of 80 give X =
            // 316.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            // The speed fader starts 10 px above the bottom edge of the brightness fader, so the
            // two overlap slightly.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            Btn_Direccion2.Location = oculto;
            Btn_Direccion_8_2.Location = oculto;

            // Every index in this chain must be valid for the current button and layer. Otherwise
            // the lookup throws before any value is loaded.
            var capa = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2];

            Chk_Rnm_Color2.Text = "Color Fade";
            Chk_Rnm_Color2.Location = oculto;
            Chk_Rnm_Color2.Checked = capa.LayerFan.Flag_Fade;

            SliderB[0].Value = capa.FadeValor;
            SliderB[1].Value = capa.LayerSatelite.FaderCantidad;
            SliderB[2].Value = capa.LayerSatelite.FaderSize;
            SliderB[3].Value = capa.LayerSatelite.FaderAmplitud;
            SliderB[4].Value = capa.LayerSatelite.FaderAvance;
            SliderB[5].Value = capa.LayerSatelite.FaderGrados;
            PaletaColor2.Invalidate();

            Point figura = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            // The figure button and combo share one point and overlay each other.
            Btn_Figura2.Location = figura;
            Cb_Figura2.Location = figura;
            Btn_Load2.Location = oculto;
            Txt_Text2.Location = oculto;
            Chk_Captura_Pantalla2.Location = oculto;
            Btn_Fuente2.Location = oculto;
            Refresh_Cb_Sel_Figura2();

            // The audio buttons are chained to the right of the effect combo, with a 6 px gap and
            // then a 3 px gap, and they stay aligned to its top.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            Btn_GifUpDwnB.Location = oculto;
            Btn_vaiven2.Location = oculto;
            btnefx2.Location = oculto;
            lbl_grados2.Location = oculto;
            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = oculto;
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = oculto;
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = oculto;
            LblPulso2.Location = oculto;

            rb3DX2.Text = "";
            rb3DY2.Text = "";
            rb3DNormal2.Location = oculto;
            rb3DX2.Location = oculto;
            rb3DY2.Location = oculto;
            rb3DXY2.Location = oculto;

            CbTipoFadeB.Location = oculto;
            BtnTipoFadeB.Location = oculto;
            // The enum is cast straight to a list index, so its numeric value must be below the
            // combo's item count or the assignment throws.
            CbTipoFadeB.SelectedIndex = (int)capa.LayerFan.MixType;
            BtnMsico2.Location = oculto;
            Cb_EfectMosaico2.Location = oculto;
            sliderGiro2.Value = capa.Fader_GiroFigura;

            panelBtnsColortext2.Location = oculto;
            btnEff1aj1_2.Location = oculto;
            btnEff1aj2_2.Location = oculto;
            cb_ajedrez1_2.Location = oculto;
            cb_ajedrez2_2.Location = oculto;
            btnAbrirAj1_1_2.Location = oculto;
            btnAbrirAj2_1_2.Location = oculto;
        }

        /// <summary>
        /// Screen 1 images are cleared before the rotation effect is added to the selected layer of
        /// the current button.
        /// </summary>
        private void SelectRotacion()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxRotacion(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Rotation editor for screen 1, with eight SliderA entries bound to capa.LayerRotacion
        /// fields. It shows the Color Fade checkbox and the fade-type combo, which the satellite
        /// editor parks.
        /// </summary>
        private void CargarDatosRotacion()
        {
            Point oculto = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));

            RefrescaRGBW1();
            btnEff1.Text = "Rotación";
            Select_Angulo.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            On_Paleta();

            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Tam", 4, 1, 100);
            AgregaSlider(2, "Avance", 60, -200, 200);
            AgregaSlider(3, "Amplitud", 90, 1, 120);
            AgregaSlider(4, "Cantidad", 4, 1, 50);
            AgregaSlider(5, "Zoom", 10, 1, 100);
            AgregaSlider(6, "Pasos", 60, -300, 300);
            AgregaSlider(7, "Separ", 4, 1, 100);

            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = oculto;
            Btn_Direccion_8_1.Location = oculto;

            var capa = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected];

            Chk_Rnm_Color.Text = "Color Fade";
            // The checkbox is visible here, placed at the scaled coordinates (300, 33).
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(33f * porcentajeY));
            Chk_Rnm_Color.Checked = capa.LayerRotacion.Flag_Fade;

            SliderA[0].Value = capa.FadeValor;
            SliderA[1].Value = capa.LayerRotacion.FaderSize;
            SliderA[2].Value = capa.LayerRotacion.FaderAvance;
            SliderA[3].Value = capa.LayerRotacion.FaderAmplitud;
            SliderA[4].Value = capa.LayerRotacion.FaderCantidad;
            SliderA[5].Value = capa.LayerRotacion.FaderZoom;
            SliderA[6].Value = capa.LayerRotacion.FaderAvance2;
            SliderA[7].Value = capa.LayerRotacion.FaderSeparacion;
            PaletaColor1.Invalidate();

            // X is derived from the first slider's right edge plus 20, and that sum is scaled
            // again. For example, Location.X 10 and Width 200 give 230, which becomes 345 at
            // porcentajeX = 1.5.
            Point figura = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
            Btn_Figura.Location = figura;
            Cb_Figura.Location = figura;
            Btn_Load1.Location = oculto;
            Txt_Text.Location = oculto;
            Chk_Captura_Pantalla.Location = oculto;
            Btn_Fuente.Location = oculto;
            Refresh_Cb_Sel_Figura();

            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Btn_GifUpDwn.Location = oculto;
            Btn_vaiven.Location = oculto;
            btnefx.Location = oculto;
            lbl_grados.Location = oculto;
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = oculto;
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = oculto;
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = oculto;
            LblPulso1.Location = oculto;

            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = oculto;
            rb3DX.Location = oculto;
            rb3DY.Location = oculto;
            rb3DXY.Location = oculto;

            // Uses the same X as the figure point at a lower scaled Y of 55, so the fade-type
            // combo sits below the figure controls.
            Point tipoFade = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 20) * porcentajeX), Convert.ToInt16(55f * porcentajeY));
            CbTipoFade.Location = tipoFade;
            BtnTipoFade.Location = tipoFade;
            // TypeForm selects the combo item by its numeric value, so the same index range rule
            // as the screen 2 combo applies.
            CbTipoFade.SelectedIndex = (int)capa.LayerRotacion.TypeForm;
            BtnMsico.Location = oculto;
            Cb_EfectMosaico.Location = oculto;
            sliderGiro1.Value = capa.Fader_GiroFigura;

            panelBtnsColortext.Location = oculto;
            btnEff1aj1.Location = oculto;
            btnEff1aj2.Location = oculto;
            cb_ajedrez1.Location = oculto;
            cb_ajedrez2.Location = oculto;
            btnAbrirAj1_1.Location = oculto;
            btnAbrirAj2_1.Location = oculto;
        }

        /// <summary>
        /// Screen 2 version of SelectRotacion, using pantalla2 with No_Layer_Selected2 and the B
        /// image cleanup.
        /// </summary>
        private void SelectRotacion2()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxRotacion(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }
}
