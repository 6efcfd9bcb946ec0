using System;

using System.Drawing;
using System.Threading;



namespace ALDEREX
{
	/// <summary>
	/// Temporizador propio que dispara el evento NewFrame desde un thread independiente
	/// </summary>
public class EventoTimerPropio
	{
		//Guarda el intervalo[s] para el control del tiempo (acomodado para asignación automatica <atras>)
		private int frameInterval = 1;

		private int movex = 0;
		private int movey = 0;

		private System.Threading.ManualResetEvent stopEvent;
		private System.Threading.Thread thread;
		private Rectangle region;
		private int framesReceived;
		private DateTime centuryBegin;
		private DateTime currentDate;

		/// <summary>
		/// Evento que se dispara automaticamente al terminar el temporizador
		/// </summary>
		public event NewTimerEventHandler NewFrame;
		
		private int id=0;
		
		public delegate void NewTimerEventHandler(object sender, EventoTimerEventArgs eventArgs);

		/// <summary>
		/// intervalo en [ms]
		/// </summary>
		public int FrameInterval
		{
			get { return frameInterval; }
			// Negative values become 0, and 0 means no wait between events.
			set { frameInterval = Math.Max(0, value); }
		}

		
		public int ID
		{
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// Get number of frames received
		/// </summary>
		public int FramesReceived
		{
			//Devuelve y pone a cero el numero de frames recibidos
			get { int frames = framesReceived; framesReceived = 0; return frames; }
		}
		/// <summary>
		/// Get source name.
		/// </summary>
		public virtual string Source
		{
			get { return "Screen Capture"; }
		}
		/// <summary>
		/// Get or set size region to capture.
		/// </summary>
		public Rectangle Region
		{
			get { return region; }
			set { region = value; }
		}
		/// <summary>
		/// Determina si el thread se esta ejecutando
		/// </summary>
		public bool IsRunning
		{
			get
			{
				if ( thread != null )
				{
					// detecta si el thread ha finalizado
					if ( thread.Join( 0 ) == false )
					{
						return true;
					}

					// Thread ended, free the event handle
					Free( );
				}
				return false;
			}
		}

		// Release resources
		private void Free( )
		{
			thread = null;
			// release events
			stopEvent.Close( );
			stopEvent = null;
		}

		/// <summary>
		/// Inicia el thread
		/// </summary>
		public void Start()
		{
			if (!IsRunning)
			{
				// create stop event
				stopEvent = new System.Threading.ManualResetEvent(false);

				// Run timer in own thread
				thread = new System.Threading.Thread(new ThreadStart(WorkerThread));
				thread.IsBackground = true;
				thread.Start();				
			}
		}

		/// <summary>
		/// Terminación del thread
		/// </summary>
		public void WaitForStop()
		{
			// wait for thread stop
			if (thread != null)
			{
				thread.Join();
				Free();
			}
		}

		/// <summary>
		/// Stop timer.
		/// </summary>
		/// <remarks>
		/// <para>Stops timer aborting its thread.</para>
		/// </remarks>
		public void Stop()
		{
			if (this.IsRunning)
			{				
				// The event is set before the abort so the loop exits at its next check.
				stopEvent.Set();
				thread.Abort();
				WaitForStop();
			}
		}

		/// <summary>
		/// Worker thread - genera el evento periodicamente
		/// </summary>
		private void WorkerThread()
		{
			Random rmdgen = new Random((int)(System.DateTime.Now.Ticks));
			int counter = 1;



			while (!stopEvent.WaitOne(0, false))
			{
				try
				{
					// mide el tiempo para los frames
					DateTime start = DateTime.Now;
					currentDate = DateTime.Now;
					// centuryBegin starts at DateTime.MinValue, so the first pass always raises
					// the event; 10000 ticks is 1 ms, so the event fires at most once per
					// millisecond.
					long elapsed = currentDate.Ticks - centuryBegin.Ticks;
					TimeSpan span = new TimeSpan(elapsed);

					// si queremos llegar a milisegundos debemos dividir por ticksPerMillisecond
					// dividido por 10000
					if (elapsed >= 10000)
					{
						centuryBegin = DateTime.Now;
						framesReceived++;

						// generacion del evento (notificando con el frame)
						if (this.NewFrame != null)
						{														
							// Subscribers run on the worker thread, so Windows Forms controls must
							// be reached through Invoke.
							NewFrame(this, new EventoTimerEventArgs(counter));
						}

						
					}

					
				
				if (this.FrameInterval > 0)
				{
						// tiempo en capturar el frame
					TimeSpan captureSpan = DateTime.Now.Subtract(start);
						// determina el tiempo de espera
					int msec = frameInterval - (int)captureSpan.TotalMilliseconds;

					// wait for a while ?
					if ((msec > 0) && (stopEvent.WaitOne(msec, false)))
					{
						break;
					}
						
				}
				
				}
				catch (ThreadAbortException)
				{
					// we need to catch this, so the thread stops normally,
					// without invocation of some dummy exceptions
					break;
				}

				// ask to stop ?
				if (stopEvent.WaitOne(0, false))
					break;
			}
		}
		public EventoTimerPropio()
		{
		}
	}
}
