/*
 * Draws and drives a fader control that can be laid out horizontally or vertically. The control
 * paints a ticked track with blue and red fill lines, a gradient knob and a text label, and it
 * hosts a TextBox that shows the number. The integer value stays between Minimum and Maximum and
 * can change in four ways: a click on the track jumps to that point, dragging the knob moves it,
 * arrow, page, Home and End keys step it, and typing in the TextBox sets it. Each of these paths
 * writes _value, raises Scroll and the value-changed delegate, and invalidates. OnPaint then works
 * out the knob position from the value and rewrites the TextBox text. Mouse down, move and up
 * share Flag_MouseDwn, MouseStartPosition and the _BtnRect that the last paint left behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
    /// <summary>
    /// Laid out in pixels against a 270x25 design size that the constructor scales to the primary
    /// screen. In vertical mode the value grows downward and the TextBox shows Maximum - Value.
    /// </summary>
    public class Deslizable : UserControl
    {
        #region Variables
        /// <summary>
        /// Backed by dl through Delegate.Combine and Delegate.Remove, and raised only through
        /// OnScroll.
        /// </summary>
        public event EventHandler Scroll
        {
            add { dl = (EventHandler)Delegate.Combine(dl, value); }
            remove { dl = (EventHandler)Delegate.Remove(dl, value); }
        }

        /// <summary>
        /// Private, so only code inside this class can attach to it. It is backed by dm and raised
        /// by OnValueChanged with the new integer value.
        /// </summary>
        private event ValueChangedHandlerDes ValueChangedDes
        {
            add { dm += value; }
            remove { dm -= value; }
        }

        /// <summary>
        /// Identifier exposed through NumSlider; nothing in layout or drawing reads it.
        /// </summary>
        private int No_Slider = 0;
        /// <summary>
        /// Step used by PageUp and PageDown in ProcessCmdKey, while _smallChange is used by the
        /// arrow keys.
        /// </summary>
        private int _largeChange = 4;
        private int _smallChange = 1;
        private Orientation _orientation = Orientation.Horizontal;
        private bool _autoSize = true;
        /// <summary>
        /// Track area that the knob travels along. Its width leaves out the space on the right
        /// taken by the TextBox and the label, and both the drawing and the mouse mapping use it as
        /// the travel length.
        /// </summary>
        public RectangleF _FaderRect = RectangleF.Empty;
        /// <summary>
        /// Knob rectangle. Draw_SliderBtn rewrites its location on every paint, so the hit test in
        /// MouseDownDeslizable checks the knob where it was last drawn.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty;
        /// <summary>
        /// Lighter centre band of the knob, rebuilt on each paint at 1/1.8 of the knob size along
        /// the travel axis.
        /// </summary>
        public RectangleF _BtnRectInterior = RectangleF.Empty;
        private Color ColorLabel = Color.White;
        /// <summary>
        /// Integer copy of the knob size that the mouse mapping reads. It stays 38x20 until
        /// SizePerilla copies in Size_BtnWidht and Size_BtnHeight.
        /// </summary>
        private Size _BtnSize = new Size(38, 20);
        /// <summary>
        /// Starting X of the knob rectangle, used only until the first paint moves the knob to its
        /// value position.
        /// </summary>
        public float Location_X = 100;
        public float Location_Y = 8;
        private PointF currentpointOld;
        public float MouseLocation_X;
        public float MouseLocation_Y;
        private float Size_BtnWidht;            // Tamaño del fader: ancho
        private float Size_BtnHeight;           // Tamaño del fader: alto
        private float Size_Label;               // Tamaño del texto de la etiqueta
        /// <summary>
        /// Distance from the knob's leading edge to the point where it was grabbed. A drag
        /// subtracts it so the knob keeps that same point under the cursor.
        /// </summary>
        private float MouseStartPosition;
        /// <summary>
        /// Knob coordinate across the travel axis (Y when horizontal, X when vertical).
        /// PosicionPerilla recalculates it at the start of every knob paint.
        /// </summary>
        private float PositionBtn;
        /// <summary>
        /// Set only when a press lands on the knob and cleared on mouse up. Drag handling in
        /// MouseDownDeslizable and MouseMoveDeslizable runs only while it is true.
        /// </summary>
        private bool Flag_MouseDwn;
        /// <summary>
        /// The Value, Minimum, Maximum, Increment and Decrement paths keep this between _MinValue
        /// and _MaxValue.
        /// </summary>
        private int _value = 0;
        private int _MinValue;
        private int _MaxValue;
        private EventHandler dl;
        private ValueChangedHandlerDes dm;

        /// <summary>
        /// Design size before screen scaling. OnPaint still fills its background with these
        /// unscaled numbers.
        /// </summary>
        public int Width_Slider;
        public int Height_Slider;
        /// <summary>
        /// Pixels set aside to the right of the track for the TextBox and the label.
        /// </summary>
        public float WidhtText;
        /// <summary>
        /// Primary screen size divided by 1366x768. The constructor multiplies the design size by
        /// these ratios.
        /// </summary>
        public float Porcentaje_X;
        public float Porcentaje_Y;
        /// <summary>
        /// Filled by AjustarSizeSlider as the control size divided by 312x46.
        /// </summary>
        private float PorcX_Slider;
        private float PorcY_Slider;

        /// <summary>
        /// Text that Draw_Label paints; it defaults to "Fader".
        /// </summary>
        [Description("Texto Etiqueta")]
        [Category("Text")]
        [DefaultValue(1)]
        private string _textlbl = "Fader";

        [DefaultValue(1)]
        [Category("Text")]
        [Description("Texto Valor")]
        private string _textvalor;

        /// <summary>
        /// Child TextBox that shows the value and takes typed input, handled by Valor_KeyPress and
        /// Valor_KeyUp.
        /// </summary>
        private TextBox Valor;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Inicializacion
        public Deslizable()
        {
            // Has to run first. It creates Valor, and the Width and Height assignments below raise
            // OnSizeChanged, which moves Valor.
            InitializeComponent();

            //        Create events to listen for events for the control.
            MouseDown += new MouseEventHandler(MouseDownDeslizable);
            MouseUp += new MouseEventHandler(MouseUpDeslizable);
            MouseMove += new MouseEventHandler(MouseMoveDeslizable);

            // Double buffering with all painting in WM_PAINT avoids flicker while dragging, and
            // ResizeRedraw repaints the control on every resize.
            SetStyle(ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);

            // Lets OnPaint's fill with Color.Transparent show the parent through the control.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);


            //« Cambio de tamaño del slider / solo cambia dentro del slider no los demás valores
            Width_Slider = 270;
            Height_Slider = 25;
            Size_BtnWidht = 35;
            Size_BtnHeight = 16;
            this.Width = 270;
            WidhtText = 55f;
            
            // For example, a 1920x1080 screen gives 1.4056 and 1.40625. The control then becomes
            // Convert.ToInt16(379.5...) = 380 pixels wide and Convert.ToInt16(35.16) = 35 pixels
            // high.
            Porcentaje_X = (Screen.PrimaryScreen.Bounds.Width) / 1366f; // 1366 Ancho ventana
            Porcentaje_Y = (Screen.PrimaryScreen.Bounds.Height) / 768f; // 768 Alto ventana

            // A screen size reported as 0 would make the control 0 pixels in size, so the ratio
            // falls back to 1.
            if (Porcentaje_X == 0f){ Porcentaje_X = 1f; }
            if (Porcentaje_Y == 0f){ Porcentaje_Y = 1f; }

            this.Width = Convert.ToInt16(Width_Slider * Porcentaje_X);
            this.Height = Convert.ToInt16(Height_Slider * Porcentaje_Y); 
            
            // Centres the knob vertically in the track using the rectangles as they stand at this
            // point. The Width and Height assignments above have already passed through
            // OnSizeChanged.
            PositionBtn = _FaderRect.Height / 2 - _BtnRect.Height / 2;
            Location_Y = _FaderRect.Height / 2 - _BtnRect.Height / 2;
            _MinValue = 1;
            _MaxValue = 100;
            Size_Label = 9f;
            // Track width is the control width minus the text area, the knob width and 4. For a
            // width of 270 with a 35 wide knob that is 270 - 55 - 35 - 4 = 176.
            _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht - 4, this.Height);
            Flag_MouseDwn = false;
            // Uses the Location_X placeholder, which Draw_SliderBtn replaces on the first paint.
            _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

            _autoSize = true;
            
            //« Cambio valores Input
            Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
            
            // Forces a first paint so that Draw_SliderBtn moves the knob to its value position.
            this.Invalidate();
        }
        #endregion

        #region Properties     
        /// <summary>
        /// Relayout runs only when _autoSize is set. Assigning Width inside this method raises
        /// OnSizeChanged again, and that second call passes the minimum-width check.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_autoSize)
            {
                if (_orientation == Orientation.Horizontal)     // Alineación Horizontal
                {
                    // Shrinks the knob height to fit a control shorter than the knob, and
                    // otherwise puts it back to 16. Assigning SizeHeightBtn also resizes _BtnRect
                    // through SizePerilla.
                    if (this.Height < SizeHeightBtn)
                    {
                        SizeHeightBtn = this.Height;
                    }
                    else
                    {
                        SizeHeightBtn = 16;
                    }

                    // Minimum width is the text area, the knob, 4 and 60 pixels of travel. With a
                    // 35 wide knob that is 55 + 35 + 4 + 60 = 154.
                    if (this.Width < WidhtText + Size_BtnWidht + 4 + 60)
                    {
                        this.Width = (int)WidhtText + (int)Size_BtnWidht + 4 + 60;
                    }

                    PositionBtn = _FaderRect.Height / 2 - _BtnRect.Height / 2;
                    Location_Y = _FaderRect.Height / 2 - _BtnRect.Height / 2;
                    // For example, a width of 270 with a 35 wide knob gives a track 270 - 55 - 35
                    // + 4 = 184 wide, spanning the full height.
                    _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht + 4, this.Height );
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                    //« Cambio valores Input
                    Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
                }
                else   //Alineación Vertial
                {
                    // A knob wider than the control is reset to 30. Otherwise the knob fills the
                    // control width minus 4.
                    if (this.Width < SizeWithBtn)
                    {
                        SizeWithBtn = 30;
                    }
                    else
                    {
                        SizeWithBtn = this.Width - 4;
                    }
                    
                    if (this.Width < SizeWithBtn + 4)
                    {
                        this.Width = (int)SizeWithBtn + 2;
                    }

                    // Placeholder only; PosicionPerilla replaces it with the centred X before the
                    // knob is drawn.
                    PositionBtn = 50;
                    Location_Y = 35 - _BtnRect.Height / 2;
                    // The vertical layout takes its travel from _FaderRect.Height and draws its
                    // cross lines across this.Width.
                    _FaderRect = new RectangleF(0, 0, this.Width - WidhtText - Size_BtnWidht +4, this.Height);
                    _BtnRect = new RectangleF(Location_X, Location_Y, SizeWithBtn, SizeHeightBtn);

                    if (_orientation == Orientation.Horizontal)
                        Valor.Location = new Point((int)_FaderRect.Width + 4, this.Height / 2 - Valor.Height / 2);
                    else 
                        Valor.Location = new Point(this.Width / 2 - Valor.Width / 2, 14);
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Setting the orientation swaps Width and Height so that the long side lies along the
        /// travel axis.
        /// </summary>
        [Category("Orientacion")]
        [DefaultValue(Orientation.Horizontal)]
        [Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical.")]
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (value != _orientation)
                {
                    // Stored before the swap so that the OnSizeChanged raised by the swap lays the
                    // control out for the new orientation.
                    _orientation = value;
                    if (_orientation == Orientation.Horizontal)
                    {
                        if (this.Width < this.Height)
                        {
                            int tmp;
                            tmp = this.Width;
                            this.Width = this.Height;
                            this.Height = tmp;
                        }
                    }
                    else
                    {
                        if (this.Width > this.Height)
                        {
                            int tmp;
                            tmp = this.Width;
                            this.Width = this.Height;
                            this.Height = tmp;
                        }
                    }

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Stores the text and repaints even when the value is unchanged.
        /// </summary>
        public string TextValor{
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

        /// <summary>
        /// Repaints even when the text is unchanged, so Draw_Label picks up the new text on the
        /// next paint.
        /// </summary>
        public string TextLabel{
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
        /// Knob width. Each set copies the size into _BtnSize and _BtnRect through SizePerilla,
        /// then re-centres the knob across the track.
        /// </summary>
        [Category("Ancho de boton ")]
        [Description("Tamaño")]
        [DefaultValue(1)]
        public float SizeWithBtn{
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

        /// <summary>
        /// Knob height, with the same resize and re-centre steps as SizeWithBtn.
        /// </summary>
        [Description("Tamaño")]
        [Category("Alto de boton ")]
        [DefaultValue(1)]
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
        /// Clamps into [Minimum, Maximum]. For example, with 1..100, setting 150 stores 100 and
        /// setting -5 stores 1.
        /// </summary>
        [DefaultValue(0)]
        [Category("Slider Value")]
        [Description("Value")]
        public int Value
        {
            get{return _value;}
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
                // Raises the value-changed delegate on every set, even when the value did not
                // change. It does not raise Scroll, so callers that need Scroll call OnScroll
                // themselves.
                OnValueChanged(_value);
                this.Invalidate();
            }
        }
       
        /// <summary>
        /// Raising the minimum pulls the maximum and the value up with it. For example, with 1..100
        /// and value 5, setting 120 gives a range of 120..120 and a value of 120.
        /// </summary>
        [Description("Minimo valor del slider")]
        [DefaultValue(1)]
        [Category("Slider Value")]
        public int Minimum{
            get{return _MinValue;}
            set{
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
        /// Lowering the maximum pulls the value and the minimum down, which keeps Minimum &lt;=
        /// Value &lt;= Maximum.
        /// </summary>
        [Description("Maximo valor del slider")]
        [DefaultValue(100)]
        [Category("Slider Value")]
        public int Maximum{
            get{return _MaxValue;}
            set{
                _MaxValue = value;
                if (_MaxValue < _value)
                    _value = _MaxValue;
                if (_MaxValue < _MinValue)
                    _MinValue = _MaxValue;
                OnValueChanged(_value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Stores a number with no effect on layout, drawing or the value.
        /// </summary>
        [Description("Value")]
        [DefaultValue(0)]
        [Category("Slider Value")]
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
        #endregion

        #region event handling
        /// <summary>
        /// Calls every handler attached to the private value-changed event, passing this control
        /// and the value.
        /// </summary>
        public virtual void OnValueChanged(int value)
        {
            if (dm != null)
                dm(this, value);
        }

        /// <summary>
        /// Any exception thrown by a Scroll handler is caught and dropped, so the callers still go
        /// on to OnValueChanged and Invalidate.
        /// </summary>
        public virtual void OnScroll()
        {
            try
            {
                if (dl != null)
                    dl(this, new EventArgs());
            }
            catch
            { }
        }

        /// <summary>
        /// Repaints on every focus change.
        /// </summary>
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
        /// Takes focus on a click so that the arrow and page keys reach ProcessCmdKey.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.Focus();
            this.Invalidate();
            base.OnClick(e);
        }

        /// <summary>
        /// Messages 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN. For every other message
        /// the method returns true without calling base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool retval = true;
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // In horizontal mode Left and Down lower the value, Up and Right raise it, Home
                // jumps to Maximum and End jumps to Minimum.
                if (_orientation == Orientation.Horizontal)     // Horizontal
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
                            // The Value setter has already raised the value-changed delegate once,
                            // and the next lines raise it a second time.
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
                            retval = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
                else                                        // Vertical
                {
                    // In vertical mode the value grows downward. Down raises the value and Up
                    // lowers it, so the knob follows the arrow and the displayed Maximum - Value
                    // rises when Up is pressed.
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
                        // Unhandled keys go to the base class and its result is returned.
                        default:
                            retval = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
            }
            return retval;
        }
        #endregion

        #region Logic
        /// <summary>
        /// Adds the step and clamps at Maximum. For example, a value of 98 stepped by 4 becomes
        /// 100. Scroll and value-changed are raised even when the value is already at Maximum.
        /// </summary>
        public void Increment(int value)
        {
            if (!(_value > _MaxValue))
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
        /// Subtracts the step and clamps at Minimum. For example, 3 minus 4 with a minimum of 1
        /// ends at 1. Both events are raised even when the value is already at Minimum.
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
        /// Centres the knob across the track. For example, a horizontal control 35 high with a 16
        /// high knob gives a Y of 17.5 - 8 = 9.5.
        /// </summary>
        private void PosicionPerilla()  //« Posición inicial del botón en X & Y
        {
            if (_orientation == Orientation.Horizontal)
            {
                PositionBtn = (this.Height / 2f - _BtnRect.Height / 2);
            }
            else
            {
                PositionBtn = ((this.Width - _BtnRect.Width) / 2);
            }
        }

        /// <summary>
        /// Truncates the float sizes to whole pixels (35.7 becomes 35) and copies them into both
        /// _BtnSize and _BtnRect.
        /// </summary>
        private void SizePerilla()      //« Asignar el nuevo tamaño a el botón
        {
            _BtnSize.Width = (int)Size_BtnWidht;
            _BtnSize.Height = (int)Size_BtnHeight;
            _BtnRect.Width = _BtnSize.Width;
            _BtnRect.Height = _BtnSize.Height;
        }

        /// <summary>
        /// Ratios of the current size to 312x46, with 0 replaced by 1 in the same way as the
        /// constructor's screen ratios.
        /// </summary>
        private void AjustarSizeSlider()
        {
            PorcX_Slider = this.Width / 312f;
            PorcY_Slider = this.Height / 46f;


            if (PorcX_Slider == 0f) { PorcX_Slider = 1f; }
            if (PorcY_Slider == 0f) { PorcY_Slider=1f; }            

        }

        /// <summary>
        /// Relayout happens in OnSizeChanged, so this only forwards the call.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion

        #region Paint
        /// <summary>
        /// Paints the tick marks and the two fill lines. The knob offset here uses the same formula
        /// as Draw_SliderBtn, so the lines meet the knob's edge.
        /// </summary>
        private void Draw_SliderLine(Graphics g)
        {
            Pen StdLin = new Pen(Color.White, 0.5f);
            Pen linea2 = new Pen(Color.Blue, 5.0f);
            Pen linea3 = new Pen(Color.Red, 5.0f);

            float GraphicsRectPosX = 0;
            float GraphicsRectPosY = 0;
            float GraphicsRectWidth = _FaderRect.Width;
            float GraphicsRectHeight = _FaderRect.Height;
            float SepLineas = 4f;
            float margin = 2f;
            int SepLineasInter = 14;

            float VariantsPosY;

            float LineaPosY;

            if (_orientation == Orientation.Horizontal) // Horizontal
            { 
                // An empty range would divide by zero, so the knob is pinned to the start of the
                // track instead.
                if (_MaxValue == _MinValue)
                {
                    VariantsPosY = _FaderRect.Top;
                }
                else
                {
                    // Knob left edge is 2 + (track width - knob width) * (value - min) / (max -
                    // min). For example, with a 184 track, a 35 knob, a range of 1..100 and a
                    // value of 50: 2 + 149 * 49 / 99 = 75.75.
                    VariantsPosY = margin + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }

                //Estándar
                LineaPosY = margin + _BtnRect.Width / 2;
                // Ticks every 14 pixels, from half a knob in from the left to half a knob from the
                // right end, inset 4 pixels top and bottom. The line after the loop always closes
                // the scale at the right end.
                while (LineaPosY <= _FaderRect.Width - _BtnRect.Width / 2)
                {
                    g.DrawLine(StdLin, LineaPosY, GraphicsRectPosY + SepLineas, LineaPosY, (this.Height) - SepLineas);
                    LineaPosY = LineaPosY + SepLineasInter;
                }

                g.DrawLine(StdLin, _FaderRect.Width - _BtnRect.Width / 2, GraphicsRectPosY + SepLineas, _FaderRect.Width - _BtnRect.Width / 2, (this.Height) - SepLineas);

                //Azul
                g.DrawLine(linea2, (margin + _BtnRect.Width / 4), (this.Height / 2f), (VariantsPosY), (this.Height / 2f));
                //Rojo
                g.DrawLine(linea3, VariantsPosY, (this.Height / 2f), (_FaderRect.Width - _BtnRect.Width / 4), (this.Height / 2f));

            }
            else                                        // Vertical  
            {
                GraphicsRectWidth = this.Width;

                if (_MaxValue == _MinValue)
                {
                    VariantsPosY = _FaderRect.Top;
                }
                else
                {
                    // Vertical travel starts at Y 32 and covers the track height minus the knob
                    // and 35. For example, with a height of 300 and a 16 knob, the minimum sits at
                    // 32 and the maximum at 2 + 249 + 30 = 281. The top 30 pixels stay free for
                    // the label and the TextBox.
                    VariantsPosY = margin + (_FaderRect.Height - _BtnRect.Height - 35) * (_value - _MinValue) / (_MaxValue - _MinValue) + 30;
                }

                // Estándar
                LineaPosY = 30f + _BtnRect.Height / 2 + margin;
                // Horizontal ticks every 14 pixels, starting just under the 30 pixel header.
                while (LineaPosY <= _FaderRect.Height - _BtnRect.Height / 2)
                {
                    g.DrawLine(StdLin, GraphicsRectPosX + SepLineas, LineaPosY, GraphicsRectWidth - SepLineas, LineaPosY);
                    LineaPosY = LineaPosY + SepLineasInter;
                }

                g.DrawLine(StdLin, GraphicsRectPosX + SepLineas, _FaderRect.Height - _BtnRect.Height / 2, this.Width - SepLineas, _FaderRect.Height - _BtnRect.Height / 2);



                //Azul
                g.DrawLine(linea2, (this.Width / 2), VariantsPosY, (this.Width / 2), _FaderRect.Height - (_BtnRect.Height/4));
                //Rojo
                g.DrawLine(linea3, (this.Width / 2f), 30f + (_BtnRect.Height/4), (this.Width / 2f), VariantsPosY);

            }
        }

        /// <summary>
        /// The font size is in pixels, so the text does not scale with DPI. The label's Y is set
        /// from the 10 pixel size so that it sits roughly centred.
        /// </summary>
        private void Draw_Label(Graphics g)
        {   
            Size_Label = 10f;

            Brush ForeLabel = new SolidBrush(ColorLabel);
            Font lblFont = new Font("MS Reference Sans Serif", Size_Label, FontStyle.Regular, GraphicsUnit.Pixel);

            if (_orientation == Orientation.Horizontal)
            {
                //« Pintar el texto de "nombre/Fader" a la derecha del input del slider: "Horizontal"                
                g.DrawString(TextLabel, lblFont, ForeLabel, Valor.Location.X + Valor.Width + 2, this.Height / 2f - Size_Label / 1.2f);      
            }
            else
            {   //« Pintar el texto arriba del "input del slider": "Vertical" 
                g.DrawString(TextLabel, lblFont, ForeLabel, Valor.Location.X, 1);                                                       
            }
        }

        // Dibujar Botón
        private void Draw_SliderBtn(Graphics g)
        {
            // Re-centres the knob across the track first, then places it along the track from the
            // value. Rewriting _BtnRect here is what keeps the mouse hit test in step with the
            // drawing.
            PosicionPerilla();
            float VariantsPosY;
            float margin = 2;
            ColorBlend blend = new ColorBlend();
            Pen PerillaGrip = new Pen(Color.White, 4);

            if (_orientation == Orientation.Horizontal) // Horizontal
            {
                if (_MaxValue == _MinValue)
                {
                    VariantsPosY = _FaderRect.Top;
                }
                else
                {
                    VariantsPosY = margin + (_FaderRect.Width - _BtnRect.Width) * (_value - _MinValue) / (_MaxValue - _MinValue);
                }
                // PositionBtn gives Y and the value formula gives X, so the stored knob rectangle
                // matches the one the track lines were drawn against.
                _BtnRect = new RectangleF(VariantsPosY, PositionBtn, _BtnRect.Width, _BtnRect.Height);

                // A gradient angle of 0 runs the shading left to right across the knob. The blend
                // replaces the two end colours with dark, lighter and dark stops.
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    blend.Colors = new Color[] {
                                                    Color.FromArgb(40,40,40),
                                                    Color.FromArgb(60,60,60),
                                                    Color.FromArgb(40,40,40)
                                                };

                    blend.Positions = new float[] { 0, 0.5f, 1.0f };
                    brush.InterpolationColors = blend;

                    g.FillRectangle(brush, _BtnRect);   //Mitad del Fader
                }

                // The inner band is 1/1.8 of the knob width and centred on it. For a 35 wide knob
                // it is 19.44 wide and starts 17.5 - 9.72 = 7.78 pixels in.
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X + _BtnRect.Width / 2 - _BtnRect.Width / 1.8f / 2, _BtnRect.Location.Y, _BtnRect.Width / 1.8f, _BtnRect.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    blend.Colors = new Color[]{
                                            Color.FromArgb(210,210,210),
                                            Color.FromArgb(60,60,60),
                                            Color.FromArgb(210,210,210)
                                        };

                    blend.Positions = new float[] { 0, 0.5f, 1.0f };
                    brush.InterpolationColors = blend;

                    g.FillRectangle(brush, _BtnRectInterior);           //Cuadrado interior del Fader
                }

                // A white 4 pixel grip line down the middle of the knob marks the exact value
                // position.
                g.DrawLine(PerillaGrip, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y, _BtnRect.Location.X + _BtnRect.Width / 2, _BtnRect.Location.Y + _BtnRect.Height);
            }
            else // Vertical
            {
                if (_MaxValue == _MinValue)
                {
                    VariantsPosY = _FaderRect.Top;
                }
                else
                {
                    // Same mapping as the vertical track lines in Draw_SliderLine, so the knob
                    // sits where the blue and red lines meet.
                    VariantsPosY = margin + (_FaderRect.Height - _BtnRect.Height - 35) * (_value - _MinValue) / (_MaxValue - _MinValue) + 30;
                }

                _BtnRect = new RectangleF(PositionBtn, VariantsPosY, _BtnRect.Width, _BtnRect.Height);

                // A 90 degree angle runs the shading top to bottom, the orientation the vertical
                // knob needs.
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250,250,250), 90))
                {
                    blend.Colors = new Color[]{
                                            Color.FromArgb(40,40,40),
                                            Color.FromArgb(60,60,60),
                                            Color.FromArgb(40,40,40)
                                        };

                    blend.Positions = new float[] { 0, 0.5f, 1.0f };
                    brush.InterpolationColors = blend;

                    g.FillRectangle(brush, _BtnRect);//Mitad del Fader
                }

                // In vertical mode the inner band is 1/1.8 of the knob height, centred vertically
                // and spanning the full knob width.
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height / 2 - _BtnRect.Height / 1.8f / 2, _BtnRect.Width, _BtnRect.Height / 1.8f);

                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250,250,250), 90))
                {
                    blend.Colors = new Color[]{
                                            Color.FromArgb(210,210,210),
                                            Color.FromArgb(60,60,60),
                                            Color.FromArgb(210,210,210)
                                        };
                    blend.Positions = new float[] { 0, 0.5f, 1.0f };
                    brush.InterpolationColors = blend;

                    g.FillRectangle(brush, _BtnRectInterior);
                }

                //« Linea pintada en el boton vertical
                PerillaGrip = new Pen(Color.Yellow, 4);
                // The yellow grip line runs across the middle of the vertical knob.
                g.DrawLine(PerillaGrip, _BtnRect.Location.X, _BtnRect.Location.Y + _BtnRect.Height / 2, _BtnRect.Location.X + _BtnRect.Width, _BtnRect.Location.Y + _BtnRect.Height /2);
            }
        }
        #endregion

        #region UserControlsEvents
        /// <summary>
        /// Painting order matters: the track and knob come first, and the knob paint updates
        /// _BtnRect. Any exception raised while painting is caught and dropped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                Graphics grap = pe.Graphics;
                base.OnPaint(pe);
                pe.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                Brush BackBrush = new SolidBrush(Color.Transparent);

                float Xpos = 0;
                float Ypos = 0;
                float Xsize = Width_Slider;
                float Ysize = Height_Slider;

                Brush BackBrush_BtnLbl = new SolidBrush(Color.Black);

                // The background fill uses the unscaled 270x25 design size, not the current size
                // of the control.
                pe.Graphics.FillRectangle(BackBrush, Xpos, Ypos, Xsize - Xpos, Ysize - Ypos);   // Backgrouns

                Draw_SliderLine(grap);
                Draw_SliderBtn(grap);

                if (_orientation == Orientation.Horizontal)             // Horizontal
                {
                    // Horizontal mode shows the value itself. Writing Valor.Text from code does
                    // not fire KeyUp, so no input loop starts here.
                    Valor.Text = Value.ToString();
                }
                else                                                    // Vertical
                {
                    // Vertical mode shows Maximum - Value, matching the downward-growing value.
                    // For example, with a maximum of 100 and a value of 70 it shows 30.
                    Valor.Text = (Maximum - Value).ToString();
                }

                // The label is painted last, over everything drawn before it.
                Draw_Label(grap);           // Dibujar texto label
            }
            catch
            {}
        }
        #endregion

        #region Eventos Click,Move,Up
        /// <summary>
        /// A press on the knob starts a drag. A press anywhere else jumps the value to the point
        /// that was clicked.
        /// </summary>
        private void MouseDownDeslizable(object sender, MouseEventArgs e)
        {
            PointF currentpoint;
            int pos = 0;
            int ValorAnt = 0; 

            currentpoint = new PointF(e.X, e.Y);

            float Pading = 0;

            if (_BtnRect.Contains(currentpoint))    // Si el mouse encuentra el boton
            {
                if (!Flag_MouseDwn)
                {
                    switch (_orientation)   
                    {
                        case Orientation.Horizontal:
                            // Stores the grab offset along the travel axis so that
                            // MouseMoveDeslizable can keep the knob under the cursor.
                            MouseStartPosition = currentpoint.X - _BtnRect.Location.X;          // Horizontal
                            break;
                        case Orientation.Vertical:
                            MouseStartPosition = currentpoint.Y - _BtnRect.Location.Y;          // Vertical
                            break;
                    }
                    currentpointOld = currentpoint;
                    Flag_MouseDwn = true;
                }
            }
            else                                    // Si no encuentra el botón
            {
                switch (_orientation)
                {
                    case Orientation.Horizontal:        // Horizontal
                        // Clicks within half a knob of either end snap to the end. Otherwise pos =
                        // round((x - knob/2) * range / (track - knob)). For example, with x 100, a
                        // 35 knob, a 184 track and a range of 99: 82.5 * 99 / 149 + 0.5 = 55.3, so
                        // pos is 55 and the value becomes 56.
                        if (currentpoint.X + _BtnSize.Width / 2 >= _FaderRect.Width - Pading)
                            pos = _MaxValue - _MinValue;
                        else if ((currentpoint.X - _BtnSize.Width / 2f) <= Pading)
                            pos = 0;
                        else
                            pos = (int)(((currentpoint.X - Pading - _BtnSize.Width / 2f) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2 * Pading - _BtnSize.Width)) + 0.5);
                        break;
                    case Orientation.Vertical:          //Vertical
                        if (currentpoint.Y + _BtnSize.Height / 4 >= _FaderRect.Height - Pading)
                        {
                            pos = _MaxValue - _MinValue;
                        }
                        else if (currentpoint.Y + _BtnSize.Height / 4 <= Pading)
                        {
                            pos = 0;
                        }
                        else
                        {
                            // This centres the knob on the click, using the same vertical track
                            // start and travel as drawing.
                            pos = (int)(((currentpoint.Y - Pading - 32f - _BtnSize.Height / 2f) * (_MaxValue - _MinValue) / (_FaderRect.Height - _BtnSize.Height - 35)) + 0.5f);
                        }
                        break;
                }

                if (_MinValue + pos < 0)
                {   
                }
                else if (_MinValue + pos > Maximum)
                {
                }

                ValorAnt = _value;
                // The Value setter clamps the result into range and raises the value-changed
                // delegate. The check below raises Scroll and a second value-changed only when the
                // value actually moved.
                Value = _MinValue + pos;

                if (ValorAnt != _value)
                {
                    OnScroll();
                    OnValueChanged(_value);
                }

                this.Invalidate();
            }
        }

        /// <summary>
        /// Ends any drag, whether or not the press started on the knob.
        /// </summary>
        private void MouseUpDeslizable(object sender, MouseEventArgs e)
        {
            Flag_MouseDwn = false;
        }

        /// <summary>
        /// Runs only during a drag that started on the knob. The knob edge is taken as the cursor
        /// position minus the grab offset.
        /// </summary>
        private void MouseMoveDeslizable(object sender, MouseEventArgs e)
        {   
            int pos = 0;
            int ValorAnt = 0;
            PointF currentpoint = new PointF(e.X, e.Y);
            float Pading = 0;

            if (Flag_MouseDwn)
            {
                try
                {
                    if (_orientation == Orientation.Horizontal)     // Horizontal
                    {
                        // Snaps to the ends at the track limits. Otherwise pos = round((x -
                        // offset) * range / (track - knob)). For example, an offset of 10, x of
                        // 85, a 149 pixel span and a range of 99 give 75 * 99 / 149 + 0.5, which
                        // rounds to 50, so the value becomes 51.
                        if (currentpoint.X + (_BtnSize.Width) - MouseStartPosition >= _FaderRect.Width - Pading)
                        {
                            pos = _MaxValue - _MinValue;
                        }
                        else if (currentpoint.X - MouseStartPosition <= Pading)
                        {
                            pos = 0;
                        }
                        else
                        {
                            pos = (int)(((currentpoint.X - MouseStartPosition - Pading) * (_MaxValue - _MinValue) / (_FaderRect.Width - 2 * Pading - _BtnSize.Width)) + 0.5f);
                        }
                        MouseLocation_X = currentpoint.X;
                    }
                    else                                            // Vertical
                    {
                        // Snaps to the ends when the cursor comes within one knob height of the
                        // top or the bottom.
                        if (currentpoint.Y + _BtnRect.Height >= _FaderRect.Height)                  // Calcula si alcanzo el valor maximo agregado
                        {
                            pos = _MaxValue - _MinValue;
                        }
                        else if (currentpoint.Y - _BtnRect.Height <= 0)                             // Calcula si alcanzo el valor minimo agregado
                        {
                            pos = 0;
                        }
                        else
                        {
                            // Subtracts the grab offset, the 30 pixel header and half the knob. It
                            // divides by the track height minus three knob heights.
                            pos = (int)(((currentpoint.Y - MouseStartPosition - 30f - _BtnSize.Height/2) * (_MaxValue - _MinValue)
                                         / (_FaderRect.Height - 2 * _BtnSize.Height - (_BtnSize.Height)) + 0.5f));
                        }
                        MouseLocation_Y = currentpoint.Y;
                    }
                }
                catch (Exception)
                { }
                finally 
                {
                    if (_orientation == Orientation.Horizontal)                             // Horizontal
                    {
                        // Only offsets that fall inside the range are applied. Out-of-range
                        // results leave the value alone.
                        if (_MinValue + pos <= Maximum && _MinValue + pos >= Minimum)    // Revisa si el valor calculado esta dentro del rango permitido
                        {
                            ValorAnt = _value;
                            Value = _MinValue + pos;
                            this.Invalidate();

                            // Scroll and the second value-changed are raised only when the value
                            // really changed, so a move that stays on the same step raises nothing
                            // more.
                            if (ValorAnt != _value)
                            {
                                OnScroll();
                                OnValueChanged(_value);
                            }
                        }
                    }
                    else                                                                    // Vertical
                    {
                        if (_MinValue + pos <= Maximum && _MinValue + pos >= Minimum)    // Revisa si el valor calculado esta dentro del rango permitido
                        {
                            ValorAnt = _value;
                            Value = _MinValue + pos;
                            this.Invalidate();

                            if (ValorAnt != _value)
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

        #region Valor / Eventos
        /// <summary>
        /// Runs on every key release in the TextBox. Empty, non-numeric or too-small text is
        /// replaced by Minimum and too-large text by Maximum, before the number is used.
        /// </summary>
        private void Valor_KeyUp(object sender, KeyEventArgs e)
        {
            int parsed;
            if ( Valor.Text == null || Valor.Text == "" || !int.TryParse(Valor.Text, out parsed) || parsed < _MinValue) { Valor.Text = _MinValue.ToString(); }
            if (Convert.ToInt32(Valor.Text) > _MaxValue) { Valor.Text = _MaxValue.ToString(); }

            // MaxLength of 4 keeps the text at 9999 or below, which fits Convert.ToInt16.
            _value = Convert.ToInt16(Valor.Text);
            // In vertical mode the typed number is what the control displays, so the stored value
            // is Maximum minus that number. For example, with a maximum of 100, typing 30 stores
            // 70.
            Value = (_orientation == Orientation.Vertical) ? _MaxValue - _value : _value;
            OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
            
        }

        /// <summary>
        /// Filters keys before KeyUp parses the text. Setting Handled to true drops every other
        /// character.
        /// </summary>
        private void Valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar)) { e.Handled = false; }             //acepta los dígitos numéricos
            else if (e.KeyChar == 8) { e.Handled = false; }                 //acepta la tecla de retroceso
            else if (e.KeyChar == 46) { e.Handled = false; }                //acepta el punto decimal
            else { e.Handled = true; }                                      //no acepta las letras y otros carácteres
        }
        #endregion

        #region CreateUserControls
        /// <summary>
        /// Valor is in Controls, so base.Dispose disposes it with the control.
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
        /// The TextBox size and location and the 360x30 control size set here are replaced by the
        /// constructor's scaling and by OnSizeChanged.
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
            this.Valor.KeyPress += new KeyPressEventHandler(Valor_KeyPress);
            this.Valor.KeyUp += new KeyEventHandler(Valor_KeyUp);
            // 
            // Deslizable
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
