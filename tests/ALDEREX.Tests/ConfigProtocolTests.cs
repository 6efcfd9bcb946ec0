/*
 * Drives Frm_Configuracion, Frm_ConfiguracionApp and FrmNetManual through their non-public members
 * by reflection, and checks the bytes they exchange with a controller. Intercambio sends the
 * form's prepared buffer to a loopback peer, lets the test's lambda build a reply from the
 * request, and copies that reply into the form's receive buffer. So a test must first call the
 * code that fills buf_xrc_send, and call LeerInterfase only after the exchange. Avisos collects
 * the message boxes raised while a form starts its listener, so a port conflict can be asserted.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Xunit;

namespace ALDEREX.Tests
{
    // J25: Frm_Configuracion builds its requests (0-1 interface, 2-8 "RCStart", 9 code, 10 sub-code)
    // and parses a controller's reply (Frm_ConfiguracionApp's ADDR_* offsets). Here a loopback UDP
    // peer on 127.0.0.1 plays the controller.
    public class ConfigProtocolTests
    {
        /// <summary>
        /// Runs a parameterless non-public instance method found by name and returns its boxed
        /// result. A misspelt name makes GetMethod return null, so the Invoke throws.
        /// </summary>
        static object Llamar(object o, string metodo)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
        }

        /// <summary>
        /// Finds the field whether it is public or not, so one lookup serves every field the tests
        /// reach.
        /// </summary>
        static FieldInfo Campo(string nombre)
        {
            return typeof(Frm_Configuracion).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        // sends the form's buffer to the peer, hands the peer's answer back into Matriz_Recibir
        static byte[] Intercambio(Frm_Configuracion frm, System.Func<byte[], byte[]> controlador)
        {
            // Both ends bind port 0 on loopback, so the system picks free ports and the exchange
            // never uses a fixed port such as 9001.
            using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (var cliente = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // With five-second timeouts, a datagram that never arrives makes Receive throw a
                // SocketException, failing the test instead of hanging it.
                peer.Client.ReceiveTimeout = 5000;
                cliente.Client.ReceiveTimeout = 5000;
                cliente.Send(frm.buf_xrc_send, frm.buf_xrc_send.Length, (IPEndPoint)peer.Client.LocalEndPoint);
                var origen = new IPEndPoint(IPAddress.Any, 0);
                byte[] peticion = peer.Receive(ref origen);
                // The reply is built from the request exactly as the peer received it, so a lambda
                // can echo fields the form wrote.
                byte[] respuesta = controlador(peticion);
                // The reply goes to origen, the client's endpoint as the peer saw it, so the
                // client's Receive gets it.
                peer.Send(respuesta, respuesta.Length, origen);
                byte[] recibido = cliente.Receive(ref origen);
                // Copies from index 0, so a reply longer than Matriz_Recibir would throw. A
                // shorter reply leaves the rest of the buffer as it was.
                recibido.CopyTo(frm.Matriz_Recibir, 0);
                return peticion;
            }
        }

        [Fact]
        public void ArtNetReadRequestAndReply()
        {
            var frm = new Frm_Configuracion();
            // Fills buf_xrc_send with the read request before the exchange sends it.
            Llamar(frm, "Code_Read_ArtNet");
            byte[] peticion = Intercambio(frm, p =>
            {
                // Each offset set here is one LeerInterfase reads; every other byte of the 255
                // stays zero.
                var r = new byte[255];
                Encoding.ASCII.GetBytes("iRC16").CopyTo(r, 0x08);
                Encoding.ASCII.GetBytes("ValteVia").CopyTo(r, 0x12);
                r[0x23] = 3;                            // interface 3
                r[0x25] = 6;                            // WS2812B
                r[0x28] = 2;                            // 2 DMX universes
                new byte[] { 10, 0, 0, 50 }.CopyTo(r, 0x2A);
                new byte[] { 255, 0, 0, 0 }.CopyTo(r, 0x3C);
                r[0x42] = 16;                           // 16 chip universes
                return r;
            });
            // An Art-Net read is "RCStart" in bytes 2-8, code 0x30 in byte 9 and sub-code 0x00 in
            // byte 10.
            Assert.Equal("RCStart", Encoding.ASCII.GetString(peticion, 2, 7));
            Assert.Equal(0x30, peticion[9]);
            Assert.Equal(0x00, peticion[10]);

            // Parses Matriz_Recibir, already filled by Intercambio, into DatosArtNet.
            Assert.True((bool)Llamar(frm, "LeerInterfase"));
            var datos = (LayerArtNet)Campo("DatosArtNet").GetValue(frm);
            Assert.Equal("iRC16", datos.Nombre);
            Assert.Equal("ValteVia", datos.Manufactura);
            Assert.Equal(3, datos.NoInterfase);
            Assert.Equal(new byte[] { 10, 0, 0, 50 }, datos.IpArtNetint);
            Assert.Equal(new byte[] { 255, 0, 0, 0 }, datos.SubArtNetInt);
            Assert.Equal(2, datos.CantidadUniversosDMX);
            Assert.Equal(16, datos.CantidadUniversosSPI);

            // The app form listens on its Wi-Fi adapter's IP (here 127.0.0.1), port 9001. A port
            // held by another program is reported; Salir closes the listener, so its thread ends.
            using (var otro = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                otro.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                otro.Bind(new IPEndPoint(IPAddress.Loopback, 9001));
                Assert.Contains("Error recibiendo datos", Avisos(() => Abrir(new Frm_ConfiguracionApp())));
                // the same in Frm_Configuracion (and Frm_ConfiguracionMaster), on its adapter's IP
                Assert.Contains("Error recibiendo datos", Avisos(() =>
                {
                    var cfg = new Frm_Configuracion();
                    cfg.adaptador_red.MeIP = IPAddress.Loopback;
                    Llamar(cfg, "InicializaRed");
                }));
            }
            // otro is disposed by now, so the port is free and opening reports nothing.
            var app = new Frm_ConfiguracionApp();
            Assert.Empty(Avisos(() => Abrir(app)));
            var escucha = (System.Threading.Thread)typeof(Frm_ConfiguracionApp).GetField("listener", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app);
            Assert.True(escucha.IsAlive);
            app.GetType().GetMethod("BtnSalir_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, new object[] { app, System.EventArgs.Empty });
            // Join returns true only if the listener thread ends within two seconds after Salir.
            Assert.True(escucha.Join(2000));
        }

        // Opens the app form on 127.0.0.1
        static void Abrir(Frm_ConfiguracionApp app)
        {
            app.adaptador_redwifi.MeIP = IPAddress.Loopback;
            app.adaptador_redwifi.MeSub = IPAddress.Parse("255.0.0.0");
            app.GetType().GetMethod("Frm_Configuracion_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, new object[] { app, System.EventArgs.Empty });
        }

        // Captions of the message boxes shown within a second of abrir (closing them).
        static System.Collections.Generic.List<string> Avisos(System.Action abrir)
        {
            var avisos = new System.Collections.Generic.List<string>();
            abrir();
            // A hundred rounds of DoEvents and a 10 ms sleep give about a second. Pumping messages
            // lets the boxes appear, so they can be found and closed.
            for (int i = 0; i < 100; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                // ToList takes a copy first, because closing a form while enumerating OpenForms
                // itself would change the collection.
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm") { avisos.Add(f.Text); f.Close(); }
                System.Threading.Thread.Sleep(10);
            }
            return avisos;
        }

        [Fact]
        public void OutputsWriteCarriesCountsAndPasswordAndReadsBack()
        {
            var frm = new Frm_Configuracion();
            var datos = (LayerArtNet)Campo("DatosArtNet").GetValue(frm);
            datos.Nombre = "iRC16";
            // 258 is 0x0102, so the request starts with 1 then 2: the high byte of the interface
            // number comes first.
            datos.NoInterfase = 258;
            datos.CantidadUniversosDMXOUT[2] = 4;
            datos.CantidadUniversosSPIOUT[0] = 3;
            datos.CantidadUniversosSPIOUT[1] = 2;
            // output 16's count as entered in its box (its ValueChanged handler)
            ((System.Windows.Forms.NumericUpDown)Campo("SelectPixelChip16").GetValue(frm)).Value = 7;
            frm.txtpsw = "1234";
            // A typecfg of 1 makes the write request carry sub-code 0x80.
            Campo("typecfg").SetValue(frm, 1);
            Llamar(frm, "Code_WriteXRC");
            byte[] escrito = Intercambio(frm, p =>
            {
                // the controller stores the outputs and answers the read-back with them
                var r = new byte[255];
                // The fake controller echoes request bytes 11-14 (DMX counts) into reply bytes
                // 0x43-0x46, and bytes 15-22 (chip counts) into 0x47-0x4E.
                for (int i = 0; i < 4; i++) r[0x43 + i] = p[11 + i];
                for (int i = 0; i < 4; i++) r[0x47 + i] = p[15 + i];
                r[0x4B] = p[19]; r[0x4C] = p[20]; r[0x4D] = p[21]; r[0x4E] = p[22];
                return r;
            });
            Assert.Equal(new byte[] { 1, 2 }, escrito.Take(2).ToArray());
            Assert.Equal(0x10, escrito[9]);
            Assert.Equal(0x80, escrito[10]);
            // Byte 13 is 11 + 2, output 2's DMX count of 4.
            Assert.Equal(4, escrito[13]);
            // Chip counts are packed two per byte, with the lower output in the low nibble.
            // Outputs 0 and 1 (counts 3 and 2) give 0x23. Output 16 (index 15, count 7) is the
            // high nibble of byte 15 + 7 = 22, which gives 0x70.
            Assert.Equal(0x23, escrito[15]);
            Assert.Equal(0x70, escrito[22]);
            // The password goes out as four ASCII bytes from offset 0x1C.
            Assert.Equal("1234", Encoding.ASCII.GetString(escrito, 0x1C, 4));

            // Clears the counts, so the asserts below pass only if LeerInterfase restores them
            // from the echoed reply.
            datos.CantidadUniversosDMXOUT[2] = 0;
            datos.CantidadUniversosSPIOUT[0] = 0;
            datos.CantidadUniversosSPIOUT[15] = 0;
            Assert.True((bool)Llamar(frm, "LeerInterfase"));
            Assert.Equal(4, datos.CantidadUniversosDMXOUT[2]);
            Assert.Equal(3, datos.CantidadUniversosSPIOUT[0]);
            Assert.Equal(2, datos.CantidadUniversosSPIOUT[1]);
            Assert.Equal(7, datos.CantidadUniversosSPIOUT[15]);
        }

        // FrmNetManual's chip list is in another order than Numerador.ChipType: a new interface's
        // WS2812 is shown as WS2812, and WS2812 picked in the list is stored as WS2812.
        [Fact]
        public void ManualInterfaceChipShownAndStoredByName()
        {
            VariablesGlobal.flageditarNet = false;
            var frm = new FrmNetManual();
            frm.GetType().GetMethod("FrmNetManual_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, System.EventArgs.Empty });
            Assert.Equal("WS2812", frm.Cb_TipoChip.SelectedItem);

            // Selecting index 0 first makes the next assignment a real change. That fires the
            // list's SelectedIndexChanged and stores the chip, even if WS2812 was already
            // selected.
            frm.Cb_TipoChip.SelectedIndex = 0;
            frm.Cb_TipoChip.SelectedIndex = frm.Cb_TipoChip.Items.IndexOf("WS2812");
            // The stored interface is read from the form's private field lyrnetworkmanual.
            var red = (LayerXRCNet)typeof(FrmNetManual).GetField("lyrnetworkmanual", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            Assert.Equal(LAYERDATOS.Numerador.ChipType.WS2812, red.TypeChip);
        }
    }
}
