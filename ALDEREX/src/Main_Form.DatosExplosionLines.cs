/*
 * Lays out the effect-editing controls for two panels, A and B, and loads their slider values from
 * the layer being edited, for the explosion and lines effects. Panel A controls, such as SliderA
 * and PaletaColor1, read the layer at
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected]. Panel B
 * controls, such as SliderB and PaletaColor2, read pantalla2 with No_Layer_Selected2. Control
 * positions are base coordinates multiplied by the form's porcentajeX and porcentajeY factors and
 * passed through Convert.ToInt16, which rounds and throws OverflowException past 32767. The Select
 * methods clear a panel's GIF images and then add an effect to that panel's current layer.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using LAYERDATOS;
using System.Security.Permissions;
using ALVEREN;
using GRAFICODISPLAY;
using EVVAVEL;
using RCLightningWifiLib;
using PANTA_LAYER;
using LAYERROBOTICA;

namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form
    {
        #region Methods and subs
        #region LoadFuenteExplorer
        /// <summary>
        /// Prepares panel A for an explosion layer: places the shared controls, builds seven
        /// sliders and fills them from the selected layer's LayerExplo data, then stacks every
        /// control explosion does not configure on one common scaled point.
        /// </summary>
        private void CargarDatosExplosion()
        {
            RefrescaRGBW1();

            // Base coordinates are scaled before conversion, e.g. porcentajeX 1.25 and porcentajeY
            // 0.8 give X 1250 and Y 8; Convert.ToInt16 rounds a fractional product to the nearest
            // value, with a tie going to the even one.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));
            // Btn_TextAngulo takes exactly the angle selector's new position, so the two controls
            // overlap; this must follow the Select_Angulo move or it copies the old location.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            // The speed fader starts 10 pixels above the bottom of the brightness fader, so they
            // overlap slightly, e.g. Fader_Brillo1 at Y 40 with height 200 puts Fader_Speed at Y
            // 230.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            // Right-aligns the delete button 4 pixels inside Panel_Edit_Efect and 4 pixels below
            // PaletaColor1, reading the palette's position and size after On_Paleta has run; e.g.
            // panel width 400 and button width 80 give X 316.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);

            // Slider slots 0 to 6 carry explosion labels here; the same slots get different labels
            // and data for the lines effect, so an index means something only together with the
            // effect being loaded.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Gravedad", 15, 1, 100);
            AgregaSlider(2, "Pasos", 15, 1, 100);
            AgregaSlider(3, "Longitud", 15, 1, 100);
            AgregaSlider(4, "Tamaño", 15, 1, 100);
            AgregaSlider(5, "Fade", 1, 0, 100);
            AgregaSlider(6, "Explo", 1, 1, 10);

            // Values are assigned only after AgregaSlider has set up all seven slots, and each one
            // re-walks the same button and layer path through pantalla1.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particles;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Gravity;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Step;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Length;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Size_Explo;
            // Fade is stored on the layer itself as FadeValor rather than in LayerExplo, so it is
            // shared with other effects that read FadeValor, such as lines, where it sits in slot
            // 2.
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones;

            // Direction buttons go to scaled point 1000,1000, the single location where this
            // method stacks every control the explosion effect leaves unconfigured.
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // The caption is set even though the checkbox is then moved to the common 1000,1000
            // point with the other controls explosion does not lay out.
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            // The figure button and combo share scaled point 300,10 for explosion; the lines
            // loader sends both to 1000,1000 instead.
            Btn_Figura.Location = new Point(Convert.ToInt16(300.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(300.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));

            // Requests a repaint of the palette after On_Paleta and the delete button placement
            // have run.
            PaletaColor1.Invalidate();

            // The load button, text box and screen-capture checkbox are all placed on the same
            // scaled point 490,500, so they overlap there.
            Btn_Load1.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Only the explosion loaders refresh the figure combo; the lines loaders skip this
            // call.
            Refresh_Cb_Sel_Figura();

            // Chains the audio buttons to the right of comboEffect1 on the same row: 6 pixels
            // after the combo, then the open button 3 pixels after the activate button, so the
            // activate button must be placed first.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            // NUEVO 3D
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Everything from here to the end of the method goes to scaled point 1000,1000, apart
            // from sliderGiro1, which only has its value loaded.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // The rotation slider still receives the layer's Fader_GiroFigura value even though
            // the neighbouring rotation controls are moved away.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            // Both ajedrez combos and their open buttons join the other controls at the common
            // 1000,1000 point.
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

        }

        /// <summary>
        /// Sets up panel B's current layer as an explosion: GIF image state for panel B is cleared
        /// first, then AgregaEfxExplo is applied to the layer chosen by pantalla2.No_Boton and
        /// No_Layer_Selected2.
        /// </summary>
        private void SelectExplosionB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxExplo(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
        /// <summary>
        /// Panel B copy of CargarDatosExplosion, working on the B-suffixed and 2-suffixed controls
        /// and on the pantalla2 layer; positions and offsets use the same base numbers as panel A.
        /// </summary>
        private void CargarDatosExplosionB()
        {
            RefrescaRGBW2();

            Select_Angulo2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);

            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            On_Paleta2();

            // Same right-aligned rule as panel A, measured against Panel_Edit_Efect2 and
            // PaletaColor2 after On_Paleta2 has run.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            // AgregaSliderB builds the B slots with the same labels and arguments as panel A, so
            // slot indexes match between the two panels for explosion.
            AgregaSliderB(0, "Cantidad", 20, 1, 100);
            AgregaSliderB(1, "Gravedad", 15, 1, 100);
            AgregaSliderB(2, "Pasos", 15, 1, 100);
            AgregaSliderB(3, "Longitud", 15, 1, 100);
            AgregaSliderB(4, "Tamaño", 15, 1, 100);
            AgregaSliderB(5, "Fade", 1, 0, 100);
            AgregaSliderB(6, "Explo", 1, 1, 10);

            // Reads from pantalla2 with No_Layer_Selected2, not from the panel A selection, so
            // both panels can show different layers at once.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particles;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Gravity;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Step;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Length;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Size_Explo;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones;

            // Panel B direction controls go to the common scaled point 1000,1000.
            Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_Direccion2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Chk_Rnm_Color2.Text = "Fade Color";
            Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            // Figure controls for panel B share scaled point 300,10, matching panel A's explosion
            // layout.
            Btn_Figura2.Location = new Point(Convert.ToInt16(300.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));
            Cb_Figura2.Location = new Point(Convert.ToInt16(300.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));

            PaletaColor2.Invalidate();

            // Load button and text box overlap at scaled point 490,500, as on panel A.
            Btn_Load2.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));
            Txt_Text2.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));

            Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));

            Btn_Fuente2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Figure combo refresh for panel B, run only for the explosion effect as on panel A.
            Refresh_Cb_Sel_Figura2();

            // Audio buttons chain from comboEffect2 with the same 6 and 3 pixel gaps as panel A,
            // activate button first.
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

            // NUEVO
            Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // From here the 3D, fade-type and rotation controls of panel B are moved to 1000,1000,
            // apart from sliderGiro2, which only gets its value.
            Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            LblPulso2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DNormal2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DX2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DY2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DXY2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            CbTipoFadeB.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Panel B explosion also moves the mosaic button and combo to 1000,1000, as both lines
            // loaders do for their panel.
            BtnMsico2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_vaiven2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbl_grados2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnefx2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Rotation value for panel B comes from the pantalla2 layer's Fader_GiroFigura.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
        }
        #endregion
        #region LoadFuenteLINES
        /// <summary>
        /// Sets up panel A's current layer for the lines effect: panel A GIF image state is cleared
        /// first, then AgregaEfxLines is applied to the layer chosen by pantalla1.No_Boton and
        /// No_Layer_Selected.
        /// </summary>
        private void SelectLines()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxLines(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }
        /// <summary>
        /// Prepares panel A for a lines layer with the same shared placements as the explosion
        /// loader, but only four sliders, and with the figure controls moved to 1000,1000 rather
        /// than shown.
        /// </summary>
        private void CargarDatosLines()
        {
            RefrescaRGBW1();

            Select_Angulo.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(10.0f * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            On_Paleta();
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);

            // Only slots 0 to 3 are set up here, and slot 2 is Fade instead of Pasos, so code
            // reading SliderA must branch on the effect type.
            AgregaSlider(0, "Cantidad", 20, 1, 100);
            AgregaSlider(1, "Union", 15, 1, 100);
            AgregaSlider(2, "Fade", 1, 0, 100);
            AgregaSlider(3, "Grosor", 10, 1, 100);

            // Slot 0 reads the line count and slot 1, labelled Union, reads FaderCantidad_Puntos
            // from LayerLines; slot 3 reads the line thickness.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderGrosor_Lines;

            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Chk_Rnm_Color.Text = "Fade Color";
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            // Unlike explosion, the figure button and combo go to scaled point 1000,1000, and no
            // figure combo refresh follows.
            Btn_Figura.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            PaletaColor1.Invalidate();

            // Same overlapping 490,500 placement for load button, text box and capture checkbox as
            // in the explosion loader.
            Btn_Load1.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(490.0f * porcentajeX), Convert.ToInt16(500.0f * porcentajeY));

            Btn_Fuente.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));

            // Audio buttons chain from comboEffect1 exactly as in the explosion loader.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

            // NUEVO 3D
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // As in the explosion loader, the 3D, fade-type, mosaic and rotation controls are
            // moved to 1000,1000, and sliderGiro1 only gets its value.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // The lines loader also moves the mosaic button and combo to the common 1000,1000
            // point.
            BtnMsico.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            // Rotation value is loaded from the same pantalla1 layer as the other panel A sliders.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnEff1aj2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));


            // The ajedrez combos and open buttons end up at the common 1000,1000 point, as in the
            // explosion loader.
            cb_ajedrez1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            cb_ajedrez2.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
            btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000.0f * porcentajeX), Convert.ToInt16(1000.0f * porcentajeY));
        }

        /// <summary>
        /// Panel B copy of SelectLines: panel B GIF image state is cleared, then AgregaEfxLines is
        /// applied to the pantalla2 layer picked by No_Boton and No_Layer_Selected2.
        /// </summary>
        private void SelectLinesB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxLines(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
        #endregion
        #endregion
    }
}
