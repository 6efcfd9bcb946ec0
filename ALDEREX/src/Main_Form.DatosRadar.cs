/*
 * Fills the effect-editing panels of the main form with the controls and stored values for the
 * hurricane and radar effects, and adds radar or mosaic effects to the selected layer. Screen 1
 * uses the unsuffixed controls (SliderA, AgregaSlider, PaletaColor1) and reads pantalla1 with
 * No_Layer_Selected. Screen 2 uses the B or 2 suffixed controls (SliderB, AgregaSliderB,
 * PaletaColor2) and reads pantalla2 with No_Layer_Selected2. Each Cargar method sets up the
 * sliders first and only then copies the layer's stored values into them. It lays out the controls
 * the effect needs at positions scaled by porcentajeX and porcentajeY, and parks every unused
 * control at the scaled point (1000, 1000).
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using GRAFICODISPLAY;
using ALVEREN;
using LAYERDATOS;
using EVVAVEL;
using Microsoft.VisualBasic;
using RCLightningWifiLib;
using System.Data.SqlClient;
using System.Management;


namespace ALDEREX
{
    public partial class Main_Form : Form
    {

        #region -------- REFRESCAR VENTANAS DE TRABAJO MODIFICAR EFFECTOS -------------
        /// <summary>
        /// Prepares screen 2's panel for a hurricane layer: eight sliders, the 3D view radio
        /// buttons, and the audio and direction buttons placed beside the effect combo. Every value
        /// comes from the current button's selected layer in pantalla2. If No_Boton or
        /// No_Layer_Selected2 is out of range for lstBtns or lyrUser, the indexing fails before any
        /// slider value is set.
        /// </summary>
        private void CargarDatosHuracan2()
        {
            // Runs before any layout or value changes, so whatever it refreshes is in place before
            // the panel is rebuilt.
            RefrescaRGBW2();

            // The effect button's caption names the effect being edited.
            btnEff2.Text = "Huracan";
            // Only X uses the 1000 parking factor, while Y is 10 scaled. Convert.ToInt16 rounds
            // the product, so porcentajeX = 0.75 gives 750. A factor above 32.767 would push 1000
            // * factor past Int16 and throw OverflowException. The same limit applies to every
            // 1000-based position below.
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Puts the angle text button exactly on top of the angle selector, so both move
            // together.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();

            // Each call sets up slot index, caption, default, minimum and maximum. Here Fade
            // defaults to 5 within 0 to 100. These calls must come before the SliderB[i].Value
            // assignments below, so the stored value lands on a slider whose range is already set.
            AgregaSliderB(0, "Fade", 5, 0, 100);
            // Hurricane element count is limited to 1 to 30, which is narrower than the radar's
            // Cantidad range.
            AgregaSliderB(1, "Cantidad", 5, 1, 30);
            AgregaSliderB(2, "PosX", 50, 1, 100);
            AgregaSliderB(3, "PosY", 50, 1, 100);
            AgregaSliderB(4, "Pasos", 1, 0, 100);
            AgregaSliderB(5, "Ancho", 1, 1, 100);
            // Acercar (zoom) allows up to 500, the widest range in this panel.
            AgregaSliderB(6, "Acercar", 0, 0, 500);
            // Distorsion spans 0 to 360, so it reads like a value in degrees.
            AgregaSliderB(7, "Distorsion", 0, 0, 360);

            // Right-aligns the clear button 4 px inside the panel and 4 px below the palette. For
            // example, panel width 400 and button width 80 give X = 316.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            // Sets the speed fader at the brightness fader's X and starts it 10 px above that
            // fader's bottom edge, so the two overlap slightly.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // Direction buttons and the random color check are not used by this effect, so they
            // are parked.
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Fade is read from the layer itself. The other slider values come from its
            // LayerHuracan sub-object.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Slot order must match the AgregaSliderB indexes above: 1 = TotalElem, 2 = SlidX, 3 =
            // SlidY, 4 = Pasos, 5 = FaderGrosor, 6 = SlidRadio, 7 = Distor.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TotalElem;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidX;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidY;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Pasos;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.FaderGrosor;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidRadio;
            // Distor needs an explicit cast to fit the slider's int Value.
            SliderB[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Distor;

            // Requests a repaint of the palette so it shows the newly loaded layer.
            PaletaColor2.Invalidate();

            // Figure, file load, text, screen capture and font controls are hidden for this effect
            // by parking them.
            Btn_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Called after the figure controls are parked, so its work runs against their new
            // positions.
            Refresh_Cb_Sel_Figura2();

            // Chains the audio buttons to the right of the effect combo: activate sits 6 px after
            // the combo, and open sits 3 px after activate.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            // The direction toggle and its "Sentido" label share the scaled row Y = 38. The
            // hurricane panel puts the label at X = 340, while both radar panels use 310.
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(390 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(340 * porcentajeX), Convert.ToInt16(38 * porcentajeY));

            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Only the Normal, X and Y view options are laid out, stacked 20 scaled units apart.
            // The XY option is parked.
            rb3DNormal2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Selects the radio button that matches the stored TypeVision. Normal and Tresdx are
            // tested explicitly. Any other value, including one for XY, checks the Y button,
            // because the XY button is not offered here.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TypeVision == LAYERDATOS.Numerador.TypeTresd.Normal)
            {
                rb3DNormal2.Checked = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TypeVision == LAYERDATOS.Numerador.TypeTresd.Tresdx)
            {
                rb3DX2.Checked = true;
            }
            else
            {
                rb3DY2.Checked = true;
            }

            // The remaining fade type, mosaic, swing, angle, invert or fold, text color and chess
            // controls are not part of this effect and are all parked.
            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Label text is reset on every load even though the label is parked.
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        #endregion


        #region -------- RADAR -------------
        /// <summary>
        /// Adds a radar effect to screen 1's selected layer on the current button.
        /// </summary>
        private void SelectRadar()
        {
            // Clears the GIF and image data first, before the radar effect is attached.
            LimpiarImagenesGifImagen();
            // Passes the layer object from pantalla1's current button and No_Layer_Selected, so
            // the effect is added to that layer in place.
            MetodosAgregarEfectos.AgregaEfxRadar(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Screen 2 counterpart of SelectRadar. It uses pantalla2 and No_Layer_Selected2, in the
        /// same clear-then-add order.
        /// </summary>
        private void SelectRadar2()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxRadar(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
        /// <summary>
        /// Prepares screen 1's panel for a radar layer. It has six sliders backed by LayerRadar,
        /// and all 3D view options are parked. It follows the same order as the hurricane loader:
        /// RGBW refresh, layout, slider setup, then values from the selected layer of pantalla1's
        /// current button.
        /// </summary>
        private void CargarDatosRadar()
        {
            RefrescaRGBW1();

            btnEff1.Text = "Radar";
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            On_Paleta();

            // Screen 1 sliders are set up with AgregaSlider and filled through SliderA. The
            // indexes used here must match the SliderA assignments below.
            AgregaSlider(0, "Fade", 5, 0, 100);
            // Radar count allows 1 to 50 on screen 1, while screen 2's radar allows 1 to 100.
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            // Screen 1 allows position 0, whereas screen 2's PosX and PosY start at 1.
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            // Default width is 2 here, compared with 1 on screen 2.
            AgregaSlider(5, "Ancho", 2, 1, 100);

            // Uses the same layout rule as screen 2: right-aligned with a 4 px margin, placed 4 px
            // under PaletaColor1.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Slots map to FadeValor, then LayerRadar's TotalElem, SlidX, SlidY, Pasos and
            // FaderGrosor. The assignments run after AgregaSlider so each value is applied to a
            // slider whose range is already set.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.FaderGrosor;

            // Repaints screen 1's palette for the loaded layer.
            PaletaColor1.Invalidate();

            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Runs after the figure controls are moved, as in the screen 2 loaders.
            Refresh_Cb_Sel_Figura();

            // Places activate audio 6 px after comboEffect1, then open audio 3 px after that.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(390 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            Lbl_Sentido.Text = "Sentido";
            // The direction label sits at scaled X = 310 on the same row as the up/down button at
            // 390.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(38 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Radar has no 3D view choice, so all four view options are parked and none is checked
            // here.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Every control below is unused by radar and is moved to the parking point.
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        #endregion

        #region -------- RADAR PANTALLA 2 -------------

        /// <summary>
        /// Screen 2 version of CargarDatosRadar. It reads LayerRadar from pantalla2's current
        /// button and No_Layer_Selected2, and fills the B-suffixed controls. Its slider ranges and
        /// defaults differ from screen 1 in Cantidad (up to 100), PosX and PosY (minimum 1) and
        /// Ancho (default 1).
        /// </summary>
        private void CargarDatosRadar2()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Radar";
            // The angle selector gets the same mixed 1000/10 placement as in the hurricane panel,
            // with its text button laid over it.
            Select_Angulo2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            On_Paleta2();

            // Six sliders are set up before their values are assigned at 227 onward, in matching
            // index order.
            AgregaSliderB(0, "Fade", 5, 0, 100);
            AgregaSliderB(1, "Cantidad", 5, 1, 100);
            AgregaSliderB(2, "PosX", 50, 1, 100);
            AgregaSliderB(3, "PosY", 50, 1, 100);
            AgregaSliderB(4, "Pasos", 1, 0, 100);
            AgregaSliderB(5, "Ancho", 1, 1, 100);

            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Fade comes from the layer. Slots 1 to 5 come from LayerRadar: TotalElem, SlidX,
            // SlidY, Pasos, FaderGrosor.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.TotalElem;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidX;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidY;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Pasos;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.FaderGrosor;

            // Repaints screen 2's palette with the loaded layer.
            PaletaColor2.Invalidate();

            Btn_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Runs after the figure controls are parked, matching the other loaders.
            Refresh_Cb_Sel_Figura2();

            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(390 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            Lbl_SentidoB.Text = "Sentido";
            // The label is at 310 like screen 1's radar, not 340 as in the hurricane panel.
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            LblPulso2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Unlike the hurricane panel, all 3D options are parked, including the three that
            // CargarDatosHuracan2 lays out.
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The remaining effect-specific controls are parked, mirroring the screen 2 hurricane
            // loader.
            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

        }

        #endregion

        #region -------- MOSAICO -------------
        /// <summary>
        /// Adds a mosaic effect to screen 1's selected layer on the current button.
        /// </summary>
        private void SelectMosaico()
        {
            // GIF and image data are cleared before the effect is added, as in SelectRadar.
            LimpiarImagenesGifImagen();
            // The layer is indexed by pantalla1.No_Boton and No_Layer_Selected, so both must be
            // valid indexes when this runs.
            MetodosAgregarEfectos.AgregaEfxMosaico(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
        #endregion
    }
}
