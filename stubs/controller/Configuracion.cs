/*
 * Holds one controller's configuration in static fields and serves it on UDP port 9001 of the
 * address given to Iniciar. Iniciar's background thread receives each request and passes it to
 * Atender; when a reply results, it sends it to port 9001 of every other IPv4 address on the
 * interfaces that are up. Atender drops packets shorter than 11 bytes, those without "RCStart" and
 * those for another interface. It answers reads with Respuesta and only logs resets. Writes of at
 * least 0xAB bytes update the fields and return null, so writes get no reply. The outputs write is
 * kept only when the text at 0x1C equals the stored password.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ControllerStandIn
{
    // The configuration protocol of Frm_Configuracion / Frm_ConfiguracionMaster (ALDEREX), on UDP
    // 9001. Requests: 0-1 interface (0 = any), 2-8 "RCStart", 9 code (0x10 write, 0x30 read,
    // 0x20 reset), 10 sub-code (0x00 Art-Net, 0x80 XRC outputs, 0x81 SD card, 0x82 device data).
    // A read is answered with this controller's stored configuration (offsets of
    // Frm_ConfiguracionApp's ADDR_* constants); a write changes it. The reply goes, like a
    // controller's broadcast on its LAN, to port 9001 of this computer's other addresses, where
    // ALDEREX listens on the adapter it chose. Bytes 0-7 of a reply stay zero: no device
    // identity is sent.
    static class Configuracion
    {
        const int PUERTO = 9001;

        // stored configuration
        static int interfase = 1;
        static string nombre = "iRC16";
        static string manufactura = "ValteVia";
        static byte chip = 6;                       // Numerador.ChipType.WS2812B
        static int universosDmx = 4;
        static int universosSpi = 16;
        static byte[] ip = { 10, 0, 0, 50 };
        static byte[] subred = { 255, 0, 0, 0 };
        static byte[] mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
        static byte libera = 1;
        static int[] salidasDmx = { 1, 1, 1, 1 };
        static int[] salidasSpi = Enumerable.Repeat(1, 16).ToArray();
        static byte deudor = 0;
        static byte limiteDeudor = 6;
        static int sdDmx = 1;
        static int sdSpi = 4;
        static string[] exclusivos = { "", "", "", "", "" };
        // numeric password of the outputs write (ALDEREX's txtpassword, bytes 0x1C-0x23)
        static string password = "99999999";

        static UdpClient socket;
        static IPAddress propia;

        public static void Iniciar(IPAddress direccion)
        {
            propia = direccion;
            socket = new UdpClient(new IPEndPoint(direccion, PUERTO));
            Console.WriteLine("configuration on " + direccion + ":" + PUERTO + " (interface " + interfase + ", outputs password " + password + ")");
            Thread hilo = new Thread(Escuchar);
            hilo.IsBackground = true;
            hilo.Start();
        }

        static void Escuchar()
        {
            while (true)
            {
                IPEndPoint origen = new IPEndPoint(IPAddress.Any, 0);
                byte[] p = socket.Receive(ref origen);
                byte[] respuesta = Atender(p);
                if (respuesta == null && ConfiguracionApp.EsLectura(p)) respuesta = Respuesta(0x00);   // Frm_ConfiguracionApp (ConfiguracionApp.cs)
                if (respuesta != null)
                    foreach (IPAddress destino in Destinos())
                        socket.Send(respuesta, respuesta.Length, new IPEndPoint(destino, PUERTO));
            }
        }

        static IPAddress[] Destinos()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(u => u.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork && !a.Equals(propia))
                .ToArray();
        }

        public static byte[] Atender(byte[] p)
        {
            if (p.Length < 11 || Encoding.ASCII.GetString(p, 2, 7) != "RCStart")
                return null;
            int n = (p[0] << 8) | p[1];
            if (n != 0 && n != interfase)
                return null;
            byte codigo = p[9], sub = p[10];
            if (codigo == 0x30)
            {
                Console.WriteLine("config read 0x" + sub.ToString("X2"));
                return Respuesta(sub);
            }
            if (codigo == 0x20)
            {
                Console.WriteLine("config reset (0x" + sub.ToString("X2") + ")");
                return null;
            }
            if (codigo != 0x10 || p.Length < 0xAB)
                return null;
            if (sub == 0x00)
            {
                universosDmx = (p[0x0B] << 8) | p[0x0C];
                chip = p[0x0D];
                Array.Copy(p, 0x0E, ip, 0, 4);
                Array.Copy(p, 0x12, subred, 0, 4);
                libera = p[0x16];
                universosSpi = (p[0x17] << 8) | p[0x18];
                Console.WriteLine("config write Art-Net: ip " + string.Join(".", ip) + " subnet " + string.Join(".", subred) + " chip " + chip + " DMX universes " + universosDmx + " chip universes " + universosSpi);
            }
            else if (sub == 0x80)
            {
                if (Texto(p, 0x1C, 8) != password)
                {
                    Console.WriteLine("config write outputs: wrong password, ignored");
                    return null;
                }
                for (int i = 0; i < 4; i++) salidasDmx[i] = p[11 + i];
                for (int i = 0; i < 8; i++)
                {
                    salidasSpi[2 * i] = p[15 + i] & 0x0f;
                    salidasSpi[2 * i + 1] = p[15 + i] >> 4;
                }
                deudor = p[23];
                Console.WriteLine("config write outputs: DMX " + string.Join(",", salidasDmx) + " chip " + string.Join(",", salidasSpi));
            }
            else if (sub == 0x81)
            {
                sdDmx = (p[0x0B] << 8) | p[0x0C];
                limiteDeudor = p[0x0D];
                deudor = p[0x0F];
                sdSpi = (p[0x17] << 8) | p[0x18];
                Console.WriteLine("config write SD card: DMX " + sdDmx + " chip " + sdSpi);
            }
            else if (sub == 0x82)
            {
                int[] campos = { 0x0B, 0x2B, 0x4B, 0x6B, 0x8B };
                for (int i = 0; i < 5; i++) exclusivos[i] = Texto(p, campos[i], 32);
                Console.WriteLine("config write device data: " + string.Join(" | ", exclusivos));
            }
            return null;
        }

        // the reply to a read, 255 bytes
        static byte[] Respuesta(byte sub)
        {
            byte[] r = new byte[255];
            if (sub == 0x82)
            {
                int[] campos = { 0x22, 0x42, 0x62, 0x82, 0xA2 };
                for (int i = 0; i < 5; i++) Encoding.ASCII.GetBytes(exclusivos[i]).CopyTo(r, campos[i]);
                return r;
            }
            Encoding.ASCII.GetBytes(nombre).CopyTo(r, 0x08);
            Encoding.ASCII.GetBytes(manufactura).CopyTo(r, 0x12);
            r[0x22] = (byte)(interfase >> 8); r[0x23] = (byte)interfase;
            r[0x25] = chip;
            r[0x27] = (byte)(universosDmx >> 8); r[0x28] = (byte)universosDmx;
            ip.CopyTo(r, 0x2A);
            mac.CopyTo(r, 0x2E);
            r[0x34] = 8; r[0x35] = 0;                 // version 8.0
            r[0x39] = 6454 >> 8; r[0x3A] = 6454 & 0xff;  // Art-Net port
            r[0x3B] = 16;                             // ports
            subred.CopyTo(r, 0x3C);
            r[0x40] = libera;
            r[0x41] = (byte)(universosSpi >> 8); r[0x42] = (byte)universosSpi;
            for (int i = 0; i < 4; i++) r[0x43 + i] = (byte)salidasDmx[i];
            int[] bytesSpi = { 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E };
            for (int i = 0; i < 8; i++) r[bytesSpi[i]] = (byte)((salidasSpi[2 * i + 1] << 4) | salidasSpi[2 * i]);
            r[0x4F] = deudor;
            if (sub == 0x81)
            {
                // SD card: 20-bit counts, chip universes at 0x24-0x26, DMX at 0x27-0x29
                r[0x24] = (byte)((sdSpi >> 16) & 0x0f); r[0x25] = (byte)(sdSpi >> 8); r[0x26] = (byte)sdSpi;
                r[0x27] = (byte)((sdDmx >> 16) & 0x0f); r[0x28] = (byte)(sdDmx >> 8); r[0x29] = (byte)sdDmx;
            }
            return r;
        }

        static string Texto(byte[] p, int desde, int largo)
        {
            int fin = desde;
            while (fin < desde + largo && fin < p.Length && p[fin] != 0) fin++;
            return Encoding.ASCII.GetString(p, desde, fin - desde);
        }
    }
}
