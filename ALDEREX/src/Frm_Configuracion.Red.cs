/*
 * Network half of the interface configuration form: it reads an interface's configuration from UDP
 * frames and builds the frames that write it back. On load it fills the adapter list and recreates
 * the UDP client. InicializaRed starts a thread that hands Matriz_Recibir, a socket setter, a stop
 * test on done and the refrescar callback to ConfiguracionProtocolo.Escuchar. Each refresh goes
 * through MostrarConfiguracion, which moves to the UI thread, parses the shared buffer into
 * DatosArtNet and fills the controls picked by typecfg. The Code_* helpers write headers and
 * payloads into buf_xrc_send.
 */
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
    /// Red de la configuracion de interfases; la trama, el puerto y la escucha estan en
    /// ConfiguracionProtocolo, comunes con Frm_ConfiguracionMaster.
    /// </summary>
    public partial class Frm_Configuracion : Form
    {
        // posiciones de la trama que tambien lee Frm_Configuracion.cs
        const int CodeLOAddr = ConfiguracionProtocolo.CodeLOAddr;
        const int ADDR_SPILO = ConfiguracionProtocolo.ADDR_SPILO;
        const int ADDR_INITPSWRWRT = 0x001C;      // Inicio de Password
        const int ADDR_RDEXCLUFECHA = ConfiguracionProtocolo.ADDR_RDEXCLUFECHA;

        /// <summary>
        /// Set only in Frm_Configuracion_Load, so later changes to txtpsw are not reflected here.
        /// </summary>
        byte[] bytespsw;
        public string txtpsw = "";
        /// <summary>
        /// Outgoing frame buffer; Code_Cabecera writes its header and the EscribirArtNet and
        /// EscribirSDCard helpers write their payloads into it, all in place.
        /// </summary>
        public byte[] buf_xrc_send = new byte[200];
        /// <summary>
        /// Receive buffer written on the listener thread inside Escuchar and parsed on the UI
        /// thread by LeerInterfase.
        /// </summary>
        public byte[] Matriz_Recibir = new byte[255];
        /// <summary>
        /// Holds the interface data parsed from replies and edited by the controls; the read path
        /// and the write path share this one instance.
        /// </summary>
        private LayerArtNet DatosArtNet = new LayerArtNet();
        public AdaptadorRed adaptador_red = new AdaptadorRed();
        private UdpClient client = new UdpClient();
        public Socket socket;
        private Thread listener;
        private ThreadStart start;
        /// <summary>
        /// Picks which controls MostrarConfiguracion fills: 0 is IP, subnet and chip; 1 is the 4
        /// DMX and 16 chip outputs; 2 is the SD card totals.
        /// </summary>
        private int typecfg;
        private bool Bandera_InterfaseOK;
        public bool Flag_Conectar = false;
        private bool mover = false;
        /// <summary>
        /// When true, the next MostrarConfiguracion skips its read; it is cleared at the end of
        /// that call.
        /// </summary>
        private bool banderareiniciar = false;
        /// <summary>
        /// Read by Escuchar through the lambda passed in MulticastListener to decide when to stop
        /// listening.
        /// </summary>
        bool done = false;
        private int Deudor = 0;
        public int ContarInterfases = 0;
        public int ContarFramesRecibidos = 0;
        /// <summary>
        /// Starts at WS2801 and is overwritten by reference in LeerInterfase; Code_Write_ArtNet
        /// compares it against MY9931.
        /// </summary>
        Numerador.ChipType Tipo_Chip = Numerador.ChipType.WS2801;
        Point posicionVentana;
        /// <summary>
        /// IPAddress.Parse runs when the form is constructed, so a malformed
        /// ConfiguracionRed.DireccionRed throws a FormatException there.
        /// </summary>
        IPEndPoint miDireccion = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), ConfiguracionProtocolo.PUERTOUDP);
        private System.ComponentModel.IContainer components = null;

        public Frm_Configuracion()
        {
            // 4 salidas DMX y 16 SPI, antes de que los controles escriban en ellas
            for (int i = 0; i < 4; i++) DatosArtNet.CantidadUniversosDMXOUT.Add(0);
            // The typecfg 1 branch of MostrarConfiguracion reads indices 0 to 3 and 0 to 15 of
            // these lists, so it needs at least this many entries.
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
            // The client is recreated only after the adapter list is filled, so selection changes
            // made from now on act on it.
            client = new UdpClient();
            PresionaBtnArtNet();
        }

        private void InicializaRed()
        {
            lbl_conect.Text = "No Conectado";
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            // The thread is not marked as a background thread, so it keeps running until Escuchar
            // returns, and that depends on done.
            listener.Start();
        }

        private void MulticastListener()
        {
            broadcastAddress = adaptador_red.MeIP;
            localAddress = adaptador_red.MeIP;
            // The setter stores the listening socket in the socket field, where the rest of the
            // form can reach it.
            ConfiguracionProtocolo.Escuchar(localAddress, Matriz_Recibir, s => socket = s, () => done, refrescar);
        }

        private void Refresca()
        {
            try
            {
                // Reading the adapter's address can throw; any exception gives a single warning
                // box, and labels set before the failure keep their new text.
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
            // Called from other threads; Invoke runs it again on the UI thread and waits for it to
            // finish.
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
            return ConfiguracionProtocolo.QuemodeloesXRC(txt);
        }

        private void Code_Cabecera(byte codigo, byte subcodigo)
        {
            // The header uses DatosArtNet.NoInterfase, so that number must be set before a frame
            // is built.
            ConfiguracionProtocolo.Cabecera(buf_xrc_send, DatosArtNet.NoInterfase, codigo, subcodigo);
        }

        private void Code_Read_ArtNet()
        {
            // Every read request uses command 0x30; only the subcode chooses which block the
            // interface returns.
            Code_Cabecera(0x30, ConfiguracionProtocolo.CODE_ARTNET);
        }

        private void Code_Read_XRCNet()
        {
            Code_Cabecera(0x30, ConfiguracionProtocolo.CODE_XRC);
        }

        private void Code_Read_SDCard()
        {
            Code_Cabecera(0x30, ConfiguracionProtocolo.CODE_SDCARD);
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
            // The single spinner goes to DMX or to SPI universes depending on where Tipo_Chip
            // falls in the enum's order relative to MY9931.
            if (Tipo_Chip <= Numerador.ChipType.MY9931)
                DatosArtNet.CantidadUniversosDMX = (int)Select_Univ_DMX.Value;
            else
                DatosArtNet.CantidadUniversosSPI = (int)Select_Univ_DMX.Value;
            ConfiguracionProtocolo.EscribirArtNet(buf_xrc_send, DatosArtNet, Tipo_Chip, DatosArtNet.LiberaArtNet);
        }

        /// <summary>
        /// Tarjeta SD: universos DMX y de chip (SelectPixelDMXTotal, SelectPixelChipTotal).
        /// </summary>
        private void Code_WriteSDCard()
        {
            ConfiguracionProtocolo.EscribirSDCard(buf_xrc_send, DatosArtNet);
        }

        /// <summary>
        /// Semaforo de Mostrar Configuracion
        /// </summary>
        private void MostrarConfiguracion()
        {
            // Invoke blocks the listener thread until the controls are filled, so receiving pauses
            // during the update.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(MostrarConfiguracion));
                return;
            }
            // Despues de un reinicio se salta una lectura, como en Frm_ConfiguracionApp.
            if (banderareiniciar != true)
            {
                // If the read fails nothing is shown, but banderareiniciar is still cleared below.
                if (LeerInterfase())
                {
                    lbl_conect.Text = "Conectado";
                    // This count goes up on every successful read, including repeated replies from
                    // the same interface.
                    ContarInterfases++;
                    Bandera_InterfaseOK = true;
                    Txt_Manu.Text = DatosArtNet.Manufactura;
                    Txt_Name.Text = DatosArtNet.Nombre;
                    Txt_Universo.Text = DatosArtNet.NoInterfase.ToString();
                    Txt_No_Puertos.Text = DatosArtNet.CantidadPuertos.ToString();
                    Txt_PixDMX.Text = DatosArtNet.CantidadUniversosDMX.ToString();
                    Txt_PixSPI.Text = DatosArtNet.CantidadUniversosSPI.ToString();
                    Txt_Version.Text = DatosArtNet.Version;
                    // The MAC is shown in two-digit hex joined by colons, for example bytes 0, 26,
                    // 255 give "00:1A:FF". The IP is shown in decimal joined by dots.
                    Txt_MAC.Text = string.Join(":", DatosArtNet.MacArtNetInt.Select(b => b.ToString("X2")));
                    Txt_IP.Text = string.Join(".", DatosArtNet.IpArtNetint);
                    Select_No_Interfase.Value = DatosArtNet.NoInterfase;
                    if (typecfg == 0)
                    {
                        // Each copy keeps the values as read while setting Value raises the
                        // spinners' ValueChanged handlers; byte values 0 to 255 fit the spinners'
                        // range.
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
                        // An out-of-range chip index leaves the selection as it was. The handler
                        // is then called directly because setting the same index raises no
                        // SelectedIndexChanged.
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
                        // These values are not clamped, so a value above a control's Maximum
                        // throws ArgumentOutOfRangeException, unlike the typecfg 2 branch.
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
                        // Clamped only at the top: for example, 6 universes with a Maximum of 4
                        // shows 4. A negative value still throws.
                        SelectPixelDMXTotal.Value = Math.Min(dmx, (int)SelectPixelDMXTotal.Maximum);
                        SelectPixelChipTotal.Value = Math.Min(spi, (int)SelectPixelChipTotal.Maximum);
                    }
                }
            }
            // Cleared on every call, so a restart skips exactly one read.
            banderareiniciar = false;
        }

        private bool LeerInterfase()
        {
            // Tipo_Chip and Deudor are updated by reference from the received frame.
            return ConfiguracionProtocolo.LeerInterfase(Matriz_Recibir, DatosArtNet, typecfg, ref Tipo_Chip, ref Deudor);
        }

        /// <summary>
        /// Pestaña de datos exclusivos: abre la configuracion de fabrica/distribuidor
        /// (Frm_ConfiguracionMaster, que pide su secuencia de teclas para aplicar). Antes deja
        /// libre el puerto 9001, que la otra ventana vuelve a abrir.
        /// </summary>
        private void AbrirConfiguracionMaster(object sender, EventArgs e)
        {
            // ShowDialog blocks here until the master window closes.
            BtnSalir_Click(sender, e);
            Frm_ConfiguracionMaster.frmCFG_EthMaster.ShowDialog();
        }
    }
}
