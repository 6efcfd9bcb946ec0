/*
 * Renders and combines the layers held in Metdslyr. Draw is called once per layer. It prepares the
 * target Graphics with a clip and an optional clear, and fades the layer bitmap. It then
 * dispatches on the layer's TypeEffect to a static EfectosGraficos routine, and EfectoRepetir
 * paints the layer bitmap into the layer's BMPEfecto through a transformed TextureBrush.
 * MezclarLayer is a separate byte-level pass that folds one layer's Buffer into the shared
 * buffermaster and bufferRGBW arrays by TypeBlend. Video frames arrive from AForge FileVideoSource
 * threads, and bloqueoVideo keeps video_NewFrame from disposing a frame while Draw paints it.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using MELLELIO;
using PRIVILIN;

namespace PRIVILIN
{
	[Serializable()]
	public class EventoPantallaGraficos2 
	{

		public delegate void NewFramesEventHandler(object sender, FramesPantallaEventArgs eventArgs );
		public event NewFramesEventHandler NewFrame= null;
		public delegate void PlayingFinishedEventHandler(object sender, ReasonToFinishPlaying reason );
		public event PlayingFinishedEventHandler PlayingFinished = null;
		public enum ReasonToFinishPlaying
		{
		EndOfStreamReached,
		StoppedByUser,
		DeviceLost,
		VideoSourceError
		}
		/// <summary>
		/// Layers by index. Every nlyr argument indexes this list, and only MezclarLayer checks the
		/// bounds.
		/// </summary>
		public List<Metodos> Metdslyr = new List<Metodos>();
		/// <summary>
		/// Static, so every instance of this class shares one bitmap, unlike BMPDisplayLayer below,
		/// which each instance owns.
		/// </summary>
		public static Bitmap BMPGraficosLayer = new Bitmap(32,32);
		/// <summary>
		/// Also static and shared across all instances.
		/// </summary>
		public static Bitmap Imagenpantalla = new Bitmap(32,32);
		public Bitmap BMPDisplayLayer = new Bitmap(32,32);

		/// <summary>
		/// Draw assigns a new Region here on every call and sets it as the clip of the target
		/// Graphics.
		/// </summary>
		private Region RegionMain = null;
		/// <summary>
		/// Start sets this to false and Stop sets it to true.
		/// </summary>
		public bool BanderaOKdraw = false;
		#region Private Fields
		/// <summary>
		/// Backing field for FrameInterval; the setter keeps it at zero or above.
		/// </summary>
		private int frameInterval = 1;

		#endregion
		#region Constructors

		/// <summary>
		/// MezclarLayer blends each layer into this array; its length sets how many bytes are processed.
		/// </summary>
		public byte [] buffermaster = new byte[1000];
		/// <summary>
		/// MezclarLayer uses only the fourth byte of each four-byte pixel here.
		/// </summary>
		public byte[] bufferRGBW = new byte[1000];

		public long elap = 0;
		public double fps = 0;
		public double framesRendered = 0;
		public double contarframes = 0;
		/// <summary>
		/// Created by Start, then closed and set to null by Free, so it is null before the first
		/// Start and after a finished thread has been reaped.
		/// </summary>
		private System.Threading.ManualResetEvent stopEvent;
		/// <summary>
		/// Non-null from Start until Free runs. Free is reached through WaitForStop, or through the
		/// IsRunning getter once the thread has ended.
		/// </summary>
		private System.Threading.Thread thread = null;
		private int framesReceived;
		public Bitmap bitmap;
		public Graphics graphics;
		public byte[] bufferfade;
		public byte[] bufferfade2;
		/// <summary>
		/// EfectoRepetir disposes this brush and rebuilds it from the layer's bitmap on each call,
		/// and the newest brush stays here until the next call.
		/// </summary>
		public TextureBrush BrochaTexture;
		// video_NewFrame replaces and disposes miImage while Draw may be drawing it.
		private static readonly object bloqueoVideo = new object();
		/// <summary>
		/// Index of the last layer Draw rendered as Video.
		/// </summary>
		public int NLYR;
		/// <summary>
		/// When this is false, EfectoRepetir disposes the layer's BMPEfecto, creates a new one of
		/// No_Pixeles_X by No_Pixeles_Y, and sets the flag true. Both display-rotation branches
		/// later set it back to false, so every EfectoRepetir call rebuilds BMPEfecto.
		/// </summary>
		bool _banderaunaveziniciaefecto = false;
		/// <summary>
		/// Draw clears the target to black when this is true and resets it to false, so each time
		/// it is set from outside yields one clear on the next Draw call.
		/// </summary>
		private bool _banderaLimpiarpantalla = false;
		private bool _yainicio = false;
		private Rectangle _recregion;
		private int id = 0;

		#endregion
		#region +++ EVENTOS

		
		public bool banderaunaveziniciaefecto
		{
			get 
		   { 
				return _banderaunaveziniciaefecto;
		   }
			set 
		   { 
				_banderaunaveziniciaefecto = value;
		   }
		}
		public bool BanderaLimpiarpantalla
		{
			get 
		   { 
				return _banderaLimpiarpantalla;
		   }
			set 
		   { 
				_banderaLimpiarpantalla = value;
		   }
		}
		public bool Yainicio
		{
			get 
		   { 
				return _yainicio;
		   }
			set 
		   { 
				_yainicio = value;
		   }
		}
		/// <summary>
		/// Negative values are stored as zero: setting -5 stores 0, and setting 3 stores 3.
		/// </summary>
		public int FrameInterval
		{ get { return frameInterval; } set { frameInterval = Math.Max( 0, value ); } }

	
		public int ID
		{ get { return id; } set { id = value; } }

		// Frames received from video source after camera was started
		public int FramesReceived
		{
			// Reading returns the count and resets it to zero, so two reads in a row give the
			// count and then 0. Each read reports the frames counted since the previous read.
			get
			{
				int frames = framesReceived;
				framesReceived = 0;
				return frames;
			}
		}
		// Video source
		public virtual string Source
		{
			get { return "Screen Capture"; }
		}

		// Rectangle structure that bounds the capture area relative to the screen
		public Rectangle RecRegion
		{
			get { return _recregion; }
			set { _recregion = value; }
		}

		// Is capture is running?
		public bool IsRunning
		{
			// Join(0) returns at once, with false while the thread is alive. Once the thread has
			// ended, this getter calls Free, so reading IsRunning can close stopEvent and null the
			// thread as a side effect. Start and Stop both read it before acting.
			get
			{
				if ( thread != null )
				{
					// the thread is running if it wasn't able to join
					if ( !thread.Join( 0 ) )
						return true;

					// the thread is not running - free resources
					Free( );
				}
				return false;
			}
		}
		/// <summary>
		/// Width in pixels that EfectoRepetir uses for the BMPEfecto size and clip rectangle and
		/// that Draw passes to Draw_Scroll. No_Pixeles_Y plays the same role for height.
		/// </summary>
		private int _no_pixeles_X = 0;
		public int No_Pixeles_X
		{
			get
			{
				return this._no_pixeles_X;
			}
			set
			{
				this._no_pixeles_X = value;
			}
		}
		private int _no_pixeles_Y = 0;
		public int No_Pixeles_Y
		{
			get
			{
				return this._no_pixeles_Y;
			}
			set
			{
				this._no_pixeles_Y = value;
			}
		}
		private bool _finevento = false;
		public bool FinEvento
		{
			get 
		   { 
				return this._finevento;
		   }
			set 
		   { 
				this._finevento = value;
		   }
		}
		#endregion
		#region Private Methods



		// Release resources
		private void Free( )
		{
			// Both callers check that thread is non-null first, and this line sets it to null, so
			// Free runs at most once per Start while stopEvent is still set.
			thread = null;

			// release events
			stopEvent.Close( );
			stopEvent = null;
		}






		#endregion
		#region Public Methods

		// Start screen capture
		public void Start( )
		{
			// IsRunning may first reap a finished thread through Free. A new ManualResetEvent and
			// thread are created only when none is alive, and calling Start while running does
			// nothing.
			if ( !IsRunning )
			{


				// create events
				stopEvent = new ManualResetEvent( false );

				// create and start new thread
				thread = new System.Threading.Thread( WorkerThread );
				// A background thread does not keep the process alive once the foreground threads
				// have exited.
				thread.IsBackground = true;
				thread.Start( );
				this.BanderaOKdraw = false;
			}
		}

		// Wait for capture termination
		public void WaitForStop( )
		{
			// Blocks until the thread ends, then releases the event and clears thread. Without a
			// started thread it returns at once.
			if ( thread != null )
			{
				// wait for thread stop
				thread.Join( );

				Free( );
			}
		}

		// Stop screen capture thread
		public void Stop( )
		{
			// The order is: signal stopEvent, mark BanderaOKdraw, abort the thread, then let
			// WaitForStop join it and call Free. If IsRunning already found the thread finished,
			// it has reaped it and this block is skipped.
			if ( this.IsRunning )
			{
				stopEvent.Set( );
				thread.IsBackground = true;
				this.BanderaOKdraw = true;
				thread.Abort();
				WaitForStop( );
			}
		}
		/// <summary>
		/// Clears Flag_Init on the layer's Lyrd. Nothing here catches errors, so an nlyr outside
		/// 0..Count-1 throws ArgumentOutOfRangeException from the list indexer.
		/// </summary>
		public void ResetGrafico(int nlyr)
		{
			Metdslyr[nlyr].Lyrd.Flag_Init= false;

		}

		// Worker thread
		private void WorkerThread( )
		{

	
		}
		#endregion
		#region Layers
		/// <summary>
		/// Folds layer nlyr into the master buffers in place. Calling it for several layers in turn
		/// stacks them, with each later layer applied to the result so far. Any exception is
		/// swallowed and leaves the buffers partly updated.
		/// </summary>
		public void MezclarLayer(int nlyr)
		{
			try
			{
				// Only the upper bound is checked, so a negative nlyr throws inside the try and is
				// swallowed. BMPEfecto must be non-null even though the blend reads only
				// Lyrd.Buffer and Lyrd.Bufferwc. Bufferwc itself is not null-checked.
				if ( nlyr < Metdslyr.Count)
				{
					if  (Metdslyr[nlyr].BMPEfecto != null)
					{
					if (Metdslyr[nlyr].Lyrd.Buffer != null)
						{
							if (buffermaster != null)
							{
								// The first 54 bytes are copied verbatim from the layer, replacing
								// whatever the master held there. Blending starts after them.
								for (int i = 0; i < 54; i++)
								{
									buffermaster[i] = Metdslyr[nlyr].Lyrd.Buffer[i];
								}
								// Pixels are four bytes wide, handled at i..i+3. Each step also
								// reads the layer's Buffer and Bufferwc up to i+3, so all three
								// arrays must reach that index. An out-of-range read ends the pass
								// through the catch and keeps the pixels already blended.
								for (int i = 54; i < buffermaster.Length; i += 4)
								{
									// TypeBlend does not change inside the loop, so one mode
									// applies to the whole pass. A value that matches no case
									// leaves the pixel as it was, the same as None.
									switch (Metdslyr[nlyr].Lyrd.TypeBlend)
									{
										// A layer pixel whose first three bytes are all zero acts
										// as transparent. OR with zero keeps master bytes i..i+2,
										// byte i+3 is ORed in, and Bufferwc is added to the RGBW
										// byte with byte wraparound, so 200 + 100 = 300 becomes
										// 44.
										case LAYERDATOS.Numerador.MixEfectType.Arriba:
											if (Metdslyr[nlyr].Lyrd.Buffer[i] == 0 && Metdslyr[nlyr].Lyrd.Buffer[i + 1] == 0 && Metdslyr[nlyr].Lyrd.Buffer[i + 2] == 0)
											{
												buffermaster[i] = (byte)(buffermaster[i] | Metdslyr[nlyr].Lyrd.Buffer[i]);
												buffermaster[i + 1] = (byte)(buffermaster[i + 1] | Metdslyr[nlyr].Lyrd.Buffer[i + 1]);
												buffermaster[i + 2] = (byte)(buffermaster[i + 2] | Metdslyr[nlyr].Lyrd.Buffer[i + 2]);
												buffermaster[i + 3] = (byte)(buffermaster[i + 3] | Metdslyr[nlyr].Lyrd.Buffer[i + 3]);
												bufferRGBW[i + 3] = (byte)(bufferRGBW[i + 3] + Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]);
											}
											else
											{
												// Any other layer pixel replaces the master pixel
												// and its RGBW byte outright.
												buffermaster[i] = Metdslyr[nlyr].Lyrd.Buffer[i];
												buffermaster[i + 1] = Metdslyr[nlyr].Lyrd.Buffer[i + 1];
												buffermaster[i + 2] = Metdslyr[nlyr].Lyrd.Buffer[i + 2];
												buffermaster[i + 3] = Metdslyr[nlyr].Lyrd.Buffer[i + 3];
												bufferRGBW[i + 3] = Metdslyr[nlyr].Lyrd.Bufferwc[i + 3];
											}
											break;
										// Shifts the master byte left by the layer byte and
										// reduces the result modulo 255 before the byte cast.
										// Master 200 with layer 1 gives 400 % 255 = 145, and
										// master 3 with layer 2 gives 12.
										case LAYERDATOS.Numerador.MixEfectType.MagicoIzq:
											buffermaster[i] = (byte)(((buffermaster[i] << Metdslyr[nlyr].Lyrd.Buffer[i])) % 255);
											buffermaster[i + 1] = (byte)(((buffermaster[i + 1] << Metdslyr[nlyr].Lyrd.Buffer[i + 1])) % 255);
											buffermaster[i + 2] = (byte)(((buffermaster[i + 2] << Metdslyr[nlyr].Lyrd.Buffer[i + 2])) % 255);
											buffermaster[i + 3] = (byte)(((buffermaster[i + 3] << Metdslyr[nlyr].Lyrd.Buffer[i + 3])) % 255);
											bufferRGBW[i + 3] = (byte)(((bufferRGBW[i + 3] << Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])) % 255);
											break;
										// Right shift by the layer byte. The modulo changes only a
										// result of exactly 255, which becomes 0, as with master
										// 255 and layer 0.
										case LAYERDATOS.Numerador.MixEfectType.MagicoDer:
											buffermaster[i] = (byte)(((buffermaster[i] >> Metdslyr[nlyr].Lyrd.Buffer[i])) % 255);
											buffermaster[i + 1] = (byte)(((buffermaster[i + 1] >> Metdslyr[nlyr].Lyrd.Buffer[i + 1])) % 255);
											buffermaster[i + 2] = (byte)(((buffermaster[i + 2] >> Metdslyr[nlyr].Lyrd.Buffer[i + 2])) % 255);
											buffermaster[i + 3] = (byte)(((buffermaster[i + 3] >> Metdslyr[nlyr].Lyrd.Buffer[i + 3])) % 255);
											bufferRGBW[i + 3] = (byte)(((bufferRGBW[i + 3] >> Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])) % 255);
											break;
										// Because & binds tighter than |, this is master |
										// ((master << layer) & 0xFF). Master 5 with layer 1 gives
										// 10, and 5 | 10 = 15.
										case LAYERDATOS.Numerador.MixEfectType.MagicoInvIzq:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] << Metdslyr[nlyr].Lyrd.Buffer[i]) & 0xFF));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] << Metdslyr[nlyr].Lyrd.Buffer[i + 1]) & 0xFF));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] << Metdslyr[nlyr].Lyrd.Buffer[i + 2]) & 0xFF));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] << Metdslyr[nlyr].Lyrd.Buffer[i + 3]) & 0xFF));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] << Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]) & 0xFF));
											break;
										// Here the layer byte is shifted right by the master byte,
										// not the reverse: layer 200 with master 3 gives 25, and 3
										// | 25 = 27. The RGBW line instead shifts the current RGBW
										// byte by Bufferwc.
										case LAYERDATOS.Numerador.MixEfectType.MagicoInvDer:
											buffermaster[i] = (byte)((buffermaster[i] | ((Metdslyr[nlyr].Lyrd.Buffer[i] >> buffermaster[i])) & 0xFF));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | ((Metdslyr[nlyr].Lyrd.Buffer[i + 1] >> buffermaster[i + 1])) & 0xFF));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | ((Metdslyr[nlyr].Lyrd.Buffer[i + 2] >> buffermaster[i + 2])) & 0xFF));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | ((Metdslyr[nlyr].Lyrd.Buffer[i + 3] >> buffermaster[i + 3])) & 0xFF));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | ((bufferRGBW[i + 3] >> Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])) & 0xFF));
											break;
										// Uses the same transparency test and copy as Arriba. The
										// only difference is that the zero case ORs Bufferwc into
										// the RGBW byte instead of adding it, so that byte cannot
										// wrap.
										case LAYERDATOS.Numerador.MixEfectType.Especial:
											if (Metdslyr[nlyr].Lyrd.Buffer[i] == 0 && Metdslyr[nlyr].Lyrd.Buffer[i + 1] == 0 && Metdslyr[nlyr].Lyrd.Buffer[i + 2] == 0)
											{
												buffermaster[i] = (byte)(buffermaster[i] | Metdslyr[nlyr].Lyrd.Buffer[i]);
												buffermaster[i + 1] = (byte)(buffermaster[i + 1] | Metdslyr[nlyr].Lyrd.Buffer[i + 1]);
												buffermaster[i + 2] = (byte)(buffermaster[i + 2] | Metdslyr[nlyr].Lyrd.Buffer[i + 2]);
												buffermaster[i + 3] = (byte)(buffermaster[i + 3] | Metdslyr[nlyr].Lyrd.Buffer[i + 3]);
												bufferRGBW[i + 3] = (byte)(bufferRGBW[i + 3] | Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]);
											}
											else
											{
												buffermaster[i] = Metdslyr[nlyr].Lyrd.Buffer[i];
												buffermaster[i + 1] = Metdslyr[nlyr].Lyrd.Buffer[i + 1];
												buffermaster[i + 2] = Metdslyr[nlyr].Lyrd.Buffer[i + 2];
												buffermaster[i + 3] = Metdslyr[nlyr].Lyrd.Buffer[i + 3];
												bufferRGBW[i + 3] = Metdslyr[nlyr].Lyrd.Bufferwc[i + 3];
											}
											break;
										// The sum is masked to its low byte and then ORed onto the
										// master: 100 + 200 = 300, whose low byte is 44, and 100 |
										// 44 = 108.
										case LAYERDATOS.Numerador.MixEfectType.Progresivo:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] + Metdslyr[nlyr].Lyrd.Buffer[i]) & 0xFF));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] + Metdslyr[nlyr].Lyrd.Buffer[i + 1]) & 0xFF));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] + Metdslyr[nlyr].Lyrd.Buffer[i + 2]) & 0xFF));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] + Metdslyr[nlyr].Lyrd.Buffer[i + 3]) & 0xFF));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] + Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]) & 0xFF));
											break;
										// Division binds tighter than |, so the average is ORed
										// onto the master before the mask. Master 100 and layer
										// 200 average 150, and 100 | 150 = 246.
										case LAYERDATOS.Numerador.MixEfectType.Promedio:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] + Metdslyr[nlyr].Lyrd.Buffer[i]) / 2) & 0xFF);
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] + Metdslyr[nlyr].Lyrd.Buffer[i + 1]) / 2) & 0xFF);
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] + Metdslyr[nlyr].Lyrd.Buffer[i + 2]) / 2) & 0xFF);
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] + Metdslyr[nlyr].Lyrd.Buffer[i + 3]) / 2) & 0xFF);
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] + Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]) / 2) & 0xFF);
											break;
										// A negative difference keeps its two's-complement bits.
										// Master 10 with layer 20 gives 10 | -10 = -2, which masks
										// to 254.
										case LAYERDATOS.Numerador.MixEfectType.RestaIzq:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] - Metdslyr[nlyr].Lyrd.Buffer[i])) & 0xFF);
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] - Metdslyr[nlyr].Lyrd.Buffer[i + 1])) & 0xFF);
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] - Metdslyr[nlyr].Lyrd.Buffer[i + 2])) & 0xFF);
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] - Metdslyr[nlyr].Lyrd.Buffer[i + 3])) & 0xFF);
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] - Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])) & 0xFF);
											break;
										// The colour bytes use layer minus master. The RGBW line
										// uses RGBW minus Bufferwc, the same order as RestaIzq.
										case LAYERDATOS.Numerador.MixEfectType.RestaDer:
											buffermaster[i] = (byte)((buffermaster[i] | (Metdslyr[nlyr].Lyrd.Buffer[i] - buffermaster[i])) & 0xFF);
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (Metdslyr[nlyr].Lyrd.Buffer[i + 1] - buffermaster[i + 1])) & 0xFF);
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (Metdslyr[nlyr].Lyrd.Buffer[i + 2] - buffermaster[i + 2])) & 0xFF);
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (Metdslyr[nlyr].Lyrd.Buffer[i + 3] - buffermaster[i + 3])) & 0xFF);
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] - Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])) & 0xFF);
											break;
										// The absolute difference is ORed onto the master: master
										// 10 with layer 20 gives 10 | 10 = 10.
										case LAYERDATOS.Numerador.MixEfectType.Resta:
											buffermaster[i] = (byte)((buffermaster[i] | (Math.Abs(buffermaster[i] - Metdslyr[nlyr].Lyrd.Buffer[i]))) & 0xFF);
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (Math.Abs(buffermaster[i + 1] - Metdslyr[nlyr].Lyrd.Buffer[i + 1]))) & 0xFF);
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (Math.Abs(buffermaster[i + 2] - Metdslyr[nlyr].Lyrd.Buffer[i + 2]))) & 0xFF);
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (Math.Abs(buffermaster[i + 3] - Metdslyr[nlyr].Lyrd.Buffer[i + 3]))) & 0xFF);
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (Math.Abs(bufferRGBW[i + 3] - Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]))) & 0xFF);
											break;
										// The normalized product is cast to byte before the * 255,
										// so it is 0 unless both bytes are 255, where 1.0 becomes
										// 1 and gives 255. Master 128 with layer 255 gives about
										// 0.50, which casts to 0, so the byte stays 128.
										case LAYERDATOS.Numerador.MixEfectType.Multiplicar:
											buffermaster[i] = (byte)(buffermaster[i] | (byte)((buffermaster[i] / 255f) * (Metdslyr[nlyr].Lyrd.Buffer[i] / 255f)) * 255);
											buffermaster[i + 1] = (byte)(buffermaster[i + 1] | (byte)((buffermaster[i + 1] / 255f) * (Metdslyr[nlyr].Lyrd.Buffer[i + 1] / 255f)) * 255);
											buffermaster[i + 2] = (byte)(buffermaster[i + 2] | (byte)((buffermaster[i + 2] / 255f) * (Metdslyr[nlyr].Lyrd.Buffer[i + 2] / 255f)) * 255);
											buffermaster[i + 3] = (byte)(buffermaster[i + 3] | (byte)((buffermaster[i + 3] / 255f) * (Metdslyr[nlyr].Lyrd.Buffer[i + 3] / 255f)) * 255);
											bufferRGBW[i + 3] = (byte)(bufferRGBW[i + 3] | (byte)((bufferRGBW[i + 3] / 255f) * (Metdslyr[nlyr].Lyrd.Bufferwc[i + 3] / 255f)) * 255);
											break;
										// The minimum is ORed onto the master. Master 12 with
										// layer 5 gives 12 | 5 = 13, and when the master is the
										// smaller value the byte is unchanged.
										case LAYERDATOS.Numerador.MixEfectType.Mixmin:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] < Metdslyr[nlyr].Lyrd.Buffer[i] ? buffermaster[i] : Metdslyr[nlyr].Lyrd.Buffer[i])));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] < Metdslyr[nlyr].Lyrd.Buffer[i + 1] ? buffermaster[i + 1] : Metdslyr[nlyr].Lyrd.Buffer[i + 1])));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] < Metdslyr[nlyr].Lyrd.Buffer[i + 2] ? buffermaster[i + 2] : Metdslyr[nlyr].Lyrd.Buffer[i + 2])));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] < Metdslyr[nlyr].Lyrd.Buffer[i + 3] ? buffermaster[i + 3] : Metdslyr[nlyr].Lyrd.Buffer[i + 3])));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] < Metdslyr[nlyr].Lyrd.Bufferwc[i + 3] ? bufferRGBW[i + 3] : Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])));
											break;
										// The maximum is ORed onto the master: master 5 with layer
										// 12 gives 5 | 12 = 13.
										case LAYERDATOS.Numerador.MixEfectType.Mixmax:
											buffermaster[i] = (byte)((buffermaster[i] | (Metdslyr[nlyr].Lyrd.Buffer[i] > buffermaster[i] ? Metdslyr[nlyr].Lyrd.Buffer[i] : buffermaster[i])));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (Metdslyr[nlyr].Lyrd.Buffer[i + 1] > buffermaster[i + 1] ? Metdslyr[nlyr].Lyrd.Buffer[i + 1] : buffermaster[i + 1])));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (Metdslyr[nlyr].Lyrd.Buffer[i + 2] > buffermaster[i + 2] ? Metdslyr[nlyr].Lyrd.Buffer[i + 2] : buffermaster[i + 2])));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] |(Metdslyr[nlyr].Lyrd.Buffer[i + 3] > buffermaster[i + 3] ? Metdslyr[nlyr].Lyrd.Buffer[i + 3] : buffermaster[i + 3])));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] |(Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]  > bufferRGBW[i + 3] ? Metdslyr[nlyr].Lyrd.Bufferwc[i + 3] : bufferRGBW[i + 3] )));
											break;
										// Takes the root of the mean of the squares, truncates it
										// to a byte, then ORs it onto the master. 100 and 200 give
										// sqrt(50000) / sqrt(2), about 158.1, which casts to 158,
										// and 100 | 158 = 254. The mean term never exceeds the
										// larger input, so it fits a byte.
										case LAYERDATOS.Numerador.MixEfectType.Mezcla:
											buffermaster[i] = (byte)((buffermaster[i] | (byte)(Math.Sqrt(buffermaster[i] * buffermaster[i] + Metdslyr[nlyr].Lyrd.Buffer[i] * Metdslyr[nlyr].Lyrd.Buffer[i]) / Math.Sqrt(2))));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (byte)(Math.Sqrt(buffermaster[i + 1] * buffermaster[i + 1] + Metdslyr[nlyr].Lyrd.Buffer[i + 1] * Metdslyr[nlyr].Lyrd.Buffer[i + 1]) / Math.Sqrt(2))));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (byte)(Math.Sqrt(buffermaster[i + 2] * buffermaster[i + 2] + Metdslyr[nlyr].Lyrd.Buffer[i + 2] * Metdslyr[nlyr].Lyrd.Buffer[i + 2]) / Math.Sqrt(2))));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (byte)(Math.Sqrt(buffermaster[i + 3] * buffermaster[i + 3] + Metdslyr[nlyr].Lyrd.Buffer[i + 3] * Metdslyr[nlyr].Lyrd.Buffer[i + 3]) / Math.Sqrt(2))));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (byte)(Math.Sqrt(bufferRGBW[i + 3] * bufferRGBW[i + 3] + Metdslyr[nlyr].Lyrd.Bufferwc[i + 3] * Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]) / Math.Sqrt(2))));
											break;
										// Plain bitwise AND with no OR onto the master, so bits
										// missing from the layer byte are cleared: 12 & 10 = 8.
										case LAYERDATOS.Numerador.MixEfectType.And:
											buffermaster[i] = (byte)((buffermaster[i] & Metdslyr[nlyr].Lyrd.Buffer[i]));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] & Metdslyr[nlyr].Lyrd.Buffer[i + 1]));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] & Metdslyr[nlyr].Lyrd.Buffer[i + 2]));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] & Metdslyr[nlyr].Lyrd.Buffer[i + 3]));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] & Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]));
											break;
										// 255 minus a byte is its bitwise complement, so this is
										// NOT(master AND layer). Two zero bytes give 255.
										case LAYERDATOS.Numerador.MixEfectType.Nand:
											buffermaster[i] = (byte)((255-(buffermaster[i] & Metdslyr[nlyr].Lyrd.Buffer[i])));
											buffermaster[i + 1] = (byte)((255-(buffermaster[i + 1] & Metdslyr[nlyr].Lyrd.Buffer[i + 1])));
											buffermaster[i + 2] = (byte)((255-(buffermaster[i + 2] & Metdslyr[nlyr].Lyrd.Buffer[i + 2])));
											buffermaster[i + 3] = (byte)((255-(buffermaster[i + 3] & Metdslyr[nlyr].Lyrd.Buffer[i + 3])));
											bufferRGBW[i + 3] = (byte)((255-(bufferRGBW[i + 3] & Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])));
											// A pixel whose four bytes all became 255 is set to
											// zero, but only when its RGBW result is 0. For Nand
											// that needs both RGBW inputs to be 255.
											if(buffermaster[i] == 255 && buffermaster[i+1] == 255 && buffermaster[i+2] == 255 && buffermaster[i+3] == 255 && bufferRGBW[i+3]==0)
											{
												buffermaster[i] = 0;
												buffermaster[i+1] = 0;
												buffermaster[i+2] = 0;
												buffermaster[i+3] = 0;
												bufferRGBW[i+3] = 0;
											}
											break;
										// master | (master | layer) equals master | layer, so 12
										// and 10 give 14.
										case LAYERDATOS.Numerador.MixEfectType.Or:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] | Metdslyr[nlyr].Lyrd.Buffer[i])));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] | Metdslyr[nlyr].Lyrd.Buffer[i + 1])));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] | Metdslyr[nlyr].Lyrd.Buffer[i + 2])));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] | Metdslyr[nlyr].Lyrd.Buffer[i + 3])));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] | Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])));
											break;
										// ORs the master with the complement of (master OR layer).
										// Master 0 with layer 0 gives 255.
										case LAYERDATOS.Numerador.MixEfectType.Nor:
											buffermaster[i] = (byte)((buffermaster[i] | (255-(buffermaster[i] | Metdslyr[nlyr].Lyrd.Buffer[i]))));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (255-(buffermaster[i + 1] | Metdslyr[nlyr].Lyrd.Buffer[i + 1]))));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (255-(buffermaster[i + 2] | Metdslyr[nlyr].Lyrd.Buffer[i + 2]))));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (255-(buffermaster[i + 3] | Metdslyr[nlyr].Lyrd.Buffer[i + 3]))));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (255-(bufferRGBW[i + 3] | Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]))));
											// Same all-255 reset as Nand. Here the RGBW result is
											// 0 only when the current RGBW byte is 0 and Bufferwc
											// is 255.
											if(buffermaster[i] == 255 && buffermaster[i+1] == 255 && buffermaster[i+2] == 255 && buffermaster[i+3] == 255 && bufferRGBW[i+3]==0)
											{
												buffermaster[i] = 0;
												buffermaster[i+1] = 0;
												buffermaster[i+2] = 0;
												buffermaster[i+3] = 0;
												bufferRGBW[i+3] = 0;
											}
											break;
										// master | (master ^ layer) always equals master | layer.
										// With 12 and 10 the XOR is 6, and 12 | 6 = 14, the same
										// result as Or.
										case LAYERDATOS.Numerador.MixEfectType.Xor:
											buffermaster[i] = (byte)((buffermaster[i] | (buffermaster[i] ^ Metdslyr[nlyr].Lyrd.Buffer[i])));
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (buffermaster[i + 1] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 1])));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (buffermaster[i + 2] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 2])));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (buffermaster[i + 3] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 3])));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (bufferRGBW[i + 3] ^ Metdslyr[nlyr].Lyrd.Bufferwc[i + 3])));
											break;
										// ORs the master with the complement of the XOR. Equal
										// bytes give an XOR of 0, whose complement is 255, so the
										// byte becomes 255.
										case LAYERDATOS.Numerador.MixEfectType.Nxor:
											buffermaster[i] = (byte)((buffermaster[i] | (255-(buffermaster[i] ^ Metdslyr[nlyr].Lyrd.Buffer[i])))); 
											buffermaster[i + 1] = (byte)((buffermaster[i + 1] | (255-(buffermaster[i + 1] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 1]))));
											buffermaster[i + 2] = (byte)((buffermaster[i + 2] | (255-(buffermaster[i + 2] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 2]))));
											buffermaster[i + 3] = (byte)((buffermaster[i + 3] | (255-(buffermaster[i + 3] ^ Metdslyr[nlyr].Lyrd.Buffer[i + 3]))));
											bufferRGBW[i + 3] = (byte)((bufferRGBW[i + 3] | (255-(bufferRGBW[i + 3] ^ Metdslyr[nlyr].Lyrd.Bufferwc[i + 3]))));
											// Same reset condition as Nor: the RGBW result is 0
											// only with an RGBW byte of 0 and a Bufferwc of 255.
											if(buffermaster[i] == 255 && buffermaster[i+1] == 255 && buffermaster[i+2] == 255 && buffermaster[i+3] == 255 && bufferRGBW[i+3]==0)
											{
												buffermaster[i] = 0;
												buffermaster[i+1] = 0;
												buffermaster[i+2] = 0;
												buffermaster[i+3] = 0;
												bufferRGBW[i+3] = 0;
											}
											break;
										// Leaves the master pixel and its RGBW byte unchanged.
										case LAYERDATOS.Numerador.MixEfectType.None:
											
									break;
									}
								}
							}

						}
					}
				}
				}catch
					{

					}
		}
		#endregion


		#region Super Metodos Effectos comun
		/// <summary>
		/// Clamps an int into the byte range: -5 gives 0, 300 gives 255, and 128 is returned as is.
		/// </summary>
		private int AjustaResultado(int res)
		{
			if (res < 0)
			{
				res = 0;
			}
			else
			{
				if (res > 255)
				{
					res = 255;
				}
			}


			return res;
		}
		#endregion
		#region Superpuesto EFECTOS
		/// <summary>
		/// Paints the layer's bitmap through a TextureBrush onto BMPEfecto, and Draw calls it after
		/// each effect. Brush transforms place, scale and rotate the texture inside the fill. The
		/// Graphics transform positions and rotates the filled Myw by Myh rectangle as a whole.
		/// Counters in Lyrd advance once per call to animate either rotation.
		/// </summary>
		private void EfectoRepetir(int nlyr)
		{
			int Myw = Metdslyr[nlyr].GetMatrixWidth();
			int Myh = Metdslyr[nlyr].GetMatrixHeight();

			if (!banderaunaveziniciaefecto)
			{
				banderaunaveziniciaefecto = true;

				if (Metdslyr[nlyr].BMPEfecto != null) Metdslyr[nlyr].BMPEfecto.Dispose();
				Metdslyr[nlyr].BMPEfecto = new Bitmap(No_Pixeles_X, No_Pixeles_Y);
			}

			// Rebuilt from the layer bitmap on each call, with the previous brush disposed first.
			if (BrochaTexture != null) BrochaTexture.Dispose();
			BrochaTexture = new TextureBrush(Metdslyr[nlyr].bitmap);
			Graphics g2 = Graphics.FromImage(Metdslyr[nlyr].BMPEfecto);

	
			/////ajustar tamaño mapa repetir
			BrochaTexture.ScaleTransform(Metdslyr[nlyr].Lyrd.ScaleMapX,Metdslyr[nlyr].Lyrd.ScaleMapY); // escalar la brocha
			 // The texture offset is half of PosMapX and PosMapY, so PosMapX 10 moves the texture
			 // by 5 brush units.
			 BrochaTexture.TranslateTransform(Metdslyr[nlyr].Lyrd.PosMapX/2f,Metdslyr[nlyr].Lyrd.PosMapY/2f ); //meter la brocha en el sitio

			// Texture rotation either uses the ContarAnguloMap counter or, in the else branch, the
			// fixed AnguloMap.
			if (Metdslyr[nlyr].Lyrd.Flag_GiroAnguloMap)
			{
				// Without Flag_ContarGiroAnguloMap, the stored ContarAnguloMap is still applied
				// but does not advance, which holds the texture at its last angle.
				if (Metdslyr[nlyr].Lyrd.Flag_ContarGiroAnguloMap)
				{
					// Advances by a tenth of AnguloMap per call. With AnguloMap 30 it grows 3
					// degrees per call and is exactly 360 after 120 calls. Only values above 360
					// wrap, so the 121st call reaches 363 and sets it to 0.
					Metdslyr[nlyr].Lyrd.ContarAnguloMap += Metdslyr[nlyr].Lyrd.AnguloMap / 10f;

					if (Metdslyr[nlyr].Lyrd.ContarAnguloMap > 360)
						Metdslyr[nlyr].Lyrd.ContarAnguloMap = 0;
				}
				// Centred mode rotates about an offset of half the matrix size. The else branch
				// uses the full width and height, so the pivot differs.
				if (Metdslyr[nlyr].Lyrd.Flag_CentrarGiroAnguloMap)
				{
					BrochaTexture.TranslateTransform(-Myw / 2f, -Myh / 2f); //meter la brocha en el centro
					BrochaTexture.RotateTransform(Metdslyr[nlyr].Lyrd.ContarAnguloMap); // girarla	
					BrochaTexture.TranslateTransform(Myw / 2f, Myh / 2f); //meter la brocha en el centro
				}
				else
				{
					BrochaTexture.TranslateTransform(-Metdslyr[nlyr].GetMatrixWidth(), -Metdslyr[nlyr].GetMatrixHeight());
					BrochaTexture.RotateTransform(Metdslyr[nlyr].Lyrd.ContarAnguloMap); // girarla	
					BrochaTexture.TranslateTransform(Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
				}
			}
			else
			{
				// Fixed rotation by AnguloMap about the half-size offset. Resetting the counting
				// flag and counter means that animated rotation, once re-enabled, starts from 0
				// and stays still until Flag_ContarGiroAnguloMap is set again.
				BrochaTexture.TranslateTransform(-Myw / 2f, -Myh / 2f); //meter la brocha en el centro
				BrochaTexture.RotateTransform(Metdslyr[nlyr].Lyrd.AnguloMap); // girarla	
				BrochaTexture.TranslateTransform(Myw / 2f, Myh / 2f); //meter la brocha en el centro

				Metdslyr[nlyr].Lyrd.Flag_ContarGiroAnguloMap = false;
				Metdslyr[nlyr].Lyrd.ContarAnguloMap = 0;
			}
			// WrapMode decides how the texture repeats past its edges. A value that matches no
			// case leaves the brush's wrap mode as constructed.
			switch (Metdslyr[nlyr].Lyrd.TypeEffectMap)
			{
				// ResetTransform discards the scale, offset and rotation applied above, so with
				// Clamp the bitmap is drawn once and untransformed.
				case LAYERDATOS.Numerador.EfectRepeatType.Ninguno:
					BrochaTexture.ResetTransform();
					BrochaTexture.WrapMode = WrapMode.Clamp;
					break;
				case LAYERDATOS.Numerador.EfectRepeatType.Tile:
					BrochaTexture.WrapMode = WrapMode.Tile;
					break;
				case LAYERDATOS.Numerador.EfectRepeatType.TileFlipX:
					BrochaTexture.WrapMode = WrapMode.TileFlipX;
					break;
				case LAYERDATOS.Numerador.EfectRepeatType.TileFlipY:
					BrochaTexture.WrapMode = WrapMode.TileFlipY;
					break;
				case LAYERDATOS.Numerador.EfectRepeatType.TileFlipXY:
					BrochaTexture.WrapMode = WrapMode.TileFlipXY;
					break;
			}
		
			// The clip is set while g2's transform is still identity, so it bounds BMPEfecto's own
			// pixels at No_Pixeles_X by No_Pixeles_Y.
			Region regionclip = new Region(new Rectangle(0, 0, No_Pixeles_X,No_Pixeles_Y));
			g2.Clip = regionclip;

			Matrix pintarmapamatrix2 = new Matrix();
			// With MatrixOrder.Append the steps run in written order: move the layer centre to the
			// origin, rotate, then move back and add Posicion_X/Y. For a 64 by 32 matrix with zero
			// positions that is translate (-32,-16), rotate, translate (32,16), which rotates
			// about the centre.
			if (!Metdslyr[nlyr].Lyrd.Flag_GiroDisplay)
			{
				pintarmapamatrix2.Translate(-Metdslyr[nlyr].GetMatrixWidth() / 2f, -Metdslyr[nlyr].GetMatrixHeight() / 2f, MatrixOrder.Append);
				pintarmapamatrix2.Rotate(Metdslyr[nlyr].Lyrd.AnguloGirarDisplay, MatrixOrder.Append);
				banderaunaveziniciaefecto = false;
			}
			else
			{
				pintarmapamatrix2.Translate(-Metdslyr[nlyr].GetMatrixWidth() / 2f, -Metdslyr[nlyr].GetMatrixHeight() / 2f, MatrixOrder.Append);
				// Animated display rotation uses the counter's current value, then advances it by
				// a tenth of AnguloGirarDisplay for the next call.
				pintarmapamatrix2.Rotate(Metdslyr[nlyr].Lyrd.ContarGiroDisplay, MatrixOrder.Append);
				Metdslyr[nlyr].Lyrd.ContarGiroDisplay += Metdslyr[nlyr].Lyrd.AnguloGirarDisplay / 10f;
				// Wraps in both directions: reaching 360 resets the counter to 0, and a negative
				// step that reaches 0 or below jumps to 360. With AnguloGirarDisplay -50 the
				// counter falls 5 per call, and from 5 it reaches 0 and is set to 360.
				if (Metdslyr[nlyr].Lyrd.ContarGiroDisplay >= 360f)
				{
					Metdslyr[nlyr].Lyrd.ContarGiroDisplay = 0f;
				}
				else
				{
					if (Metdslyr[nlyr].Lyrd.ContarGiroDisplay <= 0f)
					{
						Metdslyr[nlyr].Lyrd.ContarGiroDisplay = 360f;
					}
				}
				banderaunaveziniciaefecto = false;
			}
			pintarmapamatrix2.Translate(Metdslyr[nlyr].GetMatrixWidth() / 2f + Metdslyr[nlyr].Lyrd.Posicion_X, Metdslyr[nlyr].GetMatrixHeight() / 2f + Metdslyr[nlyr].Lyrd.Posicion_Y, MatrixOrder.Append);
			g2.Transform = pintarmapamatrix2;
			// Fills the full Myw by Myh rectangle with the brush. The transform and clip decide
			// where it lands in BMPEfecto.
			g2.FillRectangle(BrochaTexture, 0, 0, Myw, Myh);
			g2.Dispose();
			pintarmapamatrix2.Dispose();
			regionclip.Dispose();

		}
		#endregion

		#region Video Cam
		/// <summary>
		/// Creates a new FileVideoSource for RutaVideo, hooks video_NewFrame to it and starts it.
		/// Any source already on the layer is replaced here without being stopped, so
		/// AbrirArchivoVideo calls DetenerVideo first.
		/// </summary>
		public void IniciarVideo(int nlyr)
		{
			Metdslyr[nlyr].Lyrd.LayerVideo.Video = new FileVideoSource(Metdslyr[nlyr].Lyrd.LayerVideo.RutaVideo);
			Metdslyr[nlyr].Lyrd.LayerVideo.Video.NewFrame += new AForge.Video.NewFrameEventHandler(video_NewFrame);
			Metdslyr[nlyr].Lyrd.LayerVideo.Video.Start();

		}
		/// <summary>
		/// Stops the layer's source only when LayerVideo and its Video are non-null. The source
		/// stays attached, and Draw's Video case starts it again when it finds it not running.
		/// </summary>
		public void DetenerVideo(int nlyr)
		{
			if (Metdslyr[nlyr].Lyrd.LayerVideo != null)
			{
				if (Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
				{
					Metdslyr[nlyr].Lyrd.LayerVideo.Video.Stop();

				}
			}
		}
		/// <summary>
		/// Handles frames from every FileVideoSource started by IniciarVideo. It writes into the
		/// layer whose LayerVideo.Video raised the event (sender). The handler runs on the video
		/// source's thread, and any exception is swallowed.
		/// </summary>
		private void video_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
		{
			// get new frame
			try 
			{
				// FindIndex returns -1 when no layer holds this source. The indexer then throws
				// and the catch drops the frame.
				int nlyr = Metdslyr.FindIndex(m => m.Lyrd.LayerVideo.Video == sender);
				if (Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
				{
					// A frame is copied only when the source reports received frames, and a count
					// of zero skips it.
					int cuentaframe = Metdslyr[nlyr].Lyrd.LayerVideo.Video.FramesReceived;
					if (cuentaframe != 0)
					{
						// The new bitmap is assigned before the old one is disposed, all under
						// bloqueoVideo. Draw takes the same lock around DrawVideo, so a disposal
						// here cannot overlap a draw of that image.
						lock (bloqueoVideo)
						{
						var anterior = Metdslyr[nlyr].Lyrd.LayerVideo.miImage;
						// eventArgs.Frame belongs to the video source, so it is copied into a new
						// Bitmap that the layer owns. The DrawImage below paints the frame onto
						// that copy again.
						Metdslyr[nlyr].Lyrd.LayerVideo.miImage = new Bitmap(eventArgs.Frame);

						Graphics g = Graphics.FromImage(Metdslyr[nlyr].Lyrd.LayerVideo.miImage);
						g.DrawImage(eventArgs.Frame, 0, 0);
						g.Dispose();
						// The replaced image is disposed only after the new one is in place, and a
						// null on the first frame is skipped.
						if (anterior != null) anterior.Dispose();
						}

					}
				}
			} 
			catch
			{

			}
		}
		#endregion
		#region Abrir Video
		/// <summary>
		/// Shows a file dialog for .avi or .wmv files on the calling thread. Cancel changes
		/// nothing. Both the OK path and the later calls need LayerVideo to be non-null.
		/// </summary>
		public void AbrirArchivoVideo(int nlyr)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Filter = "Video file (*.avi)|*.avi|Video file(*.wmv)|*.wmv";
			openFileDialog1.Title = "Abrir Video";
			openFileDialog1.FileName = "";

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				//Guardar ruta en lyrd
				Metdslyr[nlyr].Lyrd.LayerVideo.RutaVideo = openFileDialog1.FileName;

				// On OK the order is: zero CuentaFrame, stop the current source, then start a new
				// one on the chosen path.
				Metdslyr[nlyr].Lyrd.LayerVideo.CuentaFrame = 0;
				DetenerVideo(nlyr);
				IniciarVideo(nlyr);

			}
		}
		#endregion





		#region DRAW
		/// <summary>
		/// Replaced with a new identity-scale matrix on each Draw call.
		/// </summary>
		private System.Drawing.Drawing2D.Matrix mx { get; set; }

		/// <summary>
		/// Metodo Draw para pintar las capas de cada display
		/// </summary>
		public void Draw(System.Drawing.Graphics gDraw, int nlyr)

	
		{
			// Any exception while preparing or drawing the layer is swallowed. One thrown inside
			// the effect switch also skips EfectoRepetir for that call.
			try
			{
				// Uses ||, so a layer is drawn when either dimension is non-zero, and only a 0 by
				// 0 matrix is skipped.
				if(Metdslyr[nlyr].GetMatrixWidth() != 0 || Metdslyr[nlyr].GetMatrixHeight() != 0)
				{
					///Creando nueva region para no acumular errores graficos
					Rectangle recmain = new Rectangle(0, 0, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
					RegionMain = new Region(recmain);
					// Scale(1, 1) leaves an identity matrix. Assigning it clears any transform
					// that a previous layer or effect left on gDraw.
					mx = new Matrix();
					mx.Scale(1, 1, MatrixOrder.Append);
					gDraw.Transform = mx;

					// The clear runs before the clip is set, so it blackens the whole surface, not
					// only the layer rectangle. A FadeValor of 0 clears on every call, while a
					// non-zero value skips the clear and fades the layer bitmap instead.
					if (BanderaLimpiarpantalla || Metdslyr[nlyr].Lyrd.FadeValor == 0)
					{
						BanderaLimpiarpantalla = false;
						gDraw.Clear(System.Drawing.Color.Black);
					}
					gDraw.Clip = RegionMain;


					// Fade works on the layer's bitmap, not on gDraw.
					if (Metdslyr[nlyr].Lyrd.FadeValor != 0)
					{
						EfectosGraficos.Fade(Metdslyr[nlyr].bitmap, Metdslyr[nlyr].Lyrd.FadeValor, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
					}

		

					// Most cases share one audio gate. With Flag_AudioLayer set, the effect draws
					// only when Flag_AudioActive is true, and that flag is cleared at once, so
					// each trigger yields one drawn call. Without Flag_AudioLayer the effect draws
					// on every call. An effect type with no case draws nothing, but EfectoRepetir
					// still runs.
					switch (Metdslyr[nlyr].Lyrd.TypeEffect)
					{

						case LAYERDATOS.Numerador.Effect_Type.Color:
							EfectosGraficos.SolidColor(gDraw, Metdslyr[nlyr].Lyrd);

						break;


						// GIF frames step by ContadorUpDwn on each call that passes the gate, in
						// either direction.
						case LAYERDATOS.Numerador.Effect_Type.CargarGif:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

									if (Metdslyr[nlyr].Lyrd.LayerGif.ImageGif != null)
									{
										if (Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif > 0)
										{
											// The frame is drawn only when its index is below
											// Total_Capas_Gif. The counter is advanced and wrapped
											// afterwards even if the draw was skipped.
											if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif)
											{


												EfectosGraficos.GetImagen(gDraw, Metdslyr[nlyr].Lyrd.LayerGif.ColorImagenGif, (Bitmap)Metdslyr[nlyr].Lyrd.LayerGif.ImageGif[Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif], Metdslyr[nlyr].Lyrd.TypeEffect, Metdslyr[nlyr].Lyrd.LayerGif.AnguloGif, Metdslyr[nlyr].Lyrd.Flag_Captura, Metdslyr[nlyr].Lyrd.Posicion_X, Metdslyr[nlyr].Lyrd.Posicion_Y, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
											}

											// With 5 frames, index 4 and step 1 give 5, which
											// resets to 0. Index 0 and step -1 give -1, which is
											// set to 4. A step of 2 from index 4 gives 6 and also
											// resets to 0, not 1.
											Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif += Metdslyr[nlyr].Lyrd.LayerGif.ContadorUpDwn;

											if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif)
											{

											}
											else
											{
												Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif = 0;
											}
											if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < 0)
											{
												Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif = Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif - 1;
											}
										}
									}
								}
							}
							else
							{
								// Ungated path with the same frame drawing and wrap as the audio
								// path above.
								if (Metdslyr[nlyr].Lyrd.LayerGif.ImageGif != null)
								{
									if (Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif > 0)
									{
										if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif)
										{


											EfectosGraficos.GetImagen(gDraw, Metdslyr[nlyr].Lyrd.LayerGif.ColorImagenGif, (Bitmap)Metdslyr[nlyr].Lyrd.LayerGif.ImageGif[Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif], Metdslyr[nlyr].Lyrd.TypeEffect, Metdslyr[nlyr].Lyrd.LayerGif.AnguloGif, Metdslyr[nlyr].Lyrd.Flag_Captura, Metdslyr[nlyr].Lyrd.Posicion_X, Metdslyr[nlyr].Lyrd.Posicion_Y, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
										}

										Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif += Metdslyr[nlyr].Lyrd.LayerGif.ContadorUpDwn;

										if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif)
										{

										}
										else
										{
											Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif = 0;
										}
										if (Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif < 0)
										{
											Metdslyr[nlyr].Lyrd.LayerGif.Contador_Capas_Gif = Metdslyr[nlyr].Lyrd.LayerGif.Total_Capas_Gif - 1;
										}
									}
								}
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.ColorChange:
							
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

											EfectosGraficos.CambiarColor(gDraw,Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.CambiarColor(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.ColorsFade:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;


									EfectosGraficos.FadeColors(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.FadeColors(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;



						// RefreshValueFaderSeno runs only when the effect actually draws, inside
						// the gate, unlike Radar and Orbitando, which refresh before it.
						case LAYERDATOS.Numerador.Effect_Type.Senoide:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									Metdslyr[nlyr].RefreshValueFaderSeno();
									EfectosGraficos.Draw_Grafica(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
									Metdslyr[nlyr].RefreshValueFaderSeno();
								EfectosGraficos.Draw_Grafica(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.Pongs:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Ping_Pong(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{
								EfectosGraficos.Draw_Ping_Pong(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;


						case LAYERDATOS.Numerador.Effect_Type.Rain:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Lluvia(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{

								EfectosGraficos.Draw_Lluvia(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;


						// Scroll also receives this object's No_Pixeles_X and No_Pixeles_Y besides
						// the layer data.
						case LAYERDATOS.Numerador.Effect_Type.Scroll:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Scroll(gDraw, Metdslyr[nlyr].Lyrd, No_Pixeles_X, No_Pixeles_Y);
								}
							}
							else
							{

								EfectosGraficos.Draw_Scroll(gDraw, Metdslyr[nlyr].Lyrd, No_Pixeles_X, No_Pixeles_Y);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.Gusanos:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Gusanos(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{

								EfectosGraficos.Draw_Gusanos(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.Objetos:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
								
									EfectosGraficos.Draw_Objetos(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
						
								EfectosGraficos.Draw_Objetos(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Huracan:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Huracan(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{

								EfectosGraficos.Draw_Huracan(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.SnakeColor:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawSnake(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{

								EfectosGraficos.DrawSnake(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.RunningText:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

									EfectosGraficos.DrawText(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawText(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.Radar:

							// Refreshed on every call, before the audio gate, so the fader value
							// updates even on calls that do not draw.
							Metdslyr[nlyr].RefreshValueFaderRadar();
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
								EfectosGraficos.Draw_Radar(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.Draw_Radar(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Petalos:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Petalos(gDraw, Metdslyr[nlyr].Lyrd);
									
								}
							}
							else
							{
								EfectosGraficos.Draw_Petalos(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

					
									EfectosGraficos.Draw_SizeObjetos(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
							
								EfectosGraficos.Draw_SizeObjetos(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Mosaico:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

									EfectosGraficos.DrawMosaico(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawMosaico(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.GetImagen(gDraw, Metdslyr[nlyr].Lyrd.LayerImage.ColorImagen, (Bitmap)Metdslyr[nlyr].Lyrd.LayerImage.miImage, Metdslyr[nlyr].Lyrd.TypeEffect, Metdslyr[nlyr].Lyrd.AnguloImage, Metdslyr[nlyr].Lyrd.Flag_Captura, Metdslyr[nlyr].Lyrd.Posicion_X, Metdslyr[nlyr].Lyrd.Posicion_Y, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
								}
							}
							else
							{
								EfectosGraficos.GetImagen(gDraw,Metdslyr[nlyr].Lyrd.LayerImage.ColorImagen, (Bitmap)Metdslyr[nlyr].Lyrd.LayerImage.miImage, Metdslyr[nlyr].Lyrd.TypeEffect, Metdslyr[nlyr].Lyrd.AnguloImage, Metdslyr[nlyr].Lyrd.Flag_Captura, Metdslyr[nlyr].Lyrd.Posicion_X, Metdslyr[nlyr].Lyrd.Posicion_Y, Metdslyr[nlyr].GetMatrixWidth(), Metdslyr[nlyr].GetMatrixHeight());
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.EQ:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Eq(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.Draw_Eq(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Explosion:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Explosions(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.Draw_Explosions(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Lineas:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_LinesRebote(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.Draw_LinesRebote(gDraw, Metdslyr[nlyr].Lyrd);
							}

							break;
						case LAYERDATOS.Numerador.Effect_Type.Video:
									// NLYR records this as the last Video layer drawn. It is set
									// even when the audio gate skips drawing.
									NLYR= nlyr;
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
								if(Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
								{
									// Each gated Draw call starts a stopped source again, so a
									// stop through DetenerVideo lasts only until the next such
									// Draw of this Video layer.
									if(Metdslyr[nlyr].Lyrd.LayerVideo.Video.IsRunning != true)
									{
									Metdslyr[nlyr].Lyrd.LayerVideo.Video.Start();
									}
									if(Metdslyr[nlyr].Lyrd.LayerVideo.miImage != null)
									{
										// Holding bloqueoVideo during the draw keeps
										// video_NewFrame from disposing miImage partway through.
										lock (bloqueoVideo) EfectosGraficos.DrawVideo(gDraw, Metdslyr[nlyr].Lyrd);
										}
									}
									}
								}
							else
								{
								// Ungated path: restarts the source and draws the latest frame on
								// every call.
								if(Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
								{
									if(Metdslyr[nlyr].Lyrd.LayerVideo.Video.IsRunning != true)
									{
									Metdslyr[nlyr].Lyrd.LayerVideo.Video.Start();
									}
									if(Metdslyr[nlyr].Lyrd.LayerVideo.miImage != null)
									{
										lock (bloqueoVideo) EfectosGraficos.DrawVideo(gDraw, Metdslyr[nlyr].Lyrd);
										}
									}
								}
							break;

						// FlagCaptura selects DrawCaptura; otherwise MostarWebCam is used. Both go
						// through the same audio gate.
						case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

							if (Metdslyr[nlyr].Lyrd.LayerCaptura.FlagCaptura)
							{
									EfectosGraficos.DrawCaptura(gDraw, Metdslyr[nlyr].Lyrd);
							}
							else
							{
									EfectosGraficos.MostarWebCam(gDraw, Metdslyr[nlyr].Lyrd);
							}

								}
							}
							else
							{

							if (Metdslyr[nlyr].Lyrd.LayerCaptura.FlagCaptura)
							{
									EfectosGraficos.DrawCaptura(gDraw, Metdslyr[nlyr].Lyrd);
							}
							else
							{
									EfectosGraficos.MostarWebCam(gDraw, Metdslyr[nlyr].Lyrd);
							}

							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Orbitando:
							// Like Radar, refreshed before the gate on every call.
							Metdslyr[nlyr].RefreshValueFaderOrbitando();
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.Draw_Orbita(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.Draw_Orbita(gDraw, Metdslyr[nlyr].Lyrd);
								

							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Fuego:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

									EfectosGraficos.DrawFuego(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{
								EfectosGraficos.DrawFuego(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Espacial:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawEspacial(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{

								EfectosGraficos.DrawEspacial(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Plasma:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawPlasma(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawPlasma(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Ventilador:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawFan(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{
								EfectosGraficos.DrawFan(gDraw, Metdslyr[nlyr].Lyrd);

							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Rebotes:

							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawRebotes(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{
								EfectosGraficos.DrawRebotes(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Estrellas:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawStars(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawStars(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Gotas:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawGotas(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawGotas(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawMeta(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawMeta(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Satelite:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawSatelite(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawSatelite(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Rotacion:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawRotacion(gDraw, Metdslyr[nlyr].Lyrd);

								}
							}
							else
							{
								EfectosGraficos.DrawRotacion(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{

									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawAcercamiento(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawAcercamiento(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
						case LAYERDATOS.Numerador.Effect_Type.Relleno:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;
									EfectosGraficos.DrawRelleno(gDraw, Metdslyr[nlyr].Lyrd);
								}
							}
							else
							{
								EfectosGraficos.DrawRelleno(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;

						case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
							if (Metdslyr[nlyr].Lyrd.Flag_AudioLayer)
							{
								if (Metdslyr[nlyr].Lyrd.Flag_AudioActive)
								{
									Metdslyr[nlyr].Lyrd.Flag_AudioActive = false;

									EfectosGraficos.DrawAjedrez(gDraw, Metdslyr[nlyr].Lyrd);
					
							}
								}
							else
							{
									EfectosGraficos.DrawAjedrez(gDraw, Metdslyr[nlyr].Lyrd);
							}
							break;
					}


					// Runs after every effect type, handled or not, as long as nothing above
					// threw.
					EfectoRepetir(nlyr);
				}

			}
			catch
			{
			}
		}
		#endregion

	}
}
