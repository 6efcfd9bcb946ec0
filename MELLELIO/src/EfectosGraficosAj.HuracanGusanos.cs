/*
 * Draws animated effects with System.Drawing onto a layer's matrix, and fills preset values into a
 * layer's effect settings. The draw routines are: spiral arms rotating around a point, shapes at
 * random spots, shapes wandering along sine paths, and one shape that grows and shrinks from the
 * centre. Each draw routine keeps its animation state on lyr between calls (arm angles, phases,
 * radius, colour counters) and moves it forward once per call. Clearing lyr.Flag_Init makes the
 * next call set that state up again. The Agrega methods write the fields the draw routines read;
 * for example, AgregarEfxObjetosInOut seeds RadioObjetos and StepObjetos for Draw_SizeObjetos.
 * Drawing goes through the class-level BrochaDibujo and LapizDibujo, SelectObjetoGral and the
 * shared randonGen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {

        /// <summary>
        /// Draws TotalElem spiral arms. It first turns each arm's stored angle in Cantidad, then
        /// builds each arm from 90 quads along two turns, filled in one colour per arm. Angles kept
        /// in Cantidad carry the rotation from one call to the next.
        /// </summary>
        public static void Draw_Huracan(Graphics g, LayerDatosAj lyr)
        {
            float a;
            float d;
            // Length of the matrix diagonal. For a 64x32 matrix it is sqrt(4096 + 1024) ≈ 71.55,
            // and it scales the outer radius through escala.
            float Hipot = (float) Math.Sqrt(Math.Pow((double) EfectosGraficosAj.GetMatrixWidth(lyr), 2.0) + Math.Pow((double) EfectosGraficosAj.GetMatrixHeight(lyr), 2.0));
            int brazo = 0;
            float factor = 15f;
            // Integer angle between arms. TotalElem must be at least 1, or this division throws.
            // With 3 arms it is 120; with 7 it is 51, so the arms then cover 357 degrees rather
            // than 360.
            int desfase = 360 / lyr.LayerHuracan.TotalElem;
            int[] angulosInicio = new int[lyr.LayerHuracan.TotalElem];
            // Arm 0 always starts at 360 degrees. The turn checks below compare against this
            // value.
            angulosInicio[0] = 360;
            // Runs only on the first call or after a check below has cleared Flag_Init. It
            // rebuilds Cantidad with one start angle per arm.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerHuracan.Cantidad.Clear();
                lyr.LayerHuracan.Cantidad.Add((float) angulosInicio[0]);
                brazo = 0;
                while (brazo < lyr.LayerHuracan.TotalElem)
                {
                    if (brazo != 0)
                    {
                        // With 4 arms the step is 90, so arms 1 to 3 get 450, 540 and 630, and arm
                        // 0 keeps 360.
                        angulosInicio[brazo] = 360 + desfase;
                        lyr.LayerHuracan.Cantidad.Add((float) angulosInicio[brazo]);
                        desfase += 360 / lyr.LayerHuracan.TotalElem;
                    }
                    brazo += 1;
                }
            }
            lyr.LayerHuracan.Counter_Color = 0;
            PointF[] pfPoints = new PointF[4];
            // Pre-advances the rotation Pasos times without drawing, so a larger Pasos turns the
            // arms faster per frame.
            for (int i = 0; i < lyr.LayerHuracan.Pasos; i++)
            {
                brazo = 0;
                while (brazo < lyr.LayerHuracan.TotalElem)
                {
                    lyr.LayerHuracan.Counter_Color += 1;
                    // The colour index wraps at whichever is smaller, the colour count or the arm
                    // count. With 6 colours and 4 arms it runs 0 to 3.
                    if ((lyr.LayerHuracan.Counter_Color > (lyr.LayerHuracan.Total_Color_Huracan - 1)) || (lyr.LayerHuracan.Counter_Color > (lyr.LayerHuracan.TotalElem - 1)))
                    {
                        lyr.LayerHuracan.Counter_Color = 0;
                    }
                    // Adds DireccionHuracan degrees to this arm's angle; a negative value turns
                    // the arms the other way.
                    lyr.LayerHuracan.Cantidad[brazo] += lyr.LayerHuracan.DireccionHuracan;
                    int ultimo = lyr.LayerHuracan.Cantidad.Count - 1;
                    // Compares Cantidad against the start angles. When a check is met, Flag_Init
                    // is cleared so the next call rebuilds Cantidad from the start angles. The
                    // negative-direction check looks at the last arm; otherwise the check looks at
                    // arm 0 dropping below 360.
                    if (lyr.LayerHuracan.DireccionHuracan < 0)
                    {
                        if (lyr.LayerHuracan.Cantidad[ultimo] < (angulosInicio[ultimo] - (360 / lyr.LayerHuracan.TotalElem)))
                        {
                            lyr.Flag_Init = false;
                        }
                    }
                    else if (lyr.LayerHuracan.Cantidad[0] < angulosInicio[0])
                    {
                        lyr.Flag_Init = false;
                    }
                    brazo += 1;
                }
            }
            // Counter_Color restarts at 0 so that arm 0 is drawn with the first colour of the
            // table.
            lyr.LayerHuracan.Counter_Color = 0;
            float crecimiento = 0.0f;
            // Together with the tan growth below, this sets the outer radius near the diagonal.
            // The last step has crecimiento ≈ 89 × 0.007576 ≈ 0.674 and tan ≈ 0.798, and 0.798 / 0.8 ≈ 1.
            // So the radius is about Hipot times the Radio factor.
            float escala = Hipot / 0.8f;
            brazo = 0;
            while (brazo < lyr.LayerHuracan.TotalElem)
            {
                // Points 0 and 3 start at the centre, so the first quad of each arm fans out from
                // PosX, PosY.
                pfPoints[0].X = (float) lyr.LayerHuracan.PosX;
                pfPoints[0].Y = (float) lyr.LayerHuracan.PosY;
                pfPoints[3].X = (float) lyr.LayerHuracan.PosX;
                pfPoints[3].Y = (float) lyr.LayerHuracan.PosY;
                crecimiento = 0.0f;
                // Two turns in 8-degree steps give 90 segments per arm. The radius grows with
                // tan(crecimiento), so the segments widen toward the outside.
                for (a = 0f; a < 720f; a += 8f)
                {
                    // crecimiento stays below π/2 over the 90 steps, so tan never reaches its pole here.
                    factor = ((float) Math.Tan((double) crecimiento)) * escala;
                    // Normal view: both outer points lie on a circle of radius (0.5 + Radio) ×
                    // factor. Point 1 sits at the arm angle plus a. Point 2 sits Grosor degrees
                    // further on, which gives the ribbon its width.
                    if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
                    {
                        pfPoints[1].X = ((0.5f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) (lyr.LayerHuracan.Cantidad[brazo] + a)) * 3.1415926535897931) / 180.0));
                        pfPoints[1].Y = ((0.5f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) (lyr.LayerHuracan.Cantidad[brazo] + a)) * 3.1415926535897931) / 180.0));
                        // A non-zero Distor rotates the point by Distor degrees about the centre
                        // before it is moved to PosX, PosY. The old X is saved first because the
                        // new Y still needs it.
                        if (lyr.LayerHuracan.Distor != 0f)
                        {
                            float rx = pfPoints[1].X;
                            pfPoints[1].X = (rx * ((float) Math.Cos((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0))) - (pfPoints[1].Y * ((float) Math.Sin((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0)));
                            pfPoints[1].Y = (rx * ((float) Math.Sin((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0))) + (pfPoints[1].Y * ((float) Math.Cos((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0)));
                        }
                        // Point 2 follows the same radius and Distor rotation as point 1. This
                        // branch moves it to PosX, PosY here, while point 1 is moved after the
                        // branches.
                        pfPoints[2].X = ((0.5f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) ((lyr.LayerHuracan.Cantidad[brazo] + a) + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].Y = ((0.5f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) ((lyr.LayerHuracan.Cantidad[brazo] + a) + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        if (lyr.LayerHuracan.Distor == 0f)
                        {
                            pfPoints[2].X += lyr.LayerHuracan.PosX;
                            pfPoints[2].Y += lyr.LayerHuracan.PosY;
                        }
                        else
                        {
                            float rx = pfPoints[2].X;
                            pfPoints[2].X = (rx * ((float) Math.Cos((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0))) - (pfPoints[2].Y * ((float) Math.Sin((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0)));
                            pfPoints[2].Y = (rx * ((float) Math.Sin((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0))) + (pfPoints[2].Y * ((float) Math.Cos((((double) lyr.LayerHuracan.Distor) * 3.1415926535897931) / 180.0)));
                            pfPoints[2].X += lyr.LayerHuracan.PosX;
                            pfPoints[2].Y += lyr.LayerHuracan.PosY;
                        }
                    }
                    else if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx)
                    {
                        // Tresdx view: X uses only a and Y uses the arm angle plus a. The arm's
                        // rotation then shows only along Y, which squeezes the spiral sideways.
                        // The radius factor here is 1 + Radio.
                        pfPoints[1].X = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) a) * 3.1415926535897931) / 180.0));
                        pfPoints[1].Y = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) (lyr.LayerHuracan.Cantidad[brazo] + a)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) (a + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].Y = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) ((lyr.LayerHuracan.Cantidad[brazo] + a) + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X += lyr.LayerHuracan.PosX;
                        pfPoints[2].Y += lyr.LayerHuracan.PosY;
                    }
                    else if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdy)
                    {
                        // Tresdy view: the mirror of Tresdx, with the arm angle only in X and a
                        // alone in Y.
                        pfPoints[1].X = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) (lyr.LayerHuracan.Cantidad[brazo] + a)) * 3.1415926535897931) / 180.0));
                        pfPoints[1].Y = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) a) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) ((lyr.LayerHuracan.Cantidad[brazo] + a) + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].Y = ((1f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) (a + lyr.LayerHuracan.Grosor)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X += lyr.LayerHuracan.PosX;
                        pfPoints[2].Y += lyr.LayerHuracan.PosY;
                    }
                    else
                    {
                        // Remaining view: radius factor 2 + Radio, with point 1's X also scaled by
                        // cos(a). Point 2 is offset by a fixed 1 degree rather than Grosor. Its Y
                        // is scaled by sin of 1 degree (about 0.0175), which keeps it near the
                        // centre row.
                        pfPoints[1].X = (((2f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) (lyr.LayerHuracan.Cantidad[brazo] + a)) * 3.1415926535897931) / 180.0))) * ((float) Math.Cos((((double) a) * 3.1415926535897931) / 180.0));
                        pfPoints[1].Y = ((2f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin((((double) a) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X = ((2f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Cos((((double) ((lyr.LayerHuracan.Cantidad[brazo] + a) + 1f)) * 3.1415926535897931) / 180.0));
                        pfPoints[2].Y = (((2f + lyr.LayerHuracan.Radio) * factor) * ((float) Math.Sin(0.017453292519943295))) * ((float) Math.Sin((((double) a) * 3.1415926535897931) / 180.0));
                        pfPoints[2].X += lyr.LayerHuracan.PosX;
                        pfPoints[2].Y += lyr.LayerHuracan.PosY;
                    }
                    // Point 1 is moved to PosX, PosY here for every view, after each branch has
                    // set it.
                    pfPoints[1].X += lyr.LayerHuracan.PosX;
                    pfPoints[1].Y += lyr.LayerHuracan.PosY;
                    // A new brush is created for each segment in the arm's current colour.
                    BrochaDibujo = new SolidBrush(lyr.LayerHuracan.ColorTableHuracan[lyr.LayerHuracan.Counter_Color]);
                    if (lyr.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
                    {
                        g.FillPolygon(BrochaDibujo, pfPoints);
                    }
                    else
                    {
                        LapizDibujo.Color = lyr.LayerHuracan.ColorTableHuracan[lyr.LayerHuracan.Counter_Color];
                        // Outline width is Grosor/200 of the diagonal, with a minimum of 2. For
                        // example, Grosor 20 on a 64x32 matrix gives 0.1 × 71.55 ≈ 7.2.
                        d = (lyr.LayerHuracan.Grosor / 200f) * ((float) Math.Sqrt(Math.Pow((double) EfectosGraficosAj.GetMatrixWidth(lyr), 2.0) + Math.Pow((double) EfectosGraficosAj.GetMatrixHeight(lyr), 2.0)));
                        if (d < 2f)
                        {
                            d = 2f;
                        }
                        LapizDibujo.Width = d;
                        g.FillPolygon(BrochaDibujo, pfPoints);
                        g.DrawLines(LapizDibujo, pfPoints);
                    }
                    // The new outer points become the inner edge of the next quad, so neighbouring
                    // quads share an edge and the arm forms one unbroken ribbon.
                    pfPoints[0].X = pfPoints[1].X;
                    pfPoints[0].Y = pfPoints[1].Y;
                    pfPoints[3].X = pfPoints[2].X;
                    pfPoints[3].Y = pfPoints[2].Y;
                    // Adds 1/132 per step; the tan growth and escala comments above use this
                    // value.
                    crecimiento += 0.007575758f;
                }
                // The next arm takes the next colour, with the same wrap as in the pre-advance
                // loop.
                lyr.LayerHuracan.Counter_Color += 1;
                if ((lyr.LayerHuracan.Counter_Color > (lyr.LayerHuracan.Total_Color_Huracan - 1)) || (lyr.LayerHuracan.Counter_Color > (lyr.LayerHuracan.TotalElem - 1)))
                {
                    lyr.LayerHuracan.Counter_Color = 0;
                }
                // Each arm also turns one more step after it is drawn, so each call moves every
                // arm Pasos + 1 steps in total. The same checks as above may clear Flag_Init.
                lyr.LayerHuracan.Cantidad[brazo] += lyr.LayerHuracan.DireccionHuracan;
                int ultimo = lyr.LayerHuracan.Cantidad.Count - 1;
                if (lyr.LayerHuracan.DireccionHuracan < 0)
                {
                    if (lyr.LayerHuracan.Cantidad[ultimo] < (angulosInicio[ultimo] - (360 / lyr.LayerHuracan.TotalElem)))
                    {
                        lyr.Flag_Init = false;
                    }
                }
                else if (lyr.LayerHuracan.Cantidad[0] < angulosInicio[0])
                {
                    lyr.Flag_Init = false;
                }
                brazo += 1;
            }
        }

        /// <summary>
        /// Draws FaderCantidadShapes copies of the selected figure, each at a new random cell
        /// within the matrix. Every call gives a new scatter.
        /// </summary>
        public static void Draw_Objetos(Graphics g, LayerDatosAj lyr)
        {
            int XC = 0;
            int YC = 0;
            for (int i = 0; i < lyr.LayerShapes.FaderCantidadShapes; i++)
            {
                // Next(n) returns 0 to n-1, so the top-left corner always lies inside the matrix,
                // although the figure may extend past its edge.
                lyr.LayerShapes.X_Shapes = EfectosGraficosAj.randonGen.Next(EfectosGraficosAj.GetMatrixWidth(lyr));
                XC = lyr.LayerShapes.X_Shapes;
                lyr.LayerShapes.Y_Shapes = EfectosGraficosAj.randonGen.Next(EfectosGraficosAj.GetMatrixHeight(lyr));
                YC = lyr.LayerShapes.Y_Shapes;
                // Each shape uses scale 1 and the shared rotation angle GradosGiroFigura. Its own
                // corner plus its size is passed as the last two arguments.
                EfectosGraficosAj.SelectObjetoGral(g, lyr.LayerShapes.ColorTableShapes[lyr.LayerShapes.ContarColor], XC, YC, lyr.LayerShapes.XSize_Shapes, lyr.LayerShapes.YSize_Shapes, lyr.LayerShapes.Sel_Figura_Shapes, 1f, lyr.GradosGiroFigura, XC + lyr.LayerShapes.XSize_Shapes, YC + lyr.LayerShapes.YSize_Shapes);
                // ContarColor is kept on the layer, so the colour sequence carries on from the
                // previous call instead of restarting.
                lyr.LayerShapes.ContarColor += 1;
                if (lyr.LayerShapes.ContarColor >= lyr.LayerShapes.Total_Color_Shapes)
                {
                    lyr.LayerShapes.ContarColor = 0;
                }
            }
        }

        /// <summary>
        /// Prepares the wandering-shape state. On the first run it sets the sizes; on every call it
        /// gives each worm a new random phase.
        /// </summary>
        public static void InitGusano(LayerDatosAj lyr)
        {
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Sizes are percentages of the layer size. For example, FaderSizeXGusanos 10 with
                // Size_X 64 gives (int) 6.4 = 6.
                lyr.LayerGusanos.XSize_Gusanos = (int) ((lyr.LayerGusanos.FaderSizeXGusanos / 100f) * lyr.Size_X);
                lyr.LayerGusanos.YSize_Gusanos = (int) ((lyr.LayerGusanos.FaderSizeYGusanos / 100f) * lyr.Size_Y);
            }
            // DX_Gusanos and DY_Gusanos must hold at least FaderCantidadGusanos entries. Random
            // starting phases keep the worms apart along the shared path.
            for (int i = 0; i < lyr.LayerGusanos.FaderCantidadGusanos; i++)
            {
                lyr.LayerGusanos.DX_Gusanos[i] = EfectosGraficosAj.randonGen.Next(0, EfectosGraficosAj.GetMatrixWidth(lyr));
                lyr.LayerGusanos.DY_Gusanos[i] = EfectosGraficosAj.randonGen.Next(0, EfectosGraficosAj.GetMatrixHeight(lyr));
            }
        }

        /// <summary>
        /// Moves each worm one step along a path built from sums of sines and cosines of its phase,
        /// and draws it there. Pasos adds extra silent steps for speed.
        /// </summary>
        public static void Draw_Gusanos(Graphics g, LayerDatosAj lyr)
        {
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                EfectosGraficosAj.InitGusano(lyr);
            }
            // Rotation added per frame; Fader_GiroFigura 32 gives 10 degrees.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            int contarGusano = 0;
            // Pre-advances every worm's phase Pasos times without drawing. The positions computed
            // in this loop are overwritten before any drawing.
            for (int i = 0; i < lyr.LayerGusanos.Pasos; i++)
            {
                for (int j = 0; j < lyr.LayerGusanos.FaderCantidadGusanos; j++)
                {
                    lyr.LayerGusanos.DX_Gusanos[j]++;
                    lyr.LayerGusanos.DY_Gusanos[j]++;
                    // Each cosine term lies in [-1, 1], so MX lies in [-W/2, W/2] and MY in [-H/2,
                    // H/2]. The different divisors give each axis its own period, which makes the
                    // path wander instead of circle.
                    lyr.LayerGusanos.MX_Gusanos = (int) ((Math.Cos(lyr.LayerGusanos.DX_Gusanos[j] / (EfectosGraficosAj.GetMatrixWidth(lyr) / 3f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[j] / (EfectosGraficosAj.GetMatrixHeight(lyr) / 5f))) * (EfectosGraficosAj.GetMatrixWidth(lyr) / 4f));
                    lyr.LayerGusanos.MY_Gusanos = (int) ((Math.Sin(lyr.LayerGusanos.DX_Gusanos[j] / (EfectosGraficosAj.GetMatrixWidth(lyr) / 2f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[j] / (EfectosGraficosAj.GetMatrixHeight(lyr) / 4f))) * (EfectosGraficosAj.GetMatrixHeight(lyr) / 4f));
                    // Centres the offset, then subtracts 1. For W=64 and both phases at 0, MX is
                    // (1+1) × 16 = 32, so X is 32 + 32 - 1 = 63, the last column.
                    lyr.LayerGusanos.X_Gusanos = ((int) (EfectosGraficosAj.GetMatrixWidth(lyr) / 2f)) + lyr.LayerGusanos.MX_Gusanos;
                    lyr.LayerGusanos.X_Gusanos--;
                    lyr.LayerGusanos.Y_Gusanos = ((int) (EfectosGraficosAj.GetMatrixHeight(lyr) / 2f)) + lyr.LayerGusanos.MY_Gusanos;
                    lyr.LayerGusanos.Y_Gusanos--;
                    contarGusano++;
                    if (contarGusano >= lyr.LayerGusanos.Total_ColorGusanos)
                    {
                        contarGusano = 0;
                    }
                }
            }
            // The colour index restarts each frame, so worm j always gets colour j modulo
            // Total_ColorGusanos.
            contarGusano = 0;
            for (int j=0; j < lyr.LayerGusanos.FaderCantidadGusanos; j++)
            {
                lyr.LayerGusanos.DX_Gusanos[j]++;
                lyr.LayerGusanos.DY_Gusanos[j]++;
                lyr.LayerGusanos.MX_Gusanos = (int) ((Math.Cos(lyr.LayerGusanos.DX_Gusanos[j] / (EfectosGraficosAj.GetMatrixWidth(lyr) / 3f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[j] / (EfectosGraficosAj.GetMatrixHeight(lyr) / 5f))) * (EfectosGraficosAj.GetMatrixWidth(lyr) / 4f));
                lyr.LayerGusanos.MY_Gusanos = (int) ((Math.Sin(lyr.LayerGusanos.DX_Gusanos[j] / (EfectosGraficosAj.GetMatrixWidth(lyr) / 2f)) + Math.Cos(lyr.LayerGusanos.DY_Gusanos[j] / (EfectosGraficosAj.GetMatrixHeight(lyr) / 4f))) * (EfectosGraficosAj.GetMatrixHeight(lyr) / 4f));
                lyr.LayerGusanos.X_Gusanos = ((int) (EfectosGraficosAj.GetMatrixWidth(lyr) / 2f)) + lyr.LayerGusanos.MX_Gusanos;
                lyr.LayerGusanos.X_Gusanos--;
                lyr.LayerGusanos.Y_Gusanos = ((int) (EfectosGraficosAj.GetMatrixHeight(lyr) / 2f)) + lyr.LayerGusanos.MY_Gusanos;
                lyr.LayerGusanos.Y_Gusanos--;
                // Each worm's corner plus its size is passed as the last two arguments, as in
                // Draw_Objetos.
                EfectosGraficosAj.SelectObjetoGral(g, lyr.LayerGusanos.ColorTableGusanos[contarGusano], lyr.LayerGusanos.X_Gusanos, lyr.LayerGusanos.Y_Gusanos, lyr.LayerGusanos.XSize_Gusanos, lyr.LayerGusanos.YSize_Gusanos, lyr.LayerGusanos.Sel_Figura_Gusanos, 1f, lyr.GradosGiroFigura, lyr.LayerGusanos.X_Gusanos + lyr.LayerGusanos.XSize_Gusanos, lyr.LayerGusanos.Y_Gusanos + lyr.LayerGusanos.YSize_Gusanos);
                contarGusano++;
                if (contarGusano >= lyr.LayerGusanos.Total_ColorGusanos)
                {
                    contarGusano = 0;
                }
            }
            // Adds the increment to the shared rotation and resets it to 0 at 360 or more. Any
            // overshoot past 360 is dropped, not carried over.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360f)
            {
                lyr.GradosGiroFigura = 0f;
            }
        }

        /// <summary>
        /// Draws one figure centred on the matrix whose size bounces between a lower bound and
        /// radioMax, changing colour at each peak. A non-zero FaderStop freezes the size.
        /// </summary>
        public static void Draw_SizeObjetos(Graphics g, LayerDatosAj lyr)
        {
            int radioMax = 1;
            float PadAncho = 0f;
            float PadAlto = 0f;
            float PadX = 1f;
            float PadY = 1f;
            // When the outline is thicker than 1, the figure is pulled in by one cell, and the X
            // and Y offsets depend on whether the dimension is odd (3) or even (2).
            if (lyr.LayerObjetosInOut.PromedioGrueso > 1f)
            {
                PadAncho = 1f;
                PadX = 3f;
                if ((EfectosGraficosAj.GetMatrixWidth(lyr) % 2) == 0)
                {
                    PadX = 2f;
                }
                PadAlto = 1f;
                PadY = 3f;
                if ((EfectosGraficosAj.GetMatrixHeight(lyr) % 2) == 0)
                {
                    PadY = 2f;
                }
            }
            // The upper bound is the larger dimension minus the padding. For example, 64x32 with a
            // thick outline gives 63, and it never drops below 1.
            if (EfectosGraficosAj.GetMatrixWidth(lyr) < EfectosGraficosAj.GetMatrixHeight(lyr))
            {
                radioMax = (int) (EfectosGraficosAj.GetMatrixHeight(lyr) - PadAlto);
            }
            else
            {
                radioMax = (int) (EfectosGraficosAj.GetMatrixWidth(lyr) - PadAncho);
            }
            if (radioMax < 1)
            {
                radioMax = 1;
            }
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            if (lyr.LayerObjetosInOut.FaderStop == 0)
            {
                // Pre-steps the size Pasos times. At radioMax the step turns negative and the
                // colour advances. At the low end it turns positive again.
                for (int j = 0; j < lyr.LayerObjetosInOut.Pasos; j++)
                {
                    lyr.LayerObjetosInOut.RadioObjetos += lyr.LayerObjetosInOut.StepObjetos;
                    if (lyr.LayerObjetosInOut.RadioObjetos >= radioMax)
                    {
                        lyr.LayerObjetosInOut.RadioObjetos = radioMax;
                        lyr.LayerObjetosInOut.StepObjetos = -lyr.LayerObjetosInOut.Step_Promedio;
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                        if (lyr.LayerObjetosInOut.ContarColorObjetos_InOut >= lyr.LayerObjetosInOut.Total_ColorInOut)
                        {
                            lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                        }
                    }
                    else if (lyr.LayerObjetosInOut.RadioObjetos <= (-Math.Ceiling((double) (lyr.LayerObjetosInOut.PromedioGrueso / 2f)) + 1.0))
                    {
                        // The low end lets the size go below zero by half the outline thickness,
                        // minus one. PromedioGrueso 7 gives -ceil(3.5) + 1 = -3.
                        lyr.LayerObjetosInOut.RadioObjetos = ((int) -Math.Ceiling((double) (lyr.LayerObjetosInOut.PromedioGrueso / 2f))) + 1;
                        lyr.LayerObjetosInOut.StepObjetos = lyr.LayerObjetosInOut.Step_Promedio;
                    }
                }
                // The left edge works out to W/2 - R/2 - PadX + PadAncho. For W=64 and R=20 that
                // is 32 - 10 - 2 + 1 = 21 with a thick outline, and 32 - 10 - 1 = 21 without. The
                // matrix centre is passed as the last two arguments.
                EfectosGraficosAj.SelectObjetoGral(g, lyr.LayerObjetosInOut.ColorTableObjetosInOut[lyr.LayerObjetosInOut.ContarColorObjetos_InOut], -PadX + ((EfectosGraficosAj.GetMatrixWidth(lyr) / 2f) + (lyr.LayerObjetosInOut.RadioObjetos / 2f)) - (lyr.LayerObjetosInOut.RadioObjetos - PadAncho), -PadY + ((EfectosGraficosAj.GetMatrixHeight(lyr) / 2f) + (lyr.LayerObjetosInOut.RadioObjetos / 2f)) - (lyr.LayerObjetosInOut.RadioObjetos - PadAlto), lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.Sel_Figura_InOut, lyr.LayerObjetosInOut.PromedioGrueso, lyr.GradosGiroFigura, EfectosGraficosAj.GetMatrixWidth(lyr) / 2f, EfectosGraficosAj.GetMatrixHeight(lyr) / 2f);
                // The one step per frame taken after drawing clamps its low end at 0 rather than
                // at the negative bound used in the pre-steps.
                lyr.LayerObjetosInOut.RadioObjetos += lyr.LayerObjetosInOut.StepObjetos;
                if (lyr.LayerObjetosInOut.RadioObjetos >= radioMax)
                {
                    lyr.LayerObjetosInOut.RadioObjetos = radioMax;
                    lyr.LayerObjetosInOut.StepObjetos = -lyr.LayerObjetosInOut.Step_Promedio;
                    lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                    if (lyr.LayerObjetosInOut.ContarColorObjetos_InOut >= lyr.LayerObjetosInOut.Total_ColorInOut)
                    {
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                    }
                }
                else if (lyr.LayerObjetosInOut.RadioObjetos <= 0)
                {
                    lyr.LayerObjetosInOut.RadioObjetos = 0;
                    lyr.LayerObjetosInOut.StepObjetos = lyr.LayerObjetosInOut.Step_Promedio;
                }
            }
            else
            {
                // A non-zero FaderStop fixes the size at that value each frame and skips the
                // bounce.
                lyr.LayerObjetosInOut.RadioObjetos = lyr.LayerObjetosInOut.FaderStop;
                EfectosGraficosAj.SelectObjetoGral(g, lyr.LayerObjetosInOut.ColorTableObjetosInOut[lyr.LayerObjetosInOut.ContarColorObjetos_InOut], -PadX + ((EfectosGraficosAj.GetMatrixWidth(lyr) / 2f) + (lyr.LayerObjetosInOut.RadioObjetos / 2f)) - (lyr.LayerObjetosInOut.RadioObjetos - PadAncho), -PadY + ((EfectosGraficosAj.GetMatrixHeight(lyr) / 2f) + (lyr.LayerObjetosInOut.RadioObjetos / 2f)) - (lyr.LayerObjetosInOut.RadioObjetos - PadAlto), lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.RadioObjetos, lyr.LayerObjetosInOut.Sel_Figura_InOut, lyr.LayerObjetosInOut.PromedioGrueso, lyr.GradosGiroFigura, EfectosGraficosAj.GetMatrixWidth(lyr) / 2f, EfectosGraficosAj.GetMatrixHeight(lyr) / 2f);
            }
            // While the size is frozen, the colour advances only when the rotation completes a
            // full turn.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360f)
            {
                lyr.GradosGiroFigura = 0f;
                if (lyr.LayerObjetosInOut.FaderStop != 0)
                {
                    lyr.LayerObjetosInOut.ContarColorObjetos_InOut += 1;
                    if (lyr.LayerObjetosInOut.ContarColorObjetos_InOut >= lyr.LayerObjetosInOut.Total_ColorInOut)
                    {
                        lyr.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Preset for the sine layer: a filled rectangle moving upward with frequency 5, pitch 12,
        /// size 15 and six colours.
        /// </summary>
        public static void AgregaEfxSen(LayerDatosAj lyr)
        {
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Arriba;
            lyr.LayerSeno.FrecuenciaSeno = 5;
            lyr.LayerSeno.Pitch = 12;
            lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.FillRectangulo;
            lyr.LayerSeno.PromedioPitch = 3;
            lyr.LayerSeno.PromedioHeight_Seno = 4;
            lyr.LayerSeno.X_Seno = 0.0;
            lyr.LayerSeno.Y_Seno = 0.0;
            lyr.LayerSeno.PromedioHeight_Seno = 15;
            lyr.LayerSeno.PromedioWith_Seno = 15;
            lyr.LayerSeno.With_Seno = 15;
            lyr.LayerSeno.Height_Seno = 15;
            // The six colours are added after any entries already in ColorTableSeno, and the table
            // is not cleared first.
            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.White);
        }

        /// <summary>
        /// Preset for the sine layer: circles moving downward with frequency 10, pitch 10, size 25
        /// and six colours. The colours are appended without clearing the table.
        /// </summary>
        public static void AgregaSeno(LayerDatosAj lyr)
        {
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Abajo;
            lyr.LayerSeno.FrecuenciaSeno = 10;
            lyr.LayerSeno.Pitch = 10;
            lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.Circulo;
            lyr.LayerSeno.PromedioPitch = 5;
            lyr.LayerSeno.PromedioHeight_Seno = 6;
            lyr.LayerSeno.PromedioWith_Seno = 6;
            lyr.LayerSeno.X_Seno = 0.0;
            lyr.LayerSeno.Y_Seno = 0.0;
            lyr.LayerSeno.With_Seno = 25;
            lyr.LayerSeno.Height_Seno = 25;
            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Pink);
            // Xi is half of PromedioWith_Seno, so 6 gives 3.
            lyr.LayerSeno.Xi = (int) (lyr.LayerSeno.PromedioWith_Seno / 2f);
            lyr.LayerSeno.OffSet = 1;
        }

        /// <summary>
        /// Sets up the two-colour grow-and-shrink figure that Draw_SizeObjetos animates. The colour
        /// table is replaced, not appended to.
        /// </summary>
        public static void AgregarEfxObjetosInOut(LayerDatosAj lyr, Numerador.FiguraType fgrtype, Color clr1, Color clr2)
        {
            lyr.LayerObjetosInOut.Sel_Figura_InOut = fgrtype;
            lyr.LayerObjetosInOut.Total_ColorInOut = 2;
            lyr.LayerObjetosInOut.Fader_Step = 1;
            // A step of -1 makes the figure start by shrinking, and Pasos 0 means one step per
            // frame with no pre-steps.
            lyr.LayerObjetosInOut.StepObjetos = -1;
            lyr.LayerObjetosInOut.Step_Promedio = 1;
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Clear();
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(clr1);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(clr2);
            lyr.LayerObjetosInOut.Pasos = 0;
            lyr.LayerObjetosInOut.Grueso = 10;
            // Outline thickness is Grueso percent of half the diagonal, truncated. For 64x32 that
            // is 0.1 × 35.78 = 3.578, which truncates to 3, with a minimum of 1.
            lyr.LayerObjetosInOut.PromedioGrueso = (float) ((int) ((lyr.LayerObjetosInOut.Grueso / 100f) * ((float) (Math.Sqrt(Math.Pow((double) EfectosGraficosAj.GetMatrixWidth(lyr), 2.0) + Math.Pow((double) EfectosGraficosAj.GetMatrixHeight(lyr), 2.0)) / 2.0))));
            if (lyr.LayerObjetosInOut.PromedioGrueso < 1f)
            {
                lyr.LayerObjetosInOut.PromedioGrueso = 1f;
            }
            int radioInicio = 1;
            // The starting size is half of the larger dimension minus one, truncated. For width 64
            // that is (int) 31.5 = 31, with a minimum of 1.
            if (EfectosGraficosAj.GetMatrixWidth(lyr) > EfectosGraficosAj.GetMatrixHeight(lyr))
            {
                radioInicio = (int) ((EfectosGraficosAj.GetMatrixWidth(lyr) - 1) / 2f);
            }
            else
            {
                radioInicio = (int) ((EfectosGraficosAj.GetMatrixHeight(lyr) - 1) / 2f);
            }
            if (radioInicio < 1)
            {
                radioInicio = 1;
            }
            lyr.LayerObjetosInOut.RadioObjetos = radioInicio;
        }

        /// <summary>
        /// Sets a two-colour fading scroll in the given direction, with speed 40 and zoom 50.
        /// Existing colours are cleared first.
        /// </summary>
        public static void AgregaEfxScrollMsaico(LayerDatosAj lyr, Numerador.BotonDireccion dir, Color clr1, Color clr2)
        {
            lyr.LayerScroll.ColorTable.Clear();
            // Clearing Flag_Init makes the scroll effect run its setup again on its next draw.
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
    }
}
