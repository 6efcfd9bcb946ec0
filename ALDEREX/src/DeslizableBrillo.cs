/*
 * Implements a custom-drawn slider control with a tick-marked two-colour track, a gradient knob, a
 * caption, and a small text box that shows and edits the integer value. Value is kept within the
 * Minimum to Maximum range by the property setters and by each input path. Clicking the track
 * jumps to the clicked position, and dragging the knob maps the pointer to a value. Arrow, page,
 * Home and End keys step the value, and typing in the text box sets it. Each repaint recomputes
 * the knob rectangle from the current value, and mouse hit testing uses that stored rectangle, so
 * the grabbable knob area is the one from the last paint. Changes raise the private
 * ValueChangedDes event; input handlers and Increment/Decrement also raise the public Scroll
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// The layout keeps the text box to the right of the track: the track is the control width
    /// minus the knob width minus 8 pixels, and the box starts 4 pixels past it.
    /// </summary>
    public class DeslizableBrillo : UserControl
    {
        /// <summary>
        /// Raised by Increment, Decrement, the Home/End keys, the text box and the mouse handlers.
        /// Exceptions from its handlers are swallowed in OnScroll.
        /// </summary>
        public event EventHandler Scroll;

        /// <summary>
        /// Evento cuando el valor del cambio
        /// </summary>
        private event ValueChangedHandlerDes ValueChangedDes;

        private int No_Slider = 0;

        /// <summary>
        /// Step used by PageUp and PageDown in ProcessCmdKey.
        /// </summary>
        private int _largeChange = 4;

        /// <summary>
        /// Step used by the arrow keys in ProcessCmdKey.
        /// </summary>
        private int _smallChange = 1;

        /// <summary>
        /// Switches layout, painting, mouse mapping and key direction between the horizontal and
        /// vertical branches.
        /// </summary>
        private Orientation _orientation = Orientation.Horizontal;

        /// <summary>
        /// When false, OnSizeChanged only calls the base method and leaves the rectangles and the
        /// text box where they are.
        /// </summary>
        private bool _autoSize = true;

        //Rectangulo de la barra del slider
        public RectangleF _FaderRect = RectangleF.Empty;

        //Rectangulo de la perilla
        public RectangleF _BtnRect = RectangleF.Empty;

        //    Rectangulo interno de la perilla
        public RectangleF _BtnRectInterior = RectangleF.Empty;

        //Color de la etiqueta
        private Color ColorLabel = Color.White;

        //Tamaño del boton
        private Size _BtnSize = new Size(38, 20);

        //Coordenadas de ubicacion
        public float Location_X = 100;
        /// <summary>
        /// Together with Location_X, this seeds the knob rectangle at construction and on
        /// horizontal resize. Painting then replaces the knob's position along the track with the
        /// one computed from the value.
        /// </summary>
        public float Location_Y = 8;

        //Valor del slider
        int _value = 0;

        /// <summary>
        /// Pointer position captured when a drag starts on the knob.
        /// </summary>
        private PointF currentpointOld;

        /// <summary>
        /// Last pointer X seen while dragging horizontally.
        /// </summary>
        public float MouseLocation_X;

        /// <summary>
        /// Last pointer Y seen while dragging vertically.
        /// </summary>
        public float MouseLocation_Y;

        /// <summary>
        /// Backing value for SizeWithBtn. SizePerilla copies it as an int into _BtnSize, and the
        /// mouse mapping reads _BtnSize rather than this float.
        /// </summary>
        private float Size_BtnWidht;

        /// <summary>
        /// Backing value for SizeHeightBtn. OnSizeChanged shrinks it to the control height or
        /// resets it to 20.
        /// </summary>
        private float Size_BtnHeight;

        /// <summary>
        /// Caption font size in pixels. Draw_Label sets it to 10 on every paint, so the 9 set in
        /// the constructor never reaches the screen.
        /// </summary>
        private float Size_Label;

        /// <summary>
        /// Distance from the knob's left (or top) edge to the point where it was grabbed. This lets
        /// a drag keep the same spot of the knob under the pointer instead of jumping its edge to
        /// the cursor.
        /// </summary>
        private float MouseStartPosition;

        /// <summary>
        /// Cross-axis offset of the knob: its Y when horizontal, its X when vertical.
        /// PosicionPerilla recomputes it before each knob draw.
        /// </summary>
        private float PositionBtn;

        /// <summary>
        /// True only between a mouse down on the knob and the next mouse up. MouseMove changes the
        /// value only while it is set.
        /// </summary>
        private bool Flag_MouseDwn;

        //Valor minimo del slider
        private int _MinValue;

        //Valor maximo del slider
        private int _MaxValue;

        // A ratio to adapt the size of the slider
        public int Width_Slider;

        /// <summary>
        /// Together with Width_Slider, this is the unscaled 270x25 size that the constructor
        /// multiplies by the screen ratios. OnPaint fills a rectangle of this unscaled size.
        /// </summary>
        public int Height_Slider;
        public float WidhtText;
        /// <summary>
        /// Primary screen width divided by 1366, used to scale the control width in the
        /// constructor.
        /// </summary>
        public float Porcentaje_X;
        /// <summary>
        /// Primary screen height divided by 768, used to scale the control height in the
        /// constructor.
        /// </summary>
        public float Porcentaje_Y;
        /// <summary>
        /// Ratios of the current size against 312x46, filled by AjustarSizeSlider.
        /// </summary>
        private float PorcX_Slider;
        private float PorcY_Slider;
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
        [Category("Text"), Description("Texto Valor"), DefaultValue(1)]
        string _textvalor;
        /// <summary>
        /// Caption drawn by Draw_Label above the text box.
        /// </summary>
        [Category("Text"), Description("Texto Etiqueta"), DefaultValue(1)]
        string _textlbl = "Fader";
        /// <summary>
        /// Text box that shows Value on each paint and accepts typed values. It also anchors the
        /// caption, which is drawn at its X.
        /// </summary>
        private TextBox Valor;


        // Constructor
        public DeslizableBrillo()
        {
            // Must run before the layout lines below, because they move Valor, which is created
            // here.
            InitializeComponent();

            // Mouse input is wired through events; the three handlers share Flag_MouseDwn and
            // MouseStartPosition.
            this.MouseDown += new MouseEventHandler(MouseDownDeslizableBrillo);
            this.MouseUp += new MouseEventHandler(MouseUpDeslizableBrillo);
            this.MouseMove += new MouseEventHandler(MouseMoveDeslizableBrillo);

            // ResizeRedraw repaints on every size change, and double buffering avoids flicker
            // while the knob is being dragged.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Allows BackColor to be set to a transparent colour.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Unscaled design size; the real size is this times the screen ratios computed below.
            Width_Slider = 270;
            Height_Slider = 25;

            // Knob size is set through the fields, so the property setters' calls to SizePerilla
            // and PosicionPerilla do not run here.
            Size_BtnWidht= 40;
            Size_BtnHeight = 20;

            this.Width = 270;

            WidhtText = 55f;



            // Example: a 1920x1080 screen gives 1920/1366 ≈ 1.406 and 1080/768 = 1.40625, so the
            // control becomes about 380x35 pixels. On a 1366x768 screen it stays 270x25.
            Porcentaje_X = Screen.PrimaryScreen.Bounds.Width / 1366f;
            Porcentaje_Y = Screen.PrimaryScreen.Bounds.Height / 768f;
            // Only a zero screen size yields a zero ratio; 1 is used then so the control does not
            // collapse to nothing.
            if (Porcentaje_X == 0)
                Porcentaje_X = 1.0f;
            if (Porcentaje_Y == 0)
                Porcentaje_Y = 1.0f;

            // Convert.ToInt16 rounds to the nearest whole number. Each size assignment also runs
            // OnSizeChanged, which rebuilds the rectangles and may widen the control to at least
            // 108 pixels.
            this.Width = System.Convert.ToInt16(Width_Slider * Porcentaje_X);
            this.Height = System.Convert.ToInt16(Height_Slider * Porcentaje_Y);

            // Valores por defecto
            _MinValue = 1;
            _MaxValue = 100;
            Size_Label = 9f;
            _autoSize = true;
            // Bandera de pulsado
            Flag_MouseDwn = false;

            // Posición de la figura de deslizamiento
            // La posición Y de la figura
            PositionBtn = _FaderRect.Height / 2 - _BtnRect.Height / 2;

            // This and the line above read the rectangles before the two lines below rebuild them.
            // PosicionPerilla recomputes the knob's cross-axis position at paint time.
            Location_Y = (_FaderRect.Height / 2) - (_BtnRect.Height / 2);
            // Implementar los rectángulos para el dibujo
            // Rectángulo para la barra de deslizamiento y pulsar
            _FaderRect = new RectangleF(0, 0, this.Width - Size_BtnWidht - 8, this.Height);

            // The knob starts at Location_X; Draw_SliderBtn moves it to the value's position on
            // the first paint.
            _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

            // The text box sits 4 pixels right of the track and is centred vertically. Example: a
            // width of 270 and a knob width of 40 give a track 222 wide, so the box starts at x
            // 226.
            Valor.Location = new Point((int)_FaderRect.Width + 4, (this.Height / 2) - (Valor.Height / 2));

            // Repaint
            this.Invalidate();
        }

        /// <summary>
        /// Método que se ejecuta cuando cambia el tamaño del control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Referente a existir el estilo del control de tamaño automático
            if (_autoSize)
            {

                // Layout is fully rebuilt only for horizontal orientation; vertical orientation
                // rebuilds the fader rectangle only. Both happen only while _autoSize is on.
                if (_orientation == Orientation.Horizontal)
                {
                    // Si el alto es menor que el alto de la figura, se cambia el alto de la figura
                    if (this.Height < SizeHeightBtn)
                        SizeHeightBtn = this.Height;
                    else
                        SizeHeightBtn = 20;

                    // Si el ancho es menor que el tamaño de la figura, el ancho se aumenta 
                    if (this.Width < Size_BtnWidht + 8 + 60)
                        this.Width = (int)Size_BtnWidht + 8 + 60;

                    // Implementar los rectángulos para el dibujo
                    // Posición de la Y de la figura
                    PositionBtn = _FaderRect.Height / 2 - _BtnRect.Height / 2;

                    // Computed from the previous rectangles, before the next two lines replace
                    // them. Example: a previous track height of 35 and knob height of 20 give 17.5
                    // − 10 = 7.5.
                    Location_Y = (_FaderRect.Height / 2) - (_BtnRect.Height / 2);

                    // Rectángulo de la barra lateral y el deslizamiento
                    _FaderRect = new RectangleF(0, 0, this.Width - Size_BtnWidht - 8, this.Height);

                    // The knob height was chosen above: a control under 20 pixels tall shrinks the
                    // knob to its height, otherwise it returns to 20. Going through SizeHeightBtn
                    // also copies it into _BtnSize. The minimum width of 108 (40 + 8 + 60) keeps
                    // the track at least 60 wide, and widening the control inside this method
                    // re-enters OnSizeChanged.
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                    Valor.Location = new Point((int)_FaderRect.Width + 4, (this.Height / 2) - (Valor.Height / 2));
                }
                else
                {
                    // Vertical layout uses the whole control as the track and leaves Valor and the
                    // knob rectangle where they were.
                    _FaderRect = new RectangleF(0, 0, this.Width, this.Height);
                }

                this.Invalidate();
            }
        }

        /// <summary>
        /// Obtiene o fija un valor indicando la orientacion horizontal o vertical
        /// </summary>
        [DefaultValue(Orientation.Horizontal)]
        [Category("Orientacion")]
        [Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical.")]
        public Orientation Orientation
        {
            get { return _orientation; }

            set
            {
                // Setting the same orientation does nothing, not even a repaint.
                if (value != _orientation)
                {
                    _orientation = value;

                    // Ancho mas alto
                    if (_orientation == Orientation.Horizontal)
                    {
                        // Swaps the sides so the long one follows the orientation. _orientation is
                        // already updated, so the OnSizeChanged raised by each assignment takes
                        // the new orientation's branch.
                        if (this.Width < this.Height)
                        {
                            int tmp = this.Width;
                            this.Width = this.Height;
                            this.Height = tmp;
                        }
                    }
                    else // Alto mas ancho
                    {
                        // Example: a 270x35 control switched to vertical becomes 35x270.
                        if (this.Width > this.Height)
                        {
                            int tmp = this.Width;
                            this.Width = this.Height;
                            this.Height = tmp;
                        }
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Poner el valor de la etiqueta
        /// </summary>
        public string TextLabel
        {
            get
            {
                return this._textlbl;
            }
            set
            {
                // Repaints even when the text is unchanged.
                if (_textlbl != value)
                {
                    _textlbl = value;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Poner el valor de la etiqueta
        /// </summary>
        public string TextValor
        {
            get
            {
                return this._textvalor;
            }
            set
            {
                // Only stored; painting writes Value.ToString() into Valor, not this string.
                if (_textvalor != value)
                {
                    _textvalor = value;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// Boton deslizable
        /// </summary>
        [Description("Tamaño"), DefaultValue(1), Category("Ancho de boton ")]
        public float SizeWithBtn
        {
            get { return Size_BtnWidht; }
            set
            {
                if (Size_BtnWidht != value)
                {
                    Size_BtnWidht = value;
                }
                // The drawn knob uses _BtnRect's size, which picks up this value only when
                // OnSizeChanged or the constructor rebuilds the rectangle.
                SizePerilla();
                PosicionPerilla();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Boton deslizable
        /// </summary>
        [Category("Alto de boton "), DefaultValue(1), Description("Tamaño")]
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
        /// Obtiene o fija el valor del deslizador
        /// </summary>
        [DefaultValue(0)]
        [Category("Slider Value")]
        [Description("Value")]
        public int Value
        {
            get
            { return _value; }

            set
            {
                // Out-of-range values are clamped; for example, 150 with Maximum 100 stores 100.
                // An equal value skips the assignment, but ValueChangedDes is still raised and the
                // control repainted either way.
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
        /// Obtiene o fija el minimo valor del deslizador 
        /// </summary>
        [DefaultValue(1)]
        [Description("Minimo valor del slider")]
        [Category("Slider Value")]
        public int Minimum
        {
            get { return _MinValue; }
            set
            {
                _MinValue = value;
                // Pushes Maximum and Value up as needed so that Minimum ≤ Value ≤ Maximum still
                // holds. Example: with Maximum 100 and Value 50, setting 150 makes both Maximum
                // and Value 150.
                if (_MinValue > _MaxValue)
                {
                    _MaxValue = _MinValue;
                }

                if (_MinValue > _value)
                {
                    _value = _MinValue;
                }

                OnValueChanged(_value);

                this.Invalidate();
            }
        }

        /// <summary>
        /// Obtiene o fija el máximo valor del deslizador
        /// </summary>
        [Description("Maximo valor del slider")]
        [Category("Slider Value")]
        [DefaultValue(100)]
        public int Maximum
        {
            get
            { return _MaxValue; }

            set
            {
                _MaxValue = value;
                // Value is lowered before Minimum. Example: setting 0 with Minimum 1 and Value 50
                // gives Value 0, then Minimum 0.
                if (_MaxValue < _value)
                {
                    _value = _MaxValue;
                }
                if (_MaxValue < _MinValue)
                {
                    _MinValue = _MaxValue;
                }

                OnValueChanged(_value);

                this.Invalidate();
            }
        }
        /// <summary>
        /// Obtiene o fija el Numero del deslizador
        /// </summary>
        [Category("Slider Value")]
        [Description("Value")]
        [DefaultValue(0)]
        public int NumSlider
        {
            get
            {
                return No_Slider;
            }
            set
            {
                if (No_Slider != value)
                {
                    No_Slider = value;
                }
            }
        }

        /// <summary>
        /// Se ejecuta cuando el valor cambia
        /// </summary>
        /// <param name="value"></param>
        public virtual void OnValueChanged(int value)
        {
            // El evento se ejecuta cuando se cambia el valor 
            if (ValueChangedDes != null)
                ValueChangedDes(this, value);
        }

        /// <summary>
        /// Se ejecuta cuando se inicia la barra deslizadora
        /// </summary>
        public virtual void OnScroll()
        {
            // Exceptions thrown by Scroll handlers are caught and dropped, so the input handler
            // that raised the event continues.
            try
            {
                if (Scroll != null)
                    Scroll(this, new EventArgs());
            }
            catch
            {
            }
        }


        #region "Eventos"
        /// <summary>
        /// Evento cuando se pierde el foco
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Evento cuando recibe el foco
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
        }

        /// <summary>
        ///  Evento cuando se le da click
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // Taking focus on click lets ProcessCmdKey receive the arrow and page keys afterwards.
            this.Focus();
            this.Invalidate();
            base.OnClick(e);
        }

        /// <summary>
        /// Returns true for the keys handled below so they are not processed further; every other
        /// key goes to the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool eventArgs = true;
            // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key
            // presses change the value.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down: Decrement(_smallChange); break;
                        case Keys.Up:
                        case Keys.Right: Increment(_smallChange); break;
                        case Keys.PageUp: Increment(_largeChange); break;
                        case Keys.PageDown: Decrement(_largeChange); break;
                        // Home and End go through the Value setter, which already raises
                        // ValueChangedDes and repaints. They then call OnValueChanged again, so
                        // listeners receive the value twice.
                        case Keys.Home: Value = _MaxValue; OnScroll(); OnValueChanged(_value); this.Invalidate(); break;
                        case Keys.End: Value = _MinValue; OnScroll(); OnValueChanged(_value); this.Invalidate(); break;
                        default: eventArgs = base.ProcessCmdKey(ref msg, keyData); break;
                    }
                }
                else // Vertical Orientation
                {
                    // Key directions are reversed here because in vertical mode the knob's top
                    // moves down as the value grows.
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down: Increment(_smallChange); break;
                        case Keys.Up:
                        case Keys.Right: Decrement(_smallChange); break;
                        case Keys.PageUp: Decrement(_largeChange); break;
                        case Keys.PageDown: Increment(_largeChange); break;
                        case Keys.Home: Value = _MinValue; OnScroll(); OnValueChanged(_value); this.Invalidate(); break;
                        case Keys.End: Value = _MaxValue; OnScroll(); OnValueChanged(_value); this.Invalidate(); break;
                        default: eventArgs = base.ProcessCmdKey(ref msg, keyData); break;
                    }
                }
            }
            return eventArgs;
        }

        /// <summary>
        /// Incrementa el valor del barra en la cantidad especificada
        /// </summary>
        public void Increment(int value)
        {
            // Writes _value directly, so this path raises ValueChangedDes only once. Example:
            // value 98, step 4 and Maximum 100 give 102, which is clamped to 100. Scroll and
            // ValueChangedDes are raised even when the value is already at the limit.
            if (_value <= _MaxValue)
            {
                _value += value;
                if (_value > _MaxValue) _value = _MaxValue;
            }
            else
                _value = _MaxValue;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }


        /// <summary>
        /// Decrementa el valor del barra en la cantidad especificada
        /// </summary>
        public void Decrement(int value)
        {
            // At or below Minimum, the value is set to Minimum without subtracting; otherwise it
            // is lowered and clamped. Example: 3 − 4 with Minimum 1 gives 1.
            if (_value > _MinValue)
            {
                _value -= value;
                if (_value < _MinValue) _value = _MinValue;
            }
            else
                _value = _MinValue;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }
        #endregion

        #region "Funciones"
        /// <summary>
        /// Colocar pulsador
        /// </summary>
        private void PosicionPerilla()
        {
            if (_orientation == Orientation.Horizontal)
            {
                // this.Height / 2 is integer division. Example: a 35-high control and a 20-high
                // knob give 17 − 10 = 7. The vertical branch centres on the width in the same way.
                PositionBtn = (this.Height / 2) - (_BtnRect.Height / 2);
            }
            else
            {
                PositionBtn = (this.Width - _BtnRect.Width) / 2;
            }
        }

        /// <summary>
        /// Colocar tamaño
        /// </summary>
        private void SizePerilla()
        {
            // Truncates to int; the mouse handlers read these int sizes and sometimes halve them
            // with integer division.
            _BtnSize.Width = (int)Size_BtnWidht;
            _BtnSize.Height = (int)Size_BtnHeight;
        }


        /// <summary>
        /// Ajustar Perilla
        /// </summary>
        private void AjustarSizeSlider()
        {
            // A zero width or height gives a zero ratio, which is then replaced by 1.
            PorcX_Slider = this.Width / 312f;
            PorcY_Slider = this.Height / 46f;

            if (PorcX_Slider == 0)
                PorcX_Slider = 1.0f;
            if (PorcY_Slider == 0)
                PorcY_Slider = 1.0f;

        }
        #endregion

        #region "METODOS"
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }


        /// <summary>
        /// Dibujo de la barra de deslizamiento
        /// </summary>
        /// <param name="g"></param>
        private void Draw_SliderLine(Graphics g)
        {

            // Thin white pen for the tick marks; thick blue and red pens for the two parts of the
            // track.
            Pen testpen1 = new Pen(Color.White, 0.5f);
            Pen testpen2 = new Pen(Color.Blue, 5);
            Pen testpen3 = new Pen(Color.Red, 5);
            float _X;
            float _Y;
            float _Weight;
            float _Height;
            float _direccion;
            _X = 0;
            _Y = 0;
            _Weight = _FaderRect.Width;
            _Height = _FaderRect.Height;
            // Sets the vertical extent of the horizontal-mode tick marks: each runs between this
            // offset and Height minus it. Example: a track height of 35 and knob height of 20 give
            // 25, so each tick spans y 10 to 25.
            _direccion = _FaderRect.Height - _BtnRect.Height / 2;
            float _left = 2;
            // Spacing in pixels between tick marks.
            int _ancho = 14;
            // Horizontal
            if (_orientation == Orientation.Horizontal)
            {

                // Calculo del nuevo valor del deslizador 
                if (_MaxValue == _MinValue)
                    _left = _FaderRect.Top;
                else
                    _left = 2 + ((_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue));


                // _left maps the value linearly onto the track width minus the knob width, plus a
                // 2-pixel margin; an empty range puts it at the track top (0) instead of dividing
                // by zero. Example: track 222, knob 40, range 1–100, value 50 gives 2 + 182 × 49 /
                // 99 ≈ 92.1. Ticks start half a knob in, 14 pixels apart, covering where the knob
                // centre can go (22 to 202 here).
                for (float i = 2 + (_BtnRect.Width / 2); i <= _FaderRect.Width - _BtnRect.Width / 2; i = i + _ancho)
                {
                    g.DrawLine(testpen1, i, _Y + _direccion, i, this.Height - _direccion);
                }
                // Closing tick at the far end, since the 14-pixel steps usually do not land on it
                // exactly.
                g.DrawLine(testpen1, _FaderRect.Width - _BtnRect.Width / 2, _Y + _direccion, _FaderRect.Width - _BtnRect.Width / 2, this.Height - _direccion);
                // Blue runs from near the start to _left and red from _left to near the end, so
                // the colour split follows the knob's left edge.
                g.DrawLine(testpen2, 2 + _BtnRect.Width / 4, this.Height / 2, _left, this.Height / 2);
                g.DrawLine(testpen3, _left, this.Height / 2, _FaderRect.Width - _BtnRect.Width / 4, this.Height / 2);


            }
            else
            {

                // Calcular el nuevo valor del deslizador
                if (_MaxValue == _MinValue)
                    _left = _FaderRect.Top;
                else
                    _left = 2 + ((_FaderRect.Height - _BtnRect.Height / 2) * (_value - _MinValue) / (_MaxValue - _MinValue));


                // Here _left spans the track height minus half a knob height, plus 2. Ticks become
                // horizontal lines across the track width, 14 pixels apart.
                for (float i = _BtnRect.Height / 2 + 2; i <= _FaderRect.Height - _BtnRect.Height / 2; i = i + _ancho)
                {
                    g.DrawLine(testpen1, _X + 1, i, _Weight - 1, i);
                }
                g.DrawLine(testpen1, _X + 1, _FaderRect.Height - _BtnRect.Height / 2, _FaderRect.Width - 1, _FaderRect.Height - _BtnRect.Height / 2);
                // Blue runs from _left down to the bottom and red from the top down to _left, so
                // blue marks the part below the value's position.
                g.DrawLine(testpen2, 2 + _FaderRect.Width / 2, _left, _FaderRect.Width / 2, _FaderRect.Height - _BtnRect.Height / 4);
                g.DrawLine(testpen3, 2 + _FaderRect.Width / 2, _BtnRect.Height / 4, _FaderRect.Width / 2, _left);
            }
        }

        /// <summary>
        /// Dibujar Etiqueta
        /// </summary>
        /// <param name="g"></param>
        private void Draw_Label(Graphics g)
        {
            // The caption is drawn at the text box's X and at y 0, above the box in the horizontal
            // layout.
            Size_Label = 10;

            Brush brush = new SolidBrush(ColorLabel);
            Font drawFont = new Font("MS Reference Sans Serif", Size_Label, FontStyle.Regular, GraphicsUnit.Pixel);
            g.DrawString(TextLabel, drawFont, brush, Valor.Location.X, 0);
        }

        /// <summary>
        /// Dibujo de la perilla deslizable
        /// </summary>
        /// <param name="g"></param>
        private void Draw_SliderBtn(Graphics g)
        {

            // Colocar la perilla
            PosicionPerilla();
            float _BtnLeft;
            // Same 2-pixel margin as in Draw_SliderLine, so the knob's left edge lines up with the
            // blue/red split.
            float _incremento = 2;
            // One blend object is reused for both gradients; its colours and positions are
            // replaced before each brush takes it.
            ColorBlend CLR = new ColorBlend();
            Pen testpen = new Pen(Color.White, 4);

            // Orientacion horizontal
            if (_orientation == Orientation.Horizontal)
            {
                // Calcular posición del deslizador    
                if (_MaxValue == _MinValue)
                    _BtnLeft = _FaderRect.Top;
                else
                    _BtnLeft = _incremento + ((_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue));
                // posicion Y del deslizador
                _BtnRect = new RectangleF(_BtnLeft, PositionBtn, _BtnRect.Width, _BtnRect.Height);

                // Dibujar barra deslizadora
                //1 Rectangulo
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0.0f))
                {
                    // InterpolationColors replaces the brush's two constructor colours with a
                    // dark–lighter–dark band across the knob's width.
                    CLR.Colors = new Color[] { Color.FromArgb(40, 40, 40), Color.FromArgb(60, 60, 60), Color.FromArgb(40, 40, 40) };
                    CLR.Positions = new float[] { 0, (float)0.5, 1 };
                    brush.InterpolationColors = CLR;
                    g.FillRectangle(brush, _BtnRect);
                }
                //2 Rectangulo
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X + _BtnRect.Width / 2 - (((_BtnRect.Width / 1.8f)) / 2), _BtnRect.Location.Y, (_BtnRect.Width / 1.8f), _BtnRect.Height);
                // The inner strip is the knob width divided by 1.8, centred. A 40-wide knob gives
                // a strip about 22.2 wide starting 8.9 pixels in, light at the edges and dark in
                // the middle.
                using (LinearGradientBrush brushInterior = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0.0f))
                {
                    CLR.Colors = new Color[] { Color.FromArgb(210, 210, 210), Color.FromArgb(60, 60, 60), Color.FromArgb(210, 210, 210) };
                    CLR.Positions = new float[] { 0, 0.5f, 1 };
                    brushInterior.InterpolationColors = CLR;
                    g.FillRectangle(brushInterior, _BtnRectInterior);
                }

                //Linea vertical
                g.DrawLine(testpen, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y + _BtnRect.Height);


            }
            else
            {

                // Calcular el valor
                if (_MaxValue == _MinValue)
                    _BtnLeft = _FaderRect.Top;
                else
                    _BtnLeft = (_FaderRect.Height - _BtnRect.Height) * (_value - _MinValue) / (_MaxValue - _MinValue);

                // Posición en Y del deslizador 
                _BtnRect = new RectangleF(PositionBtn, _BtnLeft, _BtnRect.Width, _BtnRect.Height);

                // Angle 90 turns the gradient vertical. In this branch the knob top runs from 0 to
                // the track height minus the knob height, with no 2-pixel margin.
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90.0f))
                {
                    CLR.Colors = new Color[] { Color.FromArgb(40, 40, 40), Color.FromArgb(60, 60, 60), Color.FromArgb(40, 40, 40) };
                    CLR.Positions = new float[] { 0, 0.5f, 1 };
                    brush.InterpolationColors = CLR;
                    g.FillRectangle(brush, _BtnRect);
                }
                // Dibujar rectangulo interior
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height / 2 - (((_BtnRect.Height / 1.8f)) / 2), _BtnRect.Width, (_BtnRect.Height / 1.8f));
                using (LinearGradientBrush brushInterior = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 90.0f))
                {
                    CLR.Colors = new Color[] { Color.FromArgb(210, 210, 210), Color.FromArgb(60, 60, 60), Color.FromArgb(210, 210, 210) };
                    CLR.Positions = new float[] { 0, 0.5f, 1 };
                    brushInterior.InterpolationColors = CLR;
                    g.FillRectangle(brushInterior, _BtnRectInterior);
                }

                // Dibujo de la linea horizontal
                testpen = new Pen(Color.Yellow, 4);
                g.DrawLine(testpen, _BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height / 2, _BtnRect.Location.X + _BtnRect.Width, _BtnRect.Location.Y + _BtnSize.Height / 2);
            }
        }


        /// <summary>
        /// Todas las funciones de dibujo
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Any exception while painting is swallowed, leaving whatever was drawn so far.
            try
            {
                Graphics gp = pe.Graphics;
                base.OnPaint(pe);
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                Brush objBrush = new SolidBrush(System.Drawing.Color.Transparent);

                float
                    x = 0,
                    y = 0,
                    w = Width_Slider,
                    h = Height_Slider;
                Brush B = new SolidBrush(System.Drawing.Color.Black);//Con este color tenemos el efecto del overlay mas cercano al de modern
                pe.Graphics.FillRectangle(objBrush, x, y, w - x, h - y);

                // The track is drawn before the knob so the knob covers the tick marks and
                // coloured line.
                Draw_SliderLine(gp);
                Draw_SliderBtn(gp);
                // Refreshing the box here keeps it in sync after every input path. Setting Text
                // does not raise KeyUp, so this does not feed back into Valor_KeyUp.
                Valor.Text = Value.ToString();
                Draw_Label(gp);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mouse Down ejecutar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseDownDeslizableBrillo(Object sender, MouseEventArgs e)
        {

            PointF Point;
            int _pos = 0;
            int _valorOld = 0;
            Point = new PointF(e.X, e.Y);

            // With a zero margin, the formulas below reduce to plain proportions of the track.
            float _pixel_extra = 0;
            // se verifica si se pulso sobre la barra deslizable
            if (_BtnRect.Contains(Point))
            {
                // A press on the knob only starts a drag; the value changes later in
                // MouseMoveDeslizableBrillo. Example: clicking at x 105 on a knob whose left edge
                // is 92 stores a grab offset of 13.
                if (!Flag_MouseDwn)
                {
                    // Escoger orientacion de la barra
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            MouseStartPosition = Point.X - _BtnRect.Location.X;
                            break;
                        case Orientation.Vertical:
                            MouseStartPosition = Point.Y - _BtnRect.Location.Y;
                            break;
                    }
                    currentpointOld = Point;
                    Flag_MouseDwn = true;
                }
            }
            else // Calcular el nuevo valor del deslizador dado la posición del mouse
            {
                switch (_orientation)
                {

                    case Orientation.Horizontal:
                        // Clicking the track jumps so the knob centre lands on the pointer. Near
                        // either end it snaps to Maximum or Minimum; otherwise the position is
                        // scaled and rounded by adding .5 before truncation. Example: track 222,
                        // knob 40, range 1–100, click at x 111 gives (111 − 20) × 99 / 182 = 49.5,
                        // plus 0.5 gives 50, so Value becomes 51.
                        if (Point.X + _BtnSize.Width / 2 >= _FaderRect.Width - _pixel_extra)
                            _pos = _MaxValue - _MinValue;
                        else if (Point.X - _BtnSize.Width / 2f <= _pixel_extra)
                            _pos = 0;
                        else
                            _pos = (int)(((Point.X - _pixel_extra) - _BtnSize.Width / 2f) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2 * _pixel_extra - _BtnSize.Width) + .5);
                        break;
                    case Orientation.Vertical:
                        // The end tests use a quarter knob height, and the middle case divides by
                        // the control height. In vertical layout the track is the whole control,
                        // so that height equals the track height.
                        if (Point.Y + _BtnSize.Height / 4 >= _FaderRect.Height - _pixel_extra)
                        {
                            _pos = _MaxValue - _MinValue;
                        }
                        else if (Point.Y + _BtnSize.Height / 4 <= _pixel_extra)
                        {
                            _pos = 0;
                        }
                        else
                        {
                            _pos = (int)(((Point.Y - _pixel_extra) - _BtnSize.Height / 2f) * (_MaxValue - _MinValue) / (this.Height - 2 * _pixel_extra - _BtnSize.Height) + .5);
                        }

                        break;
                }

                // The old value is kept so Scroll fires only on an actual change. The Value setter
                // clamps and raises ValueChangedDes itself, so the call below notifies listeners a
                // second time.
                _valorOld = _value;

                Value = (_MinValue + _pos);

                if (_valorOld != _value)
                {
                    OnScroll();
                    OnValueChanged(_value);
                }

                this.Invalidate();
            }

        }

        /// <summary>
        /// Mouse Up ejecutar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseUpDeslizableBrillo(Object sender, MouseEventArgs e)
        {
            // Ends the drag started on the knob.
            Flag_MouseDwn = false;
        }

        /// <summary>
        /// Mouse Move ejecutar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseMoveDeslizableBrillo(Object sender, MouseEventArgs e)
        {
            int _pos = 0;
            int _valaux = 0;
            PointF Point = new PointF(e.X, e.Y);

            // get new value if mouse is down since last time     

            float _pixel_extra = 0;
            // Without a prior press on the knob, moving the pointer does nothing, even with a
            // button held.
            if (Flag_MouseDwn == true)
            {
                try
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            // The knob's left edge is the pointer minus the grab offset, mapped
                            // onto the track width minus the knob width. A right edge at the end
                            // gives Maximum; a left edge at 0 or before gives Minimum. Example:
                            // offset 13 and pointer at 104 give a left edge of 91; 91 × 99 / 182 =
                            // 49.5, plus 0.5 gives 50, so Value is 51.
                            if (Point.X + _BtnSize.Width - MouseStartPosition >= _FaderRect.Width - _pixel_extra)
                            {
                                _pos = _MaxValue - _MinValue;
                            }
                            else if (Point.X - MouseStartPosition <= _pixel_extra)
                            {
                                _pos = 0;
                            }
                            else
                            {
                                _pos = (int)(((Point.X - MouseStartPosition) - _pixel_extra) * ((_MaxValue - _MinValue)) / (_FaderRect.Width - 2 * _pixel_extra - _BtnSize.Width) + .5f);
                            }
                            MouseLocation_X = Point.X;
                            break;
                        case Orientation.Vertical:
                            // The end tests use the pointer plus a quarter knob height without the
                            // grab offset, while the middle case subtracts the offset.
                            if (Point.Y + _BtnSize.Height / 4 >= _FaderRect.Height - _pixel_extra)
                            {
                                _pos = _MaxValue - _MinValue;
                            }
                            else if (Point.Y + _BtnSize.Height / 4 <= _pixel_extra)
                            {
                                _pos = 0;
                            }
                            else
                            {
                                _pos = (int)(((Point.Y - MouseStartPosition) - _pixel_extra) * (_MaxValue - _MinValue) / (_FaderRect.Height - 2 * _pixel_extra - _BtnSize.Height) + .5f);
                            }

                            MouseLocation_Y = Point.Y;
                            break;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs even after an exception above, with _pos keeping whatever was assigned
                    // before it (0 if nothing was). The result is applied only when it lies
                    // between Minimum and Maximum.
                    if ((_MinValue + _pos) <= Maximum && (_MinValue + _pos) >= Minimum)
                    {

                        // Scroll and the extra ValueChangedDes are raised only when the value
                        // actually moved.
                        _valaux = _value;
                        Value = (_MinValue + _pos);
                        this.Invalidate();
                        if (_valaux != _value)
                        {
                            OnScroll();
                            OnValueChanged(_value);
                        }

                    }
                }


            }

        }
        #endregion
        private void Valor_KeyUp(object sender, KeyEventArgs e)
        {
            int parsed;
            // Runs after every key release in the box, so text is corrected while it is typed.
            // Empty, non-numeric or below-Minimum text becomes Minimum at once; with Minimum 1,
            // typing 0 shows 1. A '.' makes the text non-numeric for int.TryParse, so it too
            // becomes Minimum.
            if (Valor.Text == null || Valor.Text == "" || !int.TryParse(Valor.Text, out parsed) || parsed < _MinValue)
            {
                Valor.Text = _MinValue.ToString();
            }
            // The text is numeric by now, so Convert.ToInt32 cannot fail on format. Example: with
            // Maximum 100, typing 250 shows 100.
            if (Convert.ToInt32(Valor.Text) > _MaxValue)
            {
                Valor.Text = _MaxValue.ToString();
            }

            // The box's MaxLength of 4 keeps typed text to at most 9999.
            _value = System.Convert.ToInt16(Valor.Text);
            // _value already holds the number, so the setter skips its assignment but still raises
            // ValueChangedDes and repaints. The two calls that follow raise Scroll and
            // ValueChangedDes again.
            Value = _value;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }

        private void Valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace and '.' reach the box; Handled = true discards every other
            // character.
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            { e.Handled = true; }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer disposal of the components container before the base control is released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the value text box and hooks its key handlers. The constructor then replaces the
        /// 270x35 size set here with the screen-scaled size.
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
            this.Valor.Location = new System.Drawing.Point(230, 12);
            this.Valor.MaxLength = 4;
            this.Valor.Name = "Valor";
            this.Valor.Size = new System.Drawing.Size(37, 20);
            this.Valor.TabIndex = 1;
            this.Valor.Text = "0";
            this.Valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Valor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Valor_KeyPress);
            this.Valor.KeyUp += new KeyEventHandler(Valor_KeyUp);
            // 
            // Deslizable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Valor);
            this.Name = "DeslizableBrillo";
            this.Size = new System.Drawing.Size(270, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
