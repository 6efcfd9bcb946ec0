using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Borderless form that redraws a pixel grid and the demo text into an off-screen buffer on
    /// every timer frame.
    /// </summary>
    public class PantaLayer : Form
    {
        private System.ComponentModel.IContainer components = null;

        //contexto del buffer
        private BufferedGraphicsContext DibujoContext;

        //Buffer
        public BufferedGraphics DibujoBuff;

        //DirectDraw
        private Graphics gDraw;

        //Asignar y encapsular
        private bool _panning = false;
        public bool Panning { get { return _panning; } set { _panning = value; } }

        private int _no_pixeles_X = 0;
        public int No_Pixeles_X { get { return _no_pixeles_X; } set { _no_pixeles_X = value; } }

        private int _no_pixeles_Y = 0;
        public int No_Pixeles_Y { get { return _no_pixeles_Y; } set { _no_pixeles_Y = value; } }

        private int _nobtn=0;
        public int No_Boton { get { return _nobtn; } set { _nobtn = value; } }

        private int _no_layer = 0;
        public int No_Layer { get { return _no_layer; } set { _no_layer = value; } }

        private int _no_layer_selected = 0;
        public int No_Layer_Selected { get { return _no_layer_selected; } set { _no_layer_selected = value; } }

        private Point _pointmouse = new Point(0, 0);
        public Point PointMouse { get { return _pointmouse; } set { _pointmouse = value; } }

        private Point _pointmouseini = new Point(0, 0);
        public Point PointMouseIni { get { return _pointmouseini; } set { _pointmouseini = value; } }

        private Point _lastPoint = new Point(0, 0);
        public Point LastPoint { get { return _lastPoint; } set { _lastPoint = value; } }

        //Flags
        private bool _flag_InterfaseCorrecta=false;
        public bool Flag_InterfaseCorrecta { get { return _flag_InterfaseCorrecta; } set { _flag_InterfaseCorrecta = value; } }

        private float _zoom = 1.0f;//escalamiento
        private float _rotation = 0.0f;//rotacion

        private float _panX = 0.0f;//desplazamiento en X
        private float _panY = 0.0f;//desplazamiento en Y

        //rutina principal del timer, al hacer eventos y animaciones
        private EventoTimerPropio MeTimer = new EventoTimerPropio();

        public PantaLayer()
        {
            InitializeComponent();
        }

        //CREAR EL MOVIMIENTO DE PONG
        int SpeedDEMO = 0;
        bool Flag_Init_PongDemo = false;
        int Xping1 = 0, Yping1 = 0;
        int XSpeedPing1 = 0, YSpeedPing1 = 0;

        //Area dibujable, metodos e hilos
        public void start()
        {
            // Each call adds another handler, so calling start twice runs the whole frame twice
            // per tick.
            MeTimer.NewFrame += new EventoTimerPropio.NewTimerEventHandler(Metimer_NewFrame);
            MeTimer.Start();
        }
        /// <summary>
        /// Needs gDraw and DibujoBuff from RedimensionarLayerGrafico first; any exception,
        /// including one from a missing buffer, is swallowed and the frame is skipped.
        /// </summary>
        private void Metimer_NewFrame(object sender, EventoTimerEventArgs eventArgs)
        {
            try
            {
                //Area a dibujar
                Rectangle PantallaCompleta = new Rectangle(0, 0, this.Width, this.Height);//Pantalla completa
                // Grid units, not screen pixels; it only becomes screen space through the
                // transform set below.
                Rectangle AreaGraficos = new Rectangle(0, 0, No_Pixeles_X, No_Pixeles_Y);//Area en X y en Y

                //Rellenos Pantalla Completa
                Brush FillBrush = new SolidBrush(Color.FromArgb(50, 50, 50));//Fondo

                //Bordes
                Pen borde = new Pen(Color.FromArgb(200, 200, 200), 5);

                Matrix mx = new Matrix();
                // The two translations cancel, so the net move is just the pan. The scale is
                // appended after it, so a grid point maps to ((x + panX) * zoom, (y + panY) *
                // zoom); zoom 2 and panX 10 put grid x 0 at screen x 20.
                mx.Translate((float)(-this.ClientSize.Width / 2.0f), (float)(-this.ClientSize.Height / 2.0f), MatrixOrder.Append);
                mx.Translate((float)(this.ClientSize.Width / 2.0f) + _panX, (float)(this.ClientSize.Height / 2.0f) + _panY, MatrixOrder.Append);
                mx.Scale(_zoom, _zoom, MatrixOrder.Append);

                //Estilo de dibujo general
                gDraw.CompositingQuality = CompositingQuality.HighQuality;//Calidad de composicion
                // Nearest neighbour keeps each grid cell a hard-edged block when scaled.
                gDraw.InterpolationMode = InterpolationMode.NearestNeighbor;//calidad de mapeo de pixeles
                gDraw.PageUnit = GraphicsUnit.Pixel;//Unidad de trabajo
                gDraw.SmoothingMode = SmoothingMode.AntiAlias;//Anti alias de las figuras y trazos
                gDraw.PixelOffsetMode = PixelOffsetMode.Half;

                //Zona rectangular 0.
                gDraw.FillRectangle(FillBrush, PantallaCompleta);
                //Zona rectangular 0.
                gDraw.DrawRectangle(borde, PantallaCompleta);

                //Matriz del layer 
                gDraw.Transform = mx;

                //Clip de zonas graficas
                gDraw.SetClip(AreaGraficos);

                // Grid lines only from zoom 4 up, where a cell is at least 4 screen pixels wide.
                if (this._zoom >= 4.0f)
                {
                    //dibujar rejillas y lineas dependiendo la resolucion creada
                    PointF[] Lineas = new PointF[4];
                    // Pen width is in grid units and scales with the transform: 0.25 at zoom 4 is
                    // one screen pixel.
                    Pen rejilla = new Pen(Color.FromArgb(50, 50, 50), (0.25f));

                    //Lineas verticales
                    for (int i = 0; i < No_Pixeles_X; i++)
                    {
                        // Lines run from 0 to No_Pixeles_X - 1, so the right edge gets no line;
                        // the bottom edge likewise below.
                        Lineas[0] = new PointF(i, 0);
                        Lineas[1] = new PointF(i, No_Pixeles_Y);//Diferencia

                        //Rejillas
                        gDraw.DrawLine(rejilla, Lineas[0], Lineas[1]);
                    }

                    //Lineas Horizontales
                    for (int j = 0; j < No_Pixeles_Y; j++)
                    {
                        Lineas[2] = new PointF(0, j);
                        Lineas[3] = new PointF(No_Pixeles_X, j);//Diferencia

                        //Rejillas
                        gDraw.DrawLine(rejilla, Lineas[2], Lineas[3]);
                    }
                }
                //Parte donde se construye cada objeto y metodo para la interfaz grafica
                DrawObjet(gDraw);

                //Pong demo
                DEMO(gDraw);

                //renderizar las graficas
                DibujoBuff.Render();

                //liberacion de recursos
                borde.Dispose();
                FillBrush.Dispose();
                
            }
            catch
            {
            }
        }
        //Se definen los metodos y procesos de asignacion del area grafica
        public void RedimensionarLayerGrafico(int npx, int npy)
        {
            //Asignacion de parametros de estilo a la forma
            //Dibujo por software, eventos de interfaz de usuario y optimizar el doublebuffer
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            //Contexto del buffer
            DibujoContext = BufferedGraphicsManager.Current;

            //Tamano del buffer
            DibujoContext.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);

            //Asignar parametros al BUFFER
            DibujoBuff = DibujoContext.Allocate(this.CreateGraphics(), new Rectangle(0, 0, this.Width, this.Height));//Allocate:Define el area a dibujar

            //Asignacion el buffer a los graficos
            gDraw = DibujoBuff.Graphics;
        }
        //Se redibuja el buffer con la calidad y el tamano definidos
        //Se definen ahora los dibujos a mostrar
        public virtual void DrawObjet(Graphics g)
        {
            //Dibujo General
            Matrix mx = new Matrix();
            // These two translations cancel, giving an identity transform, so positions below are
            // screen pixels.
            mx.Translate((float)(-this.ClientSize.Width / 2.0f), (float)(-this.ClientSize.Height / 2.0f), MatrixOrder.Append);
            mx.Translate((float)(this.ClientSize.Width / 2.0f), (float)(this.ClientSize.Height / 2.0f), MatrixOrder.Append);
            g.Transform = mx;

            //Clip General
            Region ClipReg = new Region(new Rectangle(0, 0, this.Width, this.Height));
            // Replaces the grid clip so text outside the grid area still shows.
            g.Clip = ClipReg;

            //Dibujo de un texto
            Font f = new Font("Arial", 16, FontStyle.Regular, GraphicsUnit.Pixel);
            g.DrawString("XRC", f, Brushes.White, 5, 5);

        }
        /// <summary>
        /// Bouncing demo text. SpeedDEMO alternates 0, 1, so the text moves and is drawn only on
        /// every second frame.
        /// </summary>
        private void DEMO(Graphics g)
        {
            try
            {
                //Clip General
                Region ClipReg = new Region(new Rectangle(0, 0, this.Width, this.Height));
                g.Clip = ClipReg;

                //CREAR EL MOVIMIENTO DE PONG
                Random r = new Random();
                int Tam_Ping = 40;

                if (Flag_Init_PongDemo == false)
                {
                    Flag_Init_PongDemo = true;

                    // Math.Abs keeps the Next bound non-negative when the form is under 40 px; a
                    // 30 px wide form gives a bound of 10.
                    Xping1 = r.Next(Math.Abs(this.Width - Tam_Ping));
                    Yping1 = r.Next(Math.Abs(this.Height - Tam_Ping));
                    // The first speeds are 1 to 10 px per step; after a bounce the speed is 1 to
                    // 5.
                    XSpeedPing1 = r.Next(10) + 1;
                    YSpeedPing1 = r.Next(10) + 1;
                }
                //Movimiento de XRC en Pong!
                if (SpeedDEMO >= 1)
                {
                    SpeedDEMO = 0;

                    Xping1 += XSpeedPing1;
                    Yping1 += YSpeedPing1;

                    // Only the direction and speed change here; the position is not clamped, so it
                    // can pass a limit by up to one step.
                    if (Xping1 > this.Width - 155)
                    {
                        XSpeedPing1 = -r.Next(1, 6);
                    }
                    else if (Xping1 < (-15))
                    {
                        XSpeedPing1 = r.Next(1, 6);
                    }

                    if (Yping1 > this.Height - 60)
                    {
                        YSpeedPing1 = -r.Next(1, 6);
                    }
                    else if (Yping1 < (-20))
                    {
                        YSpeedPing1 = r.Next(1, 6);
                    }

                    //Conversor de variables int a float
                    Font f = new Font("Arial", 70, FontStyle.Bold, GraphicsUnit.Pixel);
                    Brush b = new SolidBrush(Color.FromArgb(190, 190, 190));
                    g.DrawString("XRC", f, b, (float)Xping1, (float)Yping1);
                }
                SpeedDEMO++;

            }
            catch
            {
            }
        }
        //*************************************************************************************
        //METODOS ESPECIFICOS DEL CONTROL************************************
        /***********************************************************************/
        /*Calificador de zoom, de acuerdo a la interfaz de usuario funcional */
        /***********************************************************************/
        public void AjusteZoom()
        {
            // The fit zoom is the smaller ratio, so the grid fits both ways inside a 14 px margin.
            // A 1014 x 514 form with a 1000 x 1000 grid gives 1.0 and 0.5, so the zoom is 0.5. A
            // zero pixel count makes that ratio infinite.
            float zonax = 1, zonay = 1;
            zonax = (this.Width - 14.0f) / No_Pixeles_X;//Ajustando el zoom
            zonay = (this.Height - 14.0f) / No_Pixeles_Y;//Ajustando el zoom

            if (zonax > zonay)
            {
                _zoom = zonay;//Zoom de continencia
            }
            else
            {
                _zoom = zonax;//Zoom de continencia
            }
        }

        /****************************************************************/
        /*Centrar Display depediendo el tamano de la resolucion elegida */
        /****************************************************************/
        public void CentroDisplay()
        {
            // The pan is in grid units, because the scale applies after the translation. Example:
            // width 1000, zoom 0.5, grid 1000 gives 1000 - 500 = 500, and the grid spans screen x
            // 250 to 750. This reads _zoom, so it must follow AjusteZoom.
            _panX = ((((this.Width / _zoom) / 2.0f)) - ((float)No_Pixeles_X / 2.0f));
            _panY = ((((this.Height / _zoom) / 2.0f)) - ((float)No_Pixeles_Y / 2.0f));
        }

        //Centrar el mouse
        public void CentroDisplayCMouse()
        {
            // Puts PointMouse, in grid units, at the form centre. The 7 and 25 are screen pixels,
            // divided by the zoom to become grid units.
            _panX = ((((this.Width / _zoom) / 2.0f)) - ((float)this.PointMouse.X) - ((float)(7.0f / _zoom)));
            _panY = ((((this.Height / _zoom) / 2.0f)) - ((float)this.PointMouse.Y) - ((float)(25.0f / _zoom)));
        }

        /// <summary>
        /// Order matters: the buffer before the first frame, and the zoom before centring, since
        /// centring divides by it.
        /// </summary>
        private void PantaLayer_Load(object sender, EventArgs e)
        {
            // Default grid of 1000 x 1000 cells.
            _no_pixeles_X = 1000;
            _no_pixeles_Y = 1000;
            RedimensionarLayerGrafico(_no_pixeles_X, _no_pixeles_Y);
            AjusteZoom();
            CentroDisplay();

            start();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PantaLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(444, 291);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PantaLayer";
            this.Load += new System.EventHandler(this.PantaLayer_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shared instance, built on first use of the class.
        /// </summary>
        public static PantaLayer pantalayer = new PantaLayer();
    }
}
