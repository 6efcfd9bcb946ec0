using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GRAFICODISPLAY;

namespace GRAFICODISPLAY
{
    /// <summary>
    /// Composites frames from MeTimer onto a buffered surface; RedimensionarLayerGrafico must run
    /// before start, because cap_NewFrame uses gDraw and DibujoBuff.
    /// </summary>
    public class GraficoDisplay
    {
        //=========================================================================
        //Creacion de objeto de grafico
        public EventoTimerPropio MeTimer = new EventoTimerPropio();
        
        public Bitmap BMPDisplayLayer { get; set; }

        //Ajuste de traslacion grafica-para colocar el layer en el control picture box
        Matrix mx = new Matrix();

        private BufferedGraphicsContext DibujoContext;
        public BufferedGraphics DibujoBuff;

        //Ajuste de todo el display de objetos(display layer)
        Graphics gDraw;
        Rectangle recAreaPantalla = new Rectangle();
        Rectangle recAreadibujo = new Rectangle();
        
        private Pen _lapizdibujo = new Pen(Color.White);
        public Pen LapizDibujo
        {
            get { return _lapizdibujo; }
            set { _lapizdibujo = value; }
        }

        private Brush _brochadibujo = new SolidBrush(Color.White);
        public Brush BrochaDibujo
        {
            get { return _brochadibujo; }
            set { _brochadibujo = value; }
        }

        private int _no_pixeles_X;
        public int No_Pixeles_X
        {
            get { return _no_pixeles_X; }
            set { _no_pixeles_X = value; }
        }

        private int _no_pixeles_Y;
        public int No_Pixeles_Y
        {
            get { return _no_pixeles_Y; }
            set { _no_pixeles_Y = value; }
        }

        private int _width;
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        private int _height;
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        // Apertura de eventos
        // capturar las imagenes generadas y se modifican los diferentes tamaños de invervalo para que escalen completamente y se dibuje en toda la pantalla
        public void start()
        {
            MeTimer.NewFrame += cap_NewFrame;
            MeTimer.Start();
        }

        /// <summary>
        /// Runs on the timer's worker thread, not the UI thread; any exception, including a null
        /// gDraw, is swallowed, so that frame is skipped silently.
        /// </summary>
        private void cap_NewFrame(object sender, EventoTimerEventArgs eventArgs)
        {
            try
            {

                //Creacion de Evento de delegacion
                //Se crea en el proyecto GraficoDisplayPerimetral, archivo GraficoDisplay.cs donde se llama al evento             

                mx.Reset();

                //Temporizacion del Evento newFrame
                DateTime dt = DateTime.Now;
                DateTime dt2 = DateTime.Now;
                //Rectangulo principal del UserControl y rectangulo destino del dibujo
                recAreaPantalla = new Rectangle(0, 0, Width, Height);   //area de dibujo del grafico cartesiano
                recAreadibujo = new Rectangle(0, 0, No_Pixeles_X, No_Pixeles_Y);

                //Pluma y brocha
                Brush brochaAnterior = BrochaDibujo;
                Pen lapizAnterior = LapizDibujo;
                BrochaDibujo = new SolidBrush(Color.FromArgb(50, 50, 50));
                LapizDibujo = new Pen(Color.FromArgb(200, 200, 200), 6);
                if (brochaAnterior != null) brochaAnterior.Dispose();
                if (lapizAnterior != null) lapizAnterior.Dispose();

                //Rectangulo destino
                recAreadibujo = new Rectangle(0, 0, No_Pixeles_X, No_Pixeles_Y);

                //Caracteristicas graficas
                gDraw.CompositingQuality = CompositingQuality.HighQuality;
                // NearestNeighbor keeps the small frame's pixels sharp when they are scaled.
                gDraw.InterpolationMode = InterpolationMode.NearestNeighbor;
                gDraw.PageUnit = GraphicsUnit.Pixel;
                gDraw.SmoothingMode = SmoothingMode.AntiAlias;
                gDraw.PixelOffsetMode = PixelOffsetMode.Half;

                //Rectangulo principal                
                gDraw.FillRectangle(BrochaDibujo, recAreaPantalla); //Coloca el fondo 

                //Comportamiento de la matriz de transformacion
                gDraw.Transform = mx; // coloca el cursor

                //Zona de dibujo con recorte
                gDraw.SetClip(recAreadibujo);

                //Coloca negro para la zona de dibujo
                gDraw.FillRectangle(Brushes.Black, recAreadibujo);

                //Dibujar las graficas animadas                
                gDraw.DrawImage((Bitmap)eventArgs.Frame, 0, 0);     //Este evento es generado en EventoTimer cuando se actualiza en su respuedas

                //Dibujar borde de imagen
                LapizDibujo.Width = 4;
                LapizDibujo.Color = Color.AliceBlue;
                // A 4-pixel pen centred on the outer rectangle draws only its inner half inside
                // the surface.
                gDraw.DrawRectangle(LapizDibujo, recAreaPantalla);

                //Dibujar el buffer en pantalla
                DibujoBuff.Render();

            }
            catch
            { }
        }

        //Crear el buffer de dinujo y alamacen de memoria
        public void RedimensionarLayerGrafico(int npx, int npy)
        {
            BMPDisplayLayer = new Bitmap(npx, npy);

            //Cargar buffer de memoria con imagen
             DibujoContext = System.Drawing.BufferedGraphicsManager.Current;
             // The buffer limit is one pixel larger than the target so that a Width by Height
             // allocation stays within it.
             DibujoContext.MaximumBuffer = new Size(Width + 1, Height + 1);
             // The buffer renders into BMPDisplayLayer, not onto a control, so Render updates that
             // bitmap, which has npx by npy pixels.
             DibujoBuff = DibujoContext.Allocate(Graphics.FromImage(BMPDisplayLayer), new Rectangle(0, 0, Width, Height));
             gDraw = DibujoBuff.Graphics;
        }
    }
}
