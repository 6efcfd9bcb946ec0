/*
 * Shared static state for the application, plus helpers that act on it. Audio level readings go
 * through winmm MCI commands: StartLevelMeter comes first, GetLevel reads samples, and
 * CloseLevelMeter ends the session. The UDP helpers reuse the static clients and threads, and
 * ConectarAppPelnero tears down the previous socket, client and receive thread before binding a
 * new client and starting RecepcionXRCApp. The MIDI assignment methods form a small state machine:
 * both BanderaAsignarDatoOk and BanderaAsignarDatoMidi must be true and BanderaTrabajo false, and
 * a successful assignment flips those flags back. RotarPixel rewrites the coordinates of the
 * shared pixel lists by going through CopiarMatrizOriginal and CopiarMatrizRotar.
 */
using System;
using LAYERDATOS;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace ALDEREX
{
    public partial class VariablesGlobal
    {
        public const int LIMITEXRCPASSWORD = 200; //variable para la prueba gratis 
        public const int INITVALORXRCPASSWORD = 0;
        /// <summary>
        /// Variable para saber que version es
        /// </summary>
        public const string pass = "8.1";  
        /// <summary>
        /// Unlike most members here, this is an instance field, so each VariablesGlobal object gets
        /// its own ToolTip.
        /// </summary>
        public ToolTip CodeTip = new ToolTip();
        public static int RejXvalor = 0;
        public static int RejYvalor = 0;
        public static int modelo_interfase = 0;
        public static bool bandera_iniciar;
        public static int TOTALTECLAS = 0;     
        public static int ValBrillomaster = 0;
        public static int ValBrillomasterApp = 0;
        public static int ValVolumenMasterMicApp = 50;
        public static int ValSpeed1 = 0;
        public static int ValSpeed2 = 0;
        public static int BacSpeed1 = 0;
        public static int BacSpeed2 = 0;
        public static int NumeroFs = 420;
        public static bool banderaActivarTeclado;
        public static bool banderagenerasd = false;
        public static bool banderaPlayindividual = false;
        public static bool banderaPlayEscenas = false;

        /// <summary>
        /// ConectarAppPelnero closes socketRXApp and sets it to null.
        /// </summary>
        public static Socket socketRX;
        public static Socket socketRXApp;
        /// <summary>
        /// Every send through this client checks it for null first, because nothing assigns it at
        /// declaration.
        /// </summary>
        public static UdpClient clientXRC_CONECTED = null;
        public static UdpClient clientXRC_CONECTEDApp = null;      
        public static long _elapsedtickconected;
        public static DateTime _centuryBeginconected;
        public static long _elapsedtickconectedcheck;
        public static DateTime _centuryBeginconectedcheck;

        /// <summary>
        /// The ThreadStart and Thread pairs are kept together so a reconnect can find the running
        /// receiver, stop it and drop both references.
        /// </summary>
        public static ThreadStart startReceptor;
        public static Thread Receptor; 

        public static ThreadStart startReceptorApp;
        public static Thread ReceptorApp;
        
        public static IPAddress meIPlocal;
        public static IPAddress meIPlocalAPP;
        public static int Size_pantallaX = 0; //Los valores de esta variable se modifican en el frm_Fixture
        public static int Size_pantallaY = 0;        
        public static int No_Pixeles_X = 0;
        public static int No_Pixeles_Y = 0;
        static double startTimePlayDMX = 0L;
        public static int contadorCiclos = 0;
        public static int No_Interface = 0;
        public static int contarFramesRoboticasSD = 0;
        public static double startTimePlayDMXWait;
        public const int NOPIXELES_X = 100;
        public const int NOPIXELES_Y = 100;        
        public const int TOTAL_LAYERS = 20; //Cantidad total de capas
        public const int TOTALSECUENCIAS = 100; //Cantidad total de secuencias
        public const int TOTAL_LOOPS = 100; //Cantidad total de Loops
        public const int TOTALSALIDASXINTERFASE = 16; //Cantidad total de salidas por interfase
        public const int TOTAL_UNDO = 200;
        public static int PointerUndo = 0;
        public static int TotalPointerUndo = 0;
        //Variables para interfase generica
        public const int MAXESCENAS = 36;
        public const double MaximumLevel = 128d;

        public static Bitmap BMPGraficaRobotica;
        public static Graphics gRob;
        public static Bitmap BmpPaleta2;
        /// <summary>
        /// Created once at type initialization as a fixed 200 by 200, 24-bit RGB surface.
        /// </summary>
        public static Bitmap BmpMaster = new Bitmap(200, 200, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        public static System.Drawing.Graphics gDrawMaster;
        public static System.Drawing.Point LocationDisplayA;
        public static System.Drawing.Size SizeDisplayA;
        public static System.Drawing.Point LocationDisplayB;
        public static System.Drawing.Size SizeDisplayB;
        public static System.Drawing.Point LocationDisplayMaster;
        public static System.Drawing.Size SizeDisplayMaster;
        /// <summary>
        /// Instance property over the private _colorbyte field; it is not shared between instances
        /// the way the static members are.
        /// </summary>
        public ColorByte ColrByte
        {
            get { return _colorbyte; }
            set { _colorbyte = value; }
        }
        /// <summary>
        /// Appends two new layers without clearing CAPASMIDI, so calling it twice leaves four
        /// entries.
        /// </summary>
        public static void GenerarCapasMidi()
        {            
            CAPASMIDI.Add(new CapasMidi());
            CAPASMIDI.Add(new CapasMidi());
        }
        private ColorByte _colorbyte;
        public static double level;
        /// <summary>
        /// GetLevel reallocates this array on every call, sized to the requested sample count, so
        /// it holds only the latest batch.
        /// </summary>
        public static double[] BufAudio;
        public static int SelecIndexCuelistCalendar;
        public static string Mem_Saved_CuelistCalendar;
        public static int SelecIndexCuelist;
        public static string Mem_Saved_Cuelist;
        public static int Size_PixelesSPI;
        public static int Size_DMX;
        public static int BackSize_PixelesSPI;
        public static int BackSize_DMX;
        public static int Contador_PixelesSPI;
        public static int Contador_DMX;
        public static int ContadorInit;
        public static bool Flag_Conectar;
        public static Button[] Btn_Mem;
        public static Button[] Btn_Mem2;
        // Método de grabar
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA",
       ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern private int Grabar(
       string Comando,
       string StringRetono,
       int Longitud,
       int hwndCallback);

        /// <summary>
        /// Overload with a plain string return argument, used when no reply text is needed.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        private static extern int mciSendString(
            string MciComando,
            string MciRetorno,
            int MciRetornoLeng,
            int CallBack);
        /// <summary>
        /// Overload taking a StringBuilder, so MCI can write its reply text into a buffer the
        /// caller reads afterwards.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        private static extern long mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength,
                                         IntPtr oCallback);

        /// <summary>
        /// Opens the MCI level-meter session by sending DefinitionSet.OpenLevelMeterCommand, and
        /// must run before GetLevel; the MCI return code is ignored.
        /// </summary>
        internal static void StartLevelMeter()
        {
            mciSendString(DefinitionSet.OpenLevelMeterCommand, null, 0, IntPtr.Zero);
        }
        /// <summary>
        /// Sends the status command count times, parses each reply as a double, stores it in
        /// BufAudio and returns the mean, with the largest reply in maxLevel. Example: replies 10
        /// and 30 with count 2 give a sum of 40, a return value of 20 and maxLevel 30.
        /// </summary>
        internal static double GetLevel(int count, out double maxLevel)
        {
            double suma = 0;
            BufAudio = new double[count];
            // Starting at negative infinity means any parsed sample replaces it, and maxLevel
            // stays at negative infinity when count is 0 or the first reply fails to parse.
            maxLevel = double.NegativeInfinity;
            for (int a = 0; a < count; a++)
            {
                // A new StringBuilder has a default capacity of 16 characters, which matches the
                // buffer length of 16 passed to MCI.
                StringBuilder respuesta = new StringBuilder();
                mciSendString(DefinitionSet.StatusLevelCommand, respuesta, 16, IntPtr.Zero);
                double valor;
                // A reply that does not parse ends the loop and returns 0 at once. BufAudio then
                // keeps only the samples read so far, and maxLevel keeps the largest of them.
                if (!double.TryParse(respuesta.ToString(), out valor))
                    return 0;
                suma += valor;
                BufAudio[a] = valor;
                if (valor > maxLevel)
                    maxLevel = valor;
            }
            // With count 0 the loop never runs, so this divides 0 by 0 and returns NaN.
            return suma / count;
        }
        /// <summary>
        /// Takes a single sample and drops the maximum, so the result is that one reading, or 0 if
        /// it fails to parse.
        /// </summary>
        internal static double GetLevel()
        {
            double maxLevel;
            return GetLevel(1, out maxLevel);
        }
        /// <summary>
        /// Ends the session opened by StartLevelMeter, and its return code is ignored.
        /// </summary>
        internal static void CloseLevelMeter()
        {
            mciSendString(DefinitionSet.CloseLevelMeterCommand, null, 0, IntPtr.Zero);
        }
        public static string TextLabelmonitorciclos;
        public static string TextLabelmonitorSecuencia;
        public static string TextLabelmmonitoLoops;
        // Textos de rb3DX / rb3DY en MetaBolas y Satelite (botones ocultos, como en FrmEfxAjedrez)
        public static string STRING_para_X = "";
        public static string STRING_para_Y = "";
        // Variable de funcion
        public static int Apuntarfuncion = 0;        
        public static string LblFunction;
        public static int Datofunction;
        public static int MinFunction;
        public static int MaxFunction;
        public static int DesfaseFunction;
        public static float dato1;
        public static float dato2;
        public static float dato3;
        public static int dato4;
        public static int dato5;
        
        /// <summary>
        /// Rebuilds lyrkey from scratch as exactly 12 new LayerKey entries; the Clear keeps
        /// repeated calls from growing the list.
        /// </summary>
        public static void GeneraLayerFsTeclado()
        {
            lyrkey.Clear();
            for (int a = 0; a < 12; a++)
            {
                lyrkey.Add(new LayerKey());
            }
        }
        /// <summary>
        /// The MemoryStream is left open on purpose, because GDI+ needs the source stream for as
        /// long as the returned Image lives. A null array throws from the MemoryStream constructor,
        /// and bytes that are not a valid image throw from Image.FromStream.
        /// </summary>
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        /// <summary>
        /// Rebuilds the connection packet in buf_xrc_sendconected on every call, filling indices 0
        /// to 10 only.
        /// </summary>
        private static void Code_XRCCONECTED()
        {
            // The first two bytes come from DecABin.uno and DecABin.dos after converting the value
            // 1.
            DecABin.ConvDecByte(1);
            buf_xrc_sendconected[0] = DecABin.uno;
            buf_xrc_sendconected[1] = DecABin.dos;
            // Indices 2 to 8 take the ASCII codes of fixed characters, and indices 9 and 10 take
            // fixed byte values.
            buf_xrc_sendconected[2] = Convert.ToByte('X');
            buf_xrc_sendconected[3] = Convert.ToByte('5');
            buf_xrc_sendconected[4] = Convert.ToByte('K');
            buf_xrc_sendconected[5] = Convert.ToByte('3');
            buf_xrc_sendconected[6] = Convert.ToByte('M');
            buf_xrc_sendconected[7] = Convert.ToByte('S');
            buf_xrc_sendconected[8] = Convert.ToByte('Y');
            buf_xrc_sendconected[9] = 0x40;
            buf_xrc_sendconected[10] = 0x35;
        }
        /// <summary>
        /// Does nothing while clientXRC_CONECTED is null. Otherwise the packet is rebuilt and sent
        /// in full, buf_xrc_sendconected.Length bytes, with no endpoint argument.
        /// </summary>
        public static void SendXRCCONECTED()
        {
            if (clientXRC_CONECTED != null)
            {
                Code_XRCCONECTED();
                // On a UDP socket, Connected turns true once Connect has set a default remote,
                // which Send without an endpoint needs.
                if (clientXRC_CONECTED.Client.Connected)
                {
                    clientXRC_CONECTED.Send(buf_xrc_sendconected, buf_xrc_sendconected.Length);//Envia   
                }
            }
        }

        /// <summary>
        /// Reads the local address and name of the selected adapter, stops any previous receive
        /// socket, thread and client, then binds a new client on PUERTOCONECTEDAPP and starts a
        /// fresh background receiver.
        /// </summary>
        public static void ConectarAppPelnero()
        {
            // The adapter list has to be loaded into cbAdaptadores before MeIP and EthName are
            // read on the next two lines.
            Frm_ConfiguracionApp.frmCFG_EthApp.adaptador_redwifi.CargarAdaptadoresInicio(Frm_ConfiguracionApp.frmCFG_EthApp.cbAdaptadores);
            meIPlocalAPP = Frm_ConfiguracionApp.frmCFG_EthApp.adaptador_redwifi.MeIP;
            hostnameApp = Frm_ConfiguracionApp.frmCFG_EthApp.adaptador_redwifi.EthName;
            // The old socket is closed before the thread is touched, so a receiver blocked in
            // ReceiveFrom is released.
            if (socketRXApp != null)
            {
                if (socketRXApp.Connected) // Mono: Shutdown throws on a socket that has not received yet; Close alone ends ReceiveFrom
                socketRXApp.Shutdown(SocketShutdown.Both);
                socketRXApp.Close();
            }
            socketRXApp = null;
            // The thread is only cleaned up while IsAlive reports true; a thread that has already
            // ended is simply dropped on the lines that follow.
            if (ReceptorApp != null)
            {
                if (ReceptorApp.IsAlive == true)
                {
                    // Mono: el Close de arriba termina ReceiveFrom enseguida y el hilo puede morir
                    // entre IsAlive y esta linea; IsBackground sobre un hilo muerto lanza.
                    try
                    {
                    ReceptorApp.IsBackground = true;
                    }
                    catch (ThreadStateException) { }
                    // Interrupt only wakes a thread that is blocked in a wait, sleep or join.
                    ReceptorApp.Interrupt();
                    startReceptorApp = null;
                    ReceptorApp = null;
                }
            }

            // The previous client is closed before a new one binds the same port, because binding
            // a port that an open UdpClient still holds throws a SocketException.
            if (clientXRC_CONECTEDApp != null)
            {
                clientXRC_CONECTEDApp.Client.Shutdown(SocketShutdown.Both);
                clientXRC_CONECTEDApp.Client.Close();
            }
            clientXRC_CONECTEDApp = null;
            clientXRC_CONECTEDApp = new UdpClient();
            clientXRC_CONECTEDApp = null;
            startReceptorApp = null;
            ReceptorApp = null;
            IPEndPoint DireccionCualquieraconected = new IPEndPoint(IPAddress.Any, VariablesGlobal.PUERTOCONECTEDAPP);
            DireccionCualquieraconected = new IPEndPoint(IPAddress.Any, VariablesGlobal.PUERTOCONECTEDAPP);
            // Binding to IPAddress.Any accepts datagrams on PUERTOCONECTEDAPP from every local
            // interface.
            clientXRC_CONECTEDApp = new UdpClient(DireccionCualquieraconected);
            // Connect sets the default remote, so later sends on this client need no endpoint.
            clientXRC_CONECTEDApp.Connect(VariablesGlobal.DireccionCualquieraCONECTEDApp);
            // The receiver runs Main_Form.frmMain.RecepcionXRCApp, so the main form must exist
            // before this method is called.
            startReceptorApp = new ThreadStart(Main_Form.frmMain.RecepcionXRCApp);
            ReceptorApp = new Thread(startReceptorApp);
            // As a background thread, the receiver does not keep the process alive when the main
            // window closes.
            ReceptorApp.IsBackground = true;
            ReceptorApp.Start();
        }
        /// <summary>
        /// Stores nbtn as No_BotonGral of entry ApuntarAsignarMidi in layer No_CapaMidi. It writes
        /// only when BanderaTrabajo is false and both assignment flags are true; if
        /// BanderaAsignarDatoOk is false, the user is told to press the MIDI button first.
        /// </summary>
        public static void AsignarBtnGral(int nbtn)
        {
            if (VariablesGlobal.CAPASMIDI != null)
            {
                if (VariablesGlobal.CAPASMIDI.Count > 0)
                {
                    // CAPASMIDI must have an entry at No_CapaMidi, and only the layer's
                    // non-emptiness is checked, so ApuntarAsignarMidi must already be a valid
                    // index into LAYERDATOMIDI.
                    if (VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI.Count > 0)
                    {
                        if (VariablesGlobal.BanderaTrabajo == false)
                        {
                            if (BanderaAsignarDatoOk == true)
                            {
                                // When BanderaAsignarDatoOk is true but BanderaAsignarDatoMidi is
                                // false, the method returns without writing or showing a message.
                                if (BanderaAsignarDatoMidi == true)
                                {
                                    // Setting BanderaTrabajo and clearing both flags makes the
                                    // next call a no-op until the flags are raised again, so a
                                    // single press assigns once.
                                    VariablesGlobal.BanderaTrabajo = true;
                                    BanderaAsignarDatoMidi = false;
                                    BanderaAsignarDatoOk = false;
                                    // Resets the assign button image to the first picture in the
                                    // main form's image list.
                                    VariablesGlobal.frmmidi.BtnAsignar.BackgroundImage = Main_Form.frmMain.Btn_Image_List.Images[0];
                                    VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI[VariablesGlobal.ApuntarAsignarMidi].No_BotonGral = nbtn;
                                }
                            }
                            else
                            {
                                DialogResult dialogResult = MessageBox.Show("Pulse primero el botón MIDI y después la función a realizar", "Error de Asignacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }            
            }
        }
        /// <summary>
        /// Same guard chain as AsignarBtnGral, but the value goes to No_BotonLado2 and the button
        /// image comes from the MIDI form's own image list.
        /// </summary>
        public static void AsignarBtnMem2(int nbtn)
        {
            if (VariablesGlobal.CAPASMIDI != null)
            {
                if (VariablesGlobal.CAPASMIDI.Count > 0)
                {
                    if (VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI.Count > 0)
                    {
                        if (VariablesGlobal.BanderaTrabajo == false)
                        {
                            if (VariablesGlobal.BanderaAsignarDatoOk == true)
                            {
                                if (VariablesGlobal.BanderaAsignarDatoMidi == true)
                                {
                                    VariablesGlobal.BanderaTrabajo = true;
                                    BanderaAsignarDatoMidi = false;
                                    BanderaAsignarDatoOk = false;
                                    VariablesGlobal.frmmidi.BtnAsignar.BackgroundImage = VariablesGlobal.frmmidi.Btn_ImageMidi_List.Images[0];
                                    VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI[VariablesGlobal.ApuntarAsignarMidi].No_BotonLado2 = nbtn;
                                }
                            }
                            else
                            {
                                DialogResult dialogResult = MessageBox.Show("Pulse primero el botón MIDI y después la función a realizar", "Error de Asignacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends the first SizeUDP bytes of Matriz_RGB_TCP through clientXRC. clientXRC must not be
        /// null, and SizeUDP must not exceed the buffer length or Send throws.
        /// </summary>
        public static void EnviarXRC(int SizeUDP)
        {
            // Without a connected default remote the frame is silently skipped.
            if (VariablesGlobal.clientXRC.Client.Connected)
            {
                VariablesGlobal.clientXRC.Send(VariablesGlobal.Matriz_RGB_TCP, SizeUDP);
            }
        }
        /// <summary>
        /// Same guard chain and flag reset as AsignarBtnMem2, but the button number is stored in
        /// No_BotonLado1.
        /// </summary>
        public static void AsignarBtnMem(int nbtn)
        {
            if (VariablesGlobal.CAPASMIDI != null)
            {
                if (VariablesGlobal.CAPASMIDI.Count > 0)
                {
                    if (VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI.Count > 0)
                    {
                        if (VariablesGlobal.BanderaTrabajo == false)
                        {                            
                            if (VariablesGlobal.BanderaAsignarDatoOk == true)
                            {
                                if (VariablesGlobal.BanderaAsignarDatoMidi == true)
                                {
                                    VariablesGlobal.BanderaTrabajo = true;
                                    BanderaAsignarDatoMidi = false;
                                    BanderaAsignarDatoOk = false;
                                    VariablesGlobal.frmmidi.BtnAsignar.BackgroundImage = VariablesGlobal.frmmidi.Btn_ImageMidi_List.Images[0];
                                    VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI[VariablesGlobal.ApuntarAsignarMidi].No_BotonLado1 = nbtn;
                                }
                            }
                            else
                            {
                                DialogResult dialogResult = MessageBox.Show("Pulse primero el botón MIDI y después la función a realizar", "Error de Asignacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
            }
        }       
        /// <summary>
        /// Writes nbtn as No_BotonGral at index ApuntarAsignarMidi in every MIDI layer rather than
        /// only the current one. The flags are checked in the order Midi, then Ok, and no message
        /// is shown when they are not set.
        /// </summary>
        public static void AsignarBtnGralDoble(int nbtn)
        {
            if (VariablesGlobal.CAPASMIDI != null)
            {
                for (int nAnim = 0; nAnim < VariablesGlobal.CAPASMIDI.Count; nAnim++)
                {
                    // This tests the current layer No_CapaMidi on every pass, not layer nAnim, so
                    // each layer must also have an entry at ApuntarAsignarMidi.
                    if (VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDATOMIDI.Count > 0)
                    {
                        if (VariablesGlobal.BanderaTrabajo == false)
                        {
                            if (VariablesGlobal.BanderaAsignarDatoMidi == true)
                            {
                                if (VariablesGlobal.BanderaAsignarDatoOk == true)
                                {
                                    VariablesGlobal.frmmidi.BtnAsignar.BackgroundImage = Main_Form.frmMain.Btn_Image_List.Images[0];
                                    VariablesGlobal.CAPASMIDI[nAnim].LAYERDATOMIDI[VariablesGlobal.ApuntarAsignarMidi].No_BotonGral = nbtn;
                                    // The flags are cleared only on the last layer, because
                                    // clearing them earlier would fail the checks for the
                                    // remaining layers. Example: with 2 layers, nAnim 0 writes the
                                    // value, then nAnim 1 writes it and sets BanderaTrabajo.
                                    if (nAnim == VariablesGlobal.CAPASMIDI.Count - 1)
                                    {
                                        VariablesGlobal.BanderaTrabajo = true;
                                        VariablesGlobal.BanderaAsignarDatoMidi = false;
                                        VariablesGlobal.BanderaAsignarDatoOk = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rotates or mirrors the pixel layout according to RotacionMatrix. Points are first
        /// shifted so the smallest X and Y become 0, then mapped back into the original bounding
        /// box, and the result replaces CopiarMatriz and MatrizPixelesReal.
        /// </summary>
        public static void RotarPixel()
        {
            // Runs on MatrizPixelesReal before menorx, menory, mayorx and mayory are read below.
            BuscaMayorMenorPixel(VariablesGlobal.MatrizPixelesReal);                      
            
            List<MatrizPixel> Copia_Orinal;

            // CopiaOriginal ends up as a new list over the same objects returned by DeepClone of
            // MatrizPixelesReal.
            List<MatrizPixel> CopiaOriginal = new List<MatrizPixel>();
            //Esto hace es la conversion de la matriz sin el origen en -1,-1, pasa a 0,0 como si fuera un grid generico
            List<MatrizPixel> CopiaSelect = 
                MatrizPixelesReal.DeepClone<List<MatrizPixel>>();
            CopiaOriginal.Clear();
            CopiaOriginal = new List<MatrizPixel>(CopiaSelect);
            // The loop writes into elements that already exist in CopiarMatrizOriginal, so that
            // list must hold at least as many entries as CopiaOriginal. Example: (5,7) with menorx
            // 3 and menory 4 becomes (2,3).
            for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
            {
                CopiarMatrizOriginal[a].X = CopiaOriginal[a].X - menorx;
                CopiarMatrizOriginal[a].Y = CopiaOriginal[a].Y - menory;
                CopiarMatrizOriginal[a].Flag_IsRobot = CopiaOriginal[a].Flag_IsRobot;
                CopiarMatrizOriginal[a].Flag_Pixel = CopiaOriginal[a].Flag_Pixel;
                CopiarMatrizOriginal[a].Flag_IsRobot = CopiaOriginal[a].Flag_IsRobot;
                CopiarMatrizOriginal[a].Select_Mode = CopiaOriginal[a].Select_Mode;
                CopiarMatrizOriginal[a].No_Interfase = CopiaOriginal[a].No_Interfase;
                CopiarMatrizOriginal[a].No_Out = CopiaOriginal[a].No_Out;
                CopiarMatrizOriginal[a].No_Pixel = CopiaOriginal[a].No_Pixel;
                CopiarMatrizOriginal[a].No_Pixeles_Interfase = CopiaOriginal[a].No_Pixeles_Interfase;
                CopiarMatrizOriginal[a].No_Robot = CopiaOriginal[a].No_Robot;           
            }
            
            // The examples below use the normalized point (2,3) with menorx 3, menory 4, mayorx 10
            // and mayory 12; a RotacionMatrix value outside 0 to 5 leaves CopiarMatrizRotar
            // unchanged.
            switch (VariablesGlobal.RotacionMatrix)
            {
                // No rotation: CopiarMatrizRotar is replaced with a clone of MatrizPixelesReal at
                // its unshifted coordinates.
                case 0:
                    {
                        Copia_Orinal = MatrizPixelesReal.DeepClone<List<MatrizPixel>>();
                        VariablesGlobal.CopiarMatrizRotar.Clear();
                        VariablesGlobal.CopiarMatrizRotar = new List<MatrizPixel>(Copia_Orinal);                        
                        break;
                    }
                case 1:
                    {
                        // Cases 1 to 5 overwrite CopiarMatrizRotar by index, so it must already
                        // have an element for each entry of CopiarMatrizOriginal. The
                        // non-coordinate fields are copied so every moved entry keeps its pixel,
                        // output and interface numbers.
                        for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
                        {
                            // X = mayorx − Y' and Y = X' + menory, so (2,3) maps to (7,6).
                            VariablesGlobal.CopiarMatrizRotar[a].X = VariablesGlobal.mayorx - CopiarMatrizOriginal[a].Y;
                            VariablesGlobal.CopiarMatrizRotar[a].Y = CopiarMatrizOriginal[a].X + VariablesGlobal.menory;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_Pixel = CopiarMatrizOriginal[a].Flag_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Select_Mode = CopiarMatrizOriginal[a].Select_Mode;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Interfase = CopiarMatrizOriginal[a].No_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Out = CopiarMatrizOriginal[a].No_Out;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixel = CopiarMatrizOriginal[a].No_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixeles_Interfase = CopiarMatrizOriginal[a].No_Pixeles_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Robot = CopiarMatrizOriginal[a].No_Robot;
                        }
                        break;
                    }
                case 2:
                    {
                        for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
                        {
                            // The wr and hr terms cancel, giving X = mayorx − X' and Y = mayory −
                            // Y', a point flip within the bounds, so (2,3) maps to (8,9).
                            VariablesGlobal.CopiarMatrizRotar[a].X = VariablesGlobal.wr - CopiarMatrizOriginal[a].X - (VariablesGlobal.wr - VariablesGlobal.mayorx);
                            VariablesGlobal.CopiarMatrizRotar[a].Y = VariablesGlobal.hr - CopiarMatrizOriginal[a].Y - (VariablesGlobal.hr - VariablesGlobal.mayory);
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_Pixel = CopiarMatrizOriginal[a].Flag_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Select_Mode = CopiarMatrizOriginal[a].Select_Mode;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Interfase = CopiarMatrizOriginal[a].No_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Out = CopiarMatrizOriginal[a].No_Out;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixel = CopiarMatrizOriginal[a].No_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixeles_Interfase = CopiarMatrizOriginal[a].No_Pixeles_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Robot = CopiarMatrizOriginal[a].No_Robot;
                        }
                        break;
                    }
                case 3:
                    {
                        for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
                        {
                            // The axes are swapped and shifted back, with X = Y' + menorx and Y =
                            // X' + menory, so (2,3) maps to (6,6).
                            VariablesGlobal.CopiarMatrizRotar[a].X = CopiarMatrizOriginal[a].Y + VariablesGlobal.menorx;
                            VariablesGlobal.CopiarMatrizRotar[a].Y = CopiarMatrizOriginal[a].X + VariablesGlobal.menory;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_Pixel = CopiarMatrizOriginal[a].Flag_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Select_Mode = CopiarMatrizOriginal[a].Select_Mode;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Interfase = CopiarMatrizOriginal[a].No_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Out = CopiarMatrizOriginal[a].No_Out;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixel = CopiarMatrizOriginal[a].No_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixeles_Interfase = CopiarMatrizOriginal[a].No_Pixeles_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Robot = CopiarMatrizOriginal[a].No_Robot;
                        }
                        break;
                    }
                case 4:
                    {
                        for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
                        {
                            // X = Y' + menorx with Y = mayory − X', so (2,3) maps to (6,10).
                            VariablesGlobal.CopiarMatrizRotar[a].X = CopiarMatrizOriginal[a].Y + VariablesGlobal.menorx;
                            // The hr terms cancel, so Y = mayory − X'.
                            VariablesGlobal.CopiarMatrizRotar[a].Y = VariablesGlobal.hr - CopiarMatrizOriginal[a].X - (VariablesGlobal.hr - VariablesGlobal.mayory);
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_Pixel = CopiarMatrizOriginal[a].Flag_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Select_Mode = CopiarMatrizOriginal[a].Select_Mode;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Interfase = CopiarMatrizOriginal[a].No_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Out = CopiarMatrizOriginal[a].No_Out;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixel = CopiarMatrizOriginal[a].No_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixeles_Interfase = CopiarMatrizOriginal[a].No_Pixeles_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Robot = CopiarMatrizOriginal[a].No_Robot;
                        }
                        break;
                    }
                case 5:
                    {
                        for (int a = 0; a < CopiarMatrizOriginal.Count; a++)
                        {
                            // The wr and hr terms cancel, giving X = mayorx − Y' and Y = mayory −
                            // X', so (2,3) maps to (7,10).
                            VariablesGlobal.CopiarMatrizRotar[a].X = VariablesGlobal.wr - CopiarMatrizOriginal[a].Y - (VariablesGlobal.wr - VariablesGlobal.mayorx);
                            VariablesGlobal.CopiarMatrizRotar[a].Y = VariablesGlobal.hr - CopiarMatrizOriginal[a].X - (VariablesGlobal.hr - VariablesGlobal.mayory);
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_Pixel = CopiarMatrizOriginal[a].Flag_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].Flag_IsRobot = CopiarMatrizOriginal[a].Flag_IsRobot;
                            VariablesGlobal.CopiarMatrizRotar[a].Select_Mode = CopiarMatrizOriginal[a].Select_Mode;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Interfase = CopiarMatrizOriginal[a].No_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Out = CopiarMatrizOriginal[a].No_Out;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixel = CopiarMatrizOriginal[a].No_Pixel;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Pixeles_Interfase = CopiarMatrizOriginal[a].No_Pixeles_Interfase;
                            VariablesGlobal.CopiarMatrizRotar[a].No_Robot = CopiarMatrizOriginal[a].No_Robot;
                        }
                        break;
                    }
            }            
            
            // CopiarMatriz and MatrizPixelesReal are each rebuilt from their own DeepClone call
            // rather than from one shared list object.
            Copia_Orinal = VariablesGlobal.CopiarMatrizRotar.DeepClone<List<MatrizPixel>>();
            CopiarMatriz.Clear();
            CopiarMatriz = new List<MatrizPixel>(Copia_Orinal);

            List<MatrizPixel> CopiaSelectReal = Copia_Orinal.DeepClone<List<MatrizPixel>>();            
            VariablesGlobal.MatrizPixelesReal.Clear();
            VariablesGlobal.MatrizPixelesReal = new List<MatrizPixel>(CopiaSelectReal);

            // Only in pixel-move mode are MatrizMover and the coordinates in MatrizPixeles brought
            // in line with the rotated result.
            if (Frm_Matrix.frm_matrix.FlagActivarMoverPixel)
            {
                List<MatrizPixel> CopiaMover = VariablesGlobal.CopiarMatrizRotar.DeepClone<List<MatrizPixel>>();
                VariablesGlobal.MatrizMover.Clear();
                VariablesGlobal.MatrizMover = new List<MatrizPixel>(CopiaMover);
                // Each MatrizPixeles entry takes X and Y from the CopiarMatriz entry with the same
                // No_Pixel, using a nested scan whose cost is the product of the two list sizes.
                for (int a = 0; a < VariablesGlobal.MatrizPixeles.Count; a++)
                {
                    for (int b = 0; b < VariablesGlobal.CopiarMatriz.Count; b++)
                    {
                        // If several entries share a No_Pixel, the last match wins, and an entry
                        // with no match keeps its old coordinates.
                        if (VariablesGlobal.CopiarMatriz[b].No_Pixel == VariablesGlobal.MatrizPixeles[a].No_Pixel)
                        {
                            VariablesGlobal.MatrizPixeles[a].X = VariablesGlobal.CopiarMatriz[b].X;
                            VariablesGlobal.MatrizPixeles[a].Y = VariablesGlobal.CopiarMatriz[b].Y;
                        }
                    }
                }
            }
        }        
    }
}
