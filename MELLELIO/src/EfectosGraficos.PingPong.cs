/*
 * Draws and animates a set of shapes that move across the layer's matrix and bounce off its edges,
 * and offers color helpers used for fades. Draw_Ping_Pong is called once per frame. On its first
 * call for a layer it sets up positions and velocities through Init_Efect_Ping, guarded by
 * Flag_Init. On every call it draws each shape with the next table color at a shared rotation
 * angle and then steps it. ColorPWM turns an angle into a 0–255 brightness through sine, cosine or
 * tangent, and applies it with ColorAtenuacion, ColorResultante or ColorMix.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows;
using System.Windows.Forms;
using LAYERDATOS;
using System.Drawing.Drawing2D;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        public static void Draw_Ping_Pong(Graphics g, LayerDatos lyr)
        {
            //Inicializa el efectos...

            int x = (int)((lyr.LayerPings.SizeX_Ping / 100f) * GetMatrixWidth(lyr));
            // Shape width is SizeX_Ping percent of the matrix width; for example, 25 on a 64-wide
            // matrix gives 16. A result of 0 is raised to 1, so every shape keeps at least one
            // pixel.
            if (x == 0) x = 1;

            int y = (int)((lyr.LayerPings.SizeY_Ping / 100f) * GetMatrixHeight(lyr));
            if (y == 0) y = 1;

            // Resetting the color index every frame means shape l always gets table entry l modulo
            // Total_Color_Ping.
            Init_Efect_Ping(lyr);
            lyr.LayerPings.Contar_Color_Ping = 0;

            // Per-frame rotation step; for example, a fader of 32 gives 10 degrees. The shapes are
            // drawn at the current GradosGiroFigura, and the step is added only after the loop.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;

            for (int l = 0; l < lyr.LayerPings.Cantidad_Shapes; l++)  // Dibuja todos los pings...
            {

                // The shape's position is its top-left corner, drawn at scale 1 and rotated about
                // its own center (position plus half the size).
                SelectObjetoGral(g,
                          lyr.LayerPings.ColorTablePing[lyr.LayerPings.Contar_Color_Ping],
                          lyr.LayerPings.X_Ping[l],
                          lyr.LayerPings.Y_Ping[l],
                          x,
                          y,
                          lyr.LayerPings.Sel_Figura_Ping,
                          1f,
                          lyr.GradosGiroFigura,
                          (lyr.LayerPings.X_Ping[l] + x / 2f), (lyr.LayerPings.Y_Ping[l] + y / 2f));
                lyr.LayerPings.Contar_Color_Ping += 1;


                //Verifica que el contador de color este en el rango...

                if (!(lyr.LayerPings.Contar_Color_Ping < lyr.LayerPings.Total_Color_Ping)) lyr.LayerPings.Contar_Color_Ping = 0;
                // Upper bound (exclusive) for the random speed. A 64x32 matrix gives 96/8/3 = 4;
                // the floor of 3 guarantees Next(1, vel) can return at least 1 or 2.
                int vel = System.Math.Abs(GetMatrixHeight(lyr) + GetMatrixWidth(lyr)) / 8 / 3;
                if (vel < 3) vel = 3;
                // Only the first matching edge is handled per frame, in the order right, left,
                // bottom, top. Hitting an edge gives that axis a new random speed pointing back
                // inward, while the other axis keeps its velocity.
                if ((lyr.LayerPings.X_Ping[l] + x) >= (GetMatrixWidth(lyr) - 1))
                {
                    lyr.LayerPings.X_PingBack[l] = -1 * randonGen.Next(1, vel);
                }
                else if (lyr.LayerPings.X_Ping[l] <= 0)
                {
                    lyr.LayerPings.X_PingBack[l] = randonGen.Next(1, vel);
                }
                else if ((lyr.LayerPings.Y_Ping[l] + y) >= (GetMatrixHeight(lyr) - 1))
                {
                    lyr.LayerPings.Y_PingBack[l] = -1 * randonGen.Next(1, vel);

                }
                else if (lyr.LayerPings.Y_Ping[l] <= 0)
                {
                    lyr.LayerPings.Y_PingBack[l] = randonGen.Next(1, vel);
                }
                // The position moves after the edge test, so a shape can pass an edge by up to one
                // step before it turns back on the next frame.
                lyr.LayerPings.X_Ping[l] += lyr.LayerPings.X_PingBack[l];
                lyr.LayerPings.Y_Ping[l] += lyr.LayerPings.Y_PingBack[l];
            }

             lyr.GradosGiroFigura += lyr.GradosFigura;
             // The angle wraps to 0 once it reaches or passes 360.
             if (lyr.GradosGiroFigura >= 360)
                 lyr.GradosGiroFigura = 0;
        }
        /// <summary>
        /// The arrays are sized to Cantidad_Shapes only while Flag_Init is not true, and keep that
        /// length until the flag is false again. A new Random is created on each call.
        /// </summary>
        public static void Init_Efect_Ping(LayerDatos lyr)
        {
            //Inicializa las variables de la clase...

            System.Random randomcls = new System.Random();
            if (lyr.Flag_Init != true)
            {
                lyr.Flag_Init = true;
                lyr.LayerPings.X_Ping = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Y_Ping = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.X_PingBack = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Y_PingBack = new int[lyr.LayerPings.Cantidad_Shapes];
                lyr.LayerPings.Contar_Color_Ping = 0;
                for (int l = 0; l < lyr.LayerPings.Cantidad_Shapes; l++)
                {
                    // The start position is random in [0, |width − SizeX_Ping|). This subtracts
                    // the raw SizeX_Ping value, not the pixel size computed in Draw_Ping_Pong;
                    // Next(0) returns 0.
                    lyr.LayerPings.X_Ping[l] = randomcls.Next(System.Math.Abs(GetMatrixWidth(lyr) - lyr.LayerPings.SizeX_Ping));
                    lyr.LayerPings.Y_Ping[l] = randomcls.Next(System.Math.Abs(GetMatrixHeight(lyr) - lyr.LayerPings.SizeY_Ping));
                    int vel = System.Math.Abs(GetMatrixHeight(lyr) + GetMatrixWidth(lyr)) / 8 / 3;
                    if (vel < 3) vel = 3;
                    // Initial speeds are 2..vel on both axes and always positive, so every shape
                    // starts moving right and down.
                    lyr.LayerPings.X_PingBack[l] = randomcls.Next(1, vel) + 1;
                    lyr.LayerPings.Y_PingBack[l] = randomcls.Next(1, vel) + 1;
                }
            }
        }
        /// <summary>
        /// Replaces the Graphics transform with a rotation by angulo degrees. The (10, -10) offset
        /// uses the default Prepend order, so it is applied to points before the rotation, and the
        /// unit scale changes nothing.
        /// </summary>
        public static void RotarImage(Graphics g, float angulo, LayerDatos lyr)
        {
            int w = GetMatrixWidth(lyr);
            int h = GetMatrixHeight(lyr);

            Matrix myMatrix = new Matrix();
            myMatrix.Rotate(angulo, MatrixOrder.Append);
            myMatrix.Translate(10, -10);
            myMatrix.Scale(1, 1, MatrixOrder.Append);
            g.Transform = myMatrix;
        }
        #region FUNCIONES PARA MODO PAN
        /// <summary>
        /// Draws a square outline in blue, then the same points scaled by 3 about the origin in
        /// red: (20,20)–(120,120) becomes (60,60)–(360,360). TransformPoints overwrites the array
        /// in place.
        /// </summary>
        public static void TransformPointsExample(Graphics e)
        {
            Pen aPen = new Pen(Color.Blue, 1);
            Pen redPen = new Pen(Color.Red, 1);
            Point[] trianglePointArray =
            {
                new Point(20, 20),
                new Point(120, 20),
                new Point(120, 120),
                new Point(20, 120),
                new Point(20, 20),
            };

            e.DrawLines(aPen, trianglePointArray);

            Matrix trasformation = new Matrix();
            trasformation.Scale(3, 3, MatrixOrder.Append);
            trasformation.TransformPoints(trianglePointArray);
            e.DrawLines(redPen, trianglePointArray);
        }
        public static Point BackTrack(Point p, LayerDatos lyr)
        {
            int w = GetMatrixWidth(lyr);
            int h = GetMatrixHeight(lyr);

            Point[] trianglePointArray =
                {
                    p
                };
            Matrix trasformation = new Matrix();

            // The two translations cancel the half-size terms and leave a net offset of (_panX,
            // _panY). After Invert, the point is shifted back by the pan; for example, a pan of
            // (10, 5) maps (50, 50) to (40, 45).
            trasformation.Translate(-w / 2f, -h / 2f, MatrixOrder.Append);
            trasformation.Translate((w / 2f) + _panX, (h / 2f) + _panY, MatrixOrder.Append);

            trasformation.Invert();


            trasformation.TransformPoints(trianglePointArray);
            return trianglePointArray[0];
        }

        #endregion
        /// <summary>
        /// Clamps to a color byte: 300 becomes 255 and -4 becomes 0.
        /// </summary>
        public static int AjustaResultado(int res)
        {
            if (res > 255) res = 255;
            else if (res < 0) res = 0;
            return res;
        }
        /// <summary>
        /// Adds channels with saturation and returns an opaque color: (200,100,0) + (100,100,0)
        /// gives (255,200,0).
        /// </summary>
        public static Color ColorResultante(Color color1, Color color2)
        {
            int r, g, b;
            r = 0; g = 0; b = 0;

            r = EfectosGraficos.AjustaResultado(color1.R + color2.R);
            g = EfectosGraficos.AjustaResultado(color1.G + color2.G);
            b = EfectosGraficos.AjustaResultado(color1.B + color2.B);

            color1 = Color.FromArgb(r, g, b);
            return color1;
        }
        /// <summary>
        /// Scales each channel by factor/255, so 255 keeps the color and 128 turns 200 into 100. A
        /// negative factor clamps to 0, and a factor above 255 brightens up to 255. Alpha is
        /// dropped.
        /// </summary>
        public static Color ColorAtenuacion(Color Colorold, float factor)
        {
            Color color = new Color();
            int R = Colorold.R;
            int G = Colorold.G;
            int B = Colorold.B;

            R = (int)((float)R * ((float)factor / 255));
            if (R > 255) R = 255;
            else if (R < 0) R = 0;

            G = (int)((float)G * ((float)factor / 255));
            if (G > 255) G = 255;
            else if (G < 0) G = 0;

            B = (int)((float)B * ((float)factor / 255));
            if (B > 255) B = 255;
            else if (B < 0) B = 0;

            color = Color.FromArgb(R, G, B);
            return color;
        }
        /// <summary>
        /// Same saturating per-channel sum as ColorResultante, with the clamping written out
        /// inline.
        /// </summary>
        public static Color ColorMix(Color color1, Color color2)
        {
            int r, g, b;
            r = 0; g = 0; b = 0;
            r = (int)color1.R + color2.R;

            if (r > 255) r = 255;
            else if (r < 0) r = 0;

            g =(int) color1.G + color2.G;

            if (g > 255) g = 255;
            else if (g < 0) g = 0;

            b = color1.B + color2.B;
            if (b > 255) b = 255;
            else if (b < 0) b = 0;

            color1 = Color.FromArgb(r, g, b);
            return color1;
        }

        /// <summary>
        /// Maps a trigonometric value to a 0–255 magnitude using its absolute value; for example,
        /// -0.5 becomes 127.5.
        /// </summary>
        public static float Factor(float factor)
        {
            factor *= 255;
            factor = System.Math.Abs(factor);
            return factor;
        }
        /// <summary>
        /// Grados is in degrees. Because Factor takes the absolute value, cosine cases are full at
        /// 0°, dark at 90° and full again at 180°. MaxMinS and MaxMinMaxS use the same cosine
        /// formula; MinMaxS and MinMaxMinS use the same sine formula. For example, at 60° cos is
        /// 0.5, giving 127, so a 200 channel becomes 99.
        /// </summary>
        public static Color ColorPWM(float Grados, Color color1, Color color2, Numerador.TypeForm Typeform)
        {
            float factor = 0;
            float factorbak = 0;
            Color _colorResult = Color.Black;
            switch (Typeform)
            {
                case Numerador.TypeForm.MaxMinS:
                    factor = (float)System.Math.Cos((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    _colorResult = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MinMaxS:
                    factor = (float)System.Math.Sin((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    _colorResult = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MaxMinMaxS:
                    factor = (float)System.Math.Cos((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    _colorResult = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MinMaxMinS:
                    factor = (float)System.Math.Sin((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    _colorResult = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.MaxMaxMinT:
                    factor = (float)System.Math.Tan((Grados * System.Math.PI) / 180);
                    // A tangent of 0 (at 0° or 180°) becomes 255 before Factor, giving 65025,
                    // which drives every nonzero channel to 255. At 45° the factor is 255 and the
                    // color is unchanged. Past 45° the channels brighten and clamp.
                    if (factor == 0)
                    {
                        factor = 1;
                        factor *= 255;
                    }
                    factor = Factor(factor);
                    _colorResult = ColorAtenuacion(color1, (int)factor);
                    break;
                case Numerador.TypeForm.Fade:
                    // Fade weights color1 by |cos| and color2 by |sin|, then adds them with
                    // saturation. At 45° each color is weighted about 71%, so the sum can clip.
                    factor = (float)System.Math.Cos((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    color1 = ColorAtenuacion(color1, (int)factor);

                    factor = (float)System.Math.Sin((Grados * System.Math.PI) / 180);
                    factor = Factor(factor);
                    color2 = ColorAtenuacion(color2, (int)factor);

                    _colorResult = ColorResultante(color1, color2);
                    break;
                case Numerador.TypeForm.Mix:
                    // Mix skips Factor, so the factor keeps its sign. Between 90° and 270° the
                    // cosine is negative, and color1 clamps to black instead of mirroring as in
                    // Fade. color1 gets the float factor, while color2 gets its factor truncated
                    // to int.
                    factor = ((float)System.Math.Cos((Grados * System.Math.PI) / 180)) * 255;
                    color1 = ColorAtenuacion(color1, factor);

                    factorbak = ((float)System.Math.Sin((Grados * System.Math.PI) / 180)) * 255;
                    color2 = ColorAtenuacion(color2, (int)factorbak);
                    _colorResult = ColorMix(color1, color2);
                    break;
            }
            return _colorResult;
        }
        private static void Selecttypefade(LayerDatos lyr)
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
