/*
 * Tests that drive the console's shared static state (VariablesGlobal and Main_Form.frmMain), so
 * each setup step creates only what an earlier test has not already built. The MIDI test binds a
 * note to a memory through the learn window and round-trips the binding through the show file's
 * MIDI section. It then checks that the note alone recalls that memory. The audio test writes
 * input levels to a file named by an environment variable and checks that an audio layer turns
 * active only above its set point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;
using Xunit;

namespace ALDEREX.Tests
{
    // J15: MIDI learn and dispatch (Frm_Midi, VariablesGlobal.AsignarBtn*).
    // J9: audio-reactive layers (Main_Form.AplicaAudioritmico) through the winmm stand-in
    // (libwinmm.so beside ALDEREX.exe).
    public class MidiAudioTests
    {
        // What Init_Valores prepares for memory presses: memory buttons, empty memories, deck size.
        static void PrepararMemorias()
        {
            // The 16x8 deck size is set before the memory buttons are positioned.
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            // Buttons that already exist are reused, so repeated runs in one process skip
            // repositioning.
            if (VariablesGlobal.Btn_Mem == null || VariablesGlobal.Btn_Mem[0] == null)
            {
                Main_Form.frmMain.Posicion_Botones_memoria();
            }
            // Pads both memory stores up to Total_Botones so every pressed index has an entry;
            // existing entries are kept.
            while (VariablesGlobal.StoreMem.Count < VariablesGlobal.Total_Botones)
            {
                VariablesGlobal.StoreMem.Add(new MEMS());
                VariablesGlobal.StoreMem2.Add(new MEMS());
            }
        }

        // Lets a memory press finish: its worker thread may Invoke on the main window.
        static void Esperar()
        {
            // Twenty rounds of DoEvents plus 10 ms give about 200 ms for the worker's Invoke calls
            // to be pumped on this thread.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void LearnedNoteRecallsItsMemoryAfterSaveAndLoad()
        {
            PrepararMemorias();
            // MIDI layers are generated only when none exist yet.
            if (VariablesGlobal.CAPASMIDI.Count == 0)
            {
                VariablesGlobal.GenerarCapasMidi();
            }
            Frm_Midi frm = VariablesGlobal.frmmidi;
            // 0x90 is a MIDI note-on, 0x3C the note number and 0x7F full velocity.
            var nota = new Midi.MIDIDATORECIBIDO { Comando = 0x90, Identificador = 0x3C, Valor = 0x7F };

            // Asignar, the note, then memory 2 of deck 1 (index 1).
            typeof(Frm_Midi).GetMethod("BtnAsignar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm.BtnAsignar, EventArgs.Empty });
            // With Asignar armed, the received note is held, and the press of memory index 1
            // completes the binding at slot ApuntarAsignarMidi of the current MIDI layer.
            frm.RecibirDatoMidi(nota);
            Main_Form.frmMain.OprimirBoton1(1);
            Esperar();

            LayerMidi enlace = VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI[VariablesGlobal.ApuntarAsignarMidi];
            Assert.Equal(0x90, enlace.MidiComando);
            Assert.Equal(0x3C, enlace.MIDIIdentificador);
            Assert.Equal(1, enlace.No_BotonLado1);
            Assert.True(VariablesGlobal.BanderaTrabajo);

            // The show file's MIDI section keeps the binding.
            byte[] seccion = new varMaster(VariablesGlobal.CAPASMIDI).SerializeMIDI();
            varMaster cargado = varMaster.DesserializeMIDI(seccion);
            // Replacing the live layers with the deserialized ones means the later recall can only
            // succeed if the binding survived the round trip.
            VariablesGlobal.CAPASMIDI = (List<CapasMidi>)typeof(varMaster).GetField("m_capasmidi", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cargado);

            // Deck 1 is moved to memory 0 first, so the assertion after the note proves that the
            // note changed it.
            Main_Form.frmMain.OprimirBoton1(0);
            Esperar();
            Assert.Equal(0, VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);

            frm.RecibirDatoMidi(nota);
            Esperar();
            Assert.Equal(1, VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
            Assert.True(VariablesGlobal.Select_Btn[1]);
        }

        [Fact]
        public void AudioLayerFiresOnlyAboveItsSetPoint()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "alderex-test-audio-level");
            // The level is fed through this file: the number written to it becomes
            // VariablesGlobal.level.
            Environment.SetEnvironmentVariable("ALDEREX_AUDIO_LEVEL", archivo);
            // Each deck gets buttons and a layer on its current button if missing, so the audio
            // pass has layers to walk.
            foreach (PANTA_LAYER.FrmDisplay deck in new[] { VariablesGlobal.MtcsTrabajo.pantalla1, VariablesGlobal.MtcsTrabajo.pantalla2 })
            {
                if (deck.lstBtns.Count == 0)
                {
                    deck.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
                }
                if (deck.lstBtns[deck.No_Boton].lyrUser.Count == 0)
                {
                    deck.NuevoLayerDatos(deck.No_Boton);
                }
            }
            if (Main_Form.VUmeterL == null)
            {
                Main_Form.VUmeterL = new VUmeterL();
            }
            if (Main_Form.frmMain.VUmeterR == null)
            {
                Main_Form.frmMain.VUmeterR = new VUmeterL();
            }
            LayerDatos lyr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[0];
            lyr.Flag_AudioLayer = true;
            // With the set point at 60, a level of 20 leaves the layer inactive and a level of 100
            // activates it.
            lyr.SetPointAudio = 60;
            lyr.Flag_AudioActive = false;
            VariablesGlobal.Flag_MuteAudioMaster = true;
            // This master mic volume of 50 becomes 655 × 50 = 32750 in the mixer check below.
            VariablesGlobal.VolumenMasterMic = 50;
            MethodInfo aplica = typeof(Main_Form).GetMethod("AplicaAudioritmico", BindingFlags.NonPublic | BindingFlags.Instance);

            File.WriteAllText(archivo, "20");
            aplica.Invoke(Main_Form.frmMain, null);
            Assert.Equal(20.0, VariablesGlobal.level);
            Assert.False(lyr.Flag_AudioActive);

            File.WriteAllText(archivo, "100");
            aplica.Invoke(Main_Form.frmMain, null);
            Assert.Equal(100.0, VariablesGlobal.level);
            Assert.True(lyr.Flag_AudioActive);
            // The mixer stand-in keeps the mic volume the master set: 655 per cent (0-65535).
            Assert.Equal(655 * 50, AudioMixerHelper.GetVolume(AudioMixerHelper.MIXERCONTROL_CONTROLTYPE_VOLUME, AudioMixerHelper.MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE));
            // The other setter takes the device and percentage it is given (line type 7).
            Assert.True(AudioMixerHelper.setMicVolumeNew(0, 40));
            // The 40 per cent set just above gives 655 × 40 = 26200.
            Assert.Equal(655 * 40, AudioMixerHelper.GetVolume(AudioMixerHelper.MIXERCONTROL_CONTROLTYPE_VOLUME, 7));
        }
    }
}
