/*
 * Draws and runs a slider control, horizontal or vertical, whose integer value is kept between a
 * minimum and maximum and shown as a shaded knob over a two-colour track with tick lines. OnPaint
 * draws the track first (Draw_SliderLine) and then the knob (Draw_SliderBtn). Draw_SliderBtn also
 * rewrites _BtnRect, which the mouse-down handler uses to tell a grab of the knob from a click on
 * the track, so knob hit-testing follows the last paint. A drag runs through three mouse handlers
 * that share Flag_MouseDwn and MouseStartPosition. Arrow, page, Home and End keys arrive through
 * ProcessCmdKey and step the value. Value changes are reported through OnScroll to the Scroll
 * event and through OnValueChanged to the dv delegate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALDEREX
{
	/// <summary>
	/// Description of Fader_Balance.
	/// </summary>
	public class Fader_Balance : UserControl
	{
		
		#region Scroll Members
		/// <summary>
		/// Subscriptions are stored in du, which OnScroll invokes after keyboard steps and after
		/// mouse clicks or drags that change the value.
		/// </summary>
		public event System.EventHandler Scroll
		{
			add { du += value; }
			remove { du -= value; }
		}
		#endregion
		
		#region ValueChangedHandler Members
		/// <summary>
		/// Handlers are kept in dv, and because the event is private only code in this class can
		/// attach them; OnValueChanged calls dv with this control and the current value.
		/// </summary>
		private event ValueChangedHandler ValueChanged
		{
			add { dv += value; }
			remove { dv -= value; }
		}

		#endregion
		ValueChangedHandler dv;
		
		//***************************************************************************** 
		// Declaración de variables
		//***************************************************************************** 
		private int _largeChange = 4;                          // Valor de cambio con las teclas RePág/AvPág 
		/// <summary>
		/// Arrow keys step by _smallChange and Page Up/Page Down by _largeChange, through Increment
		/// and Decrement.
		/// </summary>
		private int _smallChange = 1;                          // Valor de cambio cuando el fader se mueve usando el teclado 
		private Orientation _orientation = Orientation.Horizontal;       // Orientación del fader (horizontal o vertical) 
		private bool _autoSize = true;
		/// <summary>
		/// Rebuilt from the current value on every paint; until the first paint it holds the
		/// rectangle set in the constructor at Location_X, Location_Y.
		/// </summary>
		public RectangleF _BtnRect= RectangleF.Empty;                    // Arreglo que guarda la región del Boton 
		public RectangleF _BtnRectInterior= RectangleF.Empty;                    // Aregglo que guarda la región del Boton adentro
		/// <summary>
		/// This integer size is what drawing and the mouse maths use; it stays 48x30 while
		/// Size_BtnWidht/Size_BtnHeight are 42/28, until SizePerilla copies them after SizeWithBtn
		/// or SizeHeightBtn is set.
		/// </summary>
		private Size _BtnSize=new Size(48,30);    // Define el tamaño del boton 
		public float Location_X=100;
		public float Location_Y=8;
		/// <summary>
		/// Starts at 0, below the constructor's minimum of 1, until a setter, a key or the mouse
		/// moves it into range.
		/// </summary>
		private int _value = 0;                                // Valor del slider 
		private int _MinValue;
		private int _MaxValue;
		float Size_BtnWidht;
		float Size_BtnHeight;
		private System.ComponentModel.IContainer components = null;

		System.EventHandler du;

		#region Constructor
		public Fader_Balance()
		{
			MouseDown += MouseDownFader_Balance;
			MouseUp += MouseUpFader_Balance;
			MouseMove += MouseMoveFader_Balance;

			// ResizeRedraw makes every resize repaint, which also recomputes the knob rectangle.
			SetStyle(
				ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
				true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			
			//***********************
			Width_Slider=240;
			Height_Slider=46;
			Size_BtnWidht=42;
			Size_BtnHeight=28;
			
			
			// Scale factors against a 1536x864 reference screen; on 1920x1080 both are 1.25, so
			// the 240x46 base becomes Width 300 and Height 58, since 57.5 rounds to the even 58 in
			// Convert.ToInt16.
			Porcentaje_X=System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 1536f;
			Porcentaje_Y=System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 864f;
			
			// The fallback to 1 applies only when the reported screen size is zero, so the control
			// never gets a zero size from these factors.
			if(Porcentaje_X==0)
			{Porcentaje_X=1;}
			if(Porcentaje_Y==0)
			{Porcentaje_Y=1;}
			this.Width=(int)Convert.ToInt16(Width_Slider*Porcentaje_X);
			this.Height=(int)Convert.ToInt16(Height_Slider*Porcentaje_Y);
			
			// Only an initial value; PosicionPerilla recomputes it at the start of every knob
			// paint.
			PositionBtn=20;
			_MinValue=1;
			_MaxValue=100;
			Flag_MouseDwn=false;
			
			_BtnRect = new RectangleF(
				Location_X,
				Location_Y,
				_BtnSize.Width,
				_BtnSize.Height);
			
			_autoSize=true;
			this.Refresh();
		}
		#endregion
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (_autoSize)
			{
				if (_orientation == Orientation.Horizontal)
				{
				}
				else
				{
				}
			}
		}
	
		#region Orientation
		/// <summary>
		/// Gets or sets a value indicating the orientation of the slider.
		/// </summary>
		[
		Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical."), DefaultValue(Orientation.Horizontal), Category("Orientacion")]
		public Orientation Orientation
		{
			get
			{
				return this._orientation;
			}
			// Swapping keeps the long side along the travel direction: a 300x58 horizontal slider
			// switched to Vertical becomes 58x300, and setting the current orientation again
			// changes nothing.
			set
			{
				if (value != this._orientation)
				{
					this._orientation = value;
					int tempVar;
					if (this._orientation == Orientation.Horizontal)
					{
						if (this.Width < this.Height)
						{
							tempVar = this.Width;
							this.Width = this.Height;
							this.Height = tempVar;
						}
					}
					else
					{
						if (this.Width > this.Height)
						{
							tempVar = this.Width;
							this.Width = this.Height;
							this.Height = tempVar;
						}
					}
					
					Invalidate();
				}
			}
		}
		#endregion
	
		#region btnSize
		
		/// <summary>
		/// Determines the slider knob size
		/// </summary>
		[DefaultValue(1), Category("Ancho de boton "), Description("Tamaño")]
		public float SizeWithBtn
		{
			get
			{
				return Size_BtnWidht;
			}
			// The knob is resized, recentred and repainted on every set, even when the value is
			// unchanged; SizePerilla truncates, so 42.9 gives a 42-pixel knob.
			set
			{
				if (Size_BtnWidht != value)
				{
					Size_BtnWidht = value;
				}
				
				SizePerilla();
				PosicionPerilla();
				this.Invalidate();
			}
		}
		
		[DefaultValue(1), Category("Alto de boton "), Description("Tamaño")]
		public float SizeHeightBtn
		{
			get
			{
				return Size_BtnHeight;
			}
			set
			{
				if (Size_BtnHeight != value)
				{
					Size_BtnHeight = value;
				}
				
				SizePerilla();
				PosicionPerilla();
				this.Invalidate();
			}
		}
		
		#endregion
	
		#region Value
		/// <summary>
		/// Obtiene o fija el valor actual del slider que se presenta.
		/// </summary>
		[Category("Slider Value"), DefaultValue(0), Description("Value")]
		public int Value
		{
			get
			{
				return _value;
			}
			// Values outside the range are clamped: with Minimum 1 and Maximum 100, setting 150
			// stores 100. OnValueChanged runs and a repaint is queued on every set, even an equal
			// one, but Scroll is not raised here.
			set
			{
				if (this._value != value)
				{
					if (value < this._MinValue)
						this._value = this._MinValue;
					else if (value > this._MaxValue)
						this._value = this._MaxValue;
					else
						this._value = value;
				}
				OnValueChanged(_value);
				Invalidate();
			}
		}
		
		#endregion
	
		#region MinMaxValues
		/// <summary>
		/// Determines the minimum value
		/// </summary>
		[
		DefaultValue(1), Category("Slider Value"), Description("Minimo valor del slider")]
		public int Minimum
		{
			get
			{
				return _MinValue;
			}
			// Keeps Minimum <= Value and Minimum <= Maximum by pushing the others up: with Maximum
			// 100 and Value 50, setting 120 makes all three 120.
			set
			{
				_MinValue = value;
				if (_MinValue > _MaxValue)
					_MaxValue = _MinValue;
				if (_MinValue > _value)
					_value = _MinValue;
				OnValueChanged(_value);
				Invalidate();
			}
		}
		
		/// <summary>
		/// Determines the maximum slider value
		/// </summary>
		[
		DefaultValue(100), Category("Slider Value"), Description("Maximo valor del slider")]
		public int Maximum
		{
			get
			{
				return _MaxValue;
			}
			// Pulls Value down first and then Minimum: with Minimum 1 and Value 50, setting 0
			// leaves Value 0 and Minimum 0.
			set
			{
				_MaxValue = value;
				if (_MaxValue < _value)
					_value = _MaxValue;
				if (_MaxValue < _MinValue)
					_MinValue = _MaxValue;
				OnValueChanged(_value);
				Invalidate();
			}
		}
		
		#endregion
		
		#region EventHandlers
			
		public virtual void OnValueChanged(int value)
		{
			if (dv != null)
				dv(this, value);
		}
			
		/// <summary>
		/// Any exception thrown by a Scroll handler is caught here and goes no further.
		/// </summary>
		public virtual void OnScroll()
		{
			try{
				if (du != null)
					du(this,new EventArgs());
			}catch{}
		}
		
		#endregion
		
		#region EventControl
		
		 protected override void OnLostFocus(EventArgs e)
		{
			this.Invalidate();
			base.OnLostFocus(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			this.Invalidate();
			base.OnGotFocus(e);    
		}

		 /// <summary>
		 /// Taking focus on click is what lets the arrow and page keys reach ProcessCmdKey
		 /// afterwards.
		 /// </summary>
		 protected override void OnClick(EventArgs e)
		{
			//enable focus Event
			this.Focus();
			this.Invalidate();
			//channel click event
			base.OnClick(e);
		}
		
		/// <summary>
		/// Only key-down and system-key-down messages are handled; keys not listed go to the base
		/// class, and every other message returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			//This function is called for catching some keys
			bool res=true;		
			if(msg.Msg == 0x100 || msg.Msg == 0x104)//WM_KEYDOWN o WM_SYSKEYDOWN
			{
				if(_orientation==Orientation.Horizontal ) 
				{
					switch (keyData)
					{
						case Keys.Left :
						case Keys.Down : 
							Decrement(_smallChange);
							break;
						case Keys.Prior :
							Increment(_largeChange);
							break;

						case Keys.Up :
						case Keys.Right :
							Increment(_smallChange);
							break;
						case Keys.Next :
							Decrement(_largeChange);
							break;
						// Value's setter already calls OnValueChanged, so Home and End reach dv
						// handlers twice with the same value.
						case Keys.Home :
							Value = _MaxValue;
							OnScroll();
							OnValueChanged(_value);
							Invalidate();
							break;
							
						case Keys.End :
							Value = _MinValue;
							OnScroll();
							OnValueChanged(_value);
							Invalidate();
							break;
						default:
							res=base.ProcessCmdKey(ref msg, keyData);
							break;
					} //End Switch
				} //End IF
				else // Orientation is Vertical
				{
					// In the vertical layout a larger value sits lower on screen, so Down and Page
					// Down increase it and Home goes to the minimum at the top.
					switch (keyData)
					{
						case Keys.Left :
						case Keys.Down : 
							Increment(_smallChange);
							break;
						case Keys.Prior :
							Decrement(_largeChange);
							break;

						case Keys.Up :
						case Keys.Right :
							Decrement(_smallChange);
							break;
						case Keys.Next :
							Increment(_largeChange);
							break;
						case Keys.Home :
							Value = _MinValue;
							OnScroll();
							OnValueChanged(_value);
							Invalidate();
							break;
							
						case Keys.End :
							Value = _MaxValue;
							OnScroll();
							OnValueChanged(_value);
							Invalidate();
							break;
						default:
							res=base.ProcessCmdKey(ref msg, keyData);
							break;
					} //End Switch
				}//End Else
			} //END IF
			return res;
		}//End Function
		#endregion
		
		#region InteralFunctions
		
		/// <summary>
		/// Adds the step and caps it at Maximum: 98 plus 4 with Maximum 100 gives 100. A value
		/// already above Maximum snaps to it. Scroll and ValueChanged are raised even when nothing
		/// moved.
		/// </summary>
		public void Increment(int value)
		{
			if (_value<=_MaxValue)
			{
				_value +=value;
				if (_value > _MaxValue)
					_value = _MaxValue;
			}
			else
				_value = _MaxValue;

			OnScroll();
			OnValueChanged(_value);
			Invalidate();
		}

		/// <summary>
		/// Subtracts the step and stops at Minimum: 3 minus 4 with Minimum 1 gives 1. A value at or
		/// below Minimum is set to it.
		/// </summary>
		public void Decrement(int value)
		{
			if(_value>_MinValue)
			{
				_value-=value;
				if (_value < _MinValue)
					_value = _MinValue;
			}
			else
				_value = _MinValue;
			
			OnScroll();
			OnValueChanged(_value);
			Invalidate();
		}
		
		#endregion
	
		#region dibujo grafica
		
		float PositionBtn;
		/// <summary>
		/// Centres the knob across the track: a height of 46 with a 30-pixel knob gives 8, the same
		/// as the starting Location_Y.
		/// </summary>
		private void PosicionPerilla()
		{
			
			if (_orientation == Orientation.Horizontal)
			{
				PositionBtn =(this.Height-_BtnSize.Height)/2f;
			}
			else
			{
				PositionBtn =(this.Width-_BtnSize.Width)/2f;
			}
		}
		private void SizePerilla()
		{
			
			_BtnSize.Width=(int)Size_BtnWidht;
			_BtnSize.Height=(int)Size_BtnHeight;
		}
		
		private float PorcX_Slider;
		private float PorcY_Slider;
		/// <summary>
		/// Ratios of the current size to a 312x46 reference, with 1 used in place of a zero result.
		/// </summary>
		private void AjustarSizeSlider()
		{
			PorcX_Slider=this.Width/312f;
			PorcY_Slider=this.Height/46f;
			
			if(PorcX_Slider==0)
			{PorcX_Slider=1;}
			if(PorcY_Slider==0)
			{PorcY_Slider=1;}
		}
		
		//***********************
		public float Scale;
		public int Width_Slider; 
		public int Height_Slider;
		private Rectangle rect;
		//***********************
		public float Porcentaje_X;
		public float Porcentaje_Y;
		//***********************
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}
		
		/// <summary>
		/// The track is split at valueOffset, the knob's leading edge: width 240, knob 48, range
		/// 1..100 and value 50 give 192*49/99, about 95.0. Blue runs from 12 to 95 and red from 95
		/// to 228.
		/// </summary>
		private void Draw_SliderLine(Graphics g)
		{
			Pen pen_punto = new Pen(Color.White, 0.5f);
			Pen pen = new Pen(Color.Blue, (float)5);
			Pen pen2 = new Pen(Color.Red, (float)5);
			float x = 0;
			float y = 0;
			float x2 = this.Width;
			float y2 = this.Height;
			
			float voffset = 0;
			int voffsetfactor = 19;
			float valueOffset;
			if (_orientation == Orientation.Horizontal)
			{
				//Determine the offset based on the value of the slider
				if (_MaxValue == _MinValue)
					valueOffset = Top;
				else
					valueOffset = ((((float) this.Width - this._BtnSize.Width) * (_value - _MinValue)) / (_MaxValue - _MinValue));
				
				// Ticks are Width/32 apart, and each one is cut by Height/25 more at both ends
				// than the one before, so the tick lines shorten from left to right.
				float hDist = this.Width/2f/16;        //the orizontal distance between lines
				float vDist = this.Height/2f/12.5f;     //the vertical distance between lines
				
				
				for (float x1 = _BtnSize.Width * 0.5f ; x1 <= this.Width - _BtnSize.Width / 2 ; x1 += hDist)
				{
					g.DrawLine(pen_punto, x1, y + voffset, x1, y2 - voffset);      //horizontal lines
					voffset += vDist;
				}

				//**************************
				g.DrawLine(pen, _BtnSize.Width/4f, this.Height/2f, valueOffset, this.Height/2f);
				g.DrawLine(pen2, valueOffset, this.Height/2f,this.Width - _BtnSize.Width/4,this.Height/2f);
			}
			else
			{
				//Determine the offset based on the value of the slider
				if (_MaxValue == _MinValue)
					valueOffset = Top;
				else
					valueOffset = (((float) this.Height - this._BtnSize.Height/2) * (_value - _MinValue)) / (_MaxValue - _MinValue);

				// Vertical ticks are a fixed 19 pixels apart, plus a closing line half a knob
				// above the bottom; blue runs below the knob offset and red above it.
				for (float y1 = _BtnSize.Height/2f; y1 <= this.Height - _BtnSize.Height/2; y1 += voffsetfactor)
				{
					g.DrawLine(pen_punto, x + 1, y1, x2 - 1, y1);
				}
				g.DrawLine(pen_punto, x + 1, this.Height - _BtnSize.Height/2f, this.Width - 1, this.Height - _BtnSize.Height/2f);
				g.DrawLine(pen, this.Width/2, valueOffset, this.Width/2, this.Height - _BtnSize.Height/4);
				g.DrawLine(pen2, this.Width/2f,_BtnSize.Height/4f,this.Width/2f,valueOffset);
				//*******************
			}
		}
		
		/// <summary>
		/// Recentres the knob, places _BtnRect at the value's offset, fills a dark outer gradient,
		/// then a lighter band 1/1.8 of the knob's length centred in it, then a 4-pixel centre line
		/// across it. For a 48-pixel knob the band is about 26.7 wide and starts about 10.7 in.
		/// </summary>
		private void Draw_SliderBtn(Graphics g)
		{	
			PosicionPerilla();
			//Determine the offset based on the value of the slider
			float valueOffset;
			
			ColorBlend cb = new ColorBlend();
			
			
			
			Pen pen = new Pen(Color.White, (float)4);

			if (_orientation == Orientation.Horizontal)
			{
				
				//Determine the offset based on the value of the slider
				if (_MaxValue == _MinValue)
					valueOffset = Top;
				else
					valueOffset = (((float) this.Width - this._BtnSize.Width) * (_value - this._MinValue)) / (this._MaxValue - this._MinValue);
				
				_BtnRect = new RectangleF(valueOffset ,
				                          PositionBtn,
				                          _BtnSize.Width,
				                          _BtnSize.Height);
				
				
				// Angle 0 blends along x; the InterpolationColors blend assigned below replaces
				// the brush's two constructor colours.
				LinearGradientBrush gb =
					new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0.0F);
				
				try
				{
					cb.Colors = new Color[3] {
						Color.FromArgb(40, 40, 40),
						Color.FromArgb(60, 60, 60),
						Color.FromArgb(40, 40, 40)
					};
					
					cb.Positions = new float[3] { 0.0f, 0.5f, 1.0f };
					gb.InterpolationColors = cb;
					
					g.FillRectangle(gb, _BtnRect);
				}
				finally
				{
					gb.Dispose();
				}
				
				
				_BtnRectInterior= new RectangleF(
					_BtnRect.Location.X + _BtnSize.Width/2 - _BtnRect.Width/1.80f/2,
					_BtnRect.Location.Y ,
					_BtnRect.Width/1.80f,
					_BtnRect.Height);
				
				gb = new LinearGradientBrush(_BtnRectInterior,
				                             Color.Black, Color.FromArgb(250, 250, 250), 0.0F);

				try
				{
					cb.Colors = new Color[3] {
						Color.FromArgb(210, 210, 210),
						Color.FromArgb(60, 60, 60),
						Color.FromArgb(210, 210, 210)
					};
					
					cb.Positions = new float[3] { 0.0f, 0.5f, 1.0f };
					gb.InterpolationColors = cb;
					
					g.FillRectangle(gb, _BtnRectInterior);
				}
				finally
				{
					gb.Dispose();
				}
				//blanco
				pen = new Pen(Color.White,(float)4);
				g.DrawLine(pen,_BtnRect.Location.X+_BtnSize.Width/2 ,_BtnRect.Location.Y-0,
				           _BtnRect.Location.X+_BtnSize.Width/2 ,_BtnRect.Location.Y+_BtnSize.Height);
				
				
			}
			else
			{
			
					//Determine the offset based on the value of the slider
				if (_MaxValue == _MinValue)
					valueOffset = Top;
				else
					valueOffset = (((float) this.Height - this._BtnSize.Height) * (_value - this._MinValue) ) / (_MaxValue - _MinValue);
				_BtnRect = new RectangleF(
					PositionBtn,
					valueOffset,
					_BtnSize.Width,
					_BtnSize.Height);

				// Angle 90 makes the same blend run down the vertical knob.
				LinearGradientBrush gb =
					new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90F);

				try
				{
					cb.Colors = new Color[3] {
						Color.FromArgb(40, 40, 40),
						Color.FromArgb(60, 60, 60),
						Color.FromArgb(40, 40, 40)
					};
					
					cb.Positions = new float[3] { 0.0f, 0.5f, 1.0f };
					gb.InterpolationColors = cb;

					g.FillRectangle(gb, _BtnRect);
				}
				finally
				{
					gb.Dispose();
				}
				
				
				_BtnRectInterior= new RectangleF(
					_BtnRect.Location.X ,
					_BtnRect.Location.Y + _BtnSize.Height/2f - _BtnRect.Height/1.80f/2,
					_BtnRect.Width,
					_BtnRect.Height/1.80f);
				
				gb = new LinearGradientBrush(_BtnRectInterior,
				                             Color.Black, Color.FromArgb(250, 250, 250), 90F);

				try
				{
					cb.Colors = new Color[3] {
						Color.FromArgb(210, 210, 210),
						Color.FromArgb(60, 60, 60),
						Color.FromArgb(210, 210, 210)
					};
					
					cb.Positions = new float[3] { 0.0f, 0.5f, 1.0f };
					gb.InterpolationColors = cb;

					g.FillRectangle(gb, _BtnRectInterior);
				}
				finally
				{
					gb.Dispose();
				}
				
				pen = new Pen(Color.Yellow,(float)4);
				g.DrawLine(pen,_BtnRect.Location.X,_BtnRect.Location.Y+_BtnSize.Height/2,
				           _BtnRect.Location.X+_BtnSize.Width,_BtnRect.Location.Y+_BtnSize.Height/2);
			}
			
			
		}
		
		/// <summary>
		/// Scale is reset to 1 on every paint, so ScaleTransform leaves coordinates unchanged. The
		/// track is drawn before the knob so the knob stays on top, and an exception during
		/// painting is caught here.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try{
				Graphics g = pe.Graphics;
				//***********************
				Scale=1;
				pe.Graphics.ScaleTransform(Scale,Scale);
				base.OnPaint(pe);
				pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
				pe.Graphics.PageUnit = GraphicsUnit.Pixel;
				pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
				pe.Graphics.InterpolationMode  = System.Drawing.Drawing2D.InterpolationMode.Bicubic;

				//***********************
				Brush TranslucidBrush = new SolidBrush(Color.Transparent);
				pe.Graphics.FillRectangle(TranslucidBrush,rect);
				//***********************
				int x=0;
				int y=0;
				int x2=0;
				int y2=0;
				//********************
				x=0;
				y=0;
				//********************
				x2=Width_Slider;
				y2=Height_Slider;
				//********************
				float Porcentaje=1;
				//********************
				Pen pen = new Pen(Color.Black,20/Scale*Porcentaje);
				Brush ColorSolid=new SolidBrush(Color.Black);
				Pen pen2 = new Pen(Color.Black,2/Scale*Porcentaje);
				//**grosor del borde
				pe.Graphics.FillRectangle(TranslucidBrush, x, y,x2-x,y2-y);

				Draw_SliderLine(g);
				Draw_SliderBtn(g);
			}
			catch{}
		}
		
		#endregion
		
		
		#region Mouse Control
		/// <summary>
		/// MouseStartPosition is where the pointer sat inside the knob when it was grabbed, so a
		/// drag keeps the same grip point instead of jumping the knob's edge to the pointer.
		/// </summary>
		PointF currentpointOld;
		float MouseStartPosition;
		public float MouseLocation_X;
		public float MouseLocation_Y;
		bool Flag_MouseDwn;
		
		/// <summary>
		/// Pressing on the knob only starts a drag. Pressing elsewhere jumps the value so the knob
		/// centre lands under the pointer: width 240, knob 48, range 1..100 and x = 120 give
		/// (96*99)/192 + 0.5 = 50, so Value becomes 51.
		/// </summary>
		private void MouseDownFader_Balance(object sender, MouseEventArgs e)
		{
			PointF currentpoint;
			int valor = 0;
			currentpoint = new PointF(e.X, e.Y);		
			float bError = 0;
			if( _BtnRect.Contains(currentpoint)) // Click en el boton
			{
				if(!Flag_MouseDwn)
				{
					switch(_orientation)
					{
						case Orientation.Horizontal:
							MouseStartPosition = currentpoint.X - _BtnRect.Location.X;
							break;
						case Orientation.Vertical:
							MouseStartPosition = currentpoint.Y - _BtnRect.Location.Y;
							break;
					}
					
					currentpointOld = currentpoint;
					Flag_MouseDwn = true;
				} //Fin de if(!Flag_MouseDwn)
				
			} //Fin de if(_BtnRect.Contains(currentpoint))
			else // Click fuera del boton
			{
				switch(_orientation)
				{
					case Orientation.Horizontal:
						// A press within half a knob of either end snaps to the end of the range.
						if (currentpoint.X + _BtnSize.Width/2 >= this.Width - bError)
							valor = _MaxValue - _MinValue;
						else if (currentpoint.X - _BtnSize.Width/2f <= bError)
							valor = 0;
						else
							valor = 
								(int)
								(((currentpoint.X - bError - _BtnSize.Width/2f) * (_MaxValue - _MinValue)) / (this.Width - 2 * bError - _BtnSize.Width) + 0.5);
						break;
					case Orientation.Vertical:
						if (currentpoint.Y + _BtnSize.Height/4 >= this.Height - bError)
						{
							valor = _MaxValue - _MinValue;
						}
						else if (currentpoint.Y + _BtnSize.Height/4 <= bError)
						{
							valor = 0;
						}
						else
						{
							
							valor =
								(int)
								(((currentpoint.Y - bError - _BtnSize.Height/2f) * (_MaxValue - _MinValue)) / (this.Height - 2 * bError - _BtnSize.Height) + 0.5f);
						}
						break;
				} //Fin de switch(_orientation)
				
				// The old value is kept so that Scroll fires only when the click actually changed
				// the value.
				int oldValue = _value;
				Value = _MinValue + valor;
				
				if (oldValue != _value)
				{
					OnScroll();
					OnValueChanged(_value);
				}

				this.Invalidate();
			} //Fin de else 
		} //Fin de private void MouseDownFader_Balance(...)
		
		/// <summary>
		/// Ends any drag. On a press, WinForms captures the mouse for the control, so the release
		/// normally arrives here even if it happens outside the control.
		/// </summary>
		private void MouseUpFader_Balance(object sender, MouseEventArgs e)
		{	
			Flag_MouseDwn = false;		
		}
		
		/// <summary>
		/// While dragging, the knob's leading edge (pointer minus grip offset) is mapped onto the
		/// range: width 240, knob 48, a 10-pixel grip and x = 106 give 96*99/192 + 0.5 = 50, so
		/// Value becomes 51. It reaches the maximum once the knob's far edge would pass the
		/// control's end.
		/// </summary>
		private void MouseMoveFader_Balance(object sender, MouseEventArgs e)
		{
			int valor = 0;
			int oldValue;
			PointF currentpoint = new PointF(e.X, e.Y);	
			float bError = 0;
			if (Flag_MouseDwn)
			{
				try
				{
					switch (_orientation)
					{
						case Orientation.Horizontal:
							if (
								currentpoint.X + _BtnSize.Width - MouseStartPosition >=
								this.Width- bError)
								valor = _MaxValue - _MinValue;
							else if (currentpoint.X - MouseStartPosition <= bError)
								valor = 0;
							else
								valor = (int)(((currentpoint.X - MouseStartPosition - bError) * (_MaxValue - _MinValue)) / (this.Width - 2 * bError - _BtnSize.Width) + 0.5f);
							MouseLocation_X=currentpoint.X;
							
							break;
						case Orientation.Vertical:
							if (
								currentpoint.Y + _BtnSize.Height/4 >=
								this.Height- bError)
							{
								valor = _MaxValue - _MinValue;
							}
							else if (currentpoint.Y + _BtnSize.Height/4 <= bError)
							{
								valor = 0;
							}
							else
							{
								valor =
									(int)
									(((currentpoint.Y - MouseStartPosition  -bError) *
									  (_MaxValue - _MinValue)) / (this.Height - 2 * bError - _BtnSize.Height) + 0.5f);
							}
							MouseLocation_Y=currentpoint.Y;
							break;
					}
				}
				catch (Exception)
				{
				} //Fin de try - catch
				finally
				{
					// Only offsets that keep Minimum plus offset inside the range are applied; any
					// other offset leaves the value as it is.
					if(_MinValue+valor<=Maximum && _MinValue+valor>=Minimum)
					{
						oldValue = _value;
						Value = _MinValue + valor;
						
						
						this.Invalidate();
						if (oldValue != _value)
						{
							OnScroll();
							OnValueChanged(_value);
						}
					}

					
				}
			}
		}
		
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Releases the designer components container, if one was created, before the base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		
		#region COMPONENT DESIGNER GENERATED CODE
		/// <summary>
		/// Creates the components container that Dispose releases and selects font-based auto
		/// scaling.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
