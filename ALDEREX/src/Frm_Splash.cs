/*
 * Shows a splash animation of PNG frames while it probes the network for a controller over UDP. On
 * Load it fills the adapter list, starts a background thread that binds a UDP socket on the
 * adapter's IP at port 5600 and checks each datagram it receives, and shortens the timer to 80 ms.
 * Each timer tick shows the next frame. On ticks 3, 15 and 30 it rebuilds the 100-byte send
 * buffer, makes sure the shared static UdpClient is connected, and sends the buffer. On tick 61 it
 * stops the timer, closes the sockets and closes the form with DialogResult.OK, leaving its
 * results in VariablesGlobal flags such as bandera_iniciar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Security.Principal;

using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.Management;
using System.IO;


namespace ALDEREX
{
    public partial class Frm_Splash : Form
    {
        #region DMX_TYPICAL_DEVICE
        /// <summary>
        /// Base value for the three-entry SAMPLE_FORMAT_ARRAY below, which holds 8, 2 and 1 in that
        /// order.
        /// </summary>
        private const int SAMPLES = 8; // 8 banderas
        private static int[] SAMPLE_FORMAT_ARRAY = {
																 (int) SAMPLES, //TIPO 0 PARA GRABAR EN 0,1,2 EL EquipoEscogido_x
																 2,
                                                                 1
                                                             };

        /// <summary>
        /// Compared with NAMEPSW and NAME_CIA in RevisaDatosRecibidos, together with MyMACInit.
        /// </summary>
        private string PASSWORD;
        private string Version;
        private string Manufactura;
        public int No_Inter;
        /// <summary>
        /// The receiving thread and its socket; CerrarUDPinicial and the last timer tick tear them
        /// down.
        /// </summary>
        private ThreadStart startReceptor;
        private Thread Receptor;
        Socket socketRX;
        private UdpClient clientXRC_INICIAR;
        /// <summary>
        /// Static, so it is shared by every instance. It starts unbound and unconnected, so the
        /// first Refresca call replaces it with a client bound to port 5600 and connected to
        /// DireccionCualquiera.
        /// </summary>
        public static UdpClient client = new UdpClient();
        /// <summary>
        /// Reallocated as 255 bytes for each datagram, so bytes that a shorter datagram leaves
        /// unwritten read as zero rather than as leftovers from the previous one.
        /// </summary>
        private byte[] BufferRX_XRC;

        //-------------------Define Panta Buffer-------------------------------------------------------
        const int DataRW1 = 0;
        /// <summary>
        /// Offsets into buf_xrc_send. Bytes 0-1 hold the two DecABin values, bytes 2-8 a
        /// seven-character name, and bytes 9 and 10 the code fields. CodeInitRdn..CodeEndRdn
        /// (11..39) spans 29 bytes. CodeLOAddr = 10 also bounds the name read in the receive loop.
        /// </summary>
        const int DataRW2 = 1;
        const int DataName1 = 2;
        const int DataName2 = 3;
        const int DataName3 = 4;
        const int DataName4 = 5;
        const int DataName5 = 6;
        const int DataName6 = 7;
        const int DataName7 = 8;
        const int CodeHIAddr = 9;
        const int CodeLOAddr = 10;
        const int CodeInitRdn = 11;
        const int CodeEndRdn = 39;
        const int ADDR_INIT_SEND = 0;
        //------------------------------------------------------
        const int PSW_Addr = 0;
        /// <summary>
        /// Field offsets of a device record. The gaps between them give the widths: name 10 bytes
        /// (8-17), manufacturer 16 (18-33), universe 2, SPI data 3, DMX size 3, IP 4 (42-45), MAC 6
        /// (46-51), version 2, serial 3, port 2 and port count 1.
        /// </summary>
        const int Name_Addr = 8;
        const int Manufacture_Addr = 18;
        const int Univ_Addr = 34;
        const int DataSPI_Addr = 36;
        const int SizeDMX_Addr = 39;
        const int IP_Addr = 42;
        const int MAC_Addr = 46;
        const int Version_Addr = 52;
        const int Serie_Addr = 54;
        const int Puerto_Addr = 57;
        const int CantidadPuertos_Addr = 59;
        const int Reserva_Addr = 60;

        /// <summary>
        /// NAMEPSW is matched against the leading bytes of a received datagram and NAME_CIA against
        /// its manufacturer field.
        /// </summary>
        const string PASSWORD_USER = "USER_PASSWORD";
        const string NAMEPSW = "DEVICE_PASSWORD";
        const string NAME_CIA = "ValteVia";

        const int PIXELESDMX512 = 170;
        const int PIXELESSPI = 1024;

        byte[] Matriz_EnviarUDP = new byte[1500];
        private int contadorImage = 0;
        /// <summary>
        /// 40 bytes cover offsets 0 through CodeEndRdn (39), which Code_Read_Init fills completely.
        /// </summary>
        public byte[] Matriz_Buscar = new byte[40];       //Send init search

        public byte[] Matriz_Recibir = new byte[255];       //return cant port
        /// <summary>
        /// MAC a controller must report byte for byte before RevisaDatosRecibidos accepts the
        /// interface; MyMACInit below is the value compared against it.
        /// </summary>
        byte[] MAC_INTERFASE_VALID = { 192, 128, 225, 2, 64, 16 };
        byte[] MyMACInit = new byte[6];
        int[] IP_Init = new int[4];

        /// <summary>
        /// Used as a port twice: the shared client binds to it on any address, and the receive
        /// socket binds to it on the adapter's IP.
        /// </summary>
        private int PUERTOOENXRC = 5600;               //CONEXIÓN XRC-xx
        private int deviceIndex = -1;
        
        IPEndPoint miDireccionInit = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), 4640);
        Socket MySocketInit = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

        //_____________MULTICAST XRC____________________________________
        IPAddress broadcastAddressRX = IPAddress.Parse("203.0.113.20");
        /// <summary>
        /// Resolved when the form is constructed. RecepcionXRCPSW_INIT overwrites both RX addresses
        /// with the adapter IP before they are used.
        /// </summary>
        IPAddress localAddressRX = Dns.Resolve(Dns.GetHostName()).AddressList[0];


        public byte[] buf_xrc_send = new byte[100];
        /// <summary>
        /// Loop flag of the receiving thread. While it stays false, the loop runs until the socket
        /// is closed, and the resulting exception is then swallowed rather than shown.
        /// </summary>
        bool done = false;

        //____________IP Y PUERTO DONDE ESCUCHARA ________________________
        IPEndPoint DireccionCualquiera = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), 5600);
        #endregion

        /// <summary>
        /// Tears down the startup UDP objects in order: the INICIAR client, then the receiver
        /// thread, then socketRX. Socket steps run only while Connected is true; the client field
        /// is set to null either way.
        /// </summary>
        private void CerrarUDPinicial()
        {
            if (clientXRC_INICIAR != null)
            {
                if (clientXRC_INICIAR.Client != null)
                {
                    if (clientXRC_INICIAR.Client.Connected)
                    {
                        clientXRC_INICIAR.Client.Shutdown(SocketShutdown.Both);
                        clientXRC_INICIAR.Close();
                    }
                }
            }
            if (Receptor != null)
            {
                if ((Receptor.IsAlive))
                {
                    // As a background thread it can no longer keep the process alive if its
                    // receive call is still blocked.
                    Receptor.IsBackground = true;
                    Receptor.Interrupt();
                    startReceptor = null;
                    Receptor = null;
                }
            }
            // The tick handler also closes socketRX right after this method returns, without
            // checking Connected.
            if (socketRX.Connected)
            {
                socketRX.Shutdown(SocketShutdown.Both);
                socketRX.Close();
            }
            clientXRC_INICIAR = null;
        }
        /// <summary>
        /// Resets the VariablesGlobal counters and flags that the splash run reports through. It
        /// also enables the timer at the designer's 8000 ms interval, which Frm_Splash_Load later
        /// shortens to 80 ms.
        /// </summary>
        public Frm_Splash()
        {
            InitializeComponent();
            VariablesGlobal.ContadorInit = 0;
            No_Inter = 0;
            VariablesGlobal.BackSize_DMX = 0;
            VariablesGlobal.BackSize_PixelesSPI = 0;
            VariablesGlobal.Flag_Conectar = false;
            Tmr__Splash.Enabled = true;
            RegistroExtension.RegistrarExtension();
        }
        /// <summary>
        /// Static initializer: the first use of the Frm_Splash type constructs this instance,
        /// running the constructor's global resets and extension registration at that moment.
        /// </summary>
        public static Frm_Splash Sp = new Frm_Splash();		
        
        /// <summary>
        /// Returns true at the first other process that MismoPrograma judges to be this program.
        /// The current process is skipped by Id, so it never matches itself.
        /// </summary>
        public static bool IsExecutingApplication(){
            Process currentProcess = Process.GetCurrentProcess();

            Process[] appsWithTheSameName = Process.GetProcesses();

            foreach (Process app in appsWithTheSameName)
            {
                if (app.Id != currentProcess.Id)
                    if (MismoPrograma(app, currentProcess.ProcessName))
                        return true;
            }
            return false;
        }
        // Under Mono every other managed process is named "mono-sgen": the program's own name
        // (ALDEREX) is then looked for among the .exe arguments of its command line. A process
        // that ended after the list was taken is not this program.
        private static bool MismoPrograma(Process app, string nombre)
        {
            try
            {
                if (app.ProcessName == nombre)
                    return true;
                // The cmdline file exists only where a /proc file system does, so elsewhere only
                // the process-name check above applies. Its arguments are separated by NUL
                // characters.
                string cmdline = "/proc/" + app.Id + "/cmdline";
                if (app.ProcessName.StartsWith("mono") && File.Exists(cmdline))
                {
                    foreach (string arg in File.ReadAllText(cmdline).Split('\0'))
                    {
                        if (arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && Path.GetFileNameWithoutExtension(arg) == nombre)
                            return true;
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (IOException)
            {
            }
            return false;
        }
        /// <summary>
        /// Advances one frame per tick. contadorImage runs 1..60 and loads R (2).png through R
        /// (61).png from the imagenPNG folder next to the executable, and tick 61 ends the splash.
        /// At 80 ms per tick that is about 61 × 80 = 4880 ms.
        /// </summary>
        private void Tmr__Splash_Tick(object sender, EventArgs e)
        {
            string strPath = Path.GetFullPath(Application.StartupPath);
            string imageName = System.IO.Path.Combine(strPath, "imagenPNG");
            contadorImage = contadorImage + 1;
            if (contadorImage < 61)
            {
                Pic_Bx_Splash.SizeMode = PictureBoxSizeMode.StretchImage;
                imageName = Path.Combine(imageName, "R (" + (contadorImage + 1) + ").png");
                Pic_Bx_Splash.Image = System.Drawing.Image.FromFile(imageName);
                // The buffer is built and sent three times, at ticks 3, 15 and 30, about 0.24 s,
                // 1.2 s and 2.4 s into the animation.
                if (contadorImage == 3)
                {
                    Code_ReadXRCPSW();
                    Refresca();
                    EnvioNet();
                }
                else if (contadorImage == 15)
                {
                    Code_ReadXRCPSW();
                    Refresca();
                    EnvioNet();
                }
                else if (contadorImage == 30)
                {
                    Code_ReadXRCPSW();
                    Refresca();
                    EnvioNet();
                }

            }
            else
            {
                // The timer stops before anything closes, so no further tick runs on a closing
                // form. Closing socketRX makes the receiver's blocking ReceiveFrom throw, which
                // ends that thread through its catch.
                Tmr__Splash.Stop();
                Tmr__Splash.Enabled = false;
                CerrarUDPinicial();
                client.Close();
                socketRX.Close();
                this.Close();
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Loads the adapters into the hidden combo box and shows the selected adapter's name on
        /// the button. If EthName is null, the button keeps its designer text.
        /// </summary>
        public void carga_adaptador()
        {
            VariablesGlobal.adaptador_red.CargarAdaptadoresInicio(cbAdaptadores);
            if (VariablesGlobal.adaptador_red.EthName != null)
            {
                btnadaptr.Text = VariablesGlobal.adaptador_red.EthName;
            }
        }

        private void Refresca()
        {
            // Obtiene el equipo de la propiedad
            try
            {
                string miNombre = String.Empty;
                string nombreUsuario = WindowsIdentity.GetCurrent().Name;
                miNombre = Dns.GetHostName();
                // Obtenemos los datos de la máquina con el nombre obtenido
                IPHostEntry IpEntre = Dns.GetHostEntry(miNombre);
                IPAddress[] direcciones = IpEntre.AddressList;
                string ip6 = "";
                IPAddress broadcast= IPAddress.Broadcast;
                string Subr = VariablesGlobal.adaptador_red.MeSub.ToString();
                IPEndPoint direccionLocal = new IPEndPoint(IPAddress.Any, PUERTOOENXRC);
                // Only this check changes state. A replacement client binds to port 5600 on every
                // local address and is connected to DireccionCualquiera, so EnvioNet can call Send
                // without an endpoint.
                if (!client.Client.Connected)
                {
                    client = null;
                    direccionLocal = new IPEndPoint(IPAddress.Any, PUERTOOENXRC);
                    client = new UdpClient(direccionLocal);
                    client.Connect(DireccionCualquiera);
                }
            }
            catch
            {
                // Any failure in the block above, such as a failed lookup or bind, ends here. The
                // message shows the adapter IP and the device IP built from IpNetint[0..3] joined
                // with dots.
                MessageBox.Show("Revise la IP del ADAPTADOR [ " + Convert.ToString(VariablesGlobal.adaptador_red.MeIP) + 
                    " ] y la IP del DISPOSITIVO   [ " + Convert.ToString(VariablesGlobal.lyrnetwork.IpNetint[0]) + "." 
                    + Convert.ToString(VariablesGlobal.lyrnetwork.IpNetint[1]) + "." + Convert.ToString(VariablesGlobal.lyrnetwork.IpNetint[2])
                    + "." + Convert.ToString(VariablesGlobal.lyrnetwork.IpNetint[3]) + 
                    " ], son incompatibles o posiblemente el FIREWALL esta bloqueando la comunicación", 
                    "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region  /* INICIALIZAR ENVIO DE PRORAMA */
        //Envia a  XRCPSW
        private void EnvioNet()
        {
            // Sends all 100 bytes, including those Code_ReadXRCPSW does not set (22 onward). It
            // does nothing when the client is missing or unconnected.
            if (client != null)
            {
                if (client.Client != null)
                {
                    if (client.Client.Connected)
                    {
                        client.Send(buf_xrc_send, buf_xrc_send.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Writes bytes 0..21 of buf_xrc_send with the same values on every call. Bytes 0-1 come
        /// from DecABin after converting 1830, bytes 2-9 are ASCII characters, and bytes 10-21 are
        /// fixed codes.
        /// </summary>
        private void Code_ReadXRCPSW()
        {
            // [0][1] + [2],[3],[4],[5],[6],[7],[8],[9] -10
            DecABin.ConvDecByte(1830);              //INIT DATABUFF BINARIO
            buf_xrc_send[DataRW1] = DecABin.uno;                  //DIR INICIO 0       0
            buf_xrc_send[DataRW2] = DecABin.dos;                  //Datos Escritura    1
            buf_xrc_send[DataName1] = Convert.ToByte(Convert.ToChar("X")); //2
            buf_xrc_send[DataName2] = Convert.ToByte(Convert.ToChar("R")); //3
            buf_xrc_send[DataName3] = Convert.ToByte(Convert.ToChar("C")); //4
            buf_xrc_send[DataName4] = Convert.ToByte(Convert.ToChar("-")); //5
            buf_xrc_send[DataName5] = Convert.ToByte(Convert.ToChar("2")); //6
            buf_xrc_send[DataName6] = Convert.ToByte(Convert.ToChar("0")); //7
            buf_xrc_send[DataName7] = Convert.ToByte(Convert.ToChar("2")); //8 
            buf_xrc_send[CodeHIAddr] = Convert.ToByte(Convert.ToChar("2")); //9  Name XRC-2022 
            buf_xrc_send[CodeLOAddr] = Convert.ToByte(0x03);               //10                 
            buf_xrc_send[CodeInitRdn] = Convert.ToByte(0x06); 
            buf_xrc_send[12] = Convert.ToByte(0x59); 
            buf_xrc_send[13] = Convert.ToByte(0x1C); 
            buf_xrc_send[14] = Convert.ToByte(0x0C);

            // Writes the offset constant itself, so byte 15 holds 10.
            buf_xrc_send[15] = Convert.ToByte(CodeLOAddr);
            buf_xrc_send[16] = Convert.ToByte(0x61);
            buf_xrc_send[17] = Convert.ToByte(0x2B);
            // Manufacture_Addr is 18, so this fills byte 18 in sequence with its neighbours.
            buf_xrc_send[Manufacture_Addr] = Convert.ToByte(0x38);
            buf_xrc_send[19] = Convert.ToByte(0x08);
            buf_xrc_send[20] = 0x10;
            buf_xrc_send[21] = 0x40;
        }
        #endregion
        #region /*RECIBE PASSWORD DE CONFIRMACIÓN*/
        /// <summary>
        /// Runs on the Receptor thread while the splash lasts. Both RX addresses become the adapter
        /// IP, so the socket listens on that interface at port 5600. Each datagram first resets
        /// bandera_iniciar to false; only a datagram that passes the checks below sets it true.
        /// </summary>
        public void RecepcionXRCPSW_INIT()
        {
                broadcastAddressRX = VariablesGlobal.adaptador_red.MeIP;
                localAddressRX = VariablesGlobal.adaptador_red.MeIP;

                socketRX = new Socket(broadcastAddressRX.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                //1- SocketRX
                IPEndPoint miDireccionRX = new IPEndPoint(localAddressRX, PUERTOOENXRC);
                try
                {
                    socketRX.Bind(miDireccionRX);
                    while (!done)
                    {
                        //2- SocketRX
                        BufferRX_XRC = new byte[255];
                        IPEndPoint miDireccionDatosRX = new IPEndPoint(IPAddress.Any, 0);
                        EndPoint direccionDatosRX = (EndPoint)miDireccionDatosRX;
                        AddressFamily MyFamilyRX = socketRX.AddressFamily;
                        // Blocks until a datagram arrives; the sender's endpoint is written back
                        // into direccionDatosRX.
                        socketRX.ReceiveFrom(BufferRX_XRC, ref direccionDatosRX);
                        /*       DATOS DEL CONTROLADOR        */
                        string StrMsj = Encoding.Default.GetString(BufferRX_XRC);
                        int mLen = 1;
                        int I = 0;
                        string NameXRCIP = "";
                        string NameCODE = "";
                        VariablesGlobal.bandera_iniciar = false;

                        // Bytes 0..9, stopping at CodeLOAddr = 10, become the name string, one
                        // char per byte.
                        while (I < CodeLOAddr)
                        {
                            NameXRCIP = NameXRCIP + Convert.ToChar(BufferRX_XRC[I]);  //0,1,2,3,4,5,6,7,8,9 =10
                            I++;
                        }
                        int MyS = BufferRX_XRC[I] + BufferRX_XRC[I + 1] + BufferRX_XRC[I + 2] + BufferRX_XRC[I + 3];
                        // Bytes 18 up to 27 form a 10-character string, because Name_Addr + 20 =
                        // 28 is exclusive.
                        I = Manufacture_Addr;
                        while (I < Name_Addr + 20)//28
                        {
                            NameCODE = NameCODE + Convert.ToChar(BufferRX_XRC[I]);
                            I++;
                        }

                        // All three checks must pass on the same datagram. A later datagram that
                        // fails them clears the flag again through the reset above.
                        if (NameXRCIP == NAMEPSW && MyS == Name_Addr + 20)//28
                        {
                            if (NameCODE == NAME_CIA)
                            {
                                VariablesGlobal.bandera_iniciar = true;
                            }
                        }
                    }
                }
                catch (Exception xe)
                {
                    // When done is false, errors such as the socket being closed by the final tick
                    // are dropped and the thread simply returns.
                    if (done)
                    {
                        MessageBox.Show(xe.ToString(), "Error recibiendo datos");
                    }
                }
        }

        #endregion
        #region  /*Envio Iniciar router Por Reset */
        /*********************************************************************************/
        //Prepara el buffer de EnvioUDP para iniciar con los datos iniciales programados
        /*********************************************************************************/
        private void Code_Read_Init()
        {
            // Builds the 40-byte search frame: bytes 0-1 are 0 and 1, bytes 2-8 an ASCII name,
            // byte 9 is 0x80 and byte 10 is 0.
            Random R = new Random();
            Matriz_Buscar[0] = 0; //0
            Matriz_Buscar[1] = 1; //1
            Matriz_Buscar[2] = Convert.ToByte(Convert.ToChar("H")); //2  Nombre Controlador
            Matriz_Buscar[3] = Convert.ToByte(Convert.ToChar("E")); //3
            Matriz_Buscar[4] = Convert.ToByte(Convert.ToChar("R")); //4
            Matriz_Buscar[5] = Convert.ToByte(Convert.ToChar("E")); //5
            Matriz_Buscar[6] = Convert.ToByte(Convert.ToChar("i")); //6
            Matriz_Buscar[7] = Convert.ToByte(Convert.ToChar("s")); //7
            Matriz_Buscar[8] = Convert.ToByte(Convert.ToChar("Y")); //8
            Matriz_Buscar[9] = 0x80;                               //9
            Matriz_Buscar[10] = 0;                                 //10
            // Random.Next excludes its upper bound, so each of the 29 bytes 11..39 lies in 1..254
            // and none is zero.
            for (int I = 11; I <= 39; I++)
            {
                Matriz_Buscar[I] = (byte)R.Next(0x01, 0xFF);  //Llena el buffer con random
            }
        }
        //Verifica MAC del controlador
        //Verifica Controlador      dispositivo
        private void RevisaDatosRecibidos()
        {
            // Sets Flag_InterfaseCorrecta only when the password, the manufacturer and all six MAC
            // bytes match. It never clears the flag, so a failed check leaves any earlier value.
            if (PASSWORD == NAMEPSW && Manufactura == NAME_CIA)
            {
                if (MyMACInit[0] == MAC_INTERFASE_VALID[0] && MyMACInit[1] == MAC_INTERFASE_VALID[1]
                    && MyMACInit[2] == MAC_INTERFASE_VALID[2] && MyMACInit[3] == MAC_INTERFASE_VALID[3]
                    && MyMACInit[4] == MAC_INTERFASE_VALID[4] && MyMACInit[5] == MAC_INTERFASE_VALID[5])
                {
                    VariablesGlobal.Flag_InterfaseCorrecta = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts the receiver thread three 80 ms ticks (about 240 ms) before the first send at
        /// tick 3, then drops the interval from 8000 ms to 80 ms.
        /// </summary>
        private void Frm_Splash_Load(object sender, EventArgs e)
        {
            carga_adaptador();
            startReceptor = new ThreadStart(RecepcionXRCPSW_INIT);
            Receptor = new Thread(startReceptor);
            Receptor.Start();
            Tmr__Splash.Interval = 80;
        }

        
        
    }
}
