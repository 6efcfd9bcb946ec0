using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace XrcAppToolStandIn
{
    // Stand-in for Xrc_app_tool.exe, the companion app (phone app link) of ALDEREX, which is another
    // program. ALDEREX starts it beside ALDEREX.exe and listens for it on 127.0.0.1:9002
    // (Main_Form.RecepcionXRCApp). Type a command; the whole datagram goes to 127.0.0.1:9002:
    //   strobe 0|1   blackout 0|1   play 0|1   master 0-255   mic N   lado 1|2   mem LADO N
    //   quit
    // The datagram is 100 bytes, as RecepcionXRCApp (ALDEREX/src/Main_Form.RecepcionXRC.cs) decodes it:
    //   [0] strobe: 0 off (EventoStroboinActivo), 1 on (EventoStroboActivo)
    //   [1] output: 0 blackout (EventoBK), 1 lights on (EventoinBK)
    //   [2] play: 0 stop (EventoPlayinActivo), 1 play (EventoPlayActivo)
    //   [3] master brightness 0-255 (SetFaderMasterBrillo(255 - [3]); the fader is inverted)
    //   [4] mic volume fader position (SetFaderMasterVolMic([4]))
    //   [6] deck: 1 is deck 1, anything else deck 2
    //   [7] memory of that deck, from 0 (the button shows [7] + 1); it must be below the deck's count
    // Every datagram carries every field and the console applies all of them (it also presses the
    // memory again), so this program keeps the whole state and changes only the field typed.
    // "mem 1 3" is memory 3 as the button shows it, so [7] = 2.
    // The console reports its state back in the same layout (Main_Form.ActualizarvaloresApp, through
    // the UdpClient that ConectarAppPelnero binds on port 9002 and connects to 127.0.0.1:9002). So
    // the reports go from 127.0.0.1:9002 to 127.0.0.1:9002, and that UdpClient, which the console
    // never reads, matches them exactly. This program listens on 127.0.0.1:9002 too, connected to
    // 127.0.0.1:9002, and the system gives such a datagram to the newest of the two sockets: so it
    // opens its listening socket anew at start and before each command (the console opens its
    // UdpClient again when it starts the link or "Aplicar Recepcion" is pressed). The commands
    // leave from another socket and port, so only the console's receiver matches them.
    class Program
    {
        static readonly IPEndPoint Consola = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9002);
        static byte[] estado = new byte[100];

        static int Main(string[] args)
        {
            estado[0] = 0;      // strobe off
            estado[1] = 1;      // lights on
            estado[2] = 0;      // play stopped
            estado[3] = 255;    // full brightness
            estado[4] = 50;     // mic fader half way
            estado[6] = 1;      // deck 1
            estado[7] = 0;      // memory 1

            Abrir();
            Thread hilo = new Thread(Escuchar);
            hilo.IsBackground = true;
            hilo.Start();

            UdpClient envia = new UdpClient();
            Console.WriteLine("Xrc_app_tool stand-in: commands to " + Consola + " (strobe, blackout, play, master, mic, lado, mem LADO N, quit)");
            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                string[] p = linea.Trim().ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0) continue;
                if (p[0] == "quit") break;
                if (!Aplicar(p))
                {
                    Console.WriteLine("? strobe 0|1, blackout 0|1, play 0|1, master 0-255, mic N, lado 1|2, mem LADO N, quit");
                    continue;
                }
                Abrir();
                lock (estado)
                {
                    envia.Send(estado, estado.Length, Consola);
                    Console.WriteLine("sent: " + Describir(estado));
                }
            }
            return 0;
        }

        static bool Aplicar(string[] p)
        {
            int v, n;
            if (p.Length == 1 && p[0] == "play") return Poner(2, 1);    // "play" alone: play
            if (p.Length < 2 || !int.TryParse(p[1], out v)) return false;
            switch (p[0])
            {
                case "strobe": return Poner(0, v == 0 ? 0 : 1);
                case "blackout": return Poner(1, v == 0 ? 1 : 0);
                case "play": return Poner(2, v == 0 ? 0 : 1);
                case "master": return v >= 0 && v <= 255 && Poner(3, v);
                case "mic": return v >= 0 && v <= 255 && Poner(4, v);
                case "lado": return (v == 1 || v == 2) && Poner(6, v);
                case "mem":
                    if (p.Length < 3 || !int.TryParse(p[2], out n) || (v != 1 && v != 2) || n < 1 || n > 256) return false;
                    return Poner(6, v) && Poner(7, n - 1);
            }
            return false;
        }

        static bool Poner(int i, int v)
        {
            lock (estado) estado[i] = (byte)v;
            return true;
        }

        static volatile Socket recibe;

        // The listening socket, opened anew (see above); the old one is closed.
        static void Abrir()
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s.Bind(Consola);
            s.Connect(Consola);
            Socket viejo = recibe;
            recibe = s;
            if (viejo != null) viejo.Close();
        }

        // What the console sends back; it also becomes the state the next command starts from.
        static void Escuchar()
        {
            byte[] b = new byte[100];
            while (true)
            {
                int n;
                try { n = recibe.Receive(b); }
                catch (SocketException) { continue; }        // closed by Abrir: go on with the new one
                catch (ObjectDisposedException) { continue; }
                if (n < 8) continue;
                lock (estado) Array.Copy(b, estado, 8);
                Console.WriteLine("console: " + Describir(b));
            }
        }

        static string Describir(byte[] d)
        {
            return string.Format("strobe {0} blackout {1} play {2} master {3} mic {4} deck {5} memory {6}",
                d[0], d[1] == 0 ? 1 : 0, d[2], d[3], d[4], d[6] == 1 ? 1 : 2, d[7] + 1);
        }
    }
}
