/*
 * Draws animated effect layers onto a Graphics surface: rotating rings of palette-coloured shapes,
 * a polar-rose orbit of shapes, a metaball field on a coarse grid, shapes that grow from nothing,
 * and expanding elliptical rings. Each Draw method first rescales the layer's fader values into
 * pixels, radians or counts on every call. On the first call, while lyr.Flag_Init is false, it
 * then builds palettes, buffers or object lists and sets the flag. Motion state such as Avance,
 * Avance2, sizes and ball positions lives on the layer, so each call continues from the last
 * frame. The methods share the randonGen generator and write in turn to the colour fields clrs, R,
 * G and B before drawing.
 */
using System;
using System.Linq;
using LAYERDATOS;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Video;
using AForge.Video.DirectShow;


namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        public static float cont = 0;
        
        
        /// <summary>
        /// Shared by DrawMeta and DrawAcercamiento to place objects and pick ball speeds, so every
        /// layer draws from one random sequence.
        /// </summary>
        public static Random randonGen = new Random();
        public static Random RandRain = new Random();
        public static int Contar = 0;


        //Clases
        public static Circulo Circulo = new Circulo();
        public static Rectangulo Rectangulo = new Rectangulo();
        public static Diamante Diamante = new Diamante();
        public static Linea Linea = new Linea();
        public static Cruz Cruz = new Cruz();
        public static Corazon Corazon = new Corazon();
        public static Estrella Estrella = new Estrella();
        public static Triangulo triangulo = new Triangulo();
        public static Texto Texto = new Texto();
        public static Pixel Pixel = new Pixel();


        public static float _panX = 0;
        public static float _panY = 0;

        public static Color colorLluvia = Color.White;

        public static Bitmap Img_Camera = new Bitmap(100, 100);

        public static PointF[] ptsline = new PointF[1];

        private static Pen _lapizdibujo = new Pen(Color.White);
        private static Brush _brochadibujo = new SolidBrush(Color.White);
        private static Brush _brochadibujo2 = new SolidBrush(Color.White);

        private static Point[] posicion = new Point[1];
        private static Point[] posicionback = new Point[1];
        private static float[] speedx = new float[1];
        private static int[] tamaño = new int[1];
        private static int[] backtamaño = new int[1];
        private static int dir = 1;
        public static float rad = 50.0f;

        public struct colorText
        {
            public static int R;
            public static int G;
            public static int B;

            /// <summary>
            /// R, G and B are static, so constructing any colorText overwrites the single set of
            /// values that every instance sees; the last one built wins.
            /// </summary>
            public colorText(int r, int g, int b)
            {
                R = r;
                G = g;
                B = b;
            }
        }


        #region Glb_Var
        private Colores Colores = new Colores();
        #endregion



        #region vars


        public static double[] sineTable = new double[256];

        public static int[,] plasma = new int[1, 1];

        public static int[,] buffer = new int[1, 1];

        /// <summary>
        /// Holds 256 packed colour entries, separate from the per-layer Palette arrays that the
        /// Draw methods build.
        /// </summary>
        public static int[] palette = new int[256];

        #endregion

        #region Rotaciones Funciones

        public static void DrawRotacion(Graphics g, LayerDatosAj lyr)
        {
            int w = lyr.Size_X;
            int h = lyr.Size_Y;

            

            int X = 0, Y = 0;


            // Radians added to Avance per frame. For example, FaderAvance 50 gives 0.05, about 126
            // frames per full turn (2π / 0.05).
            lyr.LayerRotacion.CONSTAVANCE = (lyr.LayerRotacion.FaderAvance ) / 1000f;

            // Per-frame step for Avance2, the phase handed to radial. Unlike Avance, it is never
            // wrapped back.
            lyr.LayerRotacion.CONSTAVANCE2 = (lyr.LayerRotacion.FaderAvance2 ) / 10f;


            // Works out to FaderCantidad / 2. The inner loop steps by π / Cantidad, so each ring
            // holds about FaderCantidad shapes; for example, 20 gives a step of π/10 and 20
            // shapes.
            lyr.LayerRotacion.Cantidad = (float) (lyr.LayerRotacion.FaderCantidad / 10f)*5;

            // Outer ring radius as a share of the matrix diagonal; fader 100 gives half the
            // diagonal, which reaches the corners. On a 64x32 matrix the diagonal is about 71.55,
            // so 100 gives about 35.8.
            lyr.LayerRotacion.Amplitud = (float)(((lyr.LayerRotacion.FaderAmplitud / 200f) * (Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)))));



            // Shrinks as FaderZoom or the diagonal grows. For example, FaderZoom 100 on a 64x32
            // matrix gives 10000 / 100 / 71.55 ≈ 1.40.
            lyr.LayerRotacion.Zoom = (float)(10000f / lyr.LayerRotacion.FaderZoom / Math.Sqrt(Math.Pow(GetMatrixWidth(lyr),2) + Math.Pow(GetMatrixHeight(lyr),2)));
            
            // Gap added to the shape size to form the step between rings, again measured against
            // the diagonal.
            lyr.LayerRotacion.Separacion = (int)((lyr.LayerRotacion.FaderSeparacion / 200f) * ( Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2))));
           

            // Size, palette and buffers are built once. Later changes to FaderSize, the colours or
            // TypeForm take effect only after Flag_Init is cleared again.
            if (!lyr.Flag_Init) //FLAG PARA LA DEFINICION
            {
                lyr.Flag_Init = true; //no vuelve a Crearse
                

                // Size is a percentage of the shorter side, rounded up. For example, 64x32 with
                // FaderSize 10 gives ceil(3.2) = 4.
                if (w < h)
                {
                    lyr.LayerRotacion.Size = (int)Math.Ceiling((lyr.LayerRotacion.FaderSize / 100f * w));
                }
                else
                {
                    lyr.LayerRotacion.Size = (int)Math.Ceiling((lyr.LayerRotacion.FaderSize / 100f * h));
                }


                // TypeForm values 2 to 5 give each colour pair 180 palette steps; all other values
                // give 90.
                if ((int)lyr.LayerRotacion.TypeForm <= 5 && (int)lyr.LayerRotacion.TypeForm >= 2)
                {
                    lyr.LayerRotacion.GRADOS = 180;
                }
                else
                {
                    lyr.LayerRotacion.GRADOS = 90;
                }

                // Palette length is colours times steps; for example, 3 colours at 90 gives 270
                // entries.
                lyr.LayerRotacion.Factor = (int)(lyr.LayerRotacion.Total_Color * lyr.LayerRotacion.GRADOS );
                lyr.LayerRotacion.Palette = new int[lyr.LayerRotacion.Factor];
                lyr.LayerRotacion.Buffer = new int[w, h];
                lyr.LayerRotacion.Scroll = new int[w, h];








                int ci = 0;
                // ca reduces to Factor / Total_Color = GRADOS, then GRADOS / GRADOS = 1, so mc
                // climbs by 1 per entry and each colour pair spans GRADOS entries. The zero checks
                // stop ca from being 0.
                float      ca = (float)lyr.LayerRotacion.Factor / (float)lyr.LayerRotacion.Total_Color;
                if (ca == 0)
                    ca = 1;
                ca = (float)lyr.LayerRotacion.GRADOS / ca;
                if (ca <= 0)
                    ca = 1;      
                float mc = 0;
                // The first segment blends from the last colour to the first, so the palette wraps
                // around. With colours A, B and C, the segments run C→A, A→B, B→C and the
                // palette's end meets its start.
                Color colorMin = lyr.LayerRotacion.ColorTable[lyr.LayerRotacion.Total_Color - 1];
                Color colorMax = lyr.LayerRotacion.ColorTable[0];

                for (int i = 0; i < lyr.LayerRotacion.Factor; i++)
                {
                    // With Flag_Fade off, each segment is filled solid with its end colour instead
                    // of a blend.
                    if (lyr.LayerRotacion.Flag_Fade)
                        clrs = ColorPWM(mc, colorMin, colorMax, lyr.LayerRotacion.TypeForm);
                    else
                        clrs = colorMax;

                    // The packed value is read back below with shifts of 16, 8 and 0 for red,
                    // green and blue.
                    lyr.LayerRotacion.Palette[i] = RGBtoInt(clrs);
                    mc += ca;

                    // Once mc reaches GRADOS, the next colour pair starts. The else branch pairs
                    // the last colour with the first, and ci returns to 0 after the last pair.
                    if (mc >= lyr.LayerRotacion.GRADOS)
                    {
                        ci += 1;
                        if (ci < lyr.LayerRotacion.ColorTable.Count)
                        {
                            colorMin = lyr.LayerRotacion.ColorTable[ci - 1];
                            colorMax = lyr.LayerRotacion.ColorTable[ci];
                        }
                        else
                        {
                            colorMin = lyr.LayerRotacion.ColorTable[ci - 1];
                            colorMax = lyr.LayerRotacion.ColorTable[0];
                        }
                        if (ci > lyr.LayerRotacion.ColorTable.Count - 1)
                            ci = 0;
                        mc = 0;
                    }
                }
            }



            // Rings start at radius 1 and step outward by Size + Separacion up to Amplitud. For
            // example, Size 4, gap 2 and Amplitud 35.8 give radii 1, 7, 13, 19, 25 and 31, which
            // is six rings.
            for (r = 1.0f; r < lyr.LayerRotacion.Amplitud; r += lyr.LayerRotacion.Size + lyr.LayerRotacion.Separacion)
            {
                // Adding Avance to every angle turns all rings together by the same amount each
                // frame.
                for (float i = 0; i < (2 * Math.PI); i += ((float)Math.PI / lyr.LayerRotacion.Cantidad))
                {
                   
                    
                    // Subtracting half the size puts the shape's top-left corner where the shape
                    // will be centred on the ring point.
                    int Xi = (int)Math.Ceiling((w / 2f - lyr.LayerRotacion.Size / 2f + r * (Math.Cos(i + lyr.LayerRotacion.Avance))));
                    int Yi = (int)Math.Ceiling((h / 2f - lyr.LayerRotacion.Size / 2f + r * (Math.Sin(i + lyr.LayerRotacion.Avance))));
                    if (Xi < 0)
                        X = 0;
                    if (Yi < 0)
                        Y = 0;
                    if (!(Xi < w))
                        X = w - 1;
                    if (!(Yi < w))
                        Y = h - 1;
                    // The floored radial value, reduced modulo Factor, picks a palette entry, so
                    // colours cycle through the palette as Avance2 shifts the field.
                    lyr.LayerRotacion.Scroll[X, Y] = (int)Math.Floor(radial((int)Xi, (int)Yi, lyr.LayerRotacion.Avance2, w / 2f, h / 2f, lyr.LayerRotacion.Zoom));
                    lyr.LayerRotacion.Buffer[X, Y] = lyr.LayerRotacion.Palette[lyr.LayerRotacion.Scroll[X, Y] % lyr.LayerRotacion.Factor];
                    // The byte casts keep only the low 8 bits of each shift, which unpacks the
                    // red, green and blue stored by RGBtoInt.
                    R = (byte)(lyr.LayerRotacion.Buffer[X, Y] >> 16);
                    G = (byte)(lyr.LayerRotacion.Buffer[X, Y] >> 8);
                    B = (byte)(lyr.LayerRotacion.Buffer[X, Y]);
                    clrs = Color.FromArgb((int)R, (int)G, (int)B);

                    

                    SelectObjetoGral (g,clrs,(int)Xi,(int)Yi, lyr.LayerRotacion.Size, lyr.LayerRotacion.Size, lyr.LayerRotacion.Sel_Figura, 1, 0, 0.5f, 0.5f);
                }
            }

            // Avance wraps to 0 at 2π, which keeps the angle small. Avance2 keeps growing.
            lyr.LayerRotacion.Avance += lyr.LayerRotacion.CONSTAVANCE;
            if (lyr.LayerRotacion.Avance >= (2 * Math.PI))
            {
                lyr.LayerRotacion.Avance = 0;
            }

            lyr.LayerRotacion.Avance2 += lyr.LayerRotacion.CONSTAVANCE2;
           


        }
        #endregion


        #region Satelite
        public static void DrawSatelite(Graphics g, LayerDatosAj lyr)
        {
            int w = lyr.Size_X;
            int h = lyr.Size_Y;
            int X = 0, Y = 0;
            // The angular step is π / Grados and the loop spans 4π, so about 4 × Grados shapes are
            // drawn; for example, Grados 36 gives about 144.
            lyr.LayerSatelite.Grados = (float)lyr.LayerSatelite.FaderGrados;
            

            lyr.LayerSatelite.CONSTAVANCE = (lyr.LayerSatelite.FaderAvance) / 1000f;

            // Used as k in the polar rose r = A·sin(kθ + phase), so it sets how many petals the
            // orbit traces.
            lyr.LayerSatelite.Cantidad = (float)(lyr.LayerSatelite.FaderCantidad / 10f);
            double a = Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));

            lyr.LayerSatelite.Amplitud = (float)(((lyr.LayerSatelite.FaderAmplitud / 200f) * (Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)))));



            if (!lyr.Flag_Init) //FLAG PARA LA DEFINICION
            {
                lyr.Flag_Init = true; //no vuelve a Crearse


                // As in DrawRotacion, the shape size is a percentage of the shorter side and is
                // fixed at first init.
                if (w < h)
                {
                    lyr.LayerSatelite.Size = (int)Math.Ceiling((lyr.LayerSatelite.FaderSize / 100f * w));
                }
                else
                {
                    lyr.LayerSatelite.Size = (int)Math.Ceiling((lyr.LayerSatelite.FaderSize / 100f * h));
                }
            }
            // The colour index restarts each frame, so shape n always gets colour n mod
            // Total_Color and the colour pattern moves with the shapes.
            lyr.LayerSatelite.ContarColor = 0;
            for (float i = 0; i < (4 * Math.PI); i += ((float)Math.PI / lyr.LayerSatelite.Grados))
            {

                // vu can be negative, which places the shape on the opposite side of the centre
                // and forms the rose's mirrored petals.
                float vu=(float)(lyr.LayerSatelite.Amplitud*Math.Sin((lyr.LayerSatelite.Cantidad * i + lyr.LayerSatelite.Avance))) ;

                // The centre is rounded up before half the shape size is taken off, so the shape
                // sits centred on the curve point.
                int Xi =(int) Math.Ceiling(  (int)Math.Ceiling((w / 2.0)) - lyr.LayerSatelite.Size / 2f + (vu) * (Math.Cos(i))); 
                int Yi =(int) Math.Ceiling(  (int)Math.Ceiling((h / 2.0)) - lyr.LayerSatelite.Size / 2f + (vu) * (Math.Sin(i))); 
                clrs = lyr.LayerSatelite.ColorTable[lyr.LayerSatelite.ContarColor];
                SelectObjetoGral(g, clrs, (int)Xi, (int)Yi, lyr.LayerSatelite.Size, lyr.LayerSatelite.Size, lyr.LayerSatelite.Sel_Figura, 1, 0,0.5f,0.5f);
                lyr.LayerSatelite.ContarColor += 1;
                if (lyr.LayerSatelite.ContarColor >= lyr.LayerSatelite.Total_Color)
                {
                    lyr.LayerSatelite.ContarColor = 0;
                }


            }

            // Avance is not wrapped here; sine absorbs its growth.
            lyr.LayerSatelite.Avance += lyr.LayerSatelite.CONSTAVANCE; 
        }

        #endregion

        #region Metabolas
        public static void DrawMeta(Graphics g, LayerDatosAj lyr)
        {
            int MAXwidth = lyr.Size_X;
            int MAXheight = lyr.Size_Y;


            float X = 0, Y = 0;
            float X2 = 0, Y2 = 0;


            // Numerator of each ball's contribution, so a higher zoom gives stronger, wider blobs.
            lyr.LayerMetaBolas.Zoom = ((lyr.LayerMetaBolas.FaderZoom / 25f));



            if (!lyr.Flag_Init) //FLAG PARA LA DEFINICION
            {
                lyr.Flag_Init = true; //no vuelve a Crearse




                // Floored whole-pixel gap between grid cells; for example, FaderPixel 250 gives 2.
                lyr.LayerMetaBolas.Pixel = (float)(Math.Floor(lyr.LayerMetaBolas.FaderPixel / 100f));

                if ((int)lyr.LayerMetaBolas.TypeForm <= 5 && (int)lyr.LayerMetaBolas.TypeForm >= 2)
                {
                    lyr.LayerMetaBolas.GRADOS = 180;
                }
                else
                {
                    lyr.LayerMetaBolas.GRADOS = 90;
                }

                lyr.LayerMetaBolas.Factor = lyr.LayerMetaBolas.GRADOS * lyr.LayerMetaBolas.Total_Color;

                // Padded by Pixel on each axis beyond the matrix size.
                lyr.LayerMetaBolas.Buffer = new int[MAXwidth + (int)Math.Floor(lyr.LayerMetaBolas.Pixel), MAXheight + (int)Math.Floor(lyr.LayerMetaBolas.Pixel)];
                lyr.LayerMetaBolas.Palette = new int[lyr.LayerMetaBolas.Factor];

                // Balls are rebuilt at init. Start positions fall in [2, size − 3] because Next
                // excludes its upper bound, so width and height must each be at least 4 or Next
                // throws. Starting speeds are 1 to 14 and always positive.
                lyr.LayerMetaBolas.Balls.Clear();
                for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
                {
                    lyr.LayerMetaBolas.Balls.Add(new Balls());
                    lyr.LayerMetaBolas.Balls[i].X = randonGen.Next(2, MAXwidth - 2);
                    lyr.LayerMetaBolas.Balls[i].Y = randonGen.Next(2, MAXheight - 2);

                    lyr.LayerMetaBolas.Balls[i].VelX = randonGen.Next(1, 15);
                    lyr.LayerMetaBolas.Balls[i].VelY = randonGen.Next(1, 15);


                }






                int ci = 0;
                float ca;
                float mc = 0;
                // A cell is 1% of the matrix, at least 1 pixel. On a taller matrix both sides come
                // from the height, which gives square cells; otherwise each side comes from its
                // own dimension.
                if (MAXheight > MAXwidth)
                {
                    lyr.LayerMetaBolas.Sizex = ((int)(GetMatrixHeight(lyr) / 100));
                    if (lyr.LayerMetaBolas.Sizex == 0)
                        lyr.LayerMetaBolas.Sizex = 1;
                    lyr.LayerMetaBolas.Sizey = ((int)(GetMatrixHeight(lyr) / 100));
                    if (lyr.LayerMetaBolas.Sizey == 0)
                        lyr.LayerMetaBolas.Sizey = 1;
                }
                else
                {
                    lyr.LayerMetaBolas.Sizey = ((int)(GetMatrixHeight(lyr) / 100));
                    if (lyr.LayerMetaBolas.Sizey == 0)
                        lyr.LayerMetaBolas.Sizey = 1;
                    lyr.LayerMetaBolas.Sizex = ((int)(GetMatrixWidth(lyr) / 100));
                    if (lyr.LayerMetaBolas.Sizex == 0)
                        lyr.LayerMetaBolas.Sizex = 1;
                }

                // Here ca ends up as Total_Color, not 1. With GRADOS 90 and 3 colours, ca is 90 /
                // 30 = 3, so each segment lasts 30 entries and the 270-entry palette runs through
                // the three colour pairs three times.
                ca = (float)lyr.LayerMetaBolas.GRADOS / (float)lyr.LayerMetaBolas.Total_Color;
                if (ca == 0)
                    ca = 1;
                ca = (float)lyr.LayerMetaBolas.GRADOS / ca;
                if (ca <= 0)
                    ca = 1;
                Color colorMin = lyr.LayerMetaBolas.ColorTable[lyr.LayerMetaBolas.Total_Color - 1];
                Color colorMax = lyr.LayerMetaBolas.ColorTable[0];
                for (int i = 0; i < lyr.LayerMetaBolas.Factor; i++)
                {
                    if (lyr.LayerMetaBolas.Flag_Fade)
                        clrs = ColorPWM(mc, colorMin, colorMax, lyr.LayerMetaBolas.TypeForm);
                    else
                        clrs = colorMax;


                    lyr.LayerMetaBolas.Palette[i] = RGBtoInt(clrs);







                    mc += ca;

                    if (mc >= lyr.LayerMetaBolas.GRADOS)
                    {
                        ci += 1;
                        if (ci < lyr.LayerMetaBolas.ColorTable.Count)
                        {
                            colorMin = lyr.LayerMetaBolas.ColorTable[ci - 1];
                            colorMax = lyr.LayerMetaBolas.ColorTable[ci];
                        }
                        else
                        {
                            colorMin = lyr.LayerMetaBolas.ColorTable[ci - 1];
                            colorMax = lyr.LayerMetaBolas.ColorTable[0];
                        }
                        if (ci > lyr.LayerMetaBolas.ColorTable.Count - 1)
                            ci = 0;
                        mc = 0;
                    }

                }
            }


            int c = 0;

            //Render the canvas
            for (X = 0; X < MAXwidth; X += lyr.LayerMetaBolas.Sizex + lyr.LayerMetaBolas.Pixel)
            {
                c = 0;
                for (Y = 0; Y < MAXheight; Y += lyr.LayerMetaBolas.Sizey + lyr.LayerMetaBolas.Pixel)
                {


                    // Running sum of every ball's contribution at this cell.
                    int var = 0;
                    for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
                    {



                        X2 = X - lyr.LayerMetaBolas.Balls[i].X;
                        Y2 = Y - lyr.LayerMetaBolas.Balls[i].Y;

  
                        


                        // Squared offsets are weighted by size / Factor on each axis. For example,
                        // 640x480 with Factor 270 weights x by about 2.37 and y by about 1.78.
                        float Amp = (float)(Math.Sqrt(X2 * X2 * (float)(MAXwidth / (float)(lyr.LayerMetaBolas.Factor)) + Y2 * Y2 * (float)(MAXheight / (float)(lyr.LayerMetaBolas.Factor))));

                        // Zoom divided by the sine of Amp taken as degrees. The term is large near
                        // a ball, where the sine is small, and turns negative for Amp between 180
                        // and 360.
                        var += (int)(Math.Ceiling(lyr.LayerMetaBolas.Zoom / Math.Sin(((Math.PI * (Amp)) / 180))));


                        // A cell exactly on a ball takes Factor outright, which replaces whatever
                        // earlier balls added.
                        if (X2 == 0 & Y2 == 0)
                            var = lyr.LayerMetaBolas.Factor;

                        // Overall effect: var becomes 255 and c goes up by one.
                        if (var > 255)
                        {
                            var -= (Math.Abs(var - 255)) - c;
                            c++;
                            var = 255;
                        }

                        // Negative sums from the negative sine band are clamped to 0.
                        if (!(var > 0))
                            var = 0;


                            // This runs inside the ball loop, so the cell is repainted with each
                            // partial sum and the last paint shows the full total. The modulo
                            // keeps the index inside Palette.
                            lyr.LayerMetaBolas.Buffer[(int)X, (int)Y] = lyr.LayerMetaBolas.Palette[var % lyr.LayerMetaBolas.Factor];
                            R = (byte)(lyr.LayerMetaBolas.Buffer[(int)X, (int)Y] >> 16);
                            G = (byte)(lyr.LayerMetaBolas.Buffer[(int)X, (int)Y] >> 8);
                            B = (byte)(lyr.LayerMetaBolas.Buffer[(int)X, (int)Y]);
                            clrs = Color.FromArgb((int)R, (int)G, (int)B);

                            SelectObjetoGral(g, clrs, X, Y, (lyr.LayerMetaBolas.Sizex + lyr.LayerMetaBolas.Pixel), (lyr.LayerMetaBolas.Sizey + lyr.LayerMetaBolas.Pixel), Numerador.FiguraType.FillRectangulo,1,0,.5f,.5f);
                        
                    }
                }
            }



            // Steps by 8 and resets to 15 on reaching 165, which gives 15, 23, … 159, then 15
            // again.
            lyr.LayerMetaBolas.Avance += 8;
            if (lyr.LayerMetaBolas.Avance >= 165)
            {
                lyr.LayerMetaBolas.Avance = 15;
            }


            // A ball past the right or bottom edge reverses. A ball below 0 gets a new random
            // negative speed, which the flip then makes positive. For example, X −3 with a draw of
            // 9 leaves with VelX 9.
            for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
            {
                lyr.LayerMetaBolas.Balls[i].X += lyr.LayerMetaBolas.Balls[i].VelX;
                lyr.LayerMetaBolas.Balls[i].Y += lyr.LayerMetaBolas.Balls[i].VelY;

                if (lyr.LayerMetaBolas.Balls[i].X > MAXwidth || lyr.LayerMetaBolas.Balls[i].X < 0)
                {
                    if (lyr.LayerMetaBolas.Balls[i].X < 0)
                        lyr.LayerMetaBolas.Balls[i].VelX = -randonGen.Next(1, 15);
                    lyr.LayerMetaBolas.Balls[i].VelX *= -1;
                }
                if (lyr.LayerMetaBolas.Balls[i].Y > MAXheight || lyr.LayerMetaBolas.Balls[i].Y < 0)
                {
                    if (lyr.LayerMetaBolas.Balls[i].Y < 0)
                        lyr.LayerMetaBolas.Balls[i].VelY = -randonGen.Next(1, 15);
                    lyr.LayerMetaBolas.Balls[i].VelY *= -1;
                }

            }


        }

        #endregion metabolas

        #region Acercamiento

        public static void DrawAcercamiento(Graphics g, LayerDatosAj lyr)
        {

            // The largest size an object grows to is a percentage of the longer side; for example,
            // 64x32 with FaderSize 50 gives 32.
            if (GetMatrixHeight(lyr) > GetMatrixWidth(lyr))
            {
                lyr.LayerObjetoZoom.Size = ((lyr.LayerObjetoZoom.FaderSize / 100F) * GetMatrixHeight(lyr));
            }
            else{
                lyr.LayerObjetoZoom.Size = ((lyr.LayerObjetoZoom.FaderSize / 100F) * GetMatrixWidth(lyr));
                }

            // Pixels added to each object's size per frame.
            lyr.LayerObjetoZoom.Speed = lyr.LayerObjetoZoom.FaderSpeed / 100F;





            if (!lyr.Flag_Init) //FLAG PARA LA DEFINICION
            {

                // The spin step is read only at init and copied into each object, so changing
                // FaderGiroGrados later has no effect until re-init.
                lyr.GradosFigura = lyr.LayerObjetoZoom.FaderGiroGrados / 100F;

                lyr.Flag_Init = true; //no vuelve a Crearse












                // Objects start at random points inside the matrix with size 0.
                lyr.LayerObjetoZoom.Objetos.Clear();
                for (int i = 0; i < lyr.LayerObjetoZoom.FaderCantidad; i++)
                {
                    lyr.LayerObjetoZoom.Objetos.Add(new Objetos());
                    lyr.LayerObjetoZoom.Objetos[i].PX = randonGen.Next(GetMatrixWidth(lyr));
                    lyr.LayerObjetoZoom.Objetos[i].PY = randonGen.Next(GetMatrixHeight(lyr));
                    lyr.LayerObjetoZoom.Objetos[i].Size = 0;
                    lyr.LayerObjetoZoom.Objetos[i].GradosFigura = lyr.GradosFigura;




                }

            }

            lyr.LayerObjetoZoom.ContarColor = 0;
            // Colours are assigned by object index from 0 on each frame, so object i always gets
            // colour i mod Total_Color.
            for (int i = 0; i < lyr.LayerObjetoZoom.FaderCantidad; i++)
            {
                // Drawn centred on PX, PY, with the object's current angle and PX, PY passed as
                // the rotation pivot.
                SelectObjetoGral(g, lyr.LayerObjetoZoom.ColorTable[lyr.LayerObjetoZoom.ContarColor], (lyr.LayerObjetoZoom.Objetos[i].PX - lyr.LayerObjetoZoom.Objetos[i].Size / 2F), lyr.LayerObjetoZoom.Objetos[i].PY - lyr.LayerObjetoZoom.Objetos[i].Size / 2F, lyr.LayerObjetoZoom.Objetos[i].Size, lyr.LayerObjetoZoom.Objetos[i].Size, lyr.LayerObjetoZoom.Sel_Figura, 2, lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura, lyr.LayerObjetoZoom.Objetos[i].PX, lyr.LayerObjetoZoom.Objetos[i].PY);

                lyr.LayerObjetoZoom.ContarColor += 1;
                if (lyr.LayerObjetoZoom.ContarColor >= lyr.LayerObjetoZoom.Total_Color)
                {
                    lyr.LayerObjetoZoom.ContarColor = 0;
                }


                // When an object reaches full size it restarts at 0 with a new random PX. PY is
                // kept, so each object stays on its own row.
                lyr.LayerObjetoZoom.Objetos[i].Size += lyr.LayerObjetoZoom.Speed;
                if (lyr.LayerObjetoZoom.Objetos[i].Size >= lyr.LayerObjetoZoom.Size)
                {
                    lyr.LayerObjetoZoom.Objetos[i].PX = randonGen.Next(GetMatrixWidth(lyr));
                    lyr.LayerObjetoZoom.Objetos[i].Size = 0;
                }

                lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura += lyr.LayerObjetoZoom.Objetos[i].GradosFigura;
                // Once the angle reaches 360 it restarts at 0.
                if (lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura >= 360)
                {
                    lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura = 0;
                }

            }

            
            

            

           
        }


        #endregion


        #region Relleno

        public static void DrawRelleno(Graphics g, LayerDatosAj lyr)
        {

            

           

                // Half the diagonal, the distance from the centre to a corner; for example, about
                // 35.78 on 64x32.
                float bih = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)) / 2F;
          

            // Multiplied by Pixel, this gives the angle step between dots on a ring.
            lyr.LayerRelleno.Factor = lyr.LayerRelleno.FaderFactor / 500f;



            // Per-frame spin added to Avance2, which turns every ring's starting angle.
            lyr.LayerRelleno.Giro = lyr.LayerRelleno.FaderGiro / 100f;
            lyr.LayerRelleno.Pasos = lyr.LayerRelleno.FaderPasos ;

  

            int w = lyr.Size_X;
            int h = lyr.Size_Y;

            if (h > w)
            {
                // Both branches set the same orbit radii, truncated to whole pixels; for example,
                // FaderRotx 25 on width 64 gives 16. Only Speed differs between the branches.
                lyr.LayerRelleno.Roty = (float)(int)((lyr.LayerRelleno.FaderRoty / 100F) * GetMatrixHeight(lyr));
                lyr.LayerRelleno.Rotx = (float)(int)((lyr.LayerRelleno.FaderRotx / 100F) * GetMatrixWidth(lyr));
                lyr.LayerRelleno.Speed = (lyr.LayerRelleno.FaderSpeed / 2F) * lyr.LayerRelleno.Sizey;
            }else{
                lyr.LayerRelleno.Roty = (float)(int)((lyr.LayerRelleno.FaderRoty / 100F) * GetMatrixHeight(lyr));
                lyr.LayerRelleno.Rotx = (float)(int)((lyr.LayerRelleno.FaderRotx / 100F) * GetMatrixWidth(lyr));
                lyr.LayerRelleno.Speed = (lyr.LayerRelleno.FaderSpeed / 2F) * lyr.LayerRelleno.Sizex;
                
            } 
         

            // Every dot this frame uses the colour at ContarColor, which advances only when the
            // fill cycle completes.
            BrochaDibujo = new SolidBrush(lyr.LayerRelleno.ColorTable[lyr.LayerRelleno.ContarColor]);
        
        

        // Dot size is rounded to whole pixels and forced to at least 1.
        lyr.LayerRelleno.Pixel = (float)Math.Round( lyr.LayerRelleno.FaderPixel / 100f);


        if(  lyr.LayerRelleno.Pixel ==0)
                lyr.LayerRelleno.Pixel=1;


        lyr.LayerRelleno.Rotar = lyr.LayerRelleno.Faderrotar / 500f;

        // The ring centre orbits the matrix centre on an ellipse with radii Rotx and Roty, driven
        // by Avance.
        float x = (GetMatrixWidth(lyr) / 2f) + (lyr.LayerRelleno.Rotx * (float)Math.Cos(lyr.LayerRelleno.Avance)) - lyr.LayerRelleno.Pixel / 2f;
        float y = (GetMatrixHeight(lyr) / 2f) + (lyr.LayerRelleno.Roty * (float)Math.Sin(lyr.LayerRelleno.Avance)) - lyr.LayerRelleno.Pixel / 25f;

        // The growing ring, an ellipse with radii Sizex and Sizey. For example, Factor 0.02 with
        // Pixel 2 gives a 0.04 step, about 158 dots.
        for (double i = 0; i <= (2 * Math.PI); i += lyr.LayerRelleno.Factor * lyr.LayerRelleno.Pixel)
        {


            float Xi = (float)Math.Round(x + lyr.LayerRelleno.Sizex*(Math.Cos(i+lyr.LayerRelleno.Avance2)));
            float Yi = (float)Math.Round(y + (lyr.LayerRelleno.Sizey * (Math.Sin(i+lyr.LayerRelleno.Avance2))));
            g.FillRectangle(BrochaDibujo, Xi, Yi, lyr.LayerRelleno.Pixel, lyr.LayerRelleno.Pixel);


            
            
        }
        // Fills concentric rings from LimitSizex out to the corners every Pasos pixels. j steps by
        // Pasos truncated to int, so Pasos must be at least 1.
        for (int j = (int)lyr.LayerRelleno.LimitSizex ; j < bih; j += (int)lyr.LayerRelleno.Pasos)
        {


            for (double i = 0; i <= (2 * Math.PI); i += lyr.LayerRelleno.Factor * lyr.LayerRelleno.Pixel)
            {

               int Xi =(int) Math.Round(x + j * (Math.Cos(i + lyr.LayerRelleno.Avance2)));
               int Yi = (int)Math.Round(y + (j * (Math.Sin(i + lyr.LayerRelleno.Avance2))));
               g.FillRectangle(BrochaDibujo, Xi,Yi,lyr.LayerRelleno.Pixel,lyr.LayerRelleno.Pixel);
            }
            
        }



        // The ring grows by Pasos each frame. When both radii reach their limits, the limits
        // shrink by 1 and the ring restarts at 1, so the filled band creeps inward. At 1 or below,
        // a limit resets to bih + Pixel, and the colour advances each time LimitSizey resets.
        lyr.LayerRelleno.Sizex += lyr.LayerRelleno.Pasos;
        lyr.LayerRelleno.Sizey += lyr.LayerRelleno.Pasos;
        if (lyr.LayerRelleno.Sizex >= lyr.LayerRelleno.LimitSizex && lyr.LayerRelleno.Sizey >= lyr.LayerRelleno.LimitSizey)
        {
            lyr.LayerRelleno.LimitSizex -= 1;
            if (lyr.LayerRelleno.LimitSizex <= 1)
            {
                lyr.LayerRelleno.LimitSizex = bih +lyr.LayerRelleno.Pixel;
            }
            lyr.LayerRelleno.Sizex = 1;
            lyr.LayerRelleno.LimitSizey -= 1;

            if (lyr.LayerRelleno.LimitSizey <= 1)
            {
                lyr.LayerRelleno.LimitSizey = bih + lyr.LayerRelleno.Pixel;
                lyr.LayerRelleno.ContarColor += 1;
                if (lyr.LayerRelleno.ContarColor >= lyr.LayerRelleno.Total_Color)
                {
                    lyr.LayerRelleno.ContarColor = 0;
                }
            }
                
            lyr.LayerRelleno.Sizey = 1;
        }





        // Neither angle is wrapped; both feed sine and cosine.
        lyr.LayerRelleno.Avance += lyr.LayerRelleno.Rotar;
        lyr.LayerRelleno.Avance2 += lyr.LayerRelleno.Giro;


    }

    #endregion


        #region vars

        #endregion


        /// <summary>
        /// Holds an integer position, a lifespan and a double velocity, all set once by the
        /// constructor.
        /// </summary>
        public class mevar
        {
            public mevar(int x, int y, int lifespan, double vx, double vy)
            {
                m_x = x;
                m_y = y;
                m_lifespan = lifespan;
                m_vx = vx;
                m_vy = vy;
            }
        }
    }


}
