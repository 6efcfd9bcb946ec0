/*
 * Configuration window that lets the user pick a network adapter, shows the account name, IPv4
 * address and mask for it, and watches UDP port 9001 on that adapter for frames from the cards. A
 * foreground listener thread binds the receive socket and blocks on ReceiveFrom into
 * Matriz_Recibir. For each datagram it starts a short thread that marshals MostrarConfiguracion
 * onto the UI thread, where LeerInterfase parses the bytes into DatosArtNet and the status label
 * is set. Outgoing frames are built in buf_xrc_send and sent through the shared
 * VariablesGlobal.clientXRCAPP. Closing socket is what ends the listener, so the restart handlers
 * close it before a new listener binds port 9001 again; Btn_Aplicar separately rebuilds the
 * application receiver kept in VariablesGlobal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LAYERDATOS;
using RCLightningWifiLib;
using System.Net;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace ALDEREX
{
    /// <summary>
    /// The fields below are shared between the listener thread, the short per-datagram threads and
    /// the UI thread; socket and Matriz_Recibir are the points where they meet.
    /// </summary>
    public class Frm_ConfiguracionApp : Form
    {
        /// <summary>
        /// Static fields initialize in text order, so this instance is built before
        /// broadcastAddress and localAddress are set; the constructor and InitializeComponent must
        /// not read those two statics.
        /// </summary>
        public static Frm_ConfiguracionApp frmCFG_EthApp = new Frm_ConfiguracionApp();
        /// <summary>
        /// Element type of MatrizDataReceived, which holds 200 of these records.
        /// </summary>
        public struct Datos
        {
            public int ID;
            public string Name;
            public int IP_Adsress;
            public int Address;
        }
        // ====================================== Puertos de Lectura
        const int PUERTOUDP = 9001;    // Comunicacion MOMs (ARTNET)
       
        // ================================= Tipo de Usuario
        const int CODEUSER = 0x00;             // Codigo de usuario sin permisos
        // ================================= DataALDEREX
        const int DataR1 = 0x00;           // Parte del XRCNO
        const int DataR2 = 0x01;           // Parte del XRCNO
        const int DataW1 = 0x00; // data de escritura sin bandera de salvar
        const int DataW2 = 0x01; // data de escritura con bandera de salvar

        /// <summary>
        /// Code_Reset writes these same seven characters letter by letter into bytes 2 to 8 of
        /// buf_xrc_send; it does not read this constant.
        /// </summary>
        const string Nombre = "RCStart";
        /// <summary>
        /// Byte positions 0 and 1 of the outgoing frame, where Code_Reset stores the two bytes
        /// DecABin gives for NoInterfase.
        /// </summary>
        const int DataRW1 = 0;
        const int DataRW2 = 1;

        /// <summary>
        /// Indexes 2 through 8 match the positions of the seven command letters that Code_Reset
        /// writes.
        /// </summary>
        const int DataName1 = 2;
        const int DataName2 = 3;
        const int DataName3 = 4;
        const int DataName4 = 5;
        const int DataName5 = 6;
        const int DataName6 = 7;
        const int DataName7 = 8;

        /// <summary>
        /// Positions 9 and 10, where Code_Reset writes 0x20 and 0x21 after the command letters.
        /// </summary>
        const int CodeHIAddr = 9;
        const int CodeLOAddr = 10;

        /// <summary>
        /// Each universe value takes three consecutive bytes, high, middle and low, so the SPI
        /// group covers 11 to 13 and the DMX group 14 to 16.
        /// </summary>
        const int UniversoHI_SPI_Addr = 11;
        const int UniversoMI_SPI_Addr = 12;
        const int UniversoLO_SPI_Addr = 13;

        const int UniversoHI_DMX_Addr = 14;
        const int UniversoMI_DMX_Addr = 15;
        const int UniversoLO_DMX_Addr = 16;


        // =================== REPORTES DE TARJETAS XRC ==========================

        const int ADDR_WRDMXOUT1 = 0x000B;       // Retorno de DMX del puerto 0xD2
        const int ADDR_WRDMXOUT2 = 0x000C;       // Retorno de DMX del puerto 0xD3
        const int ADDR_WRDMXOUT3 = 0x000D;       // Retorno de DMX del puerto 0xD4
        const int ADDR_WRDMXOUT4 = 0x000E;       // Retorno de DMX del puerto 0xD5

        /// <summary>
        /// As the comments say, each byte carries two universe sizes; LeerInterfase unpacks the
        /// same two-per-byte layout on the read side with &amp; 0x0f and &gt;&gt; 4.
        /// </summary>
        const int ADDR_WRSPIOUT1 = 0x000F;       // Size Universo 0 y 1 puerto  0xD0
        const int ADDR_WRSPIOUT2 = 0x0010;       // Size Universo 2 y 3 puerto  0xD0
        const int ADDR_WRSPIOUT3 = 0x0011;       // Size Universo 4 y 5 puerto  0xD0
        const int ADDR_WRSPIOUT4 = 0x0012;       // Size Universo 6 y 7 puerto  0xD0
        const int ADDR_WRSPIOUT5 = 0x0013;       // Size Universo 8 y 9 puerto  0xD0
        const int ADDR_WRSPIOUT6 = 0x0014;       // Size Universo 10 y 11 puerto  0xD0
        const int ADDR_WRSPIOUT7 = 0x0015;       // Size Universo 12 y 13 puerto  0xD0
        const int ADDR_WRSPIOUT8 = 0x0016;       // Size Universo 14 y 15 puerto  0xD0

        const int ADDR_DEUDORWRT = 0x0017;      // Size Universo 16 y 17

        // ==================== Configuraciones Iniciales cambio de password =======
        const int ADDR_INITPSWRWRT = 0x001C;      // Inicio de Password
        const int ADDR_CODEUSERFABVRWRT = 0x0024; // Inicio de Password

        /// <summary>
        /// The write fields start 0x20 (32) bytes apart, the width Convertir_TextoCaracter pads
        /// each text to: for example 0x000B + 0x20 = 0x002B.
        /// </summary>
        const int ADDR_WREXCLUDISTRI = 0x000B;       // inicio dato excluyente distribuidor
        const int ADDR_WREXCLUCLIENT = 0x002B;       // inicio dato excluyente cliente
        const int ADDR_WREXCLUPAIS = 0x004B;       // inicio dato excluyente pais
        const int ADDR_WREXCLUFECHA = 0x006B;       // inicio dato excluyente Fecha
        const int ADDR_WREXCLUSERIE = 0x008B;       // inicio dato excluyente Serie

        /// <summary>
        /// The read offsets keep the same 32-byte spacing, from 0x0022 up to 0x00A2.
        /// </summary>
        const int ADDR_RDEXCLUDISTRI = 0x0022;       // inicio dato excluyente distribuidor
        const int ADDR_RDEXCLUCLIENT = 0x0042;       // inicio dato excluyente cliente
        const int ADDR_RDEXCLUPAIS = 0x0062;       // inicio dato excluyente pais
        const int ADDR_RDEXCLUFECHA = 0x0082;       // inicio dato excluyente Fecha
        const int ADDR_RDEXCLUSERIE = 0x00A2;       // inicio dato excluyente Serie

        // metodo de transmision DMX, F8 envia y F7 recibe
        const int ADDR_DMXHI = 0x000B; //  tranmision de DMX que se recibira por recepcion MOS
        const int ADDR_DMXLO = 0x000C;

        // selecciona el tipo de chip que se tiene
        const int ADDR_CHIPTYPE = 0x000D; // parametro de salida de los puertos SPI
        //=================================   Parametros XRC
        const int ADDR_IP1 = 0x000E; // ip donde se dispone la trajeta XRC
        /// <summary>
        /// Four consecutive bytes, one per IPv4 octet in order.
        /// </summary>
        const int ADDR_IP2 = 0x000F;
        const int ADDR_IP3 = 0x0010;
        const int ADDR_IP4 = 0x0011;
        // sub red de recepción artnet
        const int ADDR_SUBRED1 = 0x0012;
        const int ADDR_SUBRED2 = 0x0013;
        const int ADDR_SUBRED3 = 0x0014;
        const int ADDR_SUBRED4 = 0x0015;
        // libera o abre padecimiento recibir parametros artnet
        const int ADDR_LIBERA_ARTNET = 0x0016;   // bit1 :: 2024

        /// <summary>
        /// High and low byte of one 16-bit value.
        /// </summary>
        const int ADDR_SPIHI = 0x0017;      // alta  // bit2 :: 512
        const int ADDR_SPILO = 0x0018;      // baja


        // ====== xrc
        const int ADDR_CANTIDADPUERTOSREADARTNET = 0x003B;   //g0 :: cantidad de puertos

        /// <summary>
        /// Byte 37, which LeerInterfase stores as TypeChip; in the typecfg 0 branch it is then cast
        /// to Numerador.ChipType.
        /// </summary>
        const int ADDR_TIPOCHIPREAD = 0x0025;       // 37 -g0
        /// <summary>
        /// Bytes 39 and 40 form a big-endian count in the typecfg 0 branch: 0x01, 0x02 gives 258.
        /// </summary>
        const int ADDR_CANTIDADUNIVERSOS = 0X0027;  // 39 -g3 --> g4 y g5  
       

        const int ADDR_CANTIDADPUERTOSREADSDCARD = 0x003B;   //g0 :: cantidad de puertos
       
        const int ADDR_CANTIDADPUERTOSREADXRC = 0x003B;   //g0 :: cantidad de puertos

        // ================CODE de DEUDORES ==============================
        const int ADDRLODEUDOR = 0x000D; // Pais 
        const int ADDRHIDEUDOR = 0x000E;       //  Pais,Cliente que son parte 
      
        // =========XRC========================================================
        const int ADDRDEUDOR = 0x000F; // fabrica y modelo vienen impuesto por la tarjeta
      

        // ============================ PASSWORD REAL  MODO LECTURA =============================
        const string PASSWORD_USER = "MOOSX";

       



        // ================================= Direcciones de bits de informacion general (leen)
        // general
        const int ADDR_PSW = 0x0000;                      // direccion de password
        /// <summary>
        /// The name text starts at byte 8 and LeerInterfase reads it up to its first zero byte.
        /// </summary>
        const int ADDR_NAME = 0x0008;                     // direccion de nombre
        /// <summary>
        /// The manufacturer text starts at byte 18 and is likewise read up to its first zero byte.
        /// </summary>
        const int ADDR_MANUFACTURA = 0x0012;              // direccion de Nombre del fabricante      
        /// <summary>
        /// Bytes 0x22 and 0x23, big-endian, become NoInterfase, which Code_Reset later puts at the
        /// head of the reset frame.
        /// </summary>
        const int ADDR_UNIV = 0x0022;                     // direccion de Universo de la recepcion ArtNet
        /// <summary>
        /// Three bytes 0x24 to 0x26 in the typecfg 2 layout; byte 0x25 is also the one read as the
        /// chip type.
        /// </summary>
        const int ADDR_SIZESPIXRC = 0X0024;               // direccion del universo spi  de la tarjeta XRC
        /// <summary>
        /// Three bytes 0x27 to 0x29 in the typecfg 2 layout.
        /// </summary>
        const int ADDR_SIZEDMXXRC = 0X0027;               // direccion del universo Dmx  de la tarjeta XRC
        /// <summary>
        /// Four bytes 0x2A to 0x2D, one IPv4 octet each.
        /// </summary>
        const int ADDR_IP = 0x002A;                       // direccion Ip  de la tarjeta XRC
        /// <summary>
        /// Six bytes 0x2E to 0x33 of the MAC.
        /// </summary>
        const int ADDR_MAC = 0x002E;                      // direccion Mac de la tarjeta XRC
        /// <summary>
        /// Two bytes 0x34 and 0x35, shown as "major . minor".
        /// </summary>
        const int ADDR_VERSION = 0x0034;                  // Version de la tarjeta XRC 
        const int ADDR_SERIE = 0x0036;                    // serie
        /// <summary>
        /// Two bytes 0x39 (high) and 0x3A (low).
        /// </summary>
        const int ADDR_PUERTO = 0x0039;                   // puerto  de recepcion  (Enet)
        const int ADDR_CANTIDADPUERTOS = 0x003B;          // Puertos que se tienen habilitados (Enet)
                                                          // sub red de la recepcion ArtNet
        const int ADDR_IP_SUB_NET = 0x003C;                          // ip para recibir paquetes de forma aleatoria (Enet)
        /// <summary>
        /// A single byte copied into Libera_ART_NET.
        /// </summary>
        const int ADDR_LEELIBERARTNET = 0x0040;                      // bandera para indicar que se acepta ArtNet
       
        /// <summary>
        /// High byte of the SPI count; ADDR_SIZESPIARTNETL holds the low byte.
        /// </summary>
        const int ADDR_SIZESPIARTNETH = 0x0041;

        const int ADDR_SIZESPIARTNETL = 0x0042;     // direccion de los paquetes Spi recibidos ArtNet

        /// <summary>
        /// Four bytes 0x43 to 0x46, one DMX count per output port.
        /// </summary>
        const int ADDR_SIZEDMXXRCOUT = 0x0043; // 67
        /// <summary>
        /// Four bytes 0x47 to 0x4A, each split into two 4-bit SPI counts.
        /// </summary>
        const int ADDR_SIZESPIXRCOUT1 = 0x0047;// 71
        /// <summary>
        /// Bytes 0x4B and 0x4C, two more bytes of 4-bit SPI counts.
        /// </summary>
        const int ADDR_SIZESPIXRCOUT2 = 0x004B; // 75
                                     


        /// <summary>
        /// Byte 0x4F, copied into Deudor in the typecfg 1 branch.
        /// </summary>
        private const int ADDR_DEUDOR = 0x004F;
        /// <summary>
        /// LeerInterfase reads ADDR_RESERVA + 1 and + 2 (0x4D, 0x4E), so the sixteen SPI counts
        /// come from the eight consecutive bytes 0x47 to 0x4E.
        /// </summary>
        private const int ADDR_RESERVA = 0x004C; // paqueteshwk enviados  de Artnet  sin sincro
        // ============================ PASSWORD REAL  MODO LECTURA =============================
        const string PASSWORD_USER2 = "MOOS";
        /// <summary>
        /// UTF-8 bytes of txtpsw, filled in at Load; eight ASCII digits give eight bytes.
        /// </summary>
        byte[] bytespsw;
        public string txtpsw = "99999999";

        // =========================================
        public AdaptadorRedwifi adaptador_redwifi = new AdaptadorRedwifi();
        int ContadorNoSerie = 0;
        /// <summary>
        /// Chooses the layout LeerInterfase parses: 0, 1 and 2 pick the three field layouts, and 3
        /// or more picks the 32-byte text read. It starts at 0.
        /// </summary>
        private int typecfg;
        private byte Libera_ART_NET;
        private bool Bandera_InterfaseOK;
        private static Thread thrSend;
        private static Thread thrRecive;
        /// <summary>
        /// Result of the last parsed frame. Its Password decides the status label, and its
        /// NoInterfase feeds Code_Reset.
        /// </summary>
        private LayerArtNet DatosArtNet = new LayerArtNet();
        private bool mover = false;
        /// <summary>
        /// When set, the next MostrarConfiguracion skips parsing once and then clears the flag.
        /// </summary>
        private bool banderareiniciar = false;
        private int LimiteContadorDeudor = 6;   // 120 segundos limite
        
        private int Deudor = 0;
        public int ContarInterfases = 0;
        public int ContarFramesRecibidos = 0;
        /// <summary>
        /// Outgoing frame. All 200 bytes are sent on every Send; Code_Reset fills only bytes 0 to
        /// 10 and LimpiarXRCSEND clears only bytes 0 to 31.
        /// </summary>
        public byte[] buf_xrc_send = new byte[200];
        /// <summary>
        /// Receive buffer filled in place by ReceiveFrom. It is not cleared between datagrams, so
        /// bytes past the end of a short datagram keep earlier values.
        /// </summary>
        public byte[] Matriz_Recibir = new byte[255];
        private byte[] buf_advantage = new byte[12];
        /// <summary>
        /// Tells whether the current clientXRCAPP has had Connect called. Each new UdpClient resets
        /// it, so Btn_Reinicio connects once per client.
        /// </summary>
        public bool Flag_Conectar = false;
        int UNIVERSO_DMX = 1;
        int UNIVERSO_SPI = 1;
        //================ Broadcast
        private static IPAddress broadcastAddress = IPAddress.Parse(ConfiguracionRed.DireccionRed);
        /// <summary>
        /// Resolved once when the type initializes, then replaced with the adapter's IP by
        /// MulticastListener and Refresca.
        /// </summary>
        private static IPAddress localAddress = Dns.Resolve(Dns.GetHostName()).AddressList[0];
        private IPEndPoint miDireccion2 = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOUDP);
        /// <summary>
        /// The receive loop runs while this is false; apart from that, the loop ends only when
        /// ReceiveFrom throws.
        /// </summary>
        bool done = false;
        public Frm_ConfiguracionApp.Datos[] MatrizDataReceived = new Frm_ConfiguracionApp.Datos[200];
        private IPEndPoint miDireccionend = new IPEndPoint(IPAddress.Any, PUERTOUDP);

       
        /// <summary>
        /// Target of Connect in BtnRefrescar and Btn_Reinicio. recv passes it by ref to EndReceive,
        /// which overwrites it with the sender's endpoint.
        /// </summary>
        IPEndPoint miDireccion = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOUDP);
        /// <summary>
        /// Created and bound by MulticastListener on the listener thread. The UI thread closes it
        /// to end that thread's blocking ReceiveFrom.
        /// </summary>
        public Socket socket;
        /// <summary>
        /// Default chip type until a typecfg 0 frame sets it from the received byte.
        /// </summary>
        Numerador.ChipType Tipo_Chip = Numerador.ChipType.WS2801;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only; network setup waits for the Load event.
        /// </summary>
        public Frm_ConfiguracionApp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the network references, fills the adapter list, then starts the listener and
        /// fills the labels; InicializaRed and Refresca both rely on the adapter data loaded just
        /// before them.
        /// </summary>
        private void Frm_Configuracion_Load(object sender, EventArgs e)
        {
         bytespsw = System.Text.Encoding.UTF8.GetBytes(txtpsw);
            // This size replaces the 550 by 550 client size set in InitializeComponent.
            this.Size = new Size(440, 440);
            listener = null;
    
            // With the client set to null, InicializaRed has nothing to dispose and just creates a
            // new one.
            VariablesGlobal.clientXRCAPP = null;
            start = null;
            socket = null;

            // Fills cbAdaptadores and the adapter IP and mask; the button shows the adapter name
            // only when one was found.
            adaptador_redwifi.CargarAdaptadoresInicio(cbAdaptadores);
            if (adaptador_redwifi.EthName != null)
            {
                btnadaptr.Text = adaptador_redwifi.EthName;
            }
            InicializaRed();
            Refresca();
        }

        /// <summary>
        /// Replaces the send client and starts a new listener thread. The thread is a foreground
        /// thread, so the process keeps running until its socket is closed and the loop ends.
        /// </summary>
        private void InicializaRed()
        {
            lbl_conect.Text = "No Conectado";
            
            if (VariablesGlobal.clientXRCAPP != null)
            {
                VariablesGlobal.clientXRCAPP.Client.Dispose();
            }
            //============ Cliente recibe igual mismo IP del broadcast ===========
            VariablesGlobal.clientXRCAPP = new UdpClient();
            Flag_Conectar = false; // the new client is not connected yet
           // ========================== Recibe de todos ===============
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
        }
        private void IniciarEscuchaUDP()
        {
          
        }
        /// <summary>
        /// Body of the listener thread. It binds to the adapter's address on port 9001, so only
        /// datagrams reaching that address are received. It then handles datagrams one at a time
        /// until ReceiveFrom throws.
        /// </summary>
        private void MulticastListener()
        {
            if (adaptador_redwifi.MeIP == null) return; // no Wi-Fi adapter: nothing to listen on (Refresca already warns)
            string hostname = Dns.GetHostName();
            broadcastAddress = adaptador_redwifi.MeIP;
            localAddress = adaptador_redwifi.MeIP;
            // The address family follows the adapter address, so the socket is IPv4 or IPv6 to
            // match it.
            socket = new System.Net.Sockets.Socket(broadcastAddress.AddressFamily, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
            IPEndPoint ipEndPoint = new IPEndPoint(localAddress, PUERTOUDP);

            try
            {
                //============ Cliente recibe igual misma ip de el mismo
                socket.Bind(ipEndPoint);
                while (!done)
                {

                    byte[] data = new byte[1024];
                    IPEndPoint ipEnd = new IPEndPoint(IPAddress.Any, 0);
                    EndPoint endp = ipEnd;
                    // The sender's endpoint is written into endp; the bytes go straight into the
                    // shared Matriz_Recibir.
                    socket.ReceiveFrom(Matriz_Recibir, ref endp);
                    string prueba = Encoding.Default.GetString(Matriz_Recibir);
                    if (!done)
                    {
                        //=============== pasamos solo a actualizar
                        Thread hilo_timer2 = new Thread(this.refrescar);
                        hilo_timer2.Start();
                    }
                }
                
            }
            catch (Exception error)
            {
                // Closing the socket on purpose (restart, Escape, Salir) ends ReceiveFrom with
                // Interrupted (TimedOut under Mono) or ObjectDisposed, and ends the thread
                // silently. Any other socket error, such as port 9001 already held at Bind, is shown.
                if (error is SocketException errorred && errorred.SocketErrorCode != SocketError.Interrupted && errorred.SocketErrorCode != SocketError.TimedOut)
                {
                    MessageBox.Show(error.ToString(), "Error recibiendo datos");                    
                }
            }
        }

        private void Refresca()
        {
            IPEndPoint endPoint = null;
            try
            {
                string hostname = "";
                string nombredeusuario = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                hostname = Dns.GetHostName();
                localAddress = adaptador_redwifi.MeIP;
                IPHostEntry hostInfo = Dns.GetHostEntry(hostname);
                IPAddress[] address = hostInfo.AddressList;
                string nombre = "";
                lbl_hostname.Text = nombredeusuario;
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                IPAddress ipAddr = host.AddressList.FirstOrDefault(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                lbl_localip.Text = adaptador_redwifi.MeIP.ToString();
                //==== Lectura de la mascara
                string netMask = adaptador_redwifi.MeSub.ToString();
                lbl_mascarasubred.Text = netMask;
                //==================================================================
                endPoint = new IPEndPoint(localAddress, PUERTOUDP);
                IPAddress Compu = Dns.Resolve(hostname).AddressList[0];
            }
            catch (Exception s)
            {
                MessageBox.Show("Error red ocupada o no existe", "Advertencia",MessageBoxButtons.OK, MessageBoxIcon.Warning);
        
            }

        }
        /// <summary>
        /// Metodo para rastrear puertos
        /// </summary>
        /// <param name="startingPort"></param>
        /// <returns></returns>
        public static int GetAvailablePort(int startingPort)
        {
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] tcpConnInfoArray = ipGlobalProperties.GetActiveTcpListeners();
            IPEndPoint[] udpConnInfoArray = ipGlobalProperties.GetActiveUdpListeners();
            IEnumerable<int> portsInUse = ipGlobalProperties.GetActiveTcpConnections().Select(
                                                                            c => c.LocalEndPoint).Concat(tcpConnInfoArray).Concat(
                                                                            udpConnInfoArray).Select(e => e.Port);
            // The range count ushort.MaxValue - startingPort + 1 makes the last candidate exactly
            // 65535; for 9001 that is 56535 ports.
            return Enumerable.Range(startingPort, ushort.MaxValue - startingPort + 1).Except(portsInUse).FirstOrDefault();
        }

        /// <summary>

        /// Recibe los datos y los direcciona hacia DataReceived

        /// </summary>

        private void DataReceived(IAsyncResult ar)
        {
            
            try
            {
                IPEndPoint bourcast = new IPEndPoint(IPAddress.Any, 0);
                // EndReceive returns a new array sized to the datagram, which replaces the
                // 255-byte buffer; the fixed-offset reads in LeerInterfase need at least 0x50
                // bytes.
                Matriz_Recibir = VariablesGlobal.clientXRCAPP.EndReceive(ar, ref bourcast);
                VariablesGlobal.clientXRCAPP.BeginReceive(new AsyncCallback(DataReceived), ar.AsyncState);

            }
            catch (Exception err)
            {
                    MessageBox.Show("Error no coinciden las ips", "Advertencia",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            }
        public static string GetSubnetMask()
        {

            string subnetMask = string.Empty;
            NetworkInterface ni = NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == NetworkInterfaceType.Ethernet).FirstOrDefault();
            UnicastIPAddressInformation ip = ni.GetIPProperties().UnicastAddresses.Where(u => u.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).FirstOrDefault();
            subnetMask = ip.IPv4Mask.ToString();
            return subnetMask;
        }
        /// <summary>
        /// Same interface choice as GetSubnetMask, returning the interface's Name.
        /// </summary>
        public static string GetNameAdapter()
        {

            string subnetMask = string.Empty;
            NetworkInterface ni = NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == NetworkInterfaceType.Ethernet).FirstOrDefault();
            
            subnetMask = ni.Name;
            return subnetMask;
        }
        /// <summary>
        /// Same interface and address choice as GetSubnetMask, returning the IPv4 address itself as
        /// text.
        /// </summary>
        public static string GetIPLocal()
        {

            string subnetMask = string.Empty;
            NetworkInterface ni = NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == NetworkInterfaceType.Ethernet).FirstOrDefault();
            UnicastIPAddressInformation ip = ni.GetIPProperties().UnicastAddresses.Where(u => u.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).FirstOrDefault();
            subnetMask = ip.Address.ToString();
            return subnetMask;
        }
        /// <summary>
        /// Thread entry point used by the listener and by Btn_Reinicio; MostrarConfiguracion does
        /// the marshalling.
        /// </summary>
        private void refrescar()
        {
            MostrarConfiguracion();
        }
        /// <summary>
        /// Maps exact, case-sensitive model names to 0, 1 or 2. Any other text, null included,
        /// gives 0, the same as "iRC4": "iRC16" gives 2, but "irc16" gives 0.
        /// </summary>
        private int QuemodeloesXRC(string txt)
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
        /// Same mapping as QuemodeloesXRC, for the XRC-NET names; unknown text gives 0.
        /// </summary>
        private int QuemodeloesARTNET(string txt)
        {
            int type = 0;

            if (txt == "XRC-NET4")
            {

                type = 0;

            }
            else if (txt == "XRC-NET8")
            {

                type = 1;
            }
            else if (txt == "XRC-NET16")
            {
                type = 2;
            }
            return type;
        }
        /// <summary>
        /// Lee la trama de informacion
        /// </summary>
        private void LeerInterfase()
        {
            int data = 0x0001;
            int i = 0;
            DatosArtNet.Password = null;
          
            // Zero bytes are skipped while i < 6, then the loop stops at the next zero. For
            // "MOOSX" followed by 0, the loop reads bytes 0 to 5 and stops with i = 6. If byte 5
            // is not zero, reading continues into the bytes that follow.
            while (((data != 0x0000) || (i < 0x06)) && (i < Matriz_Recibir.Length))
            {
                data = Matriz_Recibir[i];
                if (data != 0x000000)
                {
                    DatosArtNet.Password += System.Convert.ToChar(Matriz_Recibir[i]);
                }
                i++;
            }
            // revisa solo si esta tarjeta es nuestra
            if (DatosArtNet.Password == Frm_ConfiguracionApp.PASSWORD_USER)
            {
                //======================Lecturas generales artnet / sdcart
                if (typecfg < 3)
                {
                    //leyendo nombre ArtNet
                    data = 0x0001;
                    // i starts at 8, already past the 5 in the condition, so this read ends at the
                    // first zero byte.
                    i = ADDR_NAME;
                    DatosArtNet.Nombre = null;
                    while (((data != 0x0000) || (i < 0x05)) && (i < Matriz_Recibir.Length))
                    {
                        data = Matriz_Recibir[i];
                        if (data != 0x000000)
                        {
                            DatosArtNet.Nombre += System.Convert.ToChar(Matriz_Recibir[i]);
                        }
                        i++;
                    }
                
                    //====== Lectura de la fabrica
                    data = 0x0001;
                    // i starts at 18, past 0x10, so this read also ends at the first zero byte.
                    i = ADDR_MANUFACTURA;
                    DatosArtNet.Manufactura = null;
                    while (((data != 0x0000) || (i < 0x10)) && (i < Matriz_Recibir.Length))
                    {
            
                        data = Matriz_Recibir[i];
                        if (data != 0x000000)
                        {
                            DatosArtNet.Manufactura += System.Convert.ToChar(Matriz_Recibir[i]);
                        }
                        i++;
                    }
                   

                    // Big-endian: 0x01, 0x02 gives 1 * 256 + 2 = 258.
                    DatosArtNet.NoInterfase = ((Matriz_Recibir[ADDR_UNIV] * 0x0100) + Matriz_Recibir[ADDR_UNIV + 0x01]);
                
                    // tipo de chip 
                    DatosArtNet.TypeChip = Matriz_Recibir[ADDR_TIPOCHIPREAD];

                    //verificamos ip

                    for (i = 0x00; i < 4; i++)
                    {
                        DatosArtNet.IpArtNetint[i] = Matriz_Recibir[ADDR_IP + i];
                    }
                    // verificamos macs
                    for (i = 0x00; i < 6; i++)
                    {
                        DatosArtNet.MacArtNetInt[i] = Matriz_Recibir[ADDR_MAC + i];
                    }
                
                    // version
                    DatosArtNet.Version = Convert.ToString(Matriz_Recibir[ADDR_VERSION]) + " . " + Convert.ToString(Matriz_Recibir[ADDR_VERSION + 1]);
               
                    // puerto artnet
                    DatosArtNet.Puerto = (Matriz_Recibir[ADDR_PUERTO + 1] & 0x00ff) | ((Matriz_Recibir[ADDR_PUERTO] & 0x00ff) << 8);
                    // Tratado
                    if (typecfg == 0)
                    {
                        // cantidad de puertos activos artnet
                        DatosArtNet.CantidadPuertos = Matriz_Recibir[ADDR_CANTIDADPUERTOS];
                        // cantidad de universos artnet xrcnetn
                        DatosArtNet.CantidadUniversosDMX = (Matriz_Recibir[ADDR_CANTIDADUNIVERSOS + 1] & 0x00ff) | ((Matriz_Recibir[ADDR_CANTIDADUNIVERSOS] & 0x00ff) << 8);
                        // SPI count from 0x41 (high) and 0x42 (low): 0x02, 0x00 gives 512.
                        DatosArtNet.CantidadUniversosSPI = (Matriz_Recibir[ADDR_SIZESPIARTNETL] & 0x00ff) | ((Matriz_Recibir[ADDR_SIZESPIARTNETH] & 0x00ff) << 8);
                        // A cast from a raw byte to an enum is not range-checked; a byte with no
                        // named member is kept as its number.
                        Tipo_Chip = (Numerador.ChipType)DatosArtNet.TypeChip;
                    }
                     // XRC
                    else if (typecfg == 1)
                    {
                        // cantidad de puertos activos artnet
                        DatosArtNet.CantidadPuertos = Matriz_Recibir[ADDR_CANTIDADPUERTOS];
                        // cantidad de universos artnet
                        DatosArtNet.CantidadUniversosDMXOUT[0] = Matriz_Recibir[ADDR_SIZEDMXXRCOUT + 0x00]; // puerto 0xD2
                        DatosArtNet.CantidadUniversosDMXOUT[1] = Matriz_Recibir[ADDR_SIZEDMXXRCOUT + 0x01]; //puerto 0xD3
                        DatosArtNet.CantidadUniversosDMXOUT[2] = Matriz_Recibir[ADDR_SIZEDMXXRCOUT + 0x02]; //puerto 0xD4
                        DatosArtNet.CantidadUniversosDMXOUT[3] = Matriz_Recibir[ADDR_SIZEDMXXRCOUT + 0x03]; //puerto 0xD5

                        // Each byte gives two 4-bit counts, low nibble first: a byte 0x32 gives 2
                        // for this entry and 3 for the next.
                        DatosArtNet.CantidadUniversosSPIOUT[0] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x00] & 0x0f);     // puerto 0xD0
                        DatosArtNet.CantidadUniversosSPIOUT[1] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x00] >> 4);      // puerto 0xD0
                        DatosArtNet.CantidadUniversosSPIOUT[2] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x01] & 0x0f);     // puerto 0xD1
                        DatosArtNet.CantidadUniversosSPIOUT[3] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x01] >> 4);      // puerto 0xD1
                        DatosArtNet.CantidadUniversosSPIOUT[4] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x02] & 0x0f);     // puerto 0xD2
                     
                        DatosArtNet.CantidadUniversosSPIOUT[5] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x02] >> 4);      // puerto 0xD2
                        DatosArtNet.CantidadUniversosSPIOUT[6] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x03] & 0x0f);     // puerto 0xD3
                        DatosArtNet.CantidadUniversosSPIOUT[7] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT1 + 0x03] >> 4);      // puerto 0xD3
                        DatosArtNet.CantidadUniversosSPIOUT[8] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT2 ] & 0x0f);     // puerto 0xD4
                        DatosArtNet.CantidadUniversosSPIOUT[9] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT2 ] >> 4);      // puerto 0xD4
                        DatosArtNet.CantidadUniversosSPIOUT[10] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT2 + 0x01] & 0x0f);     // puerto 0xD5
                        DatosArtNet.CantidadUniversosSPIOUT[11] = (Matriz_Recibir[ADDR_SIZESPIXRCOUT2 + 0x01] >> 4);     // puerto 0xD5
                        DatosArtNet.CantidadUniversosSPIOUT[12] = (Matriz_Recibir[ADDR_RESERVA + 0x01] & 0x0f);     // puerto 0xD6
                        DatosArtNet.CantidadUniversosSPIOUT[13] = (Matriz_Recibir[ADDR_RESERVA + 0x01] >> 4);     // puerto 0xD6
                        DatosArtNet.CantidadUniversosSPIOUT[14] = (Matriz_Recibir[ADDR_RESERVA + 0x02] & 0x0f);     // puerto 0xD7
                        DatosArtNet.CantidadUniversosSPIOUT[15] = (Matriz_Recibir[ADDR_RESERVA + 0x02] >> 4);     // puerto 0xD7

                        // Only the typecfg 1 layout updates Deudor.
                        Deudor = Matriz_Recibir[ADDR_DEUDOR];
                    }
                    else if (typecfg == 2)
                    {
                        // cantidad de puertos activos artnet
                        DatosArtNet.CantidadPuertos = Matriz_Recibir[ADDR_CANTIDADPUERTOS];
                        // cantidad de universos artnet
                        DatosArtNet.CantidadUniversosDMX = Matriz_Recibir[ADDR_SIZEDMXXRC + 2] | (Matriz_Recibir[ADDR_SIZEDMXXRC + 1] << 8) | ((Matriz_Recibir[ADDR_SIZEDMXXRC + 0] & 0x0f) << 16);
                        DatosArtNet.CantidadUniversosSPI = Matriz_Recibir[ADDR_SIZESPIXRC + 2] | (Matriz_Recibir[ADDR_SIZESPIXRC + 1] << 8) | ((Matriz_Recibir[ADDR_SIZESPIXRC + 0] & 0x0f) << 16);
                    }
                

                    // verificar IP Subnet si esta habilitado la libera artnet  
                    for (i = 0x00; i < 4; i++)
                    {
                        // Four bytes 0x3C to 0x3F, in octet order.
                        DatosArtNet.SubArtNetInt[i] = Matriz_Recibir[ADDR_IP_SUB_NET + i];
                    }

                    Libera_ART_NET = Matriz_Recibir[ADDR_LEELIBERARTNET];
                
                }
                else
                {
                   
                    // When typecfg is 3 or more, 32 bytes from offset 34 are decoded as UTF-8 into
                    // a local string, and DatosArtNet is left as it was.
                    byte[] prueba = new byte[32];
                    for(int j = 0; j<prueba.Length;j++)
                    {
                        prueba[j] = Matriz_Recibir[34 +j];

                    }
                    string pruebaconver = Encoding.UTF8.GetString(prueba);
                }
            }
            

        }

        /// <summary>
        /// When called off the UI thread it calls itself again on the UI thread; on the UI thread
        /// there are no further steps.
        /// </summary>
        private void mostrarip()
        {

            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(mostrarip));
                return;
            }
        }
     

        private void Reconectando()
        {
            recon();
        }

        /// <summary>
        /// Called from a worker thread by Btn_CambiarIP while that handler holds the UI thread in
        /// ShowDialog. The modal dialog's message loop processes the Invoke, so the label changes
        /// while the dialog is open.
        /// </summary>
        private void recon()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(recon));
                return;
            }
            else

                    lbl_conect.Text = "Reconectando...";

        }
        /// <summary>
        /// Semaforo de Mostrar Configuracion
        /// </summary>
        private void MostrarConfiguracion()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(MostrarConfiguracion));
                return;
            }
            else
            {
                if (banderareiniciar != true)
                {

                    LeerInterfase();
                }
                banderareiniciar = false;
                //analizar el password para ver si estamos dentro de la interfase para ver su estado
                if (DatosArtNet.Password == DatosArtNet.PASSWORD_USER)
                {
                    lbl_conect.Text = "Conectado";
                    
                }
                else
                {
                    lbl_conect.Text = "No Conectado";
                   
                }
            }
        }
       
        /// <summary>
        /// Because miDireccion is passed by ref, EndReceive leaves the sender's endpoint in it, and
        /// later Connect calls use that address.
        /// </summary>
        private void recv(IAsyncResult res)
        {
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 8000);

            byte[] data = VariablesGlobal.clientXRCAPP.EndReceive(res, ref miDireccion);

        }
        /// <summary>
        /// Writes a text as a 32-byte zero-padded field at addr_init in buf_xrc_send. "ABC" at 0x0B
        /// fills 0x0B to 0x0D and zeroes 0x0E to 0x2A; null or "" gives 32 zeros. Encoding.ASCII
        /// turns non-ASCII characters into '?'. Text longer than 32 bytes runs past the field, so
        /// callers keep it to 32 characters.
        /// </summary>
        private void Convertir_TextoCaracter(string texto,int addr_init)
        {
            if (texto != null && texto != "")
            {
                byte[] grupo = Encoding.ASCII.GetBytes(texto);

                int i = 0;
                for (i = 0; i < grupo.Length; i++)
                {

                    buf_xrc_send[addr_init + i] = grupo[i];
                }
                for (int j = i; j < 32; j++)
                {

                    buf_xrc_send[addr_init + j] = 0;
                }
            }
            else
            {
                for (int j = 0; j < 32; j++)
                {

                    buf_xrc_send[addr_init + j] = 0;
                }
            }
        }
        /// <summary>
        /// Arma la trama de reinicio
        /// </summary>
        private void Code_Reset()
        {

            DecABin.ConvDecByte(DatosArtNet.NoInterfase);
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;
            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[9] = 0x20;
            buf_xrc_send[10] = 0x21;
        }
        /// <summary>
        /// Only the first 32 bytes are cleared; the rest of the 200-byte buffer is sent unchanged
        /// next time.
        /// </summary>
        private void LimpiarXRCSEND()
        {
            for (int p = 0; p < 32; p++)
            {

                buf_xrc_send[p] = 0;
            }
        }
        /// <summary>
        /// Boton de Salir de la configuracion
        /// </summary>
        private void BtnSalir_Click(object sender, EventArgs e)
        {
            // socket is still null if MulticastListener returned early for lack of an adapter IP,
            // so the close is skipped then.
            if (socket != null)
                socket.Close(); // ends ReceiveFrom: the listener thread ends and port 9001 is free
            Close();

        }
        /// <summary>
        /// Evento para Reconocer Escape
        /// </summary>
        private void Frm_Configuracion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 27 is the Escape character. The listener is marked background so it cannot
            // hold the process open, and the socket close is what ends its ReceiveFrom.
            if (e.KeyChar == 27)
            {
                if(listener.IsAlive)
                {
                    listener.IsBackground = true;
                    listener.Interrupt();
                }
                    socket.Close();
                 this.Close();

            }
        }
        /// <summary>
        /// Evento de boton Buscar Ip que estan bajo los mismos limites de Ip
        /// </summary>
        private void Btn_Buscar_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception er)
            {
                if (done)
                {
                    MessageBox.Show(e.ToString(), "Error recibiendo datos");
                }
            }
            System.Threading.Thread.Sleep(200);
        }
        private void label15_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Boton de Refrescar de Interfase Ethernet ArtNet
        /// </summary>
        private void BtnRefrescar_Click(object sender, EventArgs e)
        {


            if (socket != null)
            {
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
            // A UDP client counts as Connected only after Connect has been called on it, so a
            // client that never connected is left as is here.
            if(VariablesGlobal.clientXRCAPP.Client.Connected)
            {
                VariablesGlobal.clientXRCAPP.Client.Shutdown(SocketShutdown.Both);
                VariablesGlobal.clientXRCAPP.Close();
            }
            socket = null;

            //Si esta conectado debemos de quitar el espacio 

            listener = null;
            VariablesGlobal.clientXRCAPP = null;
            VariablesGlobal.clientXRCAPP = new UdpClient();
            
            // InicializaRed disposes the socket of the client created just above and sets up
            // another, so the client used for the send below is the one from InicializaRed.
            InicializaRed();
            Refresca();
      
            VariablesGlobal.clientXRCAPP.Connect(miDireccion); // the new client has no address yet: the setting's address, port 9001
            VariablesGlobal.clientXRCAPP.Send(buf_xrc_send, buf_xrc_send.Length);
            Refresca();
            LimpiarXRCSEND();
        }
        private Thread listener;
        private System.Windows.Forms.Button BtnSalir;
        private System.Windows.Forms.Button Btn_CambiarIP;
        private System.Windows.Forms.Button Btn_Aplicar;
        private System.Windows.Forms.GroupBox grpinfoadaptador;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_mascarasubred;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_localip;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_hostname;
        private System.Windows.Forms.Button btnadaptr;
        public System.Windows.Forms.ComboBox cbAdaptadores;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_conect;
        private System.Windows.Forms.Button BtnRefrescar;
        private System.Windows.Forms.Button BtnBuscar;
        private System.Windows.Forms.ImageList listimages;
        private ThreadStart start;

        /// <summary>
        /// Btn que modifica el ip
        /// </summary>
        private void Btn_CambiarIP_Click(object sender, EventArgs e)
        {
            //Hacer liberar el hilo de StampC
            if (listener.IsAlive)
            {
                listener.IsBackground = true;
                listener.Abort(start);
                listener.Interrupt();
            }
            
            socket.Close();
            VariablesGlobal.clientXRCAPP.Close();
            grpinfoadaptador.Enabled = false;
            Thread hilo2 = new Thread(this.recon);
            hilo2.Start();
            Frm_IPAddress.frm_IPAddress.ShowDialog();
            VariablesGlobal.clientXRCAPP = new UdpClient();
            Flag_Conectar = false; // the new client is not connected yet
            Thread.Sleep(4000);
            LimpiarXRCSEND();
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
            Refresca();
            grpinfoadaptador.Enabled = true;
        }
      
        /// <summary>
        /// Modo de movimiento de formas
        /// </summary>
        Point posicionVentana;

        private void Frm_Configuracion_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        private void Frm_Configuracion_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }

        private void Frm_Configuracion_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                this.Cursor = Cursors.Hand;
                this.Location = new Point(Cursor.Position.X - posicionVentana.X,
                Cursor.Position.Y - posicionVentana.Y);
            }
        }
       

        private void Chk_Libera_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the status to "No Conectado" without parsing (see banderareiniciar), connects the
        /// client the first time it is used, then builds the reset frame and sends all 200 bytes.
        /// </summary>
        private void Btn_Reinicio_Click(object sender, EventArgs e)
        {
            DatosArtNet.Password = "";
            
            banderareiniciar = true;
            Thread hilo2 = new Thread(this.refrescar);
            hilo2.Start();
            if (Flag_Conectar != true)
            {
                VariablesGlobal.clientXRCAPP.Connect(miDireccion);
                Flag_Conectar = true;

            }
            Code_Reset();
            VariablesGlobal.clientXRCAPP.Send(buf_xrc_send, buf_xrc_send.Length);

        }
        private void Select_LimitDeudor_ValueChanged(object sender, EventArgs e)
        {
           

        }

        private void CheckDeudor_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Applies the selected combo index to adaptador_redwifi and refreshes the labels; MeIP and
        /// MeSub must be set once CargarAdaptador returns.
        /// </summary>
        public void CargarAdaptadores()
        {
            adaptador_redwifi.CargarAdaptador(cbAdaptadores, cbAdaptadores.SelectedIndex);
            if (adaptador_redwifi.EthName != null)
            {
                btnadaptr.Text = adaptador_redwifi.EthName;
            }
            lbl_localip.Text = adaptador_redwifi.MeIP.ToString();
            string netMask = adaptador_redwifi.MeSub.ToString();
            lbl_mascarasubred.Text = netMask;
        }
        /// <summary>
        /// The null check skips selection changes made while no client exists, as during Load
        /// before InicializaRed creates one. After that, each change closes the old sockets and
        /// rebinds the listener on the new adapter.
        /// </summary>
        private void cbAdaptadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VariablesGlobal.clientXRCAPP != null)
            {
                CargarAdaptadores();

                if (socket != null)
                {
                    if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                }
                if (VariablesGlobal.clientXRCAPP.Client != null)
                {
                    if (VariablesGlobal.clientXRCAPP.Client.Connected) // Mono: Shutdown throws on a client that has not sent yet
                    VariablesGlobal.clientXRCAPP.Client.Shutdown(SocketShutdown.Both);
                    VariablesGlobal.clientXRCAPP.Close();
                }
                socket = null;

                //Si esta conectado debemos de quitar el espacio 

                listener = null;
                VariablesGlobal.clientXRCAPP = null;
                VariablesGlobal.clientXRCAPP = new UdpClient();

                InicializaRed();
                Refresca();
            }
        }

        private void txtpassword_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Copies the adapter's IP and name into VariablesGlobal, takes down the previous receive
        /// socket, thread and client, then binds a new client and starts
        /// Main_Form.frmMain.RecepcionXRCApp on a background thread.
        /// </summary>
        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            VariablesGlobal.meIPlocalAPP = adaptador_redwifi.MeIP;
            VariablesGlobal.hostnameApp = adaptador_redwifi.EthName;
            if (VariablesGlobal.socketRXApp != null)
            {
                if (VariablesGlobal.socketRXApp.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                VariablesGlobal.socketRXApp.Shutdown(SocketShutdown.Both);
                VariablesGlobal.socketRXApp.Close();
            }
            VariablesGlobal.socketRXApp = null;
            if (VariablesGlobal.ReceptorApp != null)
            {
                if (VariablesGlobal.ReceptorApp.IsAlive)
                {
                    VariablesGlobal.ReceptorApp.IsBackground = true;

                    VariablesGlobal.ReceptorApp.Interrupt();

                    // These two references are cleared here only when the thread was alive; the
                    // assignments further down clear them in every case.
                    VariablesGlobal.startReceptorApp = null;
                    VariablesGlobal.ReceptorApp = null;
                }
            }
            if (VariablesGlobal.clientXRC_CONECTEDApp != null)
            {
                VariablesGlobal.clientXRC_CONECTEDApp.Client.Shutdown(SocketShutdown.Both);
                VariablesGlobal.clientXRC_CONECTEDApp.Client.Close();
            }
            VariablesGlobal.clientXRC_CONECTEDApp = null;
            
            VariablesGlobal.clientXRC_CONECTEDApp = new UdpClient();
            VariablesGlobal.clientXRC_CONECTEDApp = null;

            VariablesGlobal.startReceptorApp = null;
            VariablesGlobal.ReceptorApp = null;
            //Puerto de Reception
            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, VariablesGlobal.PUERTOCONECTEDAPP);
            
            //====================
            IPEndPoint ip = new IPEndPoint(IPAddress.Any, VariablesGlobal.PUERTOCONECTEDAPP);
            // Binds to all local interfaces on PUERTOCONECTEDAPP. The previous client is closed
            // above first, so this port is free to bind.
            VariablesGlobal.clientXRC_CONECTEDApp = new UdpClient(ip);
            VariablesGlobal.clientXRC_CONECTEDApp.Connect(VariablesGlobal.DireccionCualquieraCONECTEDApp);

            //============
            VariablesGlobal.startReceptorApp = new ThreadStart(Main_Form.frmMain.RecepcionXRCApp);
            VariablesGlobal.ReceptorApp = new Thread(VariablesGlobal.startReceptorApp);
            // As a background thread it does not keep the process running after the forms close.
            VariablesGlobal.ReceptorApp.IsBackground = true;
            VariablesGlobal.ReceptorApp.Start();
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events. listimages holds two images keyed
        /// "Btn_off.jpg" and "Btn_on.jpg", and BtnBuscar and Btn_CambiarIP start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConfiguracionApp));
            this.BtnSalir = new System.Windows.Forms.Button();
            this.BtnBuscar = new System.Windows.Forms.Button();
            this.Btn_CambiarIP = new System.Windows.Forms.Button();
            this.grpinfoadaptador = new System.Windows.Forms.GroupBox();
            this.btnadaptr = new System.Windows.Forms.Button();
            this.cbAdaptadores = new System.Windows.Forms.ComboBox();
            this.BtnRefrescar = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_mascarasubred = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_localip = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_hostname = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_conect = new System.Windows.Forms.Label();
            this.listimages = new System.Windows.Forms.ImageList(this.components);
            this.Btn_Aplicar = new System.Windows.Forms.Button();
            this.grpinfoadaptador.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSalir
            // 
            this.BtnSalir.BackColor = System.Drawing.Color.Black;
            this.BtnSalir.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.BtnSalir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSalir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSalir.ForeColor = System.Drawing.Color.White;
            this.BtnSalir.Location = new System.Drawing.Point(32, 440);
            this.BtnSalir.Margin = new System.Windows.Forms.Padding(4);
            this.BtnSalir.Name = "BtnSalir";
            this.BtnSalir.Size = new System.Drawing.Size(83, 66);
            this.BtnSalir.TabIndex = 31;
            this.BtnSalir.Text = "Salir";
            this.BtnSalir.UseVisualStyleBackColor = false;
            this.BtnSalir.Click += new System.EventHandler(this.BtnSalir_Click);
            // 
            // BtnBuscar
            // 
            this.BtnBuscar.BackColor = System.Drawing.Color.Black;
            this.BtnBuscar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBuscar.BackgroundImage")));
            this.BtnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBuscar.ForeColor = System.Drawing.Color.White;
            this.BtnBuscar.Location = new System.Drawing.Point(12, 331);
            this.BtnBuscar.Margin = new System.Windows.Forms.Padding(4);
            this.BtnBuscar.Name = "BtnBuscar";
            this.BtnBuscar.Size = new System.Drawing.Size(372, 41);
            this.BtnBuscar.TabIndex = 107;
            this.BtnBuscar.Text = "Buscar";
            this.BtnBuscar.UseVisualStyleBackColor = false;
            this.BtnBuscar.Visible = false;
            // 
            // Btn_CambiarIP
            // 
            this.Btn_CambiarIP.BackColor = System.Drawing.Color.Black;
            this.Btn_CambiarIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_CambiarIP.BackgroundImage")));
            this.Btn_CambiarIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CambiarIP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CambiarIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_CambiarIP.ForeColor = System.Drawing.Color.White;
            this.Btn_CambiarIP.Location = new System.Drawing.Point(13, 43);
            this.Btn_CambiarIP.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_CambiarIP.Name = "Btn_CambiarIP";
            this.Btn_CambiarIP.Size = new System.Drawing.Size(371, 27);
            this.Btn_CambiarIP.TabIndex = 101;
            this.Btn_CambiarIP.Text = "Cambiar IP del Adaptador";
            this.Btn_CambiarIP.UseVisualStyleBackColor = false;
            this.Btn_CambiarIP.Visible = false;
            this.Btn_CambiarIP.Click += new System.EventHandler(this.Btn_CambiarIP_Click);
            // 
            // grpinfoadaptador
            // 
            this.grpinfoadaptador.BackColor = System.Drawing.Color.Transparent;
            this.grpinfoadaptador.Controls.Add(this.BtnBuscar);
            this.grpinfoadaptador.Controls.Add(this.Btn_CambiarIP);
            this.grpinfoadaptador.Controls.Add(this.btnadaptr);
            this.grpinfoadaptador.Controls.Add(this.cbAdaptadores);
            this.grpinfoadaptador.Controls.Add(this.BtnRefrescar);
            this.grpinfoadaptador.Controls.Add(this.label18);
            this.grpinfoadaptador.Controls.Add(this.lbl_mascarasubred);
            this.grpinfoadaptador.Controls.Add(this.label17);
            this.grpinfoadaptador.Controls.Add(this.lbl_localip);
            this.grpinfoadaptador.Controls.Add(this.label15);
            this.grpinfoadaptador.Controls.Add(this.lbl_hostname);
            this.grpinfoadaptador.ForeColor = System.Drawing.Color.White;
            this.grpinfoadaptador.Location = new System.Drawing.Point(58, 58);
            this.grpinfoadaptador.Margin = new System.Windows.Forms.Padding(4);
            this.grpinfoadaptador.Name = "grpinfoadaptador";
            this.grpinfoadaptador.Padding = new System.Windows.Forms.Padding(4);
            this.grpinfoadaptador.Size = new System.Drawing.Size(404, 350);
            this.grpinfoadaptador.TabIndex = 100;
            this.grpinfoadaptador.TabStop = false;
            this.grpinfoadaptador.Text = "Info Adaptador";
            // 
            // btnadaptr
            // 
            this.btnadaptr.BackColor = System.Drawing.Color.Black;
            this.btnadaptr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnadaptr.BackgroundImage")));
            this.btnadaptr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnadaptr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnadaptr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadaptr.ForeColor = System.Drawing.Color.White;
            this.btnadaptr.Location = new System.Drawing.Point(13, 132);
            this.btnadaptr.Margin = new System.Windows.Forms.Padding(4);
            this.btnadaptr.Name = "btnadaptr";
            this.btnadaptr.Size = new System.Drawing.Size(344, 27);
            this.btnadaptr.TabIndex = 106;
            this.btnadaptr.UseVisualStyleBackColor = false;
            // 
            // cbAdaptadores
            // 
            this.cbAdaptadores.BackColor = System.Drawing.SystemColors.GrayText;
            this.cbAdaptadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptadores.ForeColor = System.Drawing.Color.White;
            this.cbAdaptadores.Location = new System.Drawing.Point(15, 133);
            this.cbAdaptadores.Margin = new System.Windows.Forms.Padding(4);
            this.cbAdaptadores.Name = "cbAdaptadores";
            this.cbAdaptadores.Size = new System.Drawing.Size(369, 24);
            this.cbAdaptadores.TabIndex = 105;
            this.cbAdaptadores.SelectedIndexChanged += new System.EventHandler(this.cbAdaptadores_SelectedIndexChanged);
            // 
            // BtnRefrescar
            // 
            this.BtnRefrescar.BackColor = System.Drawing.Color.Black;
            this.BtnRefrescar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnRefrescar.BackgroundImage")));
            this.BtnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRefrescar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnRefrescar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRefrescar.ForeColor = System.Drawing.Color.White;
            this.BtnRefrescar.Location = new System.Drawing.Point(13, 81);
            this.BtnRefrescar.Margin = new System.Windows.Forms.Padding(4);
            this.BtnRefrescar.Name = "BtnRefrescar";
            this.BtnRefrescar.Size = new System.Drawing.Size(372, 41);
            this.BtnRefrescar.TabIndex = 98;
            this.BtnRefrescar.Text = "Refrescar";
            this.BtnRefrescar.UseVisualStyleBackColor = false;
            this.BtnRefrescar.Click += new System.EventHandler(this.BtnRefrescar_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(9, 272);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(131, 17);
            this.label18.TabIndex = 97;
            this.label18.Text = "Mascara SubRed";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_mascarasubred
            // 
            this.lbl_mascarasubred.BackColor = System.Drawing.Color.Black;
            this.lbl_mascarasubred.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_mascarasubred.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mascarasubred.ForeColor = System.Drawing.Color.White;
            this.lbl_mascarasubred.Location = new System.Drawing.Point(15, 294);
            this.lbl_mascarasubred.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_mascarasubred.Name = "lbl_mascarasubred";
            this.lbl_mascarasubred.Size = new System.Drawing.Size(369, 21);
            this.lbl_mascarasubred.TabIndex = 98;
            this.lbl_mascarasubred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(12, 220);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 17);
            this.label17.TabIndex = 95;
            this.label17.Text = "Local IP";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_localip
            // 
            this.lbl_localip.BackColor = System.Drawing.Color.Black;
            this.lbl_localip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_localip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_localip.ForeColor = System.Drawing.Color.White;
            this.lbl_localip.Location = new System.Drawing.Point(17, 242);
            this.lbl_localip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_localip.Name = "lbl_localip";
            this.lbl_localip.Size = new System.Drawing.Size(369, 21);
            this.lbl_localip.TabIndex = 96;
            this.lbl_localip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(11, 167);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 17);
            this.label15.TabIndex = 93;
            this.label15.Text = "Host Name";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hostname
            // 
            this.lbl_hostname.BackColor = System.Drawing.Color.Black;
            this.lbl_hostname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_hostname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hostname.ForeColor = System.Drawing.Color.White;
            this.lbl_hostname.Location = new System.Drawing.Point(16, 191);
            this.lbl_hostname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_hostname.Name = "lbl_hostname";
            this.lbl_hostname.Size = new System.Drawing.Size(371, 20);
            this.lbl_hostname.TabIndex = 94;
            this.lbl_hostname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(916, 17);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 107;
            this.label11.Text = "Estado :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_conect
            // 
            this.lbl_conect.AutoSize = true;
            this.lbl_conect.BackColor = System.Drawing.Color.Transparent;
            this.lbl_conect.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_conect.ForeColor = System.Drawing.Color.White;
            this.lbl_conect.Location = new System.Drawing.Point(986, 4);
            this.lbl_conect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_conect.Name = "lbl_conect";
            this.lbl_conect.Size = new System.Drawing.Size(212, 36);
            this.lbl_conect.TabIndex = 106;
            this.lbl_conect.Text = "No conectado";
            this.lbl_conect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listimages
            // 
            this.listimages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listimages.ImageStream")));
            this.listimages.TransparentColor = System.Drawing.Color.Transparent;
            this.listimages.Images.SetKeyName(0, "Btn_off.jpg");
            this.listimages.Images.SetKeyName(1, "Btn_on.jpg");
            // 
            // Btn_Aplicar
            // 
            this.Btn_Aplicar.BackColor = System.Drawing.Color.Black;
            this.Btn_Aplicar.BackgroundImage = global::ALDEREX.Properties.Resources.btn1negro;
            this.Btn_Aplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Aplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Aplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Aplicar.ForeColor = System.Drawing.Color.White;
            this.Btn_Aplicar.Location = new System.Drawing.Point(140, 440);
            this.Btn_Aplicar.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Aplicar.Name = "Btn_Aplicar";
            this.Btn_Aplicar.Size = new System.Drawing.Size(322, 66);
            this.Btn_Aplicar.TabIndex = 108;
            this.Btn_Aplicar.Text = "Aplicar Recepcion";
            this.Btn_Aplicar.UseVisualStyleBackColor = false;
            this.Btn_Aplicar.Click += new System.EventHandler(this.Btn_Aplicar_Click);
            // 
            // Frm_ConfiguracionApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(550, 550);
            this.Controls.Add(this.Btn_Aplicar);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbl_conect);
            this.Controls.Add(this.BtnSalir);
            this.Controls.Add(this.grpinfoadaptador);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConfiguracionApp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Interfase";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Configuracion_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Configuracion_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Frm_Configuracion_MouseUp);
            this.grpinfoadaptador.ResumeLayout(false);
            this.grpinfoadaptador.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
