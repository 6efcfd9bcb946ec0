/*
 * Draws a vertical LED-style level meter as a WinForms control. Setting Value stores a raw level
 * and repaints. Each paint then runs DrawLed, which smooths that level, moves a falling peak
 * marker and lights rows of small bars in three colour bands. The level is measured in pixels of
 * control height, so the scale follows the control's size. Smoothing and peak state stay in
 * instance fields from one paint to the next, so the meter's motion depends on how often it is
 * repainted, not on elapsed time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
	public class VUmeter : System.Windows.Forms.UserControl		// 7.0.0.0.3
    {
		#region Variable

        private RectangleF RectArea = RectangleF.Empty;
        private RectangleF RectInArea = RectangleF.Empty;

        Color colorLow = Color.Green;
        Color colorMid = Color.Orange;
        Color colorPeak = Color.Red;
        Color colorPeakHold=Color.White;


        private int LevelSoundGREEN, LevelSoundORANGE;
        /// <summary>
        /// Fractions of full scale where the red and orange bands start; on a 120-pixel meter,
        /// orange starts at 66 and red at 96.
        /// </summary>
        float MaxPeak = 0.8f;
        float MidLevel = 0.55f;
        /// <summary>
        /// Static; each paint of any meter writes its own smoothed level here, which it keeps in
        /// levelSound.
        /// </summary>
        public static int LevelSound;
        private int levelSound;
        /// <summary>
        /// Replaced with the drawing area's height at the start of every DrawLed, so full scale
        /// always equals the control height in pixels.
        /// </summary>
        int MaxLevelSound =  120;
        Size Size_LED = new Size(15, 3);
        Size Size_Area = new Size(20, 120);
		#endregion
		#region Eventos

		#endregion
		#region Constructor
		public VUmeter()
		{
			// Double buffering, with all painting done in WM_PAINT, avoids flicker from the many
			// small fills, and ResizeRedraw repaints the whole meter after a size change.
			SetStyle( ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer , true);
			Size_Area = new Size(Width,Height);
			RectArea = new RectangleF(0, 0, (float)Width , (float)Height );
			Size_LED = new Size((int)RectArea.Width-6, 3);
			Invalidate();
		}
        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
           
            Invalidate();
            base.OnGotFocus(e);
        }
        protected override void OnClick(EventArgs e)
        {
            
            
            Focus();
            Invalidate();

            base.OnClick(e);
        }

		#endregion
		#region Metodos

		[DefaultValue(1)]
		[Category("Ancho Display")]
		[Description("Tamaño")]
		public float AnchoDisplay{
			get
			{
				Width=Size_Area.Width;
				return Size_Area.Width; ;
			}
			set
			{
				// The float is truncated to int, so 20.9 gives a width of 20. The control is
				// resized only when the whole-pixel value changes, which in turn runs OnResize.
				if ( Size_Area.Width != (int)value )
				{
					Size_Area.Width = (int)value;
					Width = Size_Area.Width;
				}
				Invalidate();
			}
		}
		[Category("Alto Display ")]
		[DefaultValue(1)]
		[Description("Tamaño")]
		public float AltoDisplay{
			get
			{
				Height=Size_Area.Height;
				return Size_Area.Height; ;
			}
			set
			{
				if ( Size_Area.Height != (int)value )
				{
					Size_Area.Height = (int)value;
					Height = Size_Area.Height;
				}
				Invalidate();
			}
		}

        int _value = 0;
		[Category("Sound Value")]
		[DefaultValue(0)]
		[Description("Value")]
		public int Value
		{
			get{return _value;}
			set
			{
			    // Every assignment, even of an unchanged number, raises ValueChanged and repaints.
			    // Values above the meter height light the whole column.
			    _value = value;
                OnValueChanged(_value);
				Invalidate();
			}
		}
		[Description("Color")]
		[DefaultValue(0)]
		[Category("Color Value")]
		public Color colorBajo{
			get
			{
				return colorLow;
			}
			set
			{
				colorLow=value;
				Invalidate();
			}
		}
		[Category("Color Value")]
		[Description("Color")]
		[DefaultValue(0)]
		public Color colorMedio{
			get
			{
				return colorMid;
			}
			set
			{
				colorMid=value;
				Invalidate();
			}
		}
		[DefaultValue(0)]
		[Category("Color Value")]
		[Description("Color")]
		public Color colorPico{
			get
			{
				return colorPeak;
			}
			set
			{
				colorPeak=value;
				Invalidate();
			}
		}
		[DefaultValue(0)]
		[Category("Color Value")]
		
		[Description("Color")]
		public Color colorPicoHold{
			get
			{
				return colorPeakHold;
			}
			set
			{
				colorPeakHold=value;
				Invalidate();
			}
		}

        public virtual void OnValueChanged(int value) // dB
        {
            // ValueChanged carries a decimal, so the int level is widened when raised; nothing
            // happens when no handler is attached.
            if (ValueChanged != null) ValueChanged(this, value);
        }
        private event ValueChangedHandler ValueChanged;
        
        protected override void OnResize(EventArgs e)
		{
			Size_Area = new Size(Width, Height);
			base.OnResize (e);
		}
        /// <summary>
        /// vu_level_top is the peak marker height in pixels; vu_level_wait counts the paints left
        /// before it starts to fall and is reloaded from PeakTime on each new peak.
        /// </summary>
        private int vu_level_top = 0;
        int PeakTime = 20;
        int vu_level_wait = 0;
        private void DrawLed(Graphics g)
        {
            MaxLevelSound = (int)RectArea.Height;
            LevelSound = levelSound;
            // Fast attack, slow release: a higher raw value is taken at once, while a lower one
            // pulls the level down by a third of the gap per paint with integer division, so 90
            // heading to 0 goes 90, 60, 40, 26.
            if ((LevelSound < _value))
            {
                LevelSound = _value;
            }
            else
            {
                LevelSound = ((2 * LevelSound) + _value) / 3;
            }
            // A level at or above the marker but below full scale raises the marker and restarts
            // the hold; a level above full scale pins the marker one pixel below the top; a level
            // exactly at full scale matches neither branch.
            if ((LevelSound >= vu_level_top) && (LevelSound < MaxLevelSound))
            {
                vu_level_top = LevelSound;
                vu_level_wait = PeakTime;
            }
            else if ((LevelSound > MaxLevelSound))
            {
                vu_level_top = (MaxLevelSound - 1);
            }

            // The counter is also decremented on the paint that set it, so a new peak is held for
            // PeakTime paints in all. After that, the marker drops a fifth of the gap each paint:
            // 100 with level 50 gives 90, then 82.
            if (vu_level_wait > 0)
            {
                vu_level_wait--;
            }
            else
            {
                vu_level_top = (4 * vu_level_top + LevelSound) / 5;
            }


            // Clip the smoothed level to each band's upper limit: at 120 pixels and a level of
            // 110, green stops at 66, orange at 96, and the red rows run from 96 to below 108.
            if (LevelSound > MaxLevelSound * MidLevel)
            {
                LevelSoundGREEN = (int)((MaxLevelSound * MidLevel));
            }
            else
            {
                LevelSoundGREEN = LevelSound;
            }

            if (LevelSound > MaxLevelSound * MaxPeak)
            {
                LevelSoundORANGE = (int)((MaxLevelSound * MaxPeak));
            }
            else
            {
                LevelSoundORANGE = LevelSound;
            }


            // Rows are 3 pixels tall on a 4-pixel pitch starting 2 pixels up, with y counted from
            // the bottom as (height − 4) − i; every row is painted dark first and the lit bands
            // are drawn over it.
            Brush brush_off = new SolidBrush(Color.FromArgb(15, 15, 15));

            //23 dB
            for (int i = 2; i < MaxLevelSound - 5; i += 4)
            {
                g.FillRectangle(brush_off, 3, (RectArea.Height - 4) - i, Size_LED.Width, Size_LED.Height);
            }

            //Antes -20 dB
            for (int i = 2; i < LevelSoundGREEN; i += 4)
            {
                g.FillRectangle(Brochacolor(colorLow), 3, (RectArea.Height - 4) - i, Size_LED.Width, Size_LED.Height);
            }

            //-10 dB
            for (int i = ((int) (MaxLevelSound * MidLevel)); i < LevelSoundORANGE; i += 4)
            {
                g.FillRectangle(Brochacolor(colorMid), 3, (RectArea.Height - 4) - i, Size_LED.Width, Size_LED.Height);
            }

            //-0 dB
            for (int i =  ((int)(MaxLevelSound * MaxPeak)); i < (LevelSound-2) ; i += 4)
            {
                g.FillRectangle(Brochacolor(colorPeak), 3, (RectArea.Height - 4) - i, Size_LED.Width, Size_LED.Height);
            }

            Pen pen = new Pen(colorPeakHold, 2);
            g.DrawLine(pen, 3, MaxLevelSound - vu_level_top, Size_LED.Width + 3, MaxLevelSound - vu_level_top);
            levelSound = LevelSound;
        }
        private Brush Brochacolor(Color color){
            Brush brush_on = new SolidBrush(color);
            return brush_on ;
        }
		protected override void OnPaint( PaintEventArgs pe )		
		{
       		// Uses RectArea as left by the previous paint or the constructor, before it is rebuilt
       		// below; LED rows are 6 pixels narrower, leaving 3 pixels on each side.
       		int Ancho_Panel =  (int)RectArea.Width-6;
			Size_LED = new Size(Ancho_Panel, 3);    // Este int es el lugar de los leds horizontales
			RectArea = new RectangleF(new PointF(0,0),Size_Area);
			Brush brush_bg = new SolidBrush(Color.FromArgb(0,0,20));	// Color del panel de los leds donde estan prendiendose y apagandose
			pe.Graphics.FillRectangle( brush_bg, RectArea );
			// After the background fill, the area is shifted to (2,2) at the same size, so
			// DrawLed's full scale still equals the control height. The border is drawn 4 pixels
			// smaller so it stays inside the control.
			RectArea = new RectangleF(new PointF(2,2),Size_Area);
			Pen borderpen = new Pen( Color.FromArgb(40,40,40), 2 );	// Rectangulo que contiene el VUMETRO
			pe.Graphics.DrawRectangle( borderpen, 2, 2, RectArea.Width-4, RectArea.Height-4 );
			DrawLed( pe.Graphics );	
		
            base.OnPaint(pe);
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing )
		{
			if( disposing ){
				if( components != null ){
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // VUmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VUmeter";
            this.Size = new System.Drawing.Size(22, 149);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
