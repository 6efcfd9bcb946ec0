/*
 * Implements a Windows Forms fader: an integer value held between a minimum and a maximum, drawn
 * as a graded track with a two-colour bar, a gradient knob, a numeric text box and a label. The
 * value changes through a click on the track (jump), a knob drag, arrow/page/home/end keys, or
 * typing in the text box. Each path clamps the value, raises Scroll and the private value-changed
 * event, then invalidates. OnPaint draws the track, places the knob, refreshes the text box and
 * draws the label; in vertical mode the number shown is Maximum minus Value. _BtnRect is rewritten
 * on every paint and the mouse handlers hit-test against it, so a drag can only start on the knob
 * as last painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Design;
using System.Data.SqlClient;
using System.Security.Cryptography;
using RCLightningWifiLib;

namespace ALDEREX
{
    /// <summary>
    /// Drag buttom control.
    /// </summary>
   
    public class FaderMaster : UserControl
    {
        #region Events

        /// <summary>
        /// Raised with the value-changed event when keys, mouse or the text box change the value;
        /// setting Value, Minimum or Maximum from code does not raise it.
        /// </summary>
        public event EventHandler Scroll;
        /// <summary>
        /// Private, so only code inside this class can subscribe; OnValueChanged raises it with the
        /// sender and the new integer value.
        /// </summary>
        private event ValueChangedHandlerFad ValueChangedFad;

        /// <summary>
        /// Point where the current knob drag was pressed, stored by MouseDownFaderMaster.
        /// </summary>
        private PointF currentpointOld=new PointF();
        /// <summary>
        /// Last cursor X seen while dragging in horizontal mode; updated only in
        /// MouseMoveFaderMaster.
        /// </summary>
        public float MouseLocation_X;
        /// <summary>
        /// Last cursor Y seen while dragging in vertical mode.
        /// </summary>
        public float MouseLocation_Y;
        //
        int No_Slider = 0;

        /// <summary>
        /// Knob length along the track in horizontal mode and knob width in vertical mode, exposed
        /// through SizeWithBtn.
        /// </summary>
        private float Size_BtnWidht;//tamaño de la perilla X
        private float Size_BtnHeight;//Grosor de la perilla
        private float Size_Label;
        /// <summary>
        /// Distance from the knob's leading edge to the cursor at press time, so a drag keeps the
        /// grab point under the cursor instead of jumping the knob.
        /// </summary>
        private float MouseStartPosition;
        /// <summary>
        /// Knob coordinate across the track axis: Y in horizontal mode and X in vertical mode;
        /// PosicionPerilla recomputes it.
        /// </summary>
        private float PositionBtn;
        /// <summary>
        /// Step used by PageUp/PageDown.
        /// </summary>
        private int _largeChange = 4;
        /// <summary>
        /// Step used by the arrow keys.
        /// </summary>
        private int _smallChange = 1;
        /// <summary>
        /// True from a press on the knob until mouse up; MouseMoveFaderMaster only moves the value
        /// while it is set.
        /// </summary>
        private bool Flag_MouseDwn;
        private int _MinValue;
        private int _MaxValue;

        private Orientation _orientation = Orientation.Vertical;
        private bool _autoSize = true;

        /// <summary>
        /// Track area; its width (horizontal) or height (vertical) is the span the value is mapped
        /// onto.
        /// </summary>
        public RectangleF _FaderRect = RectangleF.Empty;
        /// <summary>
        /// Knob rectangle, repositioned on every paint and used for hit-testing presses.
        /// </summary>
        public RectangleF _BtnRect =  RectangleF.Empty;
        /// <summary>
        /// Centre band of the knob, rebuilt on each paint.
        /// </summary>
        public RectangleF _BtnRectInterior = RectangleF.Empty;

        private Color ColorLabel = Color.White;
        /// <summary>
        /// Integer copy of the knob size kept by SizePerilla; the mouse handlers use it in their
        /// value formulas.
        /// </summary>
        private Size _BtnSize = new Size(38, 20);

        /// <summary>
        /// Knob origin used only when _BtnRect is rebuilt in the constructor and OnSizeChanged;
        /// Draw_SliderBtn replaces the position on each paint.
        /// </summary>
        public float Location_X = 100f;
        public float Location_Y = 8f;

        /// <summary>
        /// Design width that the screen ratio scales in the constructor.
        /// </summary>
        public int Width_Slider;
        /// <summary>
        /// Design height that the screen ratio scales in the constructor.
        /// </summary>
        public int Height_Slider;

        /// <summary>
        /// Horizontal space reserved for the text box when the track width is computed.
        /// </summary>
        public float WidhtText;

        /// <summary>
        /// Ratio of the primary screen size to a 1366 by 768 basis, used to scale the control's
        /// starting size.
        /// </summary>
        public float Porcentaje_X;
        public float Porcentaje_Y;
        
        /// <summary>
        /// Ratios set by AjustarSizeSlider against a 312 by 46 basis.
        /// </summary>
        private float PorcX_Slider;
        private float PorcY_Slider;

        #endregion

        /// <summary>Initializes a new instance of the Slider</summary>
        public FaderMaster()
        {
            // Must run first, because later lines read and move the Valor text box it creates.
            InitializeComponent();
            
            // The control hooks its own mouse events; the three handlers share Flag_MouseDwn and
            // MouseStartPosition.
            MouseDown  +=new MouseEventHandler(MouseDownFaderMaster);
            MouseUp += new MouseEventHandler(MouseUpFaderMaster);
            MouseMove += new MouseEventHandler(MouseMoveFaderMaster);

            // All painting happens in OnPaint, is double-buffered and repeats on every resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            Width_Slider = 55;
            Height_Slider = 255;

            Size_BtnWidht = 50;
            Size_BtnHeight = 25;

            this.Width = 35;
            WidhtText = 45;

            // On a 1920 by 1080 screen this gives about 1.4055 and 1.40625.
            Porcentaje_X = Screen.PrimaryScreen.Bounds.Width / 1366f;
            Porcentaje_Y = Screen.PrimaryScreen.Bounds.Height / 768f;

            // Only a zero screen bound gives 0; the ratio then falls back to 1.
            if (Porcentaje_X == 0) { Porcentaje_X = 1; }
            if (Porcentaje_Y == 0) { Porcentaje_Y = 1; }

            // With the ratios above, 55 * 1.4055 = 77.3 becomes width 77 and 255 * 1.40625 = 358.6
            // becomes height 359 after rounding to the nearest integer.
            this.Width = (int)(System.Convert.ToInt16(Width_Slider * Porcentaje_X));
            this.Height = (int)(System.Convert.ToInt16(Height_Slider * Porcentaje_Y));

            // _FaderRect and _BtnRect are still empty here, so both start at 0; OnSizeChanged and
            // PosicionPerilla set real values later.
            PositionBtn = (_FaderRect.Height / 2) - (_BtnRect.Height / 2) ;
            Location_Y = (_FaderRect.Height / 2) - (_BtnRect.Height / 2);

            // The range defaults to 1 to 100 while _value starts at 0, until the first change
            // clamps it.
            _MinValue = 1;
            _MaxValue = 100;

            Size_Label = 9;

            // Leaves room to the right of the track for the text box, the knob and a 4-pixel gap.
            _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht - 4, this.Height);

            // No drag is in progress when the control is created.
            Flag_MouseDwn = false;

            // create the button position and size object
            _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);
            _autoSize = true;

            // Puts the text box 4 pixels right of the track, centred vertically.
            Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);

            // draw the slider
            Invalidate();
            
        }

        #region Overrides

        /// <summary>
        /// Rebuilds the track and knob geometry for the new size; assigning Width inside raises
        /// this handler again with the corrected size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        
            // if auto size is set keep the slider evenly sized
            if (_autoSize)
            {
                // In horizontal mode the knob fills a control shorter than the knob and is 16
                // pixels tall otherwise. The width is kept at least 45 + 50 + 4 + 60 = 159 with
                // the defaults, so the track keeps some length.
                if (_orientation == Orientation.Horizontal)
                {
                    if (this.Height < SizeHeightBtn)
                    { SizeHeightBtn = this.Height; }
                    else { SizeHeightBtn = 16;}

                    if (this.Width < WidhtText + Size_BtnWidht + 4 + 60)
                    { this.Width = (int)WidhtText + (int)Size_BtnWidht + 4 + 60; }

                    PositionBtn = (_FaderRect.Height / 2) - (_BtnRect.Height / 2) ;
                    Location_Y = (_FaderRect.Height / 2) - (_BtnRect.Height / 2) ;

                    // Track width is the control width minus the text box and knob allowances,
                    // with the height unchanged.
                    _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht + 4, this.Height);

                     _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                     // Horizontal mode keeps the text box to the right of the track.
                     Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
                }
                else
                {
                    // In vertical mode the knob spans the control width less 4 pixels, or is 30
                    // wide when the control is narrower than the knob; SizeWithBtn's setter also
                    // resizes _BtnRect and recentres it.
                    if (this.Width < SizeWithBtn)
                    {
                        SizeWithBtn = 30;
                    }
                    else
                    {
                        SizeWithBtn = this.Width - 4;
                    }

                    if (this.Width < SizeWithBtn + 4)
                    { this.Width = (int)(SizeWithBtn) + 2; }

                    // The 35-pixel top offset matches the offset used when value is mapped to knob
                    // Y in the drawing and mouse code.
                    PositionBtn =50;
                    Location_Y = 35  - (_BtnRect.Height / 2);

                    _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht + 4, this.Height);

                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                    if (_orientation == Orientation.Horizontal)
                    {
                        Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
                    }
                    else
                    {
                        // In vertical mode the text box sits centred at the top, at Y 14, below
                        // the label drawn at Y 1.
                        Valor.Location = new Point(this.Width / 2 - Valor.Width / 2, 14);
                    }
                }

                // draw the slider
                this.Invalidate();
            }
        }
        #endregion

        #region Propiedades Orientation

        /// <summary>Gets or sets the orientation of the fader.</summary>
        // set the selected orientation and inforce zoom settings
        [Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical.")]
        [Category("Orientacion")]
        [DefaultValue(Orientation.Vertical)]
        public Orientation Orientation
        {
            // Changing orientation swaps width and height as needed, so horizontal is wider than
            // tall and vertical is taller than wide; the resize then runs OnSizeChanged, which
            // rebuilds the geometry.
            get { return _orientation; }
            set
            {
                // Setting the current orientation again does nothing, so no swap or repaint
                // happens.
                if (value != _orientation)
                {
                    _orientation = value;

                    int size;

                    if (_orientation == Orientation.Horizontal)
                    {
                        if (this.Width < this.Height)
                        {
                            size = this.Width;
                            this.Width = this.Height;
                            this.Height = size;
                        }
                    }
                    else
                    {
                        if (this.Width > this.Height)
                        {
                            size = this.Width;
                            this.Width = this.Height;
                            this.Height = size;
                        }
                    }
                    this.Invalidate();
                }
            }
        }

        #endregion 

        [Category("Text")]
        [DefaultValue(1)]
        [Description("Texto Valor")]
        private string _textvalor;
        /// <summary>
        /// Text stored by the control; the setter repaints even when the text is unchanged.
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

        [Category("Text")]
        [DefaultValue(1)]
        [Description("Texto Etiqueta")]
        private string _textlbl = "Fader";
        /// <summary>
        /// Text drawn by Draw_Label beside or above the text box; the setter repaints even when the
        /// text is unchanged.
        /// </summary>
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

        [DefaultValue(1)]
        [Category("Ancho de boton ")]
        [Description("Tamaño")]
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

        [DefaultValue(1)]
        [Description("Tamaño")]
        [Category("Alto de boton ")]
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
        /// Raw value; mouse-drag and typed input write it directly and skip the property's
        /// clamping.
        /// </summary>
        private int _value=0;
        [Category("Slider Value")]
        [DefaultValue(0)]
        [Description("Value")]
        public int Value
        {
            get { return _value; }
            // Clamps into [Minimum, Maximum]: with 1 to 100, 150 becomes 100 and -5 becomes 1. The
            // value-changed event fires even when the value is unchanged. Scroll is left to
            // callers.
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
                // draw the slider
                Invalidate();
            }
        }

        [Category("Slider Value")]
        [DefaultValue(1)]
        [Description("Minimo valor del slider")]
        public int Minimum
        {
            get { return _MinValue; }
            // Raising the minimum drags the maximum and the value up with it: from 1..100 with
            // value 10, Minimum = 50 gives value 50, and Minimum = 200 gives max and value 200.
            set
            {
                _MinValue = value;
                // if max is less than min make it equal
                if (_MinValue > _MaxValue) _MaxValue = _MinValue;
                // if Value is less than new min, reset
                if (_MinValue > _value) _value = _MinValue;
                // draw the slider
                OnValueChanged(_value);
                Invalidate();
            }
        }

        [Category("Slider Value")]
        [DefaultValue(100)]
        [Description("Maximo valor del slider")]
        public int Maximum
        {
            get { return _MaxValue; }
            // The value is lowered first and the minimum second: from 1..100 with value 50,
            // Maximum = 0 sets the value to 0 and then the minimum to 0.
            set
            {
                _MaxValue = value;
                //if Value is greater than new max, reset
                if (_MaxValue < _value)
                    _value = _MaxValue;
                // if min is greater than new max, reset min
                if (_MaxValue < _MinValue) _MinValue = _MaxValue;
                // draw the slider
                OnValueChanged(_value);
                Invalidate();
            }
        }

        [Category("Slider Value")]
        [DefaultValue(0)]
        [Description("Value")]
        public int NumSlider
        {
            // Stored only; setting it raises no event and does not repaint.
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
        /// Single point through which the private value event is raised; every change path calls it
        /// after updating _value.
        /// </summary>
        public virtual void OnValueChanged(int value)
        {
            if (ValueChangedFad != null)
                ValueChangedFad(this, value);
        }

        /// <summary>
        /// Exceptions thrown by Scroll handlers are swallowed, so callers still go on to
        /// OnValueChanged and repaint.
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

        #region Eventos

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

        protected override void OnClick(EventArgs e)
        {
            Focus();
            this.Invalidate();
            base.OnClick(e);
        }

        /// <summary>
        /// Handles keys while the control has focus; any message that is not a key-down returns
        /// true without being passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // default to handling the key command
            bool retVal = true;

            // assure that it is a key down message
            if (msg.Msg == 0x100 || msg.Msg == 260)
            {
                // handle directional keys
                if (_orientation == Orientation.Horizontal)
                    switch (keyData)
                    {
                        // Horizontal: left/down lower the value and up/right raise it, moving the
                        // knob the same way.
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
                        // Home jumps to the maximum and End to the minimum; the Value setter
                        // clamps and notifies, and Scroll is raised here because the setter does
                        // not raise it.
                        case Keys.Home:
                            Value = _MaxValue;
                            //report the change value event
                            OnScroll();
                            OnValueChanged(_value);
                            // draw the slider
                            Invalidate();
                            break;
                        case Keys.End:
                            Value = _MinValue;
                            //report the change value event
                            OnScroll();
                            OnValueChanged(_value);
                            // draw the slider
                            Invalidate();
                            break;
                        default:
                            retVal = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                else
                    switch (keyData)
                    {
                        // Vertical keys are reversed because the knob moves down as the value
                        // rises: Down raises the value, which lowers the number shown (Maximum
                        // minus Value).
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
                        // Vertical Home sets the minimum, which puts the knob at the top and shows
                        // the largest number.
                        case Keys.Home:
                            Value = _MinValue;
                            //report the change value event
                            OnScroll();
                            OnValueChanged(_value);
                            // draw the slider
                            Invalidate();
                            break;
                        case Keys.End:
                            Value = _MaxValue;
                            //report the change value event
                            OnScroll();
                            OnValueChanged(_value);
                            // draw the slider
                            Invalidate();
                            break;
                        default:
                            retVal = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
            }
            return retVal;
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Adds and clamps to the maximum, e.g. 98 + 4 = 102 becomes 100; a value already above the
        /// maximum snaps to it. Scroll and the value event fire even when the value was already at
        /// the limit.
        /// </summary>
        public void Increment(int value)
        {
            if (_value <= _MaxValue)
            {
                _value = _value + value;
                if (_value > _MaxValue)
                    _value = _MaxValue;
            }
            else
                _value = _MaxValue;

            //report the change value event
            OnScroll();
            OnValueChanged(_value);

            // draw the fader
            Invalidate();
        }


        /// <summary>
        /// Subtracts and clamps to the minimum, e.g. 3 - 4 = -1 becomes 1; a value at or below the
        /// minimum is set to the minimum. Both events always fire.
        /// </summary>
        public void Decrement(int value)
        {
            if (_value > _MinValue)
            {
                _value = _value - value;
                if (_value < _MinValue)
                    _value = _MinValue;
            }
            else
                _value = _MinValue;

            //report the change value event
            OnScroll();
            OnValueChanged(_value);

            // draw the fader
            Invalidate();
        }

        /// <summary>
        /// Centres the knob across the track: for example, a 77-wide vertical control with a
        /// 73-wide knob gives X = (77 - 73) / 2 = 2.
        /// </summary>
        private void PosicionPerilla()
        {
            if (_orientation == Orientation.Horizontal)
            {
                PositionBtn = (this.Height / 2) - (_BtnRect.Height / 2);
            }
            else
            {
                PositionBtn = ((this.Width - _BtnRect.Width) / 2 );
            }   
        }

        /// <summary>
        /// Truncates the float sizes to whole pixels, e.g. 50.7 becomes 50, and copies them into
        /// both _BtnSize and _BtnRect.
        /// </summary>
        private void SizePerilla()
        {
            _BtnSize.Width = (int)Size_BtnWidht;
            _BtnSize.Height = (int)Size_BtnHeight;
            _BtnRect.Width = _BtnSize.Width;
            _BtnRect.Height = _BtnSize.Height;
        }

        /// <summary>
        /// Ratios of the current size to 312 by 46; only a zero width or height gives 0, which
        /// falls back to 1.
        /// </summary>
        private void AjustarSizeSlider()
        {
                PorcX_Slider = this.Width / 312.0f;
                PorcY_Slider = this.Height / 46.0f;

                if (PorcX_Slider == 0) { PorcX_Slider = 1; }
                if (PorcY_Slider == 0) { PorcY_Slider = 1; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }


        #endregion

        #region Draw

        /// <summary>
        /// Maps the value to a pixel position the same way Draw_SliderBtn does, so the boundary
        /// between the two bar colours sits at the knob. When Minimum equals Maximum,
        /// _FaderRect.Top is used instead to avoid a division by zero.
        /// </summary>
        private void Draw_SliderLine(Graphics g)
        {
            Pen PenLine = new Pen(Color.White, 0.5f);
            Pen PenLineWhite = new Pen(Color.Blue, 5);
            Pen PenLineBlack = new Pen(Color.Red , 5);

            float Xfader = 0, Yfader= 0, FWidth = _FaderRect.Width,
                FHeight = _FaderRect.Height, MargenX = 4, MargenY =2, distance =10;
            float PosicionBtnX;

            if (_orientation == Orientation.Horizontal)
            {
            #region horizontal
            // Knob left edge = 2 + (track width - knob width) * (value - min) / (max - min): with
            // a 200 track, 50 knob, range 1..100 and value 50, that is 2 + 150 * 49 / 99 = 76.2.
            if (_MaxValue == _MinValue)
            { PosicionBtnX = _FaderRect.Top; }
            else
            { PosicionBtnX = MargenY + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue); }
            
            #region Draw escala
           
                // Tick marks every 10 pixels between the knob-centre limits, plus a closing tick
                // at the far end.
                for (float i = (MargenY + (_BtnRect.Width/2)); i <= (_FaderRect.Width - (_BtnRect.Width / 2)); i = i + distance)
                {
                    g.DrawLine(PenLine, i,Yfader+ MargenX, i, Height - MargenX);
                }

                g.DrawLine(PenLine, _FaderRect.Width - _BtnRect.Width / 2,Yfader+ MargenX, _FaderRect.Width - _BtnRect.Width / 2, this.Height - MargenX);
            #endregion
                

            #region Dibujar Rectangulos
                // Blue runs from the start of the track to the knob and red from the knob to the
                // end.
                g.DrawLine(PenLineWhite, MargenY + (_BtnRect.Width/4), this.Height/2, PosicionBtnX, this.Height/2);
                g.DrawLine(PenLineBlack, PosicionBtnX, this.Height/2, (_FaderRect.Width - _BtnRect.Width/4), this.Height/2);
            #endregion
            #endregion
            }
            else
            {
            #region Vertical
            FWidth = this.Width;
                 if (_MaxValue == _MinValue)
            { PosicionBtnX = _FaderRect.Top; }
            else
            { PosicionBtnX = MargenY + (_FaderRect.Height-_BtnRect.Height-40) * (_value - _MinValue) / (_MaxValue - _MinValue) + 35; }

                     // Ticks are spaced height / 26 apart. Each one is inset a further width / 56
                     // on both sides, so the ticks get shorter toward the bottom.
                     float distance1 = (this.Height / 2f) / 13f;
                     float distance2 = (this.Width / 2f) / 28f;
                     for (float i = (35 +(_BtnRect.Height / 2) + MargenY); i <= (_FaderRect.Height - (_BtnRect.Height / 2)); i = i + distance1)
                     {
                       g.DrawLine(PenLine, Xfader + MargenX, i, FWidth - MargenX, i);
                       MargenX = MargenX + distance2;
                     }

                     g.DrawLine(PenLine, Xfader + MargenX, _FaderRect.Height - (_BtnRect.Height / 2), this.Width - MargenX, _FaderRect.Height - (_BtnRect.Height / 2));


                // Blue runs from the knob down to the bottom and red from the top (35 + a quarter
                // knob) down to the knob.
                g.DrawLine(PenLineWhite, this.Width / 2, PosicionBtnX, this.Width / 2, _FaderRect.Height - _BtnRect.Height/4);
                g.DrawLine(PenLineBlack, this.Width / 2, 35 + _BtnRect.Height / 4, this.Width/2, PosicionBtnX);
            #endregion
            }
        }

        /// <summary>
        /// Uses a fixed 10-pixel font. In horizontal mode the label sits 2 pixels right of the text
        /// box, about 8 pixels above the middle; in vertical mode it sits at the text box's X, at
        /// the top edge.
        /// </summary>
        private void Draw_Label(Graphics g)
        {
            Size_Label = 10;
            Brush SolidBrush = new SolidBrush(ColorLabel);
            Font fnt= new System.Drawing.Font("MS Reference Sans Serif", Size_Label, FontStyle.Regular, GraphicsUnit.Pixel);

                if(_orientation == Orientation.Horizontal)
                    {g.DrawString(TextLabel, fnt, SolidBrush, Valor.Location.X + Valor.Width + 2, this.Height/2 - Size_Label / 1.2f);}
                else  
                    { g.DrawString(TextLabel, fnt, SolidBrush, Valor.Location.X, 1); } 
        }

        /// <summary>
        /// Places the knob, saves it in _BtnRect for mouse hit-testing, and draws it as a dark
        /// gradient with a lighter centre band and a centre line.
        /// </summary>
        private void Draw_SliderBtn(Graphics g)
        {
            PosicionPerilla();
            float PosicionBtnX;

            float Aux = 2;

            ColorBlend colorBlend = new ColorBlend();
            Pen PenBlueTom;
            Pen PenWhite = new Pen(Color.White, 4);
            LinearGradientBrush lngrbr;

            if (_orientation == Orientation.Horizontal)
            {
                if (_MaxValue == _MinValue)
                { PosicionBtnX = _FaderRect.Top; }
                else
                { PosicionBtnX = Aux + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue); }

                // Horizontal knob: the position along the track is X and PositionBtn is Y.
                _BtnRect = new RectangleF(PosicionBtnX, PositionBtn, _BtnRect.Width, _BtnRect.Height);

                // Setting InterpolationColors replaces the brush's two end colours with the
                // 40-60-40 grey blend, running left to right at angle 0.
                using (lngrbr = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0.0F))
                {
                    colorBlend.Colors = new Color[] { Color.FromArgb(40, 40, 40), Color.FromArgb(60, 60, 60), Color.FromArgb(40, 40, 40) };
                    colorBlend.Positions = new float[] { 0.0f, 0.5f, 1.0f };

                    lngrbr.InterpolationColors = colorBlend;
                    g.FillRectangle(lngrbr, _BtnRect);
                }

                // Centre band is 1/1.8 of the knob width, centred: a 50-wide knob gives a band
                // 27.8 wide starting 11.1 pixels in.
                _BtnRectInterior = new RectangleF(
                _BtnRect.Location.X + _BtnRect.Width / 2 - (_BtnRect.Width / 1.8f) / 2,
                _BtnRect.Location.Y,
                _BtnRect.Width / 1.8f,
                _BtnRect.Height);


                using (lngrbr = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0.0F))
                {
                    colorBlend.Colors = new Color[] { Color.FromArgb(210,210,210), Color.FromArgb(60, 60, 60), Color.FromArgb(210, 210, 210) };
                    colorBlend.Positions = new float[] { 0.0f, .5f, 1f };

                    lngrbr.InterpolationColors = colorBlend;
                    g.FillRectangle(lngrbr, _BtnRectInterior);
                }
                
                // White line along the knob's centre, perpendicular to the track.
                g.DrawLine(PenWhite, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y + _BtnRect.Height);

            }
            else
            {
                if (_MaxValue == _MinValue)
                { PosicionBtnX = _FaderRect.Top; }
                else
                { PosicionBtnX = Aux + (_FaderRect.Height - _BtnRect.Height-40) * (_value - _MinValue) / (_MaxValue - _MinValue)+ 35; }

                // Vertical knob: PositionBtn is X and the mapped position is Y; angle 90 makes the
                // gradients run top to bottom.
                _BtnRect = new RectangleF(PositionBtn, PosicionBtnX, _BtnRect.Width, _BtnRect.Height);

                using (lngrbr = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    colorBlend.Colors = new Color[] { Color.FromArgb(40, 40, 40), Color.FromArgb(60, 60, 60), Color.FromArgb(40, 40, 40) };
                    colorBlend.Positions = new float[] { 0.0f, 0.5f, 1.0f };

                    lngrbr.InterpolationColors = colorBlend;
                    g.FillRectangle(lngrbr, _BtnRect);
                }

                // Centre band is 1/1.8 of the knob height, centred vertically.
                _BtnRectInterior = new RectangleF(
                _BtnRect.Location.X,
                _BtnRect.Location.Y + _BtnRect.Height / 2 - (_BtnRect.Height / 1.8f) / 2,
                _BtnRect.Width,
                _BtnRect.Height / 1.8f);


                using (lngrbr = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    colorBlend.Colors = new Color[] { Color.FromArgb(210, 210, 210), Color.FromArgb(60, 60, 60), Color.FromArgb(210, 210, 210) };
                    colorBlend.Positions = new float[] { 0.0f, .5f, 1f };

                    lngrbr.InterpolationColors = colorBlend;
                    g.FillRectangle(lngrbr, _BtnRectInterior);
                } 
                PenBlueTom = new Pen(Color.Yellow, 4);

                // Yellow line across the knob's middle.
                g.DrawLine(PenBlueTom, _BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height/2, _BtnRect.Location.X + _BtnRect.Width , _BtnRect.Location.Y + _BtnRect.Height/2);
            }
        }
        #endregion

        #region OnPaint
        /// <summary>
        /// Draw the control
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                // Drawing order matters: the track comes first so the knob covers it, and the
                // label comes last.
                Graphics g = pe.Graphics;
                pe.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                Brush black = new SolidBrush(Color.Transparent);
                float x = Width_Slider;
                float y = Height_Slider;
                
                Brush white = new SolidBrush(Color.Black);

                Draw_SliderLine(g);
                Draw_SliderBtn(g);
                // Vertical mode shows the mirrored number, so with Maximum 100 and Value 30 the
                // box reads 70.
                if (_orientation == Orientation.Horizontal)
                {
                    Valor.Text = Value.ToString();
                }
                else
                {
                    Valor.Text =(Maximum-Value).ToString();
                }
                Draw_Label(g);
            }
            catch { }
            // Drawing errors are swallowed, and the base call still runs so Paint subscribers are
            // notified.
            base.OnPaint(pe);
        }

        #endregion

        /// <summary>
        /// Typed text is clamped to [Minimum, Maximum]. In vertical mode it is then mirrored like the
        /// vertical display: with Maximum 100 and a typed 30, Value becomes 70.
        /// </summary>
        private void Valor_KeyUp(object sender, KeyEventArgs e)
        {
    
                int Value_Temp = 0;
                // Runs on every key release in the box. A failed parse leaves 0, e.g. "12.5",
                // since KeyPress allows '.', which then falls below the minimum.
                int.TryParse(Valor.Text, out Value_Temp);

                // Empty text, or a number under the minimum, becomes the minimum.
                if (Valor.Text == null || Valor.Text == "" || Value_Temp < _MinValue)
                {
                    Value_Temp = _MinValue;
                }

                if (Value_Temp > _MaxValue)
                {
                    Value_Temp = _MaxValue;
                }

                // Writes _value directly rather than through Value, so both events are raised
                // explicitly below. Math.Max keeps the mirrored result in range: with 1..100,
                // typing 100 gives 0, which becomes 1.
                _value = Estaticos.DeepClone(_orientation == Orientation.Horizontal ? Value_Temp : Math.Max(_MinValue, _MaxValue - Value_Temp));


                //report the change value event
                OnScroll();
                OnValueChanged(_value);

                Invalidate();
        }

        /// <summary>
        /// A press on the knob starts a drag; a press elsewhere jumps the value to the clicked
        /// position. Inicio_Slider is 0, so its terms drop out of the formulas.
        /// </summary>
        private void MouseDownFaderMaster(object sender, MouseEventArgs e)
        {
            PointF Punto;
            int MauseMove=0;
            int _ValueFader=0;
            Punto = new PointF(e.X, e.Y); 
             float Inicio_Slider=0;

            if (_BtnRect.Contains(Punto))
            {
                if (!Flag_MouseDwn)
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            // Store the grab offset along the track axis and mark the drag as
                            // started; a second press during a drag keeps the first offset.
                            MouseStartPosition = Punto.X - _BtnRect.Location.X;
                            break;
                        case Orientation.Vertical:
                            MouseStartPosition = Punto.Y - _BtnRect.Location.Y;
                            break;
                    }

                    currentpointOld = Punto;
                    Flag_MouseDwn = true;
                }
            }
            else
            {
                // stop the button moving past the control range
                switch (_orientation)
                { 
                    case Orientation.Horizontal:
                         // Horizontal jump centres the knob on the click: with a 200 track, a 50
                         // knob, range 1..100 and a click at X 100, (100 - 25) * 99 / 150 + 0.5 =
                         // 50, so Value becomes 51.
                         if (Punto.X + (_BtnSize.Width / 2) >= _FaderRect.Width - Inicio_Slider)
                             MauseMove = _MaxValue - _MinValue;
                         else if (Punto.X - (_BtnSize.Width / 2f) <= Inicio_Slider)
                             MauseMove = 0;
                         else
                             MauseMove = (int)((Punto.X - Inicio_Slider - _BtnSize.Width/2f) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2 * Inicio_Slider  - _BtnSize.Width) + 0.5);
                         break;
                    case Orientation.Vertical:
                         // Vertical jump undoes the paint mapping with the knob centred: height
                         // 359, knob 25 and a click at Y 180 give (180 - 12.5 - 35) * 99 / 294 +
                         // 0.5 = 45.1, so offset 45 and Value 46. A click near the top gives a
                         // negative offset, which the Value setter clamps to the minimum.
                         if (Punto.Y + _BtnSize.Height / 4 >= _FaderRect.Height - Inicio_Slider)
                         {
                             MauseMove = _MaxValue - _MinValue;
                         }
                         else if ((Punto.Y + _BtnSize.Height / 4) <= Inicio_Slider)
                         {
                             MauseMove = 0;
                         }
                         else
                         {
                             MauseMove = (int)((Punto.Y - _BtnSize.Height / 2f - 35 - Inicio_Slider) * (_MaxValue - _MinValue) / (_FaderRect.Height - _BtnSize.Height - 40) + 0.5f);
                         }
                        break;
                }

                // Goes through the Value setter, which clamps and raises the value event; Scroll
                // and a second notice follow only if the value actually changed.
                _ValueFader = _value;
                Value = _MinValue + MauseMove;

                if (_ValueFader != _value)
                {
                    //report the change value event
                    OnScroll();
                    OnValueChanged(_value);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Ends any drag; the next move no longer changes the value.
        /// </summary>
        private void MouseUpFaderMaster(object sender, MouseEventArgs e)
        {
            Flag_MouseDwn = false;
        }

        private void MouseMoveFaderMaster(object sender, MouseEventArgs e)
        {
            PointF Punto;
            int MauseMove=0;
            int _ValueFader=0;
            Punto = new PointF(e.X, e.Y);
            float Inicio_Slider = 0;
            // While dragging, the value box is disabled for the length of this handler and always
            // re-enabled at the end, because exceptions inside are swallowed.
            if (Flag_MouseDwn) { Valor.Enabled = false; }

            if (Flag_MouseDwn)
            {
                try
                {
                    // stop the button moving past the control range
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                             // Horizontal drag maps the knob's left edge (cursor minus grab
                             // offset) over track width minus knob width: offset 10, cursor 110,
                             // track 200, knob 50 gives 100 * 99 / 150 + 0.5 = 66.5, so offset 66
                             // and value 67.
                             if (Punto.X + (_BtnSize.Width) - MouseStartPosition >= _FaderRect.Width - Inicio_Slider)
                                 MauseMove = _MaxValue - _MinValue;
                            else if (Punto.X - MouseStartPosition <= Inicio_Slider)
                                MauseMove = 0;
                            else
                                MauseMove = (int)((Punto.X - MouseStartPosition - Inicio_Slider) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2*Inicio_Slider -_BtnSize.Width)+0.5f);
                            MouseLocation_X = Punto.X;
                            break;
                        case Orientation.Vertical:
                            // Vertical drag saturates within one knob height of either edge.
                            // Otherwise it maps Y minus grab offset, 30 and half the knob over
                            // height minus three knob heights: height 359, knob 25, offset 12 and
                            // Y 200 give 146 * 99 / 284 + 0.5 = 51.4, so offset 51 and value 52.
                            if ((Punto.Y + _BtnRect.Height) >= _FaderRect.Height)
                            {
                                MauseMove = _MaxValue - _MinValue;
                            }
                            else if ((Punto.Y - _BtnRect.Height) <= 0)
                            {
                                MauseMove = 0;
                            }
                            else
                            {
                                MauseMove =(int)(((Punto.Y - MouseStartPosition - 30 - (_BtnSize.Height / 2)) * (_MaxValue - _MinValue)) / (_FaderRect.Height - (2 * _BtnSize.Height) - _BtnSize.Height) + 0.5f);
                            }
                            MouseLocation_Y = Punto.Y;
                            break;
                    }
                }
                catch (Exception) { }
                finally
                {
                    if (_orientation == Orientation.Horizontal)
                    {
                        // A computed offset that falls outside the range is ignored and the value
                        // stays where it was. Accepted values are written directly, so the events
                        // fire only when the value changed.
                        if (_MinValue + MauseMove <= Maximum && _MinValue + MauseMove >= Minimum)
                        {
                            _ValueFader = _value;
                            _value = _MinValue + MauseMove;

                          
                            if (_ValueFader != _value)
                            {
                                //report the change value event
                               
                                OnScroll();
                                OnValueChanged(_value);
                            }
                            Invalidate();
                           
                        }
                    }
                    else
                    {

                        if (_MinValue + MauseMove <= Maximum && _MinValue + MauseMove >= Minimum)
                        {
                            _ValueFader = _value;
                            _value = _MinValue + MauseMove;


                            if (_ValueFader != _value)
                            {
                                //report the change value event
                                OnScroll();
                                OnValueChanged(_value);
                            }
                            Invalidate();
                        }
                    }
                }
            }
            Valor.Enabled = true;
        }

        /// <summary>
        /// Lets only digits, backspace (8) and '.' reach the text box; every other character is
        /// suppressed.
        /// </summary>
        private void Valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region Initialize Component

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox Valor;

        /// <summary>
        /// Disposes the designer container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the value text box (at most 4 characters, white on dark), wires its key filter
        /// and parser, and adds it to the control. The constructor then replaces the location and
        /// overall size set here with screen-scaled ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.Valor = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Valor
            // 
            this.Valor.BackColor = System.Drawing.SystemColors.WindowText;
            this.Valor.ForeColor = System.Drawing.Color.White;
            this.Valor.Location = new System.Drawing.Point(251, 29);
            this.Valor.MaxLength = 4;
            this.Valor.Name = "Valor";
            this.Valor.Size = new System.Drawing.Size(33, 20);
            this.Valor.TabIndex = 1;
            this.Valor.Text = "0";
            this.Valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Valor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Valor_KeyPress);
            this.Valor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Valor_KeyUp);
            // 
            // FaderMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Valor);
            this.DoubleBuffered = true;
            this.Name = "FaderMaster";
            this.Size = new System.Drawing.Size(346, 160);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
