/*
 * A custom WinForms slider that keeps an integer value inside a minimum and maximum. It paints a
 * tick-marked track split into a blue and a red segment at the value's position, with a gradient
 * knob drawn on top. The user changes the value by clicking the track, dragging the knob, or
 * pressing arrow, page, Home and End keys. Mouse down either starts a drag, when the press lands
 * inside the knob rectangle saved by the last paint, or jumps straight to the clicked position;
 * mouse move maps the pointer to a value while the drag flag is set; mouse up clears the flag. The
 * key and mouse paths clamp the value, raise Scroll and a ValueChanged notification, and
 * invalidate, so OnPaint redraws the track and knob from the current value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace ALDEREX
{
    /// <summary>
    /// Holds its position in _value, which the Value, Minimum and Maximum setters and the
    /// Increment/Decrement methods keep between _MinValue and _MaxValue. All geometry is derived
    /// from the current client size and _BtnSize on each paint.
    /// </summary>
    public class Slider : UserControl
    {
        #region variables

        /// <summary>
        /// Step used by PageUp and PageDown.
        /// </summary>
        private int _largeChange = 4;
        /// <summary>
        /// Step used by the arrow keys.
        /// </summary>
        private int _smallChange = 1;
        private Orientation _orientation = Orientation.Horizontal;
        /// <summary>
        /// Read only by OnSizeChanged.
        /// </summary>
        private bool _autoSize = true;
        /// <summary>
        /// The knob's rectangle in client coordinates. Draw_SliderBtn rebuilds it on each paint,
        /// and MouseDownSlider hit-tests against it, so a press only counts as grabbing the knob
        /// where the knob was last drawn.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty;
        /// <summary>
        /// The lighter inner band of the knob, recomputed with _BtnRect on each paint.
        /// </summary>
        public RectangleF _BtnRectInterior = RectangleF.Empty;
        /// <summary>
        /// Integer knob size used in all layout and hit-test math. SizePerilla copies it from the
        /// float Size_BtnWidht and Size_BtnHeight fields, truncating them.
        /// </summary>
        private Size _BtnSize = new Size(48, 30);
        /// <summary>
        /// Location_X and Location_Y only place the initial _BtnRect before the first paint
        /// replaces it.
        /// </summary>
        public float Location_X = 100;
        public float Location_Y = 8;
        /// <summary>
        /// Current slider value. The setters and step methods clamp it to the range; the direct
        /// field initializer does not.
        /// </summary>
        int _value = 0;
        private PointF currentpointOld;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Wires the mouse handlers, then sizes the control from a 312x46 design size scaled by the
        /// ratio of the primary screen to 1536x864. At exactly 1536x864 the control is 312x46.
        /// </summary>
        public Slider()
        {
            // These three handlers together implement click-to-jump and knob dragging, sharing
            // Flag_MouseDwn and MouseStartPosition.
            this.MouseDown += new MouseEventHandler(MouseDownSlider);
            this.MouseUp += new MouseEventHandler(MouseUpSlider);
            this.MouseMove += new MouseEventHandler(MouseMoveSlider);
            
            // ResizeRedraw repaints the whole control on every resize, and double buffering avoids
            // flicker while dragging repaints on each mouse move.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Lets BackColor be set to Color.Transparent.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Design size that the screen ratios scale; OnPaint also uses these as the bounds of
            // its background fill.
            Width_Slider = 312;      //Ancho del trackBar
            Height_Slider = 46;      //Alto del trackBar

            //se hace referencia a el dise=eo hecho en el punto (100,100)
            Size_BtnWidht = 48;   //Ancho del boton
            // Assigned to the fields directly, so SizePerilla does not run here; _BtnSize keeps
            // its 48x30 initializer, which matches these values.
            Size_BtnHeight = 30;   //alto del boton

            //------------------------------------------------------------
            //                    RATIOS
            //------------------------------------------------------------


            //Tamaño normal del monitor donde se formuo el SCStation1536x864
            Porcentaje_X = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 1536f;
            // Each ratio is integer screen size divided by a float, so it is a float such as 1280
            // / 1536 = 0.8333.
            Porcentaje_Y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 864f;

            // A zero ratio would give a zero-sized control; falling back to 1 keeps the 312x46
            // design size.
            if (Porcentaje_X == 0)
                Porcentaje_X = 1;
            if (Porcentaje_Y == 0)
                Porcentaje_Y = 1;

            


            //RESOLUCION 1280 x 1024
            //1280 / 1536 = 0.8333
            //1024 / 864 = 1.185

            this.Width = (int)System.Convert.ToInt16((Width_Slider* Porcentaje_X));
            // Convert.ToInt16 rounds the scaled float to the nearest integer (ties to even) and
            // throws above 32767. At 1280x1024: width 312 * 0.8333 = 260, height 46 * 1.185 =
            // 54.52, which rounds to 55.
            this.Height = (int)System.Convert.ToInt16((Height_Slider* Porcentaje_Y));
            

            // Cross-axis offset of the knob. PosicionPerilla recomputes it from the current size
            // on every paint.
            PositionBtn = 20;
            // Assigned to the fields rather than through Minimum/Maximum, so no clamping of _value
            // and no notification happen here.
            _MinValue = 1;
            _MaxValue = 100;
            // No drag in progress until a press lands on the knob.
            Flag_MouseDwn = false;

            //el tamaño del boton se obtiene de la propiedad _BtnSize
            _BtnRect = new RectangleF(Location_X, Location_Y, _BtnSize.Width, _BtnSize.Height);

            _autoSize = true;

            // Refresh paints synchronously instead of only queuing an invalidation.
            this.Refresh();

        }
        #endregion

        #region Propiedades



        /// <summary>
        /// Size changes are redrawn through the ResizeRedraw style set in the constructor. Drawing
        /// reads Width and Height each time, so the layout follows the new size.
        /// </summary>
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
        /// Obtiene o fija un valor indicando la orientacion horizontal o vertical.
        /// </summary>
        [Description("Obtiene o fija un valor indicando la orientacion horizontal o vertical.")]
        [System.ComponentModel.Category("Orientacion")]
        [System.ComponentModel.DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return _orientation; }
            // Setting a different orientation swaps width and height so the long side follows the
            // track: a 312x46 control set to Vertical becomes 46x312. Setting the current value
            // does nothing.
            set
            {

                if (value != _orientation)
                {
                    _orientation = value;
                    int aux;

                    // Only swaps when the sides are the wrong way round, so a control already
                    // shaped for the new orientation keeps its size.
                    if (_orientation == Orientation.Horizontal)
                    {
                        if (this.Width < this.Height)
                        {
                            aux = this.Width;
                            this.Width = this.Height;
                            this.Height = aux;
                        }
                    }
                    else
                    {
                        if (this.Width > this.Height)
                        {
                            aux = this.Width;
                            this.Width = this.Height;
                            this.Height = aux;
                        }
                    }

                    this.Invalidate();
                }
            }
        }
        #endregion


        #region Size
        /// <summary>
        /// Obtiene o fija un valor para el tama=o del boton.
        /// </summary>

        float Size_BtnWidht;
        float Size_BtnHeight;

        /// <summary>
        /// SizeWithBtn and SizeHeightBtn store a float but layout uses the truncated int in
        /// _BtnSize. For example, 40.7 becomes 40 px.
        /// </summary>
        [Category("Ancho de boton ")]
        [DefaultValue(1)]
        [Description("Tamaño")]
        public float SizeWithBtn
        {
            get { return Size_BtnWidht; }
            // Resizes and recenters the knob and repaints even when the value is unchanged.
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

        [Category("Alto de boton ")]
        [DefaultValue(1)]
        [Description("Tamaño")]
        public float SizeHeightBtn
        {
            get { return Size_BtnHeight; }
            // Same steps as the width setter, applied to the knob height.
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
        /// Value del Track
        /// </summary>
        [DefaultValue(0)]
        [Category("Slider Value")]
        [Description("Value")]
        public int Value
        {
            // Returns the stored value; Increment, Decrement and the mouse handlers can change it
            // without going through the setter.
            get
            {
                return _value;
            }
            // Clamps only when the new value differs from the current one. With range 1..100,
            // setting 150 stores 100 and setting -5 stores 1. This setter raises ValueChanged but
            // not Scroll; the key and mouse paths call OnScroll themselves.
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

                // Runs on every assignment, even when the value did not change, so handlers can be
                // notified for a no-op set.
                OnValueChanged(_value);
                this.Invalidate();

            }
        }

        /// <summary>
        /// Minimo valor del track
        /// </summary>

        int _MinValue;
        /// <summary>
        /// Setting the minimum pushes the maximum and the value up to it when they fall below. For
        /// example, with Maximum 100 and value 10, Minimum = 150 makes both 150. ValueChanged is
        /// raised even if nothing but the minimum changed.
        /// </summary>
        [Description("Minimo valor del slider")]
        [DefaultValue(1)]
        [Category("Slider Value")]
        public Int32 Minimum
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
        ///Maximo valor del track
        /// </summary>

        int _MaxValue;
        /// <summary>
        /// Setting the maximum pulls the value down first, then the minimum. For example, with
        /// Minimum 10 and value 50, Maximum = 5 leaves value 5 and Minimum 5.
        /// </summary>
        [DefaultValue(100)]
        [Category("Slider Value")]
        [Description("Maximo valor del slider")]
        public Int32 Maximum
        {
            get { return _MaxValue; }

            set
            {
                _MaxValue = value;
                if ((_MaxValue < _value))
                    _value = _MaxValue;
                if (_MaxValue < _MinValue)
                    _MinValue = _MaxValue;
                OnValueChanged(_value);
                this.Invalidate();
            }

        }
        #endregion



        #region Events
        /// <summary>
        /// Backing delegate for Scroll; null while no handler is attached.
        /// </summary>
        private EventHandler _Scroll;

        /// <summary>
        /// The accessors combine or remove the handler and publish the result with a
        /// compare-and-swap loop. Concurrent subscribers on other threads therefore cannot
        /// overwrite each other's changes.
        /// </summary>
        public event EventHandler Scroll
        {
            add
            {
                EventHandler _handle = _Scroll;
                EventHandler _previous;
                do
                {
                    _previous = _handle;
                    EventHandler _NewValue = (EventHandler)Delegate.Combine(_previous, value);
                    // CompareExchange stores _NewValue only if _Scroll still equals _previous and
                    // returns whatever it found. A different result means another thread changed
                    // the list, so the loop retries from that newer value.
                    _handle = System.Threading.Interlocked.CompareExchange(ref _Scroll, _NewValue, _previous);

                } while (_handle != _previous);
            }

            remove
            {
                EventHandler _handle = _Scroll;
                EventHandler _previous;

                do
                {
                    _previous = _handle;
                    EventHandler _NewValue = (EventHandler)Delegate.Remove(_previous, value);
                    // Delegate.Remove returns the list without the last matching occurrence of the
                    // handler, or null when none remain.
                    _handle = System.Threading.Interlocked.CompareExchange(ref _Scroll, _NewValue, _previous);
                } while (_handle != _previous);
            }
        }

        /// <summary>
        /// Backing delegate for ValueChanged; it is invoked with the sender and the new integer
        /// value.
        /// </summary>
        private ValueChangedHandler _ValueChanged;
        /// <summary>
        /// Private, so only code inside this class can subscribe. It uses the same lock-free
        /// add/remove pattern as Scroll.
        /// </summary>
        private event ValueChangedHandler ValueChanged
        {
            add
            {
                ValueChangedHandler _handle = _ValueChanged;
                ValueChangedHandler _previous;
                do
                {
                    _previous = _handle;
                    ValueChangedHandler _NewValue = (ValueChangedHandler)Delegate.Combine(_previous, value);
                    _handle = System.Threading.Interlocked.CompareExchange(ref _ValueChanged, _NewValue, _previous);

                } while (_handle != _previous);
            }

            remove
            {
                ValueChangedHandler _handle = _ValueChanged;
                ValueChangedHandler _previous;
                do
                {
                    _previous = _handle;
                    ValueChangedHandler _NewValue = (ValueChangedHandler)Delegate.Remove(_previous, value);
                    _handle = System.Threading.Interlocked.CompareExchange(ref _ValueChanged, _NewValue, _previous);
                } while (_handle != _previous);
            }
        }
        #endregion
        #endregion

        #region funciones


        //Metodo para ValueChange

        public virtual void OnValueChanged(int value)
        {
            // Passes the value it is given, which every caller in this class supplies as the
            // already-clamped _value.
            if (_ValueChanged != null)
                (_ValueChanged).Invoke(this, value);
        }
        public virtual void OnScroll()
        {

            // Any exception thrown by a Scroll handler is discarded, so the key or mouse path that
            // raised it still finishes its ValueChanged notification and repaint.
            try
            {

                if (_Scroll != null)
                    _Scroll(this, new EventArgs());

            }
            catch
            { }

        }

        /// <summary>
        /// Focus changes trigger a repaint.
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
        /// Taking focus on click makes later key presses reach ProcessCmdKey on this control.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.Focus();
            this.Invalidate();
            base.OnClick(e);
        }

        /// <summary>
        /// Handles only key-down messages (0x100 WM_KEYDOWN and 0x104 WM_SYSKEYDOWN). Because _ret
        /// starts as true, any other message routed here is reported as handled without reaching
        /// the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool _ret = true;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Horizontal: the value grows left to right, so Left/Down step down and Up/Right
                // step up by _smallChange. PageUp/PageDown step by _largeChange.
                if (_orientation == Orientation.Horizontal)
                {
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down:
                            this.Decrement(_smallChange);
                            break;
                        case Keys.Up:
                        case Keys.Right:
                            this.Increment(_smallChange);
                            break;
                        case Keys.PageUp:
                            this.Increment(_largeChange);
                            break;
                        case Keys.PageDown:
                            this.Decrement(_largeChange);
                            break;
                        case Keys.Home:
                            // The Value setter has already raised ValueChanged once, so this
                            // explicit call means handlers receive the notification twice for Home
                            // and End.
                            this.Value = _MaxValue;
                            this.OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        case Keys.End:
                            this.Value = _MinValue;
                            this.OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;

                        // Keys not handled here fall through to the base class, and its result
                        // decides whether the key counts as handled.
                        default:
                            _ret = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }
                else
                {
                    // Vertical: drawing places larger values lower on screen, so Down (and Left)
                    // increments, Up (and Right) decrements, and Home goes to the minimum at the
                    // top.
                    switch (keyData)
                    {
                        case Keys.Left:
                        case Keys.Down:
                            this.Increment(_smallChange);
                            break;
                        case Keys.Up:
                        case Keys.Right:
                            this.Decrement(_smallChange);
                            break;
                        case Keys.PageUp:
                            this.Decrement(_largeChange);
                            break;
                        case Keys.PageDown:
                            this.Increment(_largeChange);
                            break;
                        case Keys.Home:
                            this.Value = _MinValue;
                            this.OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;
                        case Keys.End:
                            this.Value = _MaxValue;
                            this.OnScroll();
                            OnValueChanged(_value);
                            this.Invalidate();
                            break;

                        default:
                            _ret = base.ProcessCmdKey(ref msg, keyData);
                            break;
                    }
                }

            }
            return _ret;
        }

        /// <summary>
        /// Adds the step to _value and clamps at the maximum. For example, 98 + 4 = 102 becomes
        /// 100. It writes the field directly, bypassing the Value setter, so it raises Scroll and
        /// ValueChanged itself.
        /// </summary>
        public void Increment(int value)
        {
            // When the value is already above the maximum, it is pulled back to the maximum
            // instead of being stepped.
            if (!(_value > _MaxValue))
            {
                _value += value;
                if (_value > _MaxValue)
                    _value = _MaxValue;
            }
            else
                _value = _MaxValue;

            this.OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }
        /// <summary>
        /// Subtracts the step and clamps at the minimum. For example, with Minimum 1, 3 - 4 = -1
        /// becomes 1.
        /// </summary>
        public void Decrement(int value)
        {


            // At or below the minimum the value is simply set to the minimum.
            if (_value > _MinValue)
            {
                _value -= value;
                if (_value < _MinValue)
                    _value = _MinValue;
            }
            else _value = _MinValue;
            this.OnScroll();
            OnValueChanged(_value);
            this.Invalidate();
        }

        #region posicionamiento de perilla


        /// <summary>
        /// Centers the knob across the track. Horizontal: (46 - 30) / 2 = 8 px from the top.
        /// Vertical: the same calculation uses the width.
        /// </summary>
        void PosicionPerilla()
        {
            if (_orientation == Orientation.Horizontal)
            {


                PositionBtn = (this.Height - _BtnSize.Height) / 2f;

            }
            else
            {


                PositionBtn = (this.Width - _BtnSize.Width) / 2f;

            }
        }
        #endregion



        #region sizePerilla
        /// <summary>
        /// Truncates the float sizes into the integer _BtnSize used for drawing and hit testing.
        /// </summary>
        void SizePerilla()
        {
            _BtnSize.Width = (int)Size_BtnWidht;
            _BtnSize.Height = (int)Size_BtnHeight;
        }
        #endregion

        #region Ajuste de tamaño del slider
        /// <summary>
        /// Ratio of the current size to the 312x46 design size. For example, width 260 gives
        /// 0.8333; a zero ratio falls back to 1.
        /// </summary>
        void AjustarSizeSlider()
        {
            PorcX_Slider = this.Width / 312f;
            PorcY_Slider = this.Height / 46f;

            if (PorcX_Slider == 0)
                PorcX_Slider = 1;
            if (PorcY_Slider == 0)
                PorcY_Slider = 1;
        }
        #endregion
        /// <summary>
        /// Distance from the knob's leading edge to the pointer when a drag starts, so the knob
        /// does not jump under the cursor while dragging.
        /// </summary>
        float MouseStartPosition;
        /// <summary>
        /// Knob offset on the axis across the track, set by PosicionPerilla.
        /// </summary>
        float PositionBtn;
        /// <summary>
        /// True between a press on the knob and the next mouse up; MouseMoveSlider only changes the
        /// value while it is set.
        /// </summary>
        bool Flag_MouseDwn;
        /// <summary>
        /// Design width and height (312x46) that the constructor scales by the screen ratios.
        /// </summary>
        public int Width_Slider;
        public int Height_Slider;
        System.Drawing.Rectangle rect;
        /// <summary>
        /// Primary-screen width and height divided by 1536 and 864.
        /// </summary>
        public float Porcentaje_X;
        public float Porcentaje_Y;
        float PorcX_Slider, PorcY_Slider;





        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

        }



        /// <summary>
        /// Last pointer coordinate seen while dragging, X for horizontal and Y for vertical.
        /// </summary>
        public float MouseLocation_X, MouseLocation_Y;

        /// <summary>
        /// Draws thin white ticks every 19 px across the full depth of the control, plus a white
        /// line at the far end of the travel. It then draws the value line in two 5 px halves split
        /// at the knob's leading edge.
        /// </summary>
        private void Draw_SliderLine(Graphics g)
        {
            Pen SliderLine = new Pen(Color.White, 0.5f);
            Pen SliderLineVale = new Pen(Color.Blue, 5);
            Pen SliderLineVale2 = new Pen(Color.Red, 5);


            float LineX = 0;
            float LineY = 0;
            float EndX = this.Width;
            float EndY = this.Height;

            int Distancia = 19;
            float MouseLocationTemp;
            float MouseLocation;


            if (_orientation == Orientation.Horizontal)
            {
                // Equal minimum and maximum would divide by zero, so the control's Top (its offset
                // within the parent) is used as the position instead.
                if (_MaxValue == _MinValue)
                {
                    MouseLocationTemp = this.Top;
                }
                else
                {
                    // Integer arithmetic gives the knob's left edge. For example, width 312, knob
                    // 48, range 1..100 and value 50 give 264 * 49 / 99 = 130, so blue runs from 12
                    // to 130 and red from 130 to 300.
                    MouseLocationTemp = ((this.Width - _BtnSize.Width) * (_value - _MinValue) / (_MaxValue - _MinValue));
                }
                MouseLocation = _BtnSize.Width / 2f;
                //pequeñas lineas horizontales   TODAS
                for (; MouseLocation <= (this.Width - (_BtnSize.Width / 2)); MouseLocation += Distancia)
                {
                    g.DrawLine(SliderLine, MouseLocation, LineY + 1, MouseLocation, EndY - 1);
                }
                //linea central
                g.DrawLine(SliderLine, (this.Width - (_BtnSize.Width / 2f)), LineY + 1, (this.Width - (_BtnSize.Width / 2f)), this.Height - 1);  // lateral derecho
                g.DrawLine(SliderLineVale, ((_BtnSize.Width / 4f)), this.Height / 2f, MouseLocationTemp, this.Height / 2f);                       // lado izquierdo
                g.DrawLine(SliderLineVale2, MouseLocationTemp, this.Height / 2f, (this.Width - _BtnSize.Width / 4), this.Height / 2f);            // lado derecho

            }
            else
            {
                if (_MaxValue == _MinValue)
                {
                    MouseLocationTemp = this.Top;
                }
                else
                {
                    // Vertical: the travel span here is the height minus half the knob height,
                    // while Draw_SliderBtn subtracts the full knob height.
                    MouseLocationTemp = ((this.Height - (_BtnSize.Height / 2)) * (_value - _MinValue) / (_MaxValue - _MinValue));
                }
                MouseLocation = _BtnSize.Height / 2f;

                //pequeñas lineas horizontales2

                for (; MouseLocation <= (this.Height - (_BtnSize.Height / 2)); MouseLocation += Distancia)
                {
                    g.DrawLine(SliderLine, LineX + 1, MouseLocation, EndX - 1, MouseLocation);
                }
                g.DrawLine(SliderLine, LineX + 1, (this.Height - (_BtnSize.Height / 2f)), this.Width - 1f, (this.Height - (_BtnSize.Height / 2f)));      // lateral derecho
                // In vertical mode the blue segment runs from the knob down to the bottom, and the
                // red one from the top down to the knob.
                g.DrawLine(SliderLineVale, (this.Width / 2), MouseLocationTemp, (this.Width / 2), (this.Height - (_BtnSize.Height / 4)));       // lado izquierdo
                g.DrawLine(SliderLineVale2, (this.Width / 2f), ((_BtnSize.Height / 4f)), (this.Width / 2f), MouseLocationTemp);                    // lado derecho


            }
        }



        /// <summary>
        /// Recenters the knob, computes its leading edge with the same proportion as the track, and
        /// stores the result in _BtnRect for mouse hit tests. It fills a dark gradient body, then a
        /// lighter inner band, then draws a 4 px marker line through the middle.
        /// </summary>
        private void Draw_SliderBtn(Graphics g)
        {
            PosicionPerilla();
            float pos;

            // Create Blend
            ColorBlend blend = new ColorBlend();

            // Create Pen

            Pen btnPen = new Pen(Color.White, 4);

            if (_orientation == Orientation.Horizontal)
            {


                //posicion de la manija en relacion con mousemove
                if (_MaxValue == _MinValue)
                {
                    pos = this.Top;
                }
                else
                {
                    pos = (((this.Width - (_BtnSize.Width))) * (_value - _MinValue) / (_MaxValue - _MinValue));
                }
                // The knob spans from pos to pos + width along the track, so at the maximum its
                // right edge meets the control's right edge.
                _BtnRect = new RectangleF(pos, PositionBtn, _BtnSize.Width, _BtnSize.Height);

                // Create a brush
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    // InterpolationColors replaces the brush's two constructor colors with these
                    // three stops at 0, 0.5 and 1. The result is dark edges and a slightly lighter
                    // center, running left to right for angle 0.
                    blend.Colors = new Color[] {
					Color.FromArgb(40,40,40),
					Color.FromArgb(60,60,60),
					Color.FromArgb(40,40,40)
				};
                    blend.Positions = new float[] {
					0f,    // Start at 0%
					0.5f,  // No color changes till 50%
					1f     // 100% color
				};

                    // Set InterpolationColors
                    brush.InterpolationColors = blend;

                    // Fill the rectangle
                    g.FillRectangle(brush, _BtnRect);


                }

                // The inner band is 1/1.8 of the knob width and centered on it. For a 48 px knob
                // it is 26.7 px wide, starting 24 - 13.3 = 10.7 px from the knob's left edge.
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X + _BtnSize.Width / 2 - _BtnRect.Width /1.8f/ 2, _BtnRect.Location.Y, _BtnRect.Width / 1.8f, _BtnRect.Height);


                // Create a brush
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 0f))
                {
                    blend.Colors = new Color[] {
					Color.FromArgb(210,210,210),
					Color.FromArgb(60,60,60),
					Color.FromArgb(210,210,210)
				};
                    blend.Positions = new float[] {
					0f,    // Start at 0%
					0.5f,  // No color changes till 50%
					1f     // 100% color
				};

                    // Set InterpolationColors
                    brush.InterpolationColors = blend;

                    // Fill the rectangle
                    g.FillRectangle(brush, _BtnRectInterior);


                }

                // A white vertical line through the horizontal knob's center.
                g.DrawLine(btnPen, _BtnRect.Location.X + _BtnSize.Width / 2, _BtnRect.Location.Y, _BtnRect.Location.X + _BtnSize.Width / 2, _BtnRect.Location.Y + _BtnSize.Height);

            }
            else
            {

                //posicion de la manija en relacion con mousemove
                if (_MaxValue == _MinValue)
                {
                    pos = this.Top;
                }
                else
                {
                    // Vertical: value maps to the knob's top edge, so larger values sit lower.
                    pos = (((this.Height - (_BtnSize.Height))) * (_value - _MinValue) / (_MaxValue - _MinValue));
                }

                _BtnRect = new RectangleF(PositionBtn, pos, _BtnSize.Width, _BtnSize.Height);

                // An angle of 90 makes the gradient run top to bottom to match the vertical knob.
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRect, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    blend.Colors = new Color[] {
					Color.FromArgb(40,40,40),
					Color.FromArgb(60,60,60),
					Color.FromArgb(40,40,40)
				};
                    blend.Positions = new float[] {
					0f,    // Start at 0%
					0.5f,  // No color changes till 50%
					1f     // 100% color
				};

                    // Set InterpolationColors
                    brush.InterpolationColors = blend;

                    // Fill the rectangle
                    g.FillRectangle(brush, _BtnRect);


                }

                // The vertical inner band is centered on the knob and takes 1/1.8 of its height
                // instead of its width.
                _BtnRectInterior = new RectangleF(_BtnRect.Location.X, _BtnRect.Location.Y + _BtnSize.Height / 2f - (_BtnRect.Height / 1.8f) / 2, _BtnRect.Width, _BtnRect.Height / 1.8f);
                using (LinearGradientBrush brush = new LinearGradientBrush(_BtnRectInterior, Color.Black, Color.FromArgb(250, 250, 250), 90))
                {
                    blend.Colors = new Color[] {
					Color.FromArgb(210,210,210),
					Color.FromArgb(60,60,60),
					Color.FromArgb(210,210,210)
				};
                    blend.Positions = new float[] {
					0f,    // Start at 0%
					0.5f,  // No color changes till 50%
					1f     // 100% color
				};

                    // Set InterpolationColors
                    brush.InterpolationColors = blend;

                    // Fill the rectangle
                    g.FillRectangle(brush, _BtnRectInterior);


                }

                // The vertical knob's center line is yellow and horizontal.
                btnPen = new Pen(Color.Yellow, 4);
                g.DrawLine(btnPen, _BtnRect.Location.X, _BtnRect.Location.Y + _BtnSize.Height / 2, _BtnRect.Location.X + _BtnSize.Width, _BtnRect.Location.Y + _BtnSize.Height / 2);

            }
        }


        //------------------------------------------------
        //              Escalar la grafica
        //-------------------------------------------------
        public float Scale = 1;
        #endregion

        #region ZONA_DE_PINTURA

        /// <summary>
        /// Scale is reset to 1, so the scale transform has no effect. The base call raises Paint
        /// for outside subscribers, then the track is drawn before the knob, so the knob covers the
        /// value line. Any exception during drawing is swallowed and does not leave OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                Graphics g = pe.Graphics;
                Scale = 1;
                pe.Graphics.ScaleTransform(Scale, Scale);
                base.OnPaint(pe);
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;

                Brush b = new SolidBrush(Color.Transparent);
                // Fills the rect field with a transparent brush.
                pe.Graphics.FillRectangle(b, rect);

                float x1 = 0;
                float y1 = 0;
                float x2 = Width_Slider;
                float y2 = Height_Slider;

                float Center_Line = 1;
                //línea central XY
                Pen p = new Pen(Color.Black, ((20 / Scale) * Center_Line));

                //Background del bacopm central
                Brush fillbrush = new SolidBrush(Color.Black);

                //líneas que dividen XY
                Pen p2 = new Pen(Color.Black, ((2 / Scale) * Center_Line));

                // Covers the unscaled 312x46 design area, not the control's current size.
                pe.Graphics.FillRectangle(b, x1, y1, x2 - x1, y2 - y1);

                Draw_SliderLine(g);
                Draw_SliderBtn(g);
            }
            catch
            {

            }
        }

        #endregion

        /// <summary>
        /// A press inside the last-drawn knob starts a drag. A press elsewhere on the track jumps
        /// the value to that point but does not start a drag.
        /// </summary>
        private void MouseDownSlider(object sender, MouseEventArgs e)
        {
            PointF currentpoint;
            int Var_ValueTemp = 0;
            int Valor_Retorna = 0;
            currentpoint = new PointF(e.X, e.Y);
            float Distancia = 0;


            if (_BtnRect.Contains(currentpoint))
            {
                if (!Flag_MouseDwn)
                {
                    switch (_orientation)
                    {
                        case Orientation.Horizontal:
                            // Records how far into the knob the press landed along the track axis;
                            // MouseMoveSlider subtracts it to get the knob's edge.
                            MouseStartPosition = currentpoint.X - _BtnRect.Location.X;
                            break;
                        case Orientation.Vertical:
                            MouseStartPosition = currentpoint.Y - _BtnRect.Location.Y;
                            break;
                    }
                    currentpointOld = currentpoint;
                    Flag_MouseDwn = true;
                }
            }
            else
            {
                switch (_orientation)
                {
                    case Orientation.Horizontal:
                        // Horizontal jump: with Distancia 0, a 312 px width and a 48 px knob, x ≥
                        // 288 selects the maximum and x ≤ 24 the minimum. Otherwise offset = (x -
                        // 24) * range / 264 + 0.5 truncated. With range 1..100, x = 156 gives 49.5
                        // + 0.5 = 50, so the value becomes 51.
                        if ((currentpoint.X + _BtnSize.Width / 2) >= this.Width - Distancia)
                            Var_ValueTemp = _MaxValue - _MinValue;
                        else if ((currentpoint.X - _BtnSize.Width / 2f) <= Distancia)
                            Var_ValueTemp = 0;
                        else Var_ValueTemp = (int)((((currentpoint.X - Distancia - _BtnSize.Width / 2f) * (_MaxValue - _MinValue))
                                                    / (this.Width - (2 * Distancia) - _BtnSize.Width)) + 0.5);
                        break;
                    case Orientation.Vertical:
                        // Vertical end tests use y plus a quarter of the knob height (30 / 4 = 7
                        // in integer math). Height 312 selects the maximum from y ≥ 305.
                        if ((currentpoint.Y + _BtnSize.Height / 4) >= this.Height - Distancia)
                        {
                            Var_ValueTemp = _MaxValue - _MinValue;
                        }
                        else if ((currentpoint.Y + _BtnSize.Height / 4) <= Distancia)
                        {
                            Var_ValueTemp = 0;
                        }
                        else
                        {
                            // Interior vertical jump. The offset can come out negative: y = 5
                            // gives (5 - 15) * 99 / 282 + 0.5 = -3.01, truncated to -3. The Value
                            // setter then clamps 1 - 3 = -2 up to 1.
                            Var_ValueTemp = (int)((((currentpoint.Y - Distancia - _BtnSize.Height / 2f) * (_MaxValue - _MinValue))
                           / (this.Height - 2 * Distancia - _BtnSize.Height) + 0.5f));
                        }
                        break;
                }

                if (_MinValue + Var_ValueTemp < 0)
                { }
                else if (_MinValue + Var_ValueTemp > Maximum)
                { }

                // The old value is kept so Scroll and an extra ValueChanged fire only when the
                // click actually moved the value. The Value setter already raised ValueChanged
                // once.
                Valor_Retorna = _value;
                Value = _MinValue + Var_ValueTemp;  //Valor de Salida de OPC
                if (Valor_Retorna != _value)
                {
                    this.OnScroll();
                    OnValueChanged(_value);
                }

                this.Invalidate();

            }
        }

        /// <summary>
        /// Ends any drag regardless of which button was released.
        /// </summary>
        private void MouseUpSlider(object sender, MouseEventArgs e)
        {
            Flag_MouseDwn = false;
        }

        //evento mouse move sobre el slider
        private void MouseMoveSlider(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // While dragging, maps the knob's leading edge (pointer minus MouseStartPosition) onto
            // the range. Horizontally, with a 10 px grab offset, x = 142 gives edge 132 and 132 *
            // 99 / 264 + 0.5 = 50, so the value becomes 51.
            int Var_ValueTemp = 0;
            Int32 Valor_Retorna;
            PointF currentpoint;
            float Distancia = 0;

            currentpoint = new PointF(e.X, e.Y);

            if (Flag_MouseDwn)
            {
                try
                {

                    if (_orientation == Orientation.Horizontal)
                    {
                        // The maximum is reached once the knob's far edge would touch the
                        // control's end; the minimum once its leading edge reaches 0.
                        if ((currentpoint.X + _BtnSize.Width - MouseStartPosition) >= this.Width - Distancia)
                            Var_ValueTemp = _MaxValue - _MinValue;
                        else if ((currentpoint.X - MouseStartPosition) <= Distancia)
                            Var_ValueTemp = 0;
                        else Var_ValueTemp = (int)((((currentpoint.X - MouseStartPosition - Distancia) * (_MaxValue - _MinValue))
                                                    / (this.Width - 2 * Distancia - _BtnSize.Width)) + 0.5f);

                        MouseLocation_X = currentpoint.X;  //Posición del mouse en X PRIMARIA
                    }
                    else
                    {
                        // Vertical end tests use the raw pointer y plus a quarter of the knob
                        // height, while the interior formula uses the grab offset.
                        if ((currentpoint.Y + _BtnSize.Height / 4) >= this.Height - Distancia)
                        {
                            Var_ValueTemp = _MaxValue - _MinValue;
                        }
                        else if ((currentpoint.Y + _BtnSize.Height / 4) <= Distancia)
                        {
                            Var_ValueTemp = 0;
                        }
                        else
                        {
                            Var_ValueTemp = (int)((((currentpoint.Y - MouseStartPosition - Distancia) * (_MaxValue - _MinValue))
                           / (this.Height - 2 * Distancia - _BtnSize.Height) + 0.5f));
                        }
                        MouseLocation_Y = currentpoint.Y;  //Posición del mouse en Y SECUNDARIA VALOR DE OPC
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs in finally, so it also runs after a caught exception. A computed value
                    // outside Minimum..Maximum leaves the value unchanged rather than being
                    // clamped.
                    if (_MinValue + Var_ValueTemp <= Maximum && _MinValue + Var_ValueTemp >= Minimum)
                    {
                        Valor_Retorna = _value;
                        Value = _MinValue + Var_ValueTemp;
                        this.Invalidate();
                        // Scroll and the extra ValueChanged fire only when the drag actually
                        // changed the value.
                        if (Valor_Retorna != _value)
                        {
                            this.OnScroll();
                            OnValueChanged(_value);
                        }
                    }
                }
            }
        }


        #region Dispose
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when called from Dispose() and one exists, then
            // lets the base class release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código generado por el Diseñador de componentes
        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Slider";
            this.Size = new System.Drawing.Size(314, 54);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
