/*
 * Runs a background thread that, on every pass, walks the deck's layers in order. For each layer
 * whose time since its last draw reaches its speed threshold, it resets the layer's timer and
 * redraws the layer's effect bitmap under a lock shared by all instances. Every layer's bitmap is
 * then converted into byte buffers, scaled by the layer's brightness and colour levels. Layer 0
 * fills the deck's master and RGBW buffers directly, while later layers are converted into two
 * thread-owned scratch buffers and merged by MezclarLayer. After the last layer, the master buffer
 * goes to NewFrame subscribers. Start creates the stop event and thread, Stop ends them, and Free
 * releases both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;

namespace PANTA_LAYER 
{
    public class EventoTimerPropioPanta
    {
        public delegate void NewTimerEventHandler(object sender, EventoTimerEventArgs eventArgs);

        /// <summary>
        /// Backing field for NewFrame: the accessors always replace the whole delegate, so a thread
        /// that reads it sees a complete invocation list.
        /// </summary>
        private NewTimerEventHandler newFrameHandler;

        public event NewTimerEventHandler NewFrame
        {
            // Combines the new handler with the current list and publishes it with
            // CompareExchange. If another thread changed the field in between, the exchange fails
            // and returns the newer list, and the loop retries with that list, so concurrent
            // subscriptions are not lost.
            add
            {
                NewTimerEventHandler original;
                NewTimerEventHandler current = this.newFrameHandler;
                do
                {
                    original = current;
                    NewTimerEventHandler combined = (NewTimerEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange<NewTimerEventHandler>(ref this.newFrameHandler, combined, original);
                }
                while (current != original);
            }
            // Same retry loop for removal. Delegate.Remove returns null once the last handler is
            // removed, so the field can go back to null.
            remove
            {
                NewTimerEventHandler original;
                NewTimerEventHandler current = this.newFrameHandler;
                do
                {
                    original = current;
                    NewTimerEventHandler reduced = (NewTimerEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange<NewTimerEventHandler>(ref this.newFrameHandler, reduced, original);
                }
                while (current != original);
            }
        }
        /// <summary>
        /// Created by Start and closed by Free, so it is null whenever no worker exists.
        /// </summary>
        private ManualResetEvent stopEvent = null;
        private Thread thread = null;
        /// <summary>
        /// Layers and buffers of this instance's deck: each deck (FrmDisplay) has its own.
        /// </summary>
        public PRIVILIN.EventoPantallaGraficos2 pantalla = new PRIVILIN.EventoPantallaGraficos2();
        /// <summary>
        /// The effects share static pens, brushes and state (MELLELIO.EfectosGraficos): the decks'
        /// threads draw one at a time.
        /// </summary>
        private static readonly object bloqueoDibujo = new object();
        private DateTime centuryBegin;
        private DateTime currentDate;
        bool banderaok = false;
        public bool BanderaOK
        {
            get { return banderaok; }
            set { banderaok = value; }
        }
        /// <summary>
        /// The setter clamps negatives, so assigning -5 stores 0.
        /// </summary>
        int frameInterval = 1;
        public int FrameInterval
        {
            get
            {
                return frameInterval;
            }
            set
            {
                frameInterval = Math.Max(0, value);
            }
        }
        int id = 0;
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        Rectangle _recregion;
        public Rectangle RecRegion
        {
            get { return _recregion; }
            set { _recregion = value; }
        }
        /// <summary>
        /// Join(0) returns at once: false means the thread is still alive. Once the thread has
        /// ended, the getter calls Free itself, so reading this property can null out thread and
        /// stopEvent.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if (thread != null)
                {
                    if (thread.Join(0) == false)
                        return true;
                    Free();
                }
                return false;
            }
        }
        /// <summary>
        /// Expects stopEvent to be non-null and the thread to have finished; callers reach it only
        /// after a successful Join.
        /// </summary>
        private void Free()
        {
            thread = null;
            stopEvent.Close();
            stopEvent = null;
        }
        /// <summary>
        /// A worker that has already ended is cleaned up by the IsRunning check before a new event
        /// and thread are created. IsBackground means the thread does not keep the process alive.
        /// </summary>
        public void Start()
        {
            if (!IsRunning)
            {

                stopEvent = new ManualResetEvent(false);


                thread = new Thread(new ThreadStart(WorkerThread));
                thread.IsBackground = true;
                thread.Start();
            }
        }
        /// <summary>
        /// Blocks until the worker exits, then releases its event and thread reference.
        /// </summary>
        public void WaitForStop()
        {
            if (thread != null)
            {
                thread.Join();

                Free();
            }
        }
        /// <summary>
        /// Sets the event that the loop polls, aborts the thread, and then joins and frees it
        /// through WaitForStop.
        /// </summary>
        public void Stop()
        {
            if (this.IsRunning)
            {
                stopEvent.Set();
                thread.Abort();
                WaitForStop();
            }
        }

        private void WorkerThread()
        {
            // These scratch buffers live for the whole thread and are passed by ref, so
            // ConvertirImagen_Byte may assign them. The same pair is passed for every layer above
            // 0.
            byte[] bufferl1 = null, bufferlw1 = null;
            // WaitOne(0) polls without blocking, so passes run back to back until Stop sets the
            // event.
            while (!stopEvent.WaitOne(0, false))
            {
                try
                {
                    int r = 0;
                    for (r = 0; r < pantalla.Metdslyr.Count; r++)
                    {
                        #region start
                        if (pantalla.Metdslyr.Count > 0)
                        {
                            // Elapsed time is measured in 100 ns ticks since centuryBegin, which
                            // is the layer's last redraw.
                            pantalla.Metdslyr[r].Lyrd.currentDate = DateTime.Now;
                            if (pantalla.Metdslyr[r].Lyrd != null)
                            {
                                pantalla.Metdslyr[r].Lyrd.elapsedTicks = pantalla.Metdslyr[r].Lyrd.currentDate.Ticks - pantalla.Metdslyr[r].Lyrd.centuryBegin.Ticks;
                            }

                            if (pantalla.Metdslyr.Count > 0)
                            {
                                // Redraw threshold is FaderVelocidad minus 20000 ticks (2 ms). For
                                // example, with FaderVelocidad 500000 (50 ms), the layer redraws
                                // once 480000 ticks (48 ms) have elapsed.
                                if (pantalla.Metdslyr[r].Lyrd.elapsedTicks >= (pantalla.Metdslyr[r].Lyrd.FaderVelocidad - 20000))
                                {
                                    if (pantalla.Metdslyr.Count > 0)
                                    {
                                        if (pantalla.Metdslyr[r].Lyrd != null)
                                        {
                                            // Restarting the layer's clock here makes the next
                                            // redraw wait a full interval again; Flag_timeSpeed is
                                            // raised for each redraw.
                                            pantalla.Metdslyr[r].Lyrd.centuryBegin = DateTime.Now;
                                            pantalla.Metdslyr[r].Lyrd.Flag_timeSpeed = true;
                                        }
                                        // The effect bitmap is created lazily at the deck's pixel
                                        // size, at most once per layer.
                                        if (pantalla.Metdslyr[r].BMPEfecto == null)
                                            pantalla.Metdslyr[r].BMPEfecto = new Bitmap(pantalla.No_Pixeles_X, pantalla.No_Pixeles_Y);

                                        // Static lock: decks running in other instances wait here,
                                        // so only one thread draws effects at a time.
                                        lock (bloqueoDibujo)
                                        {
                                        pantalla.Draw(pantalla.Metdslyr[r].Gpantalla, r);
                                        }
                                    }

                                }
                                // Conversion runs on every pass, even when the layer was not
                                // redrawn, so brightness and colour levels apply to its last
                                // bitmap. An exception here skips only the rest of this layer; the
                                // outer catch drops the rest of the pass, and the while loop
                                // starts a new one.
                                try
                                {


                                    // Layer 0 is written straight into the master and RGBW
                                    // buffers. Higher layers are converted into scratch buffers
                                    // and then merged by MezclarLayer.
                                    if (r == 0)
                                    {

                                        BlendAritmeticPanta.ConvertirImagen_Byte(ref pantalla.buffermaster, ref pantalla.bufferRGBW, pantalla.Metdslyr[r].BMPEfecto
                                       , (double)pantalla.Metdslyr[r].Lyrd.FaderBrillo
                                       , pantalla.Metdslyr[r].Lyrd.red
                                       , pantalla.Metdslyr[r].Lyrd.green
                                       , pantalla.Metdslyr[r].Lyrd.blue
                                       , pantalla.Metdslyr[r].Lyrd.white
                                       , pantalla.Metdslyr[r].Lyrd.whitecalido
                                       );
                                    }
                                    else
                                    {
                                        if (pantalla.Metdslyr[r].Lyrd != null)
                                        {
                                            BlendAritmeticPanta.ConvertirImagen_Byte(ref bufferl1, ref bufferlw1, pantalla.Metdslyr[r].BMPEfecto
                                            , (double)pantalla.Metdslyr[r].Lyrd.FaderBrillo
                                            , pantalla.Metdslyr[r].Lyrd.red
                                            , pantalla.Metdslyr[r].Lyrd.green
                                            , pantalla.Metdslyr[r].Lyrd.blue
                                            , pantalla.Metdslyr[r].Lyrd.white
                                            , pantalla.Metdslyr[r].Lyrd.whitecalido
                                                );
                                            // The layer keeps references to the scratch arrays,
                                            // which MezclarLayer then merges into the master
                                            // buffer.
                                            pantalla.Metdslyr[r].Lyrd.Buffer = bufferl1;
                                            pantalla.Metdslyr[r].Lyrd.Bufferwc = bufferlw1;
                                        }
                                        pantalla.MezclarLayer(r);
                                    }
                                    // The frame is raised once per pass, after the highest layer
                                    // has been merged, and only when the master buffer holds more
                                    // than one byte.
                                    if (r == pantalla.Metdslyr.Count - 1)
                                    {

                                        if (pantalla.buffermaster != null)
                                            if (pantalla.buffermaster.Length > 1)
                                                newFrameHandler(this, new EventoTimerEventArgs(pantalla.buffermaster));

                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        #endregion

                    }
                }
                catch
                {
                }
            }
        }
    }
}
