/*
 * A WinForms fader control that paints a tick-marked track, a two-colour bar split at the current
 * value, a gradient knob and a caption, and hosts a TextBox that shows the value and accepts typed
 * input. The value lives in _value and is kept inside _MinValue.._MaxValue. Mouse clicks and
 * drags, arrow, page, Home and End keys, and typing in the box all change it, then raise Scroll
 * and the private ValueChangedDes event and repaint. OnPaint rebuilds the knob rectangle from
 * _value on each paint, and MouseDown hit-tests that rectangle, so clicks are judged against the
 * last painted position. At construction the size is scaled by the primary screen's size relative
 * to 1366x768, and OnSizeChanged lays out the track and text box again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALDEREX
{
    public class SliderSpeed : UserControl
    {
        /// <summary>
        /// Raised through OnScroll, which discards any exception a handler throws.
        /// </summary>
        public event EventHandler Scroll;

        /// <summary>
        /// Private, so only code in this class can subscribe; OnValueChanged raises it with the
        /// sender and the new integer value.
        /// </summary>
        private event ValueChangedHandlerDes ValueChangedDes;

        /// <summary>
        /// Inclusive value range; the Value setter, Increment and Decrement clamp _value into it.
        /// </summary>
        private int _MinValue = 1;
        private int _MaxValue = 100;
        private int No_Slider = 0;
        /// <summary>
        /// Steps used by ProcessCmdKey: _largeChange for PageUp/PageDown, _smallChange for the
        /// arrow keys.
        /// </summary>
        private int _largeChange = 4;
        private int _smallChange = 1;
        /// <summary>
        /// Design size 270x25; the constructor multiplies it by the screen scale factors to get the
        /// real control size.
        /// </summary>
        public int Width_Slider, Height_Slider;
        Orientation _orientation = Orientation.Horizontal; // Orientacion
        private bool _autoSize = true;
        /// <summary>
        /// Track area, anchored at the origin; its width is the control width minus the knob width
        /// minus 8, leaving room for the text box on the right.
        /// </summary>
        public RectangleF _FaderRect = RectangleF.Empty; //Rectangulo del slider
        /// <summary>
        /// Knob rectangle; Draw_SliderBtn moves it to match _value on every paint, and MouseDown
        /// tests clicks against it.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty; //Rectangulo del boton en movimiento
        /// <summary>
        /// Lighter stripe inside the knob, 1/1.8 of the knob's width (horizontal) or height
        /// (vertical), centred on it.
        /// </summary>
        public RectangleF _BtnRectInterior = RectangleF.Empty;
        /// <summary>
        /// Point where the current knob drag began, stored by MouseDown.
        /// </summary>
        PointF currentpointOld;
        /// <summary>
        /// Last pointer coordinates seen while dragging, updated by MouseMoveSliderSpeed.
        /// </summary>
        public float MouseLocation_X;
        public float MouseLocation_Y;
        Color ColorLabel = Color.White;
        /// <summary>
        /// Knob width and height, which back SizeWithBtn and SizeHeightBtn.
        /// </summary>
        private float Size_BtnWidht;
        private float Size_BtnHeight;
        /// <summary>
        /// Caption font size in pixels; Draw_Label sets it to 10 on every paint.
        /// </summary>
        float Size_Label;
        /// <summary>
        /// Integer copy of the knob size, refreshed by SizePerilla and used by the mouse-to-value
        /// arithmetic.
        /// </summary>
        private Size _BtnSize = new Size(38, 20);
        public float Location_X = 100.0f;
        public float Location_Y = 8.0f;
        /// <summary>
        /// Distance from the knob's leading edge to the point where it was grabbed, so a drag keeps
        /// the pointer at the same spot on the knob.
        /// </summary>
        float MouseStartPosition;
        /// <summary>
        /// Cross-axis offset that centres the knob: its Y when horizontal, its X when vertical.
        /// </summary>
        float PositionBtn; //Posicion del boton
        /// <summary>
        /// True from a press on the knob until mouse up; MouseMoveSliderSpeed changes the value
        /// only while it is set.
        /// </summary>
        bool Flag_MouseDwn;
        public float WidhtText;
        /// <summary>
        /// Starts at 0, below the default minimum of 1, until the first assignment through Value, a
        /// key, the mouse or the text box.
        /// </summary>
        int _value = 0;
        /// <summary>
        /// Ratio of the primary screen's width and height to 1366x768.
        /// </summary>
        public float Porcentaje_X, Porcentaje_Y;
        /// <summary>
        /// Ratios of the control size to 312x46, computed by AjustarSizeSlider.
        /// </summary>
        float PorcX_Slider, PorcY_Slider;

        /// <summary>
        /// Caption text drawn by Draw_Label through TextLabel.
        /// </summary>
        [Description("Texto Etiqueta")]
        [Category("Text")]
        [DefaultValue(1)]
        private string _textlbl = "Fader";

        /// <summary>
        /// Backing field for TextValor; painting shows the value through the Valor text box, not
        /// this field.
        /// </summary>
        [Description("Texto Valor")]
        [Category("Text")]
        [DefaultValue(1)]
        private string _textvalor;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Child text box created in InitializeComponent; OnPaint writes the value into it, and its
        /// key handlers read typed values back.
        /// </summary>
        TextBox Valor;

        public SliderSpeed()
        {
            InitializeComponent();

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(MouseDownSliderSpeed);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(MouseUpSliderSpeed);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(MouseMoveSliderSpeed);

            // ResizeRedraw repaints on every resize, and double buffering with
            // AllPaintingInWmPaint paints off-screen to avoid flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            Width_Slider = 270;
            Height_Slider = 25;
            Size_BtnWidht = 40f;
            Size_BtnHeight = 20f;
            this.Width = 270;
            WidhtText = 55f;
            // For example, on a 1920x1080 screen Porcentaje_X = 1920/1366 ≈ 1.406 and Porcentaje_Y
            // = 1080/768 = 1.406.
            Porcentaje_X = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 1366.0f;
            Porcentaje_Y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 768.0f;
            // Fallback to a scale of 1 if a screen dimension reads as 0.
            if (Porcentaje_X == 0)
            {
                Porcentaje_X = 1;
            }
            if (Porcentaje_Y == 0)
            {
                Porcentaje_Y = 1;
            }

            // Continuing the 1920x1080 example: 270*1.406 ≈ 379.5 rounds to 380 wide, and 25*1.406
            // ≈ 35.2 rounds to 35 high. Convert.ToInt16 throws OverflowException above 32767.
            this.Width = (int)Convert.ToInt16(Width_Slider * Porcentaje_X);
            this.Height = (int)Convert.ToInt16(Height_Slider * Porcentaje_Y);

        
            _MinValue = 1;
            _MaxValue = 100;
            Size_Label = 9f;
            _autoSize = true;
            Flag_MouseDwn = false;
            // Both rectangles are still empty here, so PositionBtn and Location_Y both come out as
            // 0.
            PositionBtn = _FaderRect.Height / 2.0f - _BtnRect.Height / 2.0f;
            Location_Y = _FaderRect.Height / 2.0f - _BtnRect.Height / 2.0f;
            // With a 380-pixel control and a 40-pixel knob the track is 380 - 40 - 8 = 332 wide.
            _FaderRect = new RectangleF(0, 0, this.Width - Size_BtnWidht - 8, this.Height);
            _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);
            // Puts the text box 4 px to the right of the track, centred vertically.
            Valor.Location = new Point((int) _FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);

            this.Invalidate();
        }
        /// <summary>
        /// Runs for every size change, including the ones the constructor and the Orientation
        /// setter make; only the horizontal layout is rebuilt.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (_autoSize)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    // The knob can be no taller than the control; otherwise its height goes back
                    // to 20.
                    if (this.Height < SizeHeightBtn)
                    {
                        SizeHeightBtn = this.Height;
                    }
                    else
                    {
                        SizeHeightBtn = 20;
                    }
                    // Minimum width is knob + 8 + 60 (108 with a 40-pixel knob); setting Width
                    // here re-enters this method once, and that pass sees a large enough width.
                    if (this.Width < Size_BtnWidht + 8 + 60)
                    {
                        this.Width = (int)Size_BtnWidht + 8 + 60;
                    }
                    // Reads the rectangles from before this resize, because the next two lines
                    // rebuild them.
                    PositionBtn = _FaderRect.Height / 2.0f - _BtnRect.Height / 2.0f;
                    Location_Y = _FaderRect.Height / 2.0f - _BtnRect.Height / 2.0f;
                    _FaderRect = new RectangleF(0, 0, this.Width - Size_BtnWidht - 8, this.Height);
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);
                    Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
                }
                else
                {
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Changing orientation swaps width and height when needed, so a horizontal control is
        /// wider than tall and a vertical one taller than wide; each swap raises OnSizeChanged.
        /// </summary>
        [Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical.")]
        [Category("Orientacion")]
        [DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (value != _orientation)
                {
                    _orientation = value;
                    int anchoActual;

                    if (_orientation == Orientation.Horizontal)
                    {
                        if (this.Width < this.Height)
                        {
                            anchoActual = this.Width;
                            this.Width = this.Height;
                            this.Height = anchoActual;
                        }
                    }
                    else
                    {
                        if (this.Width > this.Height)
                        {
                            anchoActual = this.Width;
                            this.Width = this.Height;
                            this.Height = anchoActual;
                        }
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The setter repaints even when the text is unchanged.
        /// </summary>
        public string TextValor
        {
            get { return _textvalor; }
            set
            {
                if (_textvalor != value)
                {
                    _textvalor = value;
                }

                this.Invalidate();
            }
        }

        public string TextLabel
        {
            get { return _textlbl; }
            set
            {
                if (_textlbl != value)
                {
                    _textlbl = value;
                }

                this.Invalidate();
            }

        }

        /// <summary>
        /// Updates _BtnSize and the centring offset at once, so the mouse arithmetic and the next
        /// paint use the new width.
        /// </summary>
        [Description("Tamaño"), Category("Ancho de boton "), DefaultValue(1)]
        public float SizeWithBtn
        {
            get { return Size_BtnWidht; }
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

        [Description("Tamaño"), Category("Alto de boton "), DefaultValue(1)]
        public float SizeHeightBtn
        {
            get { return Size_BtnHeight; }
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

        /// <summary>
        /// Out-of-range values are clamped, e.g. 150 with range 1..100 stores 100. ValueChangedDes
        /// is raised on every set, even when nothing changed; Scroll is not raised.
        /// </summary>
        [Description("Value"), Category("Slider Value"), DefaultValue(0)]
        public int Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    if (value < _MinValue)
                        _value = _MinValue;
                    else if (value > _MaxValue)
                        _value = _MaxValue;
                    else
                        _value = value;
                }

                OnValueChanged(_value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Raising the minimum pulls the maximum and the value up with it: with range 1..100 and
        /// value 5, setting 120 gives range 120..120 and value 120.
        /// </summary>
        [Description("Minimo valor del slider"), Category("Slider Value"), DefaultValue(1)]
        public int Minimum
        {
            get { return _MinValue; }
            set
            {
                _MinValue = value;
                if (_MinValue > _MaxValue)
                    _MaxValue = _MinValue;
                if (_MinValue > _value)
                    _value = _MinValue;

                OnValueChanged(_value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Lowering the maximum pulls the value and the minimum down with it; the reverse case of
        /// Minimum.
        /// </summary>
        [Description("Maximo valor del slider"), Category("Slider Value"), DefaultValue(100)]
        public int Maximum
        {
            get { return _MaxValue; }
            set
            {
                _MaxValue = value;
                if (_MaxValue < _value)
                    _value = _MaxValue;
                if (_MaxValue < _MinValue)
                    _MinValue = _MaxValue;

                OnValueChanged(_value);
                this.Invalidate();
            }
        }

        [Description("Value"), Category("Slider Value"), DefaultValue(0)]
        public int NumSlider
        {
            get { return No_Slider; }
            set
            {
                if (No_Slider != value)
                {
                    No_Slider = value;
                }
            }
        }



        /// <summary>
        /// The null check skips the call when nobody has subscribed.
        /// </summary>
        public virtual void OnValueChanged(int value)
        {
            if (ValueChangedDes != null)
                ValueChangedDes(this, value);
        }

        /// <summary>
        /// Handler exceptions are caught and discarded, so a failing Scroll subscriber cannot
        /// interrupt input or painting.
        /// </summary>
        public virtual void OnScroll()
        {
            try
            {
                if (Scroll != null)
                    Scroll(this, new EventArgs());
            }
            catch
            {
            }
        }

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
        /// Taking focus on click lets ProcessCmdKey receive the keyboard keys that follow.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.Focus();
            this.Invalidate();
            base.OnClick(e);
        }

        /// <summary>
        /// 256 and 260 are the Win32 key-down and system-key-down messages. Returning true marks a
        /// key as handled, so arrows change the value instead of moving focus; keys not listed go
        /// to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool pressed = true;

            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // Horizontal: Right/Up raise the value, Left/Down lower it, Home jumps to the
                // maximum and End to the minimum.
                if (_orientation == Orientation.Horizontal)
                {
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down:
                            Decrement(_smallChange);
                            break;
                        case Keys.Up:
                        case Keys.Right:
                            Increment(_smallChange);
                            break;
                        case Keys.PageUp:
                            Increment(_largeChange);
                            break;
                        case Keys.PageDown:
                            Decrement(_largeChange);
                            break;
                        case Keys.Home:
                            // The Value setter already raises ValueChangedDes, so with the
                            // explicit call below, handlers get it twice for this key.
                            Value = _MaxValue;
                            OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        case Keys.End:
                            Value = _MinValue;
                            OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        default:
                            pressed = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
                else
                {
                    // Vertical reverses the mapping: Down/Left raise the value and Up/Right lower
                    // it, PageDown raises it, and Home goes to the minimum.
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down:
                            Increment(_smallChange);
                            break;
                        case Keys.Up:
                        case Keys.Right:
                            Decrement(_smallChange);
                            break;
                        case Keys.PageUp:
                            Decrement(_largeChange);
                            break;
                        case Keys.PageDown:
                            Increment(_largeChange);
                            break;
                        case Keys.Home:
                            Value = _MinValue;
                            OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        case Keys.End:
                            Value = _MaxValue;
                            OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        default:
                            pressed = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
            }
            return pressed;
        }

        /// <summary>
        /// Adds the step and caps at the maximum, e.g. 98 + 4 = 102 becomes 100. Scroll and
        /// ValueChangedDes fire even when the value was already at the maximum.
        /// </summary>
        public void Increment(int value)
        {
            if (_value <= _MaxValue)
            {
                _value += value;
                if (_value > _MaxValue)
                    _value = _MaxValue;
            }
            else
                _value = _MaxValue;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }

        /// <summary>
        /// Subtracts the step and floors at the minimum, e.g. 3 - 4 = -1 becomes 1; at or below the
        /// minimum it just resets to the minimum.
        /// </summary>
        public void Decrement(int value)
        {
            if (_value > _MinValue)
            {
                _value -= value;
                if (_value < _MinValue)
                    _value = _MinValue;
            }
            else
                _value = _MinValue;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }

        /// <summary>
        /// Horizontal centres the knob vertically, e.g. control height 35 and knob height 20 give
        /// 7.5.
        /// </summary>
        void PosicionPerilla()
        {
            if (_orientation == Orientation.Horizontal)
            {
                PositionBtn = this.Height / 2.0f - _BtnRect.Height / 2.0f; // Posiciona la perilla verticalmente
            }
            else
            {
                PositionBtn = (this.Width - _BtnRect.Width) / 2.0f; // posiciona la perilla horizontalmente
            }
        }

        /// <summary>
        /// Integer casts truncate fractional sizes, e.g. 40.7 becomes 40.
        /// </summary>
        void SizePerilla()
        {
            _BtnSize.Width = (int)Size_BtnWidht;
            _BtnSize.Height = (int)Size_BtnHeight;
        }

        /// <summary>
        /// A zero ratio falls back to 1, like the screen ratios in the constructor.
        /// </summary>
        void AjustarSizeSlider()
        {
            PorcX_Slider = (this.Width) / 312f;
            PorcY_Slider = (this.Height) / 46.0f;
            if (PorcX_Slider == 0)
            {
                PorcX_Slider = 1;
            }
            if (PorcY_Slider == 0)
            {
                PorcY_Slider = 1;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Draws tick lines every 14 px between half a knob from each end, then a blue bar before
        /// the split point and a red bar after it, using the same split formula Draw_SliderBtn uses
        /// for the knob.
        /// </summary>
        void Draw_SliderLine(Graphics g)
        {
            //Dibuja elemento deslizante
            Pen _PenLine = new Pen(Color.White, 0.5f);
            Pen Slide_PenL = new Pen(Color.Blue, 5f);
            Pen Slide_PenR = new Pen(Color.Red, 5f);
            float X = 0;
            float Y = 0;
            float W = _FaderRect.Width;
            float H = _FaderRect.Height;
            // Tick extent: with track height 35 and knob height 20 this is 25, so each
            // horizontal-mode tick runs from y=25 to y=10.
            float VerLine = _FaderRect.Height - _BtnRect.Height / 2.0f;
            float IniX = 2.0f; //Inicio de la barra
            int Sumat = 14;
            float PosY;
            float PosX;

            if (_orientation == Orientation.Horizontal)
            {
                //-----Si el maximo y el minimo son iguales, se suprime la division --------
                if (_MaxValue == _MinValue)
                {
                    PosY = _FaderRect.Top;
                }
                else
                {
                    // With track 332, knob 40, range 1..100 and value 50: 2 + 292*49/99 ≈ 146.5,
                    // the knob's left edge.
                    PosY = IniX + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }
                //-------Dibuja 
                for (PosX = IniX + _BtnRect.Width / 2; PosX <= _FaderRect.Width - _BtnRect.Width / 2; PosX += Sumat)
                {
                    g.DrawLine(_PenLine, PosX, Y + VerLine, PosX, this.Height - VerLine);
                }
                g.DrawLine(_PenLine, _FaderRect.Width - _BtnRect.Width / 2, Y + VerLine, _FaderRect.Width - _BtnRect.Width / 2, this.Height - VerLine);
                g.DrawLine(Slide_PenL, _BtnRect.Width/4 + IniX, this.Height / 2f, PosY, this.Height / 2f);
                g.DrawLine(Slide_PenR, PosY, this.Height / 2f, _FaderRect.Width - _BtnRect.Width/4, this.Height / 2f);
            }
            else
            {
                //-----Si el maximo y el minimo son iguales, se suprime la division --------
                if (_MaxValue == _MinValue)
                {
                    PosY = _FaderRect.Top;
                }
                else
                {
                    // Vertical split, measured down from the top; the red bar runs from the top to
                    // this point and the blue bar from here to the bottom.
                    PosY = IniX + (_FaderRect.Height - _BtnRect.Height / 2) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }
                //-------Dibuja 
                for (PosX = _BtnRect.Height / 2 + IniX; PosX <= _FaderRect.Height - _BtnRect.Height / 2; PosX += Sumat)
                {
                    g.DrawLine(_PenLine, X + 1, PosX, W - 1, PosX);
                }
                g.DrawLine(_PenLine, X + 1, _FaderRect.Height - _BtnRect.Height / 2, _FaderRect.Width - 1, _FaderRect.Height - _BtnRect.Height / 2);
                g.DrawLine(Slide_PenL, IniX + _FaderRect.Width / 2, PosY, _FaderRect.Width / 2, _FaderRect.Height - _BtnRect.Height/4);
                g.DrawLine(Slide_PenR, IniX + _FaderRect.Width / 2, _BtnRect.Height / 4, _FaderRect.Width / 2, PosY);
            }
        }
        /// <summary>
        /// Draws the caption at y 0, lined up with the text box's left edge.
        /// </summary>
        void Draw_Label(Graphics g)
        {
            Size_Label = 10;
            Brush _brush = new SolidBrush(ColorLabel);
            Font _fuente = new Font("MS Reference Sans Serif", Size_Label, FontStyle.Regular, GraphicsUnit.Pixel);

            g.DrawString(TextLabel, _fuente, _brush, Valor.Location.X, 0);
        }

        /// <summary>
        /// Moves the knob to the current value and paints it; this is where _BtnRect gets the
        /// position MouseDown later hit-tests.
        /// </summary>
        void Draw_SliderBtn(Graphics g)
        {
            // Recomputes the centring offset first, so the knob stays centred after any size
            // change.
            PosicionPerilla();

            ColorBlend _degradado = new ColorBlend();
            Pen _pen = new Pen(Color.White, 4f);

            float PosCursor; // Posicion del marcador en X o Y depandiento de la orientacion
             float IniX = 2.0f; //Inicio de la barra
            //------Graficar mecanismo deslizante --------------------------
            if (_orientation == Orientation.Horizontal)
            {
                // Verifica si el maximo y el minimo son iguales
                if (_MaxValue == _MinValue)
                {
                    PosCursor = _FaderRect.Top;
                }
                else
                {
                    // Same formula as the bar split in Draw_SliderLine, so the knob's left edge
                    // sits exactly where the blue and red bars meet.
                    PosCursor = IniX + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }
                _BtnRect = new RectangleF(PosCursor, PositionBtn, _BtnRect.Width, _BtnRect.Height);
                //----------------Rectangulo boton superiro----------------------------
                using (LinearGradientBrush _lBrushBtn1 = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    _degradado.Colors = new Color[]{ Color.FromArgb(40, 40, 40),
                    Color.FromArgb(60, 60, 60),//---Color medio
                    Color.FromArgb(40, 40, 40)};//--- 40
                    // ColorBlend needs one position per colour, starting at 0 and ending at 1;
                    // here the dark edges are lighter at the middle.
                    _degradado.Positions = new float[] { 0f, 0.5f, 1f };
                    _lBrushBtn1.InterpolationColors = _degradado;
                    g.FillRectangle(_lBrushBtn1, _BtnRect);
                }
                //-----rectangulo boton inferior
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X + (_BtnRect.Width / 2) - (((_BtnRect.Width / 1.8f) / 2)), _BtnRect.Location.Y, (_BtnRect.Width / 1.8f), _BtnRect.Height);
                using (LinearGradientBrush _lBrushBtn1 = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    _degradado.Colors = new Color[]{ Color.FromArgb(210, 210, 210),
                    Color.FromArgb(60, 60, 60),//---Color medio
                    Color.FromArgb(210, 210, 210)};
                    _degradado.Positions = new float[] { 0f, 0.5f, 1f };
                    _lBrushBtn1.InterpolationColors = _degradado;
                    g.FillRectangle(_lBrushBtn1, _BtnRectInterior);
                }
                //---linea del boton superior
                g.DrawLine(_pen, _BtnRect.Location.X + (_BtnRect.Width / 2), _BtnRect.Location.Y, _BtnRect.Location.X + (_BtnRect.Width / 2), (_BtnRect.Location.Y) + (_BtnRect.Height));
            }
            else
            {
                // Verifica si el maximo y el minimo son iguales
                if (_MaxValue == _MinValue)
                {
                    PosCursor = _FaderRect.Top;
                }
                else
                {
                    // Vertical position from the top, without the 2-pixel start offset the
                    // horizontal branch adds.
                    PosCursor = (_FaderRect.Height - _BtnRect.Height) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }

                _BtnRect = new RectangleF(PositionBtn, PosCursor, _BtnRect.Width, _BtnRect.Height);
                // An angle of 90 runs the gradient top to bottom, matching the vertical layout.
                using (LinearGradientBrush _lBrushBtn1 = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    _degradado.Colors = new Color[]{ Color.FromArgb(40, 40, 40),
                    Color.FromArgb(60, 60, 60),//---Color medio
                    Color.FromArgb(40, 40, 40)};//--- 40
                    _degradado.Positions = new float[] { 0f, 0.5f, 1f };
                    _lBrushBtn1.InterpolationColors = _degradado;
                    g.FillRectangle(_lBrushBtn1, _BtnRect);
                }
                //-----rectangulo boton inferior
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X, _BtnRect.Location.Y + (_BtnRect.Height / 2) - (((_BtnRect.Height / 1.8f) / 2)), _BtnRect.Width, (_BtnRect.Height / 1.8f));
                using (LinearGradientBrush _lBrushBtn1 = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    _degradado.Colors = new Color[]{ Color.FromArgb(210, 210, 210),
                    Color.FromArgb(60, 60, 60),//---Color medio
                    Color.FromArgb(210, 210, 210)};
                    _degradado.Positions = new float[] { 0f, 0.5f, 1f };
                    _lBrushBtn1.InterpolationColors = _degradado;
                    g.FillRectangle(_lBrushBtn1, _BtnRectInterior);
                }
                //---linea del boton superior
                _pen = new Pen(Color.Yellow, 4f);
                g.DrawLine(_pen, _BtnRect.Location.X, _BtnRect.Location.Y + (_BtnRect.Height / 2), (_BtnRect.Location.X) + (_BtnRect.Width), _BtnRect.Location.Y + (_BtnSize.Height / 2));
            }
        }

        /// <summary>
        /// Paint order: the track first, then the knob over it (which also updates _BtnRect), then
        /// the value text and the caption. Any exception is swallowed, so a failed paint leaves the
        /// control as it was.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                Graphics _gf = pe.Graphics;
                base.OnPaint(pe);

                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;

                Brush _bkBrush = new SolidBrush(Color.Transparent);
                float X = 0;
                float Y = 0;
                float W = Width_Slider;
                float H = Height_Slider;
                Brush BackGroundSliderBrush = new SolidBrush(Color.Black);

                // Fills the unscaled design area, 270x25, with a transparent brush.
                pe.Graphics.FillRectangle(_bkBrush, X, Y, W - X, H - Y);
                Draw_SliderLine(_gf);
                Draw_SliderBtn(_gf);
                // Rewrites the text box on every paint, so typed text that has not been applied is
                // replaced by the current value.
                Valor.Text = Value.ToString();
                Draw_Label(_gf);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A press on the knob starts a drag; a press anywhere else jumps the value to the clicked
        /// point.
        /// </summary>
        private void MouseDownSliderSpeed(object sender, MouseEventArgs e)
        {
            PointF p;
            int MinBk = 0;
            int MinAnt = 0;
            p = new PointF(e.X, e.Y);
            float MargenSlider = 0;

            //------------- Contiene la perilla para poder mover
            if (_BtnRect.Contains(p))
            {
                if (!Flag_MouseDwn)
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            {
                                // Stores where inside the knob it was grabbed, measured along the
                                // sliding axis.
                                MouseStartPosition = p.X - _BtnRect.Location.X;
                                break;
                            }
                        case Orientation.Vertical:
                            {
                                MouseStartPosition = p.Y - _BtnRect.Location.Y;
                                break;
                            }
                    }
                    currentpointOld = p;
                    Flag_MouseDwn = true;
                }
            }
            else
            {
                switch (_orientation)
                {
                    case Orientation.Horizontal:
                        {
                            // Horizontal jump, e.g. track 332, knob 40, range 1..100, click at
                            // x=166: (166-20)*99/(332-40) + 0.5 = 50, so the value becomes 51.
                            // Clicks within half a knob of either end snap to that end.
                            if (p.X + _BtnSize.Width / 2 >= _FaderRect.Width - MargenSlider)
                                MinBk = _MaxValue - _MinValue;
                            else if (p.X - _BtnSize.Width / 2f <= MargenSlider)
                                MinBk = 0;
                            else
                                MinBk = (int)(((p.X - MargenSlider - _BtnSize.Width / 2f) * (_MaxValue - _MinValue)) / ((_FaderRect.Width - 2f * MargenSlider) - _BtnSize.Width) + 0.5);
                            break;
                        }
                    case Orientation.Vertical:
                        {
                            // Vertical jump: the end tests use a quarter of the knob height, and
                            // the formula divides by the control height minus the knob height.
                            if (p.Y + _BtnSize.Height / 4 >= _FaderRect.Height - MargenSlider)
                            {
                                MinBk = _MaxValue - _MinValue;
                            }
                            else if (p.Y + _BtnSize.Height / 4 <= MargenSlider)
                            {
                                MinBk = 0;
                            }
                            else
                            {
                                MinBk = (int)(((p.Y - MargenSlider - _BtnSize.Height / 2f) * (_MaxValue - _MinValue)) / ((this.Height - 2f * MargenSlider) - _BtnSize.Height) + 0.5f);
                            }
                            break;
                        }
                }

                MinAnt = _value;

                // The Value setter raises ValueChangedDes; Scroll and a second ValueChangedDes
                // follow only when the value actually changed.
                Value = _MinValue + MinBk;

                if (MinAnt != _value)
                {
                    OnScroll();
                    OnValueChanged(_value);
                }

                this.Invalidate();
            }
        }
        /// <summary>
        /// Ends any drag; later mouse moves no longer change the value.
        /// </summary>
        private void MouseUpSliderSpeed(object sender, MouseEventArgs e)
        {
            Flag_MouseDwn = false;
        }
        /// <summary>
        /// While dragging, works out where the knob's leading edge should be (pointer minus grab
        /// offset) and turns that into a value with the same scale as a click.
        /// </summary>
        private void MouseMoveSliderSpeed(object sender, MouseEventArgs e)
        {
            int MinBk = 0;
            int MinAnt = 0;
            PointF p = new PointF(e.X, e.Y);
            float MargenSlider = 0;
            //------------- Contiene la perilla para poder mover
            if (Flag_MouseDwn)
            {
                try
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            {

                                // e.g. grabbed 10 px into the knob with the pointer at x=156: the
                                // leading edge is at 146, so (146*99)/292 + 0.5 = 50 and the value
                                // becomes 51. If the knob's far edge would pass the track end, the
                                // value goes to the maximum.
                                if (p.X + _BtnSize.Width - MouseStartPosition >= _FaderRect.Width - MargenSlider)
                                {
                                    MinBk = _MaxValue - _MinValue;
                                }
                                else if (p.X - MouseStartPosition <= MargenSlider)
                                {
                                    MinBk = 0;
                                }
                                else
                                {
                                    MinBk = (int)(((p.X - MouseStartPosition - MargenSlider) * (_MaxValue - _MinValue)) / ((_FaderRect.Width - (2f * MargenSlider)) - (_BtnSize.Width)) + 0.5f);
                                }
                                MouseLocation_X = p.X;
                                break;
                            }
                        case Orientation.Vertical:
                            {
                                if (p.Y + _BtnSize.Height / 4 >= _FaderRect.Height - MargenSlider)
                                {
                                    MinBk = _MaxValue - _MinValue;
                                }
                                else if (p.Y + _BtnSize.Height / 4 <= MargenSlider)
                                {
                                    MinBk = 0;
                                }
                                else
                                {
                                    MinBk = (int)(((p.Y - MouseStartPosition - MargenSlider) * (_MaxValue - _MinValue)) / ((_FaderRect.Height - (2f * MargenSlider)) - (_BtnSize.Height)) + 0.5f);
                                }
                                MouseLocation_Y = p.Y;
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Applies the value only when it lies in range; if the arithmetic above threw,
                    // MinBk still holds 0.
                    if (((_MinValue + MinBk) <= Maximum) && ((_MinValue + MinBk) >= Minimum))
                    {
                        MinAnt = _value;

                        Value = _MinValue + MinBk;

                        this.Invalidate();

                        if (MinAnt != _value)
                        {
                            OnScroll();
                            OnValueChanged(_value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies typed text after each key release. Text that is not an integer, such as "1.5",
        /// is left alone; empty or too-low text becomes the minimum and too-high text the maximum,
        /// e.g. 250 with a maximum of 100 becomes "100".
        /// </summary>
        private void Valor_KeyUp(object sender, KeyEventArgs e)
        {
            int value = 0;
            int parsed;

            if (Valor.Text != null && Valor.Text != "" && !int.TryParse(Valor.Text, out parsed))
            {
                return;
            }

            if (Valor.Text == null || Valor.Text == "" || Convert.ToInt32(Valor.Text) < _MinValue)
            {
                Valor.Text = _MinValue.ToString();
            }
            if (Convert.ToInt32(Valor.Text) > _MaxValue)
            {
                Valor.Text = _MaxValue.ToString();
            }
            value = Convert.ToInt32(Valor.Text);

            // Setting _value first means the Value setter sees no change, but it still raises
            // ValueChangedDes; Scroll and a second notification follow.
            _value = value;
            Value = _value;

            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }

        /// <summary>
        /// Lets through only digits, backspace and '.'; Handled = true stops any other character
        /// from reaching the box.
        /// </summary>
        private void Valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == 8)//8 numero ASCII que corresponder... pues a... BackSpace
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else { e.Handled = true; }   
        }

        /// <summary>
        /// Standard dispose pattern: the container is disposed only on explicit disposal, then the
        /// base class releases the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and sets up Valor, limited to 4 characters, and wires its key handlers. The
        /// 332x53 size set here is replaced by the scaled size in the constructor.
        /// </summary>
        void InitializeComponent()
        {
            this.Valor = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Valor
            // 
            this.Valor.BackColor = System.Drawing.SystemColors.WindowText;
            this.Valor.ForeColor = System.Drawing.Color.White;
            this.Valor.Location = new System.Drawing.Point(275, 14);
            this.Valor.MaxLength = 4;
            this.Valor.Name = "Valor";
            this.Valor.Size = new System.Drawing.Size(37, 20);
            this.Valor.TabIndex = 1;
            this.Valor.Text = "0";
            this.Valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Valor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Valor_KeyPress);
            this.Valor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Valor_KeyUp);
            // 
            // SliderSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Valor);
            this.Name = "SliderSpeed";
            this.Size = new System.Drawing.Size(332, 53);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
