/*
 * Animates a set of shapes that bounce around the layer's matrix. Each frame draws every shape,
 * cycles its fill color through a table, rotates it by an accumulating angle, and moves it by a
 * per-shape velocity that is re-randomized with a forced sign when the shape touches an edge.
 * Position and velocity arrays live in the layer's LayerPings data and are allocated once, on the
 * first frame, by Init_Efect_Ping, so the same layer object must be passed on every call. Color
 * helpers scale channels by a 0–255 factor and add colors with saturation, and ColorPWM combines
 * them to pulse or crossfade colors by the sine, cosine or tangent of an angle in degrees. Matrix
 * helpers rotate a Graphics and undo a pan offset.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Drawing.Imaging;
using LAYERDATOS;
namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        public static void Draw_Ping_Pong(Graphics g, LayerDatosAj lyr)
        {
            // Shape size is a percentage of the matrix. With a 64x32 matrix and SizeX_Ping =
            // SizeY_Ping = 10, sizex = (int)6.4 = 6 and sizey = (int)3.2 = 3; a result of 0 is
            // raised to 1.
            int 
                sizex = (int)(((float)(lyr.LayerPings.SizeX_Ping) / 100f) * (float)GetMatrixWidth(lyr));
            if (sizex == 0)
                sizex = 1;
            int 
                sizey = (int)(((float)(lyr.LayerPings.SizeY_Ping) / 100f) * (float)GetMatrixHeight(lyr));
            if (sizey == 0)
                sizey = 1;
            // Must run before the loop. It allocates and seeds the arrays on the first frame only,
            // and later calls leave positions and velocities untouched.
            Init_Efect_Ping(lyr);

            // Because the index is reset every frame, shape f always gets ColorTablePing[f %
            // Total_Color_Ping], so each shape keeps the same color across frames.
            lyr.LayerPings.Contar_Color_Ping = 0;
            // Per-frame rotation step taken from the fader; a fader value of 32 adds 10 degrees
            // per frame.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            for (int f = 0; f < lyr.LayerPings.Cantidad_Shapes; f++)
            {
                // The shape rotates about its center, which is its top-left corner plus half its
                // size. The angle drawn is the previous frame's angle, because the increment is
                // applied after the loop.
                SelectObjetoGral(g, lyr.LayerPings.ColorTablePing[lyr.LayerPings.Contar_Color_Ping],
                (int)(lyr.LayerPings.X_Ping[f]), (int)(lyr.LayerPings.Y_Ping[f]), sizex, 
                                  sizey, lyr.LayerPings.Sel_Figura_Ping, 1, lyr.GradosGiroFigura,
                                  ((lyr.LayerPings.X_Ping[f] + ((float)sizex / 2f)))
                                    , ((lyr.LayerPings.Y_Ping[f] + ((float)sizey / 2f))));
 

                lyr.LayerPings.Contar_Color_Ping++;
                if (lyr.LayerPings.Contar_Color_Ping >= lyr.LayerPings.Total_Color_Ping)
                {
                    lyr.LayerPings.Contar_Color_Ping = 0;
                }

                

                // Speed limit from matrix size: 64 + 32 = 96 and 96 / 24 = 4, so Next(1, 4) yields
                // speeds 1 to 3. The floor of 3 keeps Next(1, rangevel) returning at least 1.
                int rangevel = Math.Abs(GetMatrixHeight(lyr) + GetMatrixWidth(lyr)) / (8 * 3);
                if (rangevel < 3)
                    rangevel = 3;
                // The sign is forced rather than negated, so a shape already moving away from an
                // edge is not turned back. Only the first matching test in the chain applies per
                // frame, so while a shape touches a side edge its vertical velocity is left as it
                // was.
                if (((lyr.LayerPings.X_Ping[f] + sizex) >= (GetMatrixWidth(lyr) - 1)))
                    lyr.LayerPings.X_PingBack[f] = -1 * randonGen.Next(1, rangevel);
                else if (((int)lyr.LayerPings.X_Ping[f]) <= 0)
                    lyr.LayerPings.X_PingBack[f] = randonGen.Next(1, rangevel);
                else if ((lyr.LayerPings.Y_Ping[f] + sizey) >= (GetMatrixHeight(lyr) - 1))
                    lyr.LayerPings.Y_PingBack[f] = -1 * randonGen.Next(1, rangevel);
                else if ((int)(lyr.LayerPings.Y_Ping[f]) <= 0)
                    lyr.LayerPings.Y_PingBack[f] = randonGen.Next(1, rangevel);

                // Positions are integers and can step past an edge by up to the speed; the next
                // frame's edge test sends them back.
                lyr.LayerPings.X_Ping[f] += lyr.LayerPings.X_PingBack[f];
                lyr.LayerPings.Y_Ping[f] += lyr.LayerPings.Y_PingBack[f];
            }

            // Wraps to 0 rather than subtracting 360, so any overshoot is dropped: 355 + 10 = 365
            // becomes 0.
            lyr.GradosGiroFigura = lyr.GradosGiroFigura + lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;

        }

        /// <summary>
        /// Allocation is guarded by Flag_Init, so the arrays are sized to Cantidad_Shapes only
        /// while that flag is false; a changed shape count needs the flag cleared.
        /// </summary>
        public static void Init_Efect_Ping(LayerDatosAj lyr)
        {
            // A new Random is created on every call, even when initialization is skipped.
            Random rangeping = new Random();
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerPings.X_Ping = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Y_Ping = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.X_PingBack = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Y_PingBack = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Contar_Color_Ping = 0;
                for (int f = 0; f < lyr.LayerPings.Cantidad_Shapes; f++)
                {
                    // Start positions fall in [0, |width − SizeX_Ping|), using the SizeX_Ping
                    // value itself; Next returns 0 when that bound is 0.
                    lyr.LayerPings.X_Ping[f] = (rangeping.Next(Math.Abs(GetMatrixWidth(lyr) - lyr.LayerPings.SizeX_Ping)));
                    lyr.LayerPings.Y_Ping[f] = (rangeping.Next(Math.Abs(GetMatrixHeight(lyr) - lyr.LayerPings.SizeY_Ping)));

                    int rangevel = Math.Abs(GetMatrixHeight(lyr) + GetMatrixWidth(lyr)) / (8 * 3);
                    if (rangevel < 3)
                        rangevel = 3;
                    // Next(1, rangevel) + 1 gives 2..rangevel, always positive, so every shape
                    // starts moving right and down.
                    lyr.LayerPings.X_PingBack[f] = rangeping.Next(1, rangevel) + 1;
                    lyr.LayerPings.Y_PingBack[f] = (rangeping.Next(1, rangevel)) + 1;
                }
            }
        }

        /// <summary>
        /// Replaces the transform on g with a rotation of angulo degrees about the origin.
        /// Translate uses the default Prepend order, so the (10, −10) shift is applied to points
        /// before the rotation; the unit scale changes nothing.
        /// </summary>
        public static void RotarImage(Graphics g, float angulo, LayerDatosAj lyr)
        {
            int width = GetMatrixWidth(lyr);
            int height = GetMatrixHeight(lyr);

            System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
            myMatrix.Rotate(angulo, System.Drawing.Drawing2D.MatrixOrder.Append);
            myMatrix.Translate(10, -10);
            myMatrix.Scale(1, 1, System.Drawing.Drawing2D.MatrixOrder.Append);

            g.Transform = myMatrix;
        }
        
        /// <summary>
        /// Draws a blue square from (20,20) to (120,120), then scales the same array in place by 3
        /// and draws it in red from (60,60) to (360,360). The second DrawLines sees the new
        /// coordinates because TransformPoints writes back into the array.
        /// </summary>
        public static void TransformPointsExample(Graphics e)
        {
            Pen blackPen = new Pen(System.Drawing.Color.Blue, 1);
            Pen redPen = new Pen(System.Drawing.Color.Red, 1);

            Point[] points =
            {
            new Point(20, 20),
            new Point(120, 20),
            new Point(120, 120),
            new Point(20, 120),
            new Point(20, 20)
            };

            e.DrawLines(blackPen, points);
            System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
            
            myMatrix.Scale(3, 3, System.Drawing.Drawing2D.MatrixOrder.Append);
            myMatrix.TransformPoints(points);
            e.DrawLines(redPen, points);
        }
        
        

        /// <summary>
        /// The two appended translations cancel their half-size terms, leaving a net shift of
        /// (_panX, _panY). Inverting that maps a screen point back by subtracting the pan: with pan
        /// (5, −3), the point (10, 10) becomes (5, 13).
        /// </summary>
        public static Point BackTrack(Point p, LayerDatosAj lyr)
        {
            Point[] pp = null;
            int width = GetMatrixWidth(lyr);
            int height = GetMatrixHeight(lyr);
            pp = new Point[] { p };
            System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
            myMatrix.Translate(-width / 2f, -height / 2f, System.Drawing.Drawing2D.MatrixOrder.Append);
            myMatrix.Translate(width / 2f + _panX, height / 2f + _panY, System.Drawing.Drawing2D.MatrixOrder.Append);
            myMatrix.Invert();
            myMatrix.TransformPoints(pp);


            return pp[0];
        }

        /// <summary>
        /// Clamps a channel value to the 0–255 range that Color.FromArgb accepts; 200 + 100 = 300
        /// becomes 255.
        /// </summary>
        public static int AjustaResultado(int res)
        {
            if (res < 0) res = 0; else if (res > 255) res = 255;
            return res;
        }

        /// <summary>
        /// Additive blend with saturation: (200, 50, 0) plus (100, 50, 10) gives (255, 100, 10).
        /// Input alpha is dropped and the result is opaque.
        /// </summary>
        public static Color ColorResultante(Color color1, Color color2)
        {
            int red = 0;
            int gre = 0;
            int blu = 0;
            red = AjustaResultado(color1.R + color2.R);
            gre = AjustaResultado(color1.G + color2.G);
            blu = AjustaResultado(color1.B + color2.B);
            color1 = Color.FromArgb(red, gre, blu);
            return color1;
        }

        /// <summary>
        /// Scales each channel by factor/255, truncating. A factor of 255 keeps the color, 128
        /// turns a channel of 200 into 100, factors above 255 brighten up to the clamp, and
        /// negative factors give black.
        /// </summary>
        public static Color ColorAtenuacion(Color Colorold, float factor)
        {
            Color Colornew;

            int blu = Colorold.B;
            int gre = Colorold.G;
            int red = Colorold.R;

            red = (int)((float)red * ((float)factor / 255f));
            if (red > 255)
                red = 255;
            else if (red < 0)
                red = 0;
            gre = (int)((float)gre * ((float)factor / 255));
            if (gre > 255)
                gre = 255;
            else if (gre < 0)
                gre = 0;
            blu = (int)((float)blu * ((float)factor / 255));
            if (blu > 255)
                blu = 255;
            else if (blu < 0)
                blu = 0;

            Colornew = Color.FromArgb(red, gre, blu);

            return Colornew;
        }


        /// <summary>
        /// Same saturated channel sum as ColorResultante, with the clamps written inline; the
        /// result is opaque.
        /// </summary>
        public static Color ColorMix(Color color1, Color color2)
        {
            int red = 0;
            int gre = 0;
            int blu = 0;
            red = color1.R + color2.R;
            if (red > 255)
                red = 255;
            else if (red < 0)
                red = 0;
            gre = color1.G + color2.G;
            if (gre > 255)
                gre = 255;
            else if (gre < 0)
                gre = 0;
            blu = color1.B + color2.B;
            if (blu > 255)
                blu = 255;
            else if (blu < 0)
                blu = 0;

            color1 = Color.FromArgb(red, gre, blu);
            return color1;
        }

        /// <summary>
        /// Turns a −1..1 wave value into a 0..255 factor. The absolute value makes a negative
        /// cosine or sine brighten again instead of going dark, so −0.5 gives 127.5; a tangent
        /// input has no upper bound.
        /// </summary>
        public static float Factor(float factor)
        {
            factor = factor * 255;
            factor = Math.Abs(factor);


            return factor;
        }

        /// <summary>
        /// Grados is in degrees, and the result is black for any TypeForm no case handles. MaxMinS
        /// and MaxMinMaxS both use |cos|, while MinMaxS and MinMaxMinS both use |sin|. For example,
        /// at 60° cos is 0.5, the factor 127.5 truncates to 127, and color1 is scaled by 127/255.
        /// </summary>
        public static Color ColorPWM(float Grados, Color color1, Color color2, Numerador.TypeForm Typeform)
        {
            float factor = 0;
            float factor1 = 0;
            Color newcolor = Color.Black;
            switch (Typeform)
            {
                case Numerador.TypeForm.MaxMinS:
                    factor = (float)Math.Cos(((Grados * Math.PI)) / 180);
                    factor = Factor(factor);
                    newcolor = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MinMaxS:
                    factor = (float)Math.Sin(((Grados * Math.PI)) / 180);
                    factor = Factor(factor);
                    newcolor = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MaxMinMaxS:
                    factor = (float)Math.Cos(((Grados * Math.PI)) / 180);
                    factor = Factor(factor);
                    newcolor = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MinMaxMinS:
                    factor = (float)Math.Sin(((Grados * Math.PI)) / 180);
                    factor = Factor(factor);
                    newcolor = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MaxMaxMinT:
                    // Beyond 45°, |tan|·255 exceeds 255, so channels saturate toward 255. When the
                    // tangent is exactly zero, as at 0°, the factor is set to 255 and then goes
                    // through Factor again to become 65025, which drives every non-zero channel to
                    // 255.
                    factor = (float)Math.Tan(((Grados * Math.PI)) / 180);
                    if (factor == 0)
                    {
                        factor = 1f;
                        factor = factor * 255f;
                    }
                    factor = Factor(factor);
                    newcolor = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.Fade:
                    // Crossfade that weights color1 by |cos| and color2 by |sin|, then sums with
                    // saturation. At 45° both weights are 180; at 0° only color1 shows.
                    factor = (float)Math.Cos(((Grados * Math.PI)) / 180);
                    factor = Factor(factor);
                    color1 = ColorAtenuacion(color1, (int)factor);
                    factor1 = (float)Math.Sin(((Grados * Math.PI)) / 180);
                    factor1 = Factor(factor1);
                    color2 = ColorAtenuacion(color2, (int)factor1);
                    newcolor = ColorResultante(color1, color2);
                    break;
                case Numerador.TypeForm.Mix:
                    // No absolute value is taken here, so a negative cosine or sine gives a
                    // negative factor, and ColorAtenuacion turns that color black. Color1
                    // therefore contributes only between −90° and 90°, and color2 only between 0°
                    // and 180°.
                    factor = (float)Math.Cos(((Grados * Math.PI)) / 180) * 255;
                    color1 = ColorAtenuacion(color1, factor);
                    factor1 = (float)Math.Sin(((Grados * Math.PI)) / 180) * 255;
                    color2 = ColorAtenuacion(color2, (int)factor1);
                    newcolor = ColorMix(color1, color2);
                    break;

            }

            return newcolor;
        }


        private static void Selecttypefade( LayerDatosAj lyr)
        {
            switch (lyr.LayerScroll.TypeForm)
            {
                case Numerador.TypeForm.MinMaxS:
                    break;

                case Numerador.TypeForm.MaxMinS:
                    break;

                case Numerador.TypeForm.MaxMinMaxS:
                    break;

                case Numerador.TypeForm.MinMaxMinS:
                    break;
                case Numerador.TypeForm.MaxMaxMinT:
                    break;
                case Numerador.TypeForm.Fade:
                    break;
            }
           
        }
    }
}
