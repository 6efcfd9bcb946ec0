/*
 * Draws a fader-style slider as a Windows Forms user control, with a tick-lined track, a blue/red
 * fill split at the knob, a gradient knob, a child TextBox that shows and accepts the number, and
 * a text label. The integer value lives in _value and is kept between _MinValue and _MaxValue.
 * Mouse handlers, ProcessCmdKey and the text box's KeyUp each turn input into a value, set it,
 * raise Scroll and the private ValueChangedDes event, and call Invalidate. OnPaint then rebuilds
 * the picture from _value through Draw_SliderLine, Draw_SliderBtn and Draw_Label, so the knob
 * rectangle used for hit-testing is the one from the last paint. In vertical mode the track starts
 * 30 px down, values grow downward, and the box shows Maximum - Value.
 */
#region Namespace
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion
namespace ALDEREX
{
	/// <summary>
	/// Description of Deslizable.
	/// </summary>
	public class DeslizableCanti : UserControl
	{
        #region "Declaraciones del Scroll"
        /// <summary>
        /// Backing delegate for Scroll; it stays null until a handler is added, which is why
        /// OnScroll checks it before calling.
        /// </summary>
        private EventHandler ScrollEvent;
        /// <summary>
        /// Declared with plain EventHandler, so through a DeslizableCanti reference this member is
        /// used instead of the inherited ScrollableControl.Scroll; OnScroll raises it after
        /// keyboard, mouse and text-box changes.
        /// </summary>
        public event EventHandler Scroll
        {
            add { ScrollEvent += value; }
            remove { ScrollEvent -= value; }
        }
        #endregion
        #region Variables creadas para el condicional de orientacion vertical y horizontal
        /// <summary>
        /// Pointer position stored when a drag on the knob begins.
        /// </summary>
        PointF currentpointOld;
        /// <summary>
        /// Last pointer X seen during a horizontal drag; MouseMoveDeslizable updates it.
        /// </summary>
        public float MouseLocation_X = 0.0F;
        /// <summary>
        /// Last pointer Y seen during a vertical drag.
        /// </summary>
        public float MouseLocation_Y = 0.0F;
        /// <summary>
        /// Knob size along X, backing SizeWithBtn; the constructor starts it at 35.
        /// </summary>
        float Size_BtnWidht;
        /// <summary>
        /// Knob size along Y, backing SizeHeightBtn; OnSizeChanged resets it to 16 or shrinks it to
        /// the control height.
        /// </summary>
        float Size_BtnHeight;
        /// <summary>
        /// Font size in pixels for the label; Draw_Label sets it to 10 on every paint.
        /// </summary>
        float Size_Label;
        /// <summary>
        /// Distance from the knob's leading edge to the pointer when the drag started, along the
        /// slider axis. MouseMoveDeslizable subtracts it so the knob keeps its grip point instead
        /// of jumping its edge to the pointer.
        /// </summary>
        float MouseStartPosition = 0.0F;
        /// <summary>
        /// Knob coordinate across the slider axis: Y in horizontal mode, X in vertical mode.
        /// PosicionPerilla recomputes it on every paint.
        /// </summary>
        float PositionBtn = 0;
        /// <summary>
        /// True from a press on the knob until mouse up; MouseMoveDeslizable only changes the value
        /// while it is set.
        /// </summary>
        bool Flag_MouseDwn = false;
        /// <summary>
        /// The Minimum and Maximum setters keep this no greater than _MaxValue.
        /// </summary>
        int _MinValue;//Definimos un valor minimo
        int _MaxValue;//Definimos un valor maximo
        /// <summary>
        /// Number exposed through NumSlider; no drawing or value logic here reads it.
        /// </summary>
        int No_Slider = 0;//Definimos el numero del Slider
        #endregion
        #region Variables creadas para evento declarado en deslizable
        /// <summary>
        /// Backing delegate for ValueChangedDes, invoked with this control and the new value by
        /// OnValueChanged.
        /// </summary>
        ValueChangedHandlerDes ValueChangedDesEvent;
        /// <summary>
        /// The event is private, so handlers can only be attached from inside this class.
        /// </summary>
        private event ValueChangedHandlerDes ValueChangedDes
        {
            add { ValueChangedDesEvent += value; }
            remove { ValueChangedDesEvent -= value; }
        }
        #endregion
        #region variables De Scroll
        /// <summary>
        /// Variables
        /// </summary>
        // scroll factors
        private int _largeChange = 4;
        /// <summary>
        /// Arrow keys move the value by this step, and Page Up/Page Down by _largeChange.
        /// </summary>
        private int _smallChange = 1;

        // orientation of the button
        private Orientation _orientation = Orientation.Horizontal;

        // MinimumSize of the button(16x \25y)
        private bool _autoSize = true;

        /// <summary>
        /// Track area anchored at the control's origin. The value-to-pixel mapping uses its Width
        /// in horizontal mode and only its Height in vertical mode.
        /// </summary>
        public RectangleF _FaderRect = RectangleF.Empty;
        /// <summary>
        /// Knob rectangle. Draw_SliderBtn replaces it on every paint at the position computed from
        /// _value, and MouseDownDeslizable hit-tests against that last painted rectangle.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty;
        /// <summary>
        /// Lighter inner band of the knob, 1/1.8 of the knob's length along the slider axis and
        /// centred in it.
        /// </summary>
        public RectangleF _BtnRectInterior = RectangleF.Empty;
        /// <summary>
        /// Brush colour for the label text drawn by Draw_Label.
        /// </summary>
        Color ColorLabel = Color.White;

        // Additional variables
        Size _BtnSize = new Size(38,20);
        /// <summary>
        /// Design width before screen scaling; OnPaint also uses it and Height_Slider as the size
        /// of the background fill.
        /// </summary>
        public int Width_Slider;
        public int Height_Slider;
        #endregion
        #region Variables Agregadas para Ajustes de Size en el deslizable
        /// <summary>
        /// Initial knob X used only until the first paint, when Draw_SliderBtn places the knob from
        /// the value.
        /// </summary>
        public float Location_X = 100;
        public float Location_Y = 8;
        /// <summary>
        /// Width kept free to the right of the track in horizontal mode for the value box and
        /// label; it is subtracted when _FaderRect is built.
        /// </summary>
        public float WidhtText;
        /// <summary>
        /// Ratio of the primary screen to a 1366x768 reference, used to scale the design size in
        /// the constructor.
        /// </summary>
        public float Porcentaje_X;
        public float Porcentaje_Y;
        /// <summary>
        /// Set only by AjustarSizeSlider, as the ratio of the control size to 312x46.
        /// </summary>
        float PorcX_Slider;
        float PorcY_Slider;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Text drawn beside the value box; TextValor gets and sets it.
        /// </summary>
        private String TextLabel = "Fade";
        /// <summary>
        /// Child text box created in InitializeComponent. OnPaint writes the value into it, and its
        /// key handlers write typed numbers back.
        /// </summary>
        private TextBox Valor;
        #endregion
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        ///
        public DeslizableCanti()
        {

            // Must run before the rest, because it creates Valor, which is positioned at the end
            // of the constructor and read by OnSizeChanged.
            InitializeComponent();
            //Events for Slider
            this.MouseDown += new MouseEventHandler(MouseDownDeslizable);
            this.MouseUp += new MouseEventHandler(MouseUpDeslizable);
            this.MouseMove += new MouseEventHandler(MouseMoveDeslizable);

            //Styles
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Allows a transparent BackColor so the parent shows through behind the drawn track.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); //Para darle Transparencias
            //Sizes
            Width_Slider = 270;//Establecemos el tamaño por defecto en 270 por 25
            Height_Slider = 25;//Establecemos el tamaño por defecto en 270 por 25

            // The knob size is set on the fields directly, without the SizeWithBtn/SizeHeightBtn
            // setters, which would also call SizePerilla and PosicionPerilla.
            Size_BtnWidht = 35.0F;
            Size_BtnHeight = 16.0F;

            // Each Width or Height assignment raises SizeChanged, so OnSizeChanged runs here and
            // rebuilds _FaderRect, _BtnRect and the Valor position for the current size.
            Width = 270;//El tamaño de toda la deslizante
            WidhtText = 55;//Aqui se establece nuevamente el tamaño del _FaderRect debido a que si se le agregar One_Peel se le tiene que disminuir El tamaño con respecto al ancho total

            // Example: on a 1920x1080 screen Porcentaje_X = 1920/1366 ≈ 1.4056 and Porcentaje_Y =
            // 1080/768 = 1.40625.
            Porcentaje_X = (Screen.PrimaryScreen.Bounds.Width / 1366.0F);
            Porcentaje_Y = (Screen.PrimaryScreen.Bounds.Height / 768.0F);

            // Falls back to 1 so a zero screen size cannot collapse the control to zero width or
            // height.
            if (Porcentaje_X == 0)
            {
                Porcentaje_X = 1;
            }
            if (Porcentaje_Y == 0)
            {
                Porcentaje_Y = 1;
            }
            // Convert.ToInt16 rounds rather than truncates: with the 1920x1080 ratios, 270 ×
            // 1.4056 ≈ 379.5 gives 380, and 25 × 1.40625 ≈ 35.16 gives 35.
            this.Width = ((System.Convert.ToInt16((this.Width_Slider * (Porcentaje_X)))));
            this.Height = ((System.Convert.ToInt16((this.Height_Slider * (Porcentaje_Y)))));

            // Uses the rectangles left by the OnSizeChanged calls above to centre the knob
            // vertically, for example (35 / 2) - (16 / 2) = 9.5 for a 35 px control and a 16 px
            // knob.
            PositionBtn = (_FaderRect.Height / 2.0F) - (_BtnRect.Height / 2.0F);//Aqui es el punto por el cual inicia la posición del btn, esto es en cuanto a la posición en Y
            Location_Y = (_FaderRect.Height / 2.0F) - (_BtnRect.Height / 2.0F);

            // The range starts at 1..100. _value keeps its initial 0 until something assigns Value
            // or moves the slider.
            _MinValue = 1;//Minimo por defecto 1 opcional en otro valor
            _MaxValue = 100;//Mas 
            Size_Label = 9;//Size por defecto del label
            // Example: Width 380 gives a track width of 380 - 55 - 35 - 4 = 286 and a height of
            // 35. OnSizeChanged uses +4 instead of -4 when it rebuilds this.
            _FaderRect = new RectangleF(0, 0, (Width - WidhtText) - Size_BtnWidht - 4, Height);//_FaderRect es la recta o larga por donde pasa el slider

            //Estos tres variables son importantes para un buen funcionamiento para la deslizante
            Flag_MouseDwn = false;

            //BtnRect es Donde se encuentra la parte superior de la deslizadora y el canvi por donde pasa este, al menos para poder inicializarlo se le señala los valor que trae en este caso es un cuadro y de donde hacer los 
            _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

            _autoSize = true;

            // Puts the value box 4 px right of the track and centres it vertically using integer
            // division, for example Y = 35 / 2 - Valor.Height / 2.
            Valor.Location = new Point(((int)_FaderRect.Width) + 4, (Height / 2) - (Valor.Height / 2));
            Invalidate();
        }

        /// <summary>
        /// Re-lays out the control after every size change. In horizontal mode it fits the knob
        /// height and enforces a minimum width; in vertical mode it fits the knob width and moves
        /// the value box to the top. Assigning Width inside this method raises SizeChanged again,
        /// so the method can re-enter before it finishes.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_autoSize == true)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    // Assigning SizeHeightBtn goes through its setter, which also resizes _BtnRect
                    // and recentres the knob.
                    if (Height < SizeHeightBtn)
                    {
                        SizeHeightBtn = Height;
                    }
                    else
                    {
                        SizeHeightBtn = 16;
                    }
                    // With the default sizes the minimum width is 55 + 35 + 4 + 60 = 154 px, which
                    // leaves the track at least about 60 px of travel.
                    if (this.Width < WidhtText + Size_BtnWidht + 4 + 60)
                    {
                        this.Width = ((int)WidhtText) + ((int)Size_BtnWidht) + 4 + 60;
                    }
                    PositionBtn = (_FaderRect.Height / 2.0F) - (_BtnRect.Height / 2.0F);//Aqui es el punto por el cual inicia la posición del btn, esto es en cuanto a la posición en Y
                    Location_Y = (_FaderRect.Height / 2.0F) - (_BtnRect.Height / 2.0F);

                    // Example: Width 380 gives a track width of 380 - 55 - 35 + 4 = 294.
                    _FaderRect = new RectangleF(0, 0, (Width - WidhtText) - Size_BtnWidht + 4, Height);
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);
                    Valor.Location = new Point(((int)_FaderRect.Width) + 4, (Height / 2) - (Valor.Height / 2));
                }
                else
                {
                    // In vertical mode the knob spans the control width minus 4, for example 36
                    // for a 40 px wide control, or drops to 30 when the control is narrower than
                    // the current knob.
                    if (Width < SizeWithBtn)
                    {
                        SizeWithBtn = 30;
                    }
                    else
                    {
                        SizeWithBtn = Width - 4;
                    }

                    // Widens the control when the knob plus 4 px no longer fits; the Width
                    // assignment re-enters this method with the new size.
                    if (Width < SizeWithBtn + 4)
                    {
                        Width = (int)SizeWithBtn + 2;
                    }

                    // Provisional cross-axis position; PosicionPerilla overwrites it with the
                    // centred X on the next paint.
                    PositionBtn = 50;
                    Location_Y = 35 - (_BtnRect.Height / 2.0F);

                    // In vertical mode only the Height of this rectangle is read by drawing and
                    // hit-testing, and it equals the full control height.
                    _FaderRect = new RectangleF(0, 0, (Width - WidhtText) - Size_BtnWidht + 4, Height);
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                    if (_orientation == Orientation.Horizontal)
                    {
                        Valor.Location = new Point(((int)_FaderRect.Width) + 4, (Height / 2) - (Valor.Height / 2));
                    }
                    else
                    {
                        // Centres the value box horizontally 14 px from the top, inside the 30 px
                        // band above where the vertical track starts.
                        Valor.Location = new Point((Width / 2) - (Valor.Width / 2), 14);
                    }
                }

                Invalidate();
            }
        }
        [
            Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical."),
            Category("Orientacion"),
            DefaultValue(Orientation.Horizontal)
        ]

        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                // Setting the same orientation does nothing. A change swaps Width and Height so
                // the long side follows the new orientation, for example 380x35 becomes 35x380 for
                // vertical. Each assignment runs OnSizeChanged with the new orientation already
                // stored.
                if (value != _orientation)
                {
                    _orientation = value;
                    int temp;

                    if (_orientation == Orientation.Horizontal)
                    {
                        if (this.Width < this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }
                    else
                    {
                        if (this.Width > this.Height)
                        {
                            temp = this.Width;
                            this.Width = this.Height;
                            this.Height = temp;
                        }
                    }
                    Invalidate();
                }
            }
        }
        [
        Description("Texto Valor"),
        DefaultValue(1),
        Category("Text")
        ]
        public String TextValor
        {
            get
            {
                return TextLabel;
            }
            // Repaints even when the text is unchanged.
            set
            {
                if (TextLabel != value)
                {
                    TextLabel = value;
                }
                this.Invalidate();
            }
        }
        [
        Category("Ancho de boton "),
        Description("Tamaño"),
        DefaultValue(1)
        ]
        public float SizeWithBtn
        {
            get
            {
                return Size_BtnWidht;
            }
            // Even when the width is unchanged, the setter copies the size into _BtnRect,
            // recentres the knob and repaints. OnSizeChanged assigns it in vertical mode.
            set
            {
                if (Size_BtnWidht != value)
                {
                    Size_BtnWidht = value;
                }
                SizePerilla();
                PosicionPerilla();
                Invalidate();
            }
        }
        [
        Description("Tamaño"),
        Category("Alto de boton "),
        DefaultValue(1)
        ]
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
                Invalidate();
            }
        }
        //*************Otras propiedades **************//
        int _value = 0;
        [
        Description("Value"),
        Category("Slider Value"),
        DefaultValue(0)
        ]
        public int Value
        {
            get
            {
                return _value;
            }
            // Clamps into [Minimum, Maximum]; for example, with 1..100, setting 150 stores 100 and
            // setting -5 stores 1. ValueChangedDes is raised even when the value did not change,
            // but Scroll is not raised here, so callers raise it themselves.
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
                Invalidate();
            }
        }

        [
        Description("Minimo valor del slider"),
        DefaultValue(1),
        Category("Slider Value")
        ]
        public int Minimum
        {
            get
            {
                return _MinValue;
            }
            // Keeps Minimum ≤ Maximum and Minimum ≤ value by raising the others. Example: with
            // Maximum 100 and value 50, setting 120 makes Maximum and value 120, while a value
            // already above the new minimum is left alone.
            set
            {
                _MinValue = value;
                if (_MinValue > _MaxValue) _MaxValue = _MinValue;
                if (_MinValue > _value) _value = _MinValue;
                OnValueChanged(_value);
                Invalidate();
            }
        }

        [
        Description("Maximo valor del slider"),
        DefaultValue(100),
        Category("Slider Value")
        ]
        public int Maximum
        {
            get
            {
                return _MaxValue;
            }
            // Keeps Maximum ≥ value and Maximum ≥ Minimum by lowering the others. Example: with
            // Minimum 1 and value 50, setting 0 makes value and Minimum 0.
            set
            {
                _MaxValue = value;
                if (_MaxValue < _value) _value = _MaxValue;
                if (_MaxValue < _MinValue) _MinValue = _MaxValue;
                OnValueChanged(_value);
                Invalidate();
            }
        }
        [
        Category("Slider Value"),
        Description("Value"),
        DefaultValue(0)
        ]
        public int NumSlider
        {
            get
            {
                return No_Slider;
            }
            // Only stores the number; it neither repaints nor raises an event.
            set
            {
                if (No_Slider != value)
                {
                    No_Slider = value;
                }
            }
        }
		/// <summary>
        /// Estas siguientes funciones como métodos son para asignar el Event del scroll ya que cuando me quise hacerlo con el objeto no respondió
        /// </summary>
        /// <param name="value"></param>
        /// 
        public virtual void OnValueChanged(int value)
        {
            // Handlers run synchronously on the calling thread, before the caller's Invalidate.
            if (ValueChangedDesEvent != null)
                ValueChangedDesEvent.Invoke(this, value);
        }
        public virtual void OnScroll()
        {
            // Any exception from a Scroll handler is caught and dropped here, so it never reaches
            // the keyboard, mouse or text-box code, and handlers after the throwing one in the
            // list are not called.
            try
            {
                if (ScrollEvent != null)
                    ScrollEvent(this, new EventArgs());
            }
            catch
            {

            }
        }
		
		#region Overrides
        #region OnLostFocus
        /// <summary>
        /// Repaints when focus leaves so the control redraws for its new focus state.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }
        #endregion
        #region OnGotFocus
        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }
        #endregion
        #region OnClick
        /// <summary>
        /// Taking focus on click lets later arrow and page keys reach ProcessCmdKey.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Focus();
            Invalidate();
            base.OnClick(e);
        }
        #endregion
        #region ProcessCmdKey
        /// <summary>
        /// ProcessCmdKey
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Stays true for keys handled here, so they are reported as consumed and not passed
            // on.
            bool done = true;
            // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so steps
            // happen on key press and auto-repeat, not on release.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                // Horizontal mode: Left/Down step down and Up/Right step up by _smallChange, Page
                // Up/Page Down by _largeChange, Home jumps to Maximum and End to Minimum.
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
                        // Keys.Next is the Page Down key.
                        case Keys.Next:
                            Decrement(_largeChange);
                            break;
                        case Keys.Home:
                            // Scroll and ValueChangedDes fire even when the value was already at
                            // this end.
                            Value = _MaxValue;
                            OnScroll();
                            OnValueChanged(_value);
                            Invalidate();
                            break;
                        case Keys.End:
                            Value = _MinValue;
                            OnScroll();
                            OnValueChanged(_value);
                            Invalidate();
                            break;
                        default:
                            // Any other key goes to the base class, whose result is returned.
                            done = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
                else
                {
                    // Vertical mode reverses the steps. Here the value grows downward and the box
                    // shows Maximum - Value, so Up/Right decrement Value, which moves the knob up
                    // and raises the number shown.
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
                        case Keys.Next:
                            Increment(_largeChange);
                            break;
                        case Keys.Home:
                            Value = _MinValue;
                            OnScroll();
                            OnValueChanged(_value);
                            Invalidate();
                            break;
                        case Keys.End:
                            Value = _MaxValue;
                            OnScroll();
                            OnValueChanged(_value);
                            Invalidate();
                            break;
                        default:
                            done = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
            }
            return done;
        }
        #endregion
        #endregion
        #region "Métodos Publicos para incremento y decremento"
        /// <summary>
        /// Funciones y metodos
        /// </summary>
        /// 

        //para incrementar el valor del fader
        public void Increment(int value)
        {
            // Adds the step and caps the result at Maximum; for example, value 98 plus a step of 4
            // with Maximum 100 gives 100. A value already above Maximum is set to Maximum.
            if (_value <= _MaxValue)
            {
                _value = _value + value;
                if (_value > _MaxValue)
                    _value = _MaxValue;
            }
            else
                _value = _MaxValue;
            // Scroll and ValueChangedDes are raised even when the value was already at Maximum and
            // did not move.
            OnScroll();
            OnValueChanged(_value);
            Invalidate();
        }
        public void Decrement(int value)
        {
            // Subtracts the step and floors the result at Minimum; for example, 3 minus 4 with
            // Minimum 1 gives 1. A value at or below Minimum is set to Minimum.
            if (_value > _MinValue)
            {
                _value = _value - value;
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
        /// <summary>
        /// Computes the knob's cross-axis position so it is centred across the control: Y in
        /// horizontal mode, X in vertical mode.
        /// </summary>
        private void PosicionPerilla()
        {
            if (_orientation == Orientation.Horizontal)
            {
                // Example: Height 35 and knob height 16 give (35 / 2) - (16 / 2) = 9.5.
                PositionBtn = (this.Height / 2.0F) - (_BtnRect.Height / 2.0F);
            }
            else
            {
                // Example: Width 40 and knob width 36 give (40 - 36) / 2 = 2.
                PositionBtn = (this.Width - _BtnRect.Width) / 2.0F;
            }
        }
        /// <summary>
        /// Copies the float knob size into _BtnSize and _BtnRect. The int casts truncate, so 35.7
        /// becomes 35.
        /// </summary>
        private void SizePerilla()
        {
            _BtnSize.Width = ((int)Size_BtnWidht);
            _BtnSize.Height = ((int)Size_BtnHeight);
            _BtnRect.Width = _BtnSize.Width;
            _BtnRect.Height = _BtnSize.Height;
        }

        private void AjustarSizeSlider()
        {
            // Ratios of the current size to 312x46. Float division gives zero only when the size
            // is zero, in which case the ratio falls back to 1.
            PorcX_Slider = (this.Width / 312.0F);
            PorcY_Slider = (this.Height / 46.0F);
            if (PorcX_Slider == 0)
            {
                PorcX_Slider = 1;
            }
            if (PorcY_Slider == 0)
            {
                PorcY_Slider = 1;
            }
        }
        /// <summary>
        /// Only forwards to the base class; layout is handled in OnSizeChanged.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        /// <summary>
        /// Draws the track: thin white tick lines every 14 px across it, then a 5 px blue line and
        /// a 5 px red line along its middle, split at the knob's leading edge. It uses the same
        /// value-to-pixel formula as Draw_SliderBtn so the split lines up with the knob.
        /// </summary>
        private void Draw_SliderLine(Graphics g)
        {
            #region Magia para dibujar las lineas del fader
            //Creo esta parte por si en algun momento se desea ajustar el tamaño del la deslizante completo, aquí Ajustamos para que se pinte bien el slider
            Pen PenLine = new Pen(Color.White, 0.5F);//Pen de Linea para rellenar la barra de deslizamiento
            Pen PenLineBlue = new Pen(Color.Blue, 5);//Caida de esquina abajo
            Pen PenLineRed = new Pen(Color.Red, 5);
            float LocationX = (0);
            float LocationY = (0);
            // fw is the length of the horizontal tick lines in vertical mode; it is reassigned to
            // the control width there.
            float fw = _FaderRect.Width;
            float fh = _FaderRect.Height;
            float SizeX = 4;
            float OrientationSliderPoint = (2);
            int SpaceBetweenLines = 14;
            float Result;//Nos guardaria el valor del location del button
            if (_orientation == Orientation.Horizontal)
            {
                // Avoids dividing by zero when the range is empty, and parks the split at
                // _FaderRect.Top, which is 0.
                if (_MaxValue == _MinValue)
                {
                    Result = _FaderRect.Top;
                }
                else
                {
                    // Example: track 294, knob 35, range 1..100, value 50 gives 2 + 259 × 49 / 99
                    // ≈ 130.2.
                    Result = OrientationSliderPoint + ((_FaderRect.Width - (_BtnRect.Width))) * (_value - (_MinValue)) / ((_MaxValue) - (_MinValue));
                }
                               
                // Ticks run from the knob's centre at the left end to its centre at the right end,
                // inset 4 px from the top and bottom.
                for (float i = OrientationSliderPoint + (_BtnRect.Width / 2); i <= _FaderRect.Width - (_BtnRect.Width / 2); i = i + SpaceBetweenLines)
                {
                    g.DrawLine(PenLine, i, LocationY + SizeX, i, (this.Height) - SizeX);
                }
                // Draws the closing tick at the exact end, because the 14 px steps rarely land on
                // it.
                g.DrawLine(PenLine, _FaderRect.Width - (_BtnRect.Width / 2), LocationY + SizeX, _FaderRect.Width - (_BtnRect.Width / 2), (this.Height) - SizeX);

                // Blue runs from a quarter-knob in from the left edge to the knob's leading edge,
                // and red from there to a quarter-knob before the right end.
                g.DrawLine(PenLineBlue, (OrientationSliderPoint) + (_BtnRect.Width / 4), (Height / 2F), (Result), (Height / 2F));
                g.DrawLine(PenLineRed, (Result), (Height / 2F), (_FaderRect.Width) - (_BtnRect.Width / 4), (Height / 2F));
            }
            else
            {
                fw = Width;
                if (_MaxValue == _MinValue)
                {
                    Result = _FaderRect.Top;
                }
                else
                {
                    // Vertical travel starts at 32 and spans Height - knob height - 35. Example:
                    // Height 380, knob 16, value 50 in 1..100 gives 2 + 329 × 49 / 99 + 30 ≈
                    // 194.8.
                    Result = (OrientationSliderPoint) + ((_FaderRect.Height - (_BtnRect.Height) - 35)) * (_value - (_MinValue)) / ((_MaxValue) - (_MinValue)) + 30;
                }
                // Ticks start below the 30 px band that holds the value box and label.
                for (float i = 30 + (_BtnRect.Height / 2) + OrientationSliderPoint; i <= _FaderRect.Height - (_BtnRect.Height / 2); i = i + SpaceBetweenLines)
                {
                    g.DrawLine(PenLine, LocationX + SizeX, i, fw - SizeX, i);
                }
                g.DrawLine(PenLine, LocationX + SizeX, (_FaderRect.Height) - (_BtnRect.Height / 2), (Width) - SizeX, (_FaderRect.Height) - (_BtnRect.Height / 2));

                // In vertical mode blue is drawn below the knob's top edge down to the bottom, and
                // red from the top band down to the knob.
                g.DrawLine(PenLineBlue, Width / 2, (Result), Width / 2, (_FaderRect.Height) - (_BtnRect.Height / 4));
                g.DrawLine(PenLineRed, Width / 2F, 30 + (_BtnRect.Height / 4), Width / 2F, (Result));
            }
            #endregion
        }
        /// <summary>
        /// Draws TextLabel in white. In horizontal mode it goes 2 px right of the value box, and in
        /// vertical mode it goes at the box's X, 1 px from the top.
        /// </summary>
        private void Draw_Label(Graphics g)
        {
            Size_Label = 10;
            //aquí hacemos la prueba para incluir el label o eliminarlo sino pues nada mas con acceder esto ya queda bien
            Brush Movil = new SolidBrush(ColorLabel);
            Font fuente;
            fuente = new Font("MS Reference Sans Serif", Size_Label, FontStyle.Regular, GraphicsUnit.Pixel);
            if (_orientation == Orientation.Horizontal)
            {
                // Vertical centring uses the integer Height / 2 minus size / 1.2; for Height 35
                // and size 10 that gives 17 - 8.33 ≈ 8.67.
                g.DrawString(TextLabel, fuente, Movil,((Valor.Location.X)+(Valor.Width+2)),(((this.Height) / 2) - (((Size_Label) / 1.2F))));
            }
            else
            {
                g.DrawString(TextLabel, fuente, Movil, (Valor.Location.X), (1));
            }
        }
        /// <summary>
        /// Places the knob from _value using the same formula as Draw_SliderLine and stores it in
        /// _BtnRect, which mouse hit-testing then uses. It paints a dark outer gradient, a lighter
        /// centred inner band and a 4 px middle line, white in horizontal mode and yellow in
        /// vertical mode.
        /// </summary>
        private void Draw_SliderBtn(Graphics g)
        {
            // Recentres the knob across the axis before building its rectangle, because the
            // control size may have changed since the last paint.
            PosicionPerilla();//Esta perilla o Button es donde queda lo que mide el slider o donde se depliega
            float Result;//Nos guardaria el valor del location del button
            float OrientationSliderPoint = 2;
            ColorBlend cblend = new ColorBlend();                                                         //Se hace la definicion de color de linia
            Pen p = new Pen(Color.White, 4);
            #region pintado de el boton de la perilla
            if (_orientation == Orientation.Horizontal)
            {
                if (_MaxValue == _MinValue)
                {
                    Result = _FaderRect.Top;
                }
                else
                {
                    // The knob's left edge for the current value; with an empty range it falls
                    // back to _FaderRect.Top.
                    Result = OrientationSliderPoint + ((_FaderRect.Width - (_BtnRect.Width))) * (_value - (_MinValue)) / ((_MaxValue) - (_MinValue));
                }
                // Replaces the knob rectangle, so after this paint MouseDownDeslizable hit-tests
                // the knob where it is now drawn.
                _BtnRect = new RectangleF(Result, PositionBtn, _BtnRect.Width, _BtnRect.Height);
                //Se pinta la parte superior del button
                using (LinearGradientBrush tb = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0F))
                {
                    cblend.Colors = new[] {         Color.FromArgb(40, 40, 40),
																	Color.FromArgb(60, 60, 60),
																	Color.FromArgb(40, 40, 40)
																};

                    cblend.Positions = new[] { 0F, 0.5F, 1F };
                    tb.InterpolationColors = cblend;
                    g.FillRectangle(tb, _BtnRect);
                }
                //se pinta la parte central de la perilla
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X + (_BtnRect.Width / 2) - (_BtnRect.Width / 1.8f / 2), _BtnRect.Location.Y, (_BtnRect.Width / 1.8F), _BtnRect.Height);
                using (LinearGradientBrush tb = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    cblend.Colors = new[] {Color.FromArgb(210, 210, 210),
																	Color.FromArgb(60, 60, 60),
																	Color.FromArgb(210, 210, 210)
																};

                    cblend.Positions = new[] { 0F, 0.5f, 1F };
                    tb.InterpolationColors = cblend;
                    g.FillRectangle(tb, _BtnRectInterior);
                }
                //LINEA EN MEDIO DE LA PERILLA 
                g.DrawLine(p, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y + _BtnRect.Height);
            }
            else
            {
                if (_MaxValue == _MinValue)
                {
                    Result = _FaderRect.Top;
                }
                else
                {
                    Result = OrientationSliderPoint + ((_FaderRect.Height - (_BtnRect.Height) - 35)) * (_value - (_MinValue)) / ((_MaxValue) - (_MinValue)) + 30;
                }
                _BtnRect = new RectangleF(PositionBtn, Result, _BtnRect.Width, _BtnRect.Height);
                //Pintado de la parte superior del boton vertical
                using (LinearGradientBrush tb = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90F))
                {
                    cblend.Colors = new[] {         Color.FromArgb(40, 40, 40),
																	Color.FromArgb(60, 60, 60),
																	Color.FromArgb(40, 40, 40)
																};

                    cblend.Positions = new[] { 0F, 0.5F, 1F };
                    tb.InterpolationColors = cblend;
                    g.FillRectangle(tb, _BtnRect);
                }
                // In vertical mode the inner band is shortened along Y instead of X and centred on
                // the knob's height.
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X, _BtnRect.Location.Y + (_BtnRect.Height / 2) - (_BtnRect.Height / 1.8f / 2), _BtnRect.Width, (_BtnRect.Height / 1.8F));
                //Pintado de la parte intermediaria de la perilla
                using (LinearGradientBrush tb = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 90F))
                {
                    cblend.Colors = new[] {Color.FromArgb(210, 210, 210),
																	Color.FromArgb(60, 60, 60),
																	Color.FromArgb(210, 210, 210)
																};

                    cblend.Positions = new[] { 0F, 0.5F, 1F };
                    tb.InterpolationColors = cblend;
                    g.FillRectangle(tb, _BtnRectInterior);
                }                

                //SE PINTA UNA LINEA EN EL MEDIO DE LA PERILLA VERTICAL
                p = new Pen(Color.Yellow, 4);
                g.DrawLine(p, _BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height / 2, _BtnRect.Location.X + _BtnRect.Width, _BtnRect.Location.Y + _BtnRect.Height / 2);
            }
            #endregion
        }
		/// <summary>
        /// Este es el metodo principal donde se llama a todos los que pintan en este caso no se termino todo aun debido a que por estructura se debio de separar la estructura para facilitar modificaciones en un futuro para el slider
        /// </summary>
        /// 
        #region OnPaint
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // Any exception during painting is swallowed, so a failure in one step leaves the rest
            // of that frame undrawn instead of breaking the form.
            try
            {
                Graphics graph = pe.Graphics;
                base.OnPaint(pe);
                //Modifiquemos la Configuración de la calidad del dibujo
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;


                // Fills the unscaled design area of Width_Slider x Height_Slider with a
                // transparent brush, before the track, knob, value text and label are drawn in
                // that order.
                Brush BRes = new SolidBrush(Color.Transparent);
                float Loc_X = 0;
                float Loc_Y = 0;
                float Wid = Width_Slider;
                float Hei = Height_Slider;
                Brush ballMovil2 = new SolidBrush(Color.Black);
                pe.Graphics.FillRectangle(BRes, Loc_X, Loc_Y, Wid - Loc_X, Hei - Loc_Y);

                #region Dibuja Slider sin "perilla"

                // The track is drawn before the knob so the knob covers the fill lines where they
                // meet.
                Draw_SliderLine(graph);
                #endregion

                #region Dibuja Sliderbtn "Perilla"

                Draw_SliderBtn(graph);
                #endregion

                #region Mostrar Valor

                if (_orientation == Orientation.Horizontal)
                {
                    // The value box is refreshed on each paint; this is the path that shows values
                    // set by mouse, keys or code.
                    Valor.Text = Value.ToString();//Aqui es el valor a mostrar
                }
                else
                {
                    // Vertical mode shows the distance from Maximum, for example 70 for value 30
                    // with Maximum 100, so the number rises as the knob moves up.
                    Valor.Text = (Maximum - Value).ToString();//Aqui es el valor a mostrar
                }
                #endregion
                Draw_Label(graph);
            }
            catch
            {

            }
        }
        #endregion
		
		#region Mouse Events de los btnes
        /// <summary>
        /// A press on the knob starts a drag by recording the grip offset. A press elsewhere on the
        /// track jumps the value so the knob centres on the click point.
        /// </summary>
        private void MouseDownDeslizable(object sender, MouseEventArgs e)
        {
            PointF pt;
            int val = 0;
            int value_init = 0;
            pt = new PointF(e.X, e.Y);//Se toman los puntos X y Y
            float borde = 0;
            // _BtnRect is the rectangle from the last paint, so the hit-test matches what the user
            // sees.
            if (_BtnRect.Contains(pt))
            {
                if (!Flag_MouseDwn)
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            // Example: pressing 10 px right of the knob's left edge stores 10,
                            // which MouseMoveDeslizable later subtracts.
                            MouseStartPosition = pt.X - _BtnRect.Location.X;
                            break;
                        case Orientation.Vertical:
                            MouseStartPosition = pt.Y - _BtnRect.Location.Y;
                            break;
                    }
                    currentpointOld = pt;
                    Flag_MouseDwn = true;
                }
            }
            else
            {
                switch (_orientation)
                {
                    case Orientation.Horizontal:
                        // Clicks within half a knob of either end snap to the range limits. val is
                        // an offset from Minimum, not the value itself.
                        if (pt.X + _BtnSize.Width / 2 >= _FaderRect.Width - borde)
                            val = _MaxValue - _MinValue;
                        else if (pt.X - _BtnSize.Width / 2.0 <= borde)
                            val = 0;
                        else
                            val = (int)(((pt.X - borde - _BtnSize.Width / 2.0) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2.0 * borde - _BtnSize.Width)) + 0.5);
                        break;
                    case Orientation.Vertical:
                        // Snaps to the bottom limit when the click plus a quarter knob reaches the
                        // track end; _BtnSize.Height / 4 is integer division, for example 16 / 4 =
                        // 4.
                        if (pt.Y + _BtnSize.Height / 4 >= _FaderRect.Height - borde)
                        {
                            val = _MaxValue - _MinValue;
                        }
                        else if (pt.Y + _BtnSize.Height / 4 <= borde)
                        {
                            val = 0;
                        }
                        else
                        {
                            // Centres the knob on the clicked point, using the same vertical track
                            // start and travel as drawing.
                            val = (int)(((pt.Y - _BtnSize.Height / 2.0 - borde - 32.0) * (_MaxValue - _MinValue) / (_FaderRect.Height - _BtnSize.Height - 35.0)) + 0.5);
                        }
                        break;
                }
                value_init = _value;
                // The Value setter clamps and raises ValueChangedDes. Scroll and a second
                // ValueChangedDes follow only when the value actually changed.
                this.Value = _MinValue+val;
                if (value_init != _value)
                {
                    OnScroll();
                    OnValueChanged(_value);
                }
                Invalidate();
            }
        }
        /// <summary>
        /// Only ends the drag; the value was already applied during the moves.
        /// </summary>
        private void MouseUpDeslizable(object sender, MouseEventArgs e)
        {
            // End of dragging
            Flag_MouseDwn = false;
        }
        /// <summary>
        /// While the knob is held, maps the pointer minus the grip offset back to a value, snapping
        /// to the ends near the limits. The new value is applied in the finally block, so it is
        /// applied even when the mapping throws.
        /// </summary>
        private void MouseMoveDeslizable(object sender, MouseEventArgs e)
        {
            int value_desplazable = 0;//Variable del desplazable para evaluar y hacer el código genérico ya que se repite en ambos
            int value_init = 0;
            PointF pt = new PointF(e.X, e.Y);//Puntos para moverse con el mouse
            float borde = 0;
            if (Flag_MouseDwn)
            {
                try
                {
                    if (_orientation == Orientation.Horizontal)
                    {//valores aqui estan los valores donde se puede guardar el deslizable preguntamos si se llego o paso el limite
                        // Snaps to Maximum once the knob's far edge would reach the track end.
                        if ((pt.X + _BtnSize.Width) - MouseStartPosition >= _FaderRect.Width - borde)
                        {
                            value_desplazable = _MaxValue - _MinValue;
                        }
                        else if (pt.X - MouseStartPosition <= borde)
                        {
                            value_desplazable = 0;
                        }
                        else
                        {
                            //Poner el valor
                            value_desplazable = (int)(((pt.X - MouseStartPosition - borde) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2 * borde - _BtnSize.Width)) + 0.5F);
                        }
                        MouseLocation_X = pt.X;//Es la pocicion del mouse en x
                    }
                    else
                    {
                        // The vertical end checks use the pointer and knob height, not the grip
                        // offset.
                        if (pt.Y + _BtnRect.Height >= _FaderRect.Height)//Obtenemos el valor y preguntamos que no se  haya paso de los limites superiores
                        {
                            value_desplazable = _MaxValue - _MinValue;
                        }
                        else if (pt.Y - (_BtnRect.Height) <= 0)
                        {
                            value_desplazable = 0;
                        }
                        else
                        {   //Establecemos el valor Donde la perilla Está
                            // Example: Height 380, knob 16, offset 8, pointer Y 200 gives (200 - 8
                            // - 30 - 8) × 99 / (380 - 32 - 16) + 0.5 ≈ 46.4, truncated to 46, so
                            // the value becomes 47. Near the top this can come out negative.
                            value_desplazable = (int)((((pt.Y - MouseStartPosition) - 30 - (_BtnSize.Height / 2)) * ((((_MaxValue - _MinValue)))) / ((_FaderRect.Height - (2 * _BtnSize.Height)) - _BtnSize.Height)) + 0.5F);
                        }
                        MouseLocation_Y = pt.Y;//Obtenemos la posición del mouse en y
                    }
                }
                catch (Exception)
                {
                }
                finally
                {//Donde guardamos El valor y si hubo un cambio de posición que se desplazó el Thread se ejecuta la función de Invalidate para Repintar
                    if (_orientation == Orientation.Horizontal)
                    {
                        // A result outside [Minimum, Maximum], such as a negative offset from the
                        // vertical formula, fails this check and leaves the value unchanged.
                        if (_MinValue + value_desplazable <= Maximum && _MinValue + value_desplazable >= Minimum)
                        {
                            value_init = _value;
                            // Repaints on every move, but raises Scroll and the extra
                            // ValueChangedDes only when the value changed.
                            Value = _MinValue + value_desplazable;
                            Invalidate();

                            if (value_init != _value)
                            {
                                OnScroll();
                                OnValueChanged(_value);
                            }
                        }
                    }
                    else
                    {
                        if (_MinValue + value_desplazable <= Maximum && _MinValue + value_desplazable >= Minimum)
                        {
                            value_init = _value;
                            Value = _MinValue + value_desplazable;
                            Invalidate();

                            if (value_init != _value)
                            {
                                OnScroll();
                                OnValueChanged(_value);
                            }
                        }
                    }
                }
            }
        }
        #endregion
		#region "Caja de Texto Valor."
        //este metodo es para el cuadro de texto del valor de 1 - 100 si en algún caso es null se fija en 1 o en el minimo determinado así cómo lo anterior lo mismo ocurre con el máximo
        private void Valor_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release in the box and rewrites invalid text at once. Empty,
            // non-numeric or below-Minimum text becomes Minimum, so typing "0" with Minimum 1
            // turns into "1". Text above Maximum becomes Maximum.
            int numero;
            if (Valor.Text == null || Valor.Text == "" || !int.TryParse(Valor.Text, out numero) || numero < _MinValue)
            {
                Valor.Text = _MinValue.ToString();
            }
            if (Convert.ToInt32(Valor.Text) > _MaxValue)
            {
                Valor.Text = _MaxValue.ToString();
            }
            // Convert.ToInt16 limits what can be parsed here; the box's MaxLength of 4 keeps the
            // typed digits short.
            _value = Convert.ToInt16(Valor.Text);
            // In vertical mode the box shows Maximum - Value, so the typed number is converted back.
            if (_orientation == Orientation.Vertical)
                _value = Math.Max(_MinValue, _MaxValue - _value);
            // _value already holds the number, so the setter skips clamping but still raises
            // ValueChangedDes. Scroll is raised after it even without a change.
            Value = _value;
            OnScroll();
            OnValueChanged(_value);
            Invalidate();
        }

        //nos permite unicamente poner numeros no letras ni carácteres especiales escoge en caso de borrar "8" y en caso de punto "."

        private void Valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, Backspace (char 8) and '.' through and blocks everything else. A '.'
            // makes the KeyUp parse fail, which resets the text to Minimum.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == (char)'.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
		
		#region IDisposable
        //Metodo que se encarga de deshechar todo, destruyendo cada componente.
        /// <summary> 
        /// Clean up the resources used. 
        /// </summary> 



        protected override void Dispose(bool disposing)
        {
            // Releases the container only when called from Dispose(true) and a container exists;
            // the base call disposes child controls such as Valor.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent**

        /// <summary>
        /// Builds the value text box (black background, white centred text, at most 4 characters)
        /// and wires its key handlers. The 360x30 size set here triggers OnSizeChanged, and the
        /// constructor later replaces it with the screen-scaled size.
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
            this.Valor.Location = new System.Drawing.Point(250, 3);
            this.Valor.MaxLength = 4;
            this.Valor.Name = "Valor";
            this.Valor.Size = new System.Drawing.Size(33, 20);
            this.Valor.TabIndex = 0;
            this.Valor.Text = "0";
            this.Valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Valor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Valor_KeyPress);
            this.Valor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Valor_KeyUp);
            // 
            // DeslizableCanti
           // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Valor);
            this.Name = "Deslizable";
            this.Size = new System.Drawing.Size(360, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
