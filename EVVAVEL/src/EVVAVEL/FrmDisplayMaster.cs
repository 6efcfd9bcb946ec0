/*
 * Shows the master output of the two mixed sides as a zoomable, pannable preview on a borderless
 * form, and mixes the two sides' BMP byte buffers into the master buffers. SetBuffers blends the
 * sides using the balance, master brightness and blackout values held as static state in
 * EventoTimerPropio. It stores the result as byte arrays for GetBuferMaster and
 * GetBuferMasterRGBW, and as EventoTimerPropio.BmpMaster. cap_NewFramemaster, when called off the
 * form's thread, queues itself onto that thread. There it draws BmpMaster through a pan-and-zoom
 * matrix into a BufferedGraphics, adds a grid, screen-fixed labels and a moving demo text, and
 * renders the result. Mouse handlers map screen points back to matrix coordinates with
 * BackTrackMouse to pan, zoom around the cursor and refit the view.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace EVVAVEL
{
    public partial class FrmDisplayMaster : Form
    {
        /// <summary>
        /// Exposed through BMPDisplayLayer; InizializarGraficos creates it.
        /// </summary>
        private Bitmap _bmpDisplayLayer;
        public Bitmap BMPDisplayLayer
        {
            get { return _bmpDisplayLayer; }
            set { _bmpDisplayLayer = value; }
        }

        /// <summary>
        /// Allocated by RedimensionarLayerGrafico. cap_NewFramemaster draws a whole frame through
        /// gDraw, which is DibujoBuff.Graphics, and shows it in one step with Render.
        /// </summary>
        private BufferedGraphicsContext DibujoContext;
        public BufferedGraphics DibujoBuff;
        private Graphics gDraw;


        /// <summary>
        /// Started and stopped by StartEvento, StopEvento and form closing.
        /// </summary>
        public EventoTimerPropio MeTimer = new EventoTimerPropio();
        /// <summary>
        /// Target of Fade, which draws a dimmed copy of this bitmap back onto itself.
        /// </summary>
        public Bitmap BMPGraficosLayer = new Bitmap(32, 32);
        public bool Flag_Completado = false;

        /// <summary>
        /// Screen pixels per matrix pixel. The wheel keeps it between 0.05 and 100, and AjusteZoom
        /// sets it so the matrix fits the form.
        /// </summary>
        private float _zoom = 1.0f;
        private float _rotation = 0.0f;
        /// <summary>
        /// Pan offsets in matrix pixels, added before scaling, so screen = (panel + pan) * zoom.
        /// </summary>
        private float _panX = 0.0f;
        private float _panY = 0.0f;

        Point curpoint;

        /// <summary>
        /// recAreaPantalla is the whole form in screen pixels, fixed at Load. recAreadibujo is the
        /// matrix in panel units, rebuilt every frame from No_Pixeles_X and No_Pixeles_Y.
        /// </summary>
        Rectangle recAreaPantalla;
        Rectangle recAreadibujo;

        int _no_pixeles_X;
        int _no_pixeles_Y;

        /// <summary>
        /// DEMO state: SpeedDEMO gates movement, and Flag_Init_PongDemo records that a random start
        /// position and speed have been chosen.
        /// </summary>
        int SpeedDEMO=0;
        bool Flag_Init_PongDemo = false;

        int Xping1 = 0;
        int Yping1 = 0;
        int XSpeedPing1 = 0;
        int YSpeedPing1 = 0;
        Bitmap bmp = new Bitmap(1000, 1000);

        /// <summary>
        /// contarframes sums drawing time in DateTime ticks and framesRendered counts frames; both
        /// reset once a second's worth of ticks has accumulated.
        /// </summary>
        double fps = 0;
        double framesRendered = 0.0;
        double contarframes = 0;

        long elap = 0;

        /// <summary>
        /// Reused every frame; the Reset at the start of cap_NewFramemaster clears the previous
        /// frame's view.
        /// </summary>
        Matrix mx = new Matrix();
        private Pen _lapizdibujo = new Pen(Color.White);
        private Brush _brochadibujo = new SolidBrush(Color.White);

        /// <summary>
        /// PointMouse is the matrix point under the cursor at the last move and serves as the zoom
        /// centre. LastPoint and PointMouseIni are the matrix points at the last press.
        /// </summary>
        private PointF _pointmouse;
        private Point _pointmouseini;
        private Point _lastPoint;
        private bool _panning = false;

        private int _nobtn = 0;
        private int _no_layer = 0;
        private int _no_layer_selected = 0;

        public Pen LapizDibujo { get { return _lapizdibujo; } set { _lapizdibujo = value; } }
        public Brush BrochaDibujo { get { return _brochadibujo; } set { _brochadibujo = value; } }

        public bool Panning { get { return _panning; } set { _panning = value; } }

        public int No_Pixeles_X { get { return _no_pixeles_X; } set { _no_pixeles_X = value; } }
        public int No_Pixeles_Y { get { return _no_pixeles_Y; } set { _no_pixeles_Y = value; } }

        public int No_Boton { get { return _nobtn; } set { _nobtn = value; } }
        public int No_Layer { get { return _no_layer; } set { _no_layer = value; } }
        public int No_Layer_Selected { get { return _no_layer_selected; } set { _no_layer_selected = value; } }

        public PointF PointMouse { get { return _pointmouse; } set { _pointmouse = value; } }
        public Point PointMouseIni { get { return _pointmouseini; } set { _pointmouseini = value; } }
        public Point LastPoint { get { return _lastPoint; } set { _lastPoint = value; } }

        private bool _flag_InterfaseCorrecta = false;
        public bool Flag_InterfaseCorrecta { get { return _flag_InterfaseCorrecta; } set { _flag_InterfaseCorrecta = value; } }

        private bool _banderarejilla = false;
        public bool BanderaRejilla { get { return _banderarejilla; } set { _banderarejilla = value; } }

        //mezcla de los buffers de los dos lados, la que se envia al controlador
        private byte[] _bufermaster;
        private byte[] _bufermasterRGBW;

        private delegate void UpdateTimerEnableCallback(bool enabled);

        /// <summary>
        /// InitializeComponent does not attach MouseWheel, so the constructor hooks it here.
        /// </summary>
        public FrmDisplayMaster()
        {
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(FrmDisplay_MouseWheel);
            InitializeComponent();
        }


        //cuadro ya pasado al hilo de la forma y aun no dibujado; a lo mas uno cada 40 ms, asi la
        //forma tiene tiempo de pintar sus controles
        private bool _dibujando = false;
        /// <summary>
        /// Tick count when the last frame was queued. At 400000 ticks per 40 ms, this allows at
        /// most 25 queued frames a second.
        /// </summary>
        private long _ultimoCuadro = 0;

        public void cap_NewFramemaster()
        {
            try
            {
                // X11 (Mono) is drawn from the form's own thread only: a frame asked from the
                // timer thread is passed to it, one at a time.
                if (this.InvokeRequired)
                {
                    // BeginInvoke needs a window handle, so a frame requested before the handle
                    // exists is dropped.
                    if (!_dibujando && IsHandleCreated && DateTime.Now.Ticks - _ultimoCuadro >= 400000)
                    {
                        _dibujando = true;
                        _ultimoCuadro = DateTime.Now.Ticks;
                        this.BeginInvoke(new Action(cap_NewFramemaster));
                    }
                    return;
                }
                // Cleared first so the timer thread can queue the next frame while this one is
                // being drawn.
                _dibujando = false;
                mx.Reset();
                DateTime DateStart = DateTime.Now;
                DateTime DateEnd = DateTime.Now;
                recAreadibujo = new Rectangle(0, 0, No_Pixeles_X, No_Pixeles_Y);

                // The new brush is stored before the old one is disposed, so BrochaDibujo never
                // points at a disposed brush.
                Brush brochaAnterior = BrochaDibujo;
                BrochaDibujo = new SolidBrush(Color.FromArgb(50, 50, 50));
                if (brochaAnterior != null) brochaAnterior.Dispose();
                LapizDibujo.Color = Color.FromArgb(200, 200, 200);
                LapizDibujo.Width = 6;

                //trans/ formamos la matriz de la perspectiva="vista"
                mx.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, MatrixOrder.Append);
                // The first translation cancels the centre part of this one, so the net view is a
                // shift by (_panX, _panY) followed by a scale by _zoom.
                mx.Translate(ClientSize.Width / 2f + _panX, ClientSize.Height / 2f + _panY, MatrixOrder.Append);
                mx.Scale(_zoom, _zoom, MatrixOrder.Append);

                //configuramos para evitar el efecto de lunar del anti-aliasing con los graficos
                gDraw.CompositingQuality = CompositingQuality.HighQuality;
                // NearestNeighbor keeps each matrix pixel a hard-edged square of zoom by zoom
                // screen pixels instead of blending it with its neighbours.
                gDraw.InterpolationMode = InterpolationMode.NearestNeighbor;
                gDraw.PageUnit = GraphicsUnit.Pixel;
                gDraw.SmoothingMode = SmoothingMode.AntiAlias;
                gDraw.PixelOffsetMode = PixelOffsetMode.Half;

                // Drawn in screen pixels. The transform and clip left from the previous frame by
                // DrawObjet and DEMO net to the identity over the whole form.
                gDraw.FillRectangle(BrochaDibujo, recAreaPantalla);

                gDraw.Transform = mx;

                // The clip is in panel units, so the black fill and the image stay inside the
                // matrix area wherever pan and zoom place it.
                gDraw.SetClip(recAreadibujo);
                gDraw.FillRectangle(Brushes.Black, recAreadibujo);
                gDraw.DrawImage(EventoTimerPropio.BmpMaster, 0, 0);



                //fps::
                DateEnd = DateTime.Now;
                // elap covers only the time from DateStart to here: the background fill and the
                // image draw, not the grid or the labels.
                elap = DateEnd.Ticks - DateStart.Ticks;
                contarframes += elap;
                framesRendered += 1.0;
                // 10,000,000 ticks is one second of DateTime time. At that point fps is recomputed
                // and rounded to two places, and both counters start again.
                if (contarframes >= 10000000)
                {
                    fps = framesRendered / (contarframes / 1000000.0);
                    fps = Math.Round(fps, 2);
                    contarframes = 0;
                    framesRendered = 0.0;
                }

                PointF[] puntos_recta = new PointF[4];
                Pen pencuadricula = new Pen(Color.FromArgb(50, 50, 50), 0.25f);
                // The grid is drawn only when a matrix pixel spans at least 4 screen pixels. It
                // has No_Pixeles_X + 1 vertical and No_Pixeles_Y + 1 horizontal lines so both
                // outer edges are included, which is 33 of each for a 32 x 32 matrix.
                if (_zoom >= 4.0)
                {
                    for (int i = 0; i < (No_Pixeles_X + 1); i++)
                    {
                        puntos_recta[0] = new PointF(i, 0);
                        puntos_recta[1] = new PointF(i, No_Pixeles_Y);
                        gDraw.DrawLine(pencuadricula, puntos_recta[0], puntos_recta[1]);
                    }

                    for (int j = 0; j < (No_Pixeles_Y + 1); j++)
                    {
                        puntos_recta[2] = new PointF(0, j);
                        puntos_recta[3] = new PointF(No_Pixeles_X, j);
                        gDraw.DrawLine(pencuadricula, puntos_recta[2], puntos_recta[3]);
                    }
                }
                pencuadricula.Dispose();

                //trans/ configuramos el grafico de la textos en xy de la pantalla para que sea estatico
                DrawObjet(gDraw);

                // The moving demo text appears while Flag_InterfaseCorrecta is false.
                if (Flag_InterfaseCorrecta == false)
                {
                    //trans/ dibujos
                    DEMO(gDraw);
                }

                //trans/ dibujamos borde
                gDraw.DrawRectangle(LapizDibujo, recAreaPantalla);
                // Copies the finished frame from the buffer to the form in one step.
                DibujoBuff.Render();
            }
            catch { }
        }

        #region FuncionesExternas

        /// <summary>
        /// Zoom and centring are not recomputed here; AjusteZoom and CentroDisplay use the new size
        /// the next time they run.
        /// </summary>
        public void AjustarTamañoNopixels(int npx, int npy)
        {
            No_Pixeles_X = npx;
            No_Pixeles_Y = npy;
            EventoTimerPropio.SetTamañoPantalla(npx, npy);
        }

        /// <summary>
        /// EventoTimerPropio keeps these values as static members, so every FrmDisplayMaster shares
        /// them, and SetBuffers reads them when mixing.
        /// </summary>
        public void SetBmp(Bitmap bmp1, Bitmap bmp2)
        {
            EventoTimerPropio.SetBmp(bmp1, bmp2);
        }

        public Bitmap GetBMPMaster()
        {
            return EventoTimerPropio.GetMasterBmp();
        }

        public void SetFaderBalance(int valor)
        {
            EventoTimerPropio.SetFaderBalance(valor);
        }

        public void SetFaderBrilloMaster(int valor)
        {
            EventoTimerPropio.SetFaderBrilloMaster(valor);
        }

        public void SetBtnBlackout(int valor)
        {
            EventoTimerPropio.SetBtnBlackout(valor);
        }

        /// <summary>
        /// Mezcla los buffers de los dos lados como MixImagen mezcla sus imagenes: el lado 1 por
        /// balance/255, el lado 2 por (255 - balance)/255, y los dos por brillo master/255 y por
        /// el blackout (1 o 0). Los buffers son bytes de BMP; la cabecera de 54 bytes se copia del
        /// lado 1. El resultado queda para GetBuferMaster/GetBuferMasterRGBW y como BmpMaster, la
        /// imagen que dibuja cap_NewFramemaster. Un buffer nulo, o uno del lado 2 mas corto que el
        /// del lado 1, deja la mezcla anterior.
        /// </summary>
        public void SetBuffers(byte[] buffer1, byte[] buffer2, byte[] bufferRGBW1, byte[] bufferRGBW2)
        {
            try
            {
                // Example: balance 128, brightness 255 and blackout 1 give ratiob1 ≈ 0.502 and
                // ratiob2 ≈ 0.498. Bytes 200 and 100 then mix to 150.2, which the cast truncates
                // to 150. With brightness 255 and blackout 1 the two ratios add to 1; blackout 0
                // makes every pixel byte 0.
                float ratiob1 = ((EventoTimerPropio.FaderMix / 255f) * (EventoTimerPropio.FaderBrilloMaster / 255f) * EventoTimerPropio.BtnBlackout);
                float ratiob2 = (((255f - EventoTimerPropio.FaderMix) / 255f) * (EventoTimerPropio.FaderBrilloMaster / 255f) * EventoTimerPropio.BtnBlackout);
                byte[] mezcla = new byte[buffer1.Length];
                byte[] mezclaRGBW = new byte[bufferRGBW1.Length];
                // The first 54 bytes are the BMP header, copied unchanged from side 1 so the
                // result decodes with side 1's size and format.
                for (int i = 0; i < 54; i++)
                {
                    mezcla[i] = buffer1[i];
                    mezclaRGBW[i] = bufferRGBW1[i];
                }
                // Both arrays are indexed up to mezcla.Length. The fields are assigned only after
                // both loops finish, so any exception inside the loops leaves the previous result
                // in place.
                for (int i = 54; i < mezcla.Length; i++)
                {
                    mezcla[i] = (byte)(buffer1[i] * ratiob1 + buffer2[i] * ratiob2);
                    mezclaRGBW[i] = (byte)(bufferRGBW1[i] * ratiob1 + bufferRGBW2[i] * ratiob2);
                }
                _bufermaster = mezcla;
                _bufermasterRGBW = mezclaRGBW;
                // This is the image cap_NewFramemaster draws on its next frame.
                EventoTimerPropio.BmpMaster = (Bitmap)ALVEREN.BlendAritmetic.byteArrayToImage(mezcla);
            }
            catch { }
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy; it is null until the first
        /// SetBuffers call completes.
        /// </summary>
        public byte[] GetBuferMaster()
        {
            return _bufermaster;
        }

        public byte[] GetBuferMasterRGBW()
        {
            return _bufermasterRGBW;
        }

        //trans/ procedimiento necesario para quitar el brillo de la imagen.
        //se puede usar TrackBar y llamar a esta funcion en cada movimiento una vez hecha.
        private void Fade(int FadeLevel)
        {
            // /trans/ llama a la funcion brillo para hacer el fade que salga en la bmp
            //   /trans/ FadeLevel es la matriz creada en la funcion "brillo", bmp=la imagen variable desde la que queremos q empiece
            Bitmap TempBitmap = brillo(BMPGraficosLayer, FadeLevel);
            using (Graphics g = Graphics.FromImage(BMPGraficosLayer))
            {
                g.DrawImage(TempBitmap, 0, 0, BMPGraficosLayer.Width, BMPGraficosLayer.Height);
            }
        }

        /// <summary>
        /// Math.Log(valor) / 4.62 gives about 0.997 at valor 100 (ln 100 ≈ 4.605), about 0.498 at
        /// valor 10, and 0 at valor 1.
        /// </summary>
        private Bitmap brillo(Bitmap bmp, float valor)
        {
            //trans/ Agregamos un factor de brillo extraido de un logaritmo 
            float brillocalc = (float)Math.Log(valor) / 4.62f;

            Bitmap bmpsalida = new Bitmap(bmp.Width, bmp.Height);
            Graphics gb = Graphics.FromImage(bmpsalida);

            //trans/ se crea la matris para aplicar el brillo a la imagen, colocamos el brillocalc en la matriz 
            ColorMatrix brillomatrix = new ColorMatrix();
            // The same factor scales red, green, blue and alpha, so dimming also makes pixels more
            // transparent.
            brillomatrix.Matrix00 = brillocalc;
            brillomatrix.Matrix11 = brillocalc;
            brillomatrix.Matrix22 = brillocalc;
            brillomatrix.Matrix33 = brillocalc;

            //trans/ se crea un atributo de imagen, y se aplica el m_brillo 
            ImageAttributes attri = new ImageAttributes();
            attri.SetColorMatrix(brillomatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            //trans/ se dibuja la imagen "salida" de la imagen "bmp" usando los atributos previamente creados, es decir brillo aplicado 
            gb.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, attri);
            gb.Dispose();
            return bmpsalida;
        }

        /// <summary>
        /// Draws a 10 x 10 yellow outline at the origin, under whatever transform g currently has.
        /// </summary>
        private void drawrect(Graphics g)
        {
            g.DrawRectangle(Pens.Yellow, 0, 0, 10, 10);
        }

        /// <summary>
        /// The bitmap is npx*2 by npy*2, and gDraw draws into it until RedimensionarLayerGrafico
        /// points gDraw at the screen buffer.
        /// </summary>
        public void InizializarGraficos(int npx, int npy)
        {
            BMPDisplayLayer = new Bitmap(npx * 2, npy * 2);
            gDraw = System.Drawing.Graphics.FromImage(BMPDisplayLayer);
        }

        /// <summary>
        /// The buffer takes the form's Width and Height at the time of the call, not the matrix
        /// size. It must exist before cap_NewFramemaster runs, since that method draws into gDraw
        /// and renders DibujoBuff.
        /// </summary>
        public void RedimensionarLayerGrafico(int npx, int npy)
        {
            DibujoContext = BufferedGraphicsManager.Current;
            DibujoContext.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            DibujoBuff = DibujoContext.Allocate(
                this.CreateGraphics(), new Rectangle(0, 0, this.Width, this.Height));
            gDraw = DibujoBuff.Graphics;
        }

        //trans/ creacion de objetos locales y que se mueven...
        public virtual void DrawObjet(Graphics g)
        {
            // The two translations cancel, so labels are placed in plain screen pixels regardless
            // of pan and zoom. The transform and clip set here stay in effect for the next frame's
            // background fill.
            Matrix m = new Matrix();
            m.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, MatrixOrder.Append);
            m.Translate(ClientSize.Width / 2f, ClientSize.Height / 2f, MatrixOrder.Append);

            g.Transform = m;

            Region region = new Region(new Rectangle(0, 0, this.Width, this.Height));
            g.Clip = region;
            Font fn = new Font("Arial", 16, FontStyle.Regular, GraphicsUnit.Pixel);
            g.DrawString("DRARIZA", fn, Brushes.White, 5, 5);
            fn = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            g.DrawString("MASTER", fn, Brushes.GreenYellow, 5, (this.Height - 19));
            fn = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            g.DrawString(_no_pixeles_X.ToString() + " x " + _no_pixeles_Y.ToString(), fn, Brushes.AliceBlue, 2, (this.Height - 55));
        }

        public void StartEvento()
        {
            MeTimer.Start();
        }

        public void StopEvento()
        {
            MeTimer.Stop();
        }

        /// <summary>
        /// A new Random is created on each call. The start position is random within the form less
        /// 40 px, and the start speeds range from 1 to 10.
        /// </summary>
        private void DEMO(Graphics g)
        {
            try
            {
                Region region = new Region(new Rectangle(0, 0, this.Width, this.Height));
                g.Clip = region;
                Random rand = new Random();
                int tamanopong = 40;
                if (Flag_Init_PongDemo == false)
                {
                    Flag_Init_PongDemo = true;
                    Xping1 = rand.Next(Math.Abs(this.Width - tamanopong));
                    Yping1 = rand.Next(Math.Abs(this.Height - tamanopong));
                    XSpeedPing1 = rand.Next(10) + 1;
                    YSpeedPing1 = rand.Next(10) + 1;
                }
                // Only the very first call skips drawing. SpeedDEMO goes from 0 to 1 on that call;
                // every later call sees 1, resets it to 0 and increments it back to 1, so the text
                // moves on every frame after the first.
                if (SpeedDEMO >= 1)
                {
                    SpeedDEMO = 0;
                    Xping1 += XSpeedPing1; ;
                    Yping1 += YSpeedPing1; 

                    // Beyond Width - 155 or Height - 60 the speed turns negative, and below -15 or
                    // -20 it turns positive, each time with a new random speed from 1 to 5.
                    if (Xping1 > this.Width - 155)
                        XSpeedPing1 = -rand.Next(1, 6);
                    else if (Xping1 < -15)
                        XSpeedPing1 = rand.Next(1, 6);
                    if (Yping1 > this.Height - 60)
                        YSpeedPing1 = -rand.Next(1, 6);
                    else if (Yping1 < -20)
                        YSpeedPing1 = rand.Next(1, 6);

                    Font fntPong = new Font("Arial", 70, FontStyle.Bold, GraphicsUnit.Pixel);
                    Brush BrochaPong = new SolidBrush(Color.FromArgb(190, 190, 190));
                    g.DrawString("DRARIZA", fntPong, BrochaPong, Xping1, Yping1);
                }
                SpeedDEMO++;
            }
            catch
            { }
        }

        /// <summary>
        /// Fits the whole matrix with 7 px of margin per side by taking the smaller ratio. Example:
        /// a 609 x 318 form with a 32 x 32 matrix gives zoomX = 595/32 ≈ 18.6 and zoomY = 304/32 =
        /// 9.5, so zoom = 9.5.
        /// </summary>
        public void AjusteZoom()
        {
            float zoomX = 1f, zoomY = 1f;
            zoomX = (float)(this.Width - 14) / No_Pixeles_X;
            zoomY = (float)(this.Height - 14) / No_Pixeles_Y;
            if (zoomX > zoomY)
            {
                _zoom = zoomY;
            }
            else
                _zoom = zoomX;
        }

        /// <summary>
        /// Places the matrix centre at the form centre. With zoom 9.5 on a 609-wide form, panX =
        /// 609/9.5/2 - 16 ≈ 16.05, and (16 + 16.05) * 9.5 ≈ 304.5, which is half of 609.
        /// </summary>
        public void CentroDisplay()
        {
            _panX = (this.Width / _zoom / 2 - (No_Pixeles_X / 2f));
            _panY = (this.Height / _zoom / 2 - (No_Pixeles_Y / 2f));
        }
        /// <summary>
        /// Uses the same formula with the cursor's matrix point, so that point lands at the form
        /// centre after a wheel zoom.
        /// </summary>
        public void CentroDisplayCMouse()
        {
            _panX = (this.Width / _zoom / 2 - (PointMouse.X));
            _panY = (this.Height / _zoom / 2 - (PointMouse.Y));
        }
        private void PosicionMediaMouse()
        {
            try
            {
                // Screen coordinates of the form centre, shifted 50 px down; Cursor.Position is
                // written only when it differs.
                Point vxPos = new Point(this.Location.X + this.Width / 2, this.Location.Y + 50 + this.Height / 2);
                if (Cursor.Position != vxPos)
                    Cursor.Position = new Point(vxPos.X, vxPos.Y);
            }
            catch { }

        }

        /// <summary>
        /// Inverse of the view matrix: maps a form point to matrix coordinates. _rotation stays 0
        /// in this class, so the rotate step has no effect and the matrix equals the one
        /// cap_NewFramemaster builds. This version returns integer points, while BackTrackMouseF
        /// keeps fractions.
        /// </summary>
        public Point BackTrackMouse(Point p)
        {
            Point[] pts = new Point[1] { p };
            Matrix m = new Matrix();
            m.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, MatrixOrder.Append);
            m.Rotate(_rotation, MatrixOrder.Append);
            m.Translate(ClientSize.Width / 2f + _panX, ClientSize.Height / 2f + _panY, MatrixOrder.Append);
            m.Scale(_zoom, _zoom, MatrixOrder.Append);
            m.Invert();
            m.TransformPoints(pts);

            return pts[0];
        }

        public PointF BackTrackMouseF(PointF p)
        {
            PointF[] pts = new PointF[1] { p };
            Matrix m = new Matrix();
            m.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, MatrixOrder.Append);
            m.Rotate(_rotation, MatrixOrder.Append);
            m.Translate(ClientSize.Width / 2f + _panX, ClientSize.Height / 2f + _panY, MatrixOrder.Append);
            m.Scale(_zoom, _zoom, MatrixOrder.Append);
            m.Invert();
            m.TransformPoints(pts);

            return pts[0];
        }

        #endregion

        #region EVENTOS

        private void FrmDisplay_MouseWheel(object sender, MouseEventArgs e)
        {
            // A wheel delta of 120 changes zoom by 0.12; zoom is clamped at 100 going up and at
            // 0.05 going down.
            if (e.Delta > 0)
            {
                _zoom += (e.Delta / 1000f);
                if (_zoom > 100f)
                {
                    _zoom = 100f;
                }
            }
            else
            {
                _zoom += (e.Delta / 1000f);
                if (_zoom < 0.05f)
                {
                    _zoom = 0.05f;
                }
            }
            // The cursor is moved to the form centre first. Then the pan is set so PointMouse, the
            // matrix point under the cursor before the zoom, lands at the form centre.
            PosicionMediaMouse();
            CentroDisplayCMouse();
        }

        private void FrmDisplay_Load(object sender, EventArgs e)
        {
            // Fixes recAreaPantalla at the load size and starts with a 32 x 32 matrix and empty
            // static bitmaps. It then allocates the draw buffer and fits and centres the view.
            recAreaPantalla = new Rectangle(0, 0, this.Width, this.Height);
            int npxs = 32;
            No_Pixeles_X = npxs; No_Pixeles_Y = npxs;
            EventoTimerPropio.BmpMaster = new Bitmap(No_Pixeles_X, No_Pixeles_Y);
            EventoTimerPropio.BmpLado1 = new Bitmap(No_Pixeles_X, No_Pixeles_Y);
            EventoTimerPropio.BmpLado2 = new Bitmap(No_Pixeles_X, No_Pixeles_Y);
            RedimensionarLayerGrafico(No_Pixeles_X, No_Pixeles_Y);
            AjusteZoom();
            CentroDisplay();

            // Balance 255, brightness 255 and blackout 1 make SetBuffers output side 1 at full
            // strength.
            SetFaderBalance(255);
            SetFaderBrilloMaster(255);
            SetBtnBlackout(1);
        }

        private void FrmDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            MeTimer.Stop();
        }

        private void FrmDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            // Both are set to the matrix point under the press, and the move handler measures pan
            // distance from LastPoint.
            LastPoint = BackTrackMouse(e.Location);
            PointMouseIni = BackTrackMouse(e.Location);
            Panning = true;
            // A right click resets the view by refitting the zoom and re-centring the matrix.
            if (e.Button == MouseButtons.Right)
            {
                curpoint = new Point((int)(No_Pixeles_X / 2.0f), (int)(No_Pixeles_Y / 2.0f));
                LastPoint = new Point(0, 0);
                AjusteZoom();
                CentroDisplay();
            }
        }
        private void FrmDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            Panning = false;
            curpoint = BackTrackMouse(e.Location);
        }
        private void FrmDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            curpoint = BackTrackMouse(e.Location);
            PointMouse = BackTrackMouseF((PointF)e.Location);
            if (e.Button == MouseButtons.Left)
            {
                if (Panning == true)
                {
                    // The pan grows by the whole-pixel difference between the matrix point under
                    // the cursor and LastPoint; LastPoint itself is not changed by moves.
                    if (curpoint.X != LastPoint.X)
                        _panX += (int)(curpoint.X - LastPoint.X);
                    if (curpoint.Y != LastPoint.Y)
                        _panY += (int)((curpoint.Y - LastPoint.Y));
                }
            }
        }


        /// <summary>
        /// InitializeComponent attaches this handler to FormClosing, and it stops the timer so no
        /// more frames are requested.
        /// </summary>
        private void FrmDisplay_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            MeTimer.Stop();
        }

        #endregion

    }
}
