/*
 * A round eight-way direction pad drawn entirely with GDI+. It draws a shaded disc, a ring,
 * crossing guide lines and a small center knob, then four triangular arrows on the axes and four
 * smaller ones on the diagonals. OnPaint rebuilds a whole-control rectangle and eight direction
 * hit rectangles from the current Width and Height, then calls DrawBtnCircle, so the mouse
 * handlers always test points against the geometry of the last paint. While the button is held,
 * MouseDown and MouseMove mark the direction under the pointer, clear the others and request a
 * repaint; MouseUp only ends the held state. DrawBtnCircle reads the flags to choose the shading
 * of the disc and knob and which single arrow is filled GreenYellow instead of red or pale violet
 * red.
 */
namespace ALDEREX
{
    #region Import namespace

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Drawing;
    using System.Windows.Forms;

    using Microsoft.VisualBasic;
    using System.Drawing.Drawing2D;

    #endregion

    /// <summary>
    /// All visible state lives in Flag_MouseDwn and the nine public direction flags. OnPaint only
    /// reads them, so outside code can also set a flag and call Invalidate to show it.
    /// </summary>
    public class BotonCircular8 : UserControl
    {
        /// <summary>
        /// True from a MouseDown inside the control until the next MouseUp. While it is set,
        /// MouseDown ignores new presses and MouseMove tracks the pointer. DrawBtnCircle uses it to
        /// pick the pressed shades of the disc, ring and knob.
        /// </summary>
        Boolean Flag_MouseDwn;
        /// <summary>
        /// One flag per arrow. The mouse handlers set the one that was hit and clear all the
        /// others, so they keep at most one true. MouseUp clears none of them, so the last chosen
        /// arrow stays highlighted after release.
        /// </summary>
        public Boolean Flag_MouseDwnDer;
        public Boolean Flag_MouseDwnIzq;
        public Boolean Flag_MouseDwnUp;
        public Boolean Flag_MouseDwnDwn;
        public Boolean Flag_MouseDwnUpDer;
        public Boolean Flag_MouseDwnUpIzq;
        public Boolean Flag_MouseDwnDownDer;
        public Boolean Flag_MouseDwnDownIzq;
        /// <summary>
        /// The mouse handlers only ever set this flag to false; a true value has to come from
        /// outside the class.
        /// </summary>
        public Boolean Flag_MouseDwnCentro;
        public Int32 Width_Slider;
        public Int32 Height_Slider;
        Rectangle rect;
        public Single PorcenX;
        public Single PorcenY;
        public Single Porcentaje_X;
        public Single Porcentaje_Y;

        /// <summary>
        /// Raised only through OnValueChanged, with this control as sender.
        /// </summary>
        private event ValueChangedHandler2 ValueChanged1;
        /// <summary>
        /// Reset to 1.0 at the start of every paint before it reaches ScaleTransform, so any value
        /// assigned from outside is overwritten before it is used.
        /// </summary>
        public Single Scale;

        /// <summary>
        /// Creates the container that Dispose releases and makes the control's auto scaling follow
        /// its font.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }

        #region Properties
        private Boolean _autoSize = true;
        /// <summary>
        /// Hit rectangles in client pixels. They start as RectangleF.Empty, whose Contains returns
        /// false for every point, so presses are ignored until the first OnPaint fills them in.
        /// After that, every paint rebuilds them from the current size.
        /// </summary>
        public RectangleF _BtnRect = RectangleF.Empty;
        public RectangleF _BtnSizeDer = RectangleF.Empty;
        public RectangleF _BtnSizeIzq = RectangleF.Empty;
        public RectangleF _BtnSizeUp = RectangleF.Empty;
        public RectangleF _BtnSizeDwn = RectangleF.Empty;
        public RectangleF _BtnSizeUpDer = RectangleF.Empty;
        public RectangleF _BtnSizeUpIzq = RectangleF.Empty;
        public RectangleF _BtnSizeDwnIzq = RectangleF.Empty;
        public RectangleF _BtnSizeDwnDer = RectangleF.Empty;
        /// <summary>
        /// Replaced on every DrawBtnCircle call with a five-point outline around the right-hand
        /// region. The later assignments inside DrawBtnCircle go to a local of the same name, so
        /// after a paint this field holds that five-point outline.
        /// </summary>
        public Point[] AreaBtn_Der = {
	new Point(0,0),
	new Point(0,0),
	new Point(0,0)
};
        private Size _BtnSize = new Size(48, 30);
        #endregion


        /// <summary>
        /// Stays null until InitializeComponent runs; the null check in Dispose handles both cases.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Hooks the three mouse handlers and sets the paint styles. With ResizeRedraw every resize
        /// repaints the whole control, and that repaint is also what brings the hit rectangles in
        /// step with the new size.
        /// </summary>
        public BotonCircular8()
        {
            MouseDown += MouseDownBoton;
            MouseUp += MouseUpBoton;
            MouseMove += MouseMoveBoton;

            // AllPaintingInWmPaint stops WinForms from erasing the background as a separate step,
            // and DoubleBuffer composes each frame off screen. Together they put the many
            // overlapping fills of DrawBtnCircle on screen in one step.
            this.SetStyle(ControlStyles.ResizeRedraw |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer, true);
            // Lets BackColor carry an alpha value; without this style WinForms throws when a
            // translucent BackColor is assigned.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Starts with no arrow selected, so the first paint takes the final else branch of
            // DrawBtnCircle and draws all four axis arrows red.
            Flag_MouseDwnDer = false;
            Flag_MouseDwnIzq = false;
            Flag_MouseDwnUp = false;
            Flag_MouseDwnDwn = false;
            Flag_MouseDwnCentro = false;
            Flag_MouseDwnUpDer = false;
            Flag_MouseDwnUpIzq = false;
            Flag_MouseDwnDownDer = false;
            Flag_MouseDwnDownIzq = false;

        }

        /// <summary>
        /// Passes value to any ValueChanged1 subscribers; with no subscriber the null check makes
        /// the call do nothing.
        /// </summary>
        public virtual void OnValueChanged(Int32 value)
        {
            if ((ValueChanged1 != null)) ValueChanged1(this, value);
        }
        /// <summary>
        /// Each paint first rebuilds the hit rectangles and only then draws, so MouseDown and
        /// MouseMove always test against the size that was last painted. Width and Height are ints,
        /// so every half below uses integer division: a width of 101 gives a center column of 50.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // An exception thrown by the drawing below ends the paint early and does not propagate
            // out of OnPaint.
            try
            {
                Graphics g = pe.Graphics;

                Scale = 1.0f;
                // With Scale at 1 this transform changes nothing. The hit rectangles below are in
                // unscaled client pixels, so any other scale would draw the arrows away from where
                // presses are tested.
                pe.Graphics.ScaleTransform(Scale, Scale);
                // Raises the Paint event for outside handlers before this control draws its own
                // layers, so anything they draw ends up underneath the disc.
                base.OnPaint(pe);
                // These fast settings apply only to the background fill. Smoothing switches to
                // AntiAlias just before DrawBtnCircle so that the disc, ring and arrows get smooth
                // edges.
                pe.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
                pe.Graphics.PageUnit = GraphicsUnit.Pixel;
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                Brush cuadfondo = new SolidBrush(BackColor);
                pe.Graphics.FillRectangle(cuadfondo, rect);


                Single x_w = Width;
                Single y_h = Height;
                String settingPath = System.Windows.Forms.Application.StartupPath;
                String file_nameCoord = Path.Combine(Application.StartupPath, string.Format("Btns\\{0}", "BtnRedDir1.png"));

                // Covers the whole client area and is tested first by both mouse handlers, so a
                // point outside it changes nothing.
                _BtnRect = new RectangleF(0, 0, Width, Height);
                // For 100×100 the right rectangle spans x 67–112 and y 42–57. It starts at the
                // drawn right arrow's base (x 67), passes its tip (x 95) and reaches the control's
                // right edge.
                _BtnSizeDer = new RectangleF(Width / 2 + 17, (Height / 2) - 8, Width / 2 - 5, 15);
                // For 100×100 the left rectangle spans x 0–35 and y 42–57. That covers the drawn
                // left arrow from its tip at x 5 to its base at x 33.
                _BtnSizeIzq = new RectangleF(0, (Height / 2) - 8, Width / 2 - 15, 15);
                // For 100×100, Up covers x 42–57, y 0–35, and up-right covers x 62–74, y 28–40.
                // They do not overlap, so a press at (65, 30) counts as up-right. Down and
                // down-right are kept apart the same way.
                _BtnSizeUp = new RectangleF((Width / 2) - 8, (0), 15, Height / 2 - 15);
                // For 100×100 the down rectangle spans x 42–57 and y 67–109, covering the drawn
                // down arrow from its base at y 67 to its tip at y 95.
                _BtnSizeDwn = new RectangleF((Width / 2) - 8, (Height / 2) + 17, 15, Height / 2 - 8);
                // The four diagonal targets are 12×12 squares near the knob. For 100×100 they are:
                // down-right x 62–74, y 62–74; up-left x 27–39, y 27–39; down-left x 27–39, y
                // 62–74. A point in the gaps between rectangles matches no direction; the knob
                // center (50, 50) is one such point.
                _BtnSizeUpDer = new RectangleF((Width / 2) + 12, (Height / 2) - 22, 12, 12);
                _BtnSizeDwnDer = new RectangleF((Width / 2) + 12, (Height / 2) + 12, 12, 12);
                _BtnSizeUpIzq = new RectangleF((Width / 2) - 23, (Height / 2) - 23, 12, 12);
                _BtnSizeDwnIzq = new RectangleF((Width / 2) - 23, (Height / 2) + 12, 12, 12);
                // Set here, just before DrawBtnCircle, so every layer it draws gets smooth edges.
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                DrawBtnCircle(g);


            }
            catch
            {
            }
        }
        /// <summary>
        /// Paints the layers back to front: disc, ring, guide lines, knob, then the eight arrows.
        /// Flag_MouseDwn chooses the pressed or released shades, and the direction flags choose
        /// which arrow is filled GreenYellow. It draws on the Graphics passed in by OnPaint and so
        /// keeps the AntiAlias setting made there. It ends by clearing Flag_MouseDwnCentro.
        /// </summary>
        public void DrawBtnCircle(Graphics g)
        {
            // Red fills the unselected axis arrows and GreenYellow fills the selected arrow.
            // Unselected diagonals always use PaleVioletRed.
            Color moverColor = Color.Red;
            Color plsColor = Color.GreenYellow;
            // This local hides the rect field. The gradient path is the full client rectangle, so
            // every PathGradientBrush below blends outward from the control's center to the
            // surround color at the rectangle's edges.
            Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            GraphicsPath gPath = new GraphicsPath();
            gPath.AddRectangle(rect);


            //Inside circle
            if (!Flag_MouseDwn)
            {
                using (PathGradientBrush gradientShape = new PathGradientBrush(gPath))
                {
                    gradientShape.CenterColor = System.Drawing.Color.FromArgb(150, 150, 150);
                    gradientShape.SurroundColors = new[] { System.Drawing.Color.FromArgb(0, 0, 0) };
                    g.FillEllipse(gradientShape, rect);
                }
            }
            else
            {
                using (PathGradientBrush gradientShape = new PathGradientBrush(gPath))
                {
                    gradientShape.CenterColor = System.Drawing.Color.FromArgb(230, 230, 230);
                    gradientShape.SurroundColors = new[] { System.Drawing.Color.FromArgb(0, 0, 0) };
                    g.FillEllipse(gradientShape, rect);
                }
            }



            //Copy
            Rectangle copy = new Rectangle(2, 2, ClientSize.Width - 5, ClientSize.Height - 5);
            // The ring is an ellipse inset 2 pixels, drawn with a 4-pixel pen. The pen starts as
            // gray 200, which the pressed state keeps; when released it is replaced by WhiteSmoke,
            // so the ring darkens slightly on press.
            Pen grayline = new Pen(System.Drawing.Color.FromArgb(200, 200, 200), 4);
            if (!Flag_MouseDwn)
            {
                grayline = new Pen(System.Drawing.Color.WhiteSmoke, 4);
                g.DrawEllipse(grayline, copy);
            }
            else
            {
                g.DrawEllipse(grayline, copy);
            }


            // Four 2-pixel black guide lines across the disc. For 100×100 they run (20,5)–(80,95),
            // (80,5)–(20,95), (0,20)–(100,80) and, because the fourth line's left end is fixed at
            // y 60, (0,60)–(100,20).
            grayline = new Pen(System.Drawing.Color.Black, 2);
            g.DrawLine(grayline, 20, 5, Width - 20, Height - 5);
            g.DrawLine(grayline, Width - 20, 5, 20, Height - 5);


            g.DrawLine(grayline, 0, 20, Width, Height - 20);
            g.DrawLine(grayline, 0, 60, Width, 20);



            //Center
            if (!Flag_MouseDwn)
            {
                // The knob is a 20×20 circle at the center: (40,40)–(60,60) at 100×100. The brush
                // path is still the whole client rectangle, so the knob only samples the middle of
                // the gradient. Its color stays close to the center gray with a slight red tint
                // toward its rim.
                using (PathGradientBrush gradientShape = new PathGradientBrush(gPath))
                {
                    gradientShape.CenterColor = System.Drawing.Color.FromArgb(190, 190, 190);
                    gradientShape.SurroundColors = new[] { System.Drawing.Color.Red };
                    g.FillEllipse(gradientShape, (Width / 2) - (20 / 2), (Height / 2) - (20 / 2), 20, 20);
                }
            }
            else
            {
                // The pressed knob uses a darker gray 120, the reverse of the disc, which gets
                // lighter when pressed.
                using (PathGradientBrush gradientShape = new PathGradientBrush(gPath))
                {
                    gradientShape.CenterColor = System.Drawing.Color.FromArgb(120, 120, 120);
                    gradientShape.SurroundColors = new[] { System.Drawing.Color.Red };
                    g.FillEllipse(gradientShape, (Width / 2) - (20 / 2), (Height / 2) - (20 / 2), 20, 20);
                }
            }


            // A 3-pixel black outline over the same 20×20 knob circle.
            Pen pen = new Pen(System.Drawing.Color.Black, 3);
            g.DrawEllipse(pen, (Width / 2) - (20 / 2), (Height / 2) - (20 / 2), 20, 20);









            Point[] AreaBtn_Izq = {
	new Point(0,0),
	new Point(0,0),
	new Point(0,0)
};
            // This local hides the field of the same name. Every unqualified AreaBtn_Der
            // assignment below goes to this local, while this.AreaBtn_Der on the next statement
            // writes the field.
            Point[] AreaBtn_Der;

            Brush bPath = new SolidBrush(plsColor);
            // Each branch below sets this brush again before its first fill, so this starting
            // color never reaches the screen.
            Brush bPathMover = new SolidBrush(plsColor);

            // For 100×100 the field becomes (62,38), (62,62), (86,88), (100,50), (86,12).
            this.AreaBtn_Der = new Point[] {
	new Point((Width/2) + 12, (Height/2) - 12),
	new Point((Width/2) + 12, (Height/2) + 12),
	new Point(Width-14, Height-12),
	new Point(Width, (Height/2)),
    new Point(Width-14, 12)
        
};

            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(this.AreaBtn_Der);
            // Right is selected: the right arrow is filled GreenYellow, the brush then turns red
            // for left, up and down, and all four diagonals are PaleVioletRed. The branch order
            // sets the priority when outside code leaves several flags true: right, left, up,
            // down, up-right, down-right, up-left, down-left.
            if (Flag_MouseDwnDer && !Flag_MouseDwnCentro)
            {
                bPathMover = new SolidBrush(plsColor);
                // Right arrow: the base is at x = cx+17 and spans cy±8, and the tip is at x =
                // Width−5 on the center line. For 100×100 that is (67,42), (67,58), (95,50).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                // Every arrow is filled first and then outlined with this 1-pixel black pen, so
                // the outline stays on top of the fill.
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);

                // From here on this branch fills the remaining axis arrows red.
                bPathMover = new SolidBrush(moverColor);
                // Mirror of the right arrow, with its base at cx−17 and its tip at x 5. For
                // 100×100 that is (33,42), (33,58), (5,50).
                AreaBtn_Izq = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Izq);
                g.DrawPolygon(p, AreaBtn_Izq);



                // Up arrow, with its tip fixed 5 pixels below the top edge. For 100×100 that is
                // (42,33), (58,33), (50,5).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                // Down arrow, with its tip 5 pixels above the bottom edge. For 100×100 that is
                // (42,67), (58,67), (50,95).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                // Up-right diagonal: a small triangle between the up and right arrow bases,
                // pointing out to (cx+25, cy−25). For 100×100 that is (58,33), (67,42), (75,25).
                // The diagonals use fixed offsets, so unlike the axis arrows they do not grow with
                // the control.
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                // Down-right diagonal; for 100×100 that is (67,58), (58,67), (75,75).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                // Down-left diagonal; for 100×100 that is (42,67), (33,58), (25,75).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                // Up-left diagonal; for 100×100 that is (33,42), (42,33), (25,25).
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);
            }
            else if (Flag_MouseDwnIzq && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                // The brush switches to GreenYellow only for the left arrow and is set back to red
                // before the up arrow.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Izq = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Izq);
                g.DrawPolygon(p, AreaBtn_Izq);



                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);
            }
            else if (Flag_MouseDwnUp && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                // GreenYellow is used only for the up arrow in this branch.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else if (Flag_MouseDwnDwn && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                // Down is the last arrow in this branch drawn with bPathMover, so GreenYellow
                // never reaches another arrow.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else if (Flag_MouseDwnUpDer && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                // This is the only place in the branch where GreenYellow is used.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else if (Flag_MouseDwnDownDer && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                // The brush turns GreenYellow just for the down-right diagonal; the two diagonals
                // after it use PaleVioletRed directly.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else if (Flag_MouseDwnUpIzq && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else if (Flag_MouseDwnDownIzq && !Flag_MouseDwnCentro)
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                // GreenYellow is used only for the down-left diagonal; the up-left diagonal after
                // it uses PaleVioletRed directly.
                bPathMover = new SolidBrush(plsColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



            }
            else
            {
                moverColor = System.Drawing.Color.Red;
                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point(Width-5, (Height/2))
};

                g.FillPolygon(bPathMover, AreaBtn_Der);
                Pen p = new Pen(System.Drawing.Color.Black, 1);
                g.DrawPolygon(p, AreaBtn_Der);

                bPathMover = new SolidBrush(moverColor);
                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point(5, (Height/2))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2), (5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2), (Height-5))
};
                g.FillPolygon(bPathMover, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 8, (Height/2) - 17),
	new Point((Width/2) + 17, (Height/2) - 8),
	new Point((Width/2) + 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);


                AreaBtn_Der = new Point[] {
	new Point((Width/2) + 17, (Height/2) + 8),
	new Point((Width/2) + 8, (Height/2) + 17),
	new Point((Width/2) + 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);

                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 8, (Height/2) + 17),
	new Point((Width/2) - 17, (Height/2) + 8),
	new Point((Width/2) - 25, (Height/2) + 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);



                AreaBtn_Der = new Point[] {
	new Point((Width/2) - 17, (Height/2) - 8),
	new Point((Width/2) - 8, (Height/2) - 17),
	new Point((Width/2) - 25, (Height/2) - 25)
};
                g.FillPolygon(System.Drawing.Brushes.PaleVioletRed, AreaBtn_Der);
                g.DrawPolygon(p, AreaBtn_Der);
            }

            // Cleared after every draw, so a true value set from outside hides the highlight for
            // exactly one paint. The direction flags are left untouched and show again on the next
            // paint.
            Flag_MouseDwnCentro = false;
        }

        private void ChecaBtnOprimido(Graphics gTriang)
        {
            if (Flag_MouseDwnDer)
            {

            }
            else if (Flag_MouseDwnIzq)
            {
            }
        }




        #region Mouse Events
        /// <summary>
        /// A press starts only when the point is inside the control and no press is already held,
        /// so extra presses during a held press are ignored. It then tests the eight rectangles in
        /// the order right, left, up, down, up-right, up-left, down-right, down-left and selects
        /// the first that contains the point. A point in none of them leaves the previous direction
        /// flags as they were but still turns on the pressed shading.
        /// </summary>
        private void MouseDownBoton(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PointF nClickLocation = new PointF(e.X, e.Y);
            if (_BtnRect.Contains(nClickLocation))
            {
                if (!Flag_MouseDwn)
                {
                    Flag_MouseDwn = true;
                    // Each match sets its own flag and clears the other seven and
                    // Flag_MouseDwnCentro, which keeps at most one direction selected.
                    if (_BtnSizeDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnDer = true;
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnIzq = true;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeUp.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = true;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeDwn.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = true;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeUpDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = true;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeUpIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = true;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeDwnDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = true;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeDwnIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = true;
                    }
                    // Queues a repaint rather than drawing now. It runs even when no rectangle
                    // matched, so the pressed shading always appears.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Clears only the held state, not the direction, so the next paint draws the released
        /// shades while the last chosen arrow stays GreenYellow. It runs for any button release,
        /// with no position check.
        /// </summary>
        private void MouseUpBoton(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            Flag_MouseDwn = false;
            // Refresh repaints at once, whereas Invalidate leaves the repaint to the next paint
            // cycle.
            Refresh();

        }

        /// <summary>
        /// While a press is held, moving the pointer selects whichever rectangle it is over, in the
        /// same order as MouseDown, so dragging from one arrow to another moves the highlight.
        /// Moving over a gap keeps the current selection. With no held press the handler does
        /// nothing, so hovering never changes the highlight.
        /// </summary>
        private void MouseMoveBoton(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            PointF nClickLocation = new PointF(e.X, e.Y);
            if (_BtnRect.Contains(nClickLocation))
            {
                if (Flag_MouseDwn)
                {
                    if (_BtnSizeDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnDer = true;
                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnIzq = true;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeUp.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = true;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }
                    else if (_BtnSizeDwn.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = true;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }

                    else if (_BtnSizeUpDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = true;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }

                    else if (_BtnSizeUpIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = true;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = false;
                    }

                    else if (_BtnSizeDwnDer.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = true;
                        Flag_MouseDwnDownIzq = false;
                    }

                    else if (_BtnSizeDwnIzq.Contains(nClickLocation))
                    {

                        Flag_MouseDwnIzq = false;
                        Flag_MouseDwnDer = false;
                        Flag_MouseDwnUp = false;
                        Flag_MouseDwnDwn = false;
                        Flag_MouseDwnCentro = false;
                        Flag_MouseDwnUpDer = false;
                        Flag_MouseDwnUpIzq = false;
                        Flag_MouseDwnDownDer = false;
                        Flag_MouseDwnDownIzq = true;
                    }

                    // Called on every move inside the control during a press, even when the
                    // selection is unchanged. WinForms merges invalidations that are still pending
                    // into a single repaint.
                    Invalidate();
                }
            }
        }
        #endregion
        private void BotonCirc_Load(object sender, EventArgs e)
        {

        }
		/// <summary>
		/// Releases components only on an explicit Dispose (disposing true) and only when the
		/// container exists. base.Dispose runs in every case, after that check.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
    }

}
