/*
 * Three frame-by-frame animations for a layer: figures drifting from right to left, a radar sweep
 * of coloured wedges, and a rose curve that grows and spins. Each routine is called once per frame
 * with the target Graphics and a LayerDatosAj. It draws one frame and keeps its animation state
 * (positions, angles, sizes, colour indices) in the layer's sub-objects for the next call. The
 * rain and radar routines use lyr.Flag_Init as a setup switch: when it is false, the next call
 * rebuilds their starting state, and the radar clears it itself to restart its sweep. All sizes
 * come from GetMatrixWidth and GetMatrixHeight.
 */
using System;
using LAYERDATOS;
using System.Drawing;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        #region LluviaLeft_Right
        /// <summary>
        /// Moves every drop Acelera+1 units to the left per call: Acelera steps that are not
        /// painted, then one painted step. YRain is the horizontal position, starting past the
        /// matrix width. XRain is the vertical one, a random row below the matrix height, which is
        /// why the draw call passes yr before xr.
        /// </summary>
        public static void LluviaRight_Left(Graphics g, LayerDatosAj lyr)
        {
            float xr, yr, Factor;         
            // Horizontal spacing between the drops' start positions. For example, width 100 and 10
            // drops give Factor 10, so drop i begins one figure size plus 10*(i+1) units beyond
            // the right edge, and the drops enter one after another.
            Factor = (float)GetMatrixWidth(lyr) / (float)lyr.LayerRain.FaderCountX_Rain;

            // Runs on the first call, or whenever Flag_Init has been cleared, and places every
            // drop off-screen to the right.
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[i] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (Factor * (i + 1));
                }
            }
            lyr.LayerRain.ContarColorLluvia = 0;

            // Each pass moves all drops one unit left without painting. A drop is recycled once
            // its whole figure (size PromedioFaderSizeColor_Rain) has passed the left edge; it
            // then re-enters at a new random row and at its own staggered start.
            for (int i = 0; i < lyr.LayerRain.Acelera; i++)
            {
                for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
                {
                    xr = lyr.LayerRain.XRain[j];
                    yr = lyr.LayerRain.YRain[j];
                    lyr.LayerRain.YRain[j]--;
                    IncrementaTablaColoresLLuvia(lyr);
                    if (lyr.LayerRain.YRain[j] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixHeight(lyr));
                        lyr.LayerRain.YRain[j] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (Factor * (j + 1));
                    }
                }
            }

            // Reset so the painted pass starts at colour table entry 0 on every frame.
            // ContarColorLluvia is read once per drop, after the IncrementaTablaColoresLLuvia call
            // made for the previous drop.
            lyr.LayerRain.ContarColorLluvia = 0;
            for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];
                xr = lyr.LayerRain.XRain[i];
                yr = lyr.LayerRain.YRain[i];
                // The last two arguments are the figure's centre (its corner plus half its size),
                // which is the pivot for the GradosGiroFigura rotation.
                EfectosGraficosAj.SelectObjetoGral(g, colorLluvia, yr, xr, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.Sel_Figura, 1, lyr.GradosGiroFigura, yr + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f, xr + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f);
                lyr.LayerRain.YRain[i]--;
                IncrementaTablaColoresLLuvia(lyr);
                if (lyr.LayerRain.YRain[i] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[i] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (Factor * (i + 1));
                }


            }
            // The shared figure rotation advances by GradosFigura per frame. At 360 or more it
            // snaps to 0 instead of wrapping, so 350 + 20 gives 0, not 10.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;

        }

        #endregion

        #region Radar
        /// <summary>
        /// Draws TotalElem wedges fanning out from (PosX, PosY), evenly spaced around the circle,
        /// and turns them all by DireccionRadar degrees per step, with Pasos+1 steps per call. Each
        /// wedge's angle persists between calls in LayerRadar.Cantidad.
        /// </summary>
        public static void Draw_Radar(Graphics g, LayerDatosAj lyr)
        {
            //radar gira indefinido omnidireccional
            float[] x2 = new float[lyr.LayerRadar.TotalElem];
            float[] y2 = new float[lyr.LayerRadar.TotalElem];
            float[] x1g = new float[lyr.LayerRadar.TotalElem];
            float[] y1g = new float[lyr.LayerRadar.TotalElem];
            float r = 15;
            // Integer division. TotalElem 4 gives 90, but 7 gives 51, which leaves a slightly
            // larger gap between the last wedge and the first. A TotalElem of 0 throws here.
            int increm = 360 / lyr.LayerRadar.TotalElem;
            int[] offsetDegree = new int[lyr.LayerRadar.TotalElem];  //cantidad de elementos
            // Entry 0 is always 360. The other entries are filled only on a call that rebuilds
            // Cantidad and stay 0 on every other call, which sets the restart thresholds used
            // below.
            offsetDegree[0] = 360;//degrees;
            for (int j = 0; j < lyr.LayerRadar.TotalElem; j++)
            {
                x2[j] = 0;
                y2[j] = 0;
                x1g[j] = lyr.LayerRadar.PosX;
                y1g[j] = lyr.LayerRadar.PosY;
            }
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                lyr.LayerRadar.Cantidad.Clear();
                // Rebuilds the wedge angles from 360 upward. With 4 wedges, Cantidad becomes 360,
                // 450, 540, 630 degrees.
                lyr.LayerRadar.Cantidad.Add(offsetDegree[0]);
                for (int j = 0; j < lyr.LayerRadar.TotalElem; j++)
                {
                    if (j != 0)
                    {
                        offsetDegree[j] = 360 + increm;
                        lyr.LayerRadar.Cantidad.Add(offsetDegree[j]);
                        increm += 360 / lyr.LayerRadar.TotalElem;
                    }
                }
            }
            lyr.LayerRadar.Counter_Color = 0;
            // Wedge outline: the centre, an edge point at the wedge angle, an edge point Grosor
            // degrees further on, and the centre again. Entries 0 and 3 stay fixed; only 1 and 2
            // change for each wedge.
            PointF[] point = new PointF[4];
            point[0].X = lyr.LayerRadar.PosX;
            point[0].Y = lyr.LayerRadar.PosY;//centro
            point[3].X = lyr.LayerRadar.PosX;
            point[3].Y = lyr.LayerRadar.PosY;//centro

            // Extra steps that advance the angles and the colour counter without painting, so a
            // larger Pasos gives a faster sweep. The points computed here are overwritten before
            // drawing.
            for (int p = 0; p < lyr.LayerRadar.Pasos; p++)  //pasos x vez
            {
                for (int j = 0; j < lyr.LayerRadar.TotalElem; j++)  //cantidad de elementos
                {
                    x1g[j] = lyr.LayerRadar.PosX;
                    y1g[j] = lyr.LayerRadar.PosY;
                    // The radius is the matrix diagonal (30x40 gives 50). That is long enough for
                    // the wedge edge to pass every corner while the centre lies inside the matrix.
                    r = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
                    // Angles are in degrees and converted to radians. Because screen y points
                    // down, increasing angles turn clockwise.
                    point[1].X = (r * (float)Math.Cos(lyr.LayerRadar.Cantidad[j] * Math.PI / 180));
                    point[1].Y = (r * (float)Math.Sin(lyr.LayerRadar.Cantidad[j] * Math.PI / 180));
                    point[1].X += lyr.LayerRadar.PosX;
                    point[1].Y += lyr.LayerRadar.PosY;
                    point[2].X = (r * (float)Math.Cos((lyr.LayerRadar.Cantidad[j] + lyr.LayerRadar.Grosor) * Math.PI / 180));
                    point[2].Y = (r * (float)Math.Sin((lyr.LayerRadar.Cantidad[j] + lyr.LayerRadar.Grosor) * Math.PI / 180));
                    point[2].X += lyr.LayerRadar.PosX;
                    point[2].Y += lyr.LayerRadar.PosY;
                    lyr.LayerRadar.Counter_Color += 1;
                    // The colour index cycles over the smaller of the colour-table size and the
                    // wedge count, so 4 wedges with 3 colours are painted 0, 1, 2, 0.
                    if (lyr.LayerRadar.Counter_Color > lyr.LayerRadar.Total_Color_Radar - 1 || lyr.LayerRadar.Counter_Color > lyr.LayerRadar.TotalElem - 1)
                        lyr.LayerRadar.Counter_Color = 0;
                    lyr.LayerRadar.Cantidad[j] += lyr.LayerRadar.DireccionRadar;

                    int e = lyr.LayerRadar.Cantidad.Count - 1;//Longitud Array
                    // Restart rule for a negative direction. Once the last wedge falls below its
                    // threshold, Flag_Init is cleared and the next call rebuilds Cantidad from
                    // 360; the current call keeps sweeping. On calls without a rebuild the
                    // threshold is -(360/TotalElem), for example -90 with 4 wedges.
                    if (lyr.LayerRadar.DireccionRadar < 0)
                    {
                        if (lyr.LayerRadar.Cantidad[e] < offsetDegree[e] - (360 / lyr.LayerRadar.TotalElem))//360-- a 0
                        {
                            lyr.Flag_Init = false;
                        }
                    }
                    else
                    {
                        // For a zero or positive direction this compares the first wedge with 360.
                        // Within this method that angle starts at 360 and never decreases, so the
                        // angles keep growing, and sine and cosine keep the drawing periodic.
                        if (lyr.LayerRadar.Cantidad[0] < offsetDegree[0])//0  a  360
                        {
                            lyr.Flag_Init = false;
                        }
                    }

                }
            }
            // Reset so that wedge j gets the same colour on every frame.
            lyr.LayerRadar.Counter_Color = 0;
            for (int j = 0; j < lyr.LayerRadar.TotalElem; j++)  //cantidad de elementos
            {
                x1g[j] = lyr.LayerRadar.PosX;
                y1g[j] = lyr.LayerRadar.PosY;
                r = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
                point[1].X = (r * (float)Math.Cos(lyr.LayerRadar.Cantidad[j] * Math.PI / 180));
                point[1].Y = (r * (float)Math.Sin(lyr.LayerRadar.Cantidad[j] * Math.PI / 180));
                point[1].X += lyr.LayerRadar.PosX;
                point[1].Y += lyr.LayerRadar.PosY;
                point[2].X = (r * (float)Math.Cos((lyr.LayerRadar.Cantidad[j] + lyr.LayerRadar.Grosor) * Math.PI / 180));
                point[2].Y = (r * (float)Math.Sin((lyr.LayerRadar.Cantidad[j] + lyr.LayerRadar.Grosor) * Math.PI / 180));
                point[2].X += lyr.LayerRadar.PosX;
                point[2].Y += lyr.LayerRadar.PosY;
                BrochaDibujo = new SolidBrush(lyr.LayerRadar.ColorTableRadar[lyr.LayerRadar.Counter_Color]);
                g.FillPolygon(BrochaDibujo, point);
                lyr.LayerRadar.Counter_Color += 1;
                if (lyr.LayerRadar.Counter_Color > lyr.LayerRadar.Total_Color_Radar - 1 || lyr.LayerRadar.Counter_Color > lyr.LayerRadar.TotalElem - 1)
                    lyr.LayerRadar.Counter_Color = 0;
                // Each painted wedge also advances once, so one call turns the sweep by (Pasos +
                // 1) * DireccionRadar degrees.
                lyr.LayerRadar.Cantidad[j] += lyr.LayerRadar.DireccionRadar;

                int e = lyr.LayerRadar.Cantidad.Count - 1;//Longitud Array
                if (lyr.LayerRadar.DireccionRadar < 0)
                {
                    if (lyr.LayerRadar.Cantidad[e] < offsetDegree[e] - (360 / lyr.LayerRadar.TotalElem))//360-- a 0
                    {
                        lyr.Flag_Init = false;
                    }
                }
                else
                {
                    if (lyr.LayerRadar.Cantidad[0] < offsetDegree[0])//0  a  360
                    {
                        lyr.Flag_Init = false;
                    }
                }
            }




        }
        #endregion

        #region Petalos
        /// <summary>
        /// Draws one closed rose curve per call around a centre set by the SlidX/SlidY percentages.
        /// Tamaño grows by one unit each frame and the curve spins by GradosGiro. When it outgrows
        /// half the matrix diagonal, it restarts small with the next colour.
        /// </summary>
        public static void Draw_Petalos(Graphics g, LayerDatosAj lyr)
        {
            // Half the diagonal is the size at which Tamaño wraps back to 0; for example, 30x40
            // gives 25.
            float r = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)) / 2;
            double step = lyr.LayerPetalos.Factor;  //paso en grados
            // One slot per sample j = 0, step, ..., 360, so the outline closes. For example, step
            // 5 gives ceil(365/5) = 73 points.
            PointF[] pointS = new PointF[(int)Math.Ceiling((360 + step) / step)];
            PointF[] pointR = new PointF[(int)Math.Ceiling((360 + step) / step)];
            int contPasos = 0;
            // The centre comes from a percentage slider and is rounded up: SlidX 50 on width 64
            // gives 32. A result of 0 is raised to 1.
            lyr.LayerPetalos.CentroX = (int)Math.Ceiling((double)((float)lyr.LayerPetalos.SlidX / 100 * GetMatrixWidth(lyr)));
            if (lyr.LayerPetalos.CentroX == 0)
                lyr.LayerPetalos.CentroX = 1;
            lyr.LayerPetalos.CentroY = (int)Math.Ceiling((double)((float)lyr.LayerPetalos.SlidY / 100 * GetMatrixHeight(lyr)));
            if (lyr.LayerPetalos.CentroY == 0)
                lyr.LayerPetalos.CentroY = 1;

            // Rotation increment per frame. GradosGiro is passed to Math.Cos and Math.Sin without
            // conversion, so it is in radians: FaderGiro 90 adds 0.25 rad per frame. FaderGiro 0
            // also snaps the rotation back to 0.
            lyr.LayerPetalos.RecargaGradosGiro = (lyr.LayerPetalos.FaderGiro / 360f);
            if (lyr.LayerPetalos.FaderGiro == 0)
                lyr.LayerPetalos.GradosGiro = 0;

            contPasos = 0;
            for (double j = 0; j < 360 + step; j += step)
            {

                // Any TypeVision not listed here leaves every point at its default (0,0).
                switch (lyr.LayerPetalos.TypeVision)
                {

                    case Numerador.TypeTresd.Normal:
                        // Polar rose: the radius Tamaño*sin((CantidadPetalos+1)*j) is laid along
                        // the direction j*Distor degrees. With Distor 1 this is the classic rose,
                        // with CantidadPetalos+1 petals when that number is odd and twice as many
                        // when it is even.
                        pointS[contPasos].X = lyr.LayerPetalos.CentroX + ((float)((lyr.LayerPetalos.Tamaño * 1.0f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Sin(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180));
                        pointS[contPasos].Y = lyr.LayerPetalos.CentroY + ((float)((lyr.LayerPetalos.Tamaño * 1.0f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Cos(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180));
                        //Rotation
                        pointR[contPasos].X = lyr.LayerPetalos.CentroX + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        // Standard 2D rotation of the sampled point about the centre by GradosGiro
                        // radians. The X line above uses the matching formula, and every case
                        // below repeats it.
                        pointR[contPasos].Y = lyr.LayerPetalos.CentroY + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));

                        break;
                    case Numerador.TypeTresd.Tresdx:
                        // Tresdx scales the size by 1.5 and the horizontal offset by cos(Walk).
                        // The curve narrows to a vertical line at Walk 90 and widens again, as if
                        // turning about a vertical axis.
                        pointS[contPasos].X = lyr.LayerPetalos.CentroX + ((float)((lyr.LayerPetalos.Tamaño * 1.5f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Sin(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180)) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180);
                        pointS[contPasos].Y = lyr.LayerPetalos.CentroY + ((float)((lyr.LayerPetalos.Tamaño * 1.5f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Cos(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180));
                        //Rotation
                        pointR[contPasos].X = lyr.LayerPetalos.CentroX + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        pointR[contPasos].Y = lyr.LayerPetalos.CentroY + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));

                        break;
                    case Numerador.TypeTresd.Tresdy:
                        pointS[contPasos].X = lyr.LayerPetalos.CentroX + ((float)((lyr.LayerPetalos.Tamaño * 1.5f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Sin(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180));
                        // Tresdy uses a horizontal scale of 1.5 and a vertical scale of 2 times
                        // cos(Walk), so the curve squashes vertically as Walk nears 90 or 270.
                        pointS[contPasos].Y = lyr.LayerPetalos.CentroY + ((float)((lyr.LayerPetalos.Tamaño * 2) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Cos(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180)) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180);
                        //Rotation
                        pointR[contPasos].X = lyr.LayerPetalos.CentroX + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        pointR[contPasos].Y = lyr.LayerPetalos.CentroY + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));
                        break;

                    case Numerador.TypeTresd.Tresdxy:
                        // Tresdxy scales x by cos(Walk) and y by sin(Walk). At Walk 0 the curve
                        // lies flat along the horizontal line through the centre.
                        pointS[contPasos].X = lyr.LayerPetalos.CentroX + ((float)((lyr.LayerPetalos.Tamaño * 1.5f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Sin(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180)) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180);
                        pointS[contPasos].Y = lyr.LayerPetalos.CentroY + ((float)((lyr.LayerPetalos.Tamaño * 1.5f) * Math.Sin(((lyr.LayerPetalos.CantidadPetalos + 1) * ((j) * Math.PI)) / 180)) * (float)Math.Cos(((j) * Math.PI) * (lyr.LayerPetalos.Distor) / 180)) * (float)Math.Sin(lyr.LayerPetalos.Walk * Math.PI / 180);
                        //Rotation
                        pointR[contPasos].X = lyr.LayerPetalos.CentroX + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        pointR[contPasos].Y = lyr.LayerPetalos.CentroY + ((pointS[contPasos].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + (pointS[contPasos].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));
                        break;


                }
                contPasos++;
            }

            // The pen colour stays the same for a whole growth cycle and changes only when Tamaño
            // wraps.
            LapizDibujo.Color = lyr.LayerPetalos.ColorTablePetalos[lyr.LayerPetalos.Contar_Color_Petalos];
            LapizDibujo.Width = lyr.LayerPetalos.Grosor;
            g.DrawPolygon(LapizDibujo, pointR);
            // Grows one unit per frame. With r = 25, sizes 0 through 25 are drawn (26 frames)
            // before the wrap.
            lyr.LayerPetalos.Tamaño += 1;
            if (lyr.LayerPetalos.Tamaño > r)
            {
                lyr.LayerPetalos.Tamaño = 0;
                lyr.LayerPetalos.Contar_Color_Petalos += 1;
                if (lyr.LayerPetalos.Contar_Color_Petalos >= lyr.LayerPetalos.Total_ColorPetalos)
                    lyr.LayerPetalos.Contar_Color_Petalos = 0;
                lyr.LayerPetalos.Walk = 0;
            }

            // Walk drives the pseudo-3D squash. It snaps to 0 at 360 or more instead of wrapping.
            // After a size reset, this add makes the next frame draw with Walk = PromedioWalk.
            lyr.LayerPetalos.Walk += lyr.LayerPetalos.PromedioWalk;
            if (lyr.LayerPetalos.Walk >= 360)
                lyr.LayerPetalos.Walk = 0;
            // GradosGiro is not wrapped here. It keeps growing, and sine and cosine make the
            // rotation periodic.
            lyr.LayerPetalos.GradosGiro += lyr.LayerPetalos.RecargaGradosGiro;


        }
        #endregion


    }
}
