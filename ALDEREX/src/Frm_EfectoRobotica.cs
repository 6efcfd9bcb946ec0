/*
 * Runs the editor window for robotic fixture effects, showing a small live preview and building
 * the group, universe, scene and model buttons from shared state held in VariablesGlobal. Each
 * time the form becomes visible it sizes the drawing surfaces, loads the button images into imgn
 * and calls InitComponent, which registers the robots of the current scene and enables or disables
 * the panels depending on whether the chosen interface is flagged as robotic. It then starts two
 * timers: the preview timer, whose frames DrawGrafica_NewFrame copies onto Display through a
 * double buffer, and MeTimerRobot, whose ticks call VariablesGlobal.CicloRoboticas at a throttled
 * pace. Hiding the form stops the preview timer and clears the scene panel, and the borderless
 * window is dragged with the mouse.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using GRAFICODISPLAY;
using LAYERDATOS;
using ALVEREN;
using EVVAVEL;
using PANTA_LAYER;
using System.Linq;
using RCLightningWifiLib;
using System.Collections.Generic;



namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : System.Windows.Forms.Form
    {

        public bool banderaMostrarsinplay = false;

        int PointerLayerFuncion = 0;
        int No_Sliderfuncion = 0;
        string labelfuncion;
        int DataInfuncion = 0;
        int MinimoValorfuncion;
        int MaximoValorfuncion;
        const int CANTIDADLAYERSMOVER = 5;


        private int NoRobotica = 0;


        private Point posicionVentana;

        private BufferedGraphicsContext DibujoContext;
        private BufferedGraphics bufferGrafica;
        private Graphics g_graficarobotica;

        public Bitmap BmpDiplayMatriz;
        public Bitmap BmpDisplayBtnsAsign;
        public Bitmap BmpDiplayBtnsSecuencias;

        /// <summary>
        /// Wraps the public graficodisplay field, so DisplayGraf and graficodisplay reach the same
        /// object and the preview timer set up through one is the one stopped through the other.
        /// </summary>
        public GraficoDisplay DisplayGraf
        {
            get { return graficodisplay; }
            set { graficodisplay = value; }
        }

        public GraficoDisplay graficodisplay = new GraficoDisplay();

        private int SizeWFaderDMX;
        private int SizeHFaderDMX;
        private int CantidadFaders;

        private Pen _lapizdibujo = new Pen(Color.White);

        private Brush _brochadibujo = new SolidBrush(Color.White);
        private PointF currentPoint;

        public Pen LapizDibujo
        {
            get { return _lapizdibujo; }
            set { _lapizdibujo = value; }
        }

        public Brush BrochaDibujo
        {
            get { return _brochadibujo; }
            set { _brochadibujo = value; }
        }
        /// <summary>
        /// Time of the last CicloRoboticas call. It starts at the DateTime default (tick 0), so the
        /// first timer tick always passes the elapsed-time check.
        /// </summary>
        private DateTime _centuryBegin;
        private DateTime _currentDate;
        private long _elapsedtick;

        /// <summary>
        /// Its NewFrame event drives cap_Newtime once startTimeRobot has subscribed and started it.
        /// </summary>
        public EventoTimerPropio MeTimerRobot = new EventoTimerPropio();

        bool BanderaBtnSecuencia = false;


        public System.Windows.Forms.Panel PanelEfx;


        public System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Button Btn_ResetEfectos;
        public System.Windows.Forms.Button Btn_PlayTestFunction;
        public System.Windows.Forms.PictureBox Display;
        public System.Windows.Forms.Panel Grp_Faders;
        public System.Windows.Forms.Panel panelFadersFunciones;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Label lbl_totalSecuencia;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Button Btn_Loop;
        public System.Windows.Forms.Button BtnLimpiarAll;
        public System.Windows.Forms.Label lblSecuencia;
        public System.Windows.Forms.Button Btn_PlaySecuencias;
        public System.Windows.Forms.Panel PnlSave;
        public System.Windows.Forms.Button Btn_SalvaGrupo;
        public System.Windows.Forms.Label TextLoops;
        public System.Windows.Forms.Panel panelFX;
        public System.Windows.Forms.Panel PanelBtnLayer;
        public System.Windows.Forms.Panel panelEscenas;
        public System.Windows.Forms.Panel panelModelos;

        /// <summary>
        /// Filled by CargarImagenes in a fixed order: 0 grupooff1, 1 grupoon1, 2 robotica1_off, 3
        /// robotica1_on, 4 BtnEscenaOff, 5 BtnEscenaOn, 6 BtnEscenaSave, 7 grupoused, 8 Btn_off, 9
        /// Btn_on. The Btn_off (8) and Btn_On (9) fields are used as indexes into this list, so
        /// they only name the right images if exactly eight pictures are added before them.
        /// </summary>
        public System.Collections.Generic.List<System.Windows.Forms.PictureBox> imgn = new System.Collections.Generic.List<System.Windows.Forms.PictureBox>();

        // Arreglo Dinamico para Faders DMX

        private System.Collections.Generic.List<FaderMaster> FaderDMX = new System.Collections.Generic.List<FaderMaster>();

        public System.Collections.Generic.List<Deslizable> SliderA = new System.Collections.Generic.List<Deslizable>();

        public int



            // Posicion de Arreglo Encontrado
            Total_Slider = 0,
            SeparacionFader = 2;

        public bool Flag_FuePresionado = false;
        public Point PosicionMouseInit = new Point();
        public Point PosicionMouseFinal = new Point();
        int SizeWBtnAsignar;
        int SizeHBtnAsignar = 20;


        // banderas / Contadores
        public int
            No_LayerEfect = 0,
            Btn_off = 8,
            Btn_On = 9;

        public DrawFuncionEfect DibujoArea = new DrawFuncionEfect();
        public System.Collections.Generic.List<System.Windows.Forms.Button> Btn_Asignacion = new System.Collections.Generic.List<System.Windows.Forms.Button>();
        public System.Collections.Generic.List<System.Windows.Forms.Button> Btn_AsignacionGral = new System.Collections.Generic.List<System.Windows.Forms.Button>();
        public System.Collections.Generic.List<System.Windows.Forms.Button> Btn_AsignacionManual = new System.Collections.Generic.List<System.Windows.Forms.Button>();
        public System.Windows.Forms.Label LblGrp;
        public System.Windows.Forms.Panel panelGrupos;

        public System.Collections.Generic.List<Color> ColoresGrupos = new System.Collections.Generic.List<Color>();

        public int No_InterfaseRobotica = 0;

        public System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label LblInterfase;
        public int PAN = 0,
                    TILT = 1,
                    No_BtnModeloRobot = 0;

        private bool Flag_BlackOut = false;



        /// <summary>
        /// Text drawn into the info cursor by DrawCursorInfoRobotica, together with
        /// nameModeloMarcaText, both refreshed by LeerModeloDireccionMarca.
        /// </summary>
        string AddresDMXText = "0";
        public System.Windows.Forms.Label lblnameGrp;
        string nameModeloMarcaText = "RC";
        private int ValorBarraHoriz = 0;
        public System.Windows.Forms.Button Btn_Agregar;
        public System.Windows.Forms.Button Btn_LimpiarEfectos;
        public System.Windows.Forms.Button Btn_Eliminar;
        private System.ComponentModel.IContainer components = null;

        // Monitores
        public bool Flag_EditSecu = false;

        public System.Collections.Generic.List<int> QueRoboticaEs = new System.Collections.Generic.List<int>();
        public FaderMaster FaderWait;
        public System.Windows.Forms.Label Lbl_monitorciclos;
        public System.Windows.Forms.Button Btn_EditSecu;
        public System.Windows.Forms.Panel panelBtnsSecuencias;
        public System.Windows.Forms.Button BtnSecuencia;
        public System.Windows.Forms.Label lblFramesRobots;
        public System.Windows.Forms.Button Btn_guardaSD;
        public System.Windows.Forms.Button Btn_generar;
        public System.Windows.Forms.Button BTtn_agregarFrames;
        public System.Windows.Forms.NumericUpDown SelectTotalFrames;


        public Frm_EfectoRobotica()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Hooks cap_Newtime to MeTimerRobot and starts it; every call adds one more subscription
        /// to the same event.
        /// </summary>
        public void startTimeRobot()
        {
            MeTimerRobot.NewFrame += cap_Newtime;
            MeTimerRobot.Start();
        }


        /// <summary>
        /// Timer callback that paces the global robot cycle: VariablesGlobal.CicloRoboticas runs
        /// only when enough time has passed since the previous run and individual play is off. Any
        /// exception thrown inside is caught and dropped, so it never leaves the handler.
        /// </summary>
        private void cap_Newtime(object sender, EventoTimerEventArgs eventArgs)
        {
            try
            {
                _currentDate = System.DateTime.Now;
                // DateTime ticks are 100 ns, so a difference of 400000 ticks is 40 ms of
                // wall-clock time.
                _elapsedtick = _currentDate.Ticks - _centuryBegin.Ticks;

                // While banderaPlayindividual is true the cycle is skipped. The VisibleChanged
                // setup sets it around its initialisation for exactly this reason.
                if (VariablesGlobal.banderaPlayindividual == false)
                {

                    if (_elapsedtick >= 400000) //millisegundos
                    {
                        // Restarting the reference time only when the cycle runs means ticks
                        // arriving faster than 40 ms apart do nothing. Ticks arriving slower run
                        // the cycle on each tick.
                        _centuryBegin = System.DateTime.Now;
                        VariablesGlobal.CicloRoboticas();
                    }
                }



            }
            catch { }
        }

        /// <summary>
        /// Copies each preview frame into the back buffer, outlines it and presents it on Display.
        /// Frames with no image are ignored.
        /// </summary>
        private void DrawGrafica_NewFrame(object sender, GRAFICODISPLAY.EventoTimerEventArgs eventArgs)
        {
            if (eventArgs.Frame != null)
            {

                LapizDibujo.Color = Color.AliceBlue;
                g_graficarobotica.DrawImage(eventArgs.Frame, 0, 0);
                // Width-1 and Height-1 keep the one-pixel border inside the control, since a
                // rectangle drawn with a 1-pixel pen covers its right and bottom edge pixels.
                g_graficarobotica.DrawRectangle(LapizDibujo, 0, 0, Display.Width - 1, Display.Height - 1);

                // Render pushes the back buffer onto the Display surface it was allocated for, so
                // nothing shows until this call.
                bufferGrafica.Render();
            }
        }


        /// <summary>
        /// Allocates the double buffer used by DrawGrafica_NewFrame. It must run before the preview
        /// timer delivers frames, because g_graficarobotica is null until then.
        /// </summary>
        public void RedimensionarGrafica(int npx, int npy)
        {

            DibujoContext = BufferedGraphicsManager.Current;
            // The maximum is one pixel larger than the form so the buffer requested below, the
            // size of the form, fits within the context's limit.
            DibujoContext.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            // The buffer targets the Display control's graphics but is sized to the whole form,
            // larger than Display itself.
            bufferGrafica = DibujoContext.Allocate(this.Display.CreateGraphics(), new Rectangle(0, 0, this.Width, this.Height));


            g_graficarobotica = bufferGrafica.Graphics;



        }


        /// <summary>
        /// Escape (character 27) stops the preview timer and hides the form, which runs the hidden
        /// branch of VisibleChanged.
        /// </summary>
        private void Frm_EfectoRobotica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) //esc
            {
                graficodisplay.MeTimer.Stop();
                this.Visible = false;
            }
        }
        /// <summary>
        /// True only between a mouse-down and mouse-up on the form; MouseMove drags the window
        /// while it is set.
        /// </summary>
        bool mover = false;
        private void Frm_EfectoRobotica_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where the cursor sits relative to the form's top-left corner, in screen
            // coordinates. Example: form at (100,50), cursor at (130,60) gives an offset of
            // (30,10).
            posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);

            mover = true;
        }
        private void Frm_EfectoRobotica_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            this.Cursor = Cursors.Default;
        }
        private void Frm_EfectoRobotica_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover == true)
            {
                this.Cursor = Cursors.Hand;
                // Keeps the stored offset constant while dragging. With offset (30,10) and the
                // cursor moved to (200,90), the form moves to (170,80).
                this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
            }
        }
        /// <summary>
        /// Fills the two cursor text fields from the robot entry at the given index. It must be
        /// called before DrawCursorInfoRobotica so the cursor shows that robot's data.
        /// </summary>
        private void LeerModeloDireccionMarca(int indice)
        {
            nameModeloMarcaText = VariablesGlobal.Robotica[indice].Marca + " " + VariablesGlobal.Robotica[indice].Modelo;
            // The stored DMX address is shown one-based: a stored 0 appears as "1".
            AddresDMXText = (VariablesGlobal.Robotica[indice].DireccionDMX + 1).ToString();

        }


        /// <summary>
        /// Builds a 200 by 200 transparent bitmap with a dark info panel and a white arrow, then
        /// turns it into the form's mouse cursor. The arrow's tip sits at the bitmap centre
        /// (100,100).
        /// </summary>
        private void DrawCursorInfoRobotica()
        {
            int W = 200;
            int H = 200;
            Bitmap tempo = new Bitmap(W, H);
            float cw = tempo.Width;
            float ch = tempo.Height;
            using (Graphics g = Graphics.FromImage(tempo))
            {
                g.Clear(Color.Transparent);

                // With cw = ch = 200, this outline runs from the centre (100,100) up to y 89, then
                // around a box with clipped corners spanning x 86 to 200 and y 0 to 89, forming a
                // callout whose tail points at the centre.
                PointF[] vertex = new PointF[]
                {new PointF(cw/2,ch/2),
                    new PointF(cw/2,ch/2-11),
                    new PointF((cw/2)-10,ch/2 -11),
                    new PointF((cw/2)-14,ch/2 -15),
                    new PointF((cw/2)-14,4),
                    new PointF((cw/2)-10,0),
                    new PointF(cw-4,0),
                    new PointF(cw,4),
                    new PointF(cw,(ch/2)-15),
                    new PointF(cw-4,(ch/2)-11),
                    new PointF((cw/2)+15,ch/2 -11) };

                // Parte de fondo

                using (Brush backBrush = new SolidBrush(Color.FromArgb(200, 10, 10, 10)))
                {
                    g.FillPolygon(backBrush, vertex);
                }
                // Flecha negra fondo
                PointF[] vertex2 = new PointF[]{new PointF(cw/2,ch/2),   //1
                    new PointF((cw/2)+12.5f,(ch/2) + 12f),     //2  
                    new PointF((cw/2)+6.5f,(ch/2) + 12f),  //3
                    new PointF((cw/2)+9f,(ch/2) + 19f),    //4
                    new PointF((cw/2)+6f,(ch/2) + 19.5f), //5
                    new PointF((cw/2)+4,(ch/2) +13f),  //6
                    new PointF((cw/2),(ch/2) +16.5f) //7
                };
                // Flecha blanca
                using (Brush backBrush2 = new SolidBrush(Color.FromArgb(255, 255, 255, 255)))
                {
                    // The arrow polygon starts at the centre and extends down and right to about
                    // (112.5,119.5), so it sits below the panel.
                    g.FillPolygon(backBrush2, vertex2);
                    
                }

                // Delimitador negro letra
                using (Pen PencilBorderBlack = new Pen(Color.FromArgb(255, 0, 0, 0), 1))
                {
                    g.DrawPolygon(PencilBorderBlack, vertex2);
                }

                // Delimitador de fondo
                using (Pen PencilBorderOrange = new Pen(Color.FromArgb(200, 255, 255, 0), 2))
                {
                     // The 2-pixel yellow outline is drawn after the fill, so it stays on top of
                     // the panel's edge.
                     g.DrawPolygon(PencilBorderOrange, vertex);
                }

                 // Parte de letra MARCA / MODELO  
                using (Brush backBrush = new SolidBrush(Color.FromArgb(255, 255, 255, 255)))
                {
                    Font drawFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
                    // Values are drawn at x 92 and x 140 inside the panel, under the green
                    // captions drawn at y 10 and y 45 below.
                    g.DrawString(nameModeloMarcaText, drawFont, backBrush, (W / 2) - 8, 27);
                    g.DrawString(AddresDMXText, drawFont, backBrush, (W / 2) + 40, 60);
                }

                using (Brush backBrush = new SolidBrush(Color.FromArgb(255, 100, 255, 50)))
                {
                    Font drawFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
                    g.DrawString("MARCA / MODELO", drawFont, backBrush, (W / 2) - 8, 10);
                    g.DrawString("DIRECCION DMX", drawFont, backBrush, (W / 2) - 4, 45);
                }

                // Convert the surface to a cursor
                Icon Temporal = FunctionEfect.ConvertoToIcon(tempo);
                // The icon's handle becomes a Cursor, so the picture follows the mouse over this
                // form until the Cursor property is changed again, for example by MouseUp.
                this.Cursor = new Cursor(Temporal.Handle);
            }
            tempo.Dispose();


        }


        /// <summary>
        /// Same effect as pressing Escape: stops the preview timer and hides the form.
        /// </summary>
        private void Btn_Cerrar_Click(object sender, System.EventArgs e)
        {
            graficodisplay.MeTimer.Stop();
            this.Visible = false;
        }


        /// <summary>
        /// Loads the ten button and group images from the Picture folder under the application's
        /// start path into hidden PictureBoxes. Only their Image properties are used afterwards. A
        /// missing file makes Image.FromFile or Load throw, and the rest of the setup in
        /// VisibleChanged does not run.
        /// </summary>
        private void CargarImagenes()
        {
            string currentPath = System.IO.Path.GetFullPath(System.Windows.Forms.Application.StartupPath);
            string Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "grupooff1.jpg");
            string imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[0].Image = Image.FromFile(imgpath);
            imgn[0].Visible = false;


            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "grupoon1.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[1].Load(imgpath);
            imgn[1].Visible = false;


            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "robotica1_off.png");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[2].Load(imgpath);
            imgn[2].Visible = false;


            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "robotica1_on.png");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[3].Load(imgpath);
            imgn[3].Visible = false;
            //
            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "BtnEscenaOff.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[4].Load(imgpath);
            imgn[4].Visible = false;


            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "BtnEscenaOn.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[5].Load(imgpath);
            imgn[5].Visible = false;

            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "BtnEscenaSave.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[6].Load(imgpath);
            imgn[6].Visible = false;


            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "grupoused.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[7].Load(imgpath);
            imgn[7].Visible = false;

            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "Btn_off.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            // Btn_off is 8, and eight images have already been added, so this index is the element
            // just added.
            imgn[Btn_off].Load(imgpath);
            imgn[Btn_off].Visible = false;

            Ruta = System.IO.Path.Combine(System.IO.Path.Combine(currentPath, "Picture"), "Btn_on.jpg");
            imgpath = Ruta;

            imgn.Add(new System.Windows.Forms.PictureBox());
            imgn[Btn_On].Load(imgpath);
            imgn[Btn_On].Visible = false;
        }




        /// <summary>
        /// Creates a bitmap the size of Grp_Faders, shows it as the panel background and stores its
        /// Graphics on DibujoArea, so later drawing through gDrawBtns appears on that panel.
        /// </summary>
        private void InitDibujoBtnsAsign()
        {
            BmpDisplayBtnsAsign = new Bitmap(this.Grp_Faders.Width, this.Grp_Faders.Height); // Crea BMP Display
            this.Grp_Faders.BackgroundImage = BmpDisplayBtnsAsign; // Asigna BMP Pointer Display
            DibujoArea.gDrawBtns = Graphics.FromImage(BmpDisplayBtnsAsign); // Crea el Dibujo GDI en nmp BMP Pointer
            Brush TranspBrush = new System.Drawing.SolidBrush(Color.FromArgb(20, 20, 20));
            // The colour has no alpha value, so the panel background becomes an opaque dark grey.
            DibujoArea.gDrawBtns.FillRectangle(TranspBrush, 0, 0, this.Grp_Faders.Width, this.Grp_Faders.Height);
        }



        /// <summary>
        /// Replaces the shared robot preview bitmap with one sized to Display and shows it there.
        /// Anything drawn through VariablesGlobal.gRob then lands in the image Display shows.
        /// </summary>
        public void DimensionarGrafica()
        {
            VariablesGlobal.BMPGraficaRobotica = new Bitmap(Display.Width, Display.Height);
            VariablesGlobal.gRob = Graphics.FromImage(VariablesGlobal.BMPGraficaRobotica);
            Display.Image = VariablesGlobal.BMPGraficaRobotica;

        }

        /// <summary>
        /// Repaints the form from any thread: off the UI thread it re-enters itself through Invoke
        /// and then calls Refresh on the UI thread.
        /// </summary>
        private void Refresca()
        {   
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Refresca));
            }
            else
            {
                this.Refresh();
            }

        }




        /// <summary>
        /// Showing the form rebuilds the drawing surfaces, images and buttons, then starts both
        /// timers. Hiding it stops the preview timer and removes the scene buttons from their
        /// panel.
        /// </summary>
        private void Frm_EfectoRobotica_VisibleChanged(object sender, System.EventArgs e)
        {

            // TAMAÑO DIBUJO GRAFICA ROBOTICA
            if (this.Visible == true)
            {
                // Holds off CicloRoboticas in cap_Newtime while the shared lists are rebuilt
                // below; it is cleared again once the preview has started.
                VariablesGlobal.banderaPlayindividual = true;
                DisplayGraf.MeTimer.W = 83;
                DisplayGraf.MeTimer.H = 83;
                // The preview layer's own buffer has the same size (a 0 by 0 buffer fails).
                DisplayGraf.Width = 83;
                DisplayGraf.Height = 83;
                // A new handler is attached every time the form becomes visible.
                DisplayGraf.MeTimer.NewFrame += new GRAFICODISPLAY.EventoTimerPropio.NewTimerEventHandler(DrawGrafica_NewFrame);
                // The double buffer must exist before graficodisplay.start below, because the
                // frame handler draws into it.
                RedimensionarGrafica(83, 83);
                DimensionarGrafica();
                
                ////

                BanderaBtnSecuencia = false;
                panelBtnsSecuencias.Visible = false;

                this.Width = 1050;
                this.Height = 737;
                // Mono escala los controles por la fuente (x1.17 a lo ancho): el ancho llega hasta Btn_Cerrar; en Windows da los mismos 1050.
                this.Width = Btn_Cerrar.Right + 2;

                // Emptying the shared scene list lets InitComponent create new scene buttons,
                // because it only builds them when the list is empty.
                VariablesGlobal.Btn_Escena.Clear();


                BmpDiplayMatriz = new Bitmap(this.AreaDrawRoboticas.Width, this.AreaDrawRoboticas.Height); // Crea BMP Display
                this.AreaDrawRoboticas.Image = BmpDiplayMatriz; // Asigna BMP Pointer Display

                // Must come before InitComponent and the selection highlighting, because they read
                // imgn[Btn_off] and imgn[Btn_On], which CargarImagenes fills here.
                InitDibujoBtnsAsign(); // Iniciliza Arreglo de Botones Interactivos


                CargarImagenes();

                

                // Creates the shared buttons and robot assignments from VariablesGlobal; it needs
                // the images loaded just above.
                InitComponent();

                


                VariablesGlobal.Flag_HayRoboticas = true;
                BtnSecuencia.BackgroundImage = imgn[Btn_off].Image;
                // The preview layer is set to 83 by 83, matching the sizes given to MeTimer and
                // DisplayGraf above, before it is started.
                graficodisplay.RedimensionarLayerGrafico(83, 83);
                graficodisplay.start();
                // From here on, the MeTimerRobot ticks started below are allowed to run
                // CicloRoboticas.
                VariablesGlobal.banderaPlayindividual = false;


                // With no sequences both labels show 0. Otherwise the total comes from the current
                // scene's pointer, and the current position starts at frame 1.
                if (VariablesGlobal.PointerSecu.Count > 0)
                {
                    lbl_totalSecuencia.Text = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia.ToString();    // Obtengo total de Frames 
                }
                else
                {
                    lbl_totalSecuencia.Text = "0";
                }


                if (VariablesGlobal.PointerSecu.Count > 0)
                {
                    lblSecuencia.Text = "1";
                }
                else
                {
                    lblSecuencia.Text = "0";
                }


                // Siempre va seleccionado la Robotica = PAN y la Secuencia PAN
                if (VariablesGlobal.Btn_Escena.Count > 0)
                {
                    // Marks the current scene's button as selected by giving it the "on" image and
                    // black text.
                    VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].ForeColor = Color.Black;
                }



                // Picks the last model button. With none, the index becomes -1 and the guard skips
                // it. InitComponent has already run above, so it used the value left from the
                // previous showing, or 0 the first time.
                No_BtnModeloRobot = VariablesGlobal.Btn_ModeloRobot.Count - 1;
                if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
                {
                    VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].ForeColor = Color.Black;
                }

                // Starting MeTimerRobot begins the throttled CicloRoboticas calls in cap_Newtime.
                startTimeRobot();
                // The thread only calls Refresca, which marshals back to the UI thread. That
                // thread is busy in this handler, so the repaint waits until the handler returns.
                Thread RefreshManager = new Thread(Refresca);
                RefreshManager.Start();

            }
            else
            {
                // Stopping the preview timer ends DrawGrafica_NewFrame calls, and clearing
                // panelEscenas removes the scene buttons that the next showing recreates.
                DisplayGraf.MeTimer.Stop();
                this.panelEscenas.Controls.Clear();
            }

        }

        /// <summary>
        /// Picks the robotic interface, makes sure the current scene has a group, registers its
        /// robots, and creates the universe and scene buttons when their shared lists are empty. It
        /// ends by enabling the panels to match the interface type. Calls from other threads are
        /// re-run on the UI thread.
        /// </summary>
        public void InitComponent()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(InitComponent));
            }
            else
            {

                // Obtengo No Interface de Robot
                for (int noInterfase = 0; noInterfase < VariablesGlobal.TOTAL_INTERFACE; noInterfase++)
                {
                    // Takes the first interface flagged as robotic. If none is flagged,
                    // No_InterfaseRobotica keeps its previous value, which is 0 at first.
                    if (VariablesGlobal.Flag_IsRobot[noInterfase] == true)
                    {
                        
                        No_InterfaseRobotica = noInterfase;
                        break;
                    }
                }


                // Shown one-based: interface 0 appears as "1".
                LblInterfase.Text = (No_InterfaseRobotica + 1).ToString();

                // Guarantees at least one group entry named "Grupo1" with an empty selection list,
                // so the indexing by IndiceEscena below has an entry to read when the list started
                // empty.
                if (VariablesGlobal.GrupoEscenas.Count == 0)
                {

                    VariablesGlobal.GrupoEscenas.Add(new GruposEscenas()
                    {
                        Name = new List<string>() { "Grupo1" },
                        GrpSelected = new List<GrupoSelect>(0),


                    });




                }

                AgregaGrupoRoboticasClicks();

                // The group number is shown one-based, and the group name is looked up in the Name
                // list by the same No_Grupo, so Name must have an entry at that position.
                LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
                lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];


                Cb_EfectRobot.SelectedValue = 0; //selecciono pan
                // One universe button is made per Robotica entry, only while the shared list is
                // empty, so reopening the form keeps the existing buttons.
                if (VariablesGlobal.Btn_Universo.Count == 0)
                {
                    for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
                    {


                        VariablesGlobal.Btn_Universo.Add(new System.Windows.Forms.Button());
                        // Buttons are laid side by side by their own width: if each is 75 wide,
                        // button 2 starts at x = 2 + 150 = 152.
                        int CorrimientoBtnProps = (VariablesGlobal.Btn_Universo[i].Width * i);
                        //Btn_Run
                        VariablesGlobal.Btn_Universo[i].Location = new System.Drawing.Point(2 + CorrimientoBtnProps, 2);

                        VariablesGlobal.Btn_Universo[i].FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                        //Btn_NormalOff
                        VariablesGlobal.Btn_Universo[i].BackgroundImage = imgn[Btn_off].Image;
                        VariablesGlobal.Btn_Universo[i].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        // The button's Name holds its index as text.
                        VariablesGlobal.Btn_Universo[i].Name = i.ToString();
                        VariablesGlobal.Btn_Universo[i].ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
                        VariablesGlobal.Btn_Universo[i].Text = "Universo" + (1 + i);

                    }
                }

                InitComponentUni();


                // Scene setup runs only when no scene buttons exist and more than one model button
                // is present; otherwise sequences, layers and scene buttons are left unchanged.
                if ((VariablesGlobal.Btn_Escena.Count == 0) && (VariablesGlobal.Btn_ModeloRobot.Count > 1))
                {
                    VariablesGlobal.AgregarSecuencia();
                    VariablesGlobal.AgregarSecuenciaPlay();


                    AgregaLayersModelos();



                    // Both the no_oneRobotica lookup and No_PanOne/QueRobotEs read
                    // VariablesGlobal.Btn_ModeloRobot and related state; No_BtnModeloRobot here
                    // holds whatever value it had before this call.
                    VariablesGlobal.LayerRbticaMomentaneo = VariablesGlobal.LayerRbtica;
                    int no_oneRobotica = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0); //Obtengoindice
                    string No_PanOne = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    int no_Pan = QueRobotEs(No_PanOne);


                    AgregaBanderasAsignacion();



                    // Agrega Botones Escenas

                    if (VariablesGlobal.GrupoEscenas.Count < 13)
                    {
                        if (VariablesGlobal.Btn_Escena.Count == 0)
                        {


                            // The running x offset is reset, then advanced by each button's width,
                            // so scene buttons sit edge to edge starting at x 2. No buttons are
                            // made when there are 13 or more groups.
                            VariablesGlobal.LocationXBtnEscena = 0;
                            for (int i = 0; i < VariablesGlobal.GrupoEscenas.Count; i++)
                            {
                                VariablesGlobal.Btn_Escena.Add(new System.Windows.Forms.Button());
                                this.panelEscenas.Controls.Add(VariablesGlobal.Btn_Escena[i]);
                                VariablesGlobal.Btn_Escena[i].Location = new System.Drawing.Point(2 + VariablesGlobal.LocationXBtnEscena, 2);
                                // The name stores the button's index as text, and its caption
                                // numbers scenes from 1.
                                VariablesGlobal.Btn_Escena[i].Name = i.ToString();
                                VariablesGlobal.Btn_Escena[i].FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                                VariablesGlobal.Btn_Escena[i].BackgroundImage = imgn[Btn_off].Image;
                                VariablesGlobal.Btn_Escena[i].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                                VariablesGlobal.Btn_Escena[i].ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);

                                VariablesGlobal.Btn_Escena[i].Click += new System.EventHandler(this.Btn_Escena_Click);
                                VariablesGlobal.Btn_Escena[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_Escena_MouseDown);
                                VariablesGlobal.Btn_Escena[i].Text = "Escena" + (i + 1).ToString();
                                VariablesGlobal.LocationXBtnEscena += VariablesGlobal.Btn_Escena[i].Width;





                            }

                        }
                    }

                }

                // Runs on every call, including when the scene setup above was skipped.
                ChecaInterfazRobotica();
            }
        }





        /// <summary>
        /// For the current scene and group, registers every robot whose model, interface and
        /// universe match a non-DMX512 model button, at the current sequence frame. Interfaces not
        /// flagged as robotic are skipped, and universes 0 to 15 are scanned on each flagged one.
        /// </summary>
        private void AgregaGrupoRoboticasClicks()
        {
            
            int noAddRobot = 0;
            string nameAddRobot = "";
            string nameModeloActual = "";

         

            // Ensures the current scene has at least one selection entry before robots are added
            // to it.
            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count == 0)
            {
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Add(new GrupoSelect());

            }

            // Recorro 4 interfaces
            int i = 0;
            for (int ibn = 0; ibn < VariablesGlobal.TOTAL_INTERFACE; ibn++)
            {
                if (VariablesGlobal.Flag_IsRobot[ibn] == true)
                {
                    // Recorro 16 universos
                    for (int iu = 0; iu < 16; iu++)
                    {
                        // The group counter and add counter restart for each universe.
                        // nameAddRobot is not reset, so the same model continuing in the next
                        // universe does not count as a change.
                        VariablesGlobal.ngrprbtica = 0;
                        noAddRobot = 0;
                        // Recorre lo que esta en el txt
                        for (int ir = 0; ir < VariablesGlobal.Robotica.Count; ir++)
                        {
                            // Recorro robotica* robotica1 =false, robotica* robotica3 = true
                            for (int i1 = 0; i1 < Botones.boton.Count; i1++)
                            {

                                nameModeloActual = Botones.boton[i1].NombreModelo; // 
                                // Buttons for the plain DMX512 model never add robots. If two
                                // buttons share a model name, each matching robot is passed to
                                // AgregarRobotsModelo once per button.
                                if (nameModeloActual != "DMX512")
                                {
                                    nameModeloActual = Botones.boton[i1].NombreModelo;

                                    if (VariablesGlobal.Robotica[ir].Modelo == nameModeloActual && VariablesGlobal.Robotica[ir].No_interfase == ibn && VariablesGlobal.Robotica[ir].No_Universo == iu)
                                    {
                                        int grp = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                                        int pSecu = 0;
                                        if (VariablesGlobal.PointerSecu.Count != 0)
                                        {
                                            // PointerSecuencia counts from 1, so 1 becomes frame
                                            // 0. With no sequences the frame stays 0.
                                            pSecu = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia - 1;       // Menos 1 por el Frame 0  
                                        }

                                        // A pointer of 0 would give -1, so the frame index is
                                        // clamped to 0.
                                        if (pSecu < 0)
                                        {
                                            pSecu = 0;
                                        }

                                        VariablesGlobal.AgregarRobotsModelo(ibn, grp, nameModeloActual, VariablesGlobal.Robotica[ir].No_Robotica, iu, pSecu);
                                        noAddRobot++;
                                        // ngrprbtica goes up each time the added model name
                                        // differs from the last one added, in scan order.
                                        if (nameAddRobot != nameModeloActual)
                                        {
                                            nameAddRobot = nameModeloActual;
                                            VariablesGlobal.ngrprbtica++;
                                        }

                                    }
                                }
                                i++;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the robot editing controls and labels the type "Robotica" when the selected
        /// interface is robotic; otherwise it disables them and labels it "Pixel". It then selects
        /// the second model button.
        /// </summary>
        private void ChecaInterfazRobotica()
        {
            // CHECA ESTATUS PARA PODER ACOMODAR

            if (VariablesGlobal.Flag_IsRobot[No_InterfaseRobotica] == true)
            {
                lblTipo.Text = "Robotica";
                panelModelos.Enabled = true;
                panelFX.Enabled = true;
                panelEscenas.Enabled = true;
                Btn_agregarEscena.Enabled = true;
                Btn_eliminarEscena.Enabled = true;
                panelGrupos.Enabled = true;
                AreaDrawRoboticas.Enabled = true;
                Btn_Out1.Enabled = true;
                Btn_Out2.Enabled = true;
                Btn_Out3.Enabled = true;
                Btn_Out4.Enabled = true;

            }
            else
            {
                lblTipo.Text = "Pixel";
                panelModelos.Enabled = false;
                panelFX.Enabled = false;
                panelEscenas.Enabled = false;
                Btn_agregarEscena.Enabled = false;
                Btn_eliminarEscena.Enabled = false;
                panelGrupos.Enabled = false;
                AreaDrawRoboticas.Enabled = false;
                Btn_Out1.Enabled = false;
                Btn_Out2.Enabled = false;
                Btn_Out3.Enabled = false;
                Btn_Out4.Enabled = false;

            }
            // Click boton Infinito
            if (VariablesGlobal.Btn_ModeloRobot.Count > 1)
            {
                // PerformClick raises Click only when the button can be selected, so with the
                // panels disabled above or the button hidden, nothing happens.
                VariablesGlobal.Btn_ModeloRobot[1].PerformClick();//simular clic en boton
            }


        }


    }
}
