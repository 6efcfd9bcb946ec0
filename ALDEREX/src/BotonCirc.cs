/*
 * Draws a round four-way direction pad as a WinForms user control and tracks which arrow the mouse
 * is pressing. Each paint rebuilds four hit rectangles from the current size, then draws a shaded
 * disc, a diagonal cross, a centre knob and four triangles, with the chosen triangle in
 * green-yellow and the rest in red. The mouse-down and mouse-move handlers test the pointer
 * against those rectangles, set one public direction flag and the private pressed flag, and ask
 * for a repaint. Mouse-up clears only the pressed flag, so the last direction stays shown. The
 * flags and rectangles are public, and the next paint reflects any change made to them from
 * outside.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ALDEREX
{
    public partial class BotonCirc : UserControl
    {

                
        /// <summary>
        /// Wires the mouse handlers straight to the control's own events rather than through the
        /// designer, and starts with no direction selected.
        /// </summary>
        public BotonCirc()
        {
            this.MouseDown += MouseDownBoton;
            this.MouseUp += MouseUpBoton;
            this.MouseMove += MouseMoveBoton;
            
            //####################################################################################-
            // TO AVOID FLICKER DURING PAINT; 
            //####################################################################################-
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Lets BackColor carry an alpha below 255; without this style, assigning a
            // semi-transparent BackColor throws.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // All direction flags start false, so the first paint takes the final branch of
            // DrawBtnCircle and draws every arrow red.
            Flag_MouseDwnDer = false;
            Flag_MouseDwnIzq = false;
            Flag_MouseDwnUp = false;
            Flag_MouseDwnDwn = false;
            Flag_MouseDwnCentro = false;



        }

        float PositionBtn;
        /// <summary>
        /// True between an accepted mouse-down and the next mouse-up; it switches the disc, ring
        /// and knob to their pressed shades and lets mouse-move change the direction.
        /// </summary>
        private bool Flag_MouseDwn;
        /// <summary>
        /// The mouse handlers set at most one of these four and clear the other three.
        /// DrawBtnCircle checks them in the order Der, Izq, Up, Dwn, so if outside code sets
        /// several, the first in that order is drawn green.
        /// </summary>
        public bool Flag_MouseDwnDer;
        public bool Flag_MouseDwnIzq;
        public bool Flag_MouseDwnUp;
        public bool Flag_MouseDwnDwn;
        /// <summary>
        /// Never set true by the handlers here; if set from outside, it makes the next paint draw
        /// every arrow red.
        /// </summary>
        public bool Flag_MouseDwnCentro;
        public int Width_Slider;
        public int Height_Slider;
        Rectangle rect;
        public float PorcenX;
        public float PorcenY;
        public float Porcentaje_X;
        public float Porcentaje_Y;
        /// <summary>
        /// Whole-control hit area. RectangleF.Contains includes the left and top edges but excludes
        /// the right and bottom, so at 100x100 the point (100,50) is outside.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty;
        public RectangleF _BtnSizeDer = RectangleF.Empty;
        public RectangleF _BtnSizeIzq = RectangleF.Empty;
        public RectangleF _BtnSizeUp = RectangleF.Empty;
        public RectangleF _BtnSizeDwn = RectangleF.Empty;
        /// <summary>
        /// Starts as three zero points and is replaced on every paint by a five-point outline of
        /// the right-hand sector, so its value follows the last size painted.
        /// </summary>
        public Point[] AreaBtn_Der = new Point[] { new Point(0, 0), new Point(0, 0), new Point(0, 0) };

        #region ValueChange event handlers

        /// <summary>
        /// Handlers receive the value as decimal; OnValueChanged widens its int argument, so 3
        /// arrives as 3m.
        /// </summary>
        public delegate void ValueChangedHandler1(object sender, decimal value);

        /// <summary>
        /// Private, so only code of this class can attach handlers; OnValueChanged is the public
        /// way to raise it.
        /// </summary>
        private event ValueChangedHandler1 ValueChanged1;

        #endregion

        #region Overriden methods

        /// <summary>
        /// Raises ValueChanged1 synchronously on the caller's thread and does nothing when no
        /// handler is attached.
        /// </summary>
        public virtual void OnValueChanged(int value)
        {
            if (ValueChanged1 != null) ValueChanged1(this, value);
        }

        private Size _BtnSize = new Size(48, 30);
        /// <summary>
        /// OnPaint resets this to 1 before applying it, so a value set from outside does not change
        /// the drawing.
        /// </summary>
        public float Scale = 1f;

        /// <summary>
        /// Sets up the graphics state, rebuilds the hit rectangles from the current Width and
        /// Height, then draws the pad. ResizeRedraw makes every resize run this again, which keeps
        /// the rectangles matched to the size. Any exception thrown while painting is caught and
        /// dropped, so a failure leaves the control partly drawn with no error reaching the caller.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                // g and pe.Graphics are the same object, so the mode changes below also apply
                // inside DrawBtnCircle.
                Graphics g = pe.Graphics;
                Scale = 1f;

                pe.Graphics.ScaleTransform(Scale, Scale);

                // base.OnPaint runs before the quality settings below, so Paint event subscribers
                // draw with the default modes.
                base.OnPaint(pe);

                // These HighSpeed settings cover only the background fill; smoothing is switched
                // to AntiAlias just before the pad is drawn.
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;

                Brush B = new SolidBrush(this.BackColor);
                pe.Graphics.FillRectangle(B, rect);


                float w = (float)this.Width ;
                float h = (float)this.Height ;

                String CurrentPath = System.Windows.Forms.Application.StartupPath;
                String ImageFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, string.Format("Btns\\{0}", "BtnRedDir1.png"));


                // The hit rectangles are rebuilt on every paint from the current size, and the
                // mouse handlers test against them. Until the first paint they are Empty, so
                // presses before then are ignored. For a 100x100 control: Der=(55,40,100,20),
                // Izq=(0,40,45,20), Up=(40,0,60,40), Dwn=(40,60,40,100).
                _BtnRect = new RectangleF(0, 0, this.Width, this.Height);
                // Width/2 and Height/2 are integer divisions, so odd sizes round down: at Width
                // 101 the right zone still starts at x 55, the same as at 100.
                _BtnSizeDer = new RectangleF(this.Width/2 + 5, this.Height/2 - 10, this.Width, 20);
                _BtnSizeIzq = new RectangleF(0, this.Height/2 - 10,  this.Width/2 - 5, 20);
                _BtnSizeUp = new RectangleF(this.Width/2- 10, 0, this.Width / 2 + 10, this.Height / 2 - 10 );
                _BtnSizeDwn = new RectangleF(this.Width / 2 - 10, this.Height / 2 + 10, this.Width/2 - 10, this.Height);



                // Set last so the ellipses and triangles get smooth edges.
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                DrawBtnCircle(g);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints in layers, each over the last: gradient disc, inner ring, diagonal cross, centre
        /// knob and its rim, then the four arrow triangles. Flag_MouseDwn picks lighter or darker
        /// shades for the disc, ring and knob, and the direction flags pick which triangle is
        /// green-yellow. It is public and sizes everything from this control, so any Graphics can
        /// be passed in, but each call also clears Flag_MouseDwnCentro.
        /// </summary>
        public void DrawBtnCircle(Graphics g)
        {


            Color mColorR = Color.Red;
            Color mColorG = Color.GreenYellow;

            // This local rect hides the field of the same name; it covers the whole client area
            // and serves both as the gradient path and as the disc's bounds.
            Rectangle rect = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
            // The gradient brushes below are built on this rectangle path, so their centre colour
            // sits at the control's centre and blends to the surround colour at its edges.
            gpath.AddRectangle(rect);

            // DRAW CIRCLE
            if (Flag_MouseDwn == false)
            {
                // Released: mid-grey centre (150) fading to black.
                using (System.Drawing.Drawing2D.PathGradientBrush fbrush = new System.Drawing.Drawing2D.PathGradientBrush(gpath))
                {
                    fbrush.CenterColor = Color.FromArgb(150, 150, 150);
                    fbrush.SurroundColors = new Color[] { Color.FromArgb(0, 0, 0) };
                    g.FillEllipse(fbrush, rect);
                    
                }

            }
            else if (Flag_MouseDwn == true)
            {
                // Pressed: near-white centre (230), so the disc is lighter while the button is
                // held.
                using (System.Drawing.Drawing2D.PathGradientBrush fbrush = new System.Drawing.Drawing2D.PathGradientBrush(gpath))
                {
                    fbrush.CenterColor = Color.FromArgb(230, 230, 230);
                    fbrush.SurroundColors = new Color[] { Color.FromArgb(0,0,0) };
                    g.FillEllipse(fbrush, rect);
                    
                }
            }


            // DRAW CIRCLE INSIDE BORDER
            Rectangle rect60 = new Rectangle(2, 2, this.ClientSize.Width - 5, this.ClientSize.Height - 5);
            // The pressed state keeps this 200-grey pen; the released state replaces it with a
            // WhiteSmoke one. The 4 px ring is inset by 2 px and shrunk by 5, so at 100x100 it
            // spans (2,2) to (97,97) and stays inside the disc.
            Pen pen1 = new Pen(Color.FromArgb(200, 200, 200), 4);
            if (Flag_MouseDwn == false)
            {
                pen1 = new Pen(Color.WhiteSmoke, 4 );
                g.DrawEllipse(pen1, rect60);
            }
            else
            {
                g.DrawEllipse(pen1, rect60);
            }

            // DRAW INTERNAL CROSS
            pen1 = new Pen(Color.Black, 2 );
            // Both diagonals are inset from the corners: at 100x100 they run (10,10)-(88,88) and
            // (88,12)-(12,88).
            g.DrawLine(pen1, 10, 10, this.Width - 12, this.Height - 12);
            g.DrawLine(pen1, this.Width - 12, 12, 12, this.Height - 12);



            // DRAW CEENTER CIRCLE
            if (Flag_MouseDwn == false)
            {
                using (System.Drawing.Drawing2D.PathGradientBrush fbrush = new System.Drawing.Drawing2D.PathGradientBrush(gpath))
                {
                    fbrush.CenterColor = Color.FromArgb(190, 190, 190);
                    fbrush.SurroundColors = new Color[] { Color.Red };
                    // The knob is a fixed 20x20 circle centred on the control, (40,40)-(60,60) at
                    // 100x100. Its brush spans the whole client area, so over so small a circle it
                    // shows mostly the grey centre colour.
                    g.FillEllipse(fbrush, this.Width / 2 - 10, this.Height / 2 - 10, 20, 20);
                }

            }
            else if (Flag_MouseDwn == true)
            {
                // Pressed: darker grey (120) at the knob's centre.
                using (System.Drawing.Drawing2D.PathGradientBrush fbrush = new System.Drawing.Drawing2D.PathGradientBrush(gpath))
                {
                    fbrush.CenterColor = Color.FromArgb(120, 120, 120);
                    fbrush.SurroundColors = new Color[] { Color.Red };
                    g.FillEllipse(fbrush, this.Width / 2 - 10, this.Height / 2 - 10, 20, 20);
                }
            }

            // DRAW CENTER CIRCLE BORDER
            pen1 = new Pen(Color.Black, 3);
            // 3 px black rim drawn over the knob fill at the same bounds.
            g.DrawEllipse(pen1, this.Width / 2 - 10, this.Height / 2 - 10, 20, 20);

            Point[] AreaBtn = { new Point(0, 0), new Point(0, 0), new Point(0, 0) };
            Brush AreaBrush = new SolidBrush(mColorG);
            AreaBrush = new SolidBrush(mColorG);

            

            // Right-hand sector outline kept in the public field; at 100x100 the points are
            // (62,38), (62,62), (86,88), (100,50) and (86,12).
            AreaBtn_Der = new Point[] {new Point(this.Width/2+12, this.Height/2 - 12), 
                                       new Point(this.Width/2+12, this.Height/2 + 12), 
                                       new Point(this.Width - 14, this.Height - 12),
                                       new Point( this.Width, this.Height/2),
                                       new Point( this.Width - 14, 12)};

            System.Drawing.Drawing2D.GraphicsPath AreaButton = new System.Drawing.Drawing2D.GraphicsPath();
            AreaButton.AddPolygon(  AreaBtn_Der);



            
            // AREA 2
            if (Flag_MouseDwnDer == true && Flag_MouseDwnCentro == false)
            {

                // Right selected: the right triangle is green-yellow and the other three red.
                // Every branch draws the same four triangles in the same order and differs only in
                // which one gets mColorG.
                AreaBrush = new SolidBrush(mColorG);
                // The right arrow starts 15 px right of centre and points outward: at 100x100 it
                // is (65,40), (65,60), (95,50). Left, up and down mirror it as
                // (35,40),(35,60),(5,50); (40,35),(60,35),(50,5); and (40,65),(60,65),(50,95).
                AreaBtn = new Point[] {new Point(this.Width/2+10+5, this.Height/2 - 10), 
                                       new Point(this.Width/2+10+5, this.Height/2 + 10), 
                                       new Point(this.Width - 5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                // 1 px black outline used for all four triangles in this branch.
                pen1 = new Pen(Color.Black, 1);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 - 5, this.Height/2 - 10), 
                                       new Point(this.Width/2 - 10 - 5, this.Height/2 + 10), 
                                       new Point(5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 + 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 , 5 )};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 + 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 , this.Height - 5)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);
            }
            else if (Flag_MouseDwnIzq == true && Flag_MouseDwnCentro == false)
            {

                // Left selected: only the left triangle is green-yellow.
                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2+10+5, this.Height/2 - 10), 
                                       new Point(this.Width/2+10+5, this.Height/2 + 10), 
                                       new Point(this.Width - 5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                pen1 = new Pen(Color.Black, 1);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorG);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 - 5, this.Height/2 - 10), 
                                       new Point(this.Width/2 - 10 - 5, this.Height/2 + 10), 
                                       new Point(5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 + 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 , 5 )};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 + 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 , this.Height - 5)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);
            }
            else if (Flag_MouseDwnUp == true && Flag_MouseDwnCentro == false)
            {

                // Up selected: only the top triangle is green-yellow.
                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2+10+5, this.Height/2 - 10), 
                                       new Point(this.Width/2+10+5, this.Height/2 + 10), 
                                       new Point(this.Width - 5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                pen1 = new Pen(Color.Black, 1);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 - 5, this.Height/2 - 10), 
                                       new Point(this.Width/2 - 10 - 5, this.Height/2 + 10), 
                                       new Point(5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorG);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 + 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 , 5 )};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 + 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 , this.Height - 5)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);
            }
            else if (Flag_MouseDwnDwn == true && Flag_MouseDwnCentro == false)
            {

                // Down selected: only the bottom triangle is green-yellow.
                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2+10+5, this.Height/2 - 10), 
                                       new Point(this.Width/2+10+5, this.Height/2 + 10), 
                                       new Point(this.Width - 5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                pen1 = new Pen(Color.Black, 1);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 - 5, this.Height/2 - 10), 
                                       new Point(this.Width/2 - 10 - 5, this.Height/2 + 10), 
                                       new Point(5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 + 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 , 5 )};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorG);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 + 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 , this.Height - 5)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);
            }

            else
            {
                // No direction flag set, or Centro set: all four arrows red. This is the state
                // before the first press, and it remains after a press that lands in none of the
                // four zones if no direction was chosen earlier.
                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2+10+5, this.Height/2 - 10), 
                                       new Point(this.Width/2+10+5, this.Height/2 + 10), 
                                       new Point(this.Width - 5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                pen1 = new Pen(Color.Black, 1);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 - 5, this.Height/2 - 10), 
                                       new Point(this.Width/2 - 10 - 5, this.Height/2 + 10), 
                                       new Point(5, this.Height/2)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 + 10 , this.Height/2 - 10 - 5), 
                                       new Point(this.Width/2 , 5 )};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);

                AreaBrush = new SolidBrush(mColorR);
                AreaBtn = new Point[] {new Point(this.Width/2 - 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 + 10 , this.Height/2 + 10 + 5 ), 
                                       new Point(this.Width/2 , this.Height - 5)};
                g.FillPolygon(AreaBrush, AreaBtn);
                g.DrawPolygon(pen1, AreaBtn);
            }

            // Only Centro is cleared, so a request for the all-red state lasts one paint; the four
            // direction flags survive, and the chosen arrow stays green until a later press or
            // move picks another.
            Flag_MouseDwnCentro = false;











        }



        private void ChecaBtnOprimido(Graphics gTriang)
        {
            if (Flag_MouseDwnDer == true)
            {
            }
            else if (Flag_MouseDwnIzq == true)
            {
            }
        }

        /// <summary>
        /// Accepts a press only inside the painted area and only when no press is already active,
        /// then selects a direction. A press inside the control but in none of the four zones still
        /// sets the pressed state and leaves the direction flags as they were, so the previously
        /// chosen arrow stays green.
        /// </summary>
        private void MouseDownBoton(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are client coordinates, the same space the hit rectangles use.
            PointF point = new PointF(e.X, e.Y);
            if (_BtnRect.Contains(point))
            {
                // A second button going down while one is held is ignored; the pressed state ends
                // only in MouseUpBoton.
                if (Flag_MouseDwn == false)
                {
                    Flag_MouseDwn = true;

                    // Der is tested first, then Izq, Up and Dwn. Izq ends 5 px left of the centre,
                    // so a press on the centre knob selects no direction. At 100x100, the point
                    // (70,50) selects Der.
                    if (_BtnSizeDer.Contains(point))
                    {
                        Flag_MouseDwnDer = true;
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeIzq.Contains(point))
                    {
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnIzq = true;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeUp.Contains(point))
                    {
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = true;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeDwn.Contains(point))
                    {
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = true;
                        Flag_MouseDwnCentro = false;
                    }
                    // Invalidate only queues a repaint; the new flags are drawn when the next
                    // paint message is handled.
                    Invalidate();
                }
            }

        }

        /// <summary>
        /// Ends the press wherever the pointer is, even outside the control, and leaves the
        /// direction flags set, so the last arrow stays green-yellow while the disc and knob return
        /// to their released shades.
        /// </summary>
        private void MouseUpBoton(object sender, MouseEventArgs e)
        {

            Flag_MouseDwn = false;
            // Refresh repaints at once instead of queueing, so the released look appears before
            // this handler returns.
            Refresh();
        }

        /// <summary>
        /// Lets a held press slide between zones: while the button is down, each move inside the
        /// control re-tests the point in the same order as MouseDownBoton. Moves outside the
        /// control, or over a spot in no zone, keep the current direction.
        /// </summary>
        private void MouseMoveBoton(object sender, MouseEventArgs e)
        {

            PointF point = new PointF(e.X, e.Y);



            if (_BtnRect.Contains(point))
            {


                if (Flag_MouseDwn == true)
                {
                    if (_BtnSizeDer.Contains(point))
                    {
                        Flag_MouseDwnDer = true;
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeIzq.Contains(point))
                    {
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnIzq = true;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeUp.Contains(point))
                    {
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = true;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                    }
                    else if (_BtnSizeDwn.Contains(point))
                    {
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = true;
                        Flag_MouseDwnCentro = false;
                    }
                    // Invalidates on every move during a press, even when the direction has not
                    // changed.
                    Invalidate();
                }
            }

        }

        private void BotonCirc_Load(object sender, EventArgs e)
        {

        }




        #endregion

    }
}
