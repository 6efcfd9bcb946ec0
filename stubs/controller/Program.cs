using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ControllerStandIn
{
    // Stand-in for the XRC-iNET LED/DMX controller, which is hardware. It listens on UDP 4747 (the
    // port ALDEREX sends frames to, VariablesGlobal.PUERTOUDPXRC) on 127.0.0.1 and prints, for each
    // packet, what it carries: interface, output, block, code, chip, byte count, pixel count and
    // the first data bytes. It never answers anything, so it does not answer the device check.
    // Packet layout (XRCTNET.cs offsets, written by FunctionEfect.EnviarSalida):
    //   0-7 "XRC-iNET", 8-9 data length (high, low), 10-11 code (low, high: 4626 frame, 4882 test),
    //   12-13 version, 14 sequence, 15 interface, 16 output, 17 block of 512 bytes in the output,
    //   18 chip type (Numerador.ChipType), 19 chip frequency, 20 reserved, 21- data.
    // Usage: controller.exe [PORT] [ADDRESS]   (defaults 4747 and 127.0.0.1)
    class Program
    {
        const int ADDR_DATOS = 21;

        static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 4747;
            IPAddress direccion = IPAddress.Parse(args.Length > 1 ? args[1] : "127.0.0.1");
            UdpClient cliente = new UdpClient(new IPEndPoint(direccion, puerto));
            Console.WriteLine("controller stand-in listening on " + direccion + ":" + puerto);
            Configuracion.Iniciar(direccion);   // configuration protocol, UDP 9001 (Configuracion.cs)
            while (true)
            {
                IPEndPoint origen = new IPEndPoint(IPAddress.Any, 0);
                byte[] paquete = cliente.Receive(ref origen);
                Console.WriteLine(Describir(paquete));
            }
        }

        // One line per packet. Packets that are not XRC-iNET frames are shown as raw bytes, so
        // other requests (configuration, search) can be recognised and handled here later.
        static string Describir(byte[] p)
        {
            if (p.Length >= ADDR_DATOS && Encoding.ASCII.GetString(p, 0, 8) == "XRC-iNET")
            {
                int largo = (p[8] << 8) | p[9];
                int codigo = p[10] | (p[11] << 8);
                return string.Format("{0} seq {1} interface {2} output {3} block {4} chip {5} freq {6}: {7} bytes, {8} RGB pixels, data {9}",
                    codigo == 4882 ? "TEST " : "FRAME", p[14], p[15], p[16], p[17], p[18], p[19],
                    largo, largo / 3, Hex(p, ADDR_DATOS, Math.Min(largo, 24)));
            }
            return "other packet, " + p.Length + " bytes: " + Hex(p, 0, Math.Min(p.Length, 32));
        }

        static string Hex(byte[] p, int desde, int cuantos)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = desde; i < desde + cuantos && i < p.Length; i++)
                sb.Append(p[i].ToString("X2")).Append(' ');
            return sb.ToString().TrimEnd();
        }
    }
}
