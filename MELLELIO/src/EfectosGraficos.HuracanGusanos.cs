/*
 * Static routines that draw animated effects onto a Graphics surface. Each routine reads its
 * effect's settings from a LayerDatos and writes the animation state back to it (angles, worm path
 * counters, shape size, colour index, rotation), so the next call carries on from there. Most
 * Draw_ methods first advance that state Pasos extra steps without drawing, then draw once and
 * step again, so Pasos acts as a speed control. Flag_Init marks whether a layer's one-time setup
 * has run; clearing it makes the next draw rebuild that setup. The Agrega* methods fill a layer's
 * defaults and colour tables before drawing, and shapes are drawn through SelectObjetoGral sized
 * from GetMatrixWidth and GetMatrixHeight.
 */
using System;
using System.Drawing;
using LAYERDATOS;
using System.Windows;
using System.Drawing.Imaging;
namespace MELLELIO
{
    public partial class EfectosGraficos
    {        
        #region Huracan Init
        /// <summary>
        /// Draws TotalElem spiral arms around (PosX, PosY) and advances each arm's start angle in
        /// Cantidad, so successive calls make the spiral turn. Each arm is a ribbon of 90 filled
        /// quads sampled every 8 degrees over two turns. Cantidad stays on the layer between calls
        /// and is rebuilt whenever Flag_Init is false.
        /// </summary>
        public static void Draw_Huracan(Graphics g, LayerDatos lyr)
        {
            // The matrix diagonal sets the spiral's outer scale; for a 32 x 16 matrix it is about
            // 35.78.
            float Hipot = (float)Math.Sqrt((Math.Pow(GetMatrixWidth(lyr), 2)) + (Math.Pow(GetMatrixHeight(lyr), 2)));
            float[] FaderX = new float[lyr.LayerHuracan.TotalElem];
            float[] FaderY = new float[lyr.LayerHuracan.TotalElem];
            float[] Pcx = new float[lyr.LayerHuracan.TotalElem];
            float[] Pcy = new float[lyr.LayerHuracan.TotalElem];          
            for (int i = 0; i < lyr.LayerHuracan.TotalElem; i++)
            {
                FaderX[i] = 0;
                FaderY[i] = 0;
                Pcx[i] = lyr.LayerHuracan.PosX;
                Pcy[i] = lyr.LayerHuracan.PosY;
            }
            float Fator = 15;
            // Integer division: 4 arms are spaced 90 degrees apart, while 7 arms are spaced 51
            // degrees and the 3 leftover degrees are not shared out. A TotalElem of 0 throws here.
            int pp1 = 360 / lyr.LayerHuracan.TotalElem;
            // Only entry 0 is set on every call. Later entries are filled only in the init branch
            // below and otherwise stay 0, and the rewind checks read them.
            int[] PasosOk = new int[lyr.LayerHuracan.TotalElem];
            PasosOk[0] = 360;
            // Rebuilds the start angles: arm 0 at 360 and arm i at 360 + i·(360/TotalElem). For
            // four arms that gives 360, 450, 540, 630, which the rewind checks below compare
            // against.
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                lyr.LayerHuracan.Cantidad.Clear();
                lyr.LayerHuracan.Cantidad.Add((float)PasosOk[0]);
                for (int i = 0; i < lyr.LayerHuracan.TotalElem; i++)
                {
                    if (i != 0)
                    {
                        PasosOk[i] = 360 + pp1;
                        lyr.LayerHuracan.Cantidad.Add((float)PasosOk[i]);
                        pp1 += 360 / lyr.LayerHuracan.TotalElem;                       
                    }
                }
            }
            // Pre-advance: each of the Pasos steps moves every arm by DireccionHuracan degrees,
            // adding to the single step taken per arm while drawing.
            lyr.LayerHuracan.Counter_Color = 0;           
            for (int ab = 0; ab < lyr.LayerHuracan.Pasos; ab++)
            {
                for (int ab2 = 0; ab2 < lyr.LayerHuracan.TotalElem; ab2++)
                {
                    // The counter wraps at the smaller of the colour count and the arm count, so
                    // six colours with four arms use only indices 0 to 3. The counter is reset
                    // before drawing, so this stepping does not change the colours drawn.
                    lyr.LayerHuracan.Counter_Color += 1;
                    if (lyr.LayerHuracan.Counter_Color > lyr.LayerHuracan.Total_Color_Huracan - 1 || lyr.LayerHuracan.Counter_Color > lyr.LayerHuracan.TotalElem - 1)
                    {
                        lyr.LayerHuracan.Counter_Color = 0;
                    }
                    lyr.LayerHuracan.Cantidad[ab2] = lyr.LayerHuracan.Cantidad[ab2] + lyr.LayerHuracan.DireccionHuracan;
                    int ii = lyr.LayerHuracan.Cantidad.Count - 1;
                    // With a negative direction, Flag_Init is cleared once the last arm falls more
                    // than one arm spacing below PasosOk for it; otherwise the test is arm 0 going
                    // below 360. On a call that rebuilt four arms, the last one starts at 630 and
                    // triggers below 540. On other calls PasosOk for it is 0, so the threshold is
                    // -90.
                    if (lyr.LayerHuracan.DireccionHuracan < 0) // direccion hacia arriba
                    {
                        if (lyr.LayerHuracan.Cantidad[ii] < PasosOk[ii] - 360 / lyr.LayerHuracan.TotalElem)
                        {
                            lyr.Flag_Init = false;                           
                        }
                    }
                    else { if (lyr.LayerHuracan.Cantidad[0] < PasosOk[0]) { lyr.Flag_Init = false; } } // direccion hacia abajo
                }
            }            
            #endregion
            // Points 0 and 3 hold the previous sample's two edge points (the centre for the first
            // sample) and 1 and 2 the new ones. Each filled polygon therefore joins consecutive
            // samples into a continuous ribbon, with point 2 lying Grosor degrees ahead of point
            // 1.
            PointF[] Lines = new PointF[4];
            float Fx, Fy, hp, mag;
            lyr.LayerHuracan.Counter_Color = 0;
            Fx = 0;
            // hp pairs with the tangent below: Fx runs from 0 to 89/132 ≈ 0.674 rad, where tan is
            // about 0.8. The radius factor Fator therefore grows from 0 to roughly the diagonal,
            // rising faster toward the outer end.
            hp = Hipot / 0.8f;            
            for (int c2 = 0; c2 < lyr.LayerHuracan.TotalElem; c2++)
            {
                Lines[0].X = lyr.LayerHuracan.PosX;
                Lines[0].Y = lyr.LayerHuracan.PosY;
                Lines[3].X = lyr.LayerHuracan.PosX;
                Lines[3].Y = lyr.LayerHuracan.PosY;
                Fx = 0;
                // Fy takes 0, 8, …, 712: 90 samples, two full turns per arm.
                for (Fy = 0; Fy < 720; Fy += 8)
                {
                    Fator = (float)Math.Tan((double)(Fx)) * hp;
                    // Normal puts both points on a circle of radius (0.5 + Radio)·Fator at the arm
                    // angle plus Fy. Distor then rotates them about the spiral centre by that many
                    // degrees, before PosX/PosY is added, so the turn is about the centre rather
                    // than the surface origin.
                    if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
                    {
                        //Coordenada 1
                        Lines[1].X = ((0.5f + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy) * Math.PI / 180)));
                        Lines[1].Y = ((0.5f + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((lyr.LayerHuracan.Cantidad[c2] + Fy) * Math.PI / 180)));
                        if (lyr.LayerHuracan.Distor != 0)
                        {                            
                            float rx = Lines[1].X;
                            Lines[1].X = rx * (float)Math.Cos(lyr.LayerHuracan.Distor * Math.PI / 180) - Lines[1].Y * (float)(Math.Sin(lyr.LayerHuracan.Distor * Math.PI / 180));
                            Lines[1].Y = rx * (float)Math.Sin(lyr.LayerHuracan.Distor * Math.PI / 180) + Lines[1].Y * (float)Math.Cos(lyr.LayerHuracan.Distor * Math.PI / 180);
                        }
                        //Coordenada 2
                        Lines[2].X = ((0.5f + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        Lines[2].Y = ((0.5f + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((lyr.LayerHuracan.Cantidad[c2] + Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        if (lyr.LayerHuracan.Distor == 0)
                        {
                            Lines[2].X += lyr.LayerHuracan.PosX;
                            Lines[2].Y += lyr.LayerHuracan.PosY;
                        }
                        else
                        {
                            float rx = Lines[2].X;
                            Lines[2].X = rx * (float)Math.Cos(lyr.LayerHuracan.Distor * Math.PI / 180) - Lines[2].Y * (float)(Math.Sin(lyr.LayerHuracan.Distor * Math.PI / 180));
                            Lines[2].Y = rx * (float)Math.Sin(lyr.LayerHuracan.Distor * Math.PI / 180) + Lines[2].Y * (float)Math.Cos(lyr.LayerHuracan.Distor * Math.PI / 180);
                            Lines[2].X += lyr.LayerHuracan.PosX;
                            Lines[2].Y += lyr.LayerHuracan.PosY;
                        }
                    } // 2D
                    else if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx)
                    {
                        //Coordenada 1                        
                        Lines[1].X = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((Fy) * Math.PI / 180)));
                        Lines[1].Y = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((lyr.LayerHuracan.Cantidad[c2] + Fy) * Math.PI / 180)));
                        //Coordenada 2
                        Lines[2].X = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        Lines[2].Y = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((lyr.LayerHuracan.Cantidad[c2] + Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        Lines[2].X += lyr.LayerHuracan.PosX;
                        Lines[2].Y += lyr.LayerHuracan.PosY;
                    } // 3D
                    else if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdy)
                    {
                        //Coordenada 1                        
                        Lines[1].X = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy) * Math.PI / 180)));
                        Lines[1].Y = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((Fy) * Math.PI / 180)));
                        //Coordenada 2
                        Lines[2].X = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        Lines[2].Y = ((1 + lyr.LayerHuracan.Radio) * (float)(Fator)) * ((float)(Math.Sin((Fy + lyr.LayerHuracan.Grosor) * Math.PI / 180)));
                        Lines[2].X += lyr.LayerHuracan.PosX;
                        Lines[2].Y += lyr.LayerHuracan.PosY;
                    } // Mix
                    else
                    {
                        //Coordenada 1
                        Lines[1].X = (2 + lyr.LayerHuracan.Radio) * (float)(Fator)
                            * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy) * Math.PI / 180))) *
                            ((float)(Math.Cos(Fy * Math.PI / 180)));
                        // For any other vision type the radius factor is 2 + Radio and X is also
                        // scaled by cos(Fy). Point 2 uses a fixed 1-degree offset instead of
                        // Grosor, and its Y is multiplied by sin(π/180) ≈ 0.01745, keeping it
                        // close to PosY.
                        Lines[1].Y = (2 + lyr.LayerHuracan.Radio) * (float)(Fator) *
                            ((float)(Math.Sin((Fy) * Math.PI / 180)));
                        //Coordenada 2
                        Lines[2].X = (2 + lyr.LayerHuracan.Radio) * (float)(Fator)
                            * ((float)(Math.Cos((lyr.LayerHuracan.Cantidad[c2] + Fy + 1) * Math.PI / 180)));
                        Lines[2].Y = (2 + lyr.LayerHuracan.Radio) * (float)(Fator)
                            * (float)(Math.Sin(0.017453292519943295))
                            * (float)(Math.Sin((Fy) * Math.PI / 180));
                        Lines[2].X += lyr.LayerHuracan.PosX;
                        Lines[2].Y += lyr.LayerHuracan.PosY;
                    } // Torre Cilindrica
                    // Point 1 gets the centre offset here for every mode; point 2 already received
                    // it inside its branch.
                    Lines[1].X += lyr.LayerHuracan.PosX;
                    Lines[1].Y += lyr.LayerHuracan.PosY;
                    // The brush and pen are class-level and shared by every draw routine; a new
                    // brush is created for each quad.
                    BrochaDibujo = new SolidBrush(lyr.LayerHuracan.ColorTableHuracan[lyr.LayerHuracan.Counter_Color]);
                    if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
                    {
                        g.FillPolygon(BrochaDibujo, Lines);
                    }
                    else
                    {
                        // Outside Normal each quad is also outlined, with a pen width of
                        // Grosor/200 of the diagonal but at least 2. On a 32 x 16 matrix with
                        // Grosor 10 that is 1.79, raised to 2.
                        LapizDibujo.Color = lyr.LayerHuracan.ColorTableHuracan[lyr.LayerHuracan.Counter_Color];
                        mag = lyr.LayerHuracan.Grosor / 200.0f * (float)Math.Sqrt((Math.Pow(GetMatrixWidth(lyr), 2)) + (Math.Pow(GetMatrixHeight(lyr), 2)));
                        if (mag < 2.0f) { mag = 2.0f; }
                        LapizDibujo.Width = mag;
                        g.FillPolygon(BrochaDibujo, Lines);
                        g.DrawLines(LapizDibujo, Lines);
                    }
                    // The new points become the trailing edge of the next quad.
                    Lines[0].X = Lines[1].X;
                    Lines[0].Y = Lines[1].Y;
                    Lines[3].X = Lines[2].X;
                    Lines[3].Y = Lines[2].Y;
                    Fx += (1f / 132f);
                } //Fy
                // After its ribbon, each arm moves to the next colour with the same wrap rule. It
                // then advances its angle once more and repeats the rewind test from the
                // pre-advance loop.
                lyr.LayerHuracan.Counter_Color += 1;
                if (lyr.LayerHuracan.Counter_Color > lyr.LayerHuracan.Total_Color_Huracan - 1 || lyr.LayerHuracan.Counter_Color > lyr.LayerHuracan.TotalElem - 1)
                {
                    lyr.LayerHuracan.Counter_Color = 0;
                }
                lyr.LayerHuracan.Cantidad[c2] = lyr.LayerHuracan.Cantidad[c2] + lyr.LayerHuracan.DireccionHuracan;
                int ii = lyr.LayerHuracan.Cantidad.Count - 1;
                if (lyr.LayerHuracan.DireccionHuracan < 0) // direccion hacia arriba
                {
                    if (lyr.LayerHuracan.Cantidad[ii] < PasosOk[ii] - 360 / lyr.LayerHuracan.TotalElem)
                    {
                        lyr.Flag_Init = false;
                    }
                }
                else { if (lyr.LayerHuracan.Cantidad[0] < PasosOk[0]) { lyr.Flag_Init = false; } } // direccion hacia abajo
                #region Huracan 
            } // TotalElem
        }
        
        #endregion Huracan
        #region Objetos
        /// <summary>
        /// Todos los objetos graficos a excepcion del Face In/Out 
        /// </summary>
        public static void Draw_Objetos(Graphics g, LayerDatos lyr)
        {
            // Scatters FaderCantidadShapes shapes at random cells each call; Next(n) returns 0 to
            // n-1, so every position lies inside the matrix. The last position is also left in
            // X_Shapes and Y_Shapes. Colour continues from ContarColor, which persists on the
            // layer and wraps at Total_Color_Shapes. Rotation uses GradosGiroFigura, which this
            // method does not advance.
            int XC = 0, YC = 0;
            for (int xx = 0; xx < lyr.LayerShapes.FaderCantidadShapes; xx++)
            {
                XC = lyr.LayerShapes.X_Shapes = randonGen.Next(GetMatrixWidth(lyr));
                YC = lyr.LayerShapes.Y_Shapes = randonGen.Next(GetMatrixHeight(lyr));
                SelectObjetoGral(g, lyr.LayerShapes.ColorTableShapes[lyr.LayerShapes.ContarColor],
                    XC, YC, lyr.LayerShapes.XSize_Shapes, lyr.LayerShapes.YSize_Shapes,
                    lyr.LayerShapes.Sel_Figura_Shapes, 1, lyr.GradosGiroFigura, XC + lyr.LayerShapes.XSize_Shapes, YC + lyr.LayerShapes.YSize_Shapes);
                lyr.LayerShapes.ContarColor++;
                if (!(lyr.LayerShapes.ContarColor < lyr.LayerShapes.Total_Color_Shapes))
                    lyr.LayerShapes.ContarColor = 0;
            } //Xx
        } // Draw Shapes
        #endregion Objetos
        #region Damian
        /// <summary>
        /// Sets worm sizes as a percentage of the layer size only when Flag_Init is false on entry:
        /// FaderSizeXGusanos 25 with Size_X 32 gives 8. Start points for every worm are randomised
        /// on every call, so DX_Gusanos and DY_Gusanos need at least FaderCantidadGusanos entries.
        /// </summary>
        public static void InitGusano(LayerDatos lyr)
        {
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                lyr.LayerGusanos.XSize_Gusanos = (int)(lyr.LayerGusanos.FaderSizeXGusanos / 100f * (float)lyr.Size_X);
                lyr.LayerGusanos.YSize_Gusanos = (int)(lyr.LayerGusanos.FaderSizeYGusanos / 100f * (float)lyr.Size_Y);
            }
            for (int i = 0; i < lyr.LayerGusanos.FaderCantidadGusanos; i++)
            {
                lyr.LayerGusanos.DX_Gusanos[i] = (randonGen.Next(0, GetMatrixWidth(lyr)));
                lyr.LayerGusanos.DY_Gusanos[i] = (randonGen.Next(0, GetMatrixHeight(lyr)));
            }
        }

        /// <summary>
        /// Moves each worm along a curve driven by DX_Gusanos and DY_Gusanos, which grow by one per
        /// step, and draws it once per call.
        /// </summary>
        public static void Draw_Gusanos(Graphics g, LayerDatos lyr)
        {            
            // Flag_Init is set before InitGusano runs, so that call skips its size computation and
            // only randomises start points; the sizes stay as stored earlier.
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                InitGusano(lyr);
            }
            // Rotation per call in degrees: a fader value of 32 gives 10.
            lyr.GradosFigura = lyr.Fader_GiroFigura / (3.2f);                        
            int ContarColor = 0;
            // Pre-advance: Pasos steps move every worm without drawing. The colour count kept here
            // is reset before drawing and does not affect it.
            for (int x = 0; x < lyr.LayerGusanos.Pasos; x++)
            {
                for (int i = 0; i < lyr.LayerGusanos.FaderCantidadGusanos; i++)
                {                  
                    lyr.LayerGusanos.DX_Gusanos[i]++;
                    lyr.LayerGusanos.DY_Gusanos[i]++;                   
                    // MX is a sum of two cosines times W/4, so it lies in [-W/2, W/2] and X = W/2
                    // + MX - 1 lies in [-1, W-1]; on a 32-wide matrix that is -1 to 31. Y is built
                    // the same way over H, and each term uses its own divisor and so its own
                    // period. These fields are shared, so only the last worm's values remain.
                    lyr.LayerGusanos.MX_Gusanos = (int)((Math.Cos(lyr.LayerGusanos.DX_Gusanos[i] / (GetMatrixWidth(lyr) / 3.0f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[i] / (GetMatrixHeight(lyr) / 5.0f))) * (GetMatrixWidth(lyr) / 4.0f));
                    lyr.LayerGusanos.MY_Gusanos = (int)((Math.Sin(lyr.LayerGusanos.DX_Gusanos[i] / (GetMatrixWidth(lyr) / 2.0f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[i] / (GetMatrixHeight(lyr) / 4.0f))) * (GetMatrixHeight(lyr) / 4.0f));
                    lyr.LayerGusanos.X_Gusanos = (int)((GetMatrixWidth(lyr) / 2.0f)) + (lyr.LayerGusanos.MX_Gusanos) - 1;
                    lyr.LayerGusanos.Y_Gusanos = (int)((GetMatrixHeight(lyr) / 2.0f)) + (lyr.LayerGusanos.MY_Gusanos) - 1;
                    ContarColor++;
                    if (ContarColor >= lyr.LayerGusanos.Total_ColorGusanos)
                        ContarColor = 0;
                }
            }
            ContarColor = 0;
            // Draw pass: one more step per worm, then the shape is drawn at its point. Colours
            // restart at index 0 each call, so worm i always gets colour i modulo
            // Total_ColorGusanos.
            for (int i = 0; i < lyr.LayerGusanos.FaderCantidadGusanos; i++)
            {               
                lyr.LayerGusanos.DX_Gusanos[i]++;
                lyr.LayerGusanos.DY_Gusanos[i]++;                
                lyr.LayerGusanos.MX_Gusanos = (int)((Math.Cos(lyr.LayerGusanos.DX_Gusanos[i] / (GetMatrixWidth(lyr) / 3.0f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[i] / (GetMatrixHeight(lyr) / 5.0f))) * (GetMatrixWidth(lyr) / 4.0f));
                lyr.LayerGusanos.MY_Gusanos = (int)((Math.Sin(lyr.LayerGusanos.DX_Gusanos[i] / (GetMatrixWidth(lyr) / 2.0f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[i] / (GetMatrixHeight(lyr) / 4.0f))) * (GetMatrixHeight(lyr) / 4.0f));
                lyr.LayerGusanos.X_Gusanos = (int)((GetMatrixWidth(lyr) / 2.0f)) + lyr.LayerGusanos.MX_Gusanos - 1;
                lyr.LayerGusanos.Y_Gusanos = (int)((GetMatrixHeight(lyr) / 2.0f)) + lyr.LayerGusanos.MY_Gusanos - 1;
                SelectObjetoGral(g, lyr.LayerGusanos.ColorTableGusanos[ContarColor],
                    lyr.LayerGusanos.X_Gusanos, lyr.LayerGusanos.Y_Gusanos, lyr.LayerGusanos.XSize_Gusanos, lyr.LayerGusanos.YSize_Gusanos,
                    lyr.LayerGusanos.Sel_Figura_Gusanos, 1, lyr.GradosGiroFigura, lyr.LayerGusanos.X_Gusanos + lyr.LayerGusanos.XSize_Gusanos, lyr.LayerGusanos.Y_Gusanos + lyr.LayerGusanos.YSize_Gusanos);
                ContarColor++;
                if (ContarColor >= lyr.LayerGusanos.Total_ColorGusanos)
                    ContarColor = 0;
            }            
            // Rotation accumulates across calls and snaps to 0 on reaching 360, dropping any
            // overshoot: 350 + 15 gives 0, not 5.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360.0f)
            {
                lyr.GradosGiroFigura = 0;
            }          
        }
        #endregion Damian
        #region Size Objetos InOut
        /// <summary>
        /// Grows and shrinks one shape centred on the matrix while rotating it each call. When
        /// FaderStop is non-zero, the shape instead holds at that fixed size.
        /// </summary>
        public static void Draw_SizeObjetos(Graphics g, LayerDatos lyr)
        {
            int CueRad = 1;
            float PadX = 1, PadY = 1, PadHeight = 0, PadWith = 0;
            // With an outline thicker than 1, the shape is offset 2 cells on an even side and 3 on
            // an odd side, and the largest size loses one cell.
            if (lyr.LayerObjetosInOut.PromedioGrueso > 1)
            {
                PadWith = 1;
                PadX = 3;
                if ((float)GetMatrixWidth(lyr) % 2 == 0) { PadX = 2; }
                PadHeight = 1;
                PadY = 3;
                if ((float)GetMatrixHeight(lyr) % 2 == 0) { PadY = 2; }
            }
            float r1 = 1.0f;
            // CueRad, the largest size, is the longer matrix side less that padding, at least 1.
            if (GetMatrixWidth(lyr) < GetMatrixHeight(lyr))
            {
                CueRad = (int)((float)GetMatrixHeight(lyr) - PadHeight);
                r1 = (float)GetMatrixHeight(lyr) / (float)GetMatrixWidth(lyr);
            }
            else
            {
                CueRad = (int)((float)GetMatrixWidth(lyr) - PadWith);
                r1 = (float)GetMatrixWidth(lyr) / (float)GetMatrixHeight(lyr);
            }

            if (CueRad < 1) { CueRad = 1; }
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            // Pre-advance: Pasos steps bounce the size between CueRad and 1 -
            // ceil(PromedioGrueso/2), which is -1 for a thickness of 3. Reaching the top reverses
            // the step to -Step_Promedio and moves to the next colour; reaching the bottom sets it
            // to +Step_Promedio.
            if (lyr.LayerObjetosInOut.FaderStop == 0)
            {
               
                for (int x = 0; x < lyr.LayerObjetosInOut.Pasos; x++)
                {                   
                    lyr.LayerObjetosInOut.RadioObjetos += (int)(float)(lyr.LayerObjetosInOut.StepObjetos);
                    if (lyr.LayerObjetosInOut.RadioObjetos >= CueRad)
                    {
                        lyr.LayerObjetosInOut.RadioObjetos = CueRad;
                        lyr.LayerObjetosInOut.StepObjetos = (int)(float)-lyr.LayerObjetosInOut.Step_Promedio;
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                        if (!(lyr.LayerObjetosInOut.ContarColorObjetos_InOut < lyr.LayerObjetosInOut.Total_ColorInOut))
                            lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                    }
                    else if (lyr.LayerObjetosInOut.RadioObjetos <= -Math.Ceiling(lyr.LayerObjetosInOut.PromedioGrueso / 2f) + 1)
                    {
                        lyr.LayerObjetosInOut.RadioObjetos = (int)((float)-(int)Math.Ceiling(lyr.LayerObjetosInOut.PromedioGrueso / 2f) + 1);
                        lyr.LayerObjetosInOut.StepObjetos = (int)(float)lyr.LayerObjetosInOut.Step_Promedio;
                    }
                }//Pasos   
                // The left edge reduces to W/2 - PadX + PadWith - R/2: W 32, PadX 2, PadWith 1 and
                // size 10 give 10. Width and height both equal the size, the outline is
                // PromedioGrueso thick, and the rotation pivot is the matrix centre.
                SelectObjetoGral(g, lyr.LayerObjetosInOut.ColorTableObjetosInOut[lyr.LayerObjetosInOut.ContarColorObjetos_InOut],
                    GetMatrixWidth(lyr) / 2.0f - PadX + (lyr.LayerObjetosInOut.RadioObjetos / 2.0f) - (lyr.LayerObjetosInOut.RadioObjetos - PadWith),
                    GetMatrixHeight(lyr) / 2.0f - PadY + (lyr.LayerObjetosInOut.RadioObjetos / 2.0f) - (lyr.LayerObjetosInOut.RadioObjetos - PadHeight),
                    lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.Sel_Figura_InOut,
                    (float)lyr.LayerObjetosInOut.PromedioGrueso, lyr.GradosGiroFigura, GetMatrixWidth(lyr) / 2.0f, GetMatrixHeight(lyr) / 2.0f);              
                // One more step after drawing; here the lower bound is 0 rather than the negative
                // bound used above. A size at or below 0 is set to 0 and the step turns upward.
                lyr.LayerObjetosInOut.RadioObjetos += (int)(float)(lyr.LayerObjetosInOut.StepObjetos);
                if (lyr.LayerObjetosInOut.RadioObjetos >= CueRad)
                {
                    lyr.LayerObjetosInOut.RadioObjetos = CueRad;
                    lyr.LayerObjetosInOut.StepObjetos = (int)(float)-lyr.LayerObjetosInOut.Step_Promedio;
                    lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                    if (!(lyr.LayerObjetosInOut.ContarColorObjetos_InOut < lyr.LayerObjetosInOut.Total_ColorInOut))
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                }
                else if (!(lyr.LayerObjetosInOut.RadioObjetos > 0))
                {
                    lyr.LayerObjetosInOut.RadioObjetos = 0;
                    lyr.LayerObjetosInOut.StepObjetos = (int)(float)lyr.LayerObjetosInOut.Step_Promedio;
                }
            }
            else
            {                
                // Fixed-size mode: the size is FaderStop and no step is taken. The colour changes
                // only when a full rotation completes, below.
                lyr.LayerObjetosInOut.RadioObjetos = lyr.LayerObjetosInOut.FaderStop;
                SelectObjetoGral(g, lyr.LayerObjetosInOut.ColorTableObjetosInOut[lyr.LayerObjetosInOut.ContarColorObjetos_InOut],
                    GetMatrixWidth(lyr) / 2.0f - PadX + (lyr.LayerObjetosInOut.RadioObjetos / 2.0f) - (lyr.LayerObjetosInOut.RadioObjetos - PadWith),
                    GetMatrixHeight(lyr) / 2.0f - PadY + (lyr.LayerObjetosInOut.RadioObjetos / 2.0f) - (lyr.LayerObjetosInOut.RadioObjetos - PadHeight),
                    lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.Sel_Figura_InOut,
                    (float)lyr.LayerObjetosInOut.PromedioGrueso, lyr.GradosGiroFigura, GetMatrixWidth(lyr) / 2.0f, GetMatrixHeight(lyr) / 2.0f);                
            }
            // Same rotation rule as the worms: accumulate, then snap to 0 at 360.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360.0f)
            {
                lyr.GradosGiroFigura = 0.0f;
                if (lyr.LayerObjetosInOut.FaderStop != 0)
                {
                    lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                    if (!(lyr.LayerObjetosInOut.ContarColorObjetos_InOut < lyr.LayerObjetosInOut.Total_ColorInOut))
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                }
            }
        }
        #endregion Size Objetos InOut
        #region Efectos Funcionales
        /// <summary>
        /// Fills the sine layer with defaults for an upward effect. PromedioHeight_Seno is assigned
        /// twice and ends at 15. The six colours are appended without clearing, so each further
        /// call grows ColorTableSeno while Total_Color_Seno stays 6.
        /// </summary>
        public static void AgregaEfxSen(LayerDatos lyr)
        {
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Arriba;
            lyr.LayerSeno.FrecuenciaSeno = 5;
            lyr.LayerSeno.Pitch = 12;
            lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.Rectangulo;
            lyr.LayerSeno.PromedioPitch = 3;
            lyr.LayerSeno.PromedioHeight_Seno = 4;
            lyr.LayerSeno.X_Seno = (double)0;
            lyr.LayerSeno.Y_Seno = (double)0;
            lyr.LayerSeno.PromedioHeight_Seno = 15;
            lyr.LayerSeno.PromedioWith_Seno = 15;
            lyr.LayerSeno.With_Seno = 15;
            lyr.LayerSeno.Height_Seno = 15;

            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.White);
        }
        /// <summary>
        /// Same setup for a downward effect with other sizes; Xi is half of PromedioWith_Seno, 3
        /// with the width set here. It also appends its colours without clearing the table.
        /// </summary>
        public static void AgregaSeno(LayerDatos lyr)
        {
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Abajo;
            lyr.LayerSeno.FrecuenciaSeno = 10;
            lyr.LayerSeno.Pitch = 10;
            lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.Rectangulo;
            lyr.LayerSeno.PromedioPitch = 5;
            lyr.LayerSeno.PromedioHeight_Seno = 6;
            lyr.LayerSeno.PromedioWith_Seno = 6;
            lyr.LayerSeno.X_Seno = 0;
            lyr.LayerSeno.Y_Seno = 0;
            lyr.LayerSeno.With_Seno = 25;
            lyr.LayerSeno.Height_Seno = 25;

            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Pink);
            lyr.LayerSeno.Xi = (int)(lyr.LayerSeno.PromedioWith_Seno / 2);
            lyr.LayerSeno.OffSet = 1;
        }
        #endregion Efectos Funcionales
        #region face In Out
        /// <summary>
        /// Prepares the in/out shape: two colours replace the table, Pasos 0 means no pre-advance,
        /// and StepObjetos -1 makes the shape shrink first. PromedioGrueso is 10 percent of half
        /// the diagonal, truncated, at least 1: a 64 x 32 matrix gives 3.578, so 3.
        /// </summary>
        public static void AgregarEfxObjetosInOut(LayerDatos lyr, Numerador.FiguraType fgrtype, Color clr1, Color clr2)
        {
            lyr.LayerObjetosInOut.Sel_Figura_InOut = fgrtype;
            lyr.LayerObjetosInOut.Total_ColorInOut = 2;
            lyr.LayerObjetosInOut.Fader_Step = 1;
            lyr.LayerObjetosInOut.StepObjetos = -1;
            lyr.LayerObjetosInOut.Step_Promedio = 1;
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Clear();
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(clr1);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(clr2);
            lyr.LayerObjetosInOut.Pasos = 0;
            lyr.LayerObjetosInOut.Grueso = 10;
            lyr.LayerObjetosInOut.PromedioGrueso = (float)(int)(lyr.LayerObjetosInOut.Grueso / 100.0f *
                ((float)(Math.Sqrt((Math.Pow(GetMatrixWidth(lyr), 2)) + (Math.Pow(GetMatrixHeight(lyr), 2)))) / 2.0f));
            if (lyr.LayerObjetosInOut.PromedioGrueso < 1)
                lyr.LayerObjetosInOut.PromedioGrueso = 1;
            int CueRad = 1;
            if (GetMatrixWidth(lyr) > GetMatrixHeight(lyr))
            {
                // The start size is half the longer side less one, truncated: 15 on a 32-wide
                // matrix. Draw_SizeObjetos uses the whole longer side less padding as its top, so
                // after the first shrink the shape can grow past this start size.
                CueRad = (int)((GetMatrixWidth(lyr) - 1) / 2.0f);
            }
            else
            {
                CueRad = (int)((GetMatrixHeight(lyr) - 1) / 2.0f);
            }
            if (CueRad < 1) { CueRad = 1; }
            lyr.LayerObjetosInOut.RadioObjetos = CueRad;
        }
        #endregion face In Out
        #region Efecto scroll mosaic
        /// <summary>
        /// Sets up the scroll mosaic with two fading colours. It also clears Flag_Init, which the
        /// draw routines here read as a request to rerun their setup.
        /// </summary>
        public static void AgregaEfxScrollMsaico(LayerDatos lyr, Numerador.BotonDireccion dir, Color clr1, Color clr2)
        {
            lyr.LayerScroll.ColorTable.Clear();
            lyr.Flag_Init = false;            
            lyr.LayerScroll.Direction = dir;
            lyr.LayerScroll.FaderSpeed = 40;
            lyr.LayerScroll.FaderZoom = 50;
            lyr.LayerScroll.Flag_Fade = true;
            lyr.LayerScroll.ColorTable.Add(clr1);
            lyr.LayerScroll.ColorTable.Add(clr2);
            lyr.LayerScroll.Total_Color = 2;
            lyr.LayerScroll.TypeForm = Numerador.TypeForm.Fade;
        }
        #endregion Scroll mosaico
    }
}
