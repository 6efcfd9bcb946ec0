/*
 * Hosts the pixel-matrix editor window: the constructor builds the controls and caps the universe
 * spinner at the global interface count, and the Load handler then embeds a DrawArea canvas inside
 * DrawMasterBack, gives it an outline colour per interface, resets the editing and test flags on
 * both the form and the canvas, and sizes the form from the global screen size. Control positions
 * are scaled from a 1366×768 reference layout through porcentajeX and porcentajeY, which
 * InitMatrizDraw needs already set. Chip type, output mode and chip frequency are read from and
 * written to the VariablesGlobal.ConfigMODE entry of the current interface, so that shared table
 * holds the matrix settings between this form and the rest of the program.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PANTA_LAYER;
using RCLightningWifiLib;
using LAYERDATOS;
using xrctool = XRCtool;
using ALVEREN;
using Microsoft.VisualBasic;
using System.Management;
using EVVAVEL;
namespace ALDEREX
{        
    public partial class Frm_Matrix : System.Windows.Forms.Form
    {
        private const uint WDA_MONITOR = 0x00000001;

        /// <summary>
        /// Declares the Win32 GDI TextOut function, which draws a string at a given position on a
        /// device context handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "TextOut", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern bool TextOut(IntPtr hdc, int nXStart, int nYStart,
            string lpString, int cbString);
        private const string pswpixellib = " 00.8 reV XOSOR";//cadena constante pra guardar libreria
        private Color clrback;
        /// <summary>
        /// Fixed display size in pixels; the display size actually used at run time is
        /// Ancho_Display/Alto_Display, which InitMatrizDraw works out from the form size.
        /// </summary>
        public const int Set_Ancho_Display = 992;
        public const int Set_Alto_Display = 630;
        private const int ScalaInit = 10;
        public const int Total_Puertos = 4;
        /// <summary>
        /// Toggle states of the auto/manual, down and up test buttons; Load sets all three to false
        /// and gives the buttons their off image.
        /// </summary>
        private bool FlagAutoManTest = false;
        private bool FlagDownTest = false;
        private bool FlagUpTest = false;
        /// <summary>
        /// Raised only while Load copies the stored matrix columns and rows into ColumX and FilaY,
        /// and lowered straight after.
        /// </summary>
        private bool banderaAbrirMatriz = false;
        // Create a document manager bitmap object.
        xrctool.DocManager docManager;
        // Create a drag drop manager object.
        xrctool.DragDropManager dragDropManager;
        // Create a most recent file list manager object.
        xrctool.MruManager mruManager = null;
        private System.Drawing.Rectangle RectAreaDraw;
        private System.Drawing.Rectangle RectAreaGrid;
        private System.Drawing.Rectangle rectmover = new Rectangle();
        public System.Drawing.Point currentPoint = new System.Drawing.Point();
        public float scala;//Escala de encogimiento	
        /// <summary>
        /// Ratio of the configured screen width (and, in porcentajeY, height) to the 1366×768
        /// layout; for example a 1920-pixel-wide screen gives 1920 / 1366 ≈ 1.4056.
        /// </summary>
        private float porcentajeX ;
        private float porcentajeY ;
        public int Ancho_Display = 600;
        public int Alto_Display = 600;
        /// <summary>
        /// The drawing canvas; Load places it at (0,0) inside DrawMasterBack and InitMatrizDraw
        /// keeps its size equal to the display size.
        /// </summary>
        private DrawArea drawArea = new DrawArea();
        public bool seleccionar = false;
        public float TamañoPixel = 0.7f;
        public float[] valoresLineaInterpolacion = { 0.1f, 0.2f, 0.1f, 0.2f };
        public bool Flag_Cursor = false;
        public bool Flag_MoveMouse = false;
        private Rectangle RectanguloSeleccion = new Rectangle(new Point(0, 0), new Size(0, 0));
        public Bitmap bm;
        public Point PoinDentro = new Point();//aqui se guarda el punto que esta dentro en el rectangulo, apartir de que el usuario inicie la selecion
        public bool Flag_Copy = false;
        public bool Flag_Pegar = false;
        public bool FlagMoverAll = false;
        public bool Flag_Mul = false;
        public bool Flag_MulAceptar = false;
        public bool Flag_Rejilla = false;
        public bool Flag_Union = false;
        public bool Flag_Borrar = false;
        private bool Flag_MoverPixel = false;
        public bool FlagActivarMoverPixel = false;
        public bool Flag_EditPixel = false;
        public bool Flag_InitPixel = false;
        public bool Flag_SaveLibrary = false;
        private bool Flag_LoadLibrary = false;
        private bool Flag_SaveLibrary_Robotica = false;
        private bool Flag_LoadLibrary_Robotica = false;
        private bool flagButtonRobotic = false;
        public static bool Flag_Cancel_Robotica = false;
        public static bool Flag_AceptatEdit = false;
        public bool Flag_BotonIzqWasPresionado = false;
        public bool Flag_BotonDerWasPresionado = false;
        private bool Flag_MouseDentroArea = false;
        private int posMouseFormX;
        private int posMouseFormY;
        private int posMouseDrawLayerX;
        private int posMouseDrawLayerY;
        public float[] valoresLineaDiscontinua = { 0.5f, 0.5f, 0.5f, 0.5f };
        int CuentaPixelesCopiar = 0;
        int CuentaPixelesMover = 0;
        public Point[] PosicionMouse = new Point[2];
        public Point[] PosicionMouseMakeLine = new Point[2];                
        private GroupBox Grupopixtotal;
        public NumericUpDown FilaY;
        private Label Lbl_Y;
        public NumericUpDown ColumX;
        private Label Lbl_X;
        private Button Btn_Ok;
        private System.Windows.Forms.Timer Tmr_Test;
        private RadioButton RdioBtnGrupo1;
        private RadioButton RdioBtnGrupo2;
        private RadioButton RdioBtnGrupo3;
        private RadioButton RdioBtnGrupo4;
        private RadioButton RdioBtnGrupo16;
        private RadioButton RdioBtnGrupo15;
        private RadioButton RdioBtnGrupo14;
        private RadioButton RdioBtnGrupo13;
        private RadioButton RdioBtnGrupo12;
        private RadioButton RdioBtnGrupo11;
        private RadioButton RdioBtnGrupo10;
        private RadioButton RdioBtnGrupo9;
        private RadioButton RdioBtnGrupo8;
        private RadioButton RdioBtnGrupo7;
        private RadioButton RdioBtnGrupo6;
        private RadioButton RdioBtnGrupo5;                        
        public Label Lbl_SizeG4;
        public Label Lbl_SizeG3;
        public Label Lbl_SizeG2;
        public Label Lbl_SizeG1;
        public Label Lbl_SizeG16;
        public Label Lbl_SizeG15;
        public Label Lbl_SizeG14;
        public Label Lbl_SizeG13;
        public Label Lbl_SizeG12;
        public Label Lbl_SizeG11;
        public Label Lbl_SizeG10;
        public Label Lbl_SizeG9;
        public Label Lbl_SizeG8;
        public Label Lbl_SizeG7;
        public Label Lbl_SizeG6;
        public Label Lbl_SizeG5;        
        private Button Btn_Test;
        public Label LblPX;
        public Label LblPY;
        public Label Lbl_PosicionPixel;
        private ToolStrip ToolHerramientas;
        private ToolStripButton toolNuevo;
        private ToolStripSeparator toolSep1;
        private ToolStripButton toolAbrir;
        private ToolStripSeparator toolSep2;
        private ToolStripButton toolGuardar;
        private ToolStripSeparator toolSep3;
        private ToolStripSeparator toolSep4;
        private ToolStripButton toolCopiar;
        private ToolStripSeparator toolSep5;
        private ToolStripButton toolArrastrar;        
        private StatusStrip StatusDown;
        private ToolStripStatusLabel toolCoord;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripButton toolVerTodo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolDeshacer;
        private ToolStripButton toolRehacer;
        private ToolStripButton toolMultiplica;
        private ToolStripButton toolBorrar;
        private ToolStripButton toolRejilla;
        private ToolStripButton toolMoverPixel;
        private ToolStripButton toolUnion;
        private ToolStripButton toolEdit;
        private ToolStripButton tool_InitPixel;
        public ToolStripStatusLabel Lbl_PixelesTotal;
        public ToolStripStatusLabel Lbl_Pixel;
        public ToolStripStatusLabel Lbl_Inte;
        public ToolStripStatusLabel Lbl_CombinacionShow;
        public ToolStripStatusLabel Lbl_TipoChipShow;
        public ToolStripStatusLabel Lbl_SalidaShow;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel Lbl_PixOUT1;
        private ToolStripStatusLabel Lbl_PixOUT2;
        private ToolStripStatusLabel Lbl_PixOUT3;
        private ToolStripStatusLabel Lbl_PixOUT4;
        private ToolStripButton tool100;
        private ToolStripButton toolRobotica;        
        private ImageList imageListMatrix;        
        private GroupBox groupBox6;
        private GroupBox grptest;
        private Label lbl_rapidez;
        public NumericUpDown Sel_EndTest;
        public NumericUpDown SelTimeTest;
        public NumericUpDown Sel_InitTest;
        private RadioButton rdioBtn1_1;
        private RadioButton rdioBtnR;
        private RadioButton rdioBtnB;
        private RadioButton rdioBtnG;        
        private GroupBox grupoBox3;        
        private GroupBox groupBox8;
        private Button button1;
        private Label label6;
        public NumericUpDown numericUpDown1;
        public NumericUpDown numericUpDown2;
        public NumericUpDown numericUpDown3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        public System.Windows.Forms.ComboBox Cb_TipoChip;
        private GroupBox groupBox3;
        private Label Lbl_Interfase;
        private Label lblinterf;
        public Label Lbl_No_Pixeles;
        public Label Color_Inter;
        public NumericUpDown No_Universe;
        private GroupBox GrupEditarMatriz;
        private Label Lbl_Modo;
        private Label Lbl_Combi;
        public ComboBox Cb_Modo_Conexion;
        public ComboBox Cb_CombinacionRgb;
        private GroupBox groupBox1;
        private Button Btn_LoadLibUser;
        private Button Btn_Load;
        public ComboBox Sel_RoboticUser;
        private Button Btn_Guardar;
        public Button Btn_ClearAll;
        private Label lblRoboticFact;
        public ComboBox Sel_RoboticFact;
        private Button Btn_BorraUno;
        private Label Lbl_LibraryUser;
        public ComboBox Sel_LibraryUser;
        private Label lblusuario;
        private Label Lbl_FactoryLibrary;
        private Label lbldefault;
        public ComboBox Sel_LibraryFact;
        private Label lblPixTot;
        private Label lblNoPix;
        private Label lblOUT;
        private Label lblQEs;
        private Label lblAddress;
        public Button btnPixel;
        public Button btnRobotic;
        public Button Btn_PixelRobot;
        public Label Lbl_Chip;
        public ToolStripButton toolConexion;
        public NumericUpDown Sel_PosX;
        public NumericUpDown Sel_PosY;
        private Label LblPosX;
        private Label LblPosY;
        public Button Btn_Zoom;
        public PictureBox DrawMasterBack;
        public Label lbl_LocMouseY;
        public Label lbl_LocMouseX;
        public ToolStripStatusLabel lbLocationMouse;
        public ToolStripStatusLabel lbl_total;
        public ToolStripStatusLabel lblSizeMatriz;
        public Label lblRoboticUser;
        private Button BtnUp_Test;
        private Button BtnDwnTest;
        private Button BtnAuto_Man;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private Button button3;
        private Label label1;
        public NumericUpDown numericUpDown4;
        public NumericUpDown numericUpDown5;
        public NumericUpDown numericUpDown6;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        public Label lbliRC;
        public ComboBox cb_iRC;
        private Label label2;
        public NumericUpDown SelRejX;
        private Label label3;
        public NumericUpDown SelRejY;
        private GroupBox grpRejilla;
        public Button BtnResetRejilla;
        private ToolStripButton btnLoadImage;
        private ToolStripButton btnsinimagen;
        private ToolStripButton btnLimpiarImagen;
        private ToolStripButton btngenerarparcheoauto;
        public Button btnReset;
        private GroupBox groupBox5;
        private RadioButton Rdo400khz;
        private RadioButton Rdo800khz;
        private ToolStripButton btnLineaReferencia;
        private Button btnEncimarPixel;
        private RadioButton rdioBtnRGB;
        public int indexMatrix = -1;
        public int indexMatrixRobot = -1;
        public int Red;
        public int Green;
        public int Blue;
        public static int Col;
        public static int Lin;
        public static int Total_pixeles;
        public static int Mover_X;
        public static int Mover_Y;
        public static int Pos_Ant_Mover_X;
        public static int Pos_Ant_Mover_Y;
        public static int TotalPixelesLibres;
        public static int Total_Roboticas;
        private bool Flag_RoboticaLoad;

        public string TeclaControlZ;
        public string TeclaControlA;
        public string TeclaControlV;
        public string TeclaControlC;
        public Point BackPosicionMouse = new Point(0, 0);

        public int alturaRectanguloSeleccion;
        public int anchoRectanguloSeleccion;

        public static Graphics Grafics_DisplayMatriz;
        public Graphics GraficoMatriz;
        public static int CuantosW = 0;
        public static int CuantosH = 0;
        public static int TipoConexionMUL = 0;
        public static int Sel_EsquinaMUL = 0;
        public int ctbrgb = 0;
        public int No_PixelPosicion;
        public int No_InterfasePosicion;
        public int CombinacionRGBEdit = 0;
        public LAYERDATOS.Numerador.ChipType Tipo_ChipEdit;
        public bool banderafinhilo = false;
        public int cont = 0;
        private int MenorX;
        private int MayorX;
        private int MenorY;
        private int MayorY;
        public static byte[] MatrizPrueba;
        private int SelectLibraryFactory = 0;
        private int SelectRoboticFactory = 0;
        public string FileNameLibraryUser = null;
        public string FileNameRoboticUser = null;
        public bool fuepresionadotest = false;
        private Label lblNopixelTest;
        private bool SemovioPixel = false;
        public Point XY = new Point(0, 0);
        public int Contar_Pixel = 0;
        public int No_Inter = 0;
        private int PIXELESDMX512 = 170;
        private int PIXELESSPIRGB = 1366;
        private int PIXELESSPI = 1024;
        private int PIXELESDMXMONO = 512;
        public int Total_Pix = 0;
        /// <summary>
        /// InitTest feeds the starting value of ContadorTest in Load; with -1 the counter starts at
        /// (-1 - 1) * 3 - 3 = -9 before the channel offset.
        /// </summary>
        private int InitTest = -1;
        private int EndTest = 1024;
        private int ContadorTest = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because No_Universe exists only after it; the
        /// spinner's maximum then matches the number of interfaces the program supports.
        /// </summary>
        public Frm_Matrix()
        {
            InitializeComponent();
            No_Universe.Maximum = VariablesGlobal.TOTAL_INTERFACE;
        }


        /// <summary>
        /// Runs once when the form opens and sets up canvas, colours, flags, layout, libraries and
        /// the interface view in this order; several later steps read values set by earlier ones,
        /// such as porcentajeX/Y before InitMatrizDraw and Tipo_Chip before the combination label.
        /// </summary>
        private void Frm_Matrix_Load(object sender, EventArgs e)
        {
            // The canvas fills its host picture box exactly, so canvas coordinates and host
            // coordinates match.
            drawArea.Location = new Point(0, 0);
            drawArea.Size = new Size(DrawMasterBack.Width, DrawMasterBack.Height);
            drawArea.Owner = Main_Form.frmMain;
            DrawMasterBack.Controls.Add(drawArea);

            // Initialize gets the main form and the document manager before any flag or zoom
            // setting is pushed to the canvas below.
            drawArea.Initialize(Main_Form.frmMain, docManager);

            this.Cursor = System.Windows.Forms.Cursors.Default;
            drawArea.Cursormine = Cursors.Default;

            // The first 30 interfaces get fixed, easy-to-tell-apart colours for their pixel
            // outlines; any further interfaces up to TOTAL_INTERFACE get random colours below.
            drawArea.Color_Interfase[0] = System.Drawing.Color.Red;
            drawArea.Color_Interfase[1] = System.Drawing.Color.Green;
            drawArea.Color_Interfase[2] = System.Drawing.Color.Blue;
            drawArea.Color_Interfase[3] = System.Drawing.Color.Yellow;
            drawArea.Color_Interfase[4] = System.Drawing.Color.Pink;
            drawArea.Color_Interfase[5] = System.Drawing.Color.Violet;
            drawArea.Color_Interfase[6] = System.Drawing.Color.DarkRed;
            drawArea.Color_Interfase[7] = System.Drawing.Color.DarkSeaGreen;
            drawArea.Color_Interfase[8] = System.Drawing.Color.DarkSlateBlue;
            drawArea.Color_Interfase[9] = System.Drawing.Color.IndianRed;
            drawArea.Color_Interfase[10] = System.Drawing.Color.Aquamarine;
            drawArea.Color_Interfase[11] = System.Drawing.Color.Coral;
            drawArea.Color_Interfase[12] = System.Drawing.Color.DarkGray;
            drawArea.Color_Interfase[13] = System.Drawing.Color.DeepPink;
            drawArea.Color_Interfase[14] = System.Drawing.Color.Orange;
            drawArea.Color_Interfase[15] = System.Drawing.Color.Olive;
            drawArea.Color_Interfase[16] = System.Drawing.Color.PapayaWhip;
            drawArea.Color_Interfase[17] = System.Drawing.Color.Salmon;
            drawArea.Color_Interfase[18] = System.Drawing.Color.SpringGreen;
            drawArea.Color_Interfase[19] = System.Drawing.Color.Tomato;
            drawArea.Color_Interfase[20] = System.Drawing.Color.PowderBlue;
            drawArea.Color_Interfase[21] = System.Drawing.Color.SaddleBrown;
            drawArea.Color_Interfase[22] = System.Drawing.Color.Sienna;
            drawArea.Color_Interfase[23] = System.Drawing.Color.Silver;
            drawArea.Color_Interfase[24] = System.Drawing.Color.SteelBlue;
            drawArea.Color_Interfase[25] = System.Drawing.Color.MediumAquamarine;
            drawArea.Color_Interfase[26] = System.Drawing.Color.MediumPurple;
            drawArea.Color_Interfase[27] = System.Drawing.Color.MediumVioletRed;
            drawArea.Color_Interfase[28] = System.Drawing.Color.MistyRose;
            drawArea.Color_Interfase[29] = System.Drawing.Color.Coral;
            // The random colours are drawn again on each load, so interfaces from index 30 on can
            // change colour every time the form opens; Next(255) gives each channel a value from 0
            // to 254.
            Random rnd = new Random();
            Color RandomColor = Color.FromArgb(rnd.Next(255), rnd.Next(255), rnd.Next(255)); 
            for (int i = 30; i < VariablesGlobal.TOTAL_INTERFACE; i++)
            {
                RandomColor = Color.FromArgb(rnd.Next(255), rnd.Next(255), rnd.Next(255));
                drawArea.Color_Interfase[i] = RandomColor;               
            }  
            // The quick test starts switched off: timer stopped, its controls disabled and the
            // one-to-one channel option selected.
            VariablesGlobal.Flag_TestRapida = false;
            Tmr_Test.Enabled = false;
            Btn_Test.BackgroundImage = imageListMatrix.Images[0];
            Sel_EndTest.Enabled = false;
            Sel_InitTest.Enabled = false;
            rdioBtn1_1.Enabled = false;
            rdioBtnR.Enabled = false;
            rdioBtnG.Enabled = false;
            rdioBtnB.Enabled = false;
            rdioBtnRGB.Enabled = false;
            rdioBtn1_1.Checked = true;
            rdioBtnR.Checked = false;
            rdioBtnG.Checked = false;
            rdioBtnB.Checked = false;
            rdioBtnRGB.Checked = false;
            lbl_rapidez.Enabled = false;
            SelTimeTest.Enabled = false;
            SelTimeTest.Value = 9;
            // A higher speed value gives a shorter tick: the value 9 set just above gives 501 - 9
            // * 50 = 51 ms, while 1 would give 451 ms.
            Tmr_Test.Interval = 501 - (int)SelTimeTest.Value * 50;
            // The test counter steps three channels per pixel and starts one pixel before
            // InitTest; the added offset picks the channel (R +0, G +1, B +2, one-to-one +3). With
            // InitTest = -1 and one-to-one checked this gives (-2) * 3 - 3 + 3 = -6.
            ContadorTest = (InitTest - 1) * 3 - 3;
            if (rdioBtn1_1.Checked == true)
            { ContadorTest += 3; }
            else if (rdioBtnG.Checked == true)
            { ContadorTest += 1; }
            else if (rdioBtnB.Checked == true)
            { ContadorTest += 2; }
            DrawCursorCruz();

            // Clears every editing mode on the form and, where the canvas keeps its own copy, on
            // drawArea as well, so a previous session's copy, paste, move or library state cannot
            // carry over.
            Flag_MouseDentroArea = false;
            CuentaPixelesCopiar = 0;
            CuentaPixelesMover = 0;
            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Cursor = false;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            Flag_Mul = false;
            Flag_MulAceptar = false;
            Flag_BotonIzqWasPresionado = false;
            Flag_BotonDerWasPresionado = false;
            drawArea.Flag_BotonDerWasPresionado = false;
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            // Grid and union drawing start switched on, and both flags are copied to the canvas
            // below so the form and the canvas agree.
            Flag_Rejilla = true;
            Flag_Union = true;
            Flag_Borrar = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_EditPixel = false;
            Flag_AceptatEdit = false;
            Flag_InitPixel = false;
            Flag_LoadLibrary = false;
            drawArea.Flag_LoadLibrary = false;
            SelectLibraryFactory = 0;
            Flag_SaveLibrary = false;
            Flag_RoboticaLoad = false;
            drawArea.Flag_RoboticaLoad = false;
            Sel_LibraryFact.SelectedIndex = 0;
            drawArea.FlagUnion = Flag_Union;
            drawArea.FlagRejilla = Flag_Rejilla;
            drawArea.FlagMoverAll = FlagMoverAll;

            // The form takes the screen size stored in VariablesGlobal; the two ratios then scale
            // every fixed layout coordinate from the 1366×768 reference.
            frm_matrix.Size = new Size(VariablesGlobal.Size_pantallaX, VariablesGlobal.Size_pantallaY); 
            porcentajeX = System.Convert.ToSingle(VariablesGlobal.Size_pantallaX) / System.Convert.ToSingle(1366);
            porcentajeY = System.Convert.ToSingle(VariablesGlobal.Size_pantallaY) / System.Convert.ToSingle(768);

            // Looks up the ConfigMODE slot of the current interface; the chip type, output mode
            // and pixel count below all come from that one entry.
            int IndiceConfMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // The chip combo's item order must match the ChipType enum values, because the enum is
            // used directly as the index here and SelectedIndex is cast back to ChipType a few
            // lines down.
            Cb_TipoChip.SelectedIndex = System.Convert.ToInt32(VariablesGlobal.ConfigMODE[IndiceConfMODE].TipoChip);
            // Output mode is forced to Simple both in the shared config entry and on the form each
            // time the matrix opens.
            VariablesGlobal.ConfigMODE[IndiceConfMODE].ModoSalida = LAYERDATOS.Numerador.OutType.Simple;
            Modo_Salida = LAYERDATOS.Numerador.OutType.Simple;
            Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[IndiceConfMODE].Total_Pix);
           
            
            // Shows the pixel mode as active: the pixel button gets image 1 with black text, the
            // robotic button image 0 with white text.
            if (varRobotic.flagIsRobotic == false)
            {
                btnPixel.BackgroundImage = imageListMatrix.Images[1];
                btnRobotic.BackgroundImage = imageListMatrix.Images[0];
                btnPixel.ForeColor = Color.Black;
                btnRobotic.ForeColor = Color.White;
            }

            Tipo_Chip = (LAYERDATOS.Numerador.ChipType)this.Cb_TipoChip.SelectedIndex;
            // The display must be sized before zoom fitting and centring, since those run against
            // the canvas size that InitMatrizDraw has just set.
            InitMatrizDraw();
            drawArea.AjusteZoom();
            drawArea.CentroDisplay();
            drawArea.Invalidate();
            Lbl_PosicionPixel.Visible = false;
          
            RefrescaGrupos();
             // With a valid interface the graphic pixel limits are set for every interface;
             // otherwise only interface 0 gets the demo limit.
             if (VariablesGlobal.Flag_InterfaseCorrecta == true)
                { Init_LimitesGraficos_Pixeles(); }
             else { Asigna_LimitePixelGraficoDEMO(0); }  
           
            // Loads the user pixel library list and then the user robotic list, each from its own
            // folder and file name, into the matching combo and label.
            LeerUser("UserLibXRC", "RCLib.xcfr", ref Sel_LibraryUser, ref Lbl_LibraryUser);
            LeerUser("UserRobXRC", "RCRob.xcfb", ref Sel_RoboticUser, ref lblRoboticUser);
            ShowValoresText();
            agregaElementosRobotica();          

            if (varRobotic.flagIsRobotic == false)
            { btnPixel_Click(null, null); }

            // The spinner shows the interface number one-based; the handler is called directly
            // because setting Value raises ValueChanged only when the value actually changes.
            No_Universe.Value = VariablesGlobal.No_Interface + 1;            
            No_Universe_ValueChanged(null, null);
            
            banderaAbrirMatriz = true;
            ColumX.Value = VariablesGlobal.No_Pixeles_X;
            FilaY.Value = VariablesGlobal.No_Pixeles_Y;
            banderaAbrirMatriz = false;

            // The colour order is reset to index 0 here, so when the form opens the label always
            // shows the first order of its family: "RGBW" for chip types from 19 up and "RGB" for
            // the others.
            VariablesGlobal.CombiRGB = 0;
            
            if (Tipo_Chip == LAYERDATOS.Numerador.ChipType.NO_CHIP)
            {
                Lbl_Combi.Text = "";
            }
            else
            {

                // Chip types numbered 19 and up take a four- or five-letter colour order from
                // mergbw; all lower chip types show the fixed text "RGB".
                if ((int)Tipo_Chip >= 19)
                {
                    Lbl_Combi.Text = mergbw(VariablesGlobal.CombiRGB);
                    Cb_CombinacionRgb.SelectedIndex = VariablesGlobal.CombiRGB;
                }
                else
                {
                    Lbl_Combi.Text = "RGB";
                    Cb_CombinacionRgb.SelectedIndex = VariablesGlobal.CombiRGB;
                }
            }           
           
            // The connection mode combo index is the stored global ConexionMode value, so the
            // combo's items must follow that numbering.
            Cb_Modo_Conexion.SelectedIndex = VariablesGlobal.ConexionMode;
            FlagAutoManTest = false;
            FlagDownTest = false;
            FlagUpTest = false;
            BtnDwnTest.BackgroundImage = imageListMatrix.Images[0];
            BtnUp_Test.BackgroundImage = imageListMatrix.Images[0];
            BtnAuto_Man.BackgroundImage = imageListMatrix.Images[0];
            BtnAuto_Man.Text = "Auto";
            chechaSeleccionModeloInterfase();
            // The grid spacing spinners can go no higher than the matrix columns and rows.
            SelRejX.Maximum = VariablesGlobal.No_Pixeles_X;
            SelRejY.Maximum = VariablesGlobal.No_Pixeles_Y;
            refrescaSelFrecChip();
        }
        private void refrescaSelFrecChip() 
        {
            // The ConfigMODE entry is looked up by interface number, as elsewhere in the form.
            // Any value other than 800 kHz selects 400 kHz.
            if (VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface)].SelFrecChip == LAYERDATOS.Numerador.FrecuenciaChip.F800KHZ)
            {
                this.Rdo400khz.Checked = false;
                this.Rdo800khz.Checked = true;            
            }
            else
            {
                this.Rdo400khz.Checked = true;
                this.Rdo800khz.Checked = false;
            }
        }
        /// <summary>
        /// Turns a colour-order index into its label: 0–5 are the six orders of R, G and B followed
        /// by W, 6–11 the same six orders followed by UV; for example 3 gives "GRBW" and 9 gives
        /// "GRBUV". Any other index leaves the text blank.
        /// </summary>
        private string mergbw(int select)
        {
            string Texto = "";
            switch(select)
            {
                case 0:
                    Texto = "RGBW";
                    break;
                case 1:
                    Texto = "RBGW";
                    break;
                case 2:
                    Texto = "GBRW";
                    break;
                case 3:
                    Texto = "GRBW";
                    break;
                case 4:
                    Texto = "BGRW";
                    break;
                case 5:
                    Texto = "BRGW";
                    break;
                case 6:
                    Texto = "RGBUV";
                    break;
                case 7:
                    Texto = "RBGUV";
                    break;
                case 8:
                    Texto = "GBRUV";
                    break;
                case 9:
                    Texto = "GRBUV";
                    break;
                case 10:
                    Texto = "BGRUV";
                    break;
                case 11:
                    Texto = "BRGUV";
                    break;
                default:
                    break;
            }
            return Texto;
        }
        /// <summary>
        /// Fills the factory robotic combo with the files found in the RoboticaXRC folder under the
        /// application's start-up folder.
        /// </summary>
        private void agregaElementosRobotica()
        {
           
                string pathString = System.IO.Path.GetFullPath(Application.StartupPath);
                pathString = System.IO.Path.Combine(pathString, "RoboticaXRC");
                DirectoryInfo directorio = new DirectoryInfo(pathString);
                // Directory.CreateDirectory leaves an existing folder untouched, so running this
                // step when the folder is already there does no harm.
                if (!System.IO.File.Exists(pathString))
                {
                    System.IO.Directory.CreateDirectory(pathString);
                }

                // Exists is read only after the create step, so it reports the folder as it is
                // after that step; if the folder still does not exist, an error box is shown and
                // the combo is left as it was.
                if (directorio.Exists)
                {
                    Sel_RoboticFact.DataSource = directorio.GetFiles();                   
                }
                else
                {
                    MessageBox.Show("Carpeta inexistente", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                      
        }
        /// <summary>
        /// For each interface the pixel limit in its ConfigMODE slot is set back to 0; slots whose
        /// looked-up index is 0 or less are skipped.
        /// </summary>
        public void ClearPixeles()
        {
            int i, j;
            for (i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
            {
                for (j = 0; j < 16; j++)
                {
                    int IndiceConfMODE = VariablesGlobal.ObtieneIndiceConfigMODE(i);
                    if (IndiceConfMODE > 0)
                    {
                        VariablesGlobal.ConfigMODE[IndiceConfMODE].Limite_PixelesVendidos = 0;
                    }
                }

            }
        }

        /// <summary>
        /// Sets the graphic pixel limit of every interface, from 0 up to TOTAL_INTERFACE - 1, one
        /// call each.
        /// </summary>
        public void Init_LimitesGraficos_Pixeles()
        {
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
            {
                Asigna_LimitePixelGrafico(i);
            }
        }

        /// <summary>
        /// Gives the grid origin in matrix cells by dividing its pixel offset by the scale and
        /// truncating toward zero; for example X = 25 with scala = 10 gives 2, and X = -25 gives
        /// -2, not -3.
        /// </summary>
        private int PosicionarX()
        {
            return (int)Math.Truncate(RectAreaGrid.X / scala);
        }

        private int PosicionarY()
        {
            return (int)Math.Truncate(RectAreaGrid.Y / scala);
        }

        /// <summary>
        /// Sizes the drawing display to what is left of the form after the toolbars and the side
        /// edit panel, then places the position spinners and zoom button at reference coordinates
        /// scaled to the screen.
        /// </summary>
        public void InitMatrizDraw()
        {
            // Height leaves room for two toolbar heights plus a scaled 80-pixel margin; for
            // example a 768-high form with a 25-pixel toolbar and porcentajeY = 1 gives 768 - 50 -
            // 80 = 638.
            Alto_Display = System.Convert.ToInt16((this.Height - ToolHerramientas.Height * 2) - (80f * porcentajeY));
            // Width subtracts twice the edit panel width and a scaled 60-pixel margin; for example
            // a 1366-wide form with a 250-wide panel at porcentajeX = 1 gives 1366 - 500 - 60 =
            // 806.
            Ancho_Display = System.Convert.ToInt16(this.Width - GrupEditarMatriz.Width * 2 - 60f * porcentajeX);            
            DrawMasterBack.Size = new Size(Ancho_Display, Alto_Display);
            // The canvas is kept the same size as its host, matching the fill set up in Load.
            drawArea.Width = Ancho_Display;
            drawArea.Height = Alto_Display;
            // The display sits 15 scaled pixels right of the edit panel and 32 scaled pixels below
            // the toolbar.
            DrawMasterBack.Location = new Point(GrupEditarMatriz.Location.X + GrupEditarMatriz.Width + (int)(15f * porcentajeX), ToolHerramientas.Height + (int)(32f * porcentajeY));
            // These X/Y values are positions in the 1366×768 layout; on a 1920-wide screen the X
            // label moves from 900 to about 900 × 1.4056 ≈ 1265.
            LblPosX.Location = new Point(System.Convert.ToInt16(900f * porcentajeX), System.Convert.ToInt16(32f * porcentajeY));
            Sel_PosX.Location = new Point(System.Convert.ToInt16(935f * porcentajeX), System.Convert.ToInt16(28f * porcentajeY));
            LblPosY.Location = new Point(System.Convert.ToInt16(1005f * porcentajeX), System.Convert.ToInt16(32f * porcentajeY));
            Sel_PosY.Location = new Point(System.Convert.ToInt16(1040f * porcentajeX), System.Convert.ToInt16(28f * porcentajeY));
            Btn_Zoom.Location = new Point(System.Convert.ToInt16(1100f * porcentajeX), System.Convert.ToInt16(26f * porcentajeY));            
        }
    }
}
