/*
 * Draws a vertical LED-style level meter. Each paint reads the global level, smooths it into the
 * static LevelSound, tracks a decaying peak-hold marker, and stacks green, orange and red LED bars
 * up to thresholds at 55% and 80% of the control height. OnPaint sets the areas and the background
 * first, then calls DrawLed, which relies on RectArea having just been built from Size_Area.
 * Because LevelSound is static, every instance of this control shares and updates the same
 * smoothed level on each of its paints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Class representing VUmeter control.
    /// </summary>
    public class VUmeterL : UserControl
    {
        #region Attributes

        /// <summary>
        /// Area rects
        /// </summary>
        RectangleF RectArea = RectangleF.Empty;
        RectangleF RectInArea = RectangleF.Empty;

        /// <summary>
        /// Fill colours for the three bands and the peak-hold line; the colour properties below set
        /// them and repaint.
        /// </summary>
        Color colorLow = Color.Green;
        Color colorMid = Color.Orange;
        Color colorPeak = Color.Red;
        Color colorPeakHold = Color.White;

        /// <summary>
        /// Size Led
        /// </summary>
        Size Size_LED = new Size(15, 3);

        /// <summary>
        /// Outer size of the meter in pixels; OnPaint builds RectArea from it, so its height
        /// becomes the full scale of the meter.
        /// </summary>
        Size Size_Area = new Size(20, 120);

        int _value = 0;

        /// <summary>
        /// Smoothed level clipped to the top of the green band and of the orange band, recomputed
        /// on each DrawLed.
        /// </summary>
        int LevelSoundGREEN;
        int LevelSoundORANGE;

        /// <summary>
        /// Fractions of the height where red starts (MaxPeak) and where orange starts (MidLevel);
        /// with a height of 120, green covers 0 to 66, orange 66 to 96, and red is above 96.
        /// </summary>
        float MaxPeak = .80f;

        float MidLevel = .55f;

        /// <summary>
        /// Full-scale level; DrawLed overwrites it with RectArea.Height on every paint, so 120 only
        /// holds until the first draw.
        /// </summary>
        int MaxLevelSound = 120;

        #endregion

        #region Events

        /// <summary>
        /// Deleguate ValueChaged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ValueChangedHandler(object sender, decimal e);

        /// <summary>
        /// Event value Changed
        /// </summary>
        event ValueChangedHandler ValueChanged;

        #endregion

        #region Variables

        //Sound level
        public static int LevelSound = 0;

        //Top sound level (new peak level)
        int vu_level_top = 0;

        //Slowly decay (lowering) the peak level dot - how long to wait until decaying (in ticks)
        int PeakTime = 20;

        // Never decay the peak level dot quite yet (as we have just set a new peak level in celebration)
        int vu_level_wait = 0;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region VUmeterControl
        /// <summary>
        /// Constructor of the control.
        /// </summary>
        public VUmeterL()
        {
            // Double buffering avoids flicker, and ResizeRedraw repaints after a resize.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Takes the size the control has at construction; in this class only the AnchoDisplay
            // and AltoDisplay setters change Size_Area later.
            Size_Area = new Size(Width, Height);
            RectArea = new RectangleF(0, 0, Width, Height);
            // LED width leaves a 3-pixel margin on each side, matching the x offset of 3 used in
            // DrawLed.
            Size_LED = new Size((int)(RectArea.Width - 6), 3);
            Invalidate();
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Focus changes and clicks only trigger a repaint; the drawing itself does not depend on
        /// focus.
        /// </summary>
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

        #region Properties

        [System.ComponentModel.DefaultValue(1), System.ComponentModel.Category("Ancho Display"), System.ComponentModel.Description("Tamaño")]
        public float AnchoDisplay
        {
            get
            {
                // Reading also forces Width back to Size_Area.Width, so the getter changes the
                // control size as a side effect.
                Width = Size_Area.Width;
                return Size_Area.Width;
            }
            set
            {
                if (Size_Area.Width != value)
                {
                    // The value is truncated to an int; for example 20.9 stores 20.
                    Size_Area.Width = (int)value;
                    Width = Size_Area.Width;
                }
                Invalidate();
            }
        }

        [System.ComponentModel.DefaultValue(1), System.ComponentModel.Category("Alto Display "), System.ComponentModel.Description("Tamaño")]
        public float AltoDisplay
        {
            get
            {
                Height = Size_Area.Height;
                return Size_Area.Height;
            }
            set
            {
                if (Size_Area.Height != value)
                {
                    Size_Area.Height = (int)value;
                    Height = Size_Area.Height;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Property Value of VUmeter (sound).
        /// </summary>
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Sound Value"), System.ComponentModel.Description("Value")]
        public int Value
        {
            get { return _value; }
            // Assigning does not repaint or raise ValueChanged, and OnPaint replaces this value
            // with VariablesGlobal.level on every paint.
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Property bajo LED color
        /// </summary>
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Color Value"), System.ComponentModel.Description("Color")]
        public Color colorBajo
        {
            get { return colorLow; }
            set { colorLow = value; Invalidate(); }
        }

        /// <summary>
        /// Property medio LED color
        /// </summary>
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Color Value"), System.ComponentModel.Description("Color")]
        public Color colorMedio
        {
            get { return colorMid; }
            set { colorMid = value; Invalidate(); }
        }

        /// <summary>
        /// Property maximo LED color
        /// </summary>
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Color Value"), System.ComponentModel.Description("Color")]
        public Color colorPico
        {
            get { return colorPeak; }
            set { colorPeak = value; Invalidate(); }
        }

        /// <summary>
        /// Property maximo hold LED color (value max)
        /// </summary>
        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Category("Color Value"), System.ComponentModel.Description("Color")]
        public Color colorPicoHold
        {
            get { return colorPeakHold; }
            set { colorPeakHold = value; Invalidate(); }
        }

        #endregion

        #region OnValueChanged
        /// <summary>
        /// Trigger event of new value of the control.
        /// </summary>
        public virtual void OnValueChanged(int value)
        {
            // The int is widened to decimal for the handler; the event has no access modifier, so
            // it is private and only this class can subscribe to it.
            if (ValueChanged != null) ValueChanged(this, value);
        }
        #endregion

        #region OnResize
        /// <summary>
        /// Only defers to the base; the repaint after a resize comes from the ResizeRedraw style.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        #endregion

        private void DrawLed(Graphics g)
        {
            // Full scale follows the drawing height, so levels are read as pixels up from the
            // bottom.
            MaxLevelSound = (int)RectArea.Height;
            // The level jumps straight up to a higher input but falls gradually: LevelSound 90
            // with input 30 gives (180 + 30) / 3 = 70.
            if (LevelSound < _value)
            {
                LevelSound = _value;
            }
            else
            {
                LevelSound = (2 * LevelSound + _value) / 3;
            }
            // A level at or above the marker and below full scale moves the marker up and holds it
            // for PeakTime paints; a level above full scale pins it one pixel below the top. A
            // level exactly at full scale matches neither branch.
            if (LevelSound >= vu_level_top && LevelSound < MaxLevelSound)
            {
                vu_level_top = LevelSound;
                vu_level_wait = PeakTime;
            }
            else if (LevelSound > MaxLevelSound)
            {
                vu_level_top = MaxLevelSound - 1;
            }
            // While the hold counter runs the marker stays put; afterwards it moves a fifth of the
            // way toward the level on each paint, e.g. top 100 and level 50 give (400 + 50) / 5 =
            // 90.
            if (vu_level_wait > 0)
            {
                vu_level_wait--;
            }
            else
            {
                vu_level_top = (4 * vu_level_top + LevelSound) / 5;
            }

            // Clipping green at MidLevel and orange at MaxPeak lets each band loop below draw only
            // its own slice.
            if (LevelSound > MaxLevelSound * MidLevel)
            {
                LevelSoundGREEN = (int)(MaxLevelSound * MidLevel);
            }
            else
            {
                LevelSoundGREEN = LevelSound;
            }
            if (LevelSound > MaxLevelSound * MaxPeak)
            {
                LevelSoundORANGE = (int)(MaxLevelSound * MaxPeak);
            }
            else
            {
                LevelSoundORANGE = LevelSound;
            }

            Brush kvu_color_bg = new SolidBrush(Color.FromArgb(15, 15, 15));
            int num_vu_leds;
            // Unlit LEDs are drawn first across the whole scale so the coloured loops paint over
            // them; each LED is 3 pixels tall on a 4-pixel pitch, placed at Height - 4 - n.
            for (num_vu_leds = 2; num_vu_leds < (MaxLevelSound - 5); num_vu_leds += 4)
            {
                g.FillRectangle(kvu_color_bg, 3,
                       RectArea.Height - 4 - num_vu_leds,
                       Size_LED.Width, Size_LED.Height);
            }
            for (num_vu_leds = 2; num_vu_leds < LevelSoundGREEN; num_vu_leds += 4)
            {
                g.FillRectangle(Brochacolor(colorLow), 3,
                       RectArea.Height - 4 - num_vu_leds,
                       Size_LED.Width, Size_LED.Height);
            }
            for (num_vu_leds = (int)(MaxLevelSound * MidLevel); num_vu_leds < LevelSoundORANGE; num_vu_leds += 4)
            {
                g.FillRectangle(Brochacolor(colorMid), 3,
                       RectArea.Height - 4 - num_vu_leds,
                       Size_LED.Width, Size_LED.Height);
            }
            // Red stops 2 pixels short of the level.
            for (num_vu_leds = (int)(MaxLevelSound * MaxPeak); num_vu_leds < LevelSound - 2; num_vu_leds += 4)
            {
                g.FillRectangle(Brochacolor(colorPeak), 3,
                       RectArea.Height - 4 - num_vu_leds,
                       Size_LED.Width, Size_LED.Height);
            }
            Pen penPeakHold = new Pen(colorPeakHold, 2);
            // The marker is measured from MaxLevelSound rather than the LED baseline, as a 2-pixel
            // line across the LED width.
            g.DrawLine(penPeakHold, 3, MaxLevelSound - vu_level_top, Size_LED.Width + 3, MaxLevelSound - vu_level_top);
        }

        private Brush Brochacolor(Color color)
        {
            Brush kvu_color_bg = new SolidBrush(color);
            return kvu_color_bg;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Pulls the current level from VariablesGlobal.level, truncated to an int, before
            // anything is drawn.
            Value = (int)VariablesGlobal.level;
            // W comes from RectArea as left by the previous paint, so the LED width follows a size
            // change one paint later.
            int W = (int)(RectArea.Width - 6);
            Size_LED = new Size(W, 3);
            // The background fills the area from the origin; RectArea is then shifted to (2,2)
            // with the same size, and DrawLed uses only its height.
            RectArea = new RectangleF(new PointF(0, 0), Size_Area);
            Brush b = new SolidBrush(Color.FromArgb(0, 0, 20));
            pe.Graphics.FillRectangle(b, RectArea);
            RectArea = new RectangleF(new PointF(2, 2), Size_Area);
            Pen PenArea = new Pen(Color.FromArgb(40, 40, 40), 2f);
            // The border sits 2 pixels inside the edge, drawn with a dark grey 2-pixel pen.
            pe.Graphics.DrawRectangle(PenArea, 2, 2, RectArea.Width - 4, RectArea.Height - 4);
            DrawLed(pe.Graphics);
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, and only if one was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets designer layout values, font-based autoscaling and a 22 by 149 size, inside a
        /// SuspendLayout and ResumeLayout pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "VUmeter";
            this.Size = new Size(22, 149);
            this.ResumeLayout(false);
        }
    }
}
