/*
 * Reads and writes an ArtNet interface's configuration over UDP. PresionaBtnArtNet selects the
 * ArtNet block (typecfg 0), closes any previous socket and client, builds a read request in
 * buf_xrc_send and starts a listener thread. That thread passes Matriz_Recibir to
 * ConfiguracionProtocolo.Escuchar and calls refrescar. MostrarConfiguracion then moves to the UI
 * thread, parses the reply into DatosArtNet and fills the controls for the current typecfg. The
 * two buffers, typecfg and DatosArtNet are shared by the UI thread and the listener thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    /// <summary>
    /// Configuracion de fabrica/distribuidor (se abre desde la pestaña Datos de
    /// Frm_Configuracion; Btn_Aplicar se habilita con la secuencia de Frm_ConfiguracionMaster_KeyDown).
    /// La trama, el puerto y la escucha estan en ConfiguracionProtocolo, comunes con
    /// Frm_Configuracion.
    /// </summary>
    public partial class Frm_ConfiguracionMaster : Form
    {
        // ================CODE de DEUDORES (tarjeta SD)
        const int ADDRLODEUDOR = 0x000D;
        /// <summary>
        /// Byte offsets in buf_xrc_send that Code_WriteSDCard fills with the debtor limit and the
        /// debtor flag.
        /// </summary>
        const int ADDRDEUDOR = 0x000F;
        // ================ datos exclusivos, escritura y lectura
        const int ADDR_WREXCLUCLIENT = 0x002B;
        /// <summary>
        /// WR offsets index the outgoing buffer; RD offsets index Matriz_Recibir, where
        /// MostrarConfiguracion reads 32-byte text fields when typecfg is 3.
        /// </summary>
        const int ADDR_WREXCLUFECHA = 0x006B;
        const int ADDR_WREXCLUSERIE = 0x008B;
        const int ADDR_RDEXCLUDISTRI = 0x0022;
        const int ADDR_RDEXCLUCLIENT = 0x0042;
        const int ADDR_RDEXCLUPAIS = 0x0062;
        /// <summary>
        /// This value is shared with ConfiguracionProtocolo, and Code_Read_DatosExclusivos also
        /// uses it as the request subcode.
        /// </summary>
        const int ADDR_RDEXCLUFECHA = ConfiguracionProtocolo.ADDR_RDEXCLUFECHA;
        const int ADDR_RDEXCLUSERIE = 0x00A2;

        /// <summary>
        /// Outgoing frame: Code_Cabecera writes its header and the Code_Write methods write its
        /// body.
        /// </summary>
        public byte[] buf_xrc_send = new byte[200];
        /// <summary>
        /// Receive buffer filled by the listener; LeerInterfase parses it and the typecfg 3 branch
        /// reads raw text from it.
        /// </summary>
        public byte[] Matriz_Recibir = new byte[255];
        private LayerArtNet DatosArtNet = new LayerArtNet();
        public AdaptadorRed adaptador_red = new AdaptadorRed();
        private UdpClient client = new UdpClient();
        public Socket socket;
        private Thread listener;
        private ThreadStart start;
        /// <summary>
        /// Chooses what LeerInterfase parses and which branch MostrarConfiguracion fills: 0 ArtNet,
        /// 1 per-output counts, 2 SD card totals, 3 exclusive texts.
        /// </summary>
        private int typecfg;
        private bool Bandera_InterfaseOK;
        public bool Flag_Conectar = false;
        private bool mover = false;
        /// <summary>
        /// When true, the next MostrarConfiguracion skips one read and then clears the flag.
        /// </summary>
        private bool banderareiniciar = false;
        /// <summary>
        /// Polled by the listener through the stop predicate passed to Escuchar.
        /// </summary>
        bool done = false;
        private int Deudor = 0;
        private int Libera_ART_NET;
        /// <summary>
        /// Cast to byte when written, so values above 255 wrap (300 becomes 44).
        /// </summary>
        private int LimiteContadorDeudor = 6;
        private string MePSW = "";
        private bool Flag_Ok = false;
        public int ContarInterfases = 0;
        public int ContarFramesRecibidos = 0;
        /// <summary>
        /// LeerInterfase updates this by ref; Code_Write_ArtNet uses it to choose the DMX or SPI
        /// universe count.
        /// </summary>
        Numerador.ChipType Tipo_Chip = Numerador.ChipType.WS2801;
        Point posicionVentana;
        /// <summary>
        /// IPAddress.Parse runs when the form is constructed, so an unparsable DireccionRed makes
        /// construction throw.
        /// </summary>
        IPEndPoint miDireccion = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), ConfiguracionProtocolo.PUERTOUDP);

        /// <summary>
        /// The typecfg 1 branch indexes these lists up to 3 and 15, so they must keep at least 4
        /// and 16 entries.
        /// </summary>
        public Frm_ConfiguracionMaster()
        {
            // 4 salidas DMX y 16 SPI, antes de que los controles escriban en ellas
            for (int i = 0; i < 4; i++) DatosArtNet.CantidadUniversosDMXOUT.Add(0);
            for (int i = 0; i < 16; i++) DatosArtNet.CantidadUniversosSPIOUT.Add(0);
            InitializeComponent();
        }

        private void Frm_ConfiguracionMaster_Load(object sender, EventArgs e)
        {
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
            // A fresh client is created before PresionaBtnArtNet, which reads client.Client and
            // then replaces the client again.
            client = new UdpClient();
            PresionaBtnArtNet();
        }

        private void InicializaRed()
        {
            lbl_conect.Text = "No Conectado";
            // The thread keeps the default foreground setting, so it keeps the process alive until
            // Escuchar returns.
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
        }

        private void MulticastListener()
        {
            broadcastAddress = adaptador_red.MeIP;
            localAddress = adaptador_red.MeIP;
            // The setter publishes the receiving socket so the UI thread can close it. The stop
            // predicate reads done, and refrescar runs on the listener thread.
            ConfiguracionProtocolo.Escuchar(localAddress, Matriz_Recibir, s => socket = s, () => done, refrescar);
        }

        /// <summary>
        /// Any exception thrown while reading the adapter's IP or mask becomes a warning box
        /// instead of an error.
        /// </summary>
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
            return ConfiguracionProtocolo.QuemodeloesXRC(txt);
        }

        /// <summary>
        /// Writes the frame header with the current interface number, a code and a subcode.
        /// </summary>
        private void Code_Cabecera(byte codigo, byte subcodigo)
        {
            ConfiguracionProtocolo.Cabecera(buf_xrc_send, DatosArtNet.NoInterfase, codigo, subcodigo);
        }

        private void Code_Read_ArtNet()
        {
            // The read requests all use code 0x30; the subcode selects the block to read.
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
            // Chip types up to TM1809 in enum order take a DMX universe count; later types take an
            // SPI count.
            if (Tipo_Chip <= Numerador.ChipType.TM1809)
                DatosArtNet.CantidadUniversosDMX = (int)Select_Univ_DMX.Value;
            else
                DatosArtNet.CantidadUniversosSPI = (int)Select_Univ_DMX.Value;
            ConfiguracionProtocolo.EscribirArtNet(buf_xrc_send, DatosArtNet, Tipo_Chip, Libera_ART_NET);
        }

        /// <summary>
        /// Tarjeta SD: universos DMX y de chip (SelectPixelDMXTotal, SelectPixelChipTotal), la
        /// bandera de deudor (CheckDeudor) y su limite (Select_LimitDeudor).
        /// </summary>
        private void Code_WriteSDCard()
        {
            // EscribirSDCard runs first, so the two bytes written next hold the form's values
            // whatever that call left there.
            ConfiguracionProtocolo.EscribirSDCard(buf_xrc_send, DatosArtNet);
            buf_xrc_send[ADDRLODEUDOR] = (byte)LimiteContadorDeudor;
            buf_xrc_send[ADDRDEUDOR] = (byte)Deudor;
        }

        /// <summary>
        /// Semaforo de Mostrar Configuracion
        /// </summary>
        private void MostrarConfiguracion()
        {
            // When called from the listener, Invoke blocks that thread until the UI update
            // finishes.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(MostrarConfiguracion));
                return;
            }
            // Despues de un reinicio se salta una lectura, como en Frm_ConfiguracionApp.
            if (banderareiniciar != true)
            {
                // If parsing fails, no control changes, including the connection label.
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
                    // Each MAC byte becomes two hex digits joined by colons, for example
                    // {0x00,0x1A} gives "00:1A".
                    Txt_MAC.Text = string.Join(":", DatosArtNet.MacArtNetInt.Select(b => b.ToString("X2")));
                    Txt_IP.Text = string.Join(".", DatosArtNet.IpArtNetint);
                    Txt_Puerto.Text = DatosArtNet.Puerto.ToString();
                    Select_No_Interfase.Value = DatosArtNet.NoInterfase;
                    if (typecfg == 0)
                    {
                        // The indexing below assumes both arrays hold at least four bytes.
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
                        // An out-of-range chip code leaves the current selection as it is.
                        if (DatosArtNet.TypeChip < Cb_TipoChip.Items.Count)
                            Cb_TipoChip.SelectedIndex = DatosArtNet.TypeChip;
                        // Called directly because setting the same SelectedIndex again does not
                        // raise the event, and the dependent controls still need updating.
                        Cb_TipoChip_SelectedIndexChanged(Cb_TipoChip, EventArgs.Empty);
                        Chk_Libera.Checked = DatosArtNet.LiberaArtNet != 0;
                    }
                    else if (typecfg == 1)
                    {
                        // These are snapshots of the lists; the loops below read indexes 0 to 3
                        // and 0 to 15.
                        int[] dmx = DatosArtNet.CantidadUniversosDMXOUT.ToArray();
                        int[] spi = DatosArtNet.CantidadUniversosSPIOUT.ToArray();
                        NumericUpDown[] salidasdmx = { SelectPixelDMX1, SelectPixelDMX2, SelectPixelDMX3, SelectPixelDMX4 };
                        NumericUpDown[] salidasspi = { SelectPixelChip1, SelectPixelChip2, SelectPixelChip3, SelectPixelChip4, SelectPixelChip5, SelectPixelChip6, SelectPixelChip7, SelectPixelChip8,
                                                       SelectPixelChip9, SelectPixelChip10, SelectPixelChip11, SelectPixelChip12, SelectPixelChip13, SelectPixelChip14, SelectPixelChip15, SelectPixelChip16 };
                        for (int i = 0; i < 4; i++) salidasdmx[i].Value = dmx[i];
                        for (int i = 0; i < 16; i++) salidasspi[i].Value = spi[i];
                    }
                    else if (typecfg == 2)
                    {
                        int dmx = DatosArtNet.CantidadUniversosDMX;
                        int spi = DatosArtNet.CantidadUniversosSPI;
                        // Values are clamped because NumericUpDown.Value throws above Maximum; for
                        // example 600 with a Maximum of 512 shows 512.
                        SelectPixelDMXTotal.Value = Math.Min(dmx, (int)SelectPixelDMXTotal.Maximum);
                        SelectPixelChipTotal.Value = Math.Min(spi, (int)SelectPixelChipTotal.Maximum);
                    }
                    else if (typecfg == 3)
                    {
                        // Each exclusive field is a fixed 32-byte text at its RD offset.
                        txtdistribuidor.Text = ConfiguracionProtocolo.LeerTexto(Matriz_Recibir, ADDR_RDEXCLUDISTRI, 32);
                        txtcliente.Text = ConfiguracionProtocolo.LeerTexto(Matriz_Recibir, ADDR_RDEXCLUCLIENT, 32);
                        txtpaisdestino.Text = ConfiguracionProtocolo.LeerTexto(Matriz_Recibir, ADDR_RDEXCLUPAIS, 32);
                        txtfecha.Text = ConfiguracionProtocolo.LeerTexto(Matriz_Recibir, ADDR_RDEXCLUFECHA, 32);
                        txtserie.Text = ConfiguracionProtocolo.LeerTexto(Matriz_Recibir, ADDR_RDEXCLUSERIE, 32);
                    }
                }
            }
            // The flag is cleared on every path, so only one read is ever skipped.
            banderareiniciar = false;
        }

        private bool LeerInterfase()
        {
            // Besides filling DatosArtNet, this updates Tipo_Chip and Deudor by ref from the
            // reply.
            return ConfiguracionProtocolo.LeerInterfase(Matriz_Recibir, DatosArtNet, typecfg, ref Tipo_Chip, ref Deudor);
        }

        /// <summary>
        /// Pestaña ArtNet: IP, sub red, chip y universos; libera ArtNet visible. Reinicia la red.
        /// </summary>
        private void PresionaBtnArtNet()
        {
            // Selecting the ArtNet block here also decides how the next reply is parsed and shown.
            typecfg = 0;
            lbl_univ.Visible = true;
            Select_Univ_DMX.Visible = true;
            grpdatosventa.Visible = false;
            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;
            SelectPixelChipTotal.Enabled = false;
            SelectPixelDMXTotal.Enabled = false;
            lbltipochip.Visible = true;
            Lbl_Chip.Visible = true;
            Set_IP1.Enabled = true;
            Set_IP2.Enabled = true;
            Set_IP3.Enabled = true;
            Set_IP4.Enabled = true;
            SetSubNet1.Enabled = true;
            SetSubNet2.Enabled = true;
            SetSubNet3.Enabled = true;
            SetSubNet4.Enabled = true;
            Cb_TipoChip.Visible = true;
            CheckDeudor.Visible = false;
            Chk_Libera.Visible = true;
            lbldeudor.Visible = false;
            Select_LimitDeudor.Visible = false;
            // Image 1 marks the active block and image 0 the inactive ones.
            lyrartnet.BackgroundImage = listimages.Images[1];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            lyrdatosgrales.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;
            // The previous listener's socket is closed so its receive ends before a new listener
            // starts.
            if (socket != null)
            {
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
            if (client.Client.Connected)
            {
                client.Client.Shutdown(SocketShutdown.Both);
                client.Close();
            }
            // Cleared so the new listener's setter supplies the next socket.
            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();
            // The request header must be built before the listener starts answering.
            Code_Read_ArtNet();
            InicializaRed();
            Refresca();
        }
    }
}
