using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;
using PRIVILIN;

namespace PANTA_LAYER
{
    /// <summary>
    /// Pantalla de un lado (deck): guarda los botones de memoria con sus layers, pasa los layers
    /// del boton al hilo EventoTimerPropioPanta, que los dibuja y los mezcla en buffer y
    /// bufferRGBW, y muestra ese resultado como vista previa, ajustada y centrada en la forma.
    /// </summary>
    public partial class FrmDisplay : Form
    {
        private BufferedGraphicsContext DibujoContext;
        private BufferedGraphics DibujoBuff;
        private Graphics gDraw;

        //rutina principal del hilo: dibuja y mezcla los layers de MeTimer.pantalla
        private EventoTimerPropioPanta MeTimer = new EventoTimerPropioPanta();

        //botones de memoria del lado, cada uno con sus layers (lyrUser)
        public List<ListaBotones> lstBtns = new List<ListaBotones>();

        //ultimo cuadro mezclado (bytes de BMP: cabecera de 54 bytes, luego B, G, R, A por pixel)
        public byte[] buffer;
        public byte[] bufferRGBW;

        private float _zoom = 1.0f;
        private float _panX = 0.0f;
        private float _panY = 0.0f;

        Rectangle recAreaPantalla;
        Rectangle recAreadibujo;

        int _no_pixeles_X;
        int _no_pixeles_Y;

        private int _nobtn = 0;
        public int No_Boton { get { return _nobtn; } set { _nobtn = value; } }

        private int _no_layer_selected = 0;
        public int No_Layer_Selected { get { return _no_layer_selected; } set { _no_layer_selected = value; } }

        private bool _flag_InterfaseCorrecta = false;
        public bool Flag_InterfaseCorrecta { get { return _flag_InterfaseCorrecta; } set { _flag_InterfaseCorrecta = value; } }

        //lado al aire (el balance lo elige)
        private bool _flagplay = false;
        public bool FlagPlay { get { return _flagplay; } set { _flagplay = value; } }

        //false: lado 1, true: lado 2
        private bool _qladoes = false;
        public bool QladoEs { get { return _qladoes; } set { _qladoes = value; } }

        private bool _banderarejilla = false;
        public bool BanderaRejilla { get { return _banderarejilla; } set { _banderarejilla = value; } }

        public FrmDisplay()
        {
            InitializeComponent();
        }

        //Area dibujable, metodos e hilos
        public void start()
        {
            MeTimer.NewFrame -= new EventoTimerPropioPanta.NewTimerEventHandler(MeTimer_NewFrame); // once, however often start runs
            MeTimer.NewFrame += new EventoTimerPropioPanta.NewTimerEventHandler(MeTimer_NewFrame);
            MeTimer.Start();
        }

        //cuadro ya pasado al hilo de la forma y aun no dibujado; a lo mas uno cada 40 ms, asi la
        //forma principal tiene tiempo de pintar sus controles
        private bool _dibujando = false;
        private long _ultimoCuadro = 0;

        /// <summary>
        /// Corre en el hilo de EventoTimerPropioPanta cada vez que termina de mezclar el ultimo
        /// layer. Los buffers se copian, asi el lector tiene un cuadro completo mientras el hilo
        /// arma el siguiente. La vista previa se dibuja en el hilo de la forma (X11 en Mono no
        /// admite dibujar la ventana desde otro hilo), un cuadro a la vez; sin forma cargada solo
        /// se guardan los buffers.
        /// </summary>
        private void MeTimer_NewFrame(object sender, EventoTimerEventArgs eventArgs)
        {
            try
            {
                buffer = (byte[])eventArgs.Frame.Clone();
                bufferRGBW = (byte[])MeTimer.pantalla.bufferRGBW.Clone();
                if (DibujoBuff != null && !_dibujando && DateTime.Now.Ticks - _ultimoCuadro >= 400000)
                {
                    _dibujando = true;
                    _ultimoCuadro = DateTime.Now.Ticks;
                    BeginInvoke(new Action(DibujarCuadro));
                }
            }
            catch { }
        }

        private void DibujarCuadro()
        {
            _dibujando = false;
            try
            {
                Matrix mx = new Matrix();
                recAreadibujo = new Rectangle(0, 0, _no_pixeles_X, _no_pixeles_Y);
                Brush BrochaDibujo = new SolidBrush(Color.FromArgb(50, 50, 50));
                // The border marks the side that is on air.
                Pen LapizDibujo = new Pen(FlagPlay ? Color.GreenYellow : Color.FromArgb(200, 200, 200), 6);

                // Same view as the master display: screen = (panel + pan) * zoom.
                mx.Translate(-ClientSize.Width / 2f, -ClientSize.Height / 2f, MatrixOrder.Append);
                mx.Translate(ClientSize.Width / 2f + _panX, ClientSize.Height / 2f + _panY, MatrixOrder.Append);
                mx.Scale(_zoom, _zoom, MatrixOrder.Append);

                gDraw.CompositingQuality = CompositingQuality.HighQuality;
                gDraw.InterpolationMode = InterpolationMode.NearestNeighbor;
                gDraw.PageUnit = GraphicsUnit.Pixel;
                gDraw.SmoothingMode = SmoothingMode.AntiAlias;
                gDraw.PixelOffsetMode = PixelOffsetMode.Half;

                gDraw.ResetTransform();
                gDraw.ResetClip();
                gDraw.FillRectangle(BrochaDibujo, recAreaPantalla);

                gDraw.Transform = mx;
                gDraw.SetClip(recAreadibujo);
                gDraw.FillRectangle(Brushes.Black, recAreadibujo);
                using (Image imagen = BlendAritmeticPanta.byteArrayToImage(buffer))
                {
                    gDraw.DrawImage(imagen, 0, 0, _no_pixeles_X, _no_pixeles_Y);
                }

                if (BanderaRejilla && _zoom >= 4.0f)
                {
                    Pen pencuadricula = new Pen(Color.FromArgb(50, 50, 50), 0.25f);
                    for (int i = 0; i < (_no_pixeles_X + 1); i++)
                    {
                        gDraw.DrawLine(pencuadricula, i, 0, i, _no_pixeles_Y);
                    }
                    for (int j = 0; j < (_no_pixeles_Y + 1); j++)
                    {
                        gDraw.DrawLine(pencuadricula, 0, j, _no_pixeles_X, j);
                    }
                    pencuadricula.Dispose();
                }

                DrawObjet(gDraw);

                gDraw.DrawRectangle(LapizDibujo, recAreaPantalla);
                DibujoBuff.Render();

                LapizDibujo.Dispose();
                BrochaDibujo.Dispose();
                mx.Dispose();
            }
            catch { }
        }

        //textos fijos en pixeles de pantalla
        private void DrawObjet(Graphics g)
        {
            g.ResetTransform();
            g.Clip = new Region(new Rectangle(0, 0, this.Width, this.Height));
            Font fn = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            if (Flag_InterfaseCorrecta == false)
            {
                g.DrawString("DRARIZA", new Font("Arial", 16, FontStyle.Regular, GraphicsUnit.Pixel), Brushes.White, 5, 5);
            }
            g.DrawString(QladoEs ? "LADO 2" : "LADO 1", fn, FlagPlay ? Brushes.GreenYellow : Brushes.White, 5, (this.Height - 19));
            g.DrawString(_no_pixeles_X.ToString() + " x " + _no_pixeles_Y.ToString(), fn, Brushes.AliceBlue, 2, (this.Height - 55));
        }

        private void RedimensionarLayerGrafico()
        {
            DibujoContext = BufferedGraphicsManager.Current;
            DibujoContext.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            DibujoBuff = DibujoContext.Allocate(this.CreateGraphics(), new Rectangle(0, 0, this.Width, this.Height));
            gDraw = DibujoBuff.Graphics;
        }

        #region Botones y Layers

        public void AgregaMtrzBotones(int totalbotones)
        {
            for (int i = 0; i < totalbotones; i++)
            {
                lstBtns.Add(new ListaBotones());
            }
        }

        /// <summary>
        /// Agrega al boton nbtn un layer nuevo del tamano de la matriz, con los valores iniciales
        /// de MetodosAgregarEfectos.AgregaLayerDatos.
        /// </summary>
        public void NuevoLayerDatos(int nbtn)
        {
            LayerDatos lyr = new LayerDatos();
            lyr.Size_X = _no_pixeles_X;
            lyr.Size_Y = _no_pixeles_Y;
            MetodosAgregarEfectos.AgregaLayerDatos(lyr);
            lstBtns[nbtn].lyrUser.Add(lyr);
        }

        /// <summary>
        /// Agrega un layer grafico de npx x npy al hilo; CopiarLayer le pone despues sus datos.
        /// </summary>
        public void AgregaLayerGrafico(int npx, int npy)
        {
            LayerDatos lyr = new LayerDatos();
            lyr.Size_X = npx;
            lyr.Size_Y = npy;
            MeTimer.pantalla.Metdslyr.Add(new Metodos(lyr));
        }

        /// <summary>
        /// Copia el layer en el hilo de layers: el layer grafico nlyr pasa a dibujar lyr (la misma
        /// instancia, asi los cambios posteriores se ven en vivo), con un bitmap de su tamano.
        /// </summary>
        public void CopiarLayer(LayerDatos lyr, int nlyr)
        {
            MeTimer.pantalla.Metdslyr[nlyr] = new Metodos(lyr);
        }

        public void RemoverLayerGraficoTodo()
        {
            MeTimer.pantalla.Metdslyr.Clear();
        }

        /// <summary>
        /// Con false el hilo vuelve a crear el BMPEfecto de los layers al tamano del display.
        /// </summary>
        public void BanderaEfx(bool valor = false)
        {
            MeTimer.pantalla.banderaunaveziniciaefecto = valor;
        }

        #endregion

        #region Tamano de la matriz

        public void Npixles(int npx, int npy)
        {
            _no_pixeles_X = npx;
            _no_pixeles_Y = npy;
            MeTimer.pantalla.No_Pixeles_X = npx;
            MeTimer.pantalla.No_Pixeles_Y = npy;
        }

        /// <summary>
        /// Tamano de la matriz (npx, npy) y del layer seleccionado (sizex, sizey).
        /// </summary>
        public void AsignarNopixeles(int npx, int npy, int sizex, int sizey)
        {
            Npixles(npx, npy);
            AjustarBMPGrafico(No_Layer_Selected, sizex, sizey);
        }

        /// <summary>
        /// Vuelve a crear el bitmap del layer grafico nlyr a sizex x sizey. Un nlyr sin layer
        /// grafico (lado aun sin layers) no hace nada.
        /// </summary>
        public void AjustarBMPGrafico(int nlyr, int sizex, int sizey)
        {
            if (nlyr < MeTimer.pantalla.Metdslyr.Count)
            {
                Metodos mtd = MeTimer.pantalla.Metdslyr[nlyr];
                mtd.bitmap = new Bitmap(sizex, sizey);
                mtd.Gpantalla = Graphics.FromImage(mtd.bitmap);
            }
        }

        public void AjusteZoom()
        {
            float zoomX = 1f, zoomY = 1f;
            zoomX = (float)(this.Width - 14) / _no_pixeles_X;
            zoomY = (float)(this.Height - 14) / _no_pixeles_Y;
            if (zoomX > zoomY)
            {
                _zoom = zoomY;
            }
            else
                _zoom = zoomX;
        }

        public void CentroDisplay()
        {
            _panX = (this.Width / _zoom / 2 - (_no_pixeles_X / 2f));
            _panY = (this.Height / _zoom / 2 - (_no_pixeles_Y / 2f));
        }

        #endregion

        #region Video, captura y camara

        //el video de cada lado lo reproduce su propia pantalla (EventoPantallaGraficos2), asi los
        //cuadros de un video van al lado que lo abrio

        public void AbrirVideo(int nlyr)
        {
            MeTimer.pantalla.AbrirArchivoVideo(nlyr);
        }

        public void IniciarVideo(int nlyr)
        {
            MeTimer.pantalla.IniciarVideo(nlyr);
        }

        public void DetenerVideo(int nlyr)
        {
            MeTimer.pantalla.DetenerVideo(nlyr);
        }

        public void SetCaptura(int nlyr)
        {
            Frm_Captura.frm_capture.EventoTimerPropioPanta = MeTimer;
            Frm_Captura.frm_capture.SetCaptura(nlyr);
        }

        public void AbrirCaptura()
        {
            Frm_Captura.frm_capture.Show();
        }

        public void AbrirCamaraWeb(int nlyr)
        {
            Frm_CamaraWeb.frmweb.EventoTimerPropioPanta = MeTimer;
            Frm_CamaraWeb.frmweb.No_Layer = nlyr;
            Frm_CamaraWeb.frmweb.ShowDialog();
        }

        #endregion

        #region EVENTOS

        private void FrmDisplay_Load(object sender, EventArgs e)
        {
            recAreaPantalla = new Rectangle(0, 0, this.Width, this.Height);
            RedimensionarLayerGrafico();
            AjusteZoom();
            CentroDisplay();
        }

        #endregion
    }
}
