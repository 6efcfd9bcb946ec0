/*
 * Keeps the effect editors for two layer sets in step with the shared project data in
 * VariablesGlobal.MtcsTrabajo: pantalla1 feeds the A controls and pantalla2 the B controls. Each
 * method works on the layer at lstBtns[No_Boton].lyrUser[No_Layer_Selected], or No_Layer_Selected2
 * on the B side, so those indices must point at an existing layer before any method here runs.
 * When an effect combo changes, its handler refreshes the effect form and the blend combo, and
 * swaps in a reset copy of the layer if the effect type differs. It then clears the old sliders,
 * passes the layer to CopiarLayer, loads the new effect's data, and restores speed and brightness
 * before redrawing. CargarDatosAjedrez2 lays out the B panel for the Ajedrez effect and fills it
 * from that layer, and the Refresh_VerMezcla pair shows the stored blend type in its combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Prepares the B panel for the Ajedrez effect. Controls this effect does not use are moved
        /// to a shared far point, 1000 scaled on both axes. The ones it needs get small scaled
        /// positions. Slider values and button captions are read from the selected B layer's
        /// LayerAjedrez, which must therefore be non-null.
        /// </summary>
        private void CargarDatosAjedrez2()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Ajedrez";
            // Positions are scaled by porcentajeX and porcentajeY, and Convert.ToInt16 rounds a
            // fractional product to a whole number: 1000 * 1.25 gives 1250. A product above 32767
            // makes Convert.ToInt16 throw an OverflowException.
            Select_Angulo2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Adds the two size sliders at SliderB indices 0 and 1. The value assignments further
            // down use these same indices, so these calls must stay before them.
            AgregaSliderB(0, "TamX", 4, 1, 20);
            AgregaSliderB(1, "TamY", 4, 1, 20);
            // Btn_Borrar2 goes to an unscaled (1000, 1000), not to the scaled far point used for
            // the other unused controls.
            Btn_Borrar2.Location = new Point(1000, 1000);
            // Fader_Speed2 is stacked under Fader_Brillo1 and overlaps its bottom by 10 pixels:
            // with Y = 200 and Height = 60, it lands at Y = 250.
            Fader_Speed2.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Text = "Color Fade";
            Chk_Rnm_Color2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            // The size sliders show FaderSizeX and FaderSizeY as stored in the layer's
            // LayerAjedrez, not fixed defaults.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeX;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeY;
            // Invalidate queues a repaint of PaletaColor2 for the next paint cycle instead of
            // drawing at once.
            PaletaColor2.Invalidate();
            Btn_Figura2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura2();
            // The audio buttons are placed from A-side controls, unscaled: Btn_ActiveAudioB sits 6
            // pixels right of comboEffect1, and Btn_OpenAudioB sits 3 pixels right of
            // Btn_ActiveAudio.
            Btn_ActiveAudioB.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            Off_Paleta2();
            Btn_GifUpDwnB.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Text = "";
            rb3DY2.Text = "";
            rb3DNormal2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            CbTipoFadeB.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            BtnMsico2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            // sliderGiro2 takes the layer-level Fader_GiroFigura, not a field of LayerAjedrez.
            sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
            panelBtnsColortext2.Location = new Point((Int16)Convert.ToInt16(1000 * porcentajeX), (Int16)Convert.ToInt16(1000 * porcentajeY));
            // Both Ajedrez columns use the width of cb_ajedrez1_2: the first starts at 10 and the
            // second at 20 plus that width, both scaled. With a width of 120 and porcentajeX 1.5,
            // the second column is at X = 210. btnEff1aj1_2 gets the same point as cb_ajedrez1_2,
            // and btnEff1aj2_2 the same as cb_ajedrez2_2.
            btnEff1aj1_2.Location = new Point((Int16)Convert.ToInt16(10 * porcentajeX), (Int16)Convert.ToInt16(100 * porcentajeY));
            btnEff1aj2_2.Location = new Point((Int16)Convert.ToInt16((20 + cb_ajedrez1_2.Width) * porcentajeX), (Int16)Convert.ToInt16(100 * porcentajeY));
            cb_ajedrez1_2.Location = new Point((Int16)Convert.ToInt16(10 * porcentajeX), (Int16)Convert.ToInt16(100 * porcentajeY));
            cb_ajedrez2_2.Location = new Point((Int16)Convert.ToInt16((20 + cb_ajedrez1_2.Width) * porcentajeX), (Int16)Convert.ToInt16(100 * porcentajeY));
            // The open buttons form a second row at scaled Y 130, below the row at 100.
            btnAbrirAj1_1_2.Location = new Point((Int16)Convert.ToInt16(10 * porcentajeX), (Int16)Convert.ToInt16(130 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((Int16)Convert.ToInt16((20 + cb_ajedrez1_2.Width) * porcentajeX), (Int16)Convert.ToInt16(130 * porcentajeY));
            // The two captions show the effect types of the nested layers LyrAj1 and LyrAj2 held
            // inside LayerAjedrez.
            btnEff1aj1_2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect.ToString();
            btnEff1aj2_2.Text= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect.ToString();
        }


        //************************************** EVENTOS DE LOS LAYERS A ****************************************
        private void comboEffect1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a new choice in comboEffect1 for the selected A layer. QueEfxEs is reset to
            // 0 before the index check, so it is cleared even when the combo has no selection.
            VariablesGlobal.QueEfxEs = 0;
            // SelectedIndex is -1 when nothing is selected. Returning here keeps -1 from being
            // compared with TypeEffect or cast to Effect_Type below.
            if (comboEffect1.SelectedIndex == -1) { return; }
            object selectedItem = comboEffect1.SelectedItem;
            Flag_Refresh = true;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            // In auto mode, the effect form refreshes its centring and rotation controls, and also
            // the auto map when Flag_CentrarGiroAnguloMap is set. In manual mode, only its slider
            // map is refreshed. These calls run against the layer as it is before any effect
            // change below.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap)
                {               
                    Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                }
                Frm_Efecto.FrmEfecto.RefreshCentrarGiro();
            }
            else
            {
                Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
            }
            // The blend combo and the btnEff1 caption are set here from the layer as it stands
            // before any replacement below.
            Refresh_VerMezcla();
            btnEff1.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect.ToString();
            
            // The speed range 0 to 10000 is set before Fader_Speed.Value is assigned further down,
            // so the stored Fader_Speed must fall inside it.
            Fader_Speed.Maximum = 10000;
            Fader_Speed.Minimum = 0;
            // Compares the stored effect with the combo index as numbers. This works only if the
            // combo items follow the order of Effect_Type's values. Choosing the effect already on
            // the layer skips the reset and keeps that layer's settings.
            if ((short)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect != comboEffect1.SelectedIndex)
            {
                // The reset is built on a deep clone and only stored once it is complete. Fields
                // this block does not assign, such as Fader_Speed, FaderBrillo and TypeBlend, keep
                // their cloned values.
                LAYERDATOS.LayerDatos layer = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
                // TypeEffect starts as Color; the selected type is only passed to SeleccionaEfecto
                // after the layer has been stored.
                layer.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Color;
                // Each per-effect block listed here is cleared and then given a freshly
                // constructed instance, so nothing from the previous effect remains in these
                // blocks.
                layer.LayerCaptura = null;
                layer.LayerChgd = null;
                layer.LayerEq = null;
                layer.LayerExplo = null;
                layer.LayerGif = null;
                layer.LayerGusanos = null;
                layer.LayerHuracan = null;
                layer.LayerImage = null;
                layer.LayerLines = null;
                layer.LayerMosaico = null;
                layer.LayerObjetosInOut = null;
                layer.LayerPetalos = null;
                layer.LayerPings = null;
                layer.LayerPWM = null;
                layer.LayerRadar = null;
                layer.LayerRain = null;
                layer.LayerScroll = null;
                layer.LayerSeno = null;
                layer.LayerShapes = null;
                layer.LayerSnake = null;
                layer.LayerText = null;
                layer.LayerVideo = null;
                layer.LayerOrbita = null;
                layer.LayerFuego = null;
                layer.LayerEspacial = null;
                layer.LayerPlasma = null;
                layer.LayerFan = null;
                layer.LayerStarField = null;
                layer.LayerGotas = null;
                layer.LayerSatelite = null;
                layer.LayerMetaBolas = null;
                layer.LayerRotacion = null;
                layer.LayerObjetoZoom = null;
                layer.LayerAjedrez = null;

                layer.LayerCaptura = new LAYERDATOS.EfxCaptura();
                layer.LayerChgd = new LAYERDATOS.EfxChgd();
                layer.LayerEq = new LAYERDATOS.EfxEcualo();
                layer.LayerExplo = new LAYERDATOS.EfxExplo();
                layer.LayerGif = new LAYERDATOS.EfxGif();
                layer.LayerGusanos = new LAYERDATOS.EfxGusanos();
                layer.LayerHuracan = new LAYERDATOS.EfxHuracan();
                layer.LayerImage = new LAYERDATOS.EfxImagen();
                layer.LayerLines = new LAYERDATOS.EfxLines();
                layer.LayerMosaico = new LAYERDATOS.EfxMosaico();
                layer.LayerObjetosInOut = new LAYERDATOS.EfxObjetosInOut();
                layer.LayerPetalos = new LAYERDATOS.EfxPetalos();
                layer.LayerPings = new LAYERDATOS.EfxPing();
                layer.LayerPWM = new LAYERDATOS.EfxPwm();
                layer.LayerRadar = new LAYERDATOS.EfxRadar();
                layer.LayerRain = new LAYERDATOS.EfxRain();
                layer.LayerScroll = new LAYERDATOS.EfxScroll();
                layer.LayerSeno = new LAYERDATOS.EfxSen();
                layer.LayerShapes = new LAYERDATOS.EfxShapes();
                layer.LayerSnake = new LAYERDATOS.EfxSnake();
                layer.LayerText = new LAYERDATOS.EfxText();
                layer.LayerVideo = new LAYERDATOS.EfxVideo();
                layer.LayerOrbita = new LAYERDATOS.EfxOrbita();
                layer.LayerFuego = new LAYERDATOS.EfxFuego();
                layer.LayerEspacial = new LAYERDATOS.EfxEspacial();
                layer.LayerPlasma = new LAYERDATOS.EfxPlasma();
                layer.LayerFan = new LAYERDATOS.EfxVentilador();
                layer.LayerStarField = new LAYERDATOS.EfxEstrellas();
                layer.LayerGotas = new LAYERDATOS.EfxGotas();
                layer.LayerSatelite = new LAYERDATOS.EfxSatelite();
                layer.LayerMetaBolas = new LAYERDATOS.EfxMetaBolas();
                layer.LayerRotacion = new LAYERDATOS.EfxRotacion();
                layer.LayerObjetoZoom = new LAYERDATOS.EfxObjetosZoom();
                layer.LayerAjedrez = new LAYERDATOS.EfxAjedrez();
                // The reset clone replaces the stored layer at the same index, so every later read
                // in this method sees the new object.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected] = layer;
                // The combo index is cast to Effect_Type for SeleccionaEfecto. NombreLayer is then
                // taken from TypeEffect as it stands after that call.
                SeleccionaEfecto((LAYERDATOS.Numerador.Effect_Type)comboEffect1.SelectedIndex);
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].NombreLayer = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect.ToString();

            }
            // The open tab's caption follows NombreLayer whether or not the layer was replaced.
            Control_Efectos.TabPages[Control_Efectos.SelectedIndex].Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].NombreLayer;

            // Removes each slider slot of SliderA before CopiarLayer and Carga_DatosLayers run for
            // the current effect type.
            for (int i = 0; i < SliderA.Length; i++)
            {
                EliminaSliders(i);
            }
            // The layer passed is read after the possible replacement, so CopiarLayer receives the
            // reset layer when the effect changed.
            VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);//*** Copia el Layer en el Hilo de Layer
            Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect);
            // Speed and brightness are restored from the layer only after Carga_DatosLayers has
            // run.
            Fader_Speed.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
            // A speed of 0 is skipped, which avoids a division by zero and leaves FaderVelocidad
            // unchanged. Otherwise integer division gives the value: 3000 gives 200000, 10000
            // gives 60000 and 1 gives 600000000.
            if (Fader_Speed.Value != 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 600000000 / Fader_Speed.Value; ;//le pasamos la veloc a layerdatos para los efectos que saltan
            }
            // Convert.ToByte throws an OverflowException if FaderBrillo is below 0 or above 255.
            Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
            // Called last, after all layer fields and controls above are set.
            RefrescarDisplay1();


        }

    
        //********************************************************* LAYERS B *******************************************
        private void comboEffect2_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Does the same work as the A handler, for comboEffect2 and the selected B layer in
            // pantalla2 at No_Layer_Selected2. QueEfxEs is not set here, and the check for -1
            // comes first.
            if (comboEffect2.SelectedIndex == -1) { return; }
            object selectedItem = comboEffect2.SelectedItem;
            Flag_Refresh2 = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            // The auto and manual refreshes go through Frm_EfectoB.FrmEfectoB with the same
            // branching as on the A side.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap)
                {
                    Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
                }
                Frm_EfectoB.FrmEfectoB.RefreshCentrarGiroB();
            }
            else
            {
                Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
            }
            Refresh_VerMezclaB();
            btnEff2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect.ToString();
            
            // The tab caption is first set from the text of the chosen combo item; the later
            // assignment from NombreLayer replaces it.
            Control_Efectos2.TabPages[Control_Efectos2.SelectedIndex].Text = selectedItem.ToString();
            
            Fader_Speed2.Maximum = 10000;
            Fader_Speed2.Minimum = 0;
            // Same numeric comparison as on the A side, so comboEffect2's item order must match
            // Effect_Type.
            if ((short)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect != comboEffect2.SelectedIndex)
            {
                // This reset clears the blocks from LayerCaptura to LayerVideo, then assigns new
                // instances to those and to the blocks from LayerOrbita to LayerObjetoZoom.
                // LayerAjedrez is not assigned in this block, so it keeps its cloned value.
                LAYERDATOS.LayerDatos layer = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
                layer.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Color;
                layer.LayerCaptura = null;
                layer.LayerChgd = null;
                layer.LayerEq = null;
                layer.LayerExplo = null;
                layer.LayerGif = null;
                layer.LayerGusanos = null;
                layer.LayerHuracan = null;
                layer.LayerImage = null;
                layer.LayerLines = null;
                layer.LayerMosaico = null;
                layer.LayerObjetosInOut = null;
                layer.LayerPetalos = null;
                layer.LayerPings = null;
                layer.LayerPWM = null;
                layer.LayerRadar = null;
                layer.LayerRain = null;
                layer.LayerScroll = null;
                layer.LayerSeno = null;
                layer.LayerShapes = null;
                layer.LayerSnake = null;
                layer.LayerText = null;
                layer.LayerVideo = null;

                layer.LayerCaptura = new LAYERDATOS.EfxCaptura();
                layer.LayerChgd = new LAYERDATOS.EfxChgd();
                layer.LayerEq = new LAYERDATOS.EfxEcualo();
                layer.LayerExplo = new LAYERDATOS.EfxExplo();
                layer.LayerGif = new LAYERDATOS.EfxGif();
                layer.LayerGusanos = new LAYERDATOS.EfxGusanos();
                layer.LayerHuracan = new LAYERDATOS.EfxHuracan();
                layer.LayerImage = new LAYERDATOS.EfxImagen();
                layer.LayerLines = new LAYERDATOS.EfxLines();
                layer.LayerMosaico = new LAYERDATOS.EfxMosaico();
                layer.LayerObjetosInOut = new LAYERDATOS.EfxObjetosInOut();
                layer.LayerPetalos = new LAYERDATOS.EfxPetalos();
                layer.LayerPings = new LAYERDATOS.EfxPing();
                layer.LayerPWM = new LAYERDATOS.EfxPwm();
                layer.LayerRadar = new LAYERDATOS.EfxRadar();
                layer.LayerRain = new LAYERDATOS.EfxRain();
                layer.LayerScroll = new LAYERDATOS.EfxScroll();
                layer.LayerSeno = new LAYERDATOS.EfxSen();
                layer.LayerShapes = new LAYERDATOS.EfxShapes();
                layer.LayerSnake = new LAYERDATOS.EfxSnake();
                layer.LayerText = new LAYERDATOS.EfxText();
                layer.LayerVideo = new LAYERDATOS.EfxVideo();
                layer.LayerOrbita = new LAYERDATOS.EfxOrbita();
                layer.LayerFuego = new LAYERDATOS.EfxFuego();
                layer.LayerEspacial = new LAYERDATOS.EfxEspacial();
                layer.LayerPlasma = new LAYERDATOS.EfxPlasma();
                layer.LayerFan = new LAYERDATOS.EfxVentilador();
                layer.LayerStarField = new LAYERDATOS.EfxEstrellas();
                layer.LayerGotas = new LAYERDATOS.EfxGotas();
                layer.LayerSatelite = new LAYERDATOS.EfxSatelite();
                layer.LayerMetaBolas = new LAYERDATOS.EfxMetaBolas();
                layer.LayerRotacion = new LAYERDATOS.EfxRotacion();
                layer.LayerObjetoZoom = new LAYERDATOS.EfxObjetosZoom();
                // Stores the reset clone, then SeleccionaEfecto2 receives the combo index cast to
                // Effect_Type. NombreLayer is then read from TypeEffect after that call.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2] = layer;
                SeleccionaEfecto2((LAYERDATOS.Numerador.Effect_Type)comboEffect2.SelectedIndex);
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].NombreLayer = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect.ToString();

            }
            Control_Efectos2.TabPages[Control_Efectos2.SelectedIndex].Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].NombreLayer;

            // Clears the B slider slots through EliminaSlidersB before CopiarLayer and
            // Carga_DatosLayersB run; the count is taken from SliderA.Length.
            for (int i = 0; i < SliderA.Length; i++)
            {
                EliminaSlidersB(i);
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);//*** Copia el Layer en el Hilo de Layer
            Carga_DatosLayersB(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect);
            // Same speed restore as on the A side: 0 is skipped to avoid dividing by zero, and a
            // Fader_Speed2 of 500 gives a FaderVelocidad of 1200000.
            Fader_Speed2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
            if (Fader_Speed2.Value != 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 600000000 / Fader_Speed2.Value; ;//le pasamos la veloc a layerdatos para los efectos que saltan
            }
            // Convert.ToByte needs FaderBrillo to be within 0 to 255 here as well.
            Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
            RefrescarDisplay2();

        }

        /// <summary>
        /// Shows the selected A layer's TypeBlend in Cmd_BlendEfect by its numeric value, so the
        /// combo items must be in the same order as those values: a blend with value 2 selects the
        /// third item. Called from the A handler before any layer replacement.
        /// </summary>
        public void Refresh_VerMezcla()
        {
            Cmd_BlendEfect.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeBlend);
        }
        /// <summary>
        /// B-side counterpart: reads TypeBlend from pantalla2 at No_Layer_Selected2 into
        /// Cmd_BlendEfectB, with the same rule on item order. Called from comboEffect2's handler.
        /// </summary>
        public void Refresh_VerMezclaB()
        {
            Cmd_BlendEfectB.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeBlend);
        }

    }
}
