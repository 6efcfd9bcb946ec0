/*
 * Renders a pixel grid of VariablesGlobal.No_Pixeles_X by No_Pixeles_Y cells, one world unit per
 * cell, inside a WinForms control that can be panned, zoomed and rotated. Every drawing call and
 * every mouse conversion builds the same transform: move the control centre to the origin, rotate,
 * move back plus the pan, then scale by the zoom. DrawArea_Paint draws the placed pixels, robotic
 * items, selection and paste/move previews, grid and reference crosshair from the shared lists in
 * VariablesGlobal. The mouse handlers map screen points back to cells with BackTrackMouse, clamp
 * them to recAreaDibujo with RevisaLimite, store them in PointMouse and lastPoint, and forward
 * them to Frm_Matrix.frm_matrix. Paint writes w and h, the size of the paste block, and the next
 * mouse event uses them to shrink recAreaDibujo so a pasted block always fits.
 */
namespace ALDEREX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using XRCtool;

    /// <summary>
    /// Cells sit at integer world coordinates and are drawn 0.6 units wide, so +0.3 marks a cell
    /// centre and offsets of -0.1 or -0.2 put outlines just outside a cell.
    /// </summary>
    internal class DrawArea : UserControl
    {
        /// <summary>
        /// Rebuilt on every paint as the grid plus a one-unit border, then set as the clip so
        /// nothing spills past the grid edge.
        /// </summary>
        public Region RegionMain;

        private float _panY;
        private int _originalPanY;
        /// <summary>
        /// Both coordinates are set back to zero on each mouse-up.
        /// </summary>
        public Point Pointmove;
        /// <summary>
        /// Grid cell where the last mouse press landed, after clamping; it anchors the selection
        /// rectangle and is the reference for panning while the button is held.
        /// </summary>
        public Point lastPoint;
        /// <summary>
        /// Grid cell under the cursor at mouse-up, clamped like lastPoint before it goes to
        /// Frm_Matrix.Mouseup.
        /// </summary>
        private Point curpoint;
        private Pen _currentPen;
        private Brush _currentBrush;
        private DrawArea.DrawToolType activeTool;
        private Main_Form owner;
        private DocManager docManager;
        private Rectangle netRectangle;
        private Form myparent;
        /// <summary>
        /// Holds the Graphics of the latest Paint call, stored before Rejilla runs, because Rejilla
        /// draws through this field and not through a parameter.
        /// </summary>
        public static Graphics g;
        private int _pixelx;
        private int _no_int;
        private bool _flag_Rejilla;
        private bool _flag_LoadLibrary;
        private bool _flag_roboticaLoad;
        private bool _flag_union;
        private bool _flagactivarmoverPixel;
        private bool _flag_BotonDerWasPresionado;
        private bool _flag_InitPixel;
        private bool _flag_Pegar;
        private bool _flag_Copy;
        private bool _flagMoverall;
        private int _pixely;
        private Cursor _cursormine;
        private Point _pointmouse;
        private Point _pointmouseini;
        /// <summary>
        /// Screen position of the last mouse press; MouseMove measures drag distance from it.
        /// </summary>
        public Point movantemouse = new Point();
        /// <summary>
        /// Per-axis absolute distance in screen pixels between the cursor and the press point; a
        /// move counts only when one axis exceeds 5.
        /// </summary>
        public Point difmovmouse = new Point();
        /// <summary>
        /// Width and height in cells of the paste block, written by DrawPixelesCopia; Paint sets
        /// them back to 0 first, so they stay nonzero only while a paste preview is being drawn.
        /// </summary>
        private int w = 0;
        private int h = 0;
        /// <summary>
        /// Set by a left-button drag in MouseMove and cleared on mouse-up; while it is true Paint
        /// draws the dashed selection rectangle.
        /// </summary>
        private bool FlagDrawYellow = false;
        /// <summary>
        /// One colour per interface number; every No_Interfase in MatrizPixeles and No_interface
        /// must be a valid index into this array of TOTAL_INTERFACE entries.
        /// </summary>
        public Color[] Color_Interfase = new Color[VariablesGlobal.TOTAL_INTERFACE];
        /// <summary>
        /// Scale from world units (cells) to control pixels; the wheel handler keeps it between
        /// 0.05 and 100.
        /// </summary>
        private float _zoom = 1.0f;
        private float _rotation = 0.0f;
        private float _panX = 0.0f;
        private bool _panning = false;
        private Color _lineColor = Color.Black;
        private Color _fillColor = Color.White;
        private bool _drawFilled = false;
        private int _lineWidth = -1;
        /// <summary>
        /// Range of cells the cursor may occupy; it starts as the whole grid and the mouse handlers
        /// rebuild it from w and h.
        /// </summary>
        private Rectangle recAreaDibujo = new Rectangle(0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
        private bool drawNetRectangle = false;
        /// <summary>
        /// These four hold the bounding box of CopiarMatriz. DrawPixelesCopia resets them and
        /// recomputes them on each paste preview.
        /// </summary>
        public int mayorx = 0;
        public int mayory = 0;
        public int menorx = VariablesGlobal.No_Pixeles_X;
        public int menory = VariablesGlobal.No_Pixeles_Y;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hooks the wheel handler before InitializeComponent wires Paint and the other mouse
        /// events.
        /// </summary>
        public DrawArea()
        {
            this._panning = false;
            this._panX = 0.0f;
            this._panY = 0.0f;
            this.MouseWheel += new MouseEventHandler(this.DrawArea_MouseWheel);
            this.InitializeComponent();
        }

        public Form MyParent
        {
            get
            {
                return this.myparent;
            }

            set
            {
                this.myparent = value;
            }
        }

        public Brush CurrentBrush
        {
            get
            {
                return this._currentBrush;
            }

            set
            {
                this._currentBrush = value;
            }
        }

        public Pen CurrentPen
        {
            get
            {
                return this._currentPen;
            }

            set
            {
                this._currentPen = value;
            }
        }

        public int LineWidth
        {
            get
            {
                return this._lineWidth;
            }

            set
            {
                this._lineWidth = value;
            }
        }

        public bool DrawFilled
        {
            get
            {
                return this._drawFilled;
            }

            set
            {
                this._drawFilled = value;
            }
        }

        public Color FillColor
        {
            get
            {
                return this._fillColor;
            }

            set
            {
                this._fillColor = value;
            }
        }

        public Color LineColor
        {
            get
            {
                return this._lineColor;
            }

            set
            {
                this._lineColor = value;
            }
        }

        /// <summary>
        /// Stored and returned only; nothing in this class reads it.
        /// </summary>
        public int OriginalPanY
        {
            get
            {
                return this._originalPanY;
            }

            set
            {
                this._originalPanY = value;
            }
        }

        public bool Panning
        {
            get
            {
                return this._panning;
            }

            set
            {
                this._panning = value;
            }
        }

        /// <summary>
        /// PanX and PanY are in world units and are applied before the zoom, so a pan of 1 moves
        /// the grid by Zoom pixels.
        /// </summary>
        public float PanX
        {
            get
            {
                return this._panX;
            }

            set
            {
                this._panX = value;
            }
        }

        public float PanY
        {
            get
            {
                return this._panY;
            }

            set
            {
                this._panY = value;
            }
        }

        /// <summary>
        /// Degrees, applied about the control centre in every transform built here.
        /// </summary>
        public float Rotation
        {
            get
            {
                return this._rotation;
            }

            set
            {
                this._rotation = value;
            }
        }

        public float Zoom
        {
            get
            {
                return this._zoom;
            }

            set
            {
                this._zoom = value;
            }
        }

        public int PixelX
        {
            get
            {
                return this._pixelx;
            }

            set
            {
                this._pixelx = value;
            }
        }

        /// <summary>
        /// Index into Color_Interfase for the colour read at the start of Paint; it must be within
        /// that array.
        /// </summary>
        public int No_interface
        {
            get
            {
                return this._no_int;
            }

            set
            {
                this._no_int = value;
            }
        }

        public bool FlagRejilla
        {
            get
            {
                return this._flag_Rejilla;
            }

            set
            {
                this._flag_Rejilla = value;
            }
        }

        public bool Flag_LoadLibrary
        {
            get
            {
                return this._flag_LoadLibrary;
            }

            set
            {
                this._flag_LoadLibrary = value;
            }
        }

        public bool Flag_RoboticaLoad
        {
            get
            {
                return this._flag_roboticaLoad;
            }

            set
            {
                this._flag_roboticaLoad = value;
            }
        }

        public bool FlagUnion
        {
            get
            {
                return this._flag_union;
            }

            set
            {
                this._flag_union = value;
            }
        }

        public bool FlagActivarMoverPixel
        {
            get
            {
                return this._flagactivarmoverPixel;
            }

            set
            {
                this._flagactivarmoverPixel = value;
            }
        }

        public bool Flag_BotonDerWasPresionado
        {
            get
            {
                return this._flag_BotonDerWasPresionado;
            }

            set
            {
                this._flag_BotonDerWasPresionado = value;
            }
        }

        public bool Flag_InitPixel
        {
            get
            {
                return this._flag_InitPixel;
            }

            set
            {
                this._flag_InitPixel = value;
            }
        }

        public bool Flag_Pegar
        {
            get
            {
                return this._flag_Pegar;
            }

            set
            {
                this._flag_Pegar = value;
            }
        }

        public bool Flag_Copy
        {
            get
            {
                return this._flag_Copy;
            }

            set
            {
                this._flag_Copy = value;
            }
        }

        public bool FlagMoverAll
        {
            get
            {
                return this._flagMoverall;
            }

            set
            {
                this._flagMoverall = value;
            }
        }

        public int PixelY
        {
            get
            {
                return this._pixely;
            }

            set
            {
                this._pixely = value;
            }
        }

        public Cursor Cursormine
        {
            get
            {
                return this._cursormine;
            }

            set
            {
                this._cursormine = value;
            }
        }

        public Point PointMouse
        {
            get
            {
                return this._pointmouse;
            }

            set
            {
                this._pointmouse = value;
            }
        }

        public Point PointMouseIni
        {
            get
            {
                return this._pointmouseini;
            }

            set
            {
                this._pointmouseini = value;
            }
        }

        public Rectangle NetRectangle
        {
            get
            {
                return this.netRectangle;
            }

            set
            {
                this.netRectangle = value;
            }
        }

        public bool DrawNetRectangle
        {
            get
            {
                return this.drawNetRectangle;
            }

            set
            {
                this.drawNetRectangle = value;
            }
        }

        public Main_Form Owner
        {
            get
            {
                return this.owner;
            }

            set
            {
                this.owner = value;
            }
        }

        public DocManager DocManager
        {
            get
            {
                return this.docManager;
            }

            set
            {
                this.docManager = value;
            }
        }

        public DrawArea.DrawToolType ActiveTool
        {
            get
            {
                return this.activeTool;
            }

            set
            {
                this.activeTool = value;
            }
        }

        /// <summary>
        /// CanUndo and CanRedo both return false whatever the state, so anything that enables undo
        /// or redo from them never does.
        /// </summary>
        public bool CanUndo
        {
            get
            {
                return false;
            }
        }

        public bool CanRedo
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Draws in a fixed order: background and border, pixels, robotic items, selection and
        /// guide overlays, previews, grid, crosshair. Later layers cover earlier ones, so changing
        /// the order changes what stays visible.
        /// </summary>
        private void DrawArea_Paint(object sender, PaintEventArgs e)
        {
            // Cleared so the paste size is nonzero only if DrawPixelesCopia runs again in this
            // paint.
            this.w = 0;
            this.h = 0;
            this.DoubleBuffered = true;
            // Colour of the current interface; it is replaced by each pixel's own interface colour
            // inside the loop below.
            byte red = this.Color_Interfase[this.No_interface].R;
            byte green = this.Color_Interfase[this.No_interface].G;
            byte blue = this.Color_Interfase[this.No_interface].B;
            // With rotation 0 the matrix maps cell x to (x + PanX) * Zoom; for example Zoom 4 and
            // PanX 5 put cell 0 at pixel 20 and cell 10 at pixel 60.
            Matrix myMatrix = new Matrix();
            myMatrix.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            myMatrix.Rotate(this._rotation, MatrixOrder.Append);
            myMatrix.Translate(this.ClientSize.Width / 2f + this._panX, this.ClientSize.Height / 2f + this._panY, MatrixOrder.Append);
            myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
            e.Graphics.Transform = myMatrix;
            // Control centre mapped back into grid coordinates through the inverse transform.
            Point prova = new Point();
            prova.X = this.ClientRectangle.Left + (this.ClientRectangle.Width / 2);
            prova.Y = this.ClientRectangle.Top + (this.ClientRectangle.Height / 2);
            prova = this.BackTrackMouse(prova);
            Pen myPen = new Pen(Color.FromArgb(255, 255, 0), 0.03f);
            SolidBrush brush = new SolidBrush(Color.FromArgb(0, 0, 0));
            // Runs after the transform is set, so the rectangle is in world units; the black fill
            // still covers the visible area around the grid.
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            myPen.Alignment = PenAlignment.Outset;
            // Border one unit outside the grid so it frames the cells without overlapping them.
            e.Graphics.DrawRectangle(myPen, -1f, -1f, VariablesGlobal.No_Pixeles_X + 1, VariablesGlobal.No_Pixeles_Y + 1);
            this.RegionMain = new Region(new Rectangle(-1, -1, VariablesGlobal.No_Pixeles_X + 1, VariablesGlobal.No_Pixeles_Y + 1));
            // Clip matches the border rectangle; later drawing is cut off outside it.
            e.Graphics.Clip = this.RegionMain;
            DrawArea.g = e.Graphics;
            // Background is drawn only when a bitmap exists; flagsinimagen chooses between
            // stretching it over the whole grid and painting the grid black.
            if (VariablesGlobal.backBMp != null)
            {
                if (VariablesGlobal.flagsinimagen)
                {
                    e.Graphics.DrawImage(VariablesGlobal.backBMp, 0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                }
                else
                {
                    e.Graphics.FillRectangle(brush, new Rectangle(0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y));
                }
            }

            Pen gray_Pen = new Pen(Color.FromArgb(100, 100, 100), 0.05f);
            myPen = new Pen(Color.FromArgb(red, green, blue), 0.05f);
            brush = new SolidBrush(Color.FromArgb(red, green, blue));
            Pen linea = new Pen(Color.FromArgb(150, 150, 150), 0.002f);
            linea.Alignment = PenAlignment.Inset;
            Pen yellow_Pen = new Pen(Color.Yellow, 0.1f);
            int i = 0;
            int Xsave = 0;
            int Ysave = 0;
            PointF[] ptsf = new PointF[4];
            Font fuente = new Font("Arial", 0.4f, FontStyle.Regular, GraphicsUnit.Pixel);
            // 0.3 times the smaller block size; for RejXvalor 8 and RejYvalor 4 this gives 1.2.
            float valuespacepixel = 0.3f;
            if (VariablesGlobal.RejXvalor > VariablesGlobal.RejYvalor)
            {
                valuespacepixel = 0.3f * VariablesGlobal.RejYvalor;
            }
            else
            {
                valuespacepixel = 0.3f * VariablesGlobal.RejXvalor;
            }

            // Position inside the current output's chain of pixels; pixel 0 of each chain is drawn
            // as a square and the others as circles.
            int cont_conteo = 0;
            i = 0;
            while (i < VariablesGlobal.MatrizPixeles.Count)
            {
                red = this.Color_Interfase[VariablesGlobal.MatrizPixeles[i].No_Interfase].R;
                green = this.Color_Interfase[VariablesGlobal.MatrizPixeles[i].No_Interfase].G;
                blue = this.Color_Interfase[VariablesGlobal.MatrizPixeles[i].No_Interfase].B;
                myPen = new Pen(Color.FromArgb(red, green, blue), 0.05f);
                brush = new SolidBrush(Color.FromArgb(red, green, blue));
                // Finds the configuration entry for the pixel's interface, then the pixel count of
                // its output; that count is the chain length that resets cont_conteo.
                int caselu = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.MatrizPixeles[i].No_Interfase);
                int asvalor = VariablesGlobal.ConfigMODE[caselu].No_PixelesOUT[VariablesGlobal.MatrizPixeles[i].No_Out];
                Xsave = VariablesGlobal.MatrizPixeles[i].X;
                Ysave = VariablesGlobal.MatrizPixeles[i].Y;
                // A chain start is coloured by output number: output 0 uses the interface colour
                // and outputs 1 to 16 use fixed colours. Any other output number falls to the
                // circle branch even at a chain start.
                if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(red, green, blue)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 1)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 200, 0)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 2)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 0, 200)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 3)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 0)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 4)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(50, 200, 0)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 5)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(200, 50, 0)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 6)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(200, 100, 100)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 7)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 50, 40)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 8)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 50, 40)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 9)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 50, 40)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 10)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 50, 120)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 11)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(120, 50, 120)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 12)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(50, 50, 40)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 13)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(120, 120, 60)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 14)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(60, 120, 30)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 15)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(40, 50, 40)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else if (cont_conteo == 0 && VariablesGlobal.MatrizPixeles[i].No_Out == 16)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(20, 120, 120)), Xsave, Ysave, 0.6f, 0.6f);
                }
                else
                {
                    // When FlagUnion is set, a line joins this cell's centre to the centre of the
                    // list entry before it, so chains show in list order.
                    if (this.FlagUnion)
                    {
                        int valorX = VariablesGlobal.MatrizPixeles[i - 1].X;
                        int valorY = VariablesGlobal.MatrizPixeles[i - 1].Y;
                        e.Graphics.DrawLine(myPen, valorX + 0.3f, valorY + 0.3f, Xsave + 0.3f, Ysave + 0.3f);
                    }

                    e.Graphics.FillEllipse(brush, Xsave, Ysave, 0.6f, 0.6f);
                    e.Graphics.DrawEllipse(myPen, Xsave, Ysave, 0.6f, 0.6f);
                }

                // For example, with asvalor 3 the pixels are drawn square, circle, circle, square
                // and so on; an asvalor of 0 or 1 makes every pixel a square.
                cont_conteo++;
                if (cont_conteo >= asvalor)
                {
                    cont_conteo = 0;
                }

                i++;
            }

            // Robotic items that are not LEDs get an icon. LED items use No_PixelesRobot
            // consecutive entries of MatrizPixRoboticas, read through a counter that carries over
            // from one LED item to the next.
            if (VariablesGlobal.Robotica.Count > 0)
            {
                i = 0;
                // Running index into MatrizPixRoboticas. It is shared by all LED items, so that
                // list must hold their cells in the same order as the LED entries in Robotica.
                int asvalue_mtriz = 0;
                int xx = 0;
                Pen pen1 = new Pen(Color.White, 0.07f);
                SolidBrush brustale = new SolidBrush(Color.White);
                i = 0;
                while (i < VariablesGlobal.Robotica.Count)
                {
                    if (!VariablesGlobal.Robotica[i].FlagEsLED)
                    {
                        // Moving back 0.05 and using a size of 0.7 centres the icon on the 0.6
                        // cell: both span around X + 0.3.
                        this.DrawRoboticaAgregada(e.Graphics, VariablesGlobal.Robotica[i].X - 0.05f, VariablesGlobal.Robotica[i].Y - 0.05f, 0.7f, 0.7f);
                    }
                    else
                    {
                        xx = 0;
                        while (xx < VariablesGlobal.Robotica[i].No_PixelesRobot)
                        {
                            // In an LED chain the first cell is a white rectangle, middle cells
                            // are white circles joined by lines, and the last cell is a gray
                            // circle.
                            if (xx == 0)
                            {
                                e.Graphics.FillRectangle(brustale, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].X, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].Y, 0.6f, 0.7f);
                            }
                            else
                            {
                                e.Graphics.DrawLine(pen1, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz - 1].X + 0.3f, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz - 1].Y + 0.3f, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].X + 0.3f, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].Y + 0.3f);
                                if (xx != VariablesGlobal.Robotica[i].No_PixelesRobot - 1)
                                {
                                    e.Graphics.FillEllipse(brustale, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].X, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].Y, 0.6f, 0.7f);
                                }
                                else
                                {
                                    e.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(112, 112, 112)), VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].X, VariablesGlobal.MatrizPixRoboticas[asvalue_mtriz].Y, 0.6f, 0.7f);
                                }
                            }

                            asvalue_mtriz++;
                            xx++;
                        }
                    }

                    i++;
                }
            }

            // Selection rectangle between the press cell and the current cell; both points are
            // clamped first so the box stays on the grid.
            if (this.FlagDrawYellow)
            {
                float[] dashValues = new float[] { 1.0f, 2.0f, 1.0f, 2.0f };
                yellow_Pen.Width = 0.2f;
                yellow_Pen.DashPattern = dashValues;
                this.PointMouse = this.RevisaLimite(this.PointMouse);
                this.lastPoint = this.RevisaLimite(this.lastPoint);
                Rectangle r = new Rectangle(this.lastPoint.X, this.lastPoint.Y, this.PointMouse.X - this.lastPoint.X, this.PointMouse.Y - this.lastPoint.Y);
                // Normalized so a drag up or left still gives positive sizes; for example
                // lastPoint (5,2) and PointMouse (3,6) give (3,2,2,4).
                r = GetNormalizedRectangle(this.lastPoint.X, this.lastPoint.Y, this.PointMouse.X, this.PointMouse.Y);
                // Width and height get +1 because both end cells count: the (3,2,2,4) example
                // draws a box 3 cells wide and 5 tall.
                e.Graphics.DrawRectangle(yellow_Pen, r.X - 0.2f, r.Y - 0.2f, r.Width + 1.0f, r.Height + 1.0f);
                MonitorCuadroAmarillo(r);
            }

            // With the right-button flag set and no copy, paste or init-pixel mode, a dashed guide
            // line runs from the press cell's centre to the cursor cell's centre.
            if (!this.Flag_Copy && !this.Flag_Pegar && !this.Flag_InitPixel && this.Flag_BotonDerWasPresionado)
            {
                int xIni = this.PointMouseIni.X;
                int yIni = this.PointMouseIni.Y;
                float[] dashValues = new float[] { 1.0f, 2.0f, 1.0f, 2.0f };
                yellow_Pen.Width = 0.1f;
                yellow_Pen.DashPattern = dashValues;
                this.PointMouse = this.RevisaLimite(this.PointMouse);
                e.Graphics.DrawLine(yellow_Pen, xIni + 0.3f, yIni + 0.3f, this.PointMouse.X + 0.3f, this.PointMouse.Y + 0.3f);
            }

            // Outlines only the single cell under the cursor while placing a robotic item or an
            // initial pixel.
            if (this.Flag_RoboticaLoad || this.Flag_InitPixel)
            {
                float[] dashValues = new float[] { 1.0f, 2.0f, 1.0f, 2.0f };
                yellow_Pen.Width = 0.2f;
                yellow_Pen.DashPattern = dashValues;
                this.PointMouse = this.RevisaLimite(this.PointMouse);
                RectangleF rr = new RectangleF(this.PointMouse.X, this.PointMouse.Y, 1.0f, 1.0f);
                e.Graphics.DrawRectangle(yellow_Pen, rr.X - 0.2f, rr.Y - 0.2f, rr.Width, rr.Height);
            }

            // Previews are drawn after the committed pixels so they appear on top;
            // DrawPixelesCopia may also move PointMouse here.
            if (this.Flag_Pegar == true)
            {
                this.DrawPixelesCopia(e.Graphics);
            }

            if (this.FlagActivarMoverPixel == true)
            {
                this.DrawPixelesMover(e.Graphics);
            }

            if (this.Flag_RoboticaLoad == true)
            {
                this.DrawPixelesAgregarRobotica(e.Graphics);
            }

            // The grid is drawn after the pixels so its lines and numbers stay visible above them.
            this.Rejilla();
            // The reference crosshair crosses the whole grid through the cursor cell's centre. Two
            // labels show the 1-based cell and the selection size text, placed away from any edge
            // closer than 3 cells.
            if (VariablesGlobal.flagLineareferencia == true)
            {
                fuente = new Font("Arial", 1f, FontStyle.Regular, GraphicsUnit.Pixel);
                float[] dashValues = new float[] { 1.0f, 2.5f, 1.0f, 2.5f };
                gray_Pen.Width = 0.09f;
                gray_Pen.DashPattern = dashValues;
                gray_Pen.Color = Color.YellowGreen;
                this.PointMouse = this.RevisaLimite(this.PointMouse);
                e.Graphics.DrawLine(gray_Pen, 0, this.PointMouse.Y + 0.3f, VariablesGlobal.No_Pixeles_X, this.PointMouse.Y + 0.3f);
                e.Graphics.DrawLine(gray_Pen, this.PointMouse.X + 0.3f, 0, this.PointMouse.X + 0.3f, VariablesGlobal.No_Pixeles_Y);
                e.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(160, 255, 255, 255)), this.PointMouse.X, this.PointMouse.Y, 0.6f, 0.6f);
                // For example, on a 32 by 16 grid a cursor at (1,10) fails X - 3 >= 0 and takes
                // the left-edge branch; Y is 3 or more cells from both edges, so the labels start
                // at X + 1 and Y - 2.
                if (this.PointMouse.X + 3 < VariablesGlobal.No_Pixeles_X && this.PointMouse.X - 3 >= 0)
                {
                    if (this.PointMouse.Y - 3 > 0 && this.PointMouse.Y + 3 < VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 2, this.PointMouse.Y - 2);
                        // Reuses the text that MonitorCuadroAmarillo last wrote into
                        // lblSizeMatriz.
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 3, this.PointMouse.Y - 3);
                    }
                    else if (this.PointMouse.Y - 3 <= 0)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X + 1, this.PointMouse.Y + 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X, this.PointMouse.Y + 3);
                    }
                    else if (this.PointMouse.Y + 3 >= VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 2, this.PointMouse.Y - 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 3, this.PointMouse.Y - 3);
                    }
                }
                else if (this.PointMouse.X - 3 < 0)
                {
                    if (this.PointMouse.Y - 3 > 0 && this.PointMouse.Y + 3 < VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X + 1, this.PointMouse.Y - 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X, this.PointMouse.Y - 3);
                    }
                    else if (this.PointMouse.Y - 3 <= 0)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X + 1, this.PointMouse.Y + 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X, this.PointMouse.Y + 3);
                    }
                    else if (this.PointMouse.Y + 3 >= VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X + 1, this.PointMouse.Y - 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X, this.PointMouse.Y - 3);
                    }
                }
                else
                {
                    if (this.PointMouse.Y - 3 > 0 && this.PointMouse.Y + 3 < VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 5, this.PointMouse.Y - 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 6, this.PointMouse.Y - 3);
                    }
                    else if (this.PointMouse.Y - 3 <= 0)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 5, this.PointMouse.Y + 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 6, this.PointMouse.Y + 3);
                    }
                    else if (this.PointMouse.Y + 3 >= VariablesGlobal.No_Pixeles_Y)
                    {
                        e.Graphics.DrawString("( " + (this.PointMouse.X + 1).ToString() + " , " + (this.PointMouse.Y + 1).ToString() + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 4, this.PointMouse.Y - 2);
                        e.Graphics.DrawString("( " + Frm_Matrix.frm_matrix.lblSizeMatriz.Text + " )", fuente, new SolidBrush(Color.FromArgb(120, 255, 255, 255)), this.PointMouse.X - 6, this.PointMouse.Y - 3);
                    }
                }
            }

            // The pens, brush and font made in this method are disposed here.
            yellow_Pen.Dispose();
            linea.Dispose();
            myPen.Dispose();
            brush.Dispose();
            gray_Pen.Dispose();
            e.Dispose();
            fuente.Dispose();
        }

        /// <summary>
        /// Calls Rejilla in a loop that has no exit condition.
        /// </summary>
        private void EventoG()
        {
            while (true)
            {
                this.Rejilla();
            }
        }

        /// <summary>
        /// When FlagRejilla is set, draws a grid of blocks RejXvalor by RejYvalor cells, numbers
        /// the columns along the top and the rows down the left. It draws through the static g set
        /// by Paint, so it must run after that assignment.
        /// </summary>
        private void Rejilla()
        {
            if (DrawArea.g != null)
            {
                // Any exception thrown while drawing is swallowed, so the caller carries on with
                // the rest of its paint.
                try
                {
                    Pen linea = new Pen(Color.FromArgb(150, 150, 150), 0.002f);
                    PointF[] ptsf = new PointF[4];
                    int cont_matriz = 1;
                    int va_cont = 1;
                    // Number of blocks per axis, as a float; for example a 32-cell width with
                    // RejXvalor 8 gives 4.
                    float x_pixescuentatotal = (float)VariablesGlobal.No_Pixeles_X / (float)VariablesGlobal.RejXvalor;
                    float y_pixescuentatotal = (float)VariablesGlobal.No_Pixeles_Y / (float)VariablesGlobal.RejYvalor;
                    float valuepixel_graf = 0.3f;
                    if (VariablesGlobal.RejXvalor > VariablesGlobal.RejYvalor)
                    {
                        valuepixel_graf = 0.3f * VariablesGlobal.RejYvalor;
                    }
                    else
                    {
                        valuepixel_graf = 0.3f * VariablesGlobal.RejXvalor;
                    }

                    Font mifuente_small = new Font("Arial", 0.4f, FontStyle.Regular, GraphicsUnit.Pixel);
                    // RejXvalor and RejYvalor are the loop steps, so they must be positive for the
                    // loops to advance.
                    if (this.FlagRejilla)
                    {
                        for (float tmp_y = 0; tmp_y < (float)VariablesGlobal.No_Pixeles_Y; tmp_y = tmp_y + VariablesGlobal.RejYvalor)
                        {
                            for (float tmp_x = 0; tmp_x < VariablesGlobal.No_Pixeles_X; tmp_x = tmp_x + VariablesGlobal.RejXvalor)
                            {
                                // The -0.2 offset lines the block edges up with the outlines used
                                // around cells.
                                ptsf[0] = new PointF(tmp_x - 0.2f, tmp_y - 0.2f);
                                // cont_matriz counts every block in row order, but only the top
                                // row gets a label. A 32 by 16 grid with 8 by 8 blocks therefore
                                // shows column numbers 1 to 4.
                                if (tmp_y == 0)
                                {
                                    mifuente_small = new Font("Arial", 0.4f, FontStyle.Regular, GraphicsUnit.Pixel);
                                    DrawArea.g.DrawString(cont_matriz.ToString(), mifuente_small, System.Drawing.Brushes.White, ptsf[0].X + 0.2f, ptsf[0].Y - 0.8f);
                                }

                                linea = new Pen(Color.FromArgb(150, 150, 150), 0.002f);
                                DrawArea.g.DrawRectangle(linea, ptsf[0].X, ptsf[0].Y, VariablesGlobal.RejXvalor, VariablesGlobal.RejYvalor);
                                cont_matriz++;
                                va_cont++;
                            }
                        }

                        va_cont = 1;
                        mifuente_small = new Font("Arial", 0.4f, FontStyle.Regular, GraphicsUnit.Pixel);
                        // Row numbers go 1 unit left of the grid, one per block row; the 32 by 16
                        // example gives labels 1 and 2.
                        for (float tmp_y = 0; tmp_y < (float)VariablesGlobal.No_Pixeles_Y; tmp_y = tmp_y + VariablesGlobal.RejYvalor)
                        {
                            ptsf[2] = new PointF(-0.2f, tmp_y - 0.2f);
                            ptsf[3] = new PointF(VariablesGlobal.No_Pixeles_X - 0.2f, tmp_y - 0.2f);
                            DrawArea.g.DrawString(va_cont.ToString(), mifuente_small, System.Drawing.Brushes.White, ptsf[2].X - 0.8f, ptsf[3].Y + 0.2f);
                            va_cont++;
                        }

                        linea.Dispose();
                        mifuente_small.Dispose();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Adds 1 to each size because the normalized rectangle holds differences between end
        /// cells; a (3,2,2,4) selection reports W 3, H 5 and a total of 15.
        /// </summary>
        private void MonitorCuadroAmarillo(Rectangle rec)
        {
            int ancho = (rec.Width) + 1;
            int alto = (rec.Height) + 1;
            Frm_Matrix.frm_matrix.lblSizeMatriz.Text = " W : " + ancho.ToString() + " ,  H : " + alto.ToString();
            Frm_Matrix.frm_matrix.lbl_total.Text = "Total Seleccion : " + ((ancho) * (alto)).ToString();
        }

        /// <summary>
        /// Draws the library chain to be placed, moved so its first cell sits at the cursor. It
        /// uses the last cell's coordinates as the chain's extent when keeping it on the grid.
        /// </summary>
        private void DrawPixelesAgregarRobotica(Graphics gDrawPixelesCopy)
        {
            if (VariablesGlobal.MatrizPixRobCargaLibreria.Count > 0)
            {
                int valorx = VariablesGlobal.MatrizPixRobCargaLibreria[0].X;
                int valory = VariablesGlobal.MatrizPixRobCargaLibreria[0].Y;
                int tmpxlimit = VariablesGlobal.MatrizPixRobCargaLibreria[VariablesGlobal.MatrizPixRobCargaLibreria.Count - 1].X;
                int tmpylimit = VariablesGlobal.MatrizPixRobCargaLibreria[VariablesGlobal.MatrizPixRobCargaLibreria.Count - 1].Y;
                float size_bordeamarillo = 0.08f;
                float size_folderflecha = 0.07f;
                float size_grisbola = 0.1f;
                // Offset from the chain's first cell to the cursor. For example, a chain from x 0
                // to x 5 on a 32-wide grid with the cursor at x 30 gives 30, then 30 + 5 > 31
                // moves it to 26, so the chain spans 26 to 31.
                int xx = this.PointMouse.X - valorx;
                int yy = this.PointMouse.Y - valory;
                if (xx < 0)
                {
                    xx = 0;
                }
                else if (xx + tmpxlimit > VariablesGlobal.No_Pixeles_X - 1)
                {
                    xx = VariablesGlobal.No_Pixeles_X - 1 - tmpxlimit;
                }

                if (yy < 0)
                {
                    yy = 0;
                }
                else if (yy + tmpylimit > VariablesGlobal.No_Pixeles_Y - 1)
                {
                    yy = VariablesGlobal.No_Pixeles_Y - 1 - tmpylimit;
                }

                Pen Yellow_Pen = new Pen(Color.Yellow, size_bordeamarillo);
                Pen White_Pen = new Pen(Color.White, size_folderflecha);
                Pen BlueSuave_Pen = new Pen(Color.Gray, size_grisbola);
                int i = 0;
                while (i < VariablesGlobal.MatrizPixRobCargaLibreria.Count)
                {
                    if (i == 0)
                    {
                        // First cell as a yellow square, middle cells as yellow circles and the
                        // last as a gray circle, joined in list order by white lines through the
                        // centres.
                        gDrawPixelesCopy.DrawRectangle(Yellow_Pen, VariablesGlobal.MatrizPixRobCargaLibreria[i].X + xx - 0.1f, VariablesGlobal.MatrizPixRobCargaLibreria[i].Y + yy - 0.1f, 0.8f, 0.8f);
                    }
                    else
                    {
                        gDrawPixelesCopy.DrawLine(White_Pen, VariablesGlobal.MatrizPixRobCargaLibreria[i - 1].X + xx + 0.4f, VariablesGlobal.MatrizPixRobCargaLibreria[i - 1].Y + yy + 0.4f, VariablesGlobal.MatrizPixRobCargaLibreria[i].X + xx + 0.4f, VariablesGlobal.MatrizPixRobCargaLibreria[i].Y + yy + 0.4f);
                        if (i == VariablesGlobal.MatrizPixRobCargaLibreria.Count - 1)
                        {
                            gDrawPixelesCopy.DrawEllipse(BlueSuave_Pen, VariablesGlobal.MatrizPixRobCargaLibreria[i].X + xx + 0.1f, VariablesGlobal.MatrizPixRobCargaLibreria[i].Y + yy - 0.1f, 0.8f, 0.8f);
                        }
                        else
                        {
                            gDrawPixelesCopy.DrawEllipse(Yellow_Pen, VariablesGlobal.MatrizPixRobCargaLibreria[i].X + xx - 0.1f, VariablesGlobal.MatrizPixRobCargaLibreria[i].Y + yy - 0.1f, 0.8f, 0.8f);
                        }
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the larger of valor and max when CopiarMatriz has entries, and max unchanged
        /// when it is empty; the loop repeats the same comparison once per entry. For example (7,
        /// 3) gives 7.
        /// </summary>
        private int Mayorparcheo(int valor, int max)
        {
            int i = 0;
            while (i < VariablesGlobal.CopiarMatriz.Count)
            {
                if (valor > max)
                {
                    max = valor;
                }

                i++;
            }

            return max;
        }

        /// <summary>
        /// Mirror of Mayorparcheo: returns the smaller of valor and min when CopiarMatriz has
        /// entries, otherwise min.
        /// </summary>
        private int Menorparcheo(int valor, int min)
        {
            int i = 0;
            while (i < VariablesGlobal.CopiarMatriz.Count)
            {
                if (valor < min)
                {
                    min = valor;
                }

                i++;
            }

            return min;
        }

        /// <summary>
        /// Previews the copied block with its bounding box's top-left corner at the cursor. It also
        /// moves PointMouse so the block stays on the grid and sets w and h, which the mouse
        /// handlers use for recAreaDibujo.
        /// </summary>
        private void DrawPixelesCopia(Graphics gDrawPixelesCopy)
        {
            if (VariablesGlobal.CopiarMatriz.Count > 0)
            {
                // The box starts inverted, so any cell on the grid replaces both bounds.
                this.mayorx = 0;
                this.mayory = 0;
                this.menorx = VariablesGlobal.No_Pixeles_X;
                this.menory = VariablesGlobal.No_Pixeles_Y;
                int i = 0;
                while (i < VariablesGlobal.CopiarMatriz.Count)
                {
                    this.mayorx = this.Mayorparcheo(VariablesGlobal.CopiarMatriz[i].X, this.mayorx);
                    this.mayory = this.Mayorparcheo(VariablesGlobal.CopiarMatriz[i].Y, this.mayory);
                    this.menorx = this.Menorparcheo(VariablesGlobal.CopiarMatriz[i].X, this.menorx);
                    this.menory = this.Menorparcheo(VariablesGlobal.CopiarMatriz[i].Y, this.menory);
                    i++;
                }

                // Inclusive sizes; for example cells with x from 4 to 6 and y from 10 to 11 give w
                // 3 and h 2.
                this.w = this.mayorx - this.menorx + 1;
                this.h = this.mayory - this.menory + 1;
                // Pulls the anchor back when the block would cross the right or bottom edge; for
                // example w 3 on a 32-wide grid with the cursor at x 30 moves the anchor to 29, so
                // the block covers 29 to 31.
                if (this.PointMouse.X + this.w >= VariablesGlobal.No_Pixeles_X)
                {
                    if (this.PointMouse.Y + this.h >= VariablesGlobal.No_Pixeles_Y)
                    {
                        this.PointMouse = new Point((VariablesGlobal.No_Pixeles_X - this.w), (VariablesGlobal.No_Pixeles_Y - this.h));
                    }
                    else
                    {
                        this.PointMouse = new Point((VariablesGlobal.No_Pixeles_X - this.w), this.PointMouse.Y);
                    }
                }
                else
                {
                    if (this.PointMouse.Y + this.h >= VariablesGlobal.No_Pixeles_Y)
                    {
                        this.PointMouse = new Point(this.PointMouse.X, VariablesGlobal.No_Pixeles_Y - this.h);
                    }
                    else
                    {
                        this.PointMouse = new Point(this.PointMouse.X, this.PointMouse.Y);
                    }
                }

                int valorx = this.menorx;
                int valory = this.menory;
                float size_bordeamarillo = 0.08f;
                float size_folderflecha = 0.08f;
                float size_grisbola = 0.1f;
                // Offset from the bounding box's minimum to the anchor, so every copied cell keeps
                // its place relative to the others.
                int xx = this.PointMouse.X - valorx;
                int yy = this.PointMouse.Y - valory;
                Pen Yellow_Pen = new Pen(Color.Yellow, size_bordeamarillo);
                Pen Blue_Pen = new Pen(Color.Blue, size_folderflecha);
                Pen BlueSuave_Pen = new Pen(Color.Gray, size_grisbola);
                i = 0;
                while (i < VariablesGlobal.CopiarMatriz.Count)
                {
                    if (i == 0)
                    {
                        gDrawPixelesCopy.DrawRectangle(Yellow_Pen, VariablesGlobal.CopiarMatriz[i].X + xx - 0.1f, VariablesGlobal.CopiarMatriz[i].Y + yy - 0.1f, 0.8f, 0.8f);
                    }
                    else
                    {
                        // Lines join the cells in list order, from centre to centre.
                        gDrawPixelesCopy.DrawLine(Blue_Pen, VariablesGlobal.CopiarMatriz[i - 1].X + xx + 0.3f, VariablesGlobal.CopiarMatriz[i - 1].Y + yy + 0.4f, VariablesGlobal.CopiarMatriz[i].X + xx + 0.3f, VariablesGlobal.CopiarMatriz[i].Y + yy + 0.4f);
                        if (i == VariablesGlobal.CopiarMatriz.Count - 1)
                        {
                            gDrawPixelesCopy.DrawEllipse(BlueSuave_Pen, VariablesGlobal.CopiarMatriz[i].X + xx - 0.1f, VariablesGlobal.CopiarMatriz[i].Y + yy - 0.1f, 0.8f, 0.8f);
                        }
                        else
                        {
                            gDrawPixelesCopy.DrawEllipse(Yellow_Pen, VariablesGlobal.CopiarMatriz[i].X + xx - 0.1f, VariablesGlobal.CopiarMatriz[i].Y + yy - 0.1f, 0.8f, 0.8f);
                        }
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// With rotation 0, cell x lands at (x + PanX) * Zoom, so this pan puts the grid centre at
        /// the control centre. For example width 800, Zoom 10 and 32 columns give PanX 24, and cell
        /// 16 lands at pixel 400.
        /// </summary>
        public void CentroDisplay()
        {
            this._panX = ((this.Width / this._zoom) / 2) - (VariablesGlobal.No_Pixeles_X / 2f);
            this._panY = ((this.Height / this._zoom) / 2) - (VariablesGlobal.No_Pixeles_Y / 2f);
        }

        /// <summary>
        /// Puts cell (x, y) near the control centre, 7 pixels left and 25 pixels up; for example
        /// width 800, Zoom 10 and x 10 give PanX 29.3, so cell 10 lands at pixel 393.
        /// </summary>
        public void CentroDisplayCoordenadas(int x, int y)
        {
            this._panX = ((this.Width / this._zoom) / 2) - x - (7 / this._zoom);
            this._panY = ((this.Height / this._zoom) / 2) - y - (25 / this._zoom);
        }

        /// <summary>
        /// Fits the whole grid in the control less a 50-pixel margin by taking the smaller scale;
        /// for example an 850 by 300 control and a 32 by 16 grid give 25 and 15.625, so Zoom
        /// becomes 15.625.
        /// </summary>
        public void AjusteZoom()
        {
            float valorx = 1.0f;
            float valory = 1.0f;

            valorx = ((float)(this.Width - 50) / (float)VariablesGlobal.No_Pixeles_X);
            valory = (this.Height - 50f) / (float)VariablesGlobal.No_Pixeles_Y;
            if (valorx > valory)
            {
                this._zoom = valory;
            }
            else
            {
                this._zoom = valorx;
            }
        }

        /// <summary>
        /// Shows the cells being moved at their stored positions: the first as a yellow square, the
        /// rest as yellow circles joined by white lines. It sets the same view transform on the
        /// Graphics it receives.
        /// </summary>
        private void DrawPixelesMover(Graphics gDrawPixelesCopy)
        {
            if (VariablesGlobal.MatrizMover.Count > 0)
            {
                Matrix myMatrix = new Matrix();
                myMatrix.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
                myMatrix.Rotate(this._rotation, MatrixOrder.Append);
                myMatrix.Translate(this.ClientSize.Width / 2f + this._panX, this.ClientSize.Height / 2f + this._panY, MatrixOrder.Append);
                myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
                gDrawPixelesCopy.Transform = myMatrix;
                int valorx = VariablesGlobal.MatrizMover[0].X;
                int valory = VariablesGlobal.MatrizMover[0].Y;
                float size_bordeamarillo = 0.08f;
                float size_folderflecha = 0.07f;
                float size_grisbola = 0.1f;
                int xx = this.lastPoint.X - valorx;
                int yy = this.lastPoint.Y - valory;
                Pen Yellow_Pen = new Pen(Color.Yellow, size_bordeamarillo);
                Pen White_Pen = new Pen(Color.White, size_folderflecha);
                Pen BlueSuave_Pen = new Pen(Color.Gray, size_grisbola);
                int i = 0;
                while (i < VariablesGlobal.MatrizMover.Count)
                {
                    if (i == 0)
                    {
                        gDrawPixelesCopy.DrawRectangle(Yellow_Pen, VariablesGlobal.MatrizMover[i].X - 0.1f, VariablesGlobal.MatrizMover[i].Y - 0.1f, 0.8f, 0.8f);
                    }
                    else
                    {
                        gDrawPixelesCopy.DrawLine(White_Pen, VariablesGlobal.MatrizMover[i - 1].X + 0.3f, VariablesGlobal.MatrizMover[i - 1].Y + 0.4f, VariablesGlobal.MatrizMover[i].X + 0.3f, VariablesGlobal.MatrizMover[i].Y + 0.4f);
                        gDrawPixelesCopy.DrawEllipse(Yellow_Pen, VariablesGlobal.MatrizMover[i].X - 0.1f, VariablesGlobal.MatrizMover[i].Y - 0.1f, 0.8f, 0.8f);
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Draws the icon of a non-LED robotic item in the box X0, Y0, wid, hgt: a light gray
        /// square, a dark ellipse over its top half and a small dark square in the lower middle. It
        /// sets the view transform on the Graphics first.
        /// </summary>
        private void DrawRoboticaAgregada(Graphics gDrawPixelesCopy, float X0, float Y0, float wid, float hgt)
        {
            Matrix myMatrix = new Matrix();
            myMatrix.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            myMatrix.Rotate(this._rotation, MatrixOrder.Append);
            myMatrix.Translate(this.ClientSize.Width / 2f + this._panX, this.ClientSize.Height / 2f + this._panY, MatrixOrder.Append);
            myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
            gDrawPixelesCopy.Transform = myMatrix;

            float cx = wid / 2;
            float cy = hgt / 2;
            float size = 0.1f;
            Pen bord = new Pen(Color.FromArgb(190, 255, 255, 255), size);
            using (SolidBrush bord2 = new SolidBrush(Color.FromArgb(150, 255, 255, 0)))
            {
                size = 0.2f;
            }

            Pen bord1 = new Pen(Color.FromArgb(180, 255, 255, 255), size);
            using (SolidBrush bri = new SolidBrush(Color.FromArgb(255, 180, 180, 180)))
            {
                gDrawPixelesCopy.FillRectangle(bri, X0, Y0, wid, hgt);
            }

            using (SolidBrush bri1 = new SolidBrush(Color.FromArgb(180, 10, 10, 10)))
            {
                gDrawPixelesCopy.FillEllipse(bri1, X0, Y0, wid, hgt / 2f);
            }

            using (SolidBrush bri2 = new SolidBrush(Color.FromArgb(255, 10, 10, 10)))
            {
                // With wid and hgt of 0.7 the small square starts at X0 + 0.233 and Y0 + 0.35 and
                // is 0.233 on each side.
                gDrawPixelesCopy.FillRectangle(bri2, X0 + (wid / 3), Y0 + (hgt / 2), wid / 3, hgt / 3);
            }
        }

        /// <summary>
        /// Draws a plus sign centred on (X, Y) with arms Size_R long, after adding a zoom scale to
        /// the Graphics' current transform. The using block disposes the Graphics it receives when
        /// it ends, so the caller cannot draw with it afterwards.
        /// </summary>
        private void DrawCruzPixel(Graphics gDrawPixelesCopy, Color ColorPixel, float X, float Y, float Size_R)
        {
            using (Graphics g = gDrawPixelesCopy)
            {
                gDrawPixelesCopy.ScaleTransform(this._zoom, this._zoom);
                int r = Convert.ToInt16(ColorPixel.R);
                int green = Convert.ToInt16(ColorPixel.G);
                int b = Convert.ToInt16(ColorPixel.B);
                float w = 0.01f;
                Pen linea = new Pen(Color.FromArgb(r, green, b), w);

                PointF[] pts = new PointF[4];
                pts[0] = new PointF(X - Size_R, Y);
                pts[1] = new PointF(X + Size_R, Y);
                pts[2] = new PointF(X, Y + Size_R);
                pts[3] = new PointF(X, Y - Size_R);

                gDrawPixelesCopy.DrawLine(linea, pts[0], pts[1]);
                gDrawPixelesCopy.DrawLine(linea, pts[2], pts[3]);
            }
        }

        /// <summary>
        /// Maps a control-pixel point to grid coordinates by inverting the view transform, with the
        /// result returned as whole numbers. For example, with rotation 0, Zoom 10 and PanX 24,
        /// pixel x 400 gives 400 / 10 - 24 = 16.
        /// </summary>
        public Point BackTrackMouse(Point p)
        {
            Point[] ps = new Point[] { p };
            Matrix myMatrix = new Matrix();
            myMatrix.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            myMatrix.Rotate(this._rotation, MatrixOrder.Append);
            myMatrix.Translate(((this.ClientSize.Width / 2f) + this._panX), ((this.ClientSize.Height / 2f) + this._panY), MatrixOrder.Append);
            myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
            myMatrix.Invert();
            myMatrix.TransformPoints(ps);
            return ps[0];
        }

        /// <summary>
        /// Applies the view transform forwards, from grid coordinates to control pixels; with the
        /// same settings, cell 16 maps to pixel 400.
        /// </summary>
        public Point BackTrackMouseInvert(Point p)
        {
            Point[] ps = new Point[] { p };
            Matrix myMatrix = new Matrix();
            myMatrix.Translate(-this.ClientSize.Width / 2f, -this.ClientSize.Height / 2f, MatrixOrder.Append);
            myMatrix.Rotate(this._rotation, MatrixOrder.Append);
            myMatrix.Translate(((this.ClientSize.Width / 2f) + this._panX), ((this.ClientSize.Height / 2f) + this._panY), MatrixOrder.Append);
            myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
            myMatrix.TransformPoints(ps);
            return ps[0];
        }

        private void DrawArea_MouseDown(object sender, MouseEventArgs e)
        {
            // Kept so MouseMove can ignore small movements after a press.
            this.movantemouse = e.Location;
            // Math.Abs keeps the size non-negative if the paste block is larger than the grid. With
            // no paste (w = h = 0) the area is the grid, as for a 1-cell block.
            this.recAreaDibujo = new Rectangle(0, 0, Math.Abs(VariablesGlobal.No_Pixeles_X - Math.Max(this.w, 1) + 1), Math.Abs(VariablesGlobal.No_Pixeles_Y - Math.Max(this.h, 1) + 1));
            // The press becomes a clamped grid cell that is both lastPoint and PointMouseIni, the
            // start of a selection or guide line.
            this.lastPoint = this.BackTrackMouse(e.Location);
            this.lastPoint = this.RevisaLimite(this.lastPoint);
            this.PointMouseIni = this.lastPoint;
            // Frm_Matrix is told of the press only when the cell lies in the allowed area.
            if (this.recAreaDibujo.Contains(this.lastPoint))
            {
                Frm_Matrix.frm_matrix.mousedown(sender, e, this.PointMouseIni);
            }

            // The middle button fits the grid to the control, centres it and repaints.
            if (e.Button == MouseButtons.Middle)
            {
                this.AjusteZoom();
                this.CentroDisplay();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reacts only after the cursor is more than 5 screen pixels from the last press on either
        /// axis; before any press the reference point is (0,0). It then updates PointMouse, the
        /// coordinate labels and the view.
        /// </summary>
        private void DrawArea_MouseMove(object sender, MouseEventArgs e)
        {
            this.difmovmouse = new Point(Math.Abs(this.movantemouse.X - e.Location.X), Math.Abs(this.movantemouse.Y - e.Location.Y));
            this.Cursor = this.Cursormine;
            this.recAreaDibujo = new Rectangle(0, 0, Math.Abs(VariablesGlobal.No_Pixeles_X - Math.Max(this.w, 1) + 1), Math.Abs(VariablesGlobal.No_Pixeles_Y - Math.Max(this.h, 1) + 1));
            if (this.difmovmouse.X > 5 || this.difmovmouse.Y > 5)
            {
                Point tmp_PointMove = this.BackTrackMouse(e.Location);
                tmp_PointMove = this.RevisaLimite(tmp_PointMove);
                this.PointMouse = tmp_PointMove;
                if (this.recAreaDibujo.Contains(tmp_PointMove))
                {
                    // Labels show 1-based cells, so cell (0,0) is shown as X: 1 Y: 1.
                    Frm_Matrix.frm_matrix.lbLocationMouse.Text = " X: " + (tmp_PointMove.X + 1).ToString() + " Y: " + (tmp_PointMove.Y + 1).ToString();
                    Frm_Matrix.frm_matrix.lbl_LocMouseX.Text = "X : " + (tmp_PointMove.X + 1).ToString();
                    Frm_Matrix.frm_matrix.lbl_LocMouseY.Text = "Y : " + (tmp_PointMove.Y + 1).ToString();
                    if (e.Button == MouseButtons.Left || e.Button == MouseButtons.None)
                    {
                        // In move-all mode a left drag adds the cell offset between the cursor and
                        // the press cell to the pan. lastPoint stays fixed during the drag, so
                        // each move event adds the whole offset again.
                        if (e.Button == MouseButtons.Left && this.FlagMoverAll == true)
                        {
                            if (tmp_PointMove.X != this.lastPoint.X)
                            {
                                this._panX += (tmp_PointMove.X - this.lastPoint.X);
                            }

                            if (tmp_PointMove.Y != this.lastPoint.Y)
                            {
                                this._panY += (tmp_PointMove.Y - this.lastPoint.Y);
                            }

                            this.Invalidate();
                        }
                        else if (e.Button == MouseButtons.Left && this.FlagActivarMoverPixel != true)
                        {
                            this.Flag_BotonDerWasPresionado = false;
                            if (!this.FlagMoverAll)
                            {
                                this.FlagDrawYellow = true;
                            }
                        }
                    }

                    // Every qualifying move inside the area is forwarded, with or without a button
                    // held.
                    Frm_Matrix.frm_matrix.mousemove(e, tmp_PointMove);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Draws the dashed selection rectangle straight onto a Graphics made from the control,
        /// then asks for a repaint, which redraws the whole control.
        /// </summary>
        private void DrawSeleccion(Point curLoc)
        {
            Graphics gDrawSeleccion = this.CreateGraphics();
            float[] dashValues = new float[] { 2.0f, 2.0f, 2.0f, 2.0f };
            Pen yellow_Pen = new Pen(Color.Yellow, 0.1f);
            yellow_Pen.DashPattern = dashValues;
            Rectangle r = new Rectangle(this.lastPoint.X, this.lastPoint.Y, curLoc.X - this.lastPoint.X, curLoc.Y - this.lastPoint.Y);
            r = GetNormalizedRectangle(this.lastPoint.X, this.lastPoint.Y, curLoc.X, curLoc.Y);
            Matrix myMatrix = new Matrix();
            myMatrix.Translate((-this.ClientSize.Width / 2f), (-this.ClientSize.Height / 2f), MatrixOrder.Append);
            myMatrix.Rotate(this._rotation, MatrixOrder.Append);
            myMatrix.Translate(((this.ClientSize.Width / 2f) + this._panX), ((this.ClientSize.Height / 2f) + this._panY), MatrixOrder.Append);
            myMatrix.Scale(this._zoom, this._zoom, MatrixOrder.Append);
            gDrawSeleccion.Transform = myMatrix;
            gDrawSeleccion.DrawRectangle(yellow_Pen, r);
            this.Invalidate();
        }

        /// <summary>
        /// Returns the rectangle with (x1, y1) as its top-left corner; width and height are plain
        /// differences, so equal points give a zero-size rectangle.
        /// </summary>
        public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
        {
            // Swap coordinates if necessary
            int t;
            if (x2 < x1)
            {
                t = x2;
                x2 = x1;
                x1 = t;
            }

            if (y2 < y1)
            {
                t = y2;
                y2 = y1;
                y1 = t;
            }

            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }

        /// <summary>
        /// Chooses the top-left cell at which a library chain is placed on mouse-up, using the same
        /// extent rule as the preview in DrawPixelesAgregarRobotica. It returns (0,0) when the
        /// library list is empty.
        /// </summary>
        private Point AjustaLib()
        {
            Point p = new Point(0, 0);
            if (VariablesGlobal.MatrizPixRobCargaLibreria.Count > 0)
            {
                int valorx = VariablesGlobal.MatrizPixRobCargaLibreria[0].X;
                int valory = VariablesGlobal.MatrizPixRobCargaLibreria[0].Y;
                int tmpxlimit = VariablesGlobal.MatrizPixRobCargaLibreria[VariablesGlobal.MatrizPixRobCargaLibreria.Count - 1].X;
                int tmpylimit = VariablesGlobal.MatrizPixRobCargaLibreria[VariablesGlobal.MatrizPixRobCargaLibreria.Count - 1].Y;
                int xx = this.PointMouse.X - valorx;
                int yy = this.PointMouse.Y - valory;

                // When the chain's first x is larger than the cursor x, the result becomes that
                // first x; for example a first x of 2 and a cursor at 1 give 1 + 1 = 2. Past the
                // right edge it uses the edge limit, and otherwise the cursor x.
                if (xx < 0)
                {
                    xx = this.PointMouse.X + Math.Abs(xx);
                }
                else if (xx + tmpxlimit > VariablesGlobal.No_Pixeles_X - 1)
                {
                    xx = VariablesGlobal.No_Pixeles_X - 1 - tmpxlimit;
                }
                else
                {
                    xx = this.PointMouse.X;
                }

                // Y follows the same pattern: the first y when it exceeds the cursor, the edge
                // limit near the bottom, and otherwise the cursor y.
                if (yy < 0)
                {
                    yy = this.PointMouse.Y + Math.Abs(yy);
                }
                else if (yy + tmpylimit > VariablesGlobal.No_Pixeles_Y - 1)
                {
                    yy = VariablesGlobal.No_Pixeles_Y - 1 - tmpylimit;
                }
                else if (yy < this.PointMouse.Y)
                {
                    yy = this.PointMouse.Y;
                }

                p.X = xx;
                p.Y = yy;
            }

            return p;
        }

        /// <summary>
        /// Ends a drag: it stops the selection rectangle and sends Frm_Matrix either the placement
        /// point of a library chain or the press and release cells. Both go through the
        /// recAreaDibujo left by the last press or move.
        /// </summary>
        private void DrawArea_MouseUp(object sender, MouseEventArgs e)
        {
            this.Pointmove.X = 0;
            this.Pointmove.Y = 0;

            this.FlagDrawYellow = false;

            this.curpoint = this.BackTrackMouse(e.Location);
            this.curpoint = this.RevisaLimite(this.curpoint);
            this.lastPoint = this.RevisaLimite(this.lastPoint);
            if (this.Flag_RoboticaLoad == true && VariablesGlobal.MatrizPixRobCargaLibreria.Count > 0)
            {
                Point p = new Point(0, 0);
                p = this.AjustaLib();
                if (this.recAreaDibujo.Contains(p))
                {
                    // The placement point is passed as both start and end, since the chain is
                    // placed at a single anchor.
                    Frm_Matrix.frm_matrix.Mouseup(e, p, p);
                }
            }
            else
            {
                if (this.recAreaDibujo.Contains(this.curpoint))
                {
                    Frm_Matrix.frm_matrix.Mouseup(e, this.lastPoint, this.curpoint);
                }
            }
        }

        /// <summary>
        /// Clamps a point to columns 0 to recAreaDibujo.Width - 1 and rows 0 to Height - 1. For
        /// example, with a 3-wide paste block on a 32-wide grid the area is 30 wide, so x stays
        /// within 0 to 29 and the block fits in 29 to 31.
        /// </summary>
        private Point RevisaLimite(Point p)
        {
            if (p.X >= this.recAreaDibujo.Width)
            {
                p.X = this.recAreaDibujo.Width - 1;
            }
            else if (p.X < 0)
            {
                p.X = 0;
            }

            if (p.Y >= this.recAreaDibujo.Height)
            {
                p.Y = this.recAreaDibujo.Height - 1;
            }
            else if (p.Y < 0)
            {
                p.Y = 0;
            }

            return p;
        }

        /// <summary>
        /// Turns on user painting with double buffering, stores the owner and document manager, and
        /// sets the pointer tool and default line settings.
        /// </summary>
        public void Initialize(Main_Form owner, DocManager docManager)
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.Invalidate();
            this.Owner = owner;
            this.DocManager = docManager;
            this.activeTool = DrawToolType.Pointer;
            this.LineColor = Color.Black;
            this.FillColor = Color.White;
            this.LineWidth = -1;
        }

        public void ClearHistory()
        {
        }

        /// <summary>
        /// Undo and Redo only repaint the control.
        /// </summary>
        public void Undo()
        {
            this.Refresh();
        }

        public void Redo()
        {
            this.Refresh();
        }

        /// <summary>
        /// Draws the dotted focus rectangle at NetRectangle only while DrawNetRectangle is true.
        /// </summary>
        public void DrawNetSelection(Graphics g)
        {
            if (!this.DrawNetRectangle)
            {
                return;
            }

            ControlPaint.DrawFocusRectangle(g, this.NetRectangle, Color.Black, Color.Transparent);
        }

        /// <summary>
        /// Converts the click to grid coordinates, then repaints the control.
        /// </summary>
        private void OnContextMenu(MouseEventArgs e)
        {
            Point tmp_p = this.BackTrackMouse(new Point(e.X, e.Y));
            Point p = new Point(e.X, e.Y);
            this.Refresh();
        }

        /// <summary>
        /// Only shows a message box.
        /// </summary>
        public void CutObject()
        {
            MessageBox.Show("Cut (from drawarea)");
        }

        /// <summary>
        /// Each 120-unit wheel step changes the zoom by 1, not by a factor; for example Zoom 1 goes
        /// to 2 after one step up, and 0.5 goes to 0.05 after one step down because -0.5 is below
        /// the limit.
        /// </summary>
        private void DrawArea_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                this._zoom += (float)e.Delta / 120.0f;

                if (this._zoom > 100f)
                {
                    this._zoom = 100f;
                }

                this.Invalidate();
            }
            else
            {
                this._zoom += (float)e.Delta / 120.0f;

                if (this._zoom < 0.05f)
                {
                    this._zoom = 0.05f;
                }

                this.Invalidate();
            }

            // Invalidate only queues a repaint, so the pan set on the next line is already in
            // effect when the control is drawn.
            this.PosicionMediaMouse();
            this.CentroDisplayCoordenadas(this.PointMouse.X, this.PointMouse.Y);
        }

        /// <summary>
        /// Puts the screen cursor at DrawMasterBack's Location plus half this control's size; any
        /// exception, for example when frm_matrix is not available, is ignored.
        /// </summary>
        private void PosicionMediaMouse()
        {
            try
            {
                Point mp = new Point();
                mp = new Point(Frm_Matrix.frm_matrix.DrawMasterBack.Location.X + (this.Width / 2), (this.Height / 2) + Frm_Matrix.frm_matrix.DrawMasterBack.Location.Y);

                if (Cursor.Position != mp)
                {
                    Cursor.Position = new Point(mp.X, mp.Y);
                }
            }
            catch
            {
            }
        }

        private void DrawArea_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the right-button flag on Frm_Matrix but takes no action either way.
        /// </summary>
        private void DrawArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (Frm_Matrix.frm_matrix.Flag_BotonDerWasPresionado)
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Paint and the mouse and key events; the wheel handler is attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // DrawArea
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Name = "DrawArea";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawArea_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DrawArea_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseDown);
            this.MouseHover += new System.EventHandler(this.DrawArea_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Drawing tools that can be selected; Initialize sets Pointer.
        /// </summary>
        public enum DrawToolType
        {
            Pointer = 0,
            Rectangle = 1,
            Ellipse = 2,
            Line = 3,
            PolyLine = 4,
            /// <summary>
            ///   Multi Points
            /// </summary>
            Polygon = 5,
            Text = 6,
            Image = 7,
            Connector = 8,
            /// <summary>
            /// Equals the number of tool values above it, so it can serve as a count.
            /// </summary>
            NumberOfDrawTools = 9
        }
    }
}
