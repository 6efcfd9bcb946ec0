/*
 * Builds and sends the UDP command frames this configuration form uses to read and write an
 * interface's settings, and handles the form's buttons, tabs, key presses and numeric controls.
 * Each frame built here is assembled in the shared buf_xrc_send buffer: two bytes derived from
 * DatosArtNet.NoInterfase, the ASCII text RCStart at indexes 2–8, a command byte at index 9 and an
 * address or flag at index 10, then any payload. The tab handlers set typecfg (0 ArtNet, 1 XRC, 2
 * SD card, 3 exclusive data). The search, refresh, apply and adapter handlers use typecfg to pick
 * which Code_Read_* or Code_Write_* builder fills the buffer before client.Send, and
 * LimpiarXRCSEND clears the buffer afterwards. The numeric and check controls copy their values
 * into DatosArtNet and a few fields, where the write builders read them.
 */
using System;
using System.Collections;                   // para usar arreglos
using System.Collections.Generic;           // para usar arreglos
//---------------------------------------------------
using System.Drawing;
using System.IO;                            // Para entradas y salidas de datos
using System.Net.Sockets;
using System.Threading;
using System.Linq;
using System.Windows.Forms;                 // para usar formularios
using System.Management;                    // para usar wmi
//---------------------------------------------------
using LAYERDATOS;                           // para usar datos de las capas
using GRAFICODISPLAY;                       // para usar graficos y displays
using EVVAVEL;                         // para manejar frames 
using RCLightningWifiLib;                   // para usar Wifi
using PANTA_LAYER;                          // para usar conversiones binarias, etc  
using System.Text;
//---------------------------------------------------

namespace ALDEREX
{
    //  **********************************************************
    public partial class Frm_ConfiguracionMaster : Form
    {
        //-------------------   para configuracion de  XRC  ------
        private void Code_WriteXRC()
        {
            // Builds the XRC write frame: header, command 0x10 with write address 0x80, the four
            // DMX output counts in bytes 11–14, then the SPI output counts packed two per byte in
            // bytes 15–22 according to the model. The two header bytes come from DecABin after
            // converting the interface number, so NoInterfase must be set before calling.
            DecABin.ConvDecByte(DatosArtNet.NoInterfase); // convierte el numero de interfase a hex
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;

            // Bytes 2–8 hold the ASCII characters R, C, S, t, a, r, t, one per byte; every builder
            // in this file writes the same marker.
            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));

            buf_xrc_send[9] = 0x10;  // Escribir Datos
            buf_xrc_send[10] = 0x80; // direccion de wr
            //---------------------------------------------------
            buf_xrc_send[11] = (byte)DatosArtNet.CantidadUniversosDMXOUT[0];  // unv dmx out 1
            // Each count is cast straight to a byte, so only its low eight bits reach the frame.
            buf_xrc_send[12] = (byte)DatosArtNet.CantidadUniversosDMXOUT[1];  // unv dmx out 2
            buf_xrc_send[13] = (byte)DatosArtNet.CantidadUniversosDMXOUT[2];  // unv dmx out 3
            buf_xrc_send[14] = (byte)DatosArtNet.CantidadUniversosDMXOUT[3];  // unv dmx out 4
            //---------------------------------------------------

            switch (QuemodeloesXRC(DatosArtNet.Nombre))
            {
                // The model code from QuemodeloesXRC decides how many SPI outputs are sent. Case 0
                // carries 4 outputs, case 1 carries 8 and case 2 carries 16. Unused bytes up to 22
                // are zeroed. Any other return value matches no case and leaves bytes 15–22 as
                // they were, which is zero after LimpiarXRCSEND.
                case 0:
                    // Two counts share one byte: the odd-indexed output goes in the high nibble
                    // and the even-indexed one in the low nibble. For example, SPIOUT[0]=3 and
                    // SPIOUT[1]=5 give 0x53. Each count has to stay within 0–15 to keep the
                    // nibbles apart.
                    buf_xrc_send[15] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[1] << 4) | DatosArtNet.CantidadUniversosSPIOUT[0]);
                    buf_xrc_send[16] = (byte)((DatosArtNet.CantidadUniversosSPIOUT[3] << 4) | DatosArtNet.CantidadUniversosSPIOUT[2]);
                    buf_xrc_send[17] = 0;
                    buf_xrc_send[18] = 0;
                    buf_xrc_send[19] = 0;
                    buf_xrc_send[20] = 0;
                    buf_xrc_send[21] = 0;
                    buf_xrc_send[22] = 0;
                   break;

                // Same packing as case 0, extended to eight outputs in bytes 15–18.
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
                
                // All sixteen SPI output counts are packed into bytes 15–22, two per byte.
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
            //---------------------------------------------------
        }
        //---------------- PARA DATOS EXCLUSIVOS ----------------
        private void Code_WriteDatosExclusivos()
        {
            // Builds the exclusive-data write frame: the common header, command 0x10, an address
            // byte at index 10, then five text fields copied from the sales-data text boxes at
            // fixed buffer offsets.
            DecABin.ConvDecByte(DatosArtNet.NoInterfase); // convierte el numero de interfase a hex
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;

            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));

            buf_xrc_send[9] = 0x10;                 // Escribir Datos
            buf_xrc_send[10] = ADDR_RDEXCLUFECHA;   // direccion de wr
            //---------------------------------------------------
            Convertir_TextoCaracter(txtdistribuidor.Text, 11);                      // convierte de texto a caracteres el distribuidor  
            // Each call writes a 32-byte zero-padded field starting at the given offset, so the
            // offsets must be at least 32 apart for the fields not to overwrite each other.
            Convertir_TextoCaracter(txtcliente.Text,      ADDR_WREXCLUCLIENT);      // convierte de texto a caracteres la cliente 
            Convertir_TextoCaracter(txtpaisdestino.Text,  75);                      // convierte de texto a caracteres el pais de destino   
            Convertir_TextoCaracter(txtfecha.Text,        ADDR_WREXCLUFECHA);       // convierte de texto a caracteres la fecha       
            Convertir_TextoCaracter(txtserie.Text,        ADDR_WREXCLUSERIE);       // convierte de texto a caracteres la numero de serie      
            //---------------------------------------------------
        }
        //---------------------------------------------------
        private void Convertir_TextoCaracter(string texto,int addr_init)
        {
            // Copies a string into buf_xrc_send as ASCII bytes starting at addr_init, then
            // zero-fills up to 32 bytes from that start. For example, "AB" at offset 11 puts 0x41
            // and 0x42 in bytes 11 and 12 and zeroes bytes 13 through 42. Encoding.ASCII turns any
            // non-ASCII character into '?' (0x3F).
            byte[] txtconvert;
            uint i, j;
            // An empty or null text still clears the whole 32-byte field through the else branch,
            // so earlier contents never survive.
            if (texto != null && texto != "")
            {
                txtconvert = System.Text.Encoding.ASCII.GetBytes(texto);
                i = 0;

                for (i = 0; i < txtconvert.Length; i++)
                {
                    buf_xrc_send[addr_init + i] = txtconvert[i];
                }
                // The padding starts where the copy stopped. A text of 32 bytes or longer gets no
                // padding at all.
                j = i;
                for (j = j; j < 32; j++)
                {
                    buf_xrc_send[addr_init + j] = 0;
                }
            }
            else 
            {
                j = 0;
                for (j = j; j < 32; j++)
                {
                    buf_xrc_send[addr_init + j] = 0;
                }
            }
        }
        //---------------------------------------------------
        // --------------   comando  de reinicio  ------------
        //-------------------- RESET XRC ---------------------
        private void Code_Reset()
        {
            // Builds the reset frame: the usual header, then command 0x20 with flag 0x21 at index
            // 10 and no payload.
            DecABin.ConvDecByte(DatosArtNet.NoInterfase);  // convierte el numero de interfase a hex
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;

            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));

            buf_xrc_send[9] = 0x20;   // Fw_Rst
            buf_xrc_send[10] = 0x21;  // bandera reinicio
        }
        /// <summary>
        /// Zeroes only indexes 0–31. Bytes at higher offsets, such as the exclusive-data text
        /// fields, keep their values until a builder overwrites them.
        /// </summary>
        private void LimpiarXRCSEND()
        {
            for (int i = 0; i < 32; i++)
            {
                buf_xrc_send[i] = 0;
            }
        }
        /// <summary>
        /// Resets the detection counters and the connect flag, and blanks the fields that show the
        /// found interface. Clearing Flag_Conectar makes the next reset command connect the client
        /// again.
        /// </summary>
        private void LimpiarConfig()
        {
            // Calls from a background thread are re-run on the UI thread through Invoke, because
            // the text boxes may only be changed from the thread that created them.
            if (InvokeRequired)
            {
                Invoke(new Action(LimpiarConfig));
                return;
            }
            ContarInterfases = 0;
            Bandera_InterfaseOK = false;
            Flag_Conectar = false;
            Txt_Manu.Text = "";               // borra fabricante
            Txt_Name.Text = "";               // borra nombre modelo
            Txt_Universo.Text = "";           // borra no. universo
            Txt_Puerto.Text = "";             // borra no. puerto
            Txt_No_Puertos.Text = "";
            Txt_PixDMX.Text = "";             // borra pares de pixeles DMX
            Txt_PixSPI.Text = "";             // borra pares de pixeles SPI
            Txt_Version.Text = "";            // borra version 

            Txt_MAC.Text = "";                // borra mac
            Txt_Version.Text = "";            // borra version firm       
            Txt_IP.Text = "";                 // borra ip                
        }
        //----------------------------------------------------------
        //------------  aplica datos de formulario -----------------
        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            // Works only after the key sequence in Frm_ConfiguracionMaster_KeyDown has set
            // Flag_Ok. The sequence is: send one write frame for the current typecfg, wait, then
            // send the matching read frame so the device answers with its current values.
            if (Flag_Ok == true)
            {
                
                // The button stays disabled while the method runs, including both sleeps, because
                // they block the UI thread for about 700 ms.
                Btn_Aplicar.Enabled = false;
                // With no underlying socket the method sends nothing, and it still re-enables the
                // button at the end.
                if (client.Client != null)
                {
                    LimpiarConfig();
                    ContarInterfases = 0;
                    ContarFramesRecibidos = 0;
                    //------------------------------------------
                    if (!client.Client.Connected)       // conectar 
                    {
                        // Connect fixes the default remote endpoint, so the later Send calls need
                        // no address.
                        client.Connect(miDireccion);
                    }
                    //------------------------------------------
                    switch (typecfg)
                    {
                        //---------------------------------------------------------------------
                        case 0: // configuracion ArtNet
                            Code_Write_ArtNet();
                            break;
                        //---------------------------------------------------------------------
                        case 1: // Enviar y guardar los nuevos datos XRC
                            Code_WriteXRC();
                            break;
                        //----------------------------------------------------------------------
                        case 2: // tarjeta SD
                            Code_WriteSDCard();
                            break;
                        //----------------------------------------------------------------------
                        case 3:
                            Code_WriteDatosExclusivos();
                            break;
                        //----------------------------------------------------------------------
                    }
                    // The whole buffer is sent regardless of typecfg. For a typecfg outside 0–3,
                    // the frame is whatever the buffer already held.
                    client.Send(buf_xrc_send, buf_xrc_send.Length);      //envia datos
                    // Waits 500 ms so the device can process the write before the buffer is
                    // cleared and reused for the read request.
                    Thread.Sleep(500);
                    LimpiarXRCSEND();
                    //---------------------------------------------------------------------
                    // ejecuta lectura para verificar si los datos se aplican
                    //---------------------------------------------------------------------
                    switch (typecfg)
                    {
                        //----------------------------------------------------------------------
                        case 0: // configuracion ArtNet
                            Code_Read_ArtNet();
                            break;
                        //----------------------------------------------------------------------
                        case 1: // lee datos XRC
                            Code_Read_XRCNet();
                            break;
                        //----------------------------------------------------------------------
                        case 2: // tarjeta SD
                            Code_Read_SDCard();
                            break;
                        //----------------------------------------------------------------------
                        case 3: // datos exclusivos
                            Code_Read_DatosExclusivos();
                            break;
                        //----------------------------------------------------------------------
                    }
                    // The read request gets a shorter pause of 200 ms before the buffer is
                    // cleared.
                    client.Send(buf_xrc_send, buf_xrc_send.Length);      //envia datos
                    Thread.Sleep(200);
                    LimpiarXRCSEND();
                }
                Btn_Aplicar.Enabled = true;
            }
        }

        //----------------------------------------------------------
        //---------------------- salir -----------------------------
        private void BtnSalir_Click(object sender, EventArgs e)
        {
            // Shuts down communication and closes the form. IsBackground keeps the listener thread
            // from holding the process open. Interrupt only takes effect if that thread is blocked
            // in a wait, sleep or join.
            if (listener.IsAlive == true)
            {
                listener.IsBackground = true;
                listener.Interrupt();
            }
            // Closing the socket is what ends a receive that is still pending on the listener
            // thread.
            socket.Close();   // deja libre el puerto
            if (client != null)
            {
                client.Close();                                // cierra comunicaion
            }
            Close();
        }
        //-----------------------------------------------------------
        // ------------------ teclas especiales  -------------------
        private void Frm_ConfiguracionMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc (character 27) runs the same shutdown as BtnSalir_Click: stop the listener,
            // close socket and client, close the form.
            if (e.KeyChar == 27) // esc
            {
                if (listener.IsAlive == true)
                {
                    listener.IsBackground = true;
                    listener.Interrupt();
                }
                socket.Close();   // deja libre el puerto
                if (client != null)
                {
                    client.Close();                                // cierra comunicaion
                }
                Close();
            }
        }

        //  botones funcionamientos
        //-----------------------------------------------------------
        private void Btn_Buscar_Click(object sender, EventArgs e)
        {
            // Sends one read request for the current typecfg. The frame is built before
            // connecting; if the client is not yet connected, Connect sets its endpoint before the
            // send.
            Btn_Buscar.Enabled = false;
            try
            {
                // Clears the displayed interface data first, so fields that no reply fills stay
                // empty.
                LimpiarConfig(); // limpia configuracion
                switch (typecfg)
                {
                    //-----------------------------------------------------
                    case 0: // para configuracion de cada interfase
                        Code_Read_ArtNet();
                        break;
                    //-----------------------------------------------------
                    // comandos para el codigo del XRC 
                    //-----------------------------------------------------
                    case 1:
                        Code_Read_XRCNet();
                        break;
                    //-----------------------------------------------------
                    case 2:
                        Code_Read_SDCard();
                        break;
                    //-----------------------------------------------------
                    case 3:
                        Code_Read_DatosExclusivos();
                        break;
                    //-----------------------------------------------------

                }
                //----------------------------------------------------------------
                if (!client.Client.Connected)
                {
                    client.Connect(miDireccion);
                }
                client.Send(buf_xrc_send, buf_xrc_send.Length);        //envia datos
                LimpiarXRCSEND();
            }
            catch (Exception msg_err)
            {
                // Exceptions are only reported while done is true. Otherwise they are swallowed,
                // and the method still pauses and re-enables the button.
                if (done == true)
                {
                    MessageBox.Show(msg_err.ToString(), "Error recibiendo datos");
                }
            }
            Thread.Sleep(200);
            Btn_Buscar.Enabled = true;
        }
        //*****************************************************************
        private void Code_Read_Universo2()
        {
            // Builds the detection frame: the header with command 0x30 and 0 at index 10, and no
            // payload.
            DecABin.ConvDecByte(DatosArtNet.NoInterfase); // convierte el numero de interfase a hex
            buf_xrc_send[0] = DecABin.uno;
            buf_xrc_send[1] = DecABin.dos;

            buf_xrc_send[2] = Convert.ToByte(Convert.ToChar("R"));
            buf_xrc_send[3] = Convert.ToByte(Convert.ToChar("C"));
            buf_xrc_send[4] = Convert.ToByte(Convert.ToChar("S"));
            buf_xrc_send[5] = Convert.ToByte(Convert.ToChar("t"));
            buf_xrc_send[6] = Convert.ToByte(Convert.ToChar("a"));
            buf_xrc_send[7] = Convert.ToByte(Convert.ToChar("r"));
            buf_xrc_send[8] = Convert.ToByte(Convert.ToChar("t"));

            buf_xrc_send[9] = 0x30;  // Detectar interfase
            buf_xrc_send[10] = 0;  // Detectar interfase
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the network objects from scratch and asks the interface for its data again.
        /// </summary>
        private void BtnRefrescar_Click(object sender, EventArgs e)
        {
            // Socket.Connected is only checked before Shutdown; Close runs whenever the socket
            // exists.
            if (socket != null)
            {
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();   // deja libre el puerto
            }
            // The client is only shut down and closed when it is connected. An unconnected client
            // is replaced without Close.
            if (client.Client.Connected)
            {
                client.Client.Shutdown(SocketShutdown.Both);
                client.Close();
            }
            // The fields are nulled before InicializaRed so that it starts from an empty state.
            // The new UdpClient must exist before InicializaRed and the send below use it.
            socket = null;
            listener = null;
            client = null;
            client = new UdpClient();
            InicializaRed();
            Refresca();
            
            //--------------------------------------------
            LimpiarConfig(); // limpia configuracion
            // The read frame matches the active tab. It is sent below, once the new client has
            // been connected to miDireccion.
            switch (typecfg)
            {
                //-----------------------------------------------------
                case 0: // para configuracion de cada interfase
                    Code_Read_ArtNet();
                    break;
                //-----------------------------------------------------
                // comandos para el codigo del XRC 
                //-----------------------------------------------------
                case 1:
                    Code_Read_XRCNet();
                    break;
                //-----------------------------------------------------
                case 2:
                    Code_Read_SDCard();
                    break;
                //-----------------------------------------------------
                case 3:
                    Code_Read_DatosExclusivos();
                    break;
                    //-----------------------------------------------------

            }
            //----------------------------------------------------------------
            if (!client.Client.Connected) // el client es nuevo: se conecta como en Btn_Buscar_Click
                client.Connect(miDireccion);
            client.Send(buf_xrc_send, buf_xrc_send.Length);        //envia datos
            Refresca();
            LimpiarXRCSEND();
        }
        //-----------------------------------------------------------------
        private void Btn_CambiarIP_Click(object sender, EventArgs e)
        {
            // Changes the target IP. It stops the listener, closes socket and client, and disables
            // the groups while the Frm_IPAddress dialog is open.
            if (listener.IsAlive == true)
            {
                listener.IsBackground = true;
                listener.Abort(start);
                listener.Interrupt();
            }
            socket.Close();
            client.Close();
            grpparametros.Enabled = false;
            grpdatosinterfase.Enabled = false;
            grpinfoadaptador.Enabled = false;
            grpbtns.Enabled = false;
            
            // recon runs on its own thread, so it proceeds while ShowDialog blocks this handler.
            ThreadStart tstartreconecta = new ThreadStart(recon);
            Thread threadreconecta = new Thread(tstartreconecta);
            threadreconecta.Start();
           
            // ShowDialog blocks until the IP dialog closes. The code after it runs with whatever
            // address the dialog left.
            Frm_IPAddress.frm_IPAddress.ShowDialog();
           
            LimpiarConfig();            // limpia configuracion
            // A closed UdpClient cannot be reused, so a new one is created before the read frame
            // is built.
            client = new UdpClient();
            //--------------------------------------------
            switch (typecfg)
            {
                //-----------------------------------------------------
                case 0: // para configuracion de cada interfase
                    Code_Read_ArtNet();
                    break;
                //-----------------------------------------------------
                // comandos para el codigo del XRC 
                //-----------------------------------------------------
                case 1:
                    Code_Read_XRCNet();
                    break;
                //-----------------------------------------------------
                case 2:
                    Code_Read_SDCard();
                    break;
                //-----------------------------------------------------
                case 3:
                    Code_Read_DatosExclusivos();
                    break;
                //-----------------------------------------------------
            }
            Thread.Sleep(4000);
            LimpiarXRCSEND();
            // A new Thread object is needed, because a thread that has been stopped cannot be
            // started again. The listener is restarted over MulticastListener.
            start = new ThreadStart(MulticastListener);
            listener = new Thread(start);
            listener.Start();
            //-------------------------------------------------------
            Refresca();
            // The groups are re-enabled only after the listener has been restarted and the view
            // refreshed.
            grpbtns.Enabled = true;
            grpdatosinterfase.Enabled = true;
            grpinfoadaptador.Enabled = true;
            grpparametros.Enabled = true;
        }
        //-------------------------------------------------------------------
        // propiedades para mover ventana
        private void Frm_ConfiguracionMaster_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor's offset from the form's top-left corner. MouseMove keeps that
            // offset while the button is held.
            posicionVentana = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
            mover = true;
        }

        /// <summary>
        /// Ends the drag and restores the normal cursor.
        /// </summary>
        private void Frm_ConfiguracionMaster_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            Cursor = Cursors.Default;
        }

        private void Frm_ConfiguracionMaster_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover == true)
            {
                Cursor = Cursors.Hand;
                // Example: a form at (100,100) with the cursor at (130,110) stores the offset
                // (30,10). Moving the cursor to (200,150) places the form at (170,140).
                Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }

        /// <summary>
        /// Requests a device reset. The password is cleared, banderareiniciar is set, and a
        /// refrescar thread is started before the reset frame is sent.
        /// </summary>
        private void Btn_Reinicio_Click(object sender, EventArgs e)
        {
            DatosArtNet.Password = "";
            banderareiniciar = true;    // cuando se conecte la interfase envia el reset 
            //------------------------------------------
            ThreadStart tstart = new ThreadStart(refrescar);
            // refrescar runs on a separate thread, so this handler returns right after the send.
            Thread thrwatch = new Thread(tstart);
            thrwatch.Start();
            //----------------------------------------
            if (Flag_Conectar == false)
            {
                // Flag_Conectar ensures Connect is called only once until LimpiarConfig clears the
                // flag again.
                client.Connect(miDireccion);
                Flag_Conectar = true;
            }
            // The reset frame is built right before the send, so no other builder can overwrite it
            // in between.
            Code_Reset();
            client.Send(buf_xrc_send, buf_xrc_send.Length);        //envia datos
        }
       //-----------------------------------------------------------
        private void lyrartnet_Click(object sender, EventArgs e)
        {
            PresionaBtnArtNet();
        }
        //------------------------------------------------------
        private void lyrxrc_Click(object sender, EventArgs e)
        {
            // Switches the form to XRC mode. It shows the per-output DMX and SPI groups, disables
            // the totals and IP/subnet fields, and hides the chip and debtor controls.
            typecfg = 1; // codigo de instrucciones en xrc
            Select_Univ_DMX.Visible = false;
            lbl_univ.Visible = false;
            // Raises the limit of the SPI total to 96 for this mode; the SD card tab sets it to 4.
            SelectPixelChipTotal.Maximum = 96;
            grpdatosventa.Visible = false;
            lblcantidadchip.Visible = true;
            lblcantidaddmx.Visible = true;
            grpsalidasdmx.Visible = true;
            grpsalidasspi.Enabled = true;
            grpsalidasdmx.Enabled = true;
            grpsalidasspi.Visible = true;
            SelectPixelChipTotal.Enabled = false;   // por default spi
            SelectPixelDMXTotal.Enabled = false;    // 
            lbltipochip.Visible = false;
            Lbl_Chip.Visible = false;
            //---- ip and subnet
            Set_IP1.Enabled = false;
            Set_IP2.Enabled = false;
            Set_IP3.Enabled = false;
            Set_IP4.Enabled = false;
            SetSubNet1.Enabled = false;
            SetSubNet2.Enabled = false;
            SetSubNet3.Enabled = false;
            SetSubNet4.Enabled = false;
            Cb_TipoChip.Visible = false;
            CheckDeudor.Visible = false;
            Chk_Libera.Visible = false;
            lbldeudor.Visible = false;
            Select_LimitDeudor.Visible = false;
            // listimages.Images[1] marks the selected tab and Images[0] the others. Every tab
            // handler sets all four tab images.
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[1];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            lyrdatosgrales.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;
            //------------------------------------------------------------------
            if (socket != null)
            {
                // Same teardown as BtnRefrescar_Click, so switching tabs starts with a fresh
                // socket, listener and client.
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();   // deja libre el puerto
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
            //------------------------------------------------
            Code_Read_XRCNet();
            InicializaRed();
            Refresca();
        }

        private void lyrsdcard_Click(object sender, EventArgs e)
        {
            // Switches to SD-card mode. It enables the SPI and DMX totals with an SPI maximum of
            // 4, hides the per-output groups, and shows the debtor controls.
            typecfg = 2; // codigo de tarjeta SD
            lbl_univ.Visible = false;
            Select_Univ_DMX.Visible = false;
            // Setting Maximum below the current value brings the NumericUpDown's value down to 4.
            SelectPixelChipTotal.Maximum = 4;

            grpdatosventa.Visible = false;
            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;
            SelectPixelChipTotal.Enabled = true;   // habilita spi
            SelectPixelDMXTotal.Enabled = true;    // habilita dmx
            lbltipochip.Visible = false;
            //---- ip and subnet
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
            CheckDeudor.Visible = true;
            Chk_Libera.Visible = false;
            lbldeudor.Visible = true;
            Select_LimitDeudor.Visible = true;
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[1];
            lyrdatosgrales.BackgroundImage = listimages.Images[0];
            Btn_CambiarIP.Visible = true;
            grpinfoadaptador.Visible = true;
            grpdatosinterfase.Visible = true;
            grpparametros.Visible = true;
            //------------------------------------------------------------------
            if (socket != null)
            {
                if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();   // deja libre el puerto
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
            //------------------------------------------------
           
            InicializaRed();
            // Here the network is rebuilt before the SD-card read frame is built.
            Code_Read_SDCard();
            Refresca();
        }

        private void lyrdatosgrales_Click(object sender, EventArgs e)
        {
            // Switches to the exclusive-data tab. It shows the sales-data group and hides the
            // network and output groups, and it leaves the socket and client untouched. It then
            // fills the date and serial fields.
            typecfg = 3; // codifo de inf gral
            lbl_univ.Visible = false;
            grpdatosventa.Visible = true;
            lyrartnet.BackgroundImage = listimages.Images[0];
            lyrxrc.BackgroundImage = listimages.Images[0];
            lyrsdcard.BackgroundImage = listimages.Images[0];
            lyrdatosgrales.BackgroundImage = listimages.Images[1];
            Btn_CambiarIP.Visible = false;
            grpinfoadaptador.Visible = false;
            grpdatosinterfase.Visible = false;
            grpparametros.Visible = false;
            lblcantidadchip.Visible = false;
            lblcantidaddmx.Visible = false;
            grpsalidasdmx.Visible = false;
            grpsalidasspi.Visible = false;
            txtcliente.Text = "";
            DateTime todaysdate = System.DateTime.UtcNow;
            // The date field uses day-month-year with four digits for the year, taken from the
            // local date.
            string mydate2 = DateTime.Today.ToString("dd-MM-yyyy");
            string mesdementes = DateTime.Today.ToString("MM");
            string yeardementes = DateTime.Today.ToString("yy");
            string daydementes = DateTime.Today.ToString("dd");
            // In the custom format "hr", h is the hour on a 12-hour clock with no leading zero,
            // and r is copied as a literal. The digit filter below removes the r.
            string serial = DateTime.Now.ToString("hr");
            // Keeping only the digits removes the literal letters that the custom formats leave in
            // the text.
            serial = new String(serial.Where(Char.IsDigit).ToArray());

            // mm gives the minutes with two digits.
            string temp = DateTime.Now.ToString("mm");
            temp = new String(temp.Where(Char.IsDigit).ToArray());
            serial = serial + temp;
            // In "sc", s gives the seconds with no leading zero and c is a literal letter that the
            // filter drops.
            string temp1 = DateTime.Now.ToString("sc");
            temp1 = new String(temp1.Where(Char.IsDigit).ToArray());
            serial = serial + temp1;
            // The serial is ddMMyy followed by hour, minutes and seconds. For example, at 3:05:07
            // PM the time part is "3" + "05" + "7" = "3057". Because the hour and seconds have no
            // leading zero, the serial's length varies.
            txtserie.Text = daydementes + mesdementes + yeardementes + serial;
            txtfecha.Text = mydate2;
        }

        /// <summary>
        /// Loads the chosen network adapter and shows its name, local IP and subnet. It then
        /// rebuilds the network on that adapter and sends a read request for the current tab.
        /// </summary>
        private void cbAdaptadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (client != null)
            {
                // CargarAdaptador takes the combo box and its selected index and fills
                // adaptador_red's properties that are read below.
                adaptador_red.CargarAdaptador(cbAdaptadores, cbAdaptadores.SelectedIndex); // lee icard
                if (adaptador_red.EthName != null)
                {
                    btnadaptr.Text = adaptador_red.EthName;
                }
                // The IP and subnet labels are always updated. The name button only changes when
                // EthName is not null.
                lbl_localip.Text = adaptador_red.MeIP.ToString();
                string tempsub = adaptador_red.MeSub.ToString();
                lbl_mascarasubred.Text = tempsub;
				// esto se hace cada vez que se cambia de nicard
                if (socket != null)
                {
                    if (socket.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();   // deja libre el puerto
                }
                if (client.Client.Connected)
                {
                    client.Client.Shutdown(SocketShutdown.Both);
                    client.Close();
                }
                // The network objects are recreated so the socket is bound again for the newly
                // selected adapter.
                socket = null;
                listener = null;
                client = null;
                client = new UdpClient();
                //------------------------------------------------
                InicializaRed();
                Refresca();
                LimpiarConfig(); // limpia configuracion
                // The read frame matches the active tab and is sent below, after the new client
                // has been connected.
                switch (typecfg)
                {
                    //-----------------------------------------------------
                    case 0: // para configuracion de cada interfase
                        Code_Read_ArtNet();
                        break;
                    //-----------------------------------------------------
                    // comandos para el codigo del XRC 
                    //-----------------------------------------------------
                    case 1:
                        Code_Read_XRCNet();
                        break;
                    //-----------------------------------------------------
                    case 2:
                        Code_Read_SDCard();
                        break;
                    //-----------------------------------------------------
                    case 3:
                        Code_Read_DatosExclusivos();
                        break;
                    //-----------------------------------------------------

                }
                //----------------------------------------------------------------
                if (!client.Client.Connected) // el client es nuevo: se conecta como en Btn_Buscar_Click
                    client.Connect(miDireccion);
                client.Send(buf_xrc_send, buf_xrc_send.Length);        //envia datos
                Refresca();
                LimpiarXRCSEND();
            }
        }
        //------------------------------------------------------
        private void SelectPixelChip_ValueChanged(object sender, EventArgs e)
        {
            // Stores the SPI total in DatosArtNet. SelectPixelChipTotal_ValueChanged stores the
            // same value; the cast to int drops any fraction.
            DatosArtNet.CantidadUniversosSPI = (int)SelectPixelChipTotal.Value;
        }

        private void Frm_ConfiguracionMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key name is added to the front, so MePSW holds the keys typed since the last
            // clear, newest first.
            MePSW = e.KeyCode.ToString() + MePSW;
            // Delete clears the buffer and takes the apply permission away again.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                MePSW = "";
                Flag_Ok = false;
                Btn_Aplicar.Enabled = false;
            }

            // The comparison needs the whole buffer to match one of the two fixed strings, so any
            // extra key typed since the last Delete or match blocks it. A match unlocks
            // Btn_Aplicar_Click.
            if ((MePSW == "D3D5D0D2ARME") | (MePSW == "D3D5D0D2arme"))
            {
                Flag_Ok = true;
                MePSW = "";           //  PSW PARA INPUTDATOS
                Btn_Aplicar.Enabled = true;
            }
        }

        /// <summary>
        /// SelectPixelChip1 to SelectPixelChip16 write indexes 0 to 15 of CantidadUniversosSPIOUT.
        /// Code_WriteXRC packs these into bytes 15–22.
        /// </summary>
        private void SelectPixelChip1_ValueChanged(object sender, EventArgs e)
        {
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
            // SelectPixelDMX1 to SelectPixelDMX4 write indexes 0 to 3 of CantidadUniversosDMXOUT.
            // Code_WriteXRC sends these as bytes 11–14.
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

        private void SelectPixelChip5_ValueChanged(object sender, EventArgs e)
        {
            // The outputs from five on are only sent for models 1 and 2 in Code_WriteXRC.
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

        private void SelectPixelChip9_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[8] = (int)SelectPixelChip9.Value;
        }

        private void SelectPixelChip10_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[9] = (int)SelectPixelChip10.Value;
        }

        private void SelectPixelChip11_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[10] = (int)SelectPixelChip11.Value;
        }

        private void SelectPixelChip12_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[11] = (int)SelectPixelChip12.Value;
        }

        private void SelectPixelChip13_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[12] = (int)SelectPixelChip13.Value;
        }

        private void SelectPixelChip14_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[13] = (int)SelectPixelChip14.Value;
        }

        private void SelectPixelChip15_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[14] = (int)SelectPixelChip15.Value;
        }

        private void SelectPixelChip16_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[15] = (int)SelectPixelChip16.Value;
        }

        private void Select_No_Interfase_ValueChanged(object sender, EventArgs e)
        {
            // The interface number feeds DecABin in each builder shown here and so decides header
            // bytes 0 and 1.
            DatosArtNet.NoInterfase = (int)Select_No_Interfase.Value;
        }

        private void SelectPixelChipTotal_ValueChanged(object sender, EventArgs e)
        {
            // Stores the same DatosArtNet field as SelectPixelChip_ValueChanged.
            DatosArtNet.CantidadUniversosSPI = (int)SelectPixelChipTotal.Value;
        }

        private void SelectPixelDMXTotal_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.CantidadUniversosDMX = (int)SelectPixelDMXTotal.Value;
        }

        private void Select_LimitDeudor_ValueChanged(object sender, EventArgs e)
        {
            // Copies the debtor limit into LimiteContadorDeudor as a whole number.
            LimiteContadorDeudor = (int)Select_LimitDeudor.Value;
        }

        private void Chk_Libera_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the check state to 1 or 0 in Libera_ART_NET; CheckDeudor_CheckedChanged does
            // the same for Deudor.
            if (Chk_Libera.Checked == true)
                Libera_ART_NET = 1;
            else
                Libera_ART_NET = 0;
        }

        private void CheckDeudor_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckDeudor.Checked == true)
                Deudor = 1;
            else
                Deudor = 0;
        }

        private void Select_Univ_DMX_ValueChanged(object sender, EventArgs e)
        {
            // For the TM1809 chip type the universe count is capped at 4, and for any other type
            // at 16. Lowering Value inside this handler raises ValueChanged again, but then the
            // value is already within the cap.
            if (Tipo_Chip == LAYERDATOS.Numerador.ChipType.TM1809)
            {
                if (Select_Univ_DMX.Value > 4)
                {
                    Select_Univ_DMX.Value = 4;     // solo se permiten 4
                }
                Select_Univ_DMX.Maximum = 4;
            }
            else
            {
                Select_Univ_DMX.Maximum = 16;
            }
        }
        private void Cb_TipoChip_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lbl_Chip.Text = Cb_TipoChip.Text;
            // The combo's SelectedIndex is cast straight to ChipType, so the list order has to
            // match the enum order.
            Tipo_Chip = (LAYERDATOS.Numerador.ChipType)Cb_TipoChip.SelectedIndex;
            // Types up to and including TM1809 in enum order are treated as DMX; the later ones as
            // SPI.
            if (Tipo_Chip <= LAYERDATOS.Numerador.ChipType.TM1809)
            {       // DMX
                Select_Univ_DMX.Maximum = 4;
                // The stored count has to lie between the control's Minimum and the new Maximum,
                // otherwise setting NumericUpDown.Value throws ArgumentOutOfRangeException.
                Select_Univ_DMX.Value = DatosArtNet.CantidadUniversosDMX;
                lbl_univ.Text = "UNIVERSOS DMX";
            }
            else
            {       // SPI
                // In SPI mode the same control allows up to 96 and shows the SPI universe count.
                Select_Univ_DMX.Maximum = 96;
                Select_Univ_DMX.Value = DatosArtNet.CantidadUniversosSPI;
                lbl_univ.Text = "UNIVERSOS CHIP DMX";
            }
        }

        private void Set_IP1_KeyUp(object sender, KeyEventArgs e)
        {
            // Reading Value in KeyUp picks up digits typed into the box before ValueChanged fires.
            // Octets 1, 3 and 4 have such handlers; octet 2 relies on ValueChanged alone.
            DatosArtNet.IpArtNetint[0] = (byte)Set_IP1.Value;
        }

        /// <summary>
        /// Octets 1 to 4 go to indexes 0 to 3 of IpArtNetint. The cast from decimal to byte throws
        /// if the value is outside 0–255.
        /// </summary>
        private void Set_IP1_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.IpArtNetint[0] = (byte)Set_IP1.Value;
        }

        /// <summary>
        /// Stores the fourth octet at index 3.
        /// </summary>
        private void Set_IP4_ValueChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Same as the ValueChanged handler for the fourth octet, but it also catches digits typed
        /// into the box.
        /// </summary>
        private void Set_IP4_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.IpArtNetint[3] = (byte)Set_IP4.Value;
        }

        private void Set_IP3_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.IpArtNetint[2] = (byte)Set_IP3.Value;
        }

    }
}
