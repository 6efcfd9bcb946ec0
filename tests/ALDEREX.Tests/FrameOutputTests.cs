/*
 * Checks what the program sends to LED controllers, using a loopback UdpClient bound to the XRC
 * port as the controller. Each test fills the shared static configuration in VariablesGlobal
 * (ConfigMODE entries, MatrizPixeles, CanalesDMX) and renders a master frame as BMP bytes. It then
 * sends that frame, or triggers a send through private Main_Form handlers, and reads back the
 * packet for one interface and output. Because that state is global and persists between tests,
 * each test clears the lists it relies on before adding its own entries.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace ALDEREX.Tests
{
    // J20: the master frame goes out to the controllers as XRC-iNET packets on UDP 4747, sent to the
    // address of the DireccionRed setting (127.0.0.1 here). Packet: 0-7 "XRC-iNET", 8-9 data
    // length, 15 interface, 16 output, 17 block, 18 chip, 21- data.
    public class FrameOutputTests
    {
        /// <summary>
        /// Encodes the bitmap as a complete BMP file, headers included, which is the frame form
        /// SendXRCData receives in these tests.
        /// </summary>
        static byte[] Bmp(Bitmap b)
        {
            using (var ms = new MemoryStream())
            {
                b.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        // The next packet for that interface and output (others are skipped).
        static byte[] Recibir(UdpClient controlador, int interfase, int salida)
        {
            var origen = new IPEndPoint(IPAddress.Any, 0);
            // Packets for other interfaces or outputs are dropped. If the wanted one never
            // arrives, Receive throws once the socket timeout passes, so the test fails instead of
            // hanging.
            while (true)
            {
                byte[] p = controlador.Receive(ref origen);
                if (p[15] == interfase && p[16] == salida)
                    return p;
            }
        }

        static UdpClient Controlador()
        {
            // Binding the program's own XRC port on loopback makes this socket the destination of
            // the sends. Each test disposes it through using, so the next test can bind the port
            // again.
            var c = new UdpClient(new IPEndPoint(IPAddress.Loopback, VariablesGlobal.PUERTOUDPXRC));
            c.Client.ReceiveTimeout = 5000;
            return c;
        }

        [Fact]
        public void MappedPixelsGoOutInTheInterfaceColourOrder()
        {
            using (var controlador = Controlador())
            {
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.CanalesDMX.Clear();
                VariablesGlobal.AgregaConfigMODE(7);
                // The index is looked up rather than assumed, because an entry's position depends
                // on what earlier tests added.
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(7);
                VariablesGlobal.ConfigMODE[indice].TipoChip = LAYERDATOS.Numerador.ChipType.WS2812B;
                // The colour-order array is indexed by output, so entry 2 applies to No_Out 2
                // below.
                VariablesGlobal.ConfigMODE[indice].CombiRGB[2] = LAYERDATOS.Numerador.CombinacionType.GRB;
                // No_Pixel sets the wiring order, which is not raster order: pixel 1 is at (3,1)
                // and pixel 2 is back at (1,0).
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel { X = 0, Y = 0, No_Interfase = 7, No_Out = 2, No_Pixel = 0 });
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel { X = 3, Y = 1, No_Interfase = 7, No_Out = 2, No_Pixel = 1 });
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel { X = 1, Y = 0, No_Interfase = 7, No_Out = 2, No_Pixel = 2 });

                var master = new Bitmap(4, 2);
                using (var g = Graphics.FromImage(master)) g.Clear(Color.Black);
                master.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
                master.SetPixel(3, 1, Color.FromArgb(200, 100, 50));
                master.SetPixel(1, 0, Color.FromArgb(1, 2, 3));
                byte[] buffer = Bmp(master);

                FunctionEfect.SendXRCData(buffer, new byte[buffer.Length]);

                byte[] p = Recibir(controlador, 7, 2);
                Assert.Equal("XRC-iNET", Encoding.ASCII.GetString(p, 0, 8));
                // Three pixels of three bytes give 9 data bytes, so the packet is 21 + 9 = 30
                // bytes.
                Assert.Equal(9, (p[8] << 8) | p[9]);
                Assert.Equal(30, p.Length);
                Assert.Equal((int)LAYERDATOS.Numerador.ChipType.WS2812B, p[18]);
                // G, R, B of each pixel in wiring order.
                Assert.Equal(new byte[] { 20, 10, 30, 100, 200, 50, 2, 1, 3 }, p.Skip(21).ToArray());
            }
        }

        // Apagar (Btn_Apagar) sends frames of zeros; pressed again, the picture.
        [Fact]
        public void ApagarZeroesTheFrameAndReleasedSendsItAgain()
        {
            using (var controlador = Controlador())
            {
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.CanalesDMX.Clear();
                VariablesGlobal.AgregaConfigMODE(6);
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel { X = 0, Y = 0, No_Interfase = 6, No_Out = 1, No_Pixel = 0 });
                var master = new Bitmap(1, 1);
                master.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
                byte[] buffer = Bmp(master);
                // The private click handler is fetched by reflection and invoked with null sender
                // and arguments.
                var apagar = typeof(Main_Form).GetMethod("Btn_Apagar_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The first press turns output off and must send zeros, the second restores the
                // colour. The test expects Apagar to be off before it starts, and two presses
                // leave it off again.
                foreach (var datos in new[] { new byte[3], new byte[] { 10, 20, 30 } })
                {
                    apagar.Invoke(Main_Form.frmMain, new object[] { null, null });
                    FunctionEfect.SendXRCData(buffer, new byte[buffer.Length]);
                    Assert.Equal(datos, Recibir(controlador, 6, 1).Skip(21).ToArray());
                }
            }
        }

        // J21: Frm_Test's pixel test, once started, makes the master's new frame send the test
        // packet (code CODETEST_XRC) in place of the picture: the chosen pixel of the chosen
        // interface and output in the chosen colour, all else dark.
        [Fact]
        public void PixelTestSendsTheTestColourToTheChosenOutput()
        {
            using (var controlador = Controlador())
            using (var prueba = new Frm_Test())
            {
                VariablesGlobal.AgregaConfigMODE(2);
                var campos = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // Show rather than ShowDialog, so the test keeps running while the form is open.
                prueba.Show();                                       // its menu opens it as a dialog
                prueba.Sel_Interfase.Value = 3;
                prueba.Sel_Salida.Value = 5;
                prueba.Sel_Pixel.Value = 2;
                prueba.Cb_Color.SelectedIndex = 2;                   // Verde
                ((System.Windows.Forms.Button)typeof(Frm_Test).GetField("Btn_Probar", campos).GetValue(prueba)).PerformClick();
                // The finally block clears the test flag, so later frames carry the picture again.
                try
                {
                    Assert.True(VariablesGlobal.Flag_TestRapida);
                    typeof(Main_Form).GetMethod("Pantallamaster_NewFrame", campos)
                        .Invoke(Main_Form.frmMain, new object[] { null, null });
                    // The selector values interface 3 and output 5 arrive as 2 and 4, so the wire
                    // numbering is one less than the form's.
                    byte[] p = Recibir(controlador, 2, 4);
                    // The code is read low byte first, unlike the data length in bytes 8-9, which
                    // is read high byte first.
                    Assert.Equal(XRC_NET.CODETEST_XRC, p[10] | (p[11] << 8));
                    Assert.Equal(0, p[17]);                          // the first block of the output
                    // A full 512-byte block of data is compared, and every byte except the green
                    // one must be zero.
                    var datos = new byte[512];
                    datos[4] = 255;                                  // pixel 2: G
                    Assert.Equal(datos, p.Skip(21).Take(512).ToArray());
                }
                finally
                {
                    VariablesGlobal.Flag_TestRapida = false;
                }
            }
        }

        [Fact]
        public void RoboticDmxValueIsInTheUniverseSent()
        {
            using (var controlador = Controlador())
            {
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.CanalesDMX.Clear();
                VariablesGlobal.AgregaConfigMODE(8);
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(8);
                VariablesGlobal.ConfigMODE[indice].TipoChip = LAYERDATOS.Numerador.ChipType.DMX512;

                // As the asserts show, the value 77 lands at data byte 12 of interface 8, output
                // 1, while byte 11 stays 0.
                FunctionEfect.ActualizaDMXRobotica(10, 2, 77, 8, 1);

                // The blank bitmap means only the robotic channel can be non-zero.
                var master = new Bitmap(2, 2);
                byte[] buffer = Bmp(master);
                FunctionEfect.SendXRCData(buffer, new byte[buffer.Length]);

                byte[] p = Recibir(controlador, 8, 1);
                // A DMX512 output sends a full 512-byte universe, even though no pixels are mapped
                // to it.
                Assert.Equal(512, (p[8] << 8) | p[9]);
                Assert.Equal(77, p[21 + 12]);
                Assert.Equal(0, p[21 + 11]);
            }
        }
    }
}
