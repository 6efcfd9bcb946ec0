/*
 * Shows a rotatable pseudo-3D view in a tool window: a ground grid, three axis segments and a
 * figure built from filled shapes are drawn into a bitmap behind a PictureBox, measured in inches
 * at 96 pixels per inch. Points are projected by tridixz and tridixz2. Each turns a point about
 * the pivot (xmiddraw, ymiddraw) by rotaz degrees, squashes its y by cos(rotax) and flips it to
 * screen coordinates, handing results back through the shared static fields xlin, ylin, xlin1 and
 * ylin1. Load sizes the sheet, fills the grid table and draws once; a left-button drag changes
 * rotaz or rotax, and mover3D clears and redraws. Valores_Cuadricula must run before Cuadricula,
 * which reads its table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public class Frm_3D : Form
    {
        /// <summary>
        /// Extents of a drawing space along X, Y and Z, in grid units.
        /// </summary>
        public struct EJES
        {
            public float Xmini, Ymini, Xmax, Ymax, Zmini, Zmax;
        }
        /// <summary>
        /// Ejes[0] sets the grid size: Valores_Cuadricula and Cuadricula both derive their line
        /// counts from its X and Y spans.
        /// </summary>
        public static EJES[] Ejes = new EJES[1];
        public static EJES[] Ejes_XYZ = new EJES[1];

        /// <summary>
        /// One segment from (X1, Y1) to (X2, Y2); Valores_Cuadricula fills only the X and Y fields.
        /// </summary>
        public struct LINEA
        {
            public float X1, Y1, X2, Y2, Z1, Z2;
        }
        public static LINEA[] Linea_Cuadricula = new LINEA[1];

        /// <summary>
        /// Backing image of AreaDibujo3D; gDraw3D draws into it, and changes become visible only
        /// after the PictureBox is invalidated.
        /// </summary>
        public System.Drawing.Bitmap BmpImgn3D;
        public System.Drawing.Graphics gDraw3D;
        private System.Windows.Forms.PictureBox AreaDibujo3D;
        /// <summary>
        /// Pen widths are in inches once the page unit is Inch, so 0.05 is about 5 pixels and 0.01
        /// about 1 pixel at 96 dpi.
        /// </summary>
        public Pen LapizX = new Pen(Color.Black, 0.05f);
        public Pen LapizY = new Pen(Color.Red, 0.05f);
        public Pen LapizZ = new Pen(Color.Blue, 0.05f);
        public Pen LapizG1 = new Pen(Color.Blue, 0.01f);
        public Pen LapizG0 = new Pen(Color.Black, 0.01f);
        public Pen LapizDepht = new Pen(Color.Red, 0.01f);
        public Pen LapizCuadricula = new Pen(Color.Black, 0.01f);
        /// <summary>
        /// Multiplied into the world transform before each clear and each line; as created here it
        /// is the identity matrix.
        /// </summary>
        private System.Drawing.Drawing2D.Matrix MatrizDraw = new System.Drawing.Drawing2D.Matrix();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// xlin, ylin, xlin1 and ylin1 are both input and output: callers load segment endpoints
        /// into them, then tridixz overwrites xlin and ylin and tridixz2 overwrites xlin1 and ylin1
        /// with screen inches. rotax and rotaz are angles in degrees; the X and Y fields hold mouse
        /// positions in inches.
        /// </summary>
        public static float xlin1, ylin1, xlin, ylin, rotax, rotay, rotaz, X_old, Y_old, X_New, Y_New;
        public static float ymiddraw, xmiddraw, Resp_xmiddraw, Centrar_x, Centrar_y;
        /// <summary>
        /// Grad_Rad is the degrees-to-radians factor, π/180, applied to rotax and rotaz before
        /// every Sin and Cos.
        /// </summary>
        public static float Gmin_x, Gmin_y, Gmay_x, Gmay_y, Z_depth1, Z_depth2, Grad_Rad = (float)0.0174532925, ScreenPaintHeight, ScreenPaintWidth;
        public static float DifX, DifY;

        /// <summary>
        /// One shared instance, created when the class is first used; all the geometry state above
        /// is static as well.
        /// </summary>
        public static Frm_3D frm3d = new Frm_3D();

        public Frm_3D()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the bitmap and its Graphics must exist before any drawing, and the
        /// grid table must be filled before Cuadricula indexes it.
        /// </summary>
        private void Frm_3D_Load(System.Object sender, System.EventArgs e)
        {

            PreparaAreaDrwaRoboticas3D();

            //Determina el tamaño de hoja
            ScreenPaintHeight = AreaDibujo3D.Height / 96f;
            // Converts the picture size from pixels to inches at 96 dpi; a 585 by 392 area gives
            // about 6.09 by 4.08 inches, the frame used by the clear and the y flip.
            ScreenPaintWidth = AreaDibujo3D.Width / 96f;

            Ejes[0].Xmini = 0;
            Ejes[0].Xmax = 8;
            Ejes[0].Ymini = 0;
            Ejes[0].Ymax = 8;
            Ejes[0].Zmini = 0;
            Ejes[0].Zmax = 5;

            Ejes_XYZ[0].Xmini = -1;
            Ejes_XYZ[0].Xmax = 1;
            Ejes_XYZ[0].Ymini = -1;
            Ejes_XYZ[0].Ymax = 1;
            Ejes_XYZ[0].Zmini = -1;
            Ejes_XYZ[0].Zmax = 1;

            Gmay_x = 0f;
            Gmay_y = 0f;
            Gmin_x = (float)1e19;
            Gmin_y = (float)1e19;

            rotax = 0;
            rotaz = 0;

            Centrar_x = 0;
            Centrar_y = 0;
            xmiddraw = 0;
            ymiddraw = 0;

            Valores_Cuadricula();
            // Set after the grid table is built, so the first view is tilted 10 degrees: grid y
            // values are scaled by cos 10° ≈ 0.985 and the Z axis is 2·sin 10° ≈ 0.35 inch long.
            rotax = 10;
            Cuadricula();
            EJESXYZ();




            // Drawn with the page unit that DibujarLines left, inches, and with the world
            // transform reset.
            gDraw3D.FillEllipse(Brushes.Black, 10, 10, 100, 100);

        }

        /// <summary>
        /// Creates the bitmap at the picture's current pixel size and shows it in the PictureBox;
        /// every later draw goes into this bitmap through gDraw3D.
        /// </summary>
        private void PreparaAreaDrwaRoboticas3D()
        {
            BmpImgn3D = new Bitmap(AreaDibujo3D.Width, AreaDibujo3D.Height);
            AreaDibujo3D.Image = BmpImgn3D;
            gDraw3D = Graphics.FromImage(BmpImgn3D);
        }

        /// <summary>
        /// Rotates (x_lin, y_lin) about the pivot (x_lin1, y_lin1) by rotaz degrees, then tilts and
        /// flips the result into screen inches in xlin and ylin. It works in polar form: A is the
        /// distance and angulo the direction from the Atan of the offsets. Example with pivot
        /// (0,0), point (2,0) and rotaz 90: dx = -2, angulo 0, A 2, so the point becomes (2·cos
        /// 90°, 2·sin 90°) = (0, 2).
        /// </summary>
        public void tridixz(float x_lin1, float y_lin1, float x_lin, float y_lin)
        {
            float A = 0, dx, dy, xa = 0, ya = 0, angulo = 0;

            dx = x_lin1 - x_lin;
            dy = y_lin1 - y_lin;
            // A vertical offset has no slope, so the angle is set directly to π/2 (4·atan(1)/2)
            // instead of dividing by zero.
            if (dx == 0)
                angulo = (float)(4 * Math.Atan(1) / 2);
            else
                angulo = (float)Math.Atan(dy / dx);

            A = (float)Math.Sqrt(dx * dx + dy * dy);
            ya = (float)Math.Sin(rotaz * Grad_Rad + angulo);
            xa = (float)Math.Cos(rotaz * Grad_Rad + angulo);

            // Atan only returns angles between -90° and 90°, so the sign of dx picks the
            // half-plane: a point right of the pivot (dx < 0) is placed at pivot + A·(cos, sin),
            // and a point left of it at pivot − A·(cos, sin), which is the same as adding 180°.
            // When dx and dy are both zero the point is the pivot, no branch runs and it stays
            // where it is.
            if (dx < 0 & dy < 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx < 0 & dy > 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx > 0 & dy < 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx > 0 & dy > 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx < 0 & dy == 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx == 0 & dy > 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx > 0 & dy == 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx == 0 & dy < 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }

            // Rounding to 5 places removes float noise such as cos 90° ≈ -4e-8, so that the worked
            // example lands on exactly (0, 2).
            x_lin = (float)Math.Round(x_lin, 5);
            y_lin = (float)Math.Round(y_lin, 5);

            xlin = x_lin + Centrar_x + DifX;
            // Tilt about the X axis: the y distance from the pivot shrinks by cos(rotax), so at
            // rotax 0 the grid is seen flat and at 90 it collapses to a line.
            y_lin = (y_lin - ymiddraw) * (float)Math.Cos(rotax * Grad_Rad) + DifY;
            // Screen y grows downward, so y is measured down from the sheet height; y = 2 at rotax
            // 10 on a 4.083-inch sheet gives 4.083 − 1.970 ≈ 2.11.
            y_lin = ScreenPaintHeight - y_lin - ymiddraw;
            ylin = y_lin - Centrar_y;
        }

        /// <summary>
        /// Same projection as tridixz, but the result goes to xlin1 and ylin1, so both ends of a
        /// segment can be projected in turn without overwriting each other.
        /// </summary>
        public void tridixz2(float x_lin1, float y_lin1, float x_lin, float y_lin)
        {
            float A = 0, dx, dy, xa = 0, ya = 0, angulo = 0;



            dx = x_lin1 - x_lin;
            dy = y_lin1 - y_lin;
            if (dx == 0)
                angulo = (float)(4 * Math.Atan(1) / 2);
            else
                angulo = (float)Math.Atan(dy / dx);

            A = (float)Math.Sqrt(dx * dx + dy * dy);
            ya = (float)Math.Sin(rotaz * Grad_Rad + angulo);
            xa = (float)Math.Cos(rotaz * Grad_Rad + angulo);

            if (dx < 0 & dy < 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx < 0 & dy > 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx > 0 & dy < 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx > 0 & dy > 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx < 0 & dy == 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }
            if (dx == 0 & dy > 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx > 0 & dy == 0)
            {
                x_lin = x_lin1 - A * xa;
                y_lin = y_lin1 - A * ya;
            }
            if (dx == 0 & dy < 0)
            {
                x_lin = x_lin1 + A * xa;
                y_lin = y_lin1 + A * ya;
            }

            x_lin = (float)Math.Round(x_lin, 5);
            y_lin = (float)Math.Round(y_lin, 5);

            xlin1 = x_lin + Centrar_x + DifX;
            y_lin = (y_lin - ymiddraw) * (float)Math.Cos(rotax * Grad_Rad) + DifY;
            y_lin = ScreenPaintHeight - y_lin - ymiddraw;
            ylin1 = y_lin - Centrar_y;
        }


        /// <summary>
        /// Builds the grid table from Ejes[0]: for an 8 by 8 span it makes 9 horizontal lines, (0,
        /// j) to (8, j) for j = 0..8, then 9 vertical lines, (c, 0) to (c, 8), 18 in all.
        /// </summary>
        public void Valores_Cuadricula()
        {
            int rango_X = 0, rango_y = 0, c = 0;
            int i = 0, j = 0;

            rango_X = (int)Math.Abs(Ejes[0].Xmax - Ejes[0].Xmini);
            rango_y = (int)Math.Abs(Ejes[0].Ymax - Ejes[0].Ymini);

            // Both loops include their end value, giving span + 1 lines each, hence the +2.
            Linea_Cuadricula = new LINEA[rango_X + rango_y + 2];

            i = 0;
            j = 0;
            c = 0;

            for (j = 0; j <= rango_y; j++)
            {
                // c is 0 throughout this loop, so horizontal lines start at x = 0 whatever Xmini
                // holds.
                Linea_Cuadricula[i].X1 = c;
                Linea_Cuadricula[i].Y1 = j;
                Linea_Cuadricula[i].X2 = Ejes[0].Xmax;
                Linea_Cuadricula[i].Y2 = j;
                i = i + 1;
            }
            j = 0;
            c = 0;
            for (c = 0; c <= rango_X; c++)
            {
                Linea_Cuadricula[i].X1 = c;
                Linea_Cuadricula[i].Y1 = j;
                Linea_Cuadricula[i].X2 = c;
                Linea_Cuadricula[i].Y2 = Ejes[0].Ymax;
                i = i + 1;
            }
        }


        /// <summary>
        /// Projects and draws every grid line, then the figure. The loop bound, span X + span Y +
        /// 1, equals the last index of the table only while Ejes[0] has not changed since
        /// Valores_Cuadricula ran.
        /// </summary>
        public void Cuadricula()
        {
            int rango_X = 0, rango_Y = 0;
            int i = 0;

            rango_X = (int)Math.Abs(Ejes[0].Xmax - Ejes[0].Xmini);
            rango_Y = (int)Math.Abs(Ejes[0].Ymax - Ejes[0].Ymini);

            for (i = 0; i <= rango_Y + rango_X + 1; i++)
            {

                xlin = Linea_Cuadricula[i].X1;
                ylin = Linea_Cuadricula[i].Y1;
                xlin1 = Linea_Cuadricula[i].X2;
                ylin1 = Linea_Cuadricula[i].Y2;

                // Both ends are turned about the same pivot, so the grid rotates as one rigid
                // piece.
                tridixz(xmiddraw, ymiddraw, xlin, ylin);

                tridixz2(xmiddraw, ymiddraw, xlin1, ylin1);

                DibujarLines(LapizCuadricula, xlin, ylin, xlin1, ylin1);

            }

            // The figure is placed at whatever xlin and ylin hold after the loop: the projected
            // start of the last vertical line, grid point (Xmax, 0), so it follows that corner as
            // the view turns.
            DrawRobot();
        }


        /// <summary>
        /// Draws the figure with filled shapes offset from (xlin, ylin) in inches; a lifts the
        /// upper parts 2 inches above that point. It relies on the Inch page unit that DibujarLines
        /// leaves on gDraw3D.
        /// </summary>
        private void DrawRobot()
        {

            float a = 2.0f;
            //CabezaAtras
            gDraw3D.FillEllipse(Brushes.DarkSlateGray, xlin, ylin - a, 1f, 1.5f);

            //CInturones
            gDraw3D.FillRectangle(Brushes.DarkSlateGray, xlin - 0.1f, ylin - 0.1f - a, 0.3f, 0.8f);
            gDraw3D.FillRectangle(Brushes.DarkSlateGray, xlin + 0.8f, ylin - 0.1f - a, 0.3f, 0.8f);
            gDraw3D.FillRectangle(Brushes.DarkSlateGray, xlin - 0.1f, ylin - 0.25f - a, 1.2f, 0.15f);
            gDraw3D.FillRectangle(Brushes.DarkSlateGray, xlin + 0.35f, ylin - 0.35f - a, 0.3f, 0.1f);

            //Cuerpo
            gDraw3D.FillRectangle(Brushes.DarkSlateGray, xlin - 0.1f, ylin - 0.8f - a, 1.2f, 0.48f);

            //Triangulo

            PointF[] puntos = { new PointF(xlin + 1.0f - 0.5f, ylin + 0.0f - 0.55f),
                                 new PointF(xlin + 2.0f - 0.5f, ylin + 2.0f - 0.55f),
                                 new PointF(xlin + 0.0f - 0.5f, ylin + 2.0f - 0.55f)};

            // An alpha of 190 makes the triangle partly see-through, so the shapes under it still
            // show.
            Brush rellenoTriangulo = new SolidBrush(Color.FromArgb(190, 0, 0, 255));
            gDraw3D.FillPolygon(rellenoTriangulo, puntos);

            //Cara

            System.Drawing.Drawing2D.GraphicsPath camino = new System.Drawing.Drawing2D.GraphicsPath();

            camino.AddEllipse(xlin + 0.25f, ylin + 1.27f - a, 0.5f, 0.22500001f);

            // The gradient runs from LightSteelBlue at the centre of the ellipse to DarkSlateGray
            // at its edge.
            System.Drawing.Drawing2D.PathGradientBrush rellenoCirculo = new System.Drawing.Drawing2D.PathGradientBrush(camino);

            Color[] brocha = { Color.DarkSlateGray };

            rellenoCirculo.SurroundColors = brocha;

            rellenoCirculo.CenterColor = System.Drawing.Color.LightSteelBlue;

            gDraw3D.FillPath(rellenoCirculo, camino);

            // FocusScales is set after the first fill, so only the second fill uses the enlarged
            // centre area.
            rellenoCirculo.FocusScales = new PointF(0.3f, 0.8f);
            // This translation stays on gDraw3D until the next ResetTransform, which DibujarLines
            // and LimpiarAreaDibujo each do before drawing.
            gDraw3D.TranslateTransform(220f, 0.0f);

            gDraw3D.FillPath(rellenoCirculo, camino);
        }

        /// <summary>
        /// Paints the whole sheet white in inches, so that the next redraw starts on a blank image.
        /// ResetTransform clears only the world transform; the Inch page unit stays set.
        /// </summary>
        private void LimpiarAreaDibujo()
        {
            gDraw3D.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            gDraw3D.PageUnit = GraphicsUnit.Inch;
            gDraw3D.ResetTransform();
            gDraw3D.MultiplyTransform(MatrizDraw);
            gDraw3D.PageScale = 1;
            gDraw3D.FillRectangle(Brushes.White, 0, 0, ScreenPaintWidth, ScreenPaintHeight);
            gDraw3D.ResetTransform();
            //Esto es para que gDraw3D grafique pero no se peguen los cuadrados de dibujo unos encima de otro
            AreaDibujo3D.Invalidate();
        }

        /*--------------------------------------- DibujarLineas tabla ------------------------------------
             'Esta pintura no se borra en caso de venir varias hojas graficadas en esta tabla
             '-----------------------------------------------------------------------------------------------*/
        public void DibujarLines(Pen lapiz, float xlin, float ylin, float xlin1, float ylin1)
        {
            // Each call sets the page unit and transform itself, so a line is drawn in inches
            // whatever an earlier call left on gDraw3D.
            gDraw3D.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            gDraw3D.PageUnit = GraphicsUnit.Inch;
            gDraw3D.ResetTransform();
            gDraw3D.MultiplyTransform(MatrizDraw);
            gDraw3D.PageScale = 1;
            gDraw3D.DrawLine(lapiz, xlin, ylin, xlin1, ylin1);
            gDraw3D.ResetTransform();
            //Esto es para que gDraw3D grafique pero no se peguen los cuadrados de dibujo unos encima de otro
            AreaDibujo3D.Invalidate();

        }

        /// <summary>
        /// Draws the three axes about the pivot: X from -1 to 1 in black, Y from -1 to 1 in red,
        /// then Z in blue. Both Z ends are the pivot (0,0), which tridixz leaves in place, so Z is
        /// drawn as a vertical segment through the pivot's screen point. It reaches sin(rotax)
        /// inches above and below that point, growing as the tilt makes y shrink.
        /// </summary>
        public void EJESXYZ()
        {
            float diferencia = 1;

            diferencia = diferencia * (float)Math.Sin(rotax * Grad_Rad);

            xlin = -1; ylin = 0; xlin1 = 1; ylin1 = 0;
            tridixz(xmiddraw, ymiddraw, xlin, ylin);
            tridixz2(xmiddraw, ymiddraw, xlin1, ylin1);
            DibujarLines(LapizX, xlin, ylin, xlin1, ylin1);
            xlin = 0; ylin = -1; xlin1 = 0; ylin1 = 1;
            tridixz(xmiddraw, ymiddraw, xlin, ylin);
            tridixz2(xmiddraw, ymiddraw, xlin1, ylin1);
            DibujarLines(LapizY, xlin, ylin, xlin1, ylin1);
            xlin = 0; ylin = 0; xlin1 = 0; ylin1 = 0;
            tridixz(xmiddraw, ymiddraw, xlin, ylin);
            tridixz2(xmiddraw, ymiddraw, xlin1, ylin1);
            DibujarLines(LapizZ, xlin, ylin - diferencia, xlin1, ylin1 + diferencia);
        }

        /// <summary>
        /// Turns a left-button drag into rotation: a mostly horizontal move changes rotaz and a
        /// mostly vertical one changes rotax. The step grows with the distance moved since the last
        /// stored position; for example, 12 pixels left is 0.125 inch and adds 5 degrees. Exact
        /// bucket limits such as 0.1, and moves of 0.8 inch or more, match no bucket and change
        /// nothing.
        /// </summary>
        private void AreaDibujo3D_MouseMove(object sender, MouseEventArgs e)
        {
            X_New = e.X / 96f;
            Y_New = e.Y / 96f;
            float dx = (float)Math.Abs(X_New - X_old);
            float dy = (float)Math.Abs(Y_New - Y_old);
            // X_old and Y_old are updated only in mover3D, that is only while dragging, so the
            // first move of a new drag is measured from where the previous drag ended.
            if (e.Button == MouseButtons.Left)
            {
                if (dx > dy)
                {

                    if (X_old > X_New)
                    {
                        if (dx < 0.1 & dx > 0)
                            rotaz = rotaz + 1;
                        else if (dx < 0.15 & dx > 0.1)
                            rotaz = rotaz + 5;
                        else if (dx < 0.25 & dx > 0.15)
                            rotaz = rotaz + 8;
                        else if (dx < 0.35 & dx > 0.25)
                            rotaz = rotaz + 10;
                        else if (dx < 0.5 & dx > 0.35)
                            rotaz = rotaz + 13;
                        else if (dx < 0.8 & dx > 0.5)
                            rotaz = rotaz + 17;
                    }
                    else
                    {
                        if (dx < 0.1 & dx > 0)
                            rotaz = rotaz - 1;
                        else if (dx < 0.15 & dx > 0.1)
                            rotaz = rotaz - 5;
                        else if (dx < 0.25 & dx > 0.15)
                            rotaz = rotaz - 8;
                        else if (dx < 0.35 & dx > 0.25)
                            rotaz = rotaz - 10;
                        else if (dx < 0.5 & dx > 0.35)
                            rotaz = rotaz - 13;
                        else if (dx < 0.8 & dx > 0.5)
                            rotaz = rotaz - 17;
                    }
                }
                else
                {

                    if (Y_old > Y_New)
                    {
                        if (dy < 0.1 & dy > 0)
                            rotax = rotax + 1;
                        else if (dy < 0.15 & dy > 0.1)
                            rotax = rotax + 5;
                        else if (dy < 0.25 & dy > 0.15)
                            rotax = rotax + 8;
                        else if (dy < 0.35 & dy > 0.25)
                            rotax = rotax + 10;
                        else if (dy < 0.5 & dy > 0.35)
                            rotax = rotax + 13;
                        else if (dy < 0.8 & dy > 0.5)
                            rotax = rotax + 17;
                    }
                    else
                    {
                        if (dy < 0.1 & dy > 0)
                            rotax = rotax - 1;
                        else if (dy < 0.15 & dy > 0.1)
                            rotax = rotax - 5;
                        else if (dy < 0.25 & dy > 0.15)
                            rotax = rotax - 8;
                        else if (dy < 0.35 & dy > 0.25)
                            rotax = rotax - 10;
                        else if (dy < 0.5 & dy > 0.35)
                            rotax = rotax - 13;
                        else if (dy < 0.8 & dy > 0.5)
                            rotax = rotax - 17;
                    }
                    // The wrap to 0..360 sits inside the vertical branch, so a horizontal-only
                    // drag can carry rotaz outside that range until the next vertical move; Sin
                    // and Cos in tridixz accept any angle.
                    if (rotax >= 360)
                        rotax = rotax - 360;
                    else if (rotax < 0)
                        rotax = rotax + 360;
                    if (rotaz >= 360)
                        rotaz = rotaz - 360;
                    else if (rotaz < 0)
                        rotaz = rotaz + 360;
                }
                mover3D();
            }
        }

        /// <summary>
        /// Stores the current position for the next delta, then clears and redraws grid, figure and
        /// axes with the new angles. Clearing must come first, or each frame would be drawn over
        /// the last.
        /// </summary>
        private void mover3D()
        {

            X_old = X_New;
            Y_old = Y_New;
            LimpiarAreaDibujo();
            Cuadricula();
            EJESXYZ();


        }

        /// <summary>
        /// The window is the single frm3d instance: closing it hides it, so Btn_3D can show it
        /// again.
        /// </summary>
        private void Frm_3D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide; other close reasons, such as the
            // application exiting, let the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the PictureBox to fill the form so the bitmap matches the client area, hooks its
        /// MouseMove to the rotation handler, and wires Load and FormClosing. It also makes the
        /// form a fixed, topmost tool window kept out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.AreaDibujo3D = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.AreaDibujo3D)).BeginInit();
            this.SuspendLayout();
            // 
            // AreaDibujo3D
            // 
            this.AreaDibujo3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AreaDibujo3D.Location = new System.Drawing.Point(0, 0);
            this.AreaDibujo3D.Name = "AreaDibujo3D";
            this.AreaDibujo3D.Size = new System.Drawing.Size(585, 392);
            this.AreaDibujo3D.TabIndex = 0;
            this.AreaDibujo3D.TabStop = false;
            this.AreaDibujo3D.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AreaDibujo3D_MouseMove);
            // 
            // Frm_3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(585, 392);
            this.Controls.Add(this.AreaDibujo3D);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_3D";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "VISTA 3D";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_3D_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_3D_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.AreaDibujo3D)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
