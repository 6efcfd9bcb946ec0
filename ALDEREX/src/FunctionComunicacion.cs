/*
 * Builds short UDP request packets for a network interface and decodes the interface's reply into
 * static fields. Each request builder fills the shared 20-byte Matriz_Buscar. Bytes 0 and 1 hold
 * either a converted interface number or the fixed pair 0x00, 0x01. Bytes 2 to 8 hold the ASCII
 * tag "RCStart", followed by two command bytes at indexes 9 and 10. ReciveClient polls clientUser
 * without blocking, stores any datagram in Matriz_Recibir and immediately calls LeerInterfase,
 * which reads strings, sizes, IP, MAC, version and port from fixed offsets.
 */
using System;
using System.Net.Sockets;
using System.Net;   //Adicionada para poder trabajar con sockets

namespace ALDEREX
{
    class FunctionComunicacion
    {

        //*****************************************************************
        //  Constantes para poder determinar la posicion de los datos
        //       de envio y de lectura 
        //******************************************************************

        public const int DataR1 = 0x00;
        public const int DataR2 = 0x01;
        public const int DataW1 = 0x00;
        public const int DataW2 = 0x01;
        public const string Name = "RCStart";
        /// <summary>
        /// Request-packet indexes: DataName1 to DataName7 (2 to 8) match the positions where the
        /// builders write the seven characters of "RCStart", and CodeHIAddr/CodeLOAddr (9 and 10)
        /// are the two command bytes.
        /// </summary>
        public const int DataRW1 = 0x00;
        public const int DataRW2 = 0x01;
        public const int DataName1 = 0x02;
        public const int DataName2 = 0x03;
        public const int DataName3 = 0x04;
        public const int DataName4 = 0x05;
        public const int DataName5 = 0x06;
        public const int DataName6 = 0x07;
        public const int DataName7 = 0x08;
        public const int CodeHIAddr = 0x09;
        public const int CodeLOAddr = 0x0A;
        /// <summary>
        /// Reply-packet offsets read by LeerInterfase: Univ is two bytes, DataSPI and SizeDMX three
        /// bytes each, IP four, MAC six, Version two characters, Puerto two bytes, and
        /// CantidadPuertos one byte, so a reply must reach index 59.
        /// </summary>
        public const int PSW_Addr = 0x00;
        public const int Name_Addr = 8;
        public const int Manufacture_Addr = 18;
        public const int Univ_Addr = 34;
        public const int DataSPI_Addr = 36;
        public const int SizeDMX_Addr = 39;
        public const int IP_Addr = 42;
        public const int MAC_Addr = 46;
        public const int Version_Addr = 52;
        public const int Serie_Addr = 54;
        public const int Puerto_Addr = 57;
        public const int CantidadPuertos_Addr = 59;
        public const int Reserva_Addr = 60;

        public static string Version;
        public static int PuertoInterfase;
        public static int Cantidad_Puertos;

        public const string PASSWORD_USER = "MOOS";
        public const string PASSWORD_CONEXION = "MOOS";

        /// <summary>
        /// A second offset layout; SUMALO_Addr (16) is also reused as the command byte in the write
        /// builders and as a loop bound in LeerInterfase.
        /// </summary>
        public const int No_Puerto_PHI_Addr = 11;
        public const int No_Puerto_PLO_Addr = 12;
        public const int No_Inter_PHI_Addr = 13;
        public const int No_Inter_PLO_Addr = 14;
        public const int SUMAHI_Addr = 15;
        public const int SUMALO_Addr = 16;
        public const int SIZEHI_Addr = 17;
        public const int SIZELO_Addr = 18;
        public const int CHIP_Addr = 19;
        public const int MODE_Addr = 20;
        public const int Puertos_Addr = 21;

        public const int INICIO_DATOS_Addr = 26;
        /// <summary>
        /// Len_DMX is LenPack_DMX plus 20, and Len_SPI is LenPack_SPI plus 20, the same 20 as the
        /// Matriz_Buscar length.
        /// </summary>
        public const int Len_DMX = 530;
        public const int Len_SPI = 1031;

        public const int Len_Info = 26;

        public static string PASSWORD;
        public static string NameInter = null;    //Aqui despues de hacer el SENDTO queda la respuesta 
        public static string Manufactura = null;
        public static int Size_PixelesSPI;
        public static int Size_DMX;
        private static int No_Inter;

        public static bool Flag_Interfase_SigueConectada = false;

        public static string Name_Comparar_Conexion = "iXRC" + (char)14 + (char)7 + (char)17;

        public static byte[] MAC_INTERFASE_CONEXION = { 0x85, 0xF0, 0x96, 0x55, 0x24, 0x01 };

        //Variables para el modo USER
        public static IPEndPoint DireccionUser = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), 4000);
        /// <summary>
        /// DireccionUser above is built from ConfiguracionRed.DireccionRed when the class is first
        /// initialized, so an unparsable address string makes the type initializer throw and every
        /// later use of this class fail.
        /// </summary>
        public static Socket SocketUser = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        public static byte[] Matriz_Buscar = new byte[20];      //Matriz para enviar a la interfase el paqeute de busqueda
        /// <summary>
        /// Starts as 255 zero bytes but is replaced wholesale by each received datagram, so its
        /// length is whatever the sender sent.
        /// </summary>
        public static byte[] Matriz_Recibir = new byte[255];    //Matriz para leer los datos

        /// <summary>
        /// Unlike the static sockets, these clients belong to each instance; ReciveClient reads
        /// only from clientUser.
        /// </summary>
        public UdpClient clientUser = new UdpClient();          //AGREGADAADDRESS
        public UdpClient clientConfig = new UdpClient();

        //Variables para el modo CONEXION
        public static Socket SocketConexion = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        /// <summary>
        /// The CONEXION and test endpoints share the configured address and differ only by port,
        /// 4645 and 4640.
        /// </summary>
        public static IPEndPoint DireccionConexion = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), 4645);
        public static IPEndPoint DireccionPrueba = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), 4640);
        public static Socket SocketPrueba = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        public static int[] IP_Show = new int[4];
        public static int[] MAC_Show = new int[6];
        public static int No_Interfase = 0;
        public const int LenPack_SPI = 1011;
        public const int LenPack_DMX = 510;

        /************************************************************
         *        Cuando se recivie el UDP
         * ********************************************************/
        public void ReciveClient()
        {
            // Checking Available first keeps the call from blocking when nothing has arrived, so
            // the method can be polled repeatedly.
            if (clientUser.Available != 0)
            {
                // Receive overwrites DireccionUser through ref with the sender's endpoint, so
                // later uses of DireccionUser point at whoever replied last.
                Matriz_Recibir = clientUser.Receive(ref DireccionUser);

                LeerInterfase();    
            }
        }

        /******************************************************************
         *  Esta funcion convierte los el arreglo de datos por cada 
         * campo para la funcion User
         * *****************************************************************/
        public static void Code_ReadUser(int No_Inter)
        {
            // The parameter hides the private static No_Inter; whatever ConvDecByte leaves in
            // DecABin.uno and DecABin.dos becomes bytes 0 and 1.
            DecABin.ConvDecByte(No_Inter);
            Matriz_Buscar[0] = DecABin.uno;
            Matriz_Buscar[1] = DecABin.dos;
            Matriz_Buscar[2] = (byte)Convert.ToChar('R');
            Matriz_Buscar[3] = (byte)Convert.ToChar('C');
            Matriz_Buscar[4] = (byte)Convert.ToChar('S');
            Matriz_Buscar[5] = (byte)Convert.ToChar('t');
            Matriz_Buscar[6] = (byte)Convert.ToChar('a');
            Matriz_Buscar[7] = (byte)Convert.ToChar('r');
            Matriz_Buscar[8] = (byte)Convert.ToChar('t');
            // Read request uses command bytes 0x30 and 0x00; only indexes 0 to 10 are written, so
            // bytes 11 to 19 keep whatever an earlier builder left in the shared buffer.
            Matriz_Buscar[9] = 0x30;
            Matriz_Buscar[CodeLOAddr] = 0x00;

        }

        /******************************************************************
         *  Esta funcion convierte los el arreglo de datos por cada 
         * campo para la funcion CONECT ALWAYS
         * *****************************************************************/
        public static void Code_Read_ConectAllways()
        {
            // No interface number here: bytes 0 and 1 are fixed at 0x00, 0x01, and the command
            // pair is 0x40, 0x30.
            Matriz_Buscar[0] = 0x00;
            Matriz_Buscar[1] = 0x01;
            Matriz_Buscar[2] = (byte)Convert.ToChar('R');
            Matriz_Buscar[3] = (byte)Convert.ToChar('C');
            Matriz_Buscar[4] = (byte)Convert.ToChar('S');
            Matriz_Buscar[5] = (byte)Convert.ToChar('t');
            Matriz_Buscar[6] = (byte)Convert.ToChar('a');
            Matriz_Buscar[7] = (byte)Convert.ToChar('r');
            Matriz_Buscar[8] = (byte)Convert.ToChar('t');
            Matriz_Buscar[9] = 0x40;
            Matriz_Buscar[CodeLOAddr] = 0x30;
        }

        /*********************************************************
         *            Funcion para escribir datos en la interfase 
         *********************************************************/
        public void Code_WriteUser(int No_Inter)
        {
            DecABin.ConvDecByte(No_Inter);
            Matriz_Buscar[0] = DecABin.uno;
            Matriz_Buscar[1] = DecABin.dos;
            Matriz_Buscar[2] = (byte)Convert.ToChar('R');
            Matriz_Buscar[3] = (byte)Convert.ToChar('C');
            Matriz_Buscar[4] = (byte)Convert.ToChar('S');
            Matriz_Buscar[5] = (byte)Convert.ToChar('t');
            Matriz_Buscar[6] = (byte)Convert.ToChar('a');
            Matriz_Buscar[7] = (byte)Convert.ToChar('r');
            Matriz_Buscar[8] = (byte)Convert.ToChar('t');
            // Command byte is the value of SUMALO_Addr, 16 (0x10), not an offset.
            Matriz_Buscar[9] = SUMALO_Addr;
            Matriz_Buscar[CodeLOAddr] = 0x00;
        }

        /************************************************************************
         * Escribir datos de fabrica **************************************************/
        public void Code_WriteFabrica(int No_Inter)
        {
            // Fills the buffer exactly as Code_WriteUser does, command byte 16 and a zero at index
            // 10.
            DecABin.ConvDecByte(No_Inter);
            Matriz_Buscar[0] = DecABin.uno;
            Matriz_Buscar[1] = DecABin.dos;
            Matriz_Buscar[2] = (byte)Convert.ToChar('R');
            Matriz_Buscar[3] = (byte)Convert.ToChar('C');
            Matriz_Buscar[4] = (byte)Convert.ToChar('S');
            Matriz_Buscar[5] = (byte)Convert.ToChar('t');
            Matriz_Buscar[6] = (byte)Convert.ToChar('a');
            Matriz_Buscar[7] = (byte)Convert.ToChar('r');
            Matriz_Buscar[8] = (byte)Convert.ToChar('t');
            Matriz_Buscar[9] = SUMALO_Addr;
            Matriz_Buscar[CodeLOAddr] = 0x00;
        }

        /**************************************************
         *  Leer la interfase con los datos que se reciven  
         * ***********************************************/
        public static void LeerInterfase()
        {
            // A null or short reply (under 60 bytes) returns early and leaves every decoded field
            // from the previous reply untouched.
            if (Matriz_Recibir == null || Matriz_Recibir.Length <= CantidadPuertos_Addr)
            {
                return;
            }

            int x = 1;
            int i = 0;
            PASSWORD = null;
            // Reads from index 0 while the byte is nonzero or i is below 6, skipping zero bytes;
            // with "MOOS",0,0 it stops after index 5 and yields "MOOS". If indexes 0 to 5 are all
            // zero, PASSWORD stays null.
            while ((x != '\0' || i < 6) && i < Matriz_Recibir.Length)
            {
                x = Matriz_Recibir[i];
                if (x != '\0')
                {
                    PASSWORD += Convert.ToChar(Matriz_Recibir[i]);
                }
                i++;
            }

            x = 1;
            i = Name_Addr;
            NameInter = null;
            // Same scan from index 8 with bound 10: for 'A','B',0 at 8 to 10 it reads through
            // index 10 and yields "AB"; a name without a zero runs on into later fields.
            while ((x != '\0' || i < CodeLOAddr) && i < Matriz_Recibir.Length)
            {
                x = Matriz_Recibir[i];
                if (x != '\0')
                {
                    NameInter += Convert.ToChar(Matriz_Recibir[i]);
                }
                i++;
            }

            //Lectura del nombre de la Fabrica
            x = 1;
            i = Manufacture_Addr;
            Manufactura = null;
            // The bound SUMALO_Addr (16) is below the start 18, so this scan reads until the first
            // zero byte; if byte 18 is zero, Manufactura stays null.
            while ((x != '\0' || i < SUMALO_Addr) && i < Matriz_Recibir.Length)
            {
                x = Matriz_Recibir[i];
                if (x != '\0')
                {
                    Manufactura += Convert.ToChar(Matriz_Recibir[i]);
                }
                i++;
            }

            No_Inter = 0;
            // Big-endian 16-bit value: bytes 0x01, 0x02 give 258.
            No_Inter = (Matriz_Recibir[Univ_Addr] * 256);
            No_Inter += Matriz_Recibir[Univ_Addr + 1];
            // Each size is 20 bits, the low nibble of the first byte then two full bytes; 0x12,
            // 0x34, 0x56 gives 0x23456, which is 144470. Size_DMX is decoded the same way.
            Size_PixelesSPI = ((Matriz_Recibir[DataSPI_Addr] & 0x0F) << 16) | ((Matriz_Recibir[DataSPI_Addr + 1] & 0xFF) << 8) | (Matriz_Recibir[DataSPI_Addr + 2] & 0xFF);
            Size_DMX = ((Matriz_Recibir[SizeDMX_Addr] & 0x0F) << 16) | ((Matriz_Recibir[SizeDMX_Addr + 1] & 0xFF) << 8) | (Matriz_Recibir[SizeDMX_Addr + 2] & 0xFF);

            //Lectura del IP 
            for (i = 0; i < 4; i++)
            {
                // IP and MAC are kept as raw byte values 0 to 255 for display.
                IP_Show[i] = Matriz_Recibir[IP_Addr + i];
            }

            //Lectura de la MAC
            for (i = 0; i < 6; i++)
            {
                MAC_Show[i] = Matriz_Recibir[MAC_Addr + i];
            }

            //Lectura de la Version
            Version = (Convert.ToChar(Matriz_Recibir[Version_Addr])).ToString() + " . " + (Convert.ToChar(Matriz_Recibir[Version_Addr + 1])).ToString();

            // Big-endian port: 0x0F, 0xA0 gives 4000.
            PuertoInterfase = (Matriz_Recibir[Puerto_Addr + 1] & 0xFF) | ((Matriz_Recibir[Puerto_Addr] & 0xFF) << 8);
            Cantidad_Puertos = Matriz_Recibir[CantidadPuertos_Addr];
        }

    }
}
