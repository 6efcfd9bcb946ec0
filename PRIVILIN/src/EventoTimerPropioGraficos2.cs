using System;
using System.Threading;
using System.Drawing;
using EVVAVEL;

namespace PRIVILIN//espacio de lanonbresxd
{
    [Serializable]//La clase implementa un serializable de .NET
    public class EventoTimerPropioGraficos2 // evento timer es mi clase
    {
        //Delegado objeto.
        public delegate void NewTimerEventHandler(object sender, EventoTimerEventArgs eventArgs);
        public event NewTimerEventHandler NewFrame;

        private int frameInterval = 1;
        public int FrameInterval //get y set utilizados para manipular mi atributo privado framInterval que nos ayudara a establecer el intervalo de tiempo entre cuadros sucesivos
        {
            get { return frameInterval; }
            // Negative intervals become 0. With 0 there is no wait, so the loop runs as fast as it
            // can.
            set { frameInterval = Math.Max(0, value); }//regresa el valor mas grande entre 0 e value.
        }

        private int id = 0;
        public int ID //get y set utilizados para manipular mi atributo privado id que nos ayudara a establecer el identificador del objeto timer que está ejecutandose
        {
            get { return id; }
            set { id = value; }
        }

        private ManualResetEvent stopEvent;
        public int FramesReceived
        {
            get //Ayuda a visualizar el numero de cuadros recibidos 
            {
                // Reading this property resets the count to zero, so each read returns only the
                // frames since the previous read.
                int framesReceived_ = framesReceived;
                framesReceived = 0;
                return framesReceived_;
            }
        }

        Thread thread;
        public Rectangle Region //get y set que manipula mi atributo privado region utilizada para definir el area donde se obtendran los cuadros
        {
            get { return region; }
            set { region = value; }
        }

        Rectangle region;
        int framesReceived;

        DateTime centuryBegin;
        DateTime currentDate;
        public bool IsRunning //get para identificar si hilo de ejecución continua
        {
            get
            {
                if (thread != null)
                {
                    // Join(0) returns immediately. It is false while the worker is still alive.
                    if (thread.Join(0) == false)
                    {
                        return true;
                    }
                    // Once the worker has ended, the thread and stop event are released, so a
                    // later Start can create new ones.
                    Free();
                }
                return false;
            }
        }
        private void Free()
        {
            thread = null;
            stopEvent.Close();
            stopEvent = null;
        }

        public void Start() //permite iniciar ejecucion del hilo de un objeto de la clase 
        {
            if (!IsRunning)
            {
                stopEvent = new ManualResetEvent(false);
                thread = new Thread(new ThreadStart(WorkerThread));
                thread.Start();
            }
        }
        private void WorkerThread() // con ayuda de la fecha actual, el numero de cuadros generados y los objetos ManualResetEvent y Thread , genera eventos de un temporizador 
        {
            int c = 0;
            while ((!stopEvent.WaitOne(0, false)))
            {
                try
                {
                    DateTime start = DateTime.Now;
                    currentDate = DateTime.Now;

                    // 10000 ticks is one millisecond, so a frame is raised only once at least 1 ms
                    // has passed since the last one. centuryBegin starts as DateTime.MinValue, so
                    // the first pass always fires.
                    long num = currentDate.Ticks - centuryBegin.Ticks;

                    if (num >= 10000L)
                    {
                        centuryBegin = DateTime.Now;
                        Interlocked.Increment(ref framesReceived);

                        if (NewFrame != null)
                        {
                            // The handler runs on the worker thread, not on the caller's thread.
                            NewFrame(this, new EventoTimerEventArgs(null));
                        }
                    }
                    //si existe un intervalo en milisegundos entre cuadros --> removemos el retardo en su creación
                    if (frameInterval > 0)
                    {
                        TimeSpan span2 = DateTime.Now.Subtract(start);  // guarda la diferencia de tiempo transcurrido
                        // Subtracts the time spent raising the event from the interval. For
                        // example, with an interval of 40 and a handler taking 15 ms, the wait is
                        // 25 ms. If the handler took 40 ms or more, there is no wait.
                        int num2 = frameInterval - (int)span2.TotalMilliseconds;
                        // Waiting on stopEvent instead of sleeping lets a signal to stop end the
                        // wait at once and leave the loop.
                        if ((num2 > 0) && (stopEvent.WaitOne(num2, false))) // detiene el evento de espera hasta que se detiene el frame interval
                        {
                            return;
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                if (stopEvent.WaitOne(0, false))
                {
                    return;
                }
            }
        }
    }
}
