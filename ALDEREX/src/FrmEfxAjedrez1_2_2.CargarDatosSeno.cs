/*
 * Reconfigures the shared effect editor for one of four effect kinds of the selected layer's
 * LyrAj2 data: sine, ping, EQ and explosion. Each CargarDatos method follows the same sequence. It
 * calls RefrescaRGBW1, places the controls that kind shows at positions scaled by porcentajeX and
 * porcentajeY, and builds its sliders with AgregaSlider. It then copies the stored values for that
 * kind into SliderA and moves the controls it leaves out to the common point 1000,1000 times the
 * scale. Stored values are looked up through VariablesGlobal.MtcsTrabajo.pantalla2 with No_Boton
 * and No_Layer_Selected2, so both must index an existing button and layer before any of these
 * methods runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the sine settings. Slots 0 to 5 mirror Height_Seno, With_Seno, Pitch,
        /// FrecuenciaSeno, the layer-wide FadeValor and FaderOffSet, and the palette shows one
        /// entry of ColorTableSeno.
        /// </summary>
        void CargarDatosSeno()
        {
            RefrescaRGBW1();
            // Convert.ToInt16 rounds the scaled value to a short and throws OverflowException
            // beyond 32767. At porcentajeX 1.2 and porcentajeY 1.5 this gives 1200,15.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the already scaled location, so the angle selector and its text button sit on
            // the same point and the scale is not applied twice.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            ImprimeBtnSeno();
            // Invalidate only queues a repaint of the palette, here before its ColorSet is
            // replaced further down.
            PaletaColor2Ajedrez.Invalidate();
            // Fader_Speed hangs under Fader_Brillo1 with a 3 pixel gap here, against 10 in the
            // other loaders. With Y 40 and Height 200 it lands at Y 243. No scale factor is
            // applied because the position comes from a control that is already placed.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 3);
            On_Paleta();
            // The sliders must exist before SliderA[0]'s position is read for the placements below
            // and before the stored values are copied into slots 0 to 5.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);//Seno With
            AgregaSlider(2, "Dist", 3, 0, 100);//Seno Pitch
            AgregaSlider(3, "Frec", 1, 0, 100); //Frec. Barrido
            AgregaSlider(4, "Fade", 1, 0, 100);//Fade value
            AgregaSlider(5, "Acel", 0, 0, 100);//Faderoffset
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Placed to the right of slider 0. With X 20, Width 200 and porcentajeX 1.5: (20 + 200
            // + 30) * 1.5 = 375.
            Btn_Direccion.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            // The text is set even though the check box is parked right after. EQ and explosion
            // set "Fade Color" and ping sets nothing, so the caption depends on which loader ran
            // last.
            Chk_Rnm_Color.Text = "Random Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Btn_Figura and Cb_Figura get the same point, 10 pixels past slider 0's right edge
            // before scaling, so they overlap.
            Btn_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla are stacked on one point, 210 past
            // slider 0's right edge, at scaled Y 500.
            Btn_Load1.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Each value walks the whole path from the globals again. An out-of-range No_Boton or
            // No_Layer_Selected2 throws here, after the controls above have already been moved.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.With_Seno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Pitch;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno;
            // Fade is read from FadeValor on the user layer itself, not from LayerSeno. The ping
            // and explosion loaders read the same field into slots 3 and 5.
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet;
            // Uses the entry at Total_Color_Seno - 1. With a count of 3 that is index 2, and a
            // count of 0 would index -1 and throw.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno - 1];

            Refresh_Cb_Sel_Figura();
            // From here on the controls this kind does not use are parked at the scaled 1000,1000
            // point. The same list is repeated in each loader.
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Caption reassigned on every load before the label is parked.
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
        /// Loads the ping settings into four sliders: SizeY_Ping, SizeX_Ping, Cantidad_Shapes and
        /// FadeValor. Unlike the sine loader it assigns no palette colours, calls Off_Botones,
        /// fixes the speed range and clears two flags.
        /// </summary>
        void CargarDatosPing()
        {

            RefrescaRGBW1();
            // Form-level flag set to false; of the four loaders only this one touches it.
            Flag_UnaVez = false;

            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Same placement rule as the sine loader but with a 10 pixel gap. With Y 40 and Height
            // 200 the fader lands at Y 260.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // The range is fixed at 0 to 10000 only by the ping and EQ loaders. The sine and
            // explosion loaders keep whatever range is already set.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Called only by this loader, before the sliders are rebuilt.
            Off_Botones();
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            // Slot 2 is labelled Cantidad and is filled from Cantidad_Shapes below.
            AgregaSlider(2, "Cantidad", 10, 1, 100);
            AgregaSlider(3, "Fade", 1, 0, 100);//Fade value
            // No caption is assigned here, so the check box keeps the text of the previous loader
            // while parked.
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // No ColorSet is assigned in this loader, so this repaint shows whatever palette the
            // previous loader left.
            PaletaColor2Ajedrez.Invalidate();
            Btn_Load1.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Slot 0 takes the vertical size and slot 1 the horizontal one, matching the Alto and
            // Ancho captions.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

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
            // Writes back into the stored layer. Loading the ping screen clears Flag_Init on
            // LyrAj2, so it changes layer state and not only the form.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Loads the EQ settings. Only slots 0 and 1 are built and filled, from Height_Eq and
        /// With_Eq; no fade slider is added, and ColorTableEq feeds the palette.
        /// </summary>
        void CargarDatosEQ()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            ImprimeBtnEQ();
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // Same 0 to 10000 range as the ping loader.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;
            AgregaSlider(0, "Alto", 20, 1, 100);//EQ_Height
            AgregaSlider(1, "Ancho", 4, 1, 100);//EQ_Width
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Sits 30 pixels past slider 0's right edge before scaling, as in the sine loader.
            Btn_Direccion.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            // Caption changes to "Fade Color" even though the check box is parked two lines below.
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Height_Eq;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.With_Eq;
            // ColorTableEq is assigned as it stands, without an index, whereas the sine loader
            // picks one entry out of ColorTableSeno.
            PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.ColorTableEq;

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
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Invalidated last here, after ColorSet is assigned. The sine loader calls it before
            // its own ColorSet assignment.
            PaletaColor2Ajedrez.Invalidate();
        }
        

        /// <summary>
        /// Loads the explosion settings into seven sliders. The values are copied before the figure
        /// and load controls are placed; those placements read only SliderA[0]'s position and
        /// width, not its value. No speed range and no ColorSet are set here.
        /// </summary>
        void CargarDatosExplosion()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            On_Paleta();
            // Captions pair with stored fields by slot: Cantidad with Fader_Particles, Gravedad
            // with Fader_Gravity, Pasos with Fader_Particle_Step, Longitud with
            // Fader_Particle_Length and Tamaño with Fader_Size_Explo.
            AgregaSlider(0, "Cantidad", 20, 1, 100);//Cantidad de Explosiones
            AgregaSlider(1, "Gravedad", 15, 1, 100);//Gravedad
            AgregaSlider(2, "Pasos", 15, 1, 100);//Cantidad de pasos de la explosion
            AgregaSlider(3, "Longitud", 15, 1, 100);//Longitud de los rayos
            AgregaSlider(4, "Tamaño", 15, 1, 100);//Tamaño de la explosion
            AgregaSlider(5, "Fade", 1, 0, 100);
            // Slot 6 is the only slider in these loaders whose last argument is 10 rather than
            // 100. Its value comes from FaderCantidadExplosiones.
            AgregaSlider(6, "Explo", 1, 1, 10);
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo;
            // The shared fade value sits in slot 5 here, after the five explosion-specific
            // sliders.
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // Parked here, while the sine and EQ loaders place it beside slider 0 and the ping
            // loader leaves it where it was.
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Repaints the palette without assigning a ColorSet, so the previous loader's colours
            // stay on screen.
            PaletaColor2Ajedrez.Invalidate();
            Btn_Load1.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Runs after the figure controls are placed, as in the other three loaders.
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
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
