using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    /// <summary>
    /// Red de la configuracion de interfases: el mismo puerto, escucha y lectura de trama que
    /// Frm_ConfiguracionApp. Se envia a ConfiguracionRed.DireccionRed:9001 y se escucha en el
    /// adaptador elegido, puerto 9001.
    /// Trama: 0-1 interfase, 2-8 "RCStart", 9 codigo (0x10 escribir, 0x30 leer, 0x20 reinicio),
    /// 10 sub-codigo (0x00 ArtNet, 0x80 salidas XRC, 0x81 tarjeta SD, 0x82 datos exclusivos).
    /// </summary>
    public partial class Frm_Configuracion : Form
    {
        // ====================================== Puertos de Lectura
        const int PUERTOUDP = 9001;    // Comunicacion MOMs (ARTNET)

        const int CodeHIAddr = 9;
        const int CodeLOAddr = 10;

        // ================================= sub-codigos (byte CodeLOAddr)
        const byte CODE_ARTNET = 0x00;
        const byte CODE_XRC = 0x80;
        const byte CODE_SDCARD = 0x81;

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
        const int ADDR_SPILO = 0x0018;
        const int ADDR_INITPSWRWRT = 0x001C;      // Inicio de Password
        const int ADDR_RDEXCLUFECHA = 0x0082;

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

        byte[] bytespsw;
        public string txtpsw = "";
        public byte[] buf_xrc_send = new byte[200];
        public byte[] Matriz_Recibir = new byte[255];
        private LayerArtNet DatosArtNet = new LayerArtNet();
        public AdaptadorRed adaptador_red = new AdaptadorRed();
        private UdpClient client = new UdpClient();
        public Socket socket;
        private Thread listener;
        private ThreadStart start;
        private int typecfg;
        private bool Bandera_InterfaseOK;
        public bool Flag_Conectar = false;
        private bool mover = false;
        private bool banderareiniciar = false;
        bool done = false;
        private int Deudor = 0;
        public int ContarInterfases = 0;
        public int ContarFramesRecibidos = 0;
        Numerador.ChipType Tipo_Chip = Numerador.ChipType.WS2801;
        Point posicionVentana;
        IPEndPoint miDireccion = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOUDP);
        private System.ComponentModel.IContainer components = null;

        public Frm_Configuracion()
        {
            // 4 salidas DMX y 16 SPI, antes de que los controles escriban en ellas
            for (int i = 0; i < 4; i++) DatosArtNet.CantidadUniversosDMXOUT.Add(0);
            for (int i = 0; i < 16; i++) DatosArtNet.CantidadUniversosSPIOUT.Add(0);
            InitializeComponent();
        }

        private void Frm_Configuracion_Load(object sender, EventArgs e)
        {
            bytespsw = Encoding.UTF8.GetBytes(txtpsw);
            listener = null;
            start = null;
            socket = null;
            // client en null: el SelectedIndexChanged del llenado de adaptadores no hace nada
            client = null;
            adaptador_red.CargarAdaptadoresInicio(cbAdaptadores);
            if (adaptador_red.EthName != null)
            {
                btnadaptr.Text = adaptador_red.EthName;
            }
            client = new UdpClient();
            PresionaBtnArtNet();
        }

        private void InicializaRed()
        {
            lbl_conect.Text = "No Conectado";
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
        }

        private void MulticastListener()
        {
            try
            {
                broadcastAddress = adaptador_red.MeIP;
                localAddress = adaptador_red.MeIP;
                // El socket queda en el IP del adaptador elegido, puerto 9001.
                socket = new Socket(broadcastAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                IPEndPoint ipEndPoint = new IPEndPoint(localAddress, PUERTOUDP);
                socket.Bind(ipEndPoint);
                while (!done)
                {
                    IPEndPoint ipEnd = new IPEndPoint(IPAddress.Any, 0);
                    EndPoint endp = (EndPoint)ipEnd;
                    socket.ReceiveFrom(Matriz_Recibir, ref endp);
                    if (!done)
                    {
                        Thread hilo_timer2 = new Thread(this.refrescar);
                        hilo_timer2.Start();
                    }
                }
            }
            catch (Exception error)
            {
                // Al cerrar el socket para reiniciar la escucha el hilo termina sin mensaje.
                if (done)
                {
                    MessageBox.Show(error.ToString(), "Error recibiendo datos");
                }
            }
        }

        private void Refresca()
        {
            try
            {
                localAddress = adaptador_red.MeIP;
                lbl_localip.Text = adaptador_red.MeIP.ToString();
                lbl_mascarasubred.Text = adaptador_red.MeSub.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Error red ocupada o no existe", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void recon()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(recon));
                return;
            }
            lbl_conect.Text = "Reconectando...";
        }

        private void refrescar()
        {
            MostrarConfiguracion();
        }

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
        /// Cabecera de toda trama: interfase, "RCStart", codigo y sub-codigo.
        /// </summary>
        private void Code_Cabecera(byte codigo, byte subcodigo)
        {
            DecABin.ConvDecByte(DatosArtNet.NoInterfase);
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;
            Encoding.ASCII.GetBytes("RCStart").CopyTo(buf_xrc_send, 2);
            buf_xrc_send[CodeHIAddr] = codigo;
            buf_xrc_send[CodeLOAddr] = subcodigo;
        }

        private void Code_Read_ArtNet()
        {
            Code_Cabecera(0x30, CODE_ARTNET);
        }

        private void Code_Read_XRCNet()
        {
            Code_Cabecera(0x30, CODE_XRC);
        }

        private void Code_Read_SDCard()
        {
            Code_Cabecera(0x30, CODE_SDCARD);
        }

        private void Code_Read_DatosExclusivos()
        {
            Code_Cabecera(0x30, ADDR_RDEXCLUFECHA);
        }

        /// <summary>
        /// Escribe IP, sub red, chip y universos ArtNet. Select_Univ_DMX lleva los universos DMX o
        /// los de chip segun el tipo de chip (Cb_TipoChip_SelectedIndexChanged).
        /// </summary>
        private void Code_Write_ArtNet()
        {
            if (Tipo_Chip <= Numerador.ChipType.MY9931)
                DatosArtNet.CantidadUniversosDMX = (int)Select_Univ_DMX.Value;
            else
                DatosArtNet.CantidadUniversosSPI = (int)Select_Univ_DMX.Value;
            Code_Cabecera(0x10, CODE_ARTNET);
            DecABin.ConvDecByte(DatosArtNet.CantidadUniversosDMX);
            buf_xrc_send[ADDR_DMXHI] = DecABin.uno;
            buf_xrc_send[ADDR_DMXLO] = DecABin.dos;
            buf_xrc_send[ADDR_CHIPTYPE] = (byte)Tipo_Chip;
            buf_xrc_send[ADDR_IP1] = DatosArtNet.IpArtNetint[0];
            buf_xrc_send[ADDR_IP2] = DatosArtNet.IpArtNetint[1];
            buf_xrc_send[ADDR_IP3] = DatosArtNet.IpArtNetint[2];
            buf_xrc_send[ADDR_IP4] = DatosArtNet.IpArtNetint[3];
            buf_xrc_send[ADDR_SUBRED1] = DatosArtNet.SubArtNetInt[0];
            buf_xrc_send[ADDR_SUBRED2] = DatosArtNet.SubArtNetInt[1];
            buf_xrc_send[ADDR_SUBRED3] = DatosArtNet.SubArtNetInt[2];
            buf_xrc_send[ADDR_SUBRED4] = DatosArtNet.SubArtNetInt[3];
            buf_xrc_send[ADDR_LIBERA_ARTNET] = (byte)DatosArtNet.LiberaArtNet;
            DecABin.ConvDecByte(DatosArtNet.CantidadUniversosSPI);
            buf_xrc_send[ADDR_SPIHI] = DecABin.uno;
            buf_xrc_send[ADDR_SPILO] = DecABin.dos;
        }

        /// <summary>
        /// Tarjeta SD: universos DMX y de chip (SelectPixelDMXTotal, SelectPixelChipTotal).
        /// </summary>
        private void Code_WriteSDCard()
        {
            Code_Cabecera(0x10, CODE_SDCARD);
            DecABin.ConvDecByte(DatosArtNet.CantidadUniversosDMX);
            buf_xrc_send[ADDR_DMXHI] = DecABin.uno;
            buf_xrc_send[ADDR_DMXLO] = DecABin.dos;
            DecABin.ConvDecByte(DatosArtNet.CantidadUniversosSPI);
            buf_xrc_send[ADDR_SPIHI] = DecABin.uno;
            buf_xrc_send[ADDR_SPILO] = DecABin.dos;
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
            // Despues de un reinicio se salta una lectura, como en Frm_ConfiguracionApp.
            if (banderareiniciar != true)
            {
                if (LeerInterfase())
                {
                    lbl_conect.Text = "Conectado";
                    ContarInterfases++;
                    Bandera_InterfaseOK = true;
                    Txt_Manu.Text = DatosArtNet.Manufactura;
                    Txt_Name.Text = DatosArtNet.Nombre;
                    Txt_Universo.Text = DatosArtNet.NoInterfase.ToString();
                    Txt_No_Puertos.Text = DatosArtNet.CantidadPuertos.ToString();
                    Txt_PixDMX.Text = DatosArtNet.CantidadUniversosDMX.ToString();
                    Txt_PixSPI.Text = DatosArtNet.CantidadUniversosSPI.ToString();
                    Txt_Version.Text = DatosArtNet.Version;
                    Txt_MAC.Text = string.Join(":", DatosArtNet.MacArtNetInt.Select(b => b.ToString("X2")));
                    Txt_IP.Text = string.Join(".", DatosArtNet.IpArtNetint);
                    Select_No_Interfase.Value = DatosArtNet.NoInterfase;
                    if (typecfg == 0)
                    {
                        byte[] ip = (byte[])DatosArtNet.IpArtNetint.Clone();
                        byte[] sub = (byte[])DatosArtNet.SubArtNetInt.Clone();
                        Set_IP1.Value = ip[0];
                        Set_IP2.Value = ip[1];
                        Set_IP3.Value = ip[2];
                        Set_IP4.Value = ip[3];
                        SetSubNet1.Value = sub[0];
                        SetSubNet2.Value = sub[1];
                        SetSubNet3.Value = sub[2];
                        SetSubNet4.Value = sub[3];
                        if (DatosArtNet.TypeChip < Cb_TipoChip.Items.Count)
                            Cb_TipoChip.SelectedIndex = DatosArtNet.TypeChip;
                        Cb_TipoChip_SelectedIndexChanged(Cb_TipoChip, EventArgs.Empty);
                    }
                    else if (typecfg == 1)
                    {
                        int[] dmx = DatosArtNet.CantidadUniversosDMXOUT.ToArray();
                        int[] spi = DatosArtNet.CantidadUniversosSPIOUT.ToArray();
                        NumericUpDown[] salidasdmx = { SelectPixelDMX1, SelectPixelDMX2, SelectPixelDMX3, SelectPixelDMX4 };
                        NumericUpDown[] salidasspi = { SelectPixelChip1, SelectPixelChip2, SelectPixelChip3, SelectPixelChip4, SelectPixelChip5, SelectPixelChip6, SelectPixelChip7, SelectPixelChip8,
                                                       SelectPixelChip9, SelectPixelChip10, SelectPixelChip11, SelectPixelChip12, SelectPixelChip13, SelectPixelChip14, SelectPixelChip15, SelectPixelChip16 };
                        for (int i = 0; i < 4; i++) salidasdmx[i].Value = dmx[i];
                        for (int i = 0; i < 16; i++) salidasspi[i].Value = spi[i];
                        // las salidas se editan una vez que la interfase las reporto
                        grpsalidasdmx.Enabled = true;
                        grpsalidasspi.Enabled = true;
                    }
                    else if (typecfg == 2)
                    {
                        int dmx = DatosArtNet.CantidadUniversosDMX;
                        int spi = DatosArtNet.CantidadUniversosSPI;
                        SelectPixelDMXTotal.Value = Math.Min(dmx, (int)SelectPixelDMXTotal.Maximum);
                        SelectPixelChipTotal.Value = Math.Min(spi, (int)SelectPixelChipTotal.Maximum);
                    }
                }
            }
            banderareiniciar = false;
        }

        /// <summary>
        /// Lee la trama recibida en Matriz_Recibir (posiciones ADDR_* de Frm_ConfiguracionApp).
        /// Las tramas con "RCStart" en 2-8 son peticiones (la propia, de vuelta por broadcast) y
        /// no se leen.
        /// </summary>
        private bool LeerInterfase()
        {
            if (Encoding.ASCII.GetString(Matriz_Recibir, 2, 7) == "RCStart")
                return false;
            int i;
            if (typecfg < 3)
            {
                DatosArtNet.Nombre = LeerTexto(ADDR_NAME, ADDR_MANUFACTURA - ADDR_NAME);
                DatosArtNet.Manufactura = LeerTexto(ADDR_MANUFACTURA, ADDR_UNIV - ADDR_MANUFACTURA);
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
        private string LeerTexto(int addr, int largo)
        {
            int fin = addr;
            while (fin < addr + largo && Matriz_Recibir[fin] != 0) fin++;
            return Encoding.ASCII.GetString(Matriz_Recibir, addr, fin - addr);
        }

        /// <summary>
        /// Pestaña de datos exclusivos: abre la configuracion de fabrica/distribuidor
        /// (Frm_ConfiguracionMaster, que pide su secuencia de teclas para aplicar). Antes deja
        /// libre el puerto 9001, que la otra ventana vuelve a abrir.
        /// </summary>
        private void AbrirConfiguracionMaster(object sender, EventArgs e)
        {
            BtnSalir_Click(sender, e);
            Frm_ConfiguracionMaster.frmCFG_EthMaster.ShowDialog();
        }

        private static Bitmap ImagenPestana(Color color)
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
