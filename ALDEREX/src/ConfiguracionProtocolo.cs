using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    /// <summary>
    /// Trama y red de la configuracion de interfases, comunes a Frm_Configuracion y
    /// Frm_ConfiguracionMaster: el mismo puerto, escucha y lectura de trama que
    /// Frm_ConfiguracionApp. Se envia a ConfiguracionRed.DireccionRed:9001 y se escucha en el
    /// adaptador elegido, puerto 9001.
    /// Trama: 0-1 interfase, 2-8 "RCStart", 9 codigo (0x10 escribir, 0x30 leer, 0x20 reinicio),
    /// 10 sub-codigo (0x00 ArtNet, 0x80 salidas XRC, 0x81 tarjeta SD, 0x82 datos exclusivos).
    /// </summary>
    internal static class ConfiguracionProtocolo
    {
        // ====================================== Puertos de Lectura
        public const int PUERTOUDP = 9001;    // Comunicacion MOMs (ARTNET)

        const int CodeHIAddr = 9;
        public const int CodeLOAddr = 10;

        // ================================= sub-codigos (byte CodeLOAddr)
        public const byte CODE_ARTNET = 0x00;
        public const byte CODE_XRC = 0x80;
        public const byte CODE_SDCARD = 0x81;

        // ==================== escritura
        const int ADDR_DMXHI = 0x000B;
        const int ADDR_DMXLO = 0x000C;
        const int ADDR_CHIPTYPE = 0x000D;
        const int ADDR_IP1 = 0x000E;
        const int ADDR_IP2 = 0x000F;
        const int ADDR_IP3 = 0x0010;
        const int ADDR_IP4 = 0x0011;
        const int ADDR_SUBRED1 = 0x0012;
        const int ADDR_SUBRED2 = 0x0013;
        const int ADDR_SUBRED3 = 0x0014;
        const int ADDR_SUBRED4 = 0x0015;
        const int ADDR_LIBERA_ARTNET = 0x0016;
        const int ADDR_SPIHI = 0x0017;
        public const int ADDR_SPILO = 0x0018;
        public const int ADDR_RDEXCLUFECHA = 0x0082;

        // ================================= lectura
        const int ADDR_NAME = 0x0008;
        const int ADDR_MANUFACTURA = 0x0012;
        const int ADDR_UNIV = 0x0022;
        const int ADDR_SIZESPIXRC = 0X0024;
        const int ADDR_TIPOCHIPREAD = 0x0025;
        const int ADDR_CANTIDADUNIVERSOS = 0X0027;
        const int ADDR_SIZEDMXXRC = 0X0027;
        const int ADDR_IP = 0x002A;
        const int ADDR_MAC = 0x002E;
        const int ADDR_VERSION = 0x0034;
        const int ADDR_PUERTO = 0x0039;
        const int ADDR_CANTIDADPUERTOS = 0x003B;
        const int ADDR_IP_SUB_NET = 0x003C;
        const int ADDR_LEELIBERARTNET = 0x0040;
        const int ADDR_SIZESPIARTNETH = 0x0041;
        const int ADDR_SIZESPIARTNETL = 0x0042;
        const int ADDR_SIZEDMXXRCOUT = 0x0043;
        const int ADDR_SIZESPIXRCOUT1 = 0x0047;
        const int ADDR_SIZESPIXRCOUT2 = 0x004B;
        const int ADDR_RESERVA = 0x004C;
        const int ADDR_DEUDOR = 0x004F;

        /// <summary>
        /// Escucha en el IP del adaptador elegido, puerto 9001, mientras terminado() sea falso:
        /// cada trama queda en recibir y refrescar la atiende en un hilo nuevo. abierto recibe el
        /// socket, que la ventana cierra para reiniciar la escucha; entonces el hilo termina sin
        /// mensaje. Otro error del socket (p. ej. el puerto ocupado al enlazar) se muestra.
        /// </summary>
        public static void Escuchar(IPAddress ip, byte[] recibir, Action<Socket> abierto, Func<bool> terminado, ThreadStart refrescar)
        {
            try
            {
                Socket socket = new Socket(ip.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                abierto(socket);
                socket.Bind(new IPEndPoint(ip, PUERTOUDP));
                while (!terminado())
                {
                    EndPoint endp = new IPEndPoint(IPAddress.Any, 0);
                    socket.ReceiveFrom(recibir, ref endp);
                    if (!terminado())
                    {
                        new Thread(refrescar).Start();
                    }
                }
            }
            catch (Exception error)
            {
                // el cierre a proposito (Interrupted; TimedOut en Mono, u ObjectDisposed) termina
                // sin mensaje; cualquier otro error del socket, como el puerto 9001 ya ocupado, se muestra
                if (error is SocketException errorred && errorred.SocketErrorCode != SocketError.Interrupted && errorred.SocketErrorCode != SocketError.TimedOut)
                {
                    MessageBox.Show(error.ToString(), "Error recibiendo datos");
                }
            }
        }

        public static int QuemodeloesXRC(string txt)
        {
            int type = 0;
            if (txt == "iRC4")
            {
                type = 0;
            }
            else if (txt == "iRC8")
            {
                type = 1;
            }
            else if (txt == "iRC16")
            {
                type = 2;
            }
            return type;
        }

        /// <summary>
        /// Cabecera de toda trama: interfase, "RCStart", codigo y sub-codigo.
        /// </summary>
        public static void Cabecera(byte[] buf, int interfase, byte codigo, byte subcodigo)
        {
            DecABin.ConvDecByte(interfase);
            buf[0] = DecABin.uno;
            buf[1] = DecABin.dos;
            Encoding.ASCII.GetBytes("RCStart").CopyTo(buf, 2);
            buf[CodeHIAddr] = codigo;
            buf[CodeLOAddr] = subcodigo;
        }

        /// <summary>
        /// Escritura ArtNet: IP, sub red, chip, libera ArtNet y universos DMX y de chip.
        /// </summary>
        public static void EscribirArtNet(byte[] buf, LayerArtNet datos, Numerador.ChipType chip, int libera)
        {
            Cabecera(buf, datos.NoInterfase, 0x10, CODE_ARTNET);
            DecABin.ConvDecByte(datos.CantidadUniversosDMX);
            buf[ADDR_DMXHI] = DecABin.uno;
            buf[ADDR_DMXLO] = DecABin.dos;
            buf[ADDR_CHIPTYPE] = (byte)chip;
            buf[ADDR_IP1] = datos.IpArtNetint[0];
            buf[ADDR_IP2] = datos.IpArtNetint[1];
            buf[ADDR_IP3] = datos.IpArtNetint[2];
            buf[ADDR_IP4] = datos.IpArtNetint[3];
            buf[ADDR_SUBRED1] = datos.SubArtNetInt[0];
            buf[ADDR_SUBRED2] = datos.SubArtNetInt[1];
            buf[ADDR_SUBRED3] = datos.SubArtNetInt[2];
            buf[ADDR_SUBRED4] = datos.SubArtNetInt[3];
            buf[ADDR_LIBERA_ARTNET] = (byte)libera;
            DecABin.ConvDecByte(datos.CantidadUniversosSPI);
            buf[ADDR_SPIHI] = DecABin.uno;
            buf[ADDR_SPILO] = DecABin.dos;
        }

        /// <summary>
        /// Escritura de la tarjeta SD: universos DMX y de chip.
        /// </summary>
        public static void EscribirSDCard(byte[] buf, LayerArtNet datos)
        {
            Cabecera(buf, datos.NoInterfase, 0x10, CODE_SDCARD);
            DecABin.ConvDecByte(datos.CantidadUniversosDMX);
            buf[ADDR_DMXHI] = DecABin.uno;
            buf[ADDR_DMXLO] = DecABin.dos;
            DecABin.ConvDecByte(datos.CantidadUniversosSPI);
            buf[ADDR_SPIHI] = DecABin.uno;
            buf[ADDR_SPILO] = DecABin.dos;
        }

        /// <summary>
        /// Lee la trama recibida (posiciones ADDR_* de Frm_ConfiguracionApp) en datos, segun la
        /// pestaña typecfg. Las tramas con "RCStart" en 2-8 son peticiones (la propia, de vuelta
        /// por broadcast) y no se leen.
        /// </summary>
        public static bool LeerInterfase(byte[] Matriz_Recibir, LayerArtNet DatosArtNet, int typecfg, ref Numerador.ChipType Tipo_Chip, ref int Deudor)
        {
            if (Encoding.ASCII.GetString(Matriz_Recibir, 2, 7) == "RCStart")
                return false;
            int i;
            if (typecfg < 3)
            {
                DatosArtNet.Nombre = LeerTexto(Matriz_Recibir, ADDR_NAME, ADDR_MANUFACTURA - ADDR_NAME);
                DatosArtNet.Manufactura = LeerTexto(Matriz_Recibir, ADDR_MANUFACTURA, ADDR_UNIV - ADDR_MANUFACTURA);
                DatosArtNet.NoInterfase = ((Matriz_Recibir[ADDR_UNIV] * 0x0100) + Matriz_Recibir[ADDR_UNIV + 0x01]);
                DatosArtNet.TypeChip = Matriz_Recibir[ADDR_TIPOCHIPREAD];
                for (i = 0x00; i < 4; i++)
                {
                    DatosArtNet.IpArtNetint[i] = Matriz_Recibir[ADDR_IP + i];
                }
                for (i = 0x00; i < 6; i++)
                {
                    DatosArtNet.MacArtNetInt[i] = Matriz_Recibir[ADDR_MAC + i];
                }
                DatosArtNet.Version = Convert.ToString(Matriz_Recibir[ADDR_VERSION]) + " . " + Convert.ToString(Matriz_Recibir[ADDR_VERSION + 1]);
                DatosArtNet.Puerto = (Matriz_Recibir[ADDR_PUERTO + 1] & 0x00ff) | ((Matriz_Recibir[ADDR_PUERTO] & 0x00ff) << 8);
                DatosArtNet.CantidadPuertos = Matriz_Recibir[ADDR_CANTIDADPUERTOS];
                if (typecfg == 0)
                {
                    DatosArtNet.CantidadUniversosDMX = (Matriz_Recibir[ADDR_CANTIDADUNIVERSOS + 1] & 0x00ff) | ((Matriz_Recibir[ADDR_CANTIDADUNIVERSOS] & 0x00ff) << 8);
                    DatosArtNet.CantidadUniversosSPI = (Matriz_Recibir[ADDR_SIZESPIARTNETL] & 0x00ff) | ((Matriz_Recibir[ADDR_SIZESPIARTNETH] & 0x00ff) << 8);
                    Tipo_Chip = (Numerador.ChipType)DatosArtNet.TypeChip;
                }
                else if (typecfg == 1)
                {
                    for (i = 0; i < 4; i++)
                    {
                        DatosArtNet.CantidadUniversosDMXOUT[i] = Matriz_Recibir[ADDR_SIZEDMXXRCOUT + i];
                    }
                    // dos cuentas por byte: nibble bajo indice par, nibble alto indice impar;
                    // 0x47-0x4A, 0x4B-0x4C y 0x4D-0x4E (ADDR_RESERVA + 1)
                    int[] bytesspi = { ADDR_SIZESPIXRCOUT1, ADDR_SIZESPIXRCOUT1 + 1, ADDR_SIZESPIXRCOUT1 + 2, ADDR_SIZESPIXRCOUT1 + 3,
                                       ADDR_SIZESPIXRCOUT2, ADDR_SIZESPIXRCOUT2 + 1, ADDR_RESERVA + 1, ADDR_RESERVA + 2 };
                    for (i = 0; i < 8; i++)
                    {
                        DatosArtNet.CantidadUniversosSPIOUT[2 * i] = (Matriz_Recibir[bytesspi[i]] & 0x0f);
                        DatosArtNet.CantidadUniversosSPIOUT[2 * i + 1] = (Matriz_Recibir[bytesspi[i]] >> 4);
                    }
                    Deudor = Matriz_Recibir[ADDR_DEUDOR];
                }
                else if (typecfg == 2)
                {
                    DatosArtNet.CantidadUniversosDMX = Matriz_Recibir[ADDR_SIZEDMXXRC + 2] | (Matriz_Recibir[ADDR_SIZEDMXXRC + 1] << 8) | ((Matriz_Recibir[ADDR_SIZEDMXXRC + 0] & 0x0f) << 16);
                    DatosArtNet.CantidadUniversosSPI = Matriz_Recibir[ADDR_SIZESPIXRC + 2] | (Matriz_Recibir[ADDR_SIZESPIXRC + 1] << 8) | ((Matriz_Recibir[ADDR_SIZESPIXRC + 0] & 0x0f) << 16);
                }
                for (i = 0x00; i < 4; i++)
                {
                    DatosArtNet.SubArtNetInt[i] = Matriz_Recibir[ADDR_IP_SUB_NET + i];
                }
                DatosArtNet.LiberaArtNet = Matriz_Recibir[ADDR_LEELIBERARTNET];
            }
            return true;
        }

        /// <summary>
        /// Texto ASCII desde addr hasta el primer cero, a lo mas largo bytes.
        /// </summary>
        public static string LeerTexto(byte[] Matriz_Recibir, int addr, int largo)
        {
            int fin = addr;
            while (fin < addr + largo && Matriz_Recibir[fin] != 0) fin++;
            return Encoding.ASCII.GetString(Matriz_Recibir, addr, fin - addr);
        }

        /// <summary>
        /// Imagen de las pestañas de las dos ventanas (listimages): un cuadro de un color.
        /// </summary>
        public static Bitmap ImagenPestana(Color color)
        {
            Bitmap imagen = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(imagen))
            {
                g.Clear(color);
            }
            return imagen;
        }
    }
}
