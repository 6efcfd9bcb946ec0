/*
 * Runs a background thread that repeatedly raises NewFrame, passing handlers the bitmap currently
 * in BmpLado1. Static properties hold the two side bitmaps, the master output bitmap and the fader
 * values, shared by every instance. Start creates the stop event and the thread. The loop fires at
 * most once per 10 ms, and only after SetTamañoPantalla has created BmpMaster. Stop signals,
 * aborts and joins the thread before Free releases the event. MixImagen and brillo build GDI+
 * ColorMatrix scalings that blend or dim bitmaps.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Security.Permissions;
using System.Drawing.Imaging;


namespace EVVAVEL
{
    [Serializable]
    public class EventoTimerPropio
    {
        // New frame event
        public delegate void NewTimerEventHandler(object sender, EventoTimerEventArgs eventArgs);
        public event NewTimerEventHandler NewFrame;

        /// <summary>
        /// Milliseconds the worker aims to spend on each loop pass.
        /// </summary>
        private int frameInterval = 1;
        private int id = 0;
        private System.Drawing.Rectangle _recregion;

        public int FrameInterval
        {
            get { return frameInterval; }
            // Negative values are clamped to 0, which makes the worker skip its wait step
            // entirely.
            set { frameInterval = Math.Max(0, value); }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public System.Drawing.Rectangle RecRegion
        {
            get { return _recregion; }
            set { _recregion = value; }
        }

     

        // Private data
        private ManualResetEvent stopEvent;
        private Thread thread;

        /// <summary>
        /// Time of the last NewFrame firing; it starts at DateTime.MinValue, so the first pass
        /// always fires.
        /// </summary>
        private DateTime centuryBegin;
        private DateTime currentDate;     // current datetime 


      
        // is the video source is running
        public bool IsRunning
        {
            get
            {
                // Join(0) returns at once: false means the thread is still alive; otherwise the
                // finished thread and its stop event are released so a later Start can create
                // fresh ones.
                if (thread != null)
                {
                    // check thread status
                    if (thread.Join(0) == false)
                        return true;

                    // the thread is not running, free resources
                    Free();
                }
                return false;
            }
        }



        // Free resources
        private void Free()
        {
            // Start creates stopEvent together with the thread, so stopEvent is set whenever this
            // runs with a non-null thread.
            thread     = null;

            // release events
            stopEvent.Close();
            stopEvent = null;
        }

        // Start work
        public void Start()
        {
            // Calling Start while the thread is alive does nothing; a finished thread is cleaned
            // up by IsRunning first.
            if (!IsRunning)
            {
                // create events
                stopEvent = new ManualResetEvent(false);

                // create and start new thread
                thread     = new Thread(new ThreadStart(WorkerThread));
                // A background thread does not keep the process alive if Stop is never called.
                thread.IsBackground = true;
                thread.Start();
            }
        }

      

        // Wait for stop signal in stop event
        public void WaitForStop()
        {
            if (thread != null)
            {
                // wait for thread stop
                thread.Join();

                Free();
            }
        }

        // Stop work
        public void Stop()
        {
            if (this.IsRunning)
            {
                // The event is set before aborting so the loop's WaitOne checks also see the stop
                // request; WaitForStop then joins the thread and frees it.
                stopEvent.Set();
                thread.Abort();
                WaitForStop();
            }
        }
        /// <summary>
        /// Static, so all instances and the mixing code share one set of bitmaps and fader values.
        /// </summary>
        public static Bitmap BmpMaster { get; set; }
        public static Bitmap BmpLado1 { get; set; }
        public static Bitmap BmpLado2 { get; set; }

        public static float FaderMix { get; set; }
        public static float FaderBrilloMaster { get; set; }
        public static float BtnBlackout { get; set; }

        /* configurar tamaño de salida humo o mezcla  */
        public static void SetTamañoPantalla(int npx, int npy)
        {
            // Replaces the master with a blank bitmap of the given size; until this runs, the
            // worker never raises NewFrame.
            BmpMaster = new Bitmap(npx, npy);
        }
     
          /* *************************** */
            /* CONFIGURAR BMP cada lado      */
            /* *************************** */
            public static void SetBmp(Bitmap bmp1, Bitmap bmp2)
            {
               BmpLado1 = bmp1; 
               BmpLado2 = bmp2; 
            }
            public static Bitmap GetMasterBmp()
            {
                return BmpMaster; 
            }
             
        /* *************************** */
        /* FADER BALANCE  */
        /* *************************** */
            public static void SetFaderBalance(int valor)
            {
                // The int setters store into floats; MixImagen divides balance and master
                // brightness by 255 and multiplies by blackout directly.
                FaderMix = valor; 
            }
             public static void SetFaderBrilloMaster(int valor)
            {
                 FaderBrilloMaster = valor; 
            }
             public static void SetBtnBlackout(int valor)
            {
                BtnBlackout = valor; 
            }
    
        /* *************************** */
        /* THREAD  */
        /* *************************** */
            // Worker thread
         private void WorkerThread()
        {
            // Checks the stop event without blocking at the top of each pass.
            while (!stopEvent.WaitOne(0, false))
           {
            try
            {
                DateTime startTime = DateTime.Now;
                currentDate = DateTime.Now;
                // 100000 ticks is 10 ms, so NewFrame fires at most once every 10 ms, whatever
                // frameInterval is.
                long elapsedTicks = currentDate.Ticks - centuryBegin.Ticks;
                TimeSpan span = new TimeSpan(elapsedTicks);
                if (elapsedTicks >= 100000)
                {
                    // Reset before raising the event, so handler run time counts toward the next
                    // 10 ms window.
                    centuryBegin = DateTime.Now;
                    if (NewFrame != null)
                        {
                            if(BmpMaster != null){   
                               // The args carry BmpLado1 itself, not BmpMaster, which only gates
                               // the call; handlers run on this worker thread.
                               NewFrame(this, new EventoTimerEventArgs(BmpLado1)); 
                            }
                         } 
                }
                   if (frameInterval > 0)
                   {
                       TimeSpan executionTime = DateTime.Now.Subtract(startTime);
                       // Waits only for the part of frameInterval not already spent in this pass;
                       // for example, an interval of 1 with a 3 ms pass gives -2 and no wait.
                       // Waiting on stopEvent instead of sleeping lets Stop end the wait early.
                       int msec = frameInterval - (int)executionTime.TotalMilliseconds;

                       if ((msec > 0) && (stopEvent.WaitOne(msec, false)))
                           break;
                   }
                  }
                  catch (ThreadAbortException)
                  {
                    // Stop's Abort lands here and ends the loop.
                    break;
                  }
                 // Last check for a stop request before the next pass.
                 if (stopEvent.WaitOne(0, false))
                    break;
             }
        }
        /***************************************
        * MIXEAR FRAMES - EVENTOS BARRAS DE MENU
        ***************************************/
        private void MixImagen(float valorbalance, float valorbrillomstr, float valorblackout)
        {
             
                // Weights: ratiob1 = balance/255 × brightness/255 × blackout, and ratiob2 uses 255
                // − balance. For example, balance 255, brightness 255 and blackout 1 give 1 and 0
                // (side 1 only), while balance 128 gives about 0.50 and 0.50.
                try
                    {
                        /* Multiplica la imagen por brillomaster, luego por balance , luego por opcion de blackout...*/
                        float ratiob1 =  ((valorbalance / 255f) * (valorbrillomstr / 255f)*valorblackout);
                        float ratiob2 = ((((255f-valorbalance) / 255f) * (valorbrillomstr / 255f)*valorblackout));
                        Graphics g1 = Graphics.FromImage(BmpMaster);
                        ColorMatrix cmap = new ColorMatrix();
                        cmap.Matrix00 = ratiob1;
                        cmap.Matrix11 = ratiob1;
                        cmap.Matrix22 = ratiob1;
                        // Scaling alpha (Matrix33) as well as RGB makes each side partly
                        // transparent, so it blends over what is already in the master instead of
                        // replacing it.
                        cmap.Matrix33 = ratiob1;
                        ImageAttributes imap = new ImageAttributes();
                        imap.SetColorMatrix(cmap, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                        // Clearing to black first gives both translucent draws a black base.
                        g1.Clear(Color.Black);
                        // Each side is drawn at its own size from the origin with no scaling, so a
                        // larger side is clipped and a smaller one leaves black borders.
                        g1.DrawImage(BmpLado1, new Rectangle(0, 0, BmpLado1.Width, BmpLado1.Height), 0, 0, BmpLado1.Width, BmpLado1.Height, GraphicsUnit.Pixel, imap);

                        ColorMatrix cmap2 = new ColorMatrix();
                        cmap2.Matrix00 = ratiob2;
                        cmap2.Matrix11 = ratiob2;
                        cmap2.Matrix22 = ratiob2;
                        cmap2.Matrix33 = ratiob2;
                        ImageAttributes imap2 = new ImageAttributes();
                        imap2.SetColorMatrix(cmap2, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                        // Side 2 is drawn last, on top of side 1, with its own weight.
                        g1.DrawImage(BmpLado2, new Rectangle(0, 0, BmpLado2.Width, BmpLado2.Height), 0, 0, BmpLado2.Width, BmpLado2.Height, GraphicsUnit.Pixel, imap2);

                        g1.Dispose();
                       
                }
                catch
                {
                }
        }
        /* FUNCION AJUSTAR BRILLO  */
        private Bitmap brillo(Bitmap bmp, float valor)
        {
            // ratio is ln(valor)/4.62 and scales RGB and alpha alike; for example, valor 1 gives
            // ratio 0, a fully transparent black result.
            float ratio = (float)Math.Log((double)(valor)) / (4.62f);
            // Draws into a new bitmap of the same size and leaves the input untouched; the
            // returned bitmap is a separate object.
            Bitmap bmpOriginal = new Bitmap(bmp.Width, bmp.Height);
            Graphics g = Graphics.FromImage(bmpOriginal);
            ColorMatrix cmap = new ColorMatrix();
            cmap.Matrix00 = ratio;
            cmap.Matrix11 = ratio;
            cmap.Matrix22 = ratio;
            cmap.Matrix33 = ratio;
            ImageAttributes imap = new ImageAttributes();
            imap.SetColorMatrix(cmap, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imap);
            g.Dispose();
            return bmpOriginal;
        }
    }
}
