/*
 * Holds the program's shared state as static fields of the VariablesGlobal partial class: flags,
 * counters, selection indexes, lists of layers, pixel matrices, DMX channels and scenes, buttons
 * and hit rectangles, byte buffers, network endpoints, UDP clients and single form instances.
 * There is no logic here beyond field initializers, so other code reads and writes these fields
 * directly, and every list starts empty. The initializers in this file run once, in textual order,
 * when the class is first touched. An exception in any of them, such as a bad
 * ConfiguracionRed.DireccionRed or a failing Criptografia.Encrypt call, surfaces as a
 * TypeInitializationException and leaves the whole class unusable. A nested DefinitionSet class
 * prebuilds MCI command strings for two winmm.dll audio device aliases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.Win32;



namespace ALDEREX
{
    public partial class VariablesGlobal
    {
        #region VARIABLES GLOBALES ValteVia V.1
       
        public static int Valorbtnactivarteclado = 0;
        public static int Valorbtnplay = 0;
        /// <summary>
        /// Both start at -1, which is outside any zero-based list index, unlike most counters in
        /// this class, which start at 0.
        /// </summary>
        public static int QueEfxEs = -1;
        public static int QueEfxEs2 = -1;
        /// <summary>
        /// The form is constructed when the class is first accessed, so the Frm_Midi constructor
        /// runs at that moment and every caller shares this one instance.
        /// </summary>
        public static Frm_Midi frmmidi = new Frm_Midi();
        public static int v_handle = 0, v_deviceId = 1;
        public static int No_EventoCue = 0;
        public static bool banderabtnEventoCalendario = false;
        public static bool banderaEncimarPixel = false;
        public static bool banderaPixelFlechas = false;
        public static bool flagLineareferencia = true;
        public static bool flageditarNet = false;
        public static int pointereditarNet=0;
        public static int timesinc = 1;
        public static List<LayerKey> lyrkey = new List<LayerKey>();
        /// <summary>
        /// Created during class initialization and shared by all code that reads the field.
        /// </summary>
        public static FaderMaster Master_Fader1 = new FaderMaster();
        #endregion
        #region CONECTAR A EQUIPO XRC
        /// <summary>
        /// Float levels for red, green, blue and white, each starting at 255. That matches the top
        /// of the byte range used by Fader_Master and Volumen_Master.
        /// </summary>
        public static float rojo1 = 255;
        public static float verde1 = 255;
        public static float azul1 = 255;
        public static float blanco1 = 255;
        public static String PASSWORD_XRC_CONECTADO = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Appends three characters given by code point to a four-letter prefix, so the stored name
        /// is seven characters long.
        /// </summary>
        public static String NOMBRE_XRC_CONECTADO = "iXRC" + Convert.ToChar(14) + Convert.ToChar(7) + Convert.ToChar(0x11);
        public static String CIA_XRC_CONECTADO = "ValteVia";
        /// <summary>
        /// Paired with PUERTOCONECTEDAPP below: the device-side endpoint uses this port and the
        /// app-side endpoint uses the other, both on the same address.
        /// </summary>
        public static int PUERTOCONECTED = 4650; //PUERTO.
        public static int PUERTOCONECTEDAPP = 9002; //PUERTO.
        /// <summary>
        /// Private, so only other parts of the VariablesGlobal class can reach it. It starts as 200
        /// zero bytes.
        /// </summary>
        private static byte[] buf_xrc_sendconected = new byte[200]; // Buffer para envio.
        /// <summary>
        /// IPAddress.Parse reads ConfiguracionRed.DireccionRed only once, here. A later change to
        /// that value does not move this endpoint unless it is reassigned, and text that is not a
        /// valid address throws during class initialization. PUERTOCONECTED is declared above, so
        /// the endpoint gets 4650; moving the port below this line would leave it at 0.
        /// </summary>
        public static IPEndPoint DireccionCualquieraCONECTED = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOCONECTED);// direccion de cualquiera.
        public static IPEndPoint DireccionCualquieraCONECTEDApp = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOCONECTEDAPP);// direccion de cualquiera.
        public static Boolean BanderaConectada = false;
        public static int contadorConectado = 0;
        public static List<LayerXRCNet> lyrXRCNet = new List<LayerXRCNet>();
        /// <summary>
        /// A single LayerXRCNet built at initialization, kept apart from the lyrXRCNet list above.
        /// </summary>
        public static LayerXRCNet lyrnetwork = new LayerXRCNet();
        /// <summary>
        /// The wired and wifi adapter objects are both constructed when the class initializes.
        /// </summary>
        public static AdaptadorRed adaptador_red = new AdaptadorRed();
        public static AdaptadorRedwifi adaptador_redWIFI = new AdaptadorRedwifi();
        #endregion
        #region SINCRONIZAR ValteVia V.1
        public static long TimeFrame = 500000; // TIEMPO ACTUAL DEL FRAME.
        public static int TiempoFrameValor = 50; // CALCULADO EN BASE 100mS
        public static int PUERTOUDPXRC = 4747; //PUERTO.
        /// <summary>
        /// Created with the parameterless constructor during class initialization and shared by all
        /// code using this field. The destination is given separately by endpointaddr, port 4747.
        /// </summary>
        public static UdpClient clientXRC = new UdpClient(); // udp.
        /// <summary>
        /// Same pattern as the connection endpoints: the address is parsed once at initialization,
        /// and PUERTOUDPXRC is declared just above, so the port is 4747.
        /// </summary>
        public static IPEndPoint endpointaddr = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOUDPXRC);// direccion destino.
        public static int PUERTOUDPXRCAPP = 9001; //PUERTO.
        public static string hostnameApp = ""; // HOSTNAME FUENTE.
        public static UdpClient clientXRCAPP = new UdpClient(); // udp.
        /// <summary>
        /// Second UDP pair for the app side: clientXRCAPP sends toward the same network address as
        /// endpointaddr, but on port 9001.
        /// </summary>
        public static IPEndPoint endpointaddrAPP = new IPEndPoint(IPAddress.Parse(ConfiguracionRed.DireccionRed), PUERTOUDPXRCAPP);// direccion destino.
        #endregion
        #region ValteVia ROBOTICA V.2
        /// <summary>
        /// Criptografia.Encrypt runs once, during class initialization, with fixed arguments, and
        /// its result is stored here. If that call throws, no other field of VariablesGlobal can be
        /// used.
        /// </summary>
        public static string versionRobotica = Criptografia.Encrypt("ROSOX Ver 8.1 Ejemplo Sistemas", "8.1", "SALT_PLACEHOLDER", "MD5", 2, "INIT_VECTOR_PLACEHOLDER", 256);
        #endregion
        public static string Version = "";
        /// <summary>
        /// Each component is a byte, so it is limited to 0–255. The constructor sets all three at
        /// once, and the struct's default value has all three at 0.
        /// </summary>
        public struct ColorByte
        {
            public byte Rojo;
            public byte Verde;
            public byte Azul;
            public ColorByte(byte _rojo, byte _verde, byte _azul)
            {
                this.Rojo = _rojo;
                this.Verde = _verde;
                this.Azul = _azul;
            }
        }
        /// <summary>
        /// Pairs an image with a duration. Both are set only through the internal constructor and
        /// exposed read-only, so frames are created inside this assembly and the pairing never
        /// changes afterwards.
        /// </summary>
        public class AnimatedGifFrame
        {
            int mDuration;
            Image mImage;

            internal AnimatedGifFrame(Image img, int duration)
            {
                mImage = img;
                mDuration = duration;
            }

            public Image Image { get { return mImage; } }
            public int Duration { get { return mDuration; } }
        }
        /// <summary>
        /// Collects AnimatedGifFrame items and starts empty.
        /// </summary>
        public static List<AnimatedGifFrame> mImages = new List<AnimatedGifFrame>();
        public static bool Flag_TestRapida = false;
        public static int CombiRGB = 0; // COMBINACION RGB.
        public static int ConexionMode = 0;
        public static int AnchoDisp1 = 100;
        public static int AltoDisp1 = 100;
        public static int No_Pixeles_XMax=2500;
        public static int No_Pixeles_YMax=2500;
        //**************** CAPA DIBUJO ******************
        //** BOTONES ***
        public static bool Boton_PLAY_Activate = false;
        /// <summary>
        /// Select_Btn and Select_Btn2 further down take their length from this value at
        /// initialization, so both hold 60 entries. Changing this field at run time does not resize
        /// them.
        /// </summary>
        public static int Total_Botones = 60;
        //*************** CAPA AUDIO **********************
        public static byte Volumen_Master = 255; //VALORES DE 0 - 255.
        public static int Total_Cuelist = 90; //TOTAL DE ELEMENTOS DEL CUELIST
        //*************** CAPA FADER **********************
        public static byte Fader_Master = 255;//VALORES DE 0 - 255.
        //*********** CAPA EFECTOS DMX ***********
        public static int TOTAL_INTERFACE = 100; //TOTAL DE INTERFACES ETHERNET SOPORTADOS
        //********** TEST AMPLIACION DMX *********
        public static byte[] BufferPruebaDMX = new byte[3072];
        #region CAPA PIXELES
        //************************ CAPA PIXELES *******************
        public static int TotalPixeles = 0;
        #endregion
        #region ValteVia v.1 VARIABLES GLOBALES TRABAJAR EN RED TCP
        //************************** PAQUETE DE RED TCP *********************
        public static byte[] Matriz_RGB_TCP = new byte[1500];
        #endregion
        #region ValteVia v.1 VARIABLES GLOBALES TRABAJAR EN RED APP
        //************************** PAQUETE DE RED TCP *********************
        public static byte[] MatrizEnvioApp = new byte[100]; 
        #endregion
        #region ValteVia V.2 VARIABLES GLOBALES ROBOTICAS
        //Es Roboica o son Pixeles tradicionales.
        public static bool[] Flag_IsRobot = new bool[TOTAL_INTERFACE];
        //Indice General de Robotica.
        public static int IndexRobotica = -1;
        public static int Pointer_No_Color = 0;
        /// <summary>
        /// One shared MetodosGenMatrix instance, created at initialization.
        /// </summary>
        public static MetodosGenMatrix IndexarGenMatrix = new MetodosGenMatrix();
        //Listas de Interfaces Roboticas Cargadas.
        public static List<LayerRobot> LayerRbtica = new List<LayerRobot>();
        /// <summary>
        /// A separate list from LayerRbtica. Items placed in one do not appear in the other.
        /// </summary>
        public static List<LayerRobot> LayerRbticaMomentaneo = new List<LayerRobot>();
        //Listas de Interfaces Roboticas Cargadas en Secuencias.
        public static List<LayerRobotSecuencia> LayerRbticaSecuencia = new List<LayerRobotSecuencia>();
        //Matriz propia del Conjunto de Roboticas(Genera Forma ejm. Circulo)
        public static List<MatrizPixel> GenMatrix = new List<MatrizPixel>();
        //Carga DatosXml de Roboticas propias.
        //Esta es la Matriz de Pixeles Roboticas Virtuales.
        public static List<MatrizPixel> MatrizPixeles = new List<MatrizPixel>();
        /// <summary>
        /// MatrizPixelesReal, MatrizPixelesRestaurar and MatrizPixelesUndoRedo are each their own
        /// empty list at start, distinct from MatrizPixeles above.
        /// </summary>
        public static List<MatrizPixel> MatrizPixelesReal = new List<MatrizPixel>();
        public static List<MatrizPixel> MatrizPixelesRestaurar = new List<MatrizPixel>();
        public static List<MatrizPixel> MatrizPixelesUndoRedo = new List<MatrizPixel>();
        //Esta es la Matriz de Pixela Roboticas que Realizan la Accion.
        public static List<MatrizPixel> MatrizPixRoboticas = new List<MatrizPixel>();
        public static List<MatrizPixel> MatrizPixRobCargaLibreria = new List<MatrizPixel>();
        //Variable que Copia la Matriz Pixeles Propias o de Roboticas.
        public static List<MatrizPixel> CopiarMatriz = new List<MatrizPixel>();
        /// <summary>
        /// CopiarMatrizOriginal, CopiarMatrizRotar and MatrizMover each start as a separate empty
        /// list alongside CopiarMatriz.
        /// </summary>
        public static List<MatrizPixel> CopiarMatrizOriginal = new List<MatrizPixel>();
        public static List<MatrizPixel> CopiarMatrizRotar = new List<MatrizPixel>();
        public static List<MatrizPixel> MatrizMover = new List<MatrizPixel>();
        public static List<Roboticas> Robotica = new List<Roboticas>();
        /// <summary>
        /// RoboticaEdit is a second list of the same element type as Robotica, and starts empty and
        /// independent of it.
        /// </summary>
        public static List<Roboticas> RoboticaEdit = new List<Roboticas>();
        public static List<AsignarDMX> AsignarDMX = new List<AsignarDMX>();
        public static List<ConfiguraMODE> ConfigMODE = new List<ConfiguraMODE>();
        public static List<MatrizRobotica> RoboticaTest = new List<MatrizRobotica>();
        //Forma y DatosXml del Efecto.
        public static Frm_EfectoRobotica frmefectorobotica = new Frm_EfectoRobotica();
        //Escenas y DatosXml.
        public static List<EscenasDMX> Escena = new List<EscenasDMX>();
        //Canales DMX.
        public static List<CanalDMX> CanalesDMX = new List<CanalDMX>();
        /// <summary>
        /// Kept apart from CanalesDMX, with its own CanalDMXFade element type.
        /// </summary>
        public static List<CanalDMXFade> CanalesDMXFade = new List<CanalDMXFade>(); 
        //Roboticas Canales en SD Card Backup.
        public static List<RoboticaSD> rbt_canalesSD_Save = new List<RoboticaSD>();
        /// <summary>
        /// Calendar cue layers; the list starts empty.
        /// </summary>
        public static List<LayerCueCalendar> LayerCueCal = new List<LayerCueCalendar>();
        //Total de Universos del Canal 512.
        public static int UniversoDMX512 = 0;
        //Frame Roboticas.
        public static int TotalFramesRoboticasSD = 200;
        //Indica que Indices se Usaron con Efectos de Roboticas.
        public static List<int> QueRoboticaEs = new List<int>();
        //Total Secuencias
        public static int TotalSecuencias = 0;
        /// <summary>
        /// These scene, model and robot indexes and the button X location all start at 0.
        /// </summary>
        public static int IndiceEscena = 0;
        public static int IndiceModeloRobot = 0;
        public static int LocationXBtnEscena = 0;
        public static int IndiceRobot = 0;
        //Declaracion de Botones
        public static List<Button> Btn_Escena = new List<Button>();
        /// <summary>
        /// These button lists start empty. Button controls are added to them at run time, not
        /// created here.
        /// </summary>
        public static List<Button> Btn_LayerEfecto = new List<Button>();
        public static List<Button> Btn_ModeloRobot = new List<Button>();
        public static List<Button> Btn_Robot = new List<Button>();
        //Detecta Botones
        public static List<Button> Btn_Universo = new List<Button>();
        public static List<Rectangle> RectBtnSecuencia = new List<Rectangle>();
        public static List<RectangleF> RectRobot = new List<RectangleF>();
        public static List<Rectangle> RectRobotMarco = new List<Rectangle>();
        /// <summary>
        /// RectangleF is a struct, so with no initializer this holds X, Y, Width and Height of 0.
        /// </summary>
        public static RectangleF RectRobotSeleccion; 
        /// <summary>
        /// The general, auto and manual groups each pair a float RectangleF list for buttons with
        /// an integer Rectangle list for frames, following the RectRobot and RectRobotMarco pair
        /// above.
        /// </summary>
        public static List<RectangleF> RectBtnGral = new List<RectangleF>();
        public static List<Rectangle> RectRobotMarcoGral = new List<Rectangle>();
        public static List<RectangleF> RectBtnAuto = new List<RectangleF>();
        public static List<Rectangle> RectRobotMarcoAuto = new List<Rectangle>();
        public static List<RectangleF> RectBtnManual = new List<RectangleF>();
        public static List<Rectangle> RectRobotMarcoManual = new List<Rectangle>();
        public static List<SecuenciasDMX> PointerSecu = new List<SecuenciasDMX>();
        /// <summary>
        /// A second list of SecuenciasDMX kept apart from PointerSecu.
        /// </summary>
        public static List<SecuenciasDMX> PointerSecuPlay = new List<SecuenciasDMX>();
        public static int No_Loops = 10;
        public static bool Flag_PlayFuntion = false;
        public static bool Flag_PlaySecuencias = false;
        /// <summary>
        /// A double wait time paired with the FlagTimeWait bool below; both start at zero or false.
        /// </summary>
        public static double FaderTimeWait = 0.0;
        public static bool FlagTimeWait = false;
        public static int FaderSpeedDMX = 30; //Frame Rate por Default.
        /// <summary>
        /// Blackout, ApagarGral and BlackOutPixel are ints that start at 1, unlike the neighbouring
        /// bool flags, which start false.
        /// </summary>
        public static int Blackout = 1;
        public static bool Flag_Ciclo = false;
        public static bool Flag_Play = false;
        public static int startTimePlayDMXSecuencias = 0;
        public static bool Flag_AgregarEfecto = true; //Change State del Boton Step.
        public static List<GruposEscenas> GrupoEscenas = new List<GruposEscenas>();
        public static bool Flag_RobotDMX = false;
        public static bool Flag_HayRoboticas = false;
        /// <summary>
        /// StoreMem and StoreMem2 are two independent empty lists of MEMS.
        /// </summary>
        public static List<MEMS> StoreMem = new List<MEMS>();
        public static List<MEMS> StoreMem2 = new List<MEMS>();
        public static int ApagarGral = 1;
        public static bool FlagApagar = false;
        public static int BlackOutPixel = 1; //Strob Pixeles RGB
        public static bool FlagStrob0 = false;
        /// <summary>
        /// Counter kept next to FlagStrob0; it starts at 0.
        /// </summary>
        public static int CuentaStrobo = 0;
        #endregion
        #region INDICADORES ROBOTICAS
        //Variable que accesa la carga de efectos por Roboticas.
        public static bool Flag_CargarRbticaPixel = false;
        public static int Nopixelesroboticas = 0;
        public static int ngrprbtica = 0;
        //Indica el Numero de Roboticas que se Cargaron y Estan al Aire.
        public static int No_Robotica = 0;
        #endregion
        public static bool Flag_InterfaseCorrecta = false;
        /// <summary>
        /// A single MatricesTrabajo instance, built at initialization.
        /// </summary>
        public static MatricesTrabajo MtcsTrabajo = new MatricesTrabajo();
        /// <summary>
        /// The 60 is only the initial capacity. Count starts at 0, so indexing before anything is
        /// added throws.
        /// </summary>
        public static List<Image> ImgnToolTip = new List<Image>(60);
        public static List<Image> ImgnToolTip2 = new List<Image>(60);
        public static int Back_BotonMouseMove = 0, Back_BotonMouseMove2 = 0;
        /// <summary>
        /// No_Boton has no initializer; as a static int it still starts at 0, like its neighbours.
        /// The same holds for No_Boton2 on the next line.
        /// </summary>
        public static int No_Layer = 0, No_Layer_Selected = 0, No_Boton;
        public static int No_Layer2 = 0, No_Boton2, No_Layer_Selected2 = 0;
        /// <summary>
        /// Command history; the list starts empty.
        /// </summary>
        public static List<Command> History = new List<Command>();
        public static bool Flag_MuteAudioMaster = false;
        public static int VolumenMasterMic = 0;
        public static float  SizeSpectrum=5.0f;
        /// <summary>
        /// Six ints declared together, each 0 at start.
        /// </summary>
        public static int mayorx = 0, mayory = 0, menorx = 0, menory = 0, wr = 0, hr = 0;
        public static int RotacionMatrix = 0;

        //Variables Globales Cargar Dato
        public static List<string> ElementosCueList1 = new List<string>();

        //Estos numeros son guardados en las variables correspondientes, para restringir la ampliacion de 
        //pixeles y que siempre se mantenga disponible para los ya seteados.
        public static int PixelesDMXLibres = 0;
        public static int PixelesSPILibres = 0;
        public static List<CapasMidi> CAPASMIDI = new List<CapasMidi>();
        /// <summary>
        /// Three flags on one line: the first two start false and BanderaTrabajo starts true.
        /// </summary>
        public static Boolean BanderaAsignarDatoMidi = false, BanderaAsignarDatoOk = false, BanderaTrabajo = true;
        public static int ContarAsignarMidi = 0, ApuntarAsignarMidi = 0;
        //Juego de Luces Valores
        public static bool[] Select_Btn = new bool[VariablesGlobal.Total_Botones];//secuencial
        public static bool[] Select_Btn2 = new bool[VariablesGlobal.Total_Botones];//master
        public static bool FlagBtnConectar = false;
        public static bool FlagBtnAsignar = false;
        public static int CandadoAsignar = 0;

        //Valor Entero
        public static int Apuntadorlyrdibmidi = 0;
        /// <summary>
        /// The MIDI height and width both start at 64.
        /// </summary>
        public static int AltoMidi = 64;
        public static int AnchoMidi = 64;

        //Bandera
        public static Boolean BanderaCapa = false, BanderaEdicion = false;

        //Numero de Capas
        public static int No_CapaMidi = 0;

        //Frames
        public static bool FlagFrames = false, FlagPlayFrames = false;
        /// <summary>
        /// At start TotalFrames and TotalFramesAgregar are 200. The delete range on the next line
        /// runs from InicioBorrarFrames 1 to FinBorrarFrames 200, so its end equals TotalFrames.
        /// </summary>
        public static int TotalFrames = 200, TotalFramesAgregar = 200, ContarFrames = 0;
        public static int ContarPlayFrames = 0, InicioBorrarFrames = 1, FinBorrarFrames = 200;
        public static int No_EscenaFrames = 0;

        // Back Ground Image.
        public static Bitmap backBMp = new Bitmap(32, 32);
        public static List<Bitmap> ImagenCargaBMP = new List<Bitmap>();
        /// <summary>
        /// The 32 given to the width and height lists is only capacity, and the position lists get
        /// 0. All four lists start with Count 0.
        /// </summary>
        public static List<Int32> wbackimage = new List<int>(32);
        public static List<Int32> hbackimage = new List<int>(32);
        public static List<Int32> posxbackimage = new List<int>(0);
        public static List<Int32> posybackimage = new List<int>(0);
        
        public static bool flagsinimagen = true;
        public static bool flag_generar_parcheoauto=false;
        /// <summary>
        /// Like the other forms here, it is constructed during class initialization and shared as
        /// one instance.
        /// </summary>
        public static FrmImagen frmimagen = new FrmImagen();
        /// <summary>
        /// A string array of 125 slots, each null until assigned.
        /// </summary>
        public static string[] v_informacion = new string[125];

        /// <summary>
        /// Private helper inside VariablesGlobal. Its const fields name winmm.dll, the Windows
        /// multimedia library that takes MCI command strings, plus two device aliases and command
        /// formats with {0} for an alias. Its readonly fields are formatted once, when
        /// DefinitionSet is first used.
        /// </summary>
        static class DefinitionSet {
            internal const string DllName = "winmm.dll";

            /// <summary>
            /// The two aliases separate the level-meter device from the recording device, so each
            /// command below targets exactly one of them.
            /// </summary>
            internal const string LevelMeterDeviceId = "soundLevelMeterDevice";
            internal const string SoundRecordDeviceId = "soundRecordDevice";

            /// <summary>
            /// Formatting with LevelMeterDeviceId gives "open new type waveaudio alias
            /// soundLevelMeterDevice".
            /// </summary>
            internal const string OpenCommandFormat = "open new type waveaudio alias {0}";

            /// <summary>
            /// Each status format takes an alias in {0}. For example, the left-source format with
            /// LevelMeterDeviceId gives "status soundLevelMeterDevice audio source left".
            /// </summary>
            internal const string StatusLevelCommandFormat = "status {0} level";
            internal const string StatusLevelleftCommandFormat = "status {0} audio source left";
            internal const string StatusLevelrightCommandFormat = "status {0} audio source right";
            internal const string StatusLevelstereoCommandFormat = "status {0} audio source stereo";
            internal const string StatusLevelBassCommandFormat = "status {0} bass";

            internal const string RecordCommandFormat = "record {0}";
            internal const string PauseCommandFormat = "pause {0}";
            internal const string StopCommandFormat = "stop {0}";
            internal const string CloseCommandFormat = "close {0}";

            /// <summary>
            /// The doubled braces survive the first String.Format as a single {0}. Formatting with
            /// SoundRecordDeviceId gives save soundRecordDevice "{0}", which leaves a slot for a
            /// file name to be filled in by a second format call.
            /// </summary>
            internal const string SaveCommandFormatFormat = "save {0} \"{{0}}\"";

            internal const int ReturnNumDigits = 16;
            internal const int MaximumLevel = 128;

            /// <summary>
            /// Built from a literal rather than StatusLevelBassCommandFormat, but both yield
            /// "status soundLevelMeterDevice bass".
            /// </summary>
            internal static readonly string StatusLevelBassCommand = String.Format("status {0} bass", LevelMeterDeviceId);
            /// <summary>
            /// These readonly fields read only const values, which are compile-time constants, so
            /// their order relative to the const declarations does not matter.
            /// </summary>
            internal static readonly string OpenLevelMeterCommand = String.Format(OpenCommandFormat, LevelMeterDeviceId);
            internal static readonly string OpenRecorderCommand = String.Format(OpenCommandFormat, SoundRecordDeviceId);
            internal static readonly string StatusLevelCommand = String.Format(StatusLevelCommandFormat, LevelMeterDeviceId);
            /// <summary>
            /// Record, pause, stop and the recorder close all target soundRecordDevice. The level
            /// meter gets only open, status and close commands.
            /// </summary>
            internal static readonly string RecordCommand = String.Format(RecordCommandFormat, SoundRecordDeviceId);
            internal static readonly string PauseCommand = String.Format(PauseCommandFormat, SoundRecordDeviceId);
            internal static readonly string StopCommand = String.Format(StopCommandFormat, SoundRecordDeviceId);
            internal static readonly string CloseRecorderCommand = String.Format(CloseCommandFormat, SoundRecordDeviceId);
            internal static readonly string CloseLevelMeterCommand = String.Format(CloseCommandFormat, LevelMeterDeviceId);
            /// <summary>
            /// The result still contains {0}, so callers must format it again with a path before
            /// sending it.
            /// </summary>
            internal static readonly string SaveCommandFormat = String.Format(SaveCommandFormatFormat, SoundRecordDeviceId);
        }
    }
}
