/*
 * Runs a background worker thread that, about every millisecond of wall time, redraws an 83×83
 * bitmap with the chosen effect (sine, pulse or circle) and hands it to every NewFrame subscriber.
 * Callers set the effect with TypeEfect and its parameters through the SetValor…Grafica and
 * …GraficaIndicador methods, then call Start; Stop or WaitForStop ends the thread and releases the
 * stop event. Draw sets a scale and pan so a logical 255- or 360-unit-wide range fits inside the
 * bitmap with a 3-pixel margin, then calls FuncionesGraficas to paint. The class also has helpers
 * that copy a bitmap's 32bpp ARGB pixels to and from a byte array.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using System.Threading;
using LAYERROBOTICA;
using FuncionMoverRobotica = LAYERROBOTICA.Numerador.FuncionMoverRobotica;

namespace GRAFICODISPLAY
{
     // Event arguments for the event of new frame
    public class EventoTimerEventArgs : EventArgs
    {
        private Bitmap frame;

        public Bitmap Frame
        {
            get { return frame; }
        }

        /// <summary>
        /// Keeps the reference it is given; the worker passes the same BMPpantalla instance on
        /// every frame and redraws it on the next loop, so a handler that needs the image later
        /// must copy it.
        /// </summary>
        public EventoTimerEventArgs( Bitmap frame )
        {
            this.frame = frame;
        }
    }

    // Timer frame source class
    [Serializable]
    public class EventoTimerPropio
    {
        public EventoTimerPropio()
        {
        }

        // Delegates

        // New frame event handler
        public delegate void NewTimerEventHandler( object sender, EventoTimerEventArgs eventArgs );
        
        //Clase de operaciones Graficos
        private FuncionesGraficas fxgrap = new FuncionesGraficas();

        //Variables de operacion del robot layer
        public LayerRobot lyrrbt = new LayerRobot();

        // New frame event
        public event NewTimerEventHandler NewFrame;

        // Estrutura de datos para ondasenoidal
        public struct Senodata 
        {            
            private Int32 _offset;
            private Single _amplitud;
            private Single _frecu;
            private Int32 _step_Grados;
            private Int32 _fase;
            private Int32 _gradosmove;

             //Constructor de estrutura
             public Senodata(Int32 _offset,Int32 _amplitud ,Single _frecu, Int32 _step_Grados, Int32 _fase, Int32 _gradosmove) : this()
             {
                 // The ": this()" call zeroes every backing field first, which lets a struct
                 // constructor assign through its properties; the int amplitude argument is
                 // widened to the Single property.
                 this.OffSet = _offset;
                 this.Amplitud  = _amplitud;
                 this.Frecu = _frecu;
                 this.Step_Grados = _step_Grados;
                 this.Fase =  _fase;
                 this.GradosMove = _gradosmove;
            }

            public Int32 OffSet
            {
                get { return _offset; }
                set { _offset = value; }
            }
            public Single Amplitud
            {
                get { return _amplitud; }
                set { _amplitud = value; }
            }
            public Single Frecu
            {
                get { return _frecu; }
                set { _frecu = value; }
            }
            public Int32 Step_Grados
            {
                get { return _step_Grados; }
                set { _step_Grados = value; }
            }
            public Int32 Fase
            {
                get { return _fase; }
                set { _fase = value; }
            }
            public Int32 GradosMove
            {
                get { return _gradosmove; }
                set { _gradosmove = value; }
            }
        }

        // Estrutura de datos para onda senoidal
         public  Senodata sindat = new Senodata();

         // Estrutura de datos para onda cuadrada
        public struct PulsoData
        {
            /// <summary>
            /// Same layout as Senodata, except that Amplitud is an integer here.
            /// </summary>
            private Int32 _offset;
           private Int32 _amplitud;
            private Single _frecu;
            private Int32 _step_Grados;
            private Int32 _fase;
            private Int32 _gradosmove;

            //Constructor de estrutura
            public PulsoData(Int32 _offset, Int32 _amplitud, Single _frecu, Int32 _step_Grados, Int32 _fase, Int32 _gradosmove) : this()
            {
                this.OffSet = _offset;
                this.Amplitud = _amplitud;
                this.Frecu = _frecu;
                this.Step_Grados = _step_Grados;
                this.Fase = _fase;
                this.GradosMove = _gradosmove;
            }

            public Int32 OffSet
            {
                get { return _offset; }
                set { _offset = value; }
            }
            public Int32 Amplitud
            {
                get { return _amplitud; }
                set { _amplitud = value; }
            }
            public Single Frecu
            {
                get { return _frecu; }
                set { _frecu = value; }
            }
            public Int32 Step_Grados
            {
                get { return _step_Grados; }
                set { _step_Grados = value; }
            }
            public Int32 Fase
            {
                get { return _fase; }
                set { _fase = value; }
            }
            public Int32 GradosMove
            {
                get { return _gradosmove; }
                set { _gradosmove = value; }
            }
        }

        //Estrutura de datos para onda cuadrada
        public PulsoData plsodat = new PulsoData();

        // Estrutura de datos para el el efecto de la ciecunferencia
         public struct CirculoDat 
        {           
            private Int32 _offsetx;
            private Int32 _offsety;            
            private Int32 _radio;
            private Int32 _step_Grados;
            private Int32 _sentido;
            private Int32 _gradosmove;

            public CirculoDat(Int32 _radio, Int32 _offsetx, Int32 _offsety, Int32 _step_Grados, Int32 _sentido, Int32 _gradosmove) : this()
            {
                // Holds a centre offset and a radius instead of an offset and amplitude; Sentido
                // takes the place of the phase field.
                this.OffSetX = _offsetx;
                this.OffSetY = _offsety;
                this.Radio = _radio;
                this.Step_Grados = _step_Grados;
                this.Sentido = _sentido;                
                this.GradosMove = _gradosmove;
            }

            public Int32 OffSetX
            {
                get { return _offsetx; }
                set { _offsetx = value; }
            }
            public Int32 OffSetY
            {
                get { return _offsety; }
                set { _offsety = value; }
            }
            public Int32 Radio
            {
                get { return _radio; }
                set { _radio = value; }
            }
            public Int32 Step_Grados
            {
                get { return _step_Grados; }
                set { _step_Grados = value; }
            }
            public Int32 Sentido
            {
                get { return _sentido; }
                set { _sentido = value; }
            }            
            public Int32 GradosMove
            {
                get { return _gradosmove; }
                set { _gradosmove = value; }
            }
        }
        /// <summary>
        /// Public fields, not properties, so the setter methods below change the stored struct in
        /// place rather than a copy.
        /// </summary>
        public CirculoDat circdat = new CirculoDat();

        //Ancho y alto del display y sus pixeles                
        public Bitmap BMPpantalla;  //Buffer temporal
        /// <summary>
        /// Draw sets both back to 83 on every frame, so changing them from outside has no lasting
        /// effect on the scale.
        /// </summary>
        public int W = 83;      //Ancho del BMP pantalla
        public int H = 83;      //Alto del BMP pantalla
        /// <summary>
        /// Device pixels per logical unit, written by AjusteZoom and used as the scale factors in
        /// Draw.
        /// </summary>
        private float SizePixelX = 1;    //Tamaño ajustado del Display X
        private float SizePixelY = 1;    //Tamaño ajustado del Display Y

        /// <summary>
        /// Translation in logical units, written by CentroDisplay, that centres the logical range
        /// in the bitmap.
        /// </summary>
        private float _panX = 0;     //Moviento pan en X
        private float _panY = 0;     //Movimiento pan en Y        

       private FuncionMoverRobotica _typeefect;       //Muestra el tipo de movimiento
       private Int32 _no_pixeles_X;     //No pixeles X      
       private Int32 _no_pixeles_Y;     //No pixeles Y      
       private Rectangle _recregion;    //rectangulo de del area de operacion 

        //Variables de temporizacion
        DateTime centuryBegin;
        /// <summary>
        /// centuryBegin starts at the default DateTime (0 ticks), so the first elapsed-time check
        /// in WorkerThread passes at once and the first frame is drawn without delay.
        /// </summary>
        DateTime currentDate;

        //Thread de Timer y temporizacion
        private ManualResetEvent stopEvent = null;        
        /// <summary>
        /// Target loop period in milliseconds; 0 means the loop never waits between iterations.
        /// </summary>
        private Int32 frameInterval = 1;
        Thread thread = null;

        //Establece valores para mover el indicador
        public void SetValorSenoGrafica(Int32 _offset, float _amplitud, float _frecu, Int32 _step_Grados, Int32 _fase, Int32 _gradosmove)
        {
            // These writes happen on the caller's thread while the worker may be reading sindat in
            // Draw.
            this.sindat.OffSet      = _offset;
            this.sindat.Amplitud    = _amplitud;
            this.sindat.Frecu       = _frecu;
            this.sindat.Step_Grados = _step_Grados;
            this.sindat.Fase        = _fase;
            this.sindat.GradosMove  = _gradosmove;
        }
        //Comportamiento del indicador seno
        public void SenoGraficaIndicador(Int32 _gradosmove)
        {
            // Changes only the moving position; the other sine parameters keep the values from the
            // last SetValorSenoGrafica call.
            this.sindat.GradosMove = _gradosmove;
        }

        //Establece valores para mover el indicador
        public void SetValorPulsoGrafica(Int32 _offset, Int32 _amplitud, float _frecu, Int32 _step_Grados, Int32 _fase, Int32 _gradosmove)
        {
            this.plsodat.OffSet = _offset;
            this.plsodat.Amplitud = _amplitud;
            this.plsodat.Frecu = _frecu;
            this.plsodat.Step_Grados = _step_Grados;
            this.plsodat.Fase =  _fase;
            this.plsodat.GradosMove = _gradosmove;
        }
        //Comportamiento del indicador pulso
        public void PulsoGraficaIndicador(Int32 _gradosmove)
        {
            this.plsodat.GradosMove = _gradosmove;
        }

        //Establece valores para mover el indicador
        public void SetValorCirculoGrafica(Int32 _radio, Int32 _offsetx,Int32 _offsety, Int32 _step_Grados, Int32 _sentido)
        {
            // GradosMove is left unchanged here; it is set only by CirculoGraficaIndicador.
            this.circdat.OffSetX = _offsetx;
            this.circdat.OffSetY = _offsety;
            this.circdat.Radio = _radio;
            this.circdat.Step_Grados = _step_Grados;
            this.circdat.Sentido = _sentido;            
        }
        //Comportamiento del indicador Circulo
        public void CirculoGraficaIndicador(Int32 _gradosmove)
        {
            this.circdat.GradosMove = _gradosmove;            
        }

        //Matri de transforamcion del BMP layer
        Matrix _mx;
        Matrix mx { get { return _mx; } set { _mx = value; } }

        //Proiedades del objetos timer     
        public FuncionMoverRobotica  TypeEfect
        {
            get { return _typeefect; }
            set { _typeefect = value; }
        }

        public Int32 No_Pixeles_X
        {
            get { return _no_pixeles_X; }
            set { _no_pixeles_X = value; }
        }

        public Int32 No_Pixeles_Y
        {
            get { return _no_pixeles_Y; }
            set { _no_pixeles_Y = value; }
        }

        public Int32 FrameInterval
        {
            get { return frameInterval; }
            // Negative values are stored as 0, which turns off the wait in the worker loop.
            set { frameInterval = Math.Max(0, value); }
        }

        public Rectangle RecRegion
        {
            get { return _recregion; }
            set { _recregion = value; }
        }

        // Returns timer's running status
        public bool IsRunning
        {
            get
            {
                // Not running when no thread has ever been started or when it has already been
                // freed.
                bool ret = (thread != null);

                if ( ret )
                {
                    // Join(0) returns at once: false means the thread is still alive, true means
                    // it has finished.
                    if ( thread.Join( 0 ) == false )
                    {
                        // the thread is still running
                        return true;
                    }

                    // Reading IsRunning after the thread ends has a side effect: it clears the
                    // thread reference and closes the stop event.
                    Free( );
                }

                return false;
            }
        }

        private void Free( )
        {
            // Dropping the reference is what makes IsRunning and Start see no thread and allow a
            // new one.
            thread = null;

            stopEvent.Close( );            
            stopEvent = null;
        }

        // Start processing of timer
        public void Start()
        {
            // A second Start while the thread is alive does nothing; a fresh, unsignalled stop
            // event is made for each new thread.
            if ( IsRunning == false )
            {
                // create events                
                stopEvent = new ManualResetEvent( false );

                // create and start new thread
                thread = new Thread( new ThreadStart( WorkerThread ) );
                // As a background thread it does not keep the process alive after the foreground
                // threads end.
                thread.IsBackground = true;
                thread.Start( );
            }
        }

        // Wait for thread stop
        public void WaitForStop()
        {
            // Blocks until the worker ends, then frees; with no thread it returns at once.
            if ( thread != null )
            {
                // wait for thread stop
                thread.Join( );

                Free();
            }
        }

        // Make the worker thread stop
        public void Stop()
        {
            if ( this.IsRunning )
            {
                // The event is signalled first so a worker that is waiting inside WaitOne can
                // leave the loop by itself before the abort and join.
                stopEvent.Set( );                
                thread.Abort( );
                this.WaitForStop( );
            }
        }

        /// <summary>
        /// Creates the frame bitmap and its Graphics once, loops until the stop event is signalled,
        /// then disposes both; Draw and the NewFrame handlers all run on this thread.
        /// </summary>
        private void WorkerThread( )
        {       
            
                 //Creamos el bufer de imagen        
           BMPpantalla = new Bitmap(W, H);

           // The single Graphics drawn into on every frame; its transform is reset in Draw, so one
           // frame's scale does not carry over to the next.
           Graphics g = Graphics.FromImage(BMPpantalla); //Creamos un objeto grafico que vincula con la imagen

                   // WaitOne with a zero timeout only tests the event, so this check never blocks.
                   while ( !stopEvent.WaitOne( 0, false ) )
                {
                    
                 try
                 {                    
                    //Variables de temporizacion
                    //temri que espera el drawwhile-> espera cuntado para enviar otro evento
                    DateTime dt = DateTime.Now;                    
                    currentDate = DateTime.Now;
                    // Ticks are 100 ns units, so the 10000 threshold below is 1 ms since the last
                    // frame.
                    Int64 ticks = currentDate.Ticks - centuryBegin.Ticks;
                     TimeSpan ts = new TimeSpan(ticks);

                     // increments the counter
                      if ( ticks >= 10000 )
                        {
                            // The reference time is reset only when a frame is due, so elapsed
                            // time builds up across loops that end early.
                            centuryBegin = DateTime.Now;

                             // notify client
                             if ( NewFrame != null )
                             {
                                 // Draw only runs when someone is subscribed; with no handler the
                                 // loop keeps timing but paints nothing.
                                 this.Draw(g);                 //Donde se crea el BMP
                                 // Handlers run synchronously on this thread, so a slow handler
                                 // lengthens the frame period.
                                 NewFrame(this, new EventoTimerEventArgs(BMPpantalla));     //Este evento es interceptado por Gico Display                            
                            }
                        }

                      // wait for a while ?
                      if ( frameInterval > 0 )
                      {
                          // get download duration
                          TimeSpan span = System.DateTime.Now.Subtract( dt );
                          // milliseconds to sleep
                          int msec = frameInterval - (int) span.TotalMilliseconds;
                        
                          // Sleeps for whatever is left of frameInterval after this iteration's
                          // work, e.g. 1 ms interval and 0.3 ms of work gives msec 1 - 0 = 1; a
                          // stop signal during the wait ends the loop at once.
                          if ( ( msec > 0 ) && ( stopEvent.WaitOne( msec, false ) ) )
                            break;
                      }
                 }
                    catch( System.Threading.ThreadAbortException)
                     {
                       // An abort from Stop is caught here and leaves the loop.
                       break;
                     }
                }

                //Disponemos el bufer de imagen
                BMPpantalla.Dispose();
                g.Dispose();

        }

         /// <summary>
         /// Leaves 6 device pixels (3 per side) and spreads the rest over npx logical units, e.g.
         /// Sx 83 and npx 255 give 77/255 ≈ 0.302 pixels per unit; with npx 360, 77/360 ≈ 0.214.
         /// </summary>
         public void AjusteZoom(float Sx, float Sy, float npx, float npy)
        {
            SizePixelX = (Sx - 6) / npx;
            SizePixelY = (Sy - 6) / npy;
        }

        public void CentroDisplay(float Sx, float Sy, float npx, float npy)
        {
            // Uses the SizePixel values from AjusteZoom, so that must run first; for 83 and 255
            // units: 83/0.302 ≈ 274.9, half is 137.4, minus 127.5 gives a pan of about 9.93 units,
            // which times 0.302 is the 3-pixel margin.
            _panX = (Sx / SizePixelX) /2 - (npx ) /2;
            _panY = (Sy / SizePixelY) /2 - (npy) /2;
        }

        //Efectos Graficos
        public void Draw(Graphics g)
        {
            
            // -- Bloque de dibujo
            g.Clear(Color.FromArgb(50, 50, 50)); // Color de fondo
            
            //Ajustar Escalas - ajuste de pixeles Ejex, Ejey 255x255
            W = 83;
            H = 83;

            // This 255×255 mapping stays in effect only in the default case; every named effect
            // below sets its own scale again.
            AjusteZoom(W, H, 255, 255);

            CentroDisplay(W, H, 255, 255);

            g.ResetTransform();
            // With the default prepend order the translation is applied before the scale, so _panX
            // and _panY are in logical units, not pixels.
            g.ScaleTransform(SizePixelX, SizePixelY);   //escala semi-lineal del grafico
            g.TranslateTransform(_panX, _panY);

            switch (TypeEfect)
            {

                // Sine and pulse map 360 units across, one per degree, and 255 units down.
                case FuncionMoverRobotica.Seno:
                    {
                        //Escalar pixeles de ejex =360 Grados
                        AjusteZoom(W, H, 360, 255);
                        CentroDisplay(W, H, 360, 255);

                        g.ResetTransform();
                        g.ScaleTransform(SizePixelX, SizePixelY);   //escala semi-lineal del grafico
                        g.TranslateTransform(_panX, _panY);

                        fxgrap.DrawSeno(g, sindat.OffSet, sindat.Amplitud, sindat.Frecu, sindat.Step_Grados, sindat.Fase, sindat.GradosMove);
                    }
                    break;

                case FuncionMoverRobotica.Pulso:
                    {
                        //Escalar pixeles de ejex =360 Grados
                        AjusteZoom(W, H, 360, 255);
                        CentroDisplay(W, H, 360, 255);

                        g.ResetTransform();
                        g.ScaleTransform(SizePixelX, SizePixelY);   //escala semi-lineal del grafico
                        g.TranslateTransform(_panX, _panY);

                        fxgrap.DrawCuadrado(g, plsodat.OffSet, plsodat.Amplitud, plsodat.Frecu, plsodat.Step_Grados, plsodat.Fase, plsodat.GradosMove);
                    }
                    break;

                // The circle uses a square 255×255 logical area, so its aspect is kept.
                case FuncionMoverRobotica.Circulo:
                    {
                        //Escalar pixeles de ejey= 255
                        AjusteZoom(W, H, 255, 255);
                        CentroDisplay(W, H, 255, 255);

                        g.ResetTransform();
                        g.ScaleTransform(SizePixelX, SizePixelY);   //escala semi-lineal del grafico
                        g.TranslateTransform(_panX, _panY);

                        fxgrap.DrawCirculo(g, circdat.Radio, circdat.OffSetX, circdat.OffSetY, circdat.Sentido, circdat.Step_Grados, circdat.GradosMove);
                    }
                    break;

                // An unrecognised effect leaves only the cleared background.
                default:
                    break;
            }

        }

        //Conversion de los datos de un bmp.
        public Bitmap ConvertirByte_Imagen(Byte[] pixelBuffer, int npx, int npy)
        {                             
            // The buffer is copied row by row with no per-row gaps, so for 32bpp the stride is npx
            // × 4 and pixelBuffer.Length must be no more than npx × npy × 4; bytes go in memory
            // order B, G, R, A.
            Bitmap tmpBmp = new Bitmap(npx, npy); 

            BitmapData bmpData = tmpBmp.LockBits(new Rectangle(0, 0, tmpBmp.Width, tmpBmp.Height),
                                                ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb); 

            // Copies exactly pixelBuffer.Length bytes, so a shorter buffer fills only the first
            // rows and the rest stay transparent.
            Marshal.Copy(pixelBuffer, 0, bmpData.Scan0, pixelBuffer.Length);

            tmpBmp.UnlockBits(bmpData);

            return tmpBmp;
        }

        public Byte[] ConvertirImagen_Byte(Bitmap ImagenCopy)
        {   
            // Locking as Format32bppArgb gives 4 bytes per pixel whatever the bitmap's own format,
            // converting if needed.
            BitmapData ImagenBitmapdata = ImagenCopy.LockBits(new Rectangle(0, 0, ImagenCopy.Width, ImagenCopy.Height),ImageLockMode.ReadOnly,PixelFormat.Format32bppArgb);
            // Stride × Height covers every row, including any row padding, so the result has the
            // same length that ConvertirByte_Imagen expects for the same width and height.
            Byte[] values = new Byte[ImagenBitmapdata.Stride * ImagenBitmapdata.Height];
            
            // The bitmap is unlocked only after the copy, because Scan0 is only valid while the
            // bits are locked.
            Marshal.Copy(ImagenBitmapdata.Scan0, values, 0, values.Length);
            ImagenCopy.UnlockBits(ImagenBitmapdata);

            return values;
        }
    }
}
