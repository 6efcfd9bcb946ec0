/*
 * Rearranges two mirrored control panels on the main form for the video and audio-level effects,
 * and attaches video or in/out-object effects to the currently selected layer. Methods without a
 * suffix drive panel 1 and the layer reached through pantalla1 and No_Layer_Selected. Methods with
 * a 2 or B suffix drive panel 2 through pantalla2 and No_Layer_Selected2. The Select methods
 * change layer data through MetodosAgregarEfectos, while the Cargar and SelectNivelAudio2 methods
 * mostly reposition, relabel and preset controls. Every position is a design coordinate scaled by
 * porcentajeX or porcentajeY, so the layout follows the form's scale factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ALVEREN;
using EVVAVEL;
using PANTA_LAYER;
using GRAFICODISPLAY;
using LAYERDATOS;
using LAYERROBOTICA;
using System.Drawing.Drawing2D;
using RW = System.Reflection.Emit;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Sets up panel 2 for the audio-level effect. It refreshes the panel first, then moves and
        /// relabels controls one at a time. It writes nothing to the layer data. Each control's
        /// position is set explicitly, so a control left out of this list keeps whatever position
        /// an earlier effect gave it.
        /// </summary>
        private void SelectNivelAudio2()
        {
            // This refresh runs before any control is moved, so the repositioning below is applied
            // after whatever state the refresh leaves.
            RefrescaRGBW2();
            this.btnEff2.Text = "Nivel Audio";
            // Convert.ToInt16 rounds the scaled float to the nearest whole number and throws
            // OverflowException outside -32768 to 32767. For example, a porcentajeX of 1.25 gives
            // 1250, and 10 times a porcentajeY of 0.8 gives 8.
            this.Select_Angulo2.Location = new System.Drawing.Point((short)Convert.ToInt16((1000F * this.porcentajeX)), (short)Convert.ToInt16((10F * this.porcentajeY)));
            // Copies the point Select_Angulo2 has just been given, so the two controls share one
            // spot. This must stay after the line above, or it would copy the old position.
            this.Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            // Places the speed fader at the brightness fader's X, starting 10 pixels above that
            // fader's bottom edge. For example, with a Y of 100 and a height of 200, the speed
            // fader's Y becomes 290.
            this.Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();

            // The speed range is widened to 1 to 10000 only on this audio-level path. The video
            // loaders below keep the fader's existing range.
            this.Fader_Speed2.Maximum = 10000;
            this.Fader_Speed2.Minimum = 1;

            // Fills slider slots 0 and 1, labelled "Alto" and "Ancho", with the numbers shown. The
            // slot index is the first argument, so reusing an index would target the same slot
            // again.
            AgregaSliderB(0, "Alto", 20, 1, 100);
            AgregaSliderB(1, "Ancho", 4, 1, 100);

            // Many controls in this file go to the scaled point (1000, 1000). They are all grouped
            // at that same spot, unlike the controls placed at small design coordinates.
            this.Btn_Direccion_8_2.Location = new System.Drawing.Point((short)Convert.ToInt16((1000F * this.porcentajeX)), (short)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Btn_Direccion2.Location = new System.Drawing.Point((int)Convert.ToInt16((320F * this.porcentajeX)), (int)Convert.ToInt16((50F * this.porcentajeY)));

            // The checkbox is relabelled "Fade Color" here and then sent to the shared (1000,
            // 1000) point on the next line.
            this.Chk_Rnm_Color2.Text = "Fade Color";
            this.Chk_Rnm_Color2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Btn_Figura2 and Cb_Figura2 share the design point (300, 10). Refresh_Cb_Sel_Figura2
            // further down runs only after both have been moved.
            this.Btn_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16((300.0F * this.porcentajeX)), (int)Convert.ToInt16((10.0F * this.porcentajeY)));
            this.Cb_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16((300.0F * this.porcentajeX)), (int)Convert.ToInt16((10.0F * this.porcentajeY)));
            this.Btn_Borrar2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // The load button, text box and capture checkbox are stacked at the same scaled point
            // (490, 500), so they overlap on screen.
            this.Btn_Load2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Txt_Text2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Btn_Fuente2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Refreshes the figure combo box after its layout is settled and before the remaining
            // controls are moved.
            this.Refresh_Cb_Sel_Figura2();

            // Panel 2's direction button and its label are sent to the shared point. The video
            // loader instead brings them back to row 38.
            this.Btn_GifUpDwnB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Lbl_SentidoB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.LblPulso2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            // The four 3D radio buttons are all moved together to the same point.
            this.rb3DNormal2.Location = new System.Drawing.Point((int)(Convert.ToInt16((1000F * this.porcentajeX))), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DX2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DY2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DXY2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.CbTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.BtnTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.Btn_vaiven2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbl_grados2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnefx2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Text is assigned before Location for each of these labels, so the caption is set
            // even though the label then goes to the shared point.
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.panelBtnsColortext2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj2_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez2_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
        }      //Nivel Audio

        /// <summary>
        /// Adds the video effect to panel 1's selected layer, which is found through pantalla1's
        /// current button and No_Layer_Selected. Both indexes must be within their lists when this
        /// is called.
        /// </summary>
        private void SelectVideo()
        {   // Video
            LimpiarImagenesGifImagen();
            // The target layer is looked up again on every call, so it follows whatever button and
            // layer are current at that moment.
            MetodosAgregarEfectos.AgregaEfxVideo(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);

        }   //Video

        /// <summary>
        /// Lays out panel 1 for the video effect. It repositions and relabels the controls and
        /// presets the layer's speed values so the data and the fader agree. Off_Botones runs
        /// midway, and everything placed after it is set after that call.
        /// </summary>
        private void CargarDatosVideo()
        {
            RefrescaRGBW1();

            // The effect button's caption shows which effect this panel is currently configured
            // for.
            this.btnEff1.Text = "Video";
            this.Select_Angulo.Location = new System.Drawing.Point((short)Convert.ToInt16((300.0F * this.porcentajeX)), (short)Convert.ToInt16((10.0F * this.porcentajeY)));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Runs after the angle controls are placed and before the palette is resized.
            LimpiarImagenesGifImagen();
            // The palette becomes a 50 by 50 design-unit square at (510, 500). At a scale of 2 for
            // both axes, that is 100 by 100 pixels at (1020, 1000).
            this.PaletaColor1.Size = new System.Drawing.Size((int)Convert.ToInt16((50.0F * this.porcentajeX)), (int)Convert.ToInt16((50.0F * this.porcentajeY)));
            this.PaletaColor1.Location = new System.Drawing.Point((int)Convert.ToInt16((510.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Uses the same formula as panel 2, putting the speed fader just under the brightness
            // fader, with 10 pixels of overlap.
            this.Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point((int)(Convert.ToInt16((1000F * this.porcentajeX))), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Called partway through the layout, so controls moved after this line take their
            // positions after Off_Botones has run.
            Off_Botones();
            // Btn_Borrar, Chk_Rnm_Color, Txt_Text and Chk_Captura_Pantalla all share the point
            // (490, 500). The load button is the only one of this group moved to a separate spot,
            // (20, 220).
            this.Btn_Borrar.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            // At a scale of 1, this puts the load button at (20, 220).
            this.Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16((20.0F * this.porcentajeX)), (int)Convert.ToInt16((220.0F * this.porcentajeY)));
            this.Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            // These two audio buttons use raw pixel coordinates rather than scaled ones. Their
            // position stays at (1000, 1000) whatever porcentajeX and porcentajeY are.
            this.Btn_ActiveAudio.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_OpenAudio.Location = new System.Drawing.Point(1000, 1000);

            // The button goes to design point (390, 38) and its label to (310, 38). The label sits
            // 80 design units to the left on the same row and reads "Veloz".
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16((390.0F * this.porcentajeX)), (int)Convert.ToInt16((38.0F * this.porcentajeY)));
            this.Lbl_Sentido.Text = "Veloz";
            this.Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16((310.0F * this.porcentajeX)), (int)Convert.ToInt16((38.0F * this.porcentajeY)));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.rb3DNormal.Location = new System.Drawing.Point((int)(Convert.ToInt16((1000F * this.porcentajeX))), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            // Writes fixed speed presets straight into the selected layer: FaderVelocidad 20 and
            // Fader_Speed 5843. The next line sets the same 5843 on the fader control, so the
            // on-screen value and the stored value start out equal.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 20;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed = 5843;
            // The fader's range is not set in this method, so whatever range it already has must
            // admit 5843.
            this.Fader_Speed.Value = 5843;
            this.CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.BtnMsico.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Cb_EfectMosaico.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000F * this.porcentajeX), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj1.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez1.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj1_1.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj2_1.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Asks the palette to repaint after its new size and location.
            PaletaColor1.Invalidate();
        }  //Cargar Captura Video

        /// <summary>
        /// Does the same as SelectVideo for panel 2, using pantalla2, its current button and
        /// No_Layer_Selected2, after the B-suffixed image cleanup.
        /// </summary>
        private void SelectVideo2()
        {   // Video
            LimpiarImagenesGifImagenB();
            // The same effect helper serves both panels. Only the layer passed in decides which
            // screen is changed.
            MetodosAgregarEfectos.AgregaEfxVideo(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }  //select Video

        /// <summary>
        /// Mirrors CargarDatosVideo for panel 2, using the 2 and B controls and pantalla2's
        /// selected layer. A change to one loader usually needs the same change in the other to
        /// keep the panels alike.
        /// </summary>
        private void CargarDatosVideo2()
        {
            RefrescaRGBW2();

            this.btnEff2.Text = "Video";
            // The angle selector goes to design point (300, 10). The next line puts the angle text
            // button on the same point.
            this.Select_Angulo2.Location = new System.Drawing.Point((short)Convert.ToInt16((300.0F * this.porcentajeX)), (short)Convert.ToInt16((10.0F * this.porcentajeY)));
            this.Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            this.PaletaColor2.Size = new System.Drawing.Size((int)Convert.ToInt16((50.0F * this.porcentajeX)), (int)Convert.ToInt16((50.0F * this.porcentajeY)));
            this.PaletaColor2.Location = new System.Drawing.Point((int)Convert.ToInt16((510.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Btn_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Cb_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            // Same stacking rule as panel 1: the speed fader overlaps the bottom 10 pixels of
            // Fader_Brillo2.
            this.Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            this.Btn_Direccion_8_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            Off_Botones2();
            this.Btn_Borrar2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Chk_Rnm_Color2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            // The load button is moved to (20, 220), apart from the other controls that share the
            // point (490, 500).
            this.Btn_Load2.Location = new System.Drawing.Point((int)Convert.ToInt16((20.0F * this.porcentajeX)), (int)Convert.ToInt16((220.0F * this.porcentajeY)));
            this.Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)Convert.ToInt16((490.0F * this.porcentajeX)), (int)Convert.ToInt16((500.0F * this.porcentajeY)));
            this.Btn_Fuente2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            // Raw, unscaled coordinates, as on panel 1.
            this.Btn_ActiveAudioB.Location = new System.Drawing.Point(1000, 1000);
            this.Btn_OpenAudioB.Location = new System.Drawing.Point(1000, 1000);



            // Brings the direction button and its "Veloz" label back to row 38. SelectNivelAudio2
            // had moved them to the shared point.
            this.Btn_GifUpDwnB.Location = new System.Drawing.Point((int)Convert.ToInt16((390.0F * this.porcentajeX)), (int)Convert.ToInt16((38.0F * this.porcentajeY)));
            this.Lbl_SentidoB.Text = "Veloz";
            this.Lbl_SentidoB.Location = new System.Drawing.Point((int)Convert.ToInt16((310.0F * this.porcentajeX)), (int)Convert.ToInt16((38.0F * this.porcentajeY)));

            this.LblPulso2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            this.rb3DNormal2.Location = new System.Drawing.Point((int)(Convert.ToInt16((1000F * this.porcentajeX))), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DX2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DY2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.rb3DXY2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));

            // Presets panel 2's selected layer with the same 20 and 5843 values used for panel 1,
            // indexed through pantalla2 and No_Layer_Selected2.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 20;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed = 5843;
            // Keeps the control in step with the 5843 just stored. If SelectNivelAudio2 ran
            // earlier, this value lies inside the 1 to 10000 range it set.
            this.Fader_Speed2.Value = 5843;
            this.CbTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.BtnTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.BtnMsico2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Cb_EfectMosaico2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.Btn_vaiven2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbl_grados2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnefx2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.panelBtnsColortext2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnEff1aj2_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.cb_ajedrez2_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
            this.btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16((1000F * this.porcentajeX)), (int)Convert.ToInt16((1000F * this.porcentajeY)));
        }  //Cargar Captura Video

        /// <summary>
        /// Adds the in/out-objects effect to panel 1's selected layer. It clears the images first
        /// and then passes the layer at pantalla1's current button and No_Layer_Selected.
        /// </summary>
        private void SelectObjetosInOut()
        {
            LimpiarImagenesGifImagen();
            // Uses the same layer lookup as SelectVideo, so the button and layer indexes must be
            // valid when this is called.
            MetodosAgregarEfectos.AgregaEfxObjetosInOut(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
    }
}
