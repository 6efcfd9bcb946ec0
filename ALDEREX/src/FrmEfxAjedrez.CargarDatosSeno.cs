/*
 * Loads the stored settings of one effect mode into the form's shared control panel; each of the
 * four methods handles one mode (sine, ping, EQ, explosion). Each method lays the same controls
 * out again for its mode, sets up a row of sliders through AgregaSlider, and copies the selected
 * layer's stored values into SliderA. The sine and EQ methods also copy a color set into
 * PaletaColor1Ajedrez. Values are always read from VariablesGlobal.MtcsTrabajo.pantalla1, indexed
 * by its No_Boton and by VariablesGlobal.No_Layer_Selected, so both indices must already point at
 * an existing button and layer. Controls given no mode-specific spot are moved to the common
 * scaled point (1000, 1000), and controls a method never touches keep the position or text left by
 * the previous load.
 */
using EVVAVEL;
using PANTA_LAYER;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        #region Cargar datos en controles

        /// <summary>
        /// Sine mode: six sliders (0 to 5) are filled from the layer's LayerSeno data, plus the
        /// shared FadeValor. The palette gets one entry of ColorTableSeno.
        /// </summary>
        private void CargarDatosSeno()
        {
            // Each of the four loaders starts with this refresh, before any control is moved or
            // filled.
            RefrescaRGBW1();

            // Design coordinates are multiplied by porcentajeX/porcentajeY and converted to short.
            // With a factor of 1.2, (1000, 10) becomes (1200, 12). A product outside -32768..32767
            // makes Convert.ToInt16 throw OverflowException.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // Btn_TextAngulo is given exactly Select_Angulo's location, so the two controls sit on
            // top of each other.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Only the sine loader calls ImprimeBtnSeno; the EQ loader calls ImprimeBtnEQ at the
            // matching point.
            ImprimeBtnSeno();

            // Invalidate only marks the palette for repainting, and the paint normally runs after
            // this method returns on the UI thread, so the ColorSet assigned further down is what
            // gets drawn.
            PaletaColor1Ajedrez.Invalidate();

            // Fader_Speed is stacked under Fader_Brillo1's bottom edge using its already placed,
            // unscaled coordinates. The gap is 3 pixels here and 10 in the other three modes.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 3);

            On_Paleta();

            // The sliders are set up before anything reads SliderA. The later layout reads
            // SliderA[0]'s Location and Width, and indices 0 to 5 receive the layer values in this
            // same order: Alto, Ancho, Dist, Frec, Fade, Acel.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Dist", 3, 0, 100);
            AgregaSlider(3, "Frec", 1, 0, 100);
            AgregaSlider(4, "Fade", 1, 0, 100);
            AgregaSlider(5, "Acel", 0, 0, 100);

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The slider's right edge plus a 30-pixel gap is converted to short and then scaled
            // again. For example, X 40 + Width 300 + 30 = 370, times 1.2 gives 444. The Y value 50
            // times 1.2 gives 60.
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));

            // The checkbox caption depends on the mode: "Random Color" here, "Fade Color" for EQ
            // and explosion. The ping loader sets no caption, so the previous one stays.
            Chk_Rnm_Color.Text = "Random Color";

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Btn_Figura and Cb_Figura get the same point, 10 pixels right of slider 0, so they
            // overlap.
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla all get one shared point, 210 pixels
            // right of slider 0 and at scaled Y 500.
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            // From here on, most controls go to the common scaled (1000, 1000) point used in all
            // four loaders.
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Each value comes from the selected button's selected layer. Height_Seno fills Alto
            // and With_Seno fills Ancho, then Pitch, FrecuenciaSeno, FadeValor and FaderOffSet
            // follow in slider order.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.With_Seno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Pitch;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno;
            // FadeValor sits on the layer itself, not on LayerSeno, so the Fade slider shows the
            // same stored value in every mode. It is slider 4 here, 3 for ping and 5 for
            // explosion.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet;

            int auxpos;
            // The palette shows the entry at color count minus one. Total_Color_Seno = 3 selects
            // ColorTableSeno[2]. A count of 0 gives index -1, and the indexer throws.
            auxpos = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno - 1;
            PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[auxpos];

            // The figure selector is refreshed only after the sliders hold the layer's values.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // These captions are written again on every load, so each mode shows the same fixed
            // text.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The four rb3D radio buttons are always moved together to the same point.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The remaining controls have no sine-specific layout and are moved to the common
            // point.
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The color-text button panel is the last control placed, and it goes to the common
            // point like the others.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Ping mode: four sliders (0 to 3) are filled from LayerPings and FadeValor.
        /// PaletaColor1Ajedrez.ColorSet is not assigned, so the palette keeps the set from the
        /// previous load.
        /// </summary>
        private void CargarDatosPing()
        {
            RefrescaRGBW1();

            // Flag_UnaVez is cleared every time ping mode loads; the other three loaders in this
            // file leave it unchanged.
            Flag_UnaVez = false;

            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Fader_Speed goes 10 pixels below Fader_Brillo1, the gap used by every mode except
            // sine.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            On_Paleta();

            // The ping and EQ loaders set Fader_Speed's range to 0..10000. The sine and explosion
            // loaders keep whatever range was set before.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            // Btn_Direccion_8_1 goes to the common point. Btn_Direccion is never positioned in
            // this loader, so it keeps its previous location.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Off_Botones is called only by the ping loader, after On_Paleta and before the
            // sliders are set up.
            Off_Botones();

            // Only slider indices 0 to 3 are set up; slider 2 (Cantidad) holds the shape count.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Fade", 1, 0, 100);

            // The checkbox is moved but its caption is left as the previous mode set it.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // These use the same figure-control layout as the other modes, based on slider 0's
            // right edge plus 10 pixels.
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // The palette is repainted with its current ColorSet, because ping mode assigns none.
            PaletaColor1Ajedrez.Invalidate();

            // The three controls share the point 210 pixels right of slider 0, as in every mode.
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // SizeY_Ping fills Alto and SizeX_Ping fills Ancho, matching the slider labels rather
            // than the X/Y order of the names.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes;

            // In ping mode the shared FadeValor goes to slider 3.
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // The figure selector is refreshed right after the slider values are loaded.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The fixed captions and the parking of unused controls repeat the sine layout.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Flag_Init is cleared on the layer's stored data itself, not on the form, once the
            // form has read the layer's values.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

            // The fade-type controls and the remaining buttons are moved to the common point.
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // As in the other modes, the color-text panel is placed last at the common point.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// EQ mode: only sliders 0 and 1 are set up and filled from LayerEq. The whole ColorTableEq
        /// becomes the palette's color set.
        /// </summary>
        private void CargarDatosEQ()
        {
            RefrescaRGBW1();

            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // Only the EQ loader calls ImprimeBtnEQ, at the same step where the sine loader calls
            // ImprimeBtnSeno.
            ImprimeBtnEQ();

            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            On_Paleta();

            // The range is the same 0..10000 that the ping loader sets.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;

            // Slider 0 is set up with the first number 20, while the sine and ping loaders use 4
            // for their Alto slider.
            AgregaSlider(0, "Alto", 20, 1, 100);

            AgregaSlider(1, "Ancho", 4, 1, 100);

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Btn_Direccion gets the same spot as in sine mode: 30 pixels right of slider 0, at
            // scaled Y 50.
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));

            // The EQ and explosion loaders share the "Fade Color" caption.
            Chk_Rnm_Color.Text = "Fade Color";

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla again share one point to the right of
            // slider 0.
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Height_Eq fills Alto and With_Eq fills Ancho. Unlike the sine and ping loaders, the
            // fade value is not loaded into any slider here.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Height_Eq;

            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.With_Eq;


            // ColorTableEq is assigned as a whole, with no index, unlike the sine loader's
            // ColorTableSeno[Total_Color_Seno - 1].
            PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.ColorTableEq;

            // The figure selector is refreshed after the slider values and the palette set are
            // loaded.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The captions and the parking at the common point repeat the other modes.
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
            // This loader invalidates the palette only at the end, after ColorSet has already been
            // replaced.
            PaletaColor1Ajedrez.Invalidate();
        }

        /// <summary>
        /// Explosion mode: seven sliders (0 to 6) are filled from LayerExplo and FadeValor. The
        /// palette's ColorSet is not assigned.
        /// </summary>
        private void CargarDatosExplosion()
        {
            RefrescaRGBW1();
            // Select_Angulo and its overlaid text button take the same place as in the other three
            // modes.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // On_Paleta runs right after Fader_Speed is stacked under Fader_Brillo1, in the same
            // order as the other loaders.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            On_Paleta();

            // Sliders 0 to 4 share the arguments 15 or 20, 1, 100 and differ only in label.
            AgregaSlider(0, "Cantidad", 20, 1, 100);

            AgregaSlider(1, "Gravedad", 15, 1, 100);

            AgregaSlider(2, "Pasos", 15, 1, 100);

            AgregaSlider(3, "Longitud", 15, 1, 100);

            AgregaSlider(4, "Tamaño", 15, 1, 100);

            AgregaSlider(5, "Fade", 1, 0, 100);

            // Slider 6 (Explo) is the only one set up with 10 as the last argument instead of 100.
            AgregaSlider(6, "Explo", 1, 1, 10);
            // In this loader the values are assigned straight after the sliders are set up, before
            // any layout. Fader_Particles fills Cantidad, then gravity, step, length and size
            // follow in slider order.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles;

            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity;

            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step;

            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length;

            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo;

            // The shared FadeValor goes to slider 5 in explosion mode.
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

            // FaderCantidadExplosiones fills slider 6, the Explo slider.
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Unlike the sine and EQ loaders, explosion mode moves Btn_Direccion to the common
            // point as well.
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Fade Color";

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The figure controls keep the same slider-relative spot as in every mode.
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            // The palette is repainted with the set it already holds.
            PaletaColor1Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The figure selector is refreshed after the value loading and the slider-relative
            // layout.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The captions and common-point placement below match the other three loaders one for
            // one.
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
            // The color-text panel ends up at the common point in all four modes.
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        #endregion
    }
}
