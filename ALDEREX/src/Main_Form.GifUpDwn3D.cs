/*
 * Event handlers of the main form that edit effect layers on the two screens, pantalla1 and
 * pantalla2, and drive the mic master fader, the mute and shutdown toggles and the side-2 cue-list
 * timer. Every layer edit reaches its data through VariablesGlobal.MtcsTrabajo: lstBtns is indexed
 * by the screen's No_Boton, and lyrUser by the selected layer (No_Layer_Selected for screen 1,
 * No_Layer_Selected2 for screen 2). Handlers with a B or 2 suffix act on pantalla2 and its
 * controls, and the others act on pantalla1. The layer duplicator adds the data and graphic slots
 * first and then overwrites the new data slot with a deep copy. Only after that does it rebuild
 * the faders, the tab and the effect panels from that copy.
 */
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using LAYERROBOTICA;
using ALVEREN;
using RCLightningWifiLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Appends a copy of the selected screen-2 layer as a new last layer and makes the copy the
        /// selected one. Nothing happens once the tab control already holds 19 tabs.
        /// </summary>
        private void Btn_DuplicarB_Click(object sender, EventArgs e)

        {
            // The source index must be saved here, because No_Layer_Selected2 is reassigned to the
            // new slot a few lines below.
            int No_Layer_Selected_Duplicar = VariablesGlobal.No_Layer_Selected2;


            if (Control_Efectos2.TabPages.Count < 19)
            {
                // The new layer's index equals the current tab count, so it lands after the last
                // one. For example, with 3 tabs (indices 0 to 2) the copy gets index 3.
                VariablesGlobal.No_Layer_Selected2 = Control_Efectos2.TabPages.Count;
                Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;
                Control_Efectos2.TabIndex = VariablesGlobal.No_Layer_Selected2;
                // The layer count is stored as tab count plus one, because the tab for the copy is
                // only added further down.
                VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers = Control_Efectos2.TabCount + 1;

                // An empty data layer and a graphic layer sized to the pixel grid are created
                // first. This guarantees that the slot at the new index exists before it is
                // overwritten.
                VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);
                VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X,
                                            VariablesGlobal.No_Pixeles_Y);


                // The clone is taken from the saved source index on the current button. It is a
                // deep copy, so later edits to the duplicate do not reach the original layer.
                LayerDatos layerDuplicar = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected_Duplicar]);
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2] = layerDuplicar;


                // The clone replaces the placeholder in lyrUser and is also passed to CopiarLayer
                // for the new index, so the data list and the screen object refer to the same
                // copy.
                VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(layerDuplicar, VariablesGlobal.No_Layer_Selected2);


                VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2;

                VariablesGlobal.MtcsTrabajo.pantalla2.BanderaEfx(false);
                // Off_Faders2 runs before the brightness and speed faders are reloaded from the
                // copy's stored values.
                Off_Faders2();
                // Convert.ToByte raises an OverflowException for a numeric value outside 0 to 255,
                // so FaderBrillo must stay in that range.
                Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[
                                                VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);

                Fader_Speed2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[
                                VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                // This derives the step period from the speed fader. For example, a value of 6000
                // gives 600000000 / 6000 = 100000. A value of 0 skips the assignment to avoid
                // dividing by zero, and the copied FaderVelocidad is kept.
                if (Fader_Speed2.Value != 0) { VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = (long)(600000000 / Fader_Speed2.Value); }
                // The new tab is titled with the copy's NombreLayer, which is the same name as the
                // source layer.
                Control_Efectos2.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].NombreLayer);


                btnEff2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton]
                                    .lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect.ToString();


                // The selection is set again now that a tab exists at the new index.
                Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;

                Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();

                // The effect panels are loaded for the copy's effect type, and then the mix view
                // is redrawn.
                Carga_DatosLayersB(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect);
                Refresh_VerMezclaB();

                // The audio button colour reflects the copied Flag_AudioLayer, so a duplicate of
                // an audio-linked layer shows as active.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer)
                {
                    Btn_ActiveAudioB.BackColor = ColorActive;
                }
                else
                {
                    Btn_ActiveAudioB.BackColor = ColorInActive;
                }

                // Flag_Init is cleared on the copy after all the panels have been loaded from it.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                Frm_Map2.Frm_Mapeo2.AjustarSizeX();
                Frm_Map2.Frm_Mapeo2.AjustarSizeY();
            }
        }

        /// <summary>
        /// Returns the name of the layer at the given index on screen 1's current button. The index
        /// is not checked, so it must be valid for lyrUser.
        /// </summary>
        private string Texto_Efecto(int No_Layer_Selected_Duplicar)
        {
            string enunciado = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected_Duplicar].NombreLayer;

            return enunciado;
        }


        /// <summary>
        /// The same lookup as Texto_Efecto, but on screen 2's current button.
        /// </summary>
        private string Texto_Efecto2(int No_Layer_Selected_Duplicar)
        {

            string enunciado = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected_Duplicar].NombreLayer;

            return enunciado;
        }
        

        /// <summary>
        /// Hovering over the memory group restores the default cursor and clears both tooltip
        /// flags.
        /// </summary>
        private void Grupo_Memorias1_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            Flag_ToolTip = false;
            Flag_ToolTip2 = false;
            
        }



        /// <summary>
        /// The IP address dialog opens modally, and only while Flag_InterfaseCorrecta is false.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!VariablesGlobal.Flag_InterfaseCorrecta)
            {
                Frm_IPAddress.frm_IPAddress.ShowDialog();
            }

        }

        /// <summary>
        /// Moves the mic master fader to val and derives the volume percentage and the meter height
        /// from it. The fader is inverted: val at Maximum gives 0.
        /// </summary>
        public void SetFaderMasterVolMic(int val)
        {
            Master_Fader_Mic.Value = val;
            // The percentage uses a span of 120. For example, with Maximum 120 and val 30 the
            // volume is ((120 - 30) / 120) * 100 = 75.
            VariablesGlobal.VolumenMasterMic = (int)(((Master_Fader_Mic.Maximum - val) / 120F) * 100);

            int alto = 0;
            // The meter height divides by 100, not 120. For example, with Maximum 120, val 30 and
            // AltoDisplay 200, the height is (90 / 100) * 200 = 180.
            alto = (int)((((float)Master_Fader_Mic.Maximum - (float)val) / 100F) * viewMasterAudio.AltoDisplay);
            viewMasterAudio.Value = alto;
        }

        /// <summary>
        /// Applies the new fader position and stores the raw value, then pushes the app values
        /// unless a one-shot suppression flag is set.
        /// </summary>
        private void Master_Fader_Mic_Scroll(object sender, EventArgs e)
        {
            SetFaderMasterVolMic(Master_Fader_Mic.Value);

            VariablesGlobal.ValVolumenMasterMicApp = Master_Fader_Mic.Value;

            // While banderarecApp is true, a single scroll event skips ActualizarvaloresApp and
            // clears the flag. Every later scroll updates again.
            if (!banderarecApp)
            { ActualizarvaloresApp(); }
            else
            {
                banderarecApp = false;
            }
        }

        /// <summary>
        /// Toggles the master mute. The button number is registered with AsignarBtnGral before the
        /// state changes.
        /// </summary>
        public void OprimirBtnMuteMaster(int nbtn)
        {
            VariablesGlobal.AsignarBtnGral(nbtn);

            // Turning mute on starts the level meter and shows image 0. Turning it off only clears
            // the flag and shows image 1.
            if (!VariablesGlobal.Flag_MuteAudioMaster)
            {
                VariablesGlobal.StartLevelMeter();

                VariablesGlobal.Flag_MuteAudioMaster = true;
                Btn_Mute.BackgroundImage = Btn_Image_List.Images[0];

            }
            else
            {


                VariablesGlobal.Flag_MuteAudioMaster = false;
                Btn_Mute.BackgroundImage = Btn_Image_List.Images[1];

            }
        }
        private void Btn_Mute_Click(object sender, EventArgs e)
        {
            OprimirBtnMuteMaster(1);
        }

        private void ColoresBox2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void ColoresBox2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        

        /// <summary>
        /// Shows the robotics effect form without waiting for it to close.
        /// </summary>
        private void Btn_Robotica_Click(object sender, EventArgs e)
        {
            VariablesGlobal.frmefectorobotica.Show();
        }
        /// <summary>
        /// One button's meaning depends on the selected screen-1 layer's effect type. It reverses
        /// the direction for Gif, Huracan, Radar, Orbitando and Ventilador, presets the speed for
        /// EQ, and does nothing for any other type.
        /// </summary>
        private void Btn_GifUpDwn_Click(object sender, EventArgs e)
        {

            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    // For a Gif, a positive counter becomes -1 and the button is coloured active.
                    // Zero or any negative value becomes 1 and the button is coloured inactive, so
                    // the colour tracks reverse playback.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ContadorUpDwn > 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ContadorUpDwn = -1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ContadorUpDwn = 1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    // For Huracan, Radar and Orbitando the test is the other way round. A negative
                    // direction becomes 1 and is shown active, while zero or a positive direction
                    // becomes -1 and is shown inactive.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.DireccionHuracan < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.DireccionHuracan = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.DireccionHuracan = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }

                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.DireccionRadar < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.DireccionRadar = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.DireccionRadar = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Direccion < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Direccion = 1;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Direccion = -1;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    // The fan stores its direction as a bool. false becomes true and is shown
                    // active, and true becomes false.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Direction == false)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Direction = true;
                        Btn_GifUpDwn.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Direction = false;
                        Btn_GifUpDwn.BackColor = ColorInActive;
                    }
                    break;
                // EQ does not toggle. It writes FaderVelocidad 20 and a speed of 5843, and moves
                // the slider to 5843 so that the slider matches the stored value.
                case LAYERDATOS.Numerador.Effect_Type.EQ:

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]
                        .FaderVelocidad = 20L;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]
                        .Fader_Speed = 5843;
                    Fader_Speed.Value = 5843;
                    break;
                default:
                    break;
            }




        }

        /// <summary>
        /// Mirrors Btn_GifUpDwn_Click for screen 2's selected layer, using Btn_GifUpDwnB for the
        /// colour and Fader_Speed2 for the EQ preset.
        /// </summary>
        private void Btn_GifUpDwnB_Click(object sender, EventArgs e)
        {

            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    // This uses the same rule as screen 1: a positive Gif counter becomes -1
                    // (active), and any other value becomes 1 (inactive).
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ContadorUpDwn > 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ContadorUpDwn = -1;
                        Btn_GifUpDwnB.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ContadorUpDwn = 1;
                        Btn_GifUpDwnB.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    // Direction values are checked for a negative sign, so a stored 0 is treated
                    // like a positive value and flips to -1.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.DireccionHuracan < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.DireccionHuracan = 1;
                        Btn_GifUpDwnB.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.DireccionHuracan = -1;
                        Btn_GifUpDwnB.BackColor = ColorInActive;
                    }

                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.DireccionRadar < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.DireccionRadar = 1;
                        Btn_GifUpDwnB.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.DireccionRadar = -1;
                        Btn_GifUpDwnB.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Direccion < 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Direccion = 1;
                        Btn_GifUpDwnB.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Direccion = -1;
                        Btn_GifUpDwnB.BackColor = ColorInActive;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Direction == false)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Direction = true;
                        Btn_GifUpDwnB.BackColor = ColorActive;
                    }
                    else
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Direction = false;
                        Btn_GifUpDwnB.BackColor = ColorInActive;
                    }
                    break;
                // As on screen 1, FaderVelocidad is written directly here and is not derived from
                // the 5843 speed value.
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]
                        .FaderVelocidad = 20L;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]
                        .Fader_Speed = 5843;
                    Fader_Speed2.Value = 5843;
                    break;
                default:
                    break;
            }



        }

        /// <summary>
        /// Sets the Normal 3D mode on screen 1's selected layer. Only Huracan, Petalos and
        /// Orbitando react, and other effect types are left unchanged.
        /// </summary>
        private void rb3DNormal_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does not read the Checked property, so it runs both when this radio
            // button is checked and when it is unchecked.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                // Huracan and Petalos each keep their own TypeVision, so only the selected layer's
                // effect receives the value.
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TypeVision = Numerador.TypeTresd.Normal;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision = Numerador.TypeTresd.Normal;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    // For the orbit the same three radio buttons choose TipoInOut instead of
                    // TypeVision: Normal sets Normal, X sets fuera and Y sets dentro.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TipoInOut = Numerador.TypeInout.Normal;
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Sets the X 3D mode (Tresdx) for Huracan and Petalos, and the fuera in-out mode for
        /// Orbitando, on screen 1's selected layer.
        /// </summary>
        private void rb3DX_CheckedChanged(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdx;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision = Numerador.TypeTresd.Tresdx;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TipoInOut = Numerador.TypeInout.fuera;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the Y 3D mode (Tresdy) for Huracan and Petalos, and the dentro in-out mode for
        /// Orbitando, on screen 1's selected layer.
        /// </summary>
        private void rb3DY_CheckedChanged(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdy;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.TypeVision = Numerador.TypeTresd.Tresdy;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TipoInOut = Numerador.TypeInout.dentro;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The screen-2 version of rb3DNormal, applied to the layer at No_Layer_Selected2.
        /// </summary>
        private void rb3DNormal2_CheckedChanged(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TypeVision = Numerador.TypeTresd.Normal;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision = Numerador.TypeTresd.Normal;
                    break;
                // On screen 2 the orbit again takes TipoInOut instead of TypeVision.
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TipoInOut = Numerador.TypeInout.Normal;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The screen-2 version of rb3DX: Tresdx for Huracan and Petalos, and fuera for Orbitando.
        /// </summary>
        private void rb3DX2_CheckedChanged(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdx;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision = Numerador.TypeTresd.Tresdx;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TipoInOut = Numerador.TypeInout.fuera;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The screen-2 version of rb3DY: Tresdy for Huracan and Petalos, and dentro for Orbitando.
        /// </summary>
        private void rb3DY2_CheckedChanged(object sender, EventArgs e)
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdy;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.TypeVision = Numerador.TypeTresd.Tresdy;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TipoInOut = Numerador.TypeInout.dentro;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Toggles the general shutdown after registering the button number. ApagarGral always
        /// holds the opposite of FlagApagar as a number: 0 while FlagApagar is true, and 1 while it
        /// is false.
        /// </summary>
        public void OprimirBtnApagar(int nbtn)
        {
            VariablesGlobal.AsignarBtnGral(nbtn);

            if (!VariablesGlobal.FlagApagar)
            {
                // Turning shutdown on shows image 1. This is the reverse of the mute button, which
                // shows image 0 when active.
                Btn_Apagar.BackgroundImage = Btn_Image_List.Images[1];
                VariablesGlobal.FlagApagar = true;
                VariablesGlobal.ApagarGral = 0;

            }
            else
            {




                Btn_Apagar.BackgroundImage = Btn_Image_List.Images[0];
                VariablesGlobal.FlagApagar = false;
                VariablesGlobal.ApagarGral = 1;

            }
        }
        /// <summary>
        /// The shutdown button registers itself as general button 2, while the mute button uses 1.
        /// </summary>
        private void Btn_Apagar_Click(object sender, EventArgs e)
        {
            OprimirBtnApagar(2);
        }

        /// <summary>
        /// On each tick of the side-2 cue timer, the entry at Counter_Play is selected and the
        /// memory named in Mem_Saved_Cuelist is recalled if it belongs to side 2 and holds an
        /// effect.
        /// </summary>
        private void Tmr_Play2_Tick(object sender, EventArgs e)
        {
            // The display arrow images are reset on every tick, even when the cue list is empty.
            Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[9];
            Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[12];


            int Cuantos_Elementos = Frm_Config_Play.frmconfigplay.Cmb_Cue_list.Items.Count;
            // An empty cue list ends the tick early, before SelectedIndex is written. With items
            // present, a Counter_Play outside the list makes the ComboBox throw
            // ArgumentOutOfRangeException.
            if(Cuantos_Elementos == 0)
            { return; }
            Frm_Config_Play.frmconfigplay.Cmb_Cue_list.SelectedIndex = Counter_Play;

            string Elemento_Actual_Mem = "";
            string[] Contenido_Elemento;
            // Entries are split on '-', and the first two parts are read. For example, "M3-2"
            // gives memory "M3" on side "2".
            char[] letrap = { '-' };
            // Mem_Saved_Cuelist is a single string, so its first part can equal "M" + (cont + 1)
            // for at most one cont. At most one memory is therefore recalled per tick.
            for (int cont = 0; cont < VariablesGlobal.Total_Botones; cont++)
            {
                // Memories are numbered from 1 in the cue text, so cont 0 is matched against "M1".
                Elemento_Actual_Mem = "M" + (cont + 1);

                // The split is repeated on each pass over the same string. Because &&
                // short-circuits, index 1 is read only after the name matches, so a matching entry
                // needs a side part.
                Contenido_Elemento = VariablesGlobal.Mem_Saved_Cuelist.Split(letrap);

                //Buscar el boton en la cuelist
                if (Contenido_Elemento[0] == Elemento_Actual_Mem && Contenido_Elemento[1] == "2")
                {
                    // A matching memory without an effect is skipped, and the timer interval then
                    // stays unchanged.
                    if (VariablesGlobal.StoreMem2[cont].Hay_Efecto == true)
                    {
                        // Balance is forced to its maximum (side 2) and handed to the master before
                        // the memory is recalled, as the calendar's side-2 cue does.
                        SetFaderBalanceMaster(Fader_Balance.Maximum);
                        Flag_Cuelist2 = true;
                        // The memory's button is passed as the sender to Btn_Mem2_Click.
                        // Flag_Cuelist2 is set only for the duration of that call.
                        sender = VariablesGlobal.Btn_Mem2[cont];
                        Btn_Mem2_Click(sender, e);
                        Flag_Cuelist2 = false;
                        // The next tick's interval is taken from CuelistSpeedPlay at the current
                        // Counter_Play. Counter_Play itself is not advanced here.
                        Tmr_Play2.Interval = CuelistSpeedPlay[Counter_Play];
                    }
                    



                }
                else
                { Elemento_Actual_Mem = " "; }






            }










        }

    }
}
