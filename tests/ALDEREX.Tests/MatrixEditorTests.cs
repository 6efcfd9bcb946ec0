using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;
using Xunit;

namespace ALDEREX.Tests
{
    // J19: the matrix editor maps a dragged area to pixels of the chosen interface and output,
    // in the chosen wiring, chip and colour order (what DrawArea's mouse down / up call).
    public class MatrixEditorTests
    {
        [Fact]
        public void SnakeDragMapsA16x8MatrixToInterface1Output1()
        {
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            VariablesGlobal.No_Interface = 0;
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.AgregaConfigMODE(0);

            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            editor.Cb_TipoChip.SelectedIndex = (int)Numerador.ChipType.UCS1903;
            editor.Cb_CombinacionRgb.SelectedIndex = (int)Numerador.CombinacionType.GRB;
            editor.Cb_Modo_Conexion.SelectedIndex = 1; // Linea Snake

            var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            editor.mousedown(null, izquierdo, new Point(0, 0));
            editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 7));

            var pixeles = VariablesGlobal.MatrizPixeles;
            Assert.Equal(128, pixeles.Count);
            Assert.Equal(new Point(0, 0), new Point(pixeles[0].X, pixeles[0].Y));
            Assert.Equal(new Point(15, 0), new Point(pixeles[15].X, pixeles[15].Y));
            Assert.Equal(new Point(15, 1), new Point(pixeles[16].X, pixeles[16].Y));
            Assert.Equal(new Point(0, 7), new Point(pixeles[127].X, pixeles[127].Y));
            for (int i = 0; i < pixeles.Count; i++)
            {
                Assert.Equal(0, pixeles[i].No_Interfase);
                Assert.Equal(0, pixeles[i].No_Out);
                Assert.Equal(i, pixeles[i].No_Pixel);
            }

            ConfiguraMODE modo = VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(0)];
            Assert.Equal(128, modo.Total_Pix);
            Assert.Equal(128, modo.No_PixelesOUT[0]);
            Assert.Equal(Numerador.ChipType.UCS1903, modo.TipoChip);
            Assert.Equal(Numerador.CombinacionType.GRB, modo.CombiRGB[0]);

            // A press on the grid one cell past the right edge is taken as the last column (16).
            var campos = BindingFlags.NonPublic | BindingFlags.Instance;
            object rejilla = typeof(Frm_Matrix).GetField("drawArea", campos).GetValue(editor);
            var fuera = (Point)rejilla.GetType().GetMethod("BackTrackMouseInvert").Invoke(rejilla, new object[] { new Point(16, 3) });
            rejilla.GetType().GetMethod("DrawArea_MouseDown", campos).Invoke(rejilla, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, fuera.X, fuera.Y, 0) });
            Assert.Equal(new Point(16, 4), new Point(Frm_Matrix.PXClick, Frm_Matrix.PYClick));
        }

        // A stroke on an output whose chip is WS2811 or WS2812 adds pixels until the output holds
        // its cap for pixel chips (PIXELESSPI, 1024): an output with 1020 takes 4 of 16 cells.
        [Fact]
        public void StrokesOnWs2811AndWs2812OutputsAddPixelsUpToTheCap()
        {
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            foreach (var chip in new[] { Numerador.ChipType.WS2811, Numerador.ChipType.WS2812 })
            {
                VariablesGlobal.No_Interface = 0;
                VariablesGlobal.ConfigMODE.Clear();
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.AgregaConfigMODE(0);
                VariablesGlobal.ConfigMODE[0].TipoChip = chip;           // output 1 set to the chip, with 1020 pixels
                VariablesGlobal.ConfigMODE[0].No_PixelesOUT[0] = 1020;

                Frm_Matrix editor = Frm_Matrix.frm_matrix;
                editor.Cb_TipoChip.SelectedIndex = (int)chip;
                editor.Cb_Modo_Conexion.SelectedIndex = 0;           // Linea simple
                var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                editor.mousedown(null, izquierdo, new Point(0, 0));
                editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 0));

                Assert.Equal(4, VariablesGlobal.MatrizPixeles.Count);
                Assert.Equal(1024, VariablesGlobal.ConfigMODE[0].No_PixelesOUT[0]);

                // Multiply over empty rows 2-3 copies nothing, so it lays out nothing and stays armed.
                MatrixLibraryTests.Clic(editor, "toolMultiplica");
                editor.mousedown(null, izquierdo, new Point(0, 2));
                editor.Mouseup(izquierdo, new Point(0, 2), new Point(3, 3));
                Assert.Equal(4, VariablesGlobal.MatrizPixeles.Count);
                Assert.True(editor.Flag_Mul);
                editor.Flag_Mul = false;
            }
        }

        // The quick test group: Test lights pixel Sel_InitTest, Auto lets Tmr_Test step it up to
        // Sel_EndTest and round, Dwn steps it the other way, the right arrow one pixel on; the send
        // loop sends it as code-4882 packets. Test again, or closing the window, stops it.
        [Fact]
        public void QuickTestStepsTheLitPixelBetweenTheBoundsAndStops()
        {
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.AgregaConfigMODE(1);                  // interface 1's entry first, so entry 0 is not interface 0
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                VariablesGlobal.AgregaConfigMODE(i);
            VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(1)].SelFrecChip = Numerador.FrecuenciaChip.F400KHZ;
            VariablesGlobal.No_Interface = 0;
            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            var campos = BindingFlags.NonPublic | BindingFlags.Instance;
            Func<string, object> campo = n => typeof(Frm_Matrix).GetField(n, campos).GetValue(editor);
            var tmr = (System.Windows.Forms.Timer)campo("Tmr_Test");
            Action tick = () => typeof(System.Windows.Forms.Timer).GetMethod("OnTick", campos).Invoke(tmr, new object[] { EventArgs.Empty });
            Action<string> clic = b => ((Button)campo(b)).PerformClick();
            Exception fallo = null;
            using (var controlador = new UdpClient(new IPEndPoint(IPAddress.Loopback, VariablesGlobal.PUERTOUDPXRC)))
            {
                controlador.Client.ReceiveTimeout = 5000;
                Func<int> encendido = () =>                       // the pixel lit in the next test packet
                {
                    Thread.Sleep(60);                             // one frame time of the send loop
                    typeof(Main_Form).GetMethod("Pantallamaster_NewFrame", campos).Invoke(Main_Form.frmMain, new object[] { null, null });
                    var origen = new IPEndPoint(IPAddress.Any, 0);
                    byte[] p;
                    do p = controlador.Receive(ref origen); while (p[15] != 0 || p[16] != Frm_Matrix.No_Out || p[17] != 0);
                    Assert.Equal(XRC_NET.CODETEST_XRC, p[10] | (p[11] << 8));
                    return (Array.FindIndex(p, 21, b => b != 0) - 21) / 3;
                };
                var paso = new System.Windows.Forms.Timer { Interval = 100 };
                paso.Tick += (s, e) =>
                {
                    paso.Stop();
                    try
                    {
                        Assert.True(((RadioButton)campo("Rdo800khz")).Checked);   // interface 0's 800 kHz, not interface 1's
                        editor.Sel_InitTest.Value = 2;
                        editor.Sel_EndTest.Value = 4;
                        editor.SelTimeTest.Value = 6;
                        clic("Btn_Test");
                        Assert.Equal(2, encendido());
                        clic("BtnAuto_Man");
                        Assert.True(tmr.Enabled);
                        foreach (int n in new[] { 3, 4, 2 }) { tick(); Assert.Equal(n, encendido()); }
                        Assert.Equal(501 - 6 * 50, tmr.Interval);
                        clic("BtnDwnTest");
                        foreach (int n in new[] { 4, 3 }) { tick(); Assert.Equal(n, encendido()); }
                        typeof(Control).GetMethod("OnKeyDown", campos).Invoke(editor, new object[] { new KeyEventArgs(Keys.Right) });
                        Assert.Equal(4, encendido());
                        clic("Btn_Test");
                        Assert.False(VariablesGlobal.Flag_TestRapida || tmr.Enabled);
                        clic("Btn_Test");
                        clic("BtnAuto_Man");
                    }
                    catch (Exception x) { fallo = x; }
                    editor.Close();
                };
                paso.Start();
                editor.ShowDialog();
            }
            if (fallo != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fallo).Throw();
            Assert.False(VariablesGlobal.Flag_TestRapida || tmr.Enabled);
        }
    }
}
