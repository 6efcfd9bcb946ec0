using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ALDEREX.Tests
{
    // J16: the companion-app link on UDP 9002 (VariablesGlobal.ConectarAppPelnero,
    // Main_Form.RecepcionXRCApp, Main_Form.ActualizarvaloresApp). J18: the "$$RCL" clipboard
    // message (Main_Form.Tmr_BaseDatos_Tick).
    public class RemoteTests
    {
        static readonly IPEndPoint Consola = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9002);

        // Deck-1 memory buttons on a shown form, recording their clicks.
        static List<int> Memorias()
        {
            var tocadas = new List<int>();
            var host = new Form();
            VariablesGlobal.Btn_Mem = new Button[VariablesGlobal.Total_Botones];
            VariablesGlobal.StoreMem.Clear();
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                int n = i;
                VariablesGlobal.Btn_Mem[i] = new Button { Name = i.ToString() };
                VariablesGlobal.Btn_Mem[i].Click += (s, e) => { lock (tocadas) tocadas.Add(n); };
                host.Controls.Add(VariablesGlobal.Btn_Mem[i]);
                VariablesGlobal.StoreMem.Add(new MEMS { Cuantos_Layers = 1 });
            }
            host.Show();
            return tocadas;
        }

        static void Esperar(Func<bool> listo, int veces = 300)
        {
            for (int i = 0; i < veces && !listo(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void AppDatagramDrivesTheConsoleAndTheMasterFaderIsReportedBack()
        {
            Main_Form f = Main_Form.frmMain;
            IntPtr ventana = f.Handle;                    // the handlers Invoke onto this thread, as onto the UI thread
            List<int> tocadas = Memorias();
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Count == 0)
                VariablesGlobal.MtcsTrabajo.pantalla1.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
            f.Flag_Blackout = false;
            f.Flag_Strobe = false;

            var app = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            var comandos = new UdpClient();
            try
            {
                VariablesGlobal.ConectarAppPelnero();
                Thread.Sleep(300);                        // the receiver thread binds 127.0.0.1:9002

                // The app's side, as the Xrc_app_tool stand-in does it: reports arrive on a socket
                // on 127.0.0.1:9002 connected to 127.0.0.1:9002, opened after the console's
                // UdpClient; commands leave from another socket.
                app.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                app.Bind(Consola);
                app.Connect(Consola);
                app.ReceiveTimeout = 3000;

                // strobe on, blackout, play off, brightness 200, mic fader 50, deck 1, memory index 2
                byte[] d = new byte[100];
                d[0] = 1; d[1] = 0; d[2] = 0; d[3] = 200; d[4] = 50; d[6] = 1; d[7] = 2;
                comandos.Send(d, d.Length, Consola);
                Esperar(() => { lock (tocadas) return tocadas.Contains(2) && f.Flag_Blackout; });

                lock (tocadas) Assert.Contains(2, tocadas);
                Assert.True(f.Flag_Blackout);
                Assert.True(f.Flag_Strobe);
                Assert.Equal(55, f.Master_Fader.Value);     // inverted fader
                Assert.Equal(200, VariablesGlobal.Volumen_Master);

                // The master fader moved by hand is reported back in the same layout.
                Esperar(() => false, 20);                  // let the receiver's handlers finish
                f.banderarecApp = false;
                f.Master_Fader.Value = 100;
                f.Master_Fader_Scroll(f.Master_Fader, EventArgs.Empty);
                byte[] r = new byte[100];
                do { app.Receive(r); } while (r[3] != 155);
                Assert.Equal(0, r[1]);                     // still blacked out
                Assert.Equal(1, r[0]);
            }
            finally
            {
                VariablesGlobal.socketRXApp.Close();        // ends RecepcionXRCApp
                VariablesGlobal.clientXRC_CONECTEDApp.Close();
                VariablesGlobal.clientXRC_CONECTEDApp = null;
                app.Close();
                comandos.Close();
                f.Flag_Blackout = false;
                f.Flag_Strobe = false;
                VariablesGlobal.BlackOutPixel = 1;
            }
        }

        [Fact]
        public void ClipboardMessageRecallsTheMemoryItNames()
        {
            List<int> tocadas = Memorias();
            // "$$RCL", channel A, one field per memory: "1" presses it, "0" marks an effect.
            string[] campos = new string[VariablesGlobal.Total_Botones];
            for (int i = 0; i < campos.Length; i++) campos[i] = "2";
            campos[2] = "1";
            campos[5] = "0";
            Clipboard.SetText("$$RCLA" + string.Join("&", campos));

            typeof(Main_Form).GetMethod("Tmr_BaseDatos_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Main_Form.frmMain, new object[] { Main_Form.frmMain.Tmr_BaseDatos, EventArgs.Empty });

            Assert.Equal(new[] { 2 }, tocadas);
            Assert.True(VariablesGlobal.Select_Btn[2]);
            Assert.True(VariablesGlobal.StoreMem[5].Hay_Efecto);
            Assert.Equal("A", Frm_Password.v_canal);
            Assert.Equal("", Clipboard.GetText());        // taken, so the next tick does not replay it
        }
    }
}
