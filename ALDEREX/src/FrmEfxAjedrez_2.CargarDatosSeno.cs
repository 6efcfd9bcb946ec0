/*
 * Lays out the chess-board effect editor form for one of four effect variants, each loader reading
 * its own sub-object of the selected layer (LayerSeno, LayerPings, LayerEq or LayerExplo). Every
 * loader refreshes the RGB controls, positions the controls it needs by multiplying design
 * coordinates by porcentajeX and porcentajeY, builds numbered sliders with AgregaSlider, and
 * copies the stored parameters into them. Controls the variant does not use are moved to one
 * shared scaled point, 1000 by 1000. The loaders share the SliderA array, the scale factors and
 * the global button and layer selection. AgregaSlider must run before SliderA is read for position
 * or value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PANTA_LAYER;
using ALVEREN;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        #region LOAD SETTINGS
        /// <summary>
        /// Prepares the form for the sine variant with six sliders and places the angle, figure,
        /// load and text controls relative to slider 0. The values come from LayerSeno, except slot
        /// 4, which uses the layer-wide FadeValor.
        /// </summary>
        private void CargarDatosSeno()
        {
            #region COLOR RGB
            // Each of the four loaders starts with this RGB refresh before any layout.
            RefrescaRGBW1();
            #endregion

            #region GRADOS
            // Coordinates are design units scaled by the form factors. With porcentajeX 0.8, X
            // becomes 800 and Y becomes 10 × porcentajeY. Convert.ToInt16 rounds a fractional
            // product to the nearest value (ties to even) and throws OverflowException above
            // 32767.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the angle selector's position after it is set, so the text button sits
            // exactly on top of it. Swapping these two lines would copy the old position.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion

            #region SENO
            // Sine-specific button setup; the EQ loader calls its own counterpart at the same
            // point.
            ImprimeBtnSeno();
            #endregion

            #region BRIGHT
            // Invalidate only queues a repaint that runs later on the UI thread, so the ColorSet
            // assigned further down is what the palette shows.
            PaletaColor2Ajedrez.Invalidate();
            // Stacks the speed fader 3 pixels under the brightness fader, unscaled. With
            // Fader_Brillo1 at Y 40 and height 200, Fader_Speed goes to Y 243. The other loaders
            // use a 10-pixel gap.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 3);
            #endregion

            #region SLIDERS Y BUTTONS
            // The palette is switched on before the sliders are built, in the same order as in
            // every loader.
            On_Paleta();

            // Slots 0 to 5 are created here and read below for layout and values. Any SliderA
            // access before its AgregaSlider call would use an uncreated or stale slider.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Dist", 3, 0, 100);
            AgregaSlider(3, "Frec", 1, 0, 100);
            AgregaSlider(4, "Fade", 1, 0, 100);
            AgregaSlider(5, "Acel", 0, 0, 100);

            // The 1000,1000 scaled point is where every control unused by this variant is parked.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Takes slider 0's right edge plus 30 and scales it again. A slider at X 20 with width
            // 200 gives 250, which becomes 200 with porcentajeX 0.8. The inner Int16 conversion
            // caps the sum at 32767.
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));

            // The caption is set even though the checkbox is parked. EQ and Explosion set it to
            // "Fade Color", so whichever loader ran last decides the text.
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The figure button and the figure combo box get the same point, so they overlap.
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Load button, text box and screen-capture checkbox all share one point, 200 units
            // further right than the figure controls and at scaled Y 500.
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion

            #region PARAMETROS
            // Every value is looked up through lstBtns[No_Boton].lyrUser[No_Layer_Selected2]. If
            // either global index is out of range, this first line throws and no slider value is
            // changed.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.With_Seno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Pitch;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno;
            // Fade is stored on the layer itself rather than in LayerSeno, so the Ping and
            // Explosion loaders read the same FadeValor into their own fade slots (3 and 5).
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet;

            // Shows only the last color table entry, at index Total_Color_Seno − 1. A count of 3
            // selects entry 2, and a count of 0 would give index −1, so at least one color is
            // expected.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno - 1];

            // Runs after the parameters are loaded, as in every loader, so the figure selection is
            // refreshed against the current layer.
            Refresh_Cb_Sel_Figura();
            #endregion

            #region GIF 3D 
            // This whole block parks the GIF, 3D, fade-type, swing, effect and color-text
            // controls, none of which the sine variant uses.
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
            #endregion
        }
        /// <summary>
        /// Prepares the form for the ping variant with four sliders. It also widens the speed fader
        /// range, clears two initialization flags and calls Off_Botones before building the
        /// sliders.
        /// </summary>
        private void CargarDatosPing()
        {
            #region COLOR RGB
            RefrescaRGBW1();
            // Flag_UnaVez is cleared right after the RGB refresh. None of the other loaders
            // touches it.
            Flag_UnaVez = false;
            #endregion

            #region GRADOS
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion

            #region BRIGHT
            // Uses a 10-pixel gap below the brightness fader instead of the sine loader's 3.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            #endregion

            #region SLIDERS Y BUTTONS
            On_Paleta();

            // Sets the speed range to 0–10000. The sine loader does not set the range, so after
            // switching to sine the fader keeps the range a previous loader set.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;
            

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Off_Botones runs before the sliders are added, and unlike the other loaders this one
            // does not reposition Btn_Direccion.
            Off_Botones();
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            // Slot 2 is a count here, where the sine loader uses it for "Dist" and the explosion
            // loader for "Pasos"; the meaning of a slot depends on which loader ran last.
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Fade", 1, 0, 100);

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));

            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion

            #region PARAMETROS

            // Slider 0 ("Alto") takes SizeY_Ping and slider 1 ("Ancho") takes SizeX_Ping, so
            // height maps to Y and width to X.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes;
            // In this variant the layer-wide fade value goes into slot 3.
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            Refresh_Cb_Sel_Figura();
            #endregion

            #region GIF 3D 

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
            // Clears Flag_Init on the layer's LyrAj1 object, which is shared by all four variants.
            // It is written to the model here, not to a form control.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

           CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
        }
        /// <summary>
        /// Prepares the form for the EQ variant with only two sliders. Unlike the sine loader, it
        /// binds the full EQ color table to the palette.
        /// </summary>
        private void CargarDatosEQ()
        {
            #region COLOR RGB
            RefrescaRGBW1();
            #endregion

            #region GRADOS
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion

            #region EQ
            // EQ-specific button setup, in the same position as the sine loader's ImprimeBtnSeno
            // call.
            ImprimeBtnEQ();
            #endregion

            #region BRIGHT
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            #endregion

            #region SLIDERS Y BUTTONS
            On_Paleta();

            // Same 0–10000 speed range as the ping loader.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;
        
            // Only slots 0 and 1 are built. This loader does not touch higher slots left by an
            // earlier loader.
            AgregaSlider(0, "Alto", 20, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Direction button placed 30 units right of slider 0 and scaled again, at scaled Y 50,
            // as in the sine loader.
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));

            // The caption differs from the sine loader's "Random Color" although the checkbox is
            // parked either way.
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #endregion

            #region PARAMETROS
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Height_Eq;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.With_Eq;

            // Here the palette receives the whole ColorTableEq, whereas the sine loader picks a
            // single entry from its table.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.ColorTableEq;

            Refresh_Cb_Sel_Figura();


            #endregion

            #region GIF 3D 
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
          
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY)); ;
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // The palette repaint is requested at the end here; because it is queued, the ColorSet
            // above is already in place when it paints.
            PaletaColor2Ajedrez.Invalidate();
            #endregion
        }
        /// <summary>
        /// Prepares the form for the explosion variant with seven sliders. Each slider is filled
        /// straight after creation and before the remaining layout, and the direction button is
        /// parked instead of placed beside slider 0.
        /// </summary>
        private void CargarDatosExplosion() {
            #region COLOR RGB

            RefrescaRGBW1();
            #endregion

            #region GRADOS
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion

            #region BRIGHT
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            #endregion

            #region SLIDERS Y BUTTONS
            On_Paleta();
           // Slots 0 to 6 are created. Slot 6 is the only one whose last argument is 10 instead of
           // 100.
           AgregaSlider(0, "Cantidad", 20, 1, 100);
           AgregaSlider(1, "Gravedad", 15, 1, 100);
           AgregaSlider(2, "Pasos", 15, 1, 100);
           AgregaSlider(3, "Longitud", 15, 1, 100);
           AgregaSlider(4, "Tamaño", 15, 1, 100);
           AgregaSlider(5, "Fade", 1, 0, 100);
           AgregaSlider(6, "Explo", 1, 1, 10);
           

            // Values are assigned right after AgregaSlider and before the position reads below, so
            // every SliderA slot read here already exists.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo;
            // Slot 5 carries the layer-wide FadeValor in this variant.
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones;


            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Parked, whereas the sine and EQ loaders place the direction button beside slider 0.
            Btn_Direccion.Location = new Point(Convert.ToInt16((1000 * porcentajeX)), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            
            // Invalidated before the remaining layout. No ColorSet is assigned in this loader, so
            // the palette keeps whatever table was set before.
            PaletaColor2Ajedrez.Invalidate();

            Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Refreshes the figure selection after all slider values and positions are set.
            Refresh_Cb_Sel_Figura();
            #endregion

            #region GIF 3D 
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
           
            // Same parking as the other loaders, so all four leave these controls at the one
            // shared scaled point.
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            #endregion
        }
        #endregion
    }
    
}
