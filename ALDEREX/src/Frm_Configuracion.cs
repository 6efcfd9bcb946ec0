/*
 * Builds command packets in the shared byte buffer buf_xrc_send and sends them through the
 * UdpClient client to the interface at miDireccion, while UI handlers copy numeric controls into
 * DatosArtNet so that later packet builders read the current values. Every packet builder writes
 * the same header: two bytes derived from DatosArtNet.NoInterfase, the ASCII letters R C S t a r t
 * at bytes 2–8, a command byte at 9 and a sub-command at CodeLOAddr. typecfg (0–3, set by the four
 * tab handlers) selects which write and read builders Btn_Aplicar_Click, Btn_Buscar_Click and the
 * refresh paths call. After a send, LimpiarXRCSEND zeroes the first 32 bytes, and the tab and
 * adapter handlers close and recreate socket, listener and client before InicializaRed and
 * Refresca run again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_Configuracion : Form
    {
        /// <summary>
        /// Fills a write packet (command 0x10, sub-command 0x80) with the per-output DMX counts,
        /// the SPI counts packed two per byte according to the model that QuemodeloesXRC returns
        /// for DatosArtNet.Nombre, and the password bytes. Btn_Aplicar_Click sends it when typecfg
        /// is 1.
        /// </summary>
        private void Code_WriteXRC()
        {
            // ConvDecByte splits the interface number, and its two results DecABin.uno and
            // DecABin.dos become bytes 0 and 1. Every builder here repeats this, so each packet is
            // addressed to the interface selected in Select_No_Interfase.
            DecABin.ConvDecByte(DatosArtNet.NoInterfase);
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;
            // Bytes 2 to 8 hold the fixed ASCII text R C S t a r t. Each builder writes the same
            // seven bytes in this order.
            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));
            // Byte 9 carries the command code. 0x10 is shared with Code_WriteDatosExclusivos, and
            // the byte at CodeLOAddr tells the two apart.
            buf_xrc_send[9] = 0x10;
            buf_xrc_send[CodeLOAddr] = 0x80;
            // Bytes 11–14 take one DMX count per output,
            // DatosArtNet.CantidadUniversosDMXOUT[0..3], which SelectPixelDMX1–4 fill.
            buf_xrc_send[11] = (byte)DatosArtNet.CantidadUniversosDMXOUT[0];
            buf_xrc_send[12] = (byte)DatosArtNet.CantidadUniversosDMXOUT[1];
            buf_xrc_send[13] = (byte)DatosArtNet.CantidadUniversosDMXOUT[2];
            buf_xrc_send[14] = (byte)DatosArtNet.CantidadUniversosDMXOUT[3];
            // Deudor is reset to zero and written to byte 23 here. Byte 23 is written as zero
            // again after the switch, so the packet always carries 0 there.
            Deudor = 0;
            buf_xrc_send[23] = (byte)Deudor;

            // Each model result packs a different number of SPI counts: 0 packs 4 outputs into
            // bytes 15–16, 1 packs 8 outputs into 15–18, and 2 packs 16 outputs into 15–22. Unused
            // bytes are zeroed. Any other result leaves bytes 15–22 as they were.
            switch (QuemodeloesXRC(DatosArtNet.Nombre))
            {
                case 0:
                    // Two counts share one byte, with the odd index in the high nibble and the
                    // even index in the low nibble, so each count fits only if it is 0–15. For
                    // example, SPIOUT[0]=3 and SPIOUT[1]=5 give (5<<4)|3 = 0x53 = 83.
                    buf_xrc_send[15] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[1] << 4) | DatosArtNet.CantidadUniversosSPIOUT[0]);
                    buf_xrc_send[16] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[3] << 4) | DatosArtNet.CantidadUniversosSPIOUT[2]);
                    buf_xrc_send[17] = 0;
                    buf_xrc_send[18] = 0;
                    buf_xrc_send[19] = 0;
                    buf_xrc_send[20] = 0;
                    buf_xrc_send[21] = 0;
                    buf_xrc_send[22] = 0;
                    break;
                // Same nibble packing as case 0, extended to outputs 4–7 in bytes 17–18. Bytes
                // 19–22 are cleared.
                case 1:
                    buf_xrc_send[15] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[1] << 4) | DatosArtNet.CantidadUniversosSPIOUT[0]);
                    buf_xrc_send[16] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[3] << 4) | DatosArtNet.CantidadUniversosSPIOUT[2]);
                    buf_xrc_send[17] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[5] << 4) | DatosArtNet.CantidadUniversosSPIOUT[4]);
                    buf_xrc_send[18] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[7] << 4) | DatosArtNet.CantidadUniversosSPIOUT[6]);
                    buf_xrc_send[19] = 0;
                    buf_xrc_send[20] = 0;
                    buf_xrc_send[21] = 0;
                    buf_xrc_send[22] = 0;
                    break;
                // All sixteen SPI counts are packed, indices 0–15, into bytes 15–22.
                case 2:
                    buf_xrc_send[15] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[1] << 4) | DatosArtNet.CantidadUniversosSPIOUT[0]);
                    buf_xrc_send[16] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[3] << 4) | DatosArtNet.CantidadUniversosSPIOUT[2]);
                    buf_xrc_send[17] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[5] << 4) | DatosArtNet.CantidadUniversosSPIOUT[4]);
                    buf_xrc_send[18] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[7] << 4) | DatosArtNet.CantidadUniversosSPIOUT[6]);
                    buf_xrc_send[19] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[9] << 4) | DatosArtNet.CantidadUniversosSPIOUT[8]);
                    buf_xrc_send[20] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[11] << 4) | DatosArtNet.CantidadUniversosSPIOUT[10]);
                    buf_xrc_send[21] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[13] << 4) | DatosArtNet.CantidadUniversosSPIOUT[12]);
                    buf_xrc_send[22] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[15] << 4) | DatosArtNet.CantidadUniversosSPIOUT[14]);
                    break;

            }

            buf_xrc_send[23] = 0;
            // The password is re-encoded here from txtpsw, not taken from the bytespsw that
            // Btn_Aplicar_Click computed. UTF-8 uses more than one byte for non-ASCII characters,
            // so the copied length is the byte count, not the character count.
            bytespsw = System.Text.Encoding.UTF8.GetBytes(txtpsw);

            for (int i = 0; i < bytespsw.Length; i++)
            {
                // Bytes are copied from ADDR_INITPSWRWRT onward without padding. Bytes after the
                // password keep whatever the buffer already held up to byte 36.
                buf_xrc_send[ADDR_INITPSWRWRT + i] = bytespsw[i];
            }
            buf_xrc_send[36] = 0; // Byte final en 36 (cero)
        }

        /// <summary>
        /// Builds a header-only packet: command 0x10 with sub-command ADDR_RDEXCLUFECHA and no
        /// payload. Btn_Aplicar_Click sends it as the write step when typecfg is 3.
        /// </summary>
        private void Code_WriteDatosExclusivos()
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
            buf_xrc_send[9] = 0x10;
            buf_xrc_send[CodeLOAddr] = ADDR_RDEXCLUFECHA;
        }
        /// <summary>
        /// Writes text into a fixed 32-byte field of buf_xrc_send that starts at addr_init. Text
        /// shorter than 32 bytes is followed by zeros. For example, "ABC" writes 65, 66, 67
        /// followed by 29 zero bytes.
        /// </summary>
        private void Convertir_TextoCaracter(string texto, int addr_init)
        {
            if ((texto != null) && (texto != ""))
            {
                // Encoding.ASCII replaces characters outside 0–127 with '?', so each character
                // yields exactly one byte.
                byte[] strByte = System.Text.Encoding.ASCII.GetBytes(texto);
                int i;
                for (i = 0; i < strByte.Length; i++)
                {
                    buf_xrc_send[addr_init + i] = strByte[i];
                }
                // i continues from the text length, which makes this loop fill only the rest of
                // the 32 bytes with zeros.
                for (; i < 32; i++)
                {
                    buf_xrc_send[addr_init + i] = 0;
                }
            }
            else
            {
                // A null or empty string still clears the whole 32-byte field, so no earlier
                // contents remain there.
                for (int i = 0; i < 32; i++)
                {
                    buf_xrc_send[addr_init + i] = 0;
                }
            }
        }
        /// <summary>
        /// Builds the restart packet with command 0x20 and sub-command 33. Btn_Reinicio_Click sends
        /// it.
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
            buf_xrc_send[CodeLOAddr] = 33;
        }
        /// <summary>
        /// Only bytes 0–31 are zeroed. Higher bytes, such as the password area and byte 36, keep
        /// their values until a builder overwrites them.
        /// </summary>
        private void LimpiarXRCSEND()
        {
            for (int i = 0; i < 32; i++)
            {
                buf_xrc_send[i] = 0;
            }
        }
        /// <summary>
        /// Resets the interface counter and the connection flags and clears every info text box.
        /// When called from a non-UI thread, it reruns itself on the UI thread through Invoke,
        /// because controls may only be touched from the thread that created them.
        /// </summary>
        private void LimpiarConfig()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(LimpiarConfig));
            }
            else
            {
                // Clearing Flag_Conectar makes the next Btn_Reinicio_Click call client.Connect
                // again.
                ContarInterfases = 0;
                      
                    Bandera_InterfaseOK = false;
                    Flag_Conectar = false;
                    Txt_Manu.Text = "";
                    Txt_Name.Text = "";
                    Txt_Universo.Text = "";

                    Txt_No_Puertos.Text = "";
                    Txt_PixDMX.Text = "";

                    Txt_PixSPI.Text = "";
                    Txt_Version.Text = "";
                    Txt_MAC.Text = "";
                    Txt_Version.Text = "";
                    Txt_IP.Text = "";
                
            }

        }
        /// <summary>
        /// Sends two packets in sequence: a write packet chosen by typecfg, then after a 500 ms
        /// pause a read packet of the same kind. The second packet asks the interface to report the
        /// values just written. The button stays disabled while this runs.
        /// </summary>
        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            Btn_Aplicar.Enabled = false;
            // Nothing is sent when the client has no underlying socket. The button is still
            // re-enabled at the end.
            if (client.Client != null)
            {
                // The password box is captured into txtpsw here because Code_WriteXRC reads
                // txtpsw, not the text box.
                txtpsw = txtpassword.Text;
                bytespsw = System.Text.Encoding.UTF8.GetBytes(txtpsw);
                LimpiarConfig();
                ContarInterfases = 0;
                ContarFramesRecibidos = 0;
                // UdpClient.Connect only fixes the default remote endpoint, which Send(byte[],
                // int) requires. The check avoids repeating it on an already connected client.
                if (!client.Client.Connected)
                {
                    client.Connect(miDireccion);
                }
                // A typecfg outside 0–3 builds nothing, so the buffer is sent as it stands.
                switch (typecfg)
                {
                    case 0:
                        Code_Write_ArtNet();
                       
                        break;
                    case 1:
                        Code_WriteXRC();
                        
                        break;
                    case 2:
                        Code_WriteSDCard();
                      
                        break;
                    case 3:
                        Code_WriteDatosExclusivos();
                        
                        break;
                }
                client.Send(buf_xrc_send, buf_xrc_send.Length);
                // Thread.Sleep blocks the UI thread. The 500 ms gap keeps the write and the
                // following read apart on the wire.
                Thread.Sleep(500);
                LimpiarXRCSEND();


               

                // The read request for the same mode goes out second, so replies to it reflect the
                // configuration just sent.
                switch (typecfg)
                {
                    case 0:
                        Code_Read_ArtNet();
                        
                        break;
                    case 1:
                        Code_Read_XRCNet();
                        
                        break;
                    case 2:
                        Code_Read_SDCard();
                        
                        break;
                    case 3:
                        Code_Read_DatosExclusivos();
                        
                        break;
                }
                client.Send(buf_xrc_send, buf_xrc_send.Length);
                Thread.Sleep(200);
                LimpiarXRCSEND();

            }
            Btn_Aplicar.Enabled = true;

        }

        /// <summary>
        /// Stops the listener thread if it is still running, closes the receive socket and the
        /// client, then closes the form. Setting IsBackground means a listener that ignores the
        /// interrupt will not keep the process alive. Interrupt only takes effect when the thread
        /// is blocked in a wait, sleep or join.
        /// </summary>
        private void BtnSalir_Click(object sender, EventArgs e)
        {
            if (listener.IsAlive)
            {
                listener.IsBackground = true;
                listener.Interrupt();
            }
            socket.Close();
            if (client != null)
                client.Close();
            this.Close();
        }

        /// <summary>
        /// Escape (character 27) runs the same shutdown sequence as BtnSalir_Click.
        /// </summary>
        private void Frm_Configuracion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (listener.IsAlive)
                {
                    listener.IsBackground = true;
                    listener.Interrupt();
                }
                socket.Close();
                if (client != null)
                    client.Close();
                this.Close();
            }
        }

        /// <summary>
        /// Clears the displayed data, builds the read packet for the current typecfg, connects if
        /// needed, sends it and clears the buffer. Replies are handled outside this method.
        /// </summary>
        private void Btn_Buscar_Click(object sender, EventArgs e)
        {
            try
            {
                LimpiarConfig();
                
                switch (typecfg)
                {
                    case 0:
                        Code_Read_ArtNet();
                        
                        break;
                    case 1:
                        Code_Read_XRCNet();
                        
                        break;
                    case 2:
                        Code_Read_SDCard();
                        
                        break;
                    case 3:
                        Code_Read_DatosExclusivos();
                        
                        break;

                }
                // The read packet is built before the connection check, so a packet is ready even
                // when a new client has to be connected first.
                if (!client.Client.Connected)
                {
                    client.Connect(miDireccion);
                }
                client.Send(buf_xrc_send, buf_xrc_send.Length);
                LimpiarXRCSEND();
            }
            catch (Exception)
            {
                // Errors are reported only when done is set. Otherwise the exception is swallowed
                // and the method goes on to the final pause.
                if (done)
                    MessageBox.Show(e.ToString(), "Error recibiendo datos");
            }
            // The 200 ms pause runs on every path, including after a caught exception.
            Thread.Sleep(200);
        }
        /// <summary>
        /// Header-only request with command 0x30 and sub-command 0, built like the other read
        /// packets.
        /// </summary>
        private void Code_Read_Universo2()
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
            buf_xrc_send[9] = 0x30; //30 = Read universe 2 DORVALIN
            buf_xrc_send[CodeLOAddr] = 0x00;

        }

        /// <summary>
        /// The selected index maps one-to-one onto Numerador.ChipType, so the combo items must keep
        /// the enum's order. The chip type then decides whether the universe selector edits the DMX
        /// count or the SPI count.
        /// </summary>
        private void Cb_TipoChip_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lbl_Chip.Text = Cb_TipoChip.Text;
            Tipo_Chip = (Numerador.ChipType)Cb_TipoChip.SelectedIndex;
            // Enum values up to and including MY9931 count as DMX chips, capped at 4 universes.
            // Later values allow up to 96.
            if (Tipo_Chip <= Numerador.ChipType.MY9931)
            {
                // Maximum is set before Value because NumericUpDown throws
                // ArgumentOutOfRangeException when Value falls outside Minimum..Maximum. The
                // stored count must therefore lie within the new range.
                Select_Univ_DMX.Maximum = 4;
                Select_Univ_DMX.Value = DatosArtNet.CantidadUniversosDMX;
                lbl_univ.Text = "UNIVERSOS DMX";
            }
            else
            {
                Select_Univ_DMX.Maximum = 96;
                Select_Univ_DMX.Value = DatosArtNet.CantidadUniversosSPI;
                lbl_univ.Text = "UNIVERSOS CHIP DMX";
            }
        }

        private void Select_Univ_DMX_ValueChanged(object sender, EventArgs e)
        {
            // Only MY9931 itself is capped at 4 here, while other DMX chip types get ADDR_SPILO as
            // their maximum.
            if (Tipo_Chip == Numerador.ChipType.MY9931)
            {
                // Setting Value raises ValueChanged again. On that second pass the value is at
                // most 4, so the clamp does not repeat.
                if (Select_Univ_DMX.Value > 4) Select_Univ_DMX.Value = 4;
                Select_Univ_DMX.Maximum = 4;
            }
            else
            {
                Select_Univ_DMX.Maximum = ADDR_SPILO;
            }
        }



        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void Set_IP4_ValueChanged(object sender, EventArgs e)
        {
            // Each Set_IPn control writes one octet: Set_IP1 goes to index 0 and Set_IP4 to index
            // 3. Casting a decimal to byte throws OverflowException outside 0–255, so the control
            // range must stay within one byte.
            DatosArtNet.IpArtNetint[3] = (byte)Set_IP4.Value;
        }



        private void Set_IP3_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.IpArtNetint[2] = (byte)Set_IP3.Value;
        }

        private void Set_IP2_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.IpArtNetint[1] = (byte)Set_IP2.Value;
        }

        private void Set_IP1_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.IpArtNetint[0] = (byte)Set_IP1.Value;
        }

        private void Set_IP4_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyUp handlers write the same slot as ValueChanged, so keyboard edits update
            // DatosArtNet.IpArtNetint too.
            DatosArtNet.IpArtNetint[3] = (byte)Set_IP4.Value;

        }

        private void Set_IP3_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.IpArtNetint[2] = (byte)Set_IP3.Value;
        }

        private void Set_IP2_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.IpArtNetint[1] = (byte)Set_IP2.Value;

        }

        private void Set_IP1_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.IpArtNetint[0] = (byte)Set_IP1.Value;

        }

        /// <summary>
        /// Rebuilds the network state from scratch: socket, listener and client are released, a new
        /// UdpClient is created, InicializaRed and Refresca run, and then a read packet for the
        /// current typecfg is sent.
        /// </summary>
        private void BtnRefrescar_Click(object sender, EventArgs e)
        {

            if (socket != null)
            {
                // The socket is closed whether or not it was connected. Only the Shutdown call
                // depends on the connection state.
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
            // The client is shut down and closed only when its socket reports a connection.
            if (client.Client.Connected)
            {
                client.Client.Shutdown(SocketShutdown.Both);
                client.Close();
            }
            // The listener reference is dropped without stopping the thread. Whatever
            // InicializaRed sets up replaces all three fields.
            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();
            this.InicializaRed();
            this.Refresca();
            LimpiarConfig();
            switch (typecfg)
            {
                case 0:
                    Code_Read_ArtNet();
                    break;
                case 1:
                    Code_Read_XRCNet();
                    break;
                case 2:
                    Code_Read_SDCard();

                    break;
                case 3:
                    Code_Read_DatosExclusivos();
                    break;
            }
            if (!client.Client.Connected) // el client es nuevo: se conecta como en Btn_Buscar_Click
                client.Connect(miDireccion);
            client.Send(buf_xrc_send, buf_xrc_send.Length);

            // Refresca runs again after the send, once the request is on its way.
            this.Refresca();
            LimpiarXRCSEND();
        }

        private void SetSubNet1_ValueChanged(object sender, EventArgs e)
        {
            // Each SetSubNetn control writes one byte of the subnet mask, with SetSubNet1 at index
            // 0. The KeyUp handlers below write the same slots, so keyboard edits are captured as
            // well.
            DatosArtNet.SubArtNetInt[0] = (byte)SetSubNet1.Value;
        }

        private void SetSubNet2_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[1] = (byte)SetSubNet2.Value;
        }

        private void SetSubNet3_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[2] = (byte)SetSubNet3.Value;
        }

        private void SetSubNet4_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[3] = (byte)SetSubNet4.Value;
        }

        private void SetSubNet1_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[0] = (byte)SetSubNet1.Value;
        }

        private void SetSubNet2_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[1] = (byte)SetSubNet2.Value;
        }

        private void SetSubNet3_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[2] = (byte)SetSubNet3.Value;
        }

        private void SetSubNet4_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[3] = (byte)SetSubNet4.Value;
        }

        /// <summary>
        /// Lets the user change the interface IP. The listener is stopped, socket and client are
        /// closed, the parameter groups are locked, and a thread runs recon while the IP dialog is
        /// shown. Afterwards a new client and a new MulticastListener thread are created and the
        /// groups are unlocked.
        /// </summary>
        private void Btn_CambiarIP_Click(object sender, EventArgs e)
        {
            if (listener.IsAlive)
            {
                listener.IsBackground = true;

                // Thread.Abort is passed the ThreadStart as state and is followed by Interrupt,
                // which wakes the thread if it is blocked in a wait.
                listener.Abort(start);
                listener.Interrupt();
            }


            socket.Close();
            client.Close();

            // The three groups stay disabled until the new listener is running, so no setting can
            // be edited in between.
            grpparametros.Enabled = false;
            grpdatosinterfase.Enabled = false;
            grpinfoadaptador.Enabled = false;

            // recon runs on its own thread so it proceeds while ShowDialog blocks the UI thread.
            System.Threading.Thread th = new System.Threading.Thread(recon);
            th.Start();

            // ShowDialog is modal, so the steps below run only after the IP dialog closes.
            Frm_IPAddress.frm_IPAddress.ShowDialog();

            LimpiarConfig();
            // A new, unconnected UdpClient replaces the closed one. Later sends connect it to
            // miDireccion first.
            client = new UdpClient();

            switch (typecfg)
            {
                case 0:
                    Code_Read_ArtNet();
                    break;
                case 1:
                    Code_Read_XRCNet();
                    break;
                case 2:
                    Code_Read_SDCard();

                    break;
                case 3:
                    Code_Read_DatosExclusivos();
                    break;
            }

            // The 4-second sleep blocks the UI thread before the buffer is cleared and the
            // listener restarts.
            Thread.Sleep(4000);
            LimpiarXRCSEND();
            // A new ThreadStart and Thread are created because a Thread object cannot be started a
            // second time.
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
            this.Refresca();
            grpdatosinterfase.Enabled = true;
            grpinfoadaptador.Enabled = true;
            grpparametros.Enabled = true;

        }

        private void Frm_Configuracion_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor's offset from the form's top-left corner. For example, a form at
            // (100,50) with the cursor at (130,60) gives an offset of (30,10).
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        private void Frm_Configuracion_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            Cursor = Cursors.Default;

        }

        private void Frm_Configuracion_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover)
            {
                Cursor = Cursors.Hand;
                // Moving the form to the cursor minus the stored offset keeps the grab point under
                // the cursor. With offset (30,10) and the cursor at (200,100), the form moves to
                // (170,90).
                this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);

            }
        }

        private void Chk_Libera_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sends the restart packet. It clears the stored password, raises banderareiniciar and
        /// starts a thread running refrescar before sending.
        /// </summary>
        private void Btn_Reinicio_Click(object sender, EventArgs e)
        {

            DatosArtNet.Password = "";
            banderareiniciar = true;
            Thread t = new Thread(refrescar);
            t.Start();
            // Flag_Conectar limits Connect to once until LimpiarConfig clears the flag.
            if (!Flag_Conectar)
            {
                client.Connect(miDireccion);
                Flag_Conectar = true;
            }
            // The buffer is not cleared after this send, so the reset header stays in buf_xrc_send
            // until another builder or LimpiarXRCSEND overwrites it.
            Code_Reset();
            client.Send(buf_xrc_send, buf_xrc_send.Length);

        }

        private void lyrartnet_Click(object sender, EventArgs e)
        {
            PresionaBtnArtNet();
        }
        /// <summary>
        /// Switches the form to Art-Net mode (typecfg 0). It hides the password and the per-output
        /// groups, enables the IP and subnet editors, highlights this tab, rebuilds socket and
        /// client, builds an Art-Net read packet, then runs InicializaRed and Refresca.
        /// </summary>
        private void PresionaBtnArtNet()
        {
            typecfg = 0;

            lblPassword.Visible = false;
            txtpassword.Visible = false;


            lbl_univ.Visible = true;
            Select_Univ_DMX.Visible = true;
            // SelectPixelChipTotal.Maximum is set to ADDR_SPILO twice in this method, and
            // SelectPixelDMXTotal is capped at 4.
            SelectPixelChipTotal.Maximum = ADDR_SPILO;

            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;
            grpsalidasdmx.Enabled = false;
            grpsalidasspi.Enabled = false;
            SelectPixelChipTotal.Enabled = false;
            SelectPixelDMXTotal.Enabled = false;
            SelectPixelChipTotal.Maximum = ADDR_SPILO;
            SelectPixelDMXTotal.Maximum = 4;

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
            // Image 1 marks the active tab and image 0 the inactive ones. Each tab handler sets
            // all three this way.
            lyrartnet.BackgroundImage = listimages.Images[1];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;

            // Same teardown as BtnRefrescar_Click: Shutdown only on a connected socket, and the
            // client is closed only when connected.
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


            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();
            // Here the read packet is built before InicializaRed, while lyrsdcard_Click builds its
            // packet after InicializaRed.
            Code_Read_ArtNet();
            InicializaRed();
            Refresca();
        }

        /// <summary>
        /// Switches to XRC mode (typecfg 1). It shows the password box and the per-output DMX and
        /// SPI groups, whose counts Code_WriteXRC packs, locks the IP and subnet editors, rebuilds
        /// the network objects and builds the XRC read packet.
        /// </summary>
        private void lyrxrc_Click(object sender, EventArgs e)
        {
            typecfg = 1;

            lblPassword.Visible = true;
            txtpassword.Visible = true;


            Select_Univ_DMX.Visible = false;
            lbl_univ.Visible = false;
            SelectPixelChipTotal.Maximum = ADDR_SPILO;

            lblcantidadchip.Visible = true;
            lblcantidaddmx.Visible = true;
            grpsalidasdmx.Visible = true;
            grpsalidasspi.Visible = true;
            // The per-output groups are visible but disabled, so their counts are shown without
            // being editable.
            grpsalidasdmx.Enabled = false;
            grpsalidasspi.Enabled = false;
            SelectPixelChipTotal.Enabled = false;
            SelectPixelDMXTotal.Enabled = false;
            lbltipochip.Visible = false;
            Lbl_Chip.Visible = false;
            Set_IP1.Enabled = false;
            Set_IP2.Enabled = false;
            Set_IP3.Enabled = false;
            Set_IP4.Enabled = false;
            SetSubNet1.Enabled = false;
            SetSubNet2.Enabled = false;
            SetSubNet3.Enabled = false;
            SetSubNet4.Enabled = false;
            Cb_TipoChip.Visible = false;
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[1];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;
          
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

            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();

            Code_Read_XRCNet();
            InicializaRed();
            Refresca();


        }

        private void lyrsdcard_Click(object sender, EventArgs e)
        {
            // Switches to SD-card mode (typecfg 2). Here the pixel totals are editable and
            // SelectPixelChipTotal is capped at 4.
            typecfg = 2;
            lblPassword.Visible = false;
            txtpassword.Visible = false;

            lbl_univ.Visible = false;
            Select_Univ_DMX.Visible = false;
            SelectPixelChipTotal.Maximum = 4;

            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;
            grpsalidasdmx.Enabled = false;
            grpsalidasspi.Enabled = false;
            SelectPixelChipTotal.Enabled = true;
            SelectPixelDMXTotal.Enabled = true;
            lbltipochip.Visible = false;
            Set_IP1.Enabled = false;
            Set_IP2.Enabled = false;
            Set_IP3.Enabled = false;
            Set_IP4.Enabled = false;
            SetSubNet1.Enabled = false;
            SetSubNet2.Enabled = false;
            SetSubNet3.Enabled = false;
            SetSubNet4.Enabled = false;
            Cb_TipoChip.Visible = false;
            Lbl_Chip.Visible = false;
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[1];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;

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
            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();
            this.InicializaRed();
            this.Code_Read_SDCard();
            this.Refresca();
        }

        private void Select_LimitDeudor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the general-data mode (typecfg 3) and hides the network and output groups. It
        /// then builds date and time strings from the local clock.
        /// </summary>
        private void lyrdatosgrales_Click(object sender, EventArgs e)
        {
            typecfg = 3;
            lbl_univ.Visible = false;
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = false;
            grpinfoadaptador.Visible = false;
            grpdatosinterfase.Visible = false;
            grpparametros.Visible = false;
            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;


            DateTime dt = DateTime.UtcNow;
            string dates = System.DateTime.Today.ToString("dd-MM-yyyy");

            string curr_mon = System.DateTime.Today.ToString("MM");

            string curr_yy = System.DateTime.Today.ToString("yy");

            string curr_dd = System.DateTime.Today.ToString("dd");

            // In the custom format "hr", h gives the 12-hour hour without a leading zero and r is
            // copied literally. The digit filter removes the letter.
            string curr_Hh = System.DateTime.Now.ToString("hr");
            curr_Hh = new String(curr_Hh.Where(c => char.IsDigit(c)).ToArray());

            string curr_Mm = System.DateTime.Now.ToString("mm");
            curr_Mm = new String(curr_Mm.Where(c => char.IsDigit(c)).ToArray());

            // "sc" gives seconds without padding plus a literal c. For 3:07:09 PM the parts are
            // "3", "07" and "9", which concatenate to "3079".
            curr_Hh = curr_Hh + curr_Mm;

            string curr_Ss = System.DateTime.Now.ToString("sc");
            curr_Ss = new String(curr_Ss.Where(c => char.IsDigit(c)).ToArray());

            curr_Hh = curr_Hh + curr_Ss;



        }

        private void CheckDeudor_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the adapters into cbAdaptadores for the selected index, then shows the adapter
        /// name when it is present, along with the local IP and subnet mask from adaptador_red.
        /// </summary>
        public void CargarAdaptadores()
        {
            adaptador_red.CargarAdaptador(cbAdaptadores, cbAdaptadores.SelectedIndex);
            if (adaptador_red.EthName != null)
                btnadaptr.Text = adaptador_red.EthName;
            lbl_localip.Text = adaptador_red.MeIP.ToString();
            String Sm = adaptador_red.MeSub.ToString();
            lbl_mascarasubred.Text = Sm;
        }

        private void cbAdaptadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler acts only when a client exists. It reloads the adapter data and then
            // rebuilds socket and client so that InicializaRed uses the newly chosen adapter.
            if (client != null)
            {
                CargarAdaptadores();


                if (socket != null)
                {
                    if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                }
                if (client.Client.Connected) // Mono: Shutdown throws on a client that has not sent yet
                client.Client.Shutdown(SocketShutdown.Both);
                // Unlike the tab handlers, this path closes the client whether or not it was
                // connected.
                client.Close();
                socket = null;
                listener = null;
                client = null;
                client = new UdpClient();
                
                LimpiarConfig();
                InicializaRed();
                Refresca();

            }
        }

        private void SelectPixelChip_ValueChanged(object sender, EventArgs e)
        {
            // Writes to the same field as SelectPixelChipTotal_ValueChanged, since both read
            // SelectPixelChipTotal.
            DatosArtNet.CantidadUniversosSPI = (int)SelectPixelChipTotal.Value;
        }



        //XRC
        private void SelectPixelChip1_ValueChanged(object sender, EventArgs e)
        {
            // SelectPixelChip1–8 fill CantidadUniversosSPIOUT[0..7], which Code_WriteXRC packs
            // into nibbles, so each value should stay within 0–15.
            DatosArtNet.CantidadUniversosSPIOUT[0] = (int)SelectPixelChip1.Value;
        }

        private void SelectPixelChip2_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[1] = (int)SelectPixelChip2.Value;
        }

        private void SelectPixelChip3_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[2] = (int)SelectPixelChip3.Value;
        }

        private void SelectPixelChip4_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[3] = (int)SelectPixelChip4.Value;
        }

        private void SelectPixelDMX1_ValueChanged(object sender, EventArgs e)
        {
            // SelectPixelDMX1–4 fill CantidadUniversosDMXOUT[0..3], which become bytes 11–14 of
            // the XRC write packet.
            DatosArtNet.CantidadUniversosDMXOUT[0] = (int)SelectPixelDMX1.Value;
        }

        private void SelectPixelDMX2_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosDMXOUT[1] = (int)SelectPixelDMX2.Value;
        }

        private void SelectPixelDMX3_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosDMXOUT[2] = (int)SelectPixelDMX3.Value;
        }

        private void SelectPixelDMX4_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosDMXOUT[3] = (int)SelectPixelDMX4.Value;
        }

        private void SelectPixelDMXTotal_ValueChanged(object sender, EventArgs e)
        {
            // Total DMX universe count, used in SD-card mode, where this control is enabled.
            DatosArtNet.CantidadUniversosDMX = (int)SelectPixelDMXTotal.Value;
        }

        private void SelectPixelChipTotal_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPI = (int)SelectPixelChipTotal.Value;
        }

        private void Select_No_Interfase_ValueChanged(object sender, EventArgs e)
        {
            // The interface number feeds DecABin.ConvDecByte in every builder, so it sets bytes
            // 0–1 of each later packet.
            DatosArtNet.NoInterfase = (int)Select_No_Interfase.Value;
        }

        private void SelectPixelChip5_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[4] = (int)SelectPixelChip5.Value;
        }

        private void SelectPixelChip6_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[5] = (int)SelectPixelChip6.Value;
        }

        private void SelectPixelChip7_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[6] = (int)SelectPixelChip7.Value;
        }

        private void SelectPixelChip8_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[7] = (int)SelectPixelChip8.Value;
        }
    }
}
