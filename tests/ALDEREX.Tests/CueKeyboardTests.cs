using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ALDEREX.Tests
{
    // J12: the cue list steps through the real timer handler. J14: key pages made in Frm_Teclado,
    // saved and loaded as .tec, run from the main window's key events (no user32 under Mono).
    public class CueKeyboardTests
    {
        // A main window that counts the letters handed on to its menus' letters.
        class Mnemonicos : Main_Form
        {
            public int Letras;
            protected override bool ProcessMnemonic(char charCode)
            {
                Letras++;
                return base.ProcessMnemonic(charCode);
            }
        }

        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, Privado | BindingFlags.Public).GetValue(o);
        }

        static void Llamar(object o, string metodo, params object[] args)
        {
            o.GetType().GetMethod(metodo, Privado).Invoke(o, args);
        }

        static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        // Deck-1 memory buttons on a shown form, recording their clicks; memories 1 to 3 hold an
        // effect. Deck 2 gets empty memories.
        static List<int> Memorias()
        {
            var tocadas = new List<int>();
            var host = new Form();
            VariablesGlobal.Btn_Mem = new Button[VariablesGlobal.Total_Botones];
            VariablesGlobal.StoreMem.Clear();
            VariablesGlobal.StoreMem2.Clear();
            VariablesGlobal.Btn_Mem2 = new Button[VariablesGlobal.Total_Botones];
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                int n = i;
                VariablesGlobal.Btn_Mem[i] = new Button { Name = i.ToString() };
                VariablesGlobal.Btn_Mem[i].Click += (s, e) => tocadas.Add(n);
                host.Controls.Add(VariablesGlobal.Btn_Mem[i]);
                VariablesGlobal.StoreMem.Add(new MEMS { Cuantos_Layers = 1, Hay_Efecto = i < 3 });
                VariablesGlobal.StoreMem2.Add(new MEMS { Cuantos_Layers = 1 });
                VariablesGlobal.Btn_Mem2[i] = new Button { Name = i.ToString() };
            }
            host.Show();
            return tocadas;
        }

        [Fact]
        public void CueListStepsInOrderLoopsAndStops()
        {
            Main_Form f = Main_Form.frmMain;
            List<int> tocadas = Memorias();
            Frm_Config_Play cfg = Frm_Config_Play.frmconfigplay;
            cfg.BorraLista();
            foreach (var paso in new[] { new[] { 1, 1000 }, new[] { 2, 2000 }, new[] { 3, 1000 } })
            {
                Campo<NumericUpDown>(cfg, "Num_Memoria").Value = paso[0];
                Campo<NumericUpDown>(cfg, "Num_Velocidad").Value = paso[1];
                cfg.AgregarCue();
            }
            Assert.Equal(new[] { "M1-1", "M2-1", "M3-1" }, VariablesGlobal.ElementosCueList1);

            VariablesGlobal.banderabtnEventoCalendario = false;
            VariablesGlobal.Boton_PLAY_Activate = false;
            f.OprimirBtnPlayCue(3);                       // Play: the first step sounds at once
            Assert.True(f.Tmr_Play.Enabled);
            Assert.Equal(new[] { 0 }, tocadas);
            Assert.Equal(1000, f.Tmr_Play.Interval);

            var intervalos = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                Llamar(f, "Tmr_Play_Tick", f.Tmr_Play, EventArgs.Empty);
                intervalos.Add(f.Tmr_Play.Interval);
            }
            Assert.Equal(new[] { 0, 1, 2, 0 }, tocadas);    // in order, then back to the first
            Assert.Equal(new[] { 2000, 1000, 1000 }, intervalos);

            f.OprimirBtnPlayCue(3);                       // Stop
            Assert.False(f.Tmr_Play.Enabled);
            Assert.False(VariablesGlobal.Boton_PLAY_Activate);
        }

        // J13: a calendar cue made in Frm_Config_Play clicks its memory of deck 1 at its start time,
        // not before, and at its end time blacks out and, being the last cue, stops the play.
        [Fact]
        public void CalendarCueFiresItsMemoryAtItsTimeAndEndsAtItsEnd()
        {
            Main_Form f = Main_Form.frmMain;
            List<int> tocadas = Memorias();
            Frm_Config_Play cfg = Frm_Config_Play.frmconfigplay;
            VariablesGlobal.LayerCueCal.Clear();
            Campo<NumericUpDown>(cfg, "Num_Memoria").Value = 3;
            Campo<DateTimePicker>(cfg, "Dtp_Inicio").Value = DateTime.Now.AddSeconds(2);
            Campo<DateTimePicker>(cfg, "Dtp_Fin").Value = DateTime.Now.AddSeconds(3);
            cfg.AgregarCueCalendario();
            DateTime inicio = VariablesGlobal.LayerCueCal[0].TimeInitCueCalendar;   // as the picker holds them
            DateTime fin = VariablesGlobal.LayerCueCal[0].TimeEndCueCalendar;
            VariablesGlobal.banderabtnEventoCalendario = true;
            VariablesGlobal.Boton_PLAY_Activate = false;
            f.Flag_Blackout = true;                       // dark until the cue releases it
            f.OprimirBtnPlayCue(3);                       // Play starts WorkerThreadCue
            try
            {
                Pump();
                Assert.Empty(tocadas);                    // not before its time
                while (tocadas.Count == 0 && DateTime.Now < fin) Pump();
                Assert.True(DateTime.Now >= inicio);
                Assert.Equal(new[] { 2 }, tocadas);
                Assert.False(f.Flag_Blackout);
                while (VariablesGlobal.Boton_PLAY_Activate && DateTime.Now < fin.AddSeconds(3)) Pump();
                Assert.True(DateTime.Now >= fin);
                Assert.False(VariablesGlobal.Boton_PLAY_Activate);
                Assert.True(f.Flag_Blackout);
                Assert.Equal(new[] { 2 }, tocadas);
            }
            finally
            {
                VariablesGlobal.banderabtnEventoCalendario = false;
                f.StopCue();
            }
        }

        // J10: C after a memory copies its layers into the next memory pressed, once: deck 1 to 1
        // (from the memory already selected, deck 2 pressed last as at start), 1 to 2, 2 to 1.
        [Fact]
        public void KeyCCopiesTheLastMemoryIntoTheNextOnePressed()
        {
            Main_Form f = Main_Form.frmMain;
            Memorias();
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            var lado1 = VariablesGlobal.MtcsTrabajo.pantalla1;
            var lado2 = VariablesGlobal.MtcsTrabajo.pantalla2;
            foreach (var deck in new[] { lado1, lado2 })
            {
                deck.lstBtns.Clear();
                deck.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
                deck.Npixles(16, 8);
            }
            lado1.NuevoLayerDatos(3);
            lado1.NuevoLayerDatos(3);
            lado1.lstBtns[3].lyrUser[1].FaderBrillo = 77;
            VariablesGlobal.StoreMem[3].Cuantos_Layers = 2;
            VariablesGlobal.StoreMem[3].Hay_Efecto = true;
            Action c = () => Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.C));

            f.OprimirBoton1(3);
            f.OprimirBoton2(0);
            f.OprimirBoton1(3);                           // memory 4, pressed again
            c(); f.OprimirBoton1(5);
            c(); f.OprimirBoton2(6);
            c(); f.OprimirBoton1(8);
            Pump();
            foreach (var capas in new[] { lado1.lstBtns[5].lyrUser, lado2.lstBtns[6].lyrUser, lado1.lstBtns[8].lyrUser })
            {
                Assert.Equal(2, capas.Count);
                Assert.Equal(77, capas[1].FaderBrillo);
            }
            Assert.False(f.Flag_KeyC || f.Flag_KeyC2);
            Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
            Assert.True(f.Flag_KeyControl);
            Llamar(f, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
            Assert.False(f.Flag_KeyControl);
        }

        [Fact]
        public void KeyPageAssignedSavedLoadedAndPressedInTheMainWindow()
        {
            Main_Form f = Main_Form.frmMain;
            Memorias();
            VariablesGlobal.No_Pixeles_X = 16;                 // a 16 x 8 matrix, as a loaded show gives
            VariablesGlobal.No_Pixeles_Y = 8;
            VariablesGlobal.GeneraLayerFsTeclado();
            VariablesGlobal.NumeroFs = 0;
            Frm_Teclado t = Frm_Teclado.frmteclado;
            t.Show();
            Action<string> clic = n => Campo<Button>(t, n).PerformClick();

            clic("BtnF6");                                   // page F6
            clic("Btn_Guardar"); clic("BtnA"); clic("BtnBlkout");
            clic("Btn_Guardar"); clic("Btn3"); t.Btn_Mem[2].PerformClick();   // memory 3 of deck 1

            string ruta = Path.Combine(Path.GetTempPath(), "teclado_" + Guid.NewGuid().ToString("N") + ".tec");
            MatrixLibraryTests.Dialogos(ruta, () => clic("BtnSalvar"));
            Assert.True(File.Exists(ruta));
            VariablesGlobal.GeneraLayerFsTeclado();
            MatrixLibraryTests.Dialogos(ruta, () => clic("BtnCargar"));

            var pagina = VariablesGlobal.lyrkey[0].lyrteclado;
            Assert.Equal(2, pagina.Count);
            Assert.Equal("A", pagina[0].Tecla); Assert.Equal("Blackout", pagina[0].Funcion);
            Assert.Equal("3", pagina[1].Tecla); Assert.Equal("Lado 1", pagina[1].Funcion); Assert.Equal(2, pagina[1].No_Memoria);

            Llamar(f, "BtnActivar_Click", f.BtnActivar, EventArgs.Empty);   // the loaded keys go live
            Assert.True(VariablesGlobal.banderaActivarTeclado);

            bool blackout = f.Flag_Blackout;
            Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.A));
            Assert.NotEqual(blackout, f.Flag_Blackout);
            Message car = Message.Create(f.Handle, 0x102, (IntPtr)'a', IntPtr.Zero);   // its WM_CHAR
            Assert.True(f.PreProcessMessage(ref car));     // taken here, not passed on to Archivo's mnemonic (Mono)

            var tres = new KeyEventArgs(Keys.D3);
            Llamar(f, "OnKeyDown", tres);
            Pump();
            Assert.Equal(2, VariablesGlobal.No_Boton);
            Assert.True(tres.SuppressKeyPress);             // like a hot key: not also a brightness step

            // A letter reaches the menus' letters (ProcessMnemonic) only with Alt, with a page on
            // (Shift+A is no page key) or off.
            var menus = new Mnemonicos();
            Func<Keys, int, char, bool> letra = (tecla, msg, c) =>
            {
                menus.Letras = 0;
                Llamar(menus, "OnKeyDown", new KeyEventArgs(tecla));
                Message m = Message.Create(menus.Handle, msg, (IntPtr)c, IntPtr.Zero);
                menus.PreProcessMessage(ref m);
                return menus.Letras > 0;
            };
            Assert.False(letra(Keys.A | Keys.Shift, 0x102, 'A'));
            Llamar(f, "BtnActivar_Click", f.BtnActivar, EventArgs.Empty);
            Assert.False(letra(Keys.S, 0x102, 's'));
            Assert.True(letra(Keys.A | Keys.Alt, 0x106, 'a'));   // WM_SYSCHAR

            // A refused .tec leaves no page: no key is a page key, until a good one is loaded.
            string texto = Path.ChangeExtension(ruta, ".txt.tec");
            File.WriteAllText(texto, "no es un teclado");
            MatrixLibraryTests.Dialogos(texto, () => clic("BtnCargar"));
            Assert.Equal(12, VariablesGlobal.lyrkey.Count);
            Assert.All(VariablesGlobal.lyrkey, capa => Assert.Empty(capa.lyrteclado));
            Llamar(f, "BtnActivar_Click", f.BtnActivar, EventArgs.Empty);
            Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.A));
            Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.F7));
            MatrixLibraryTests.Dialogos(ruta, () => clic("BtnCargar"));
            Assert.Equal(2, VariablesGlobal.lyrkey[0].lyrteclado.Count);
            File.Delete(texto);
            File.Delete(ruta);
        }
    }
}
