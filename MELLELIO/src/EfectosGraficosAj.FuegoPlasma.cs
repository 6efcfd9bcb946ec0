/*
 * Renders two animated layer effects, a directional fire and a sine-wave plasma, onto a Graphics
 * surface, and computes a radar-sweep value for a point. DrawFuego1 and DrawPlasma each draw one
 * frame per call and keep their working state on the LayerDatosAj passed in. When Flag_Init is
 * false they turn fader settings into working values and allocate per-cell arrays, then set the
 * flag so later frames reuse and advance that state: the heat grid for fire, the Avance and
 * Avance2 phases for plasma. Clearing Flag_Init therefore restarts either effect from scratch.
 * RadarSweep is a pure calculation that shares no state with the two drawing methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LAYERDATOS;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using AForge;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
         //************************* Fuego1***********************************************************************

        public static void DrawFuego1(Graphics g, LayerDatosAj lyr)
        {
            int x;

            byte pik;

            int a, b, pp;
            // Cooling and Sparking are read on every frame, so changing them takes effect at once.
            // Relleno, Fuerza and SepX are fixed only when the layer is initialised.
            int cooling = lyr.LayerFuego.Cooling;
            int sparking = lyr.LayerFuego.Sparking;

            int width = GetMatrixWidth(lyr);
            int height = GetMatrixHeight(lyr);




            // Runs only while Flag_Init is false. Clearing that flag is what rescales the faders
            // and replaces the heat grid with a fresh all-zero one.
            if (lyr.Flag_Init == false)
            {

                if (
                    (lyr.LayerFuego.Direction == LAYERDATOS.Numerador.BotonDireccion.Derecha) || (lyr.LayerFuego.Direction == LAYERDATOS.Numerador.BotonDireccion.Izquierda)
                    )
                {
                    // Horizontal directions scale by width. Fuerza divides by 200 rather than 100,
                    // so at full fader it reaches half the span. With width 40, FaderFuerza 100
                    // gives Fuerza 20, and FaderRelleno 50 also gives Relleno 20.
                    lyr.LayerFuego.Fuerza = (int)(((float)lyr.LayerFuego.FaderFuerza / 200) * GetMatrixWidth(lyr));
                    lyr.LayerFuego.Relleno = (int)(((float)lyr.LayerFuego.FaderRelleno / 100) * GetMatrixWidth(lyr));
                    lyr.LayerFuego.SepX = (int)(((float)lyr.LayerFuego.FaderSepX / 100) * GetMatrixWidth(lyr));

                }
                else
                {
                    // Vertical directions scale the same three values by height instead.
                    lyr.LayerFuego.Relleno = (int)(((float)lyr.LayerFuego.FaderRelleno / 100) * GetMatrixHeight(lyr));
                    lyr.LayerFuego.Fuerza = (int)(((float)lyr.LayerFuego.FaderFuerza / 200) * GetMatrixHeight(lyr));
                    lyr.LayerFuego.SepX = (int)(((float)lyr.LayerFuego.FaderSepX / 100) * GetMatrixHeight(lyr));
                }

                // SepX is the step of the line loops below. A step of zero would never advance
                // them, so it is raised to 1.
                if (lyr.LayerFuego.SepX == 0)
                {
                    lyr.LayerFuego.SepX = 1;
                }
                lyr.Flag_Init = true;
                // heat holds one byte per cell, indexed [column, row], and persists on the layer
                // between frames.
                lyr.LayerFuego.heat = new byte[width, height];

            }


            // Every direction follows the same four steps along its own axis. It cools a band of
            // Relleno lines at the edge the heat flows away from, then draws every SepX-th line
            // cell by cell. It then shifts that line's heat one cell onward while dividing it by
            // 1.5, and sometimes drops a spark. Lines skipped by SepX are cooled but never drawn,
            // shifted or sparked.
            switch (lyr.LayerFuego.Direction)
            {

                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    {
                        // Cools columns 0 to Relleno-1 in every row, including rows off the SepX
                        // step.
                        for (a = 0; a < lyr.LayerFuego.Relleno; a++)
                        {
                            for (b = 0; b < height; b++)
                            {
                                // The cooling amount falls in 90..cooling+99 because the upper
                                // bound of Next is exclusive. Higher Cooling removes more heat per
                                // frame from the band next to the source edge, capped at 255.
                                pik = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);
                                if (pik > 255) pik = 255;
                                lyr.LayerFuego.heat[a, b] = qsub8(lyr.LayerFuego.heat[a, b], pik);

                            }
                        }

                        for (b = 0; b < height; b = b + lyr.LayerFuego.SepX)
                        {
                            for (a = 0; a < width; a++)
                            {
                                // pp is a random colour boundary along the row, drawn again for
                                // every cell, so the edge between the two colours is ragged and
                                // changes each frame. With Relleno 10 and Fuerza 5 it is Next(0,
                                // 15) + 10 - 2, so 8 to 22.
                                pp = randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                                if (a < (int)pp)
                                {

                                    // Each channel is the bitwise AND of the cell's heat with the
                                    // table colour's channel. A channel of 255 passes the heat
                                    // through, 0 blocks it, and other values mask bits: heat 200
                                    // with R 128 gives 128.
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].R,
                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].G,
                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].B);
                                }
                                else
                                {
                                    // With a single colour in the table, the far side of the
                                    // boundary is drawn black, because heat & 0 is 0.
                                    if (lyr.LayerFuego.ColorTable.Count > 1)
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].R,
                                                                lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].G,
                                                                    lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].B);
                                    }
                                    else
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & 0,
                                                                lyr.LayerFuego.heat[a, b] & 0,
                                                                    lyr.LayerFuego.heat[a, b] & 0);

                                    }

                                }

                                // Each cell is painted as a 1×1 rectangle at its grid position,
                                // with a brush created and disposed for that cell.
                                using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, a, b, 1, 1);
                            }

                            // Runs from the far end back to column 1, so each cell reads its left
                            // neighbour before that neighbour is overwritten, and column 0 keeps
                            // its value. A cell at 150 moves one column right as 100.
                            for (x = width - 1; x > 0; x--)
                            {
                                lyr.LayerFuego.heat[x, b] = (byte)(lyr.LayerFuego.heat[x - 1, b] / 1.5);

                            }

                            // Next(255) yields 0 to 254, so Sparking 0 never sparks and 255 or
                            // more always does. The spark column uses the same range as pp,
                            // clamped into the row, and qadd8 adds 160 to 219 heat there.
                            if (randonGen.Next(255) < sparking)
                            {
                                pp = randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                                if (pp > width - 1) pp = width - 1;
                                if (pp < 0) pp = 0;
                                lyr.LayerFuego.heat[pp, b] = qadd8(lyr.LayerFuego.heat[pp, b], (byte)randonGen.Next(160, 220));
                            }
                        }



                        break;
                    }

                // Mirror of the Derecha case. Cooling covers the Relleno columns ending at
                // width-1, and heat moves toward column 0.
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    {
                        for (a = width - 1; a > width - 1 - (int)lyr.LayerFuego.Relleno; a--)
                        {

                            for (b = 0; b < height; b++)
                            {

                                pik = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);
                                if (pik > 255) pik = 255;
                                lyr.LayerFuego.heat[a, b] = qsub8(lyr.LayerFuego.heat[a, b], pik);


                            }

                        }

                        for (b = 0; b < height; b = b + lyr.LayerFuego.SepX)
                        {


                            // The loop stops at a > 0, so column 0 is not drawn in this direction.
                            for (a = width - 1; a > 0; a--)
                            {
                                // The boundary is measured from the right edge. With width 40,
                                // Relleno 10 and Fuerza 5 it is 39 + 2 - 10 - Next(0, 15), so 17
                                // to 31, and cells at or right of it take ColorTable[0].
                                if (a >= width - 1 + (int)lyr.LayerFuego.Relleno / 4 - lyr.LayerFuego.Relleno - randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)))
                                {

                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].R,
                                                    lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].G,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].B);
                                }
                                else
                                {
                                    if (lyr.LayerFuego.ColorTable.Count > 1)
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].R,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].G,
                                                            lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].B);
                                    }
                                    else
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & 0,
                                                        lyr.LayerFuego.heat[a, b] & 0,
                                                            lyr.LayerFuego.heat[a, b] & 0);
                                    }
                                }

                                using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, a, b, 1, 1);
                            }

                            // Columns 0 to width-3 take their right neighbour's heat divided by
                            // 1.5. The loop runs upward so each neighbour is read before it
                            // changes, and the last two columns keep their values.
                            for (x = 0; x < width - 2; x++)
                            {
                                lyr.LayerFuego.heat[x, b] = (byte)(lyr.LayerFuego.heat[x + 1, b] / 1.5);
                            }

                            if (randonGen.Next(255) < sparking)
                            {
                                // The spark position uses the same mirrored range as the colour
                                // boundary, clamped into 0..width-1.
                                pp = width - 1 + (int)lyr.LayerFuego.Relleno / 4 - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza));
                                if (pp > width - 1) pp = width - 1;
                                if (pp < 0) pp = 0;
                                lyr.LayerFuego.heat[pp, b] = qadd8(lyr.LayerFuego.heat[pp, b], (byte)randonGen.Next(160, 220));
                            }
                        }

                        break;
                    }

                // Column-wise version of Derecha. Rows 0 to Relleno-1 are cooled, and heat moves
                // toward higher rows.
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    {
                        for (b = 0; b < (int)lyr.LayerFuego.Relleno; b++)
                        {
                            for (a = 0; a < width; a++)
                            {
                                pik = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);
                                if (pik > 255) pik = 255;
                                lyr.LayerFuego.heat[a, b] = qsub8(lyr.LayerFuego.heat[a, b], pik);

                            }
                        }

                        for (a = 0; a < width; a = a + lyr.LayerFuego.SepX)
                        {
                            for (b = 0; b < height; b++)
                            {
                                if (b < randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4))
                                {

                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].R,
                                                    lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].G,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].B);




                                }
                                else
                                {
                                    if (lyr.LayerFuego.ColorTable.Count > 1)
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].R,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].G,
                                                            lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].B);
                                    }
                                    else
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & 0,
                                                        lyr.LayerFuego.heat[a, b] & 0,
                                                            lyr.LayerFuego.heat[a, b] & 0);
                                    }
                                }

                                using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, a, b, 1, 1);
                            }

                            // Shifts the column down one row with the 1.5 division. Row 0 keeps
                            // its value, and the loop runs downward so no value is read after
                            // being overwritten.
                            for (x = height - 1; x > 0; x--)
                            {
                                lyr.LayerFuego.heat[a, x] = (byte)(lyr.LayerFuego.heat[a, x - 1] / 1.5);

                            }

                            if (randonGen.Next(255) < sparking)
                            {
                                // The spark row uses the same range as the colour boundary,
                                // clamped to 0..height-1.
                                pp = randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                                if (pp > height - 1) pp = height - 1;
                                if (pp < 0) pp = 0;
                                lyr.LayerFuego.heat[a, pp] = qadd8(lyr.LayerFuego.heat[a, pp], (byte)randonGen.Next(160, 220));
                            }
                        }




                        break;
                    }

                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    {
                        // Cools rows height-1 down to height-Relleno+1, so Relleno-1 rows, one
                        // fewer than in the other directions.
                        for (b = height - 1; b > height - (int)lyr.LayerFuego.Relleno; b--)
                        {

                            for (a = 0; a < width; a++)
                            {
                                pik = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);
                                if (pik > 255) pik = 255;
                                lyr.LayerFuego.heat[a, b] = qsub8(lyr.LayerFuego.heat[a, b], pik);
                            }

                        }


                        for (a = 0; a < width; a = a + lyr.LayerFuego.SepX)
                        {

                            for (b = 0; b < height; b++)
                            {

                                // Rows above the mirrored boundary take ColorTable[1], or black,
                                // and rows at or below it take ColorTable[0]. The branches are
                                // swapped relative to the other cases because this test is "less
                                // than".
                                if (b < height - 1 + (int)lyr.LayerFuego.Relleno / 4 - lyr.LayerFuego.Relleno - randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza)))
                                {
                                    if (lyr.LayerFuego.ColorTable.Count > 1)
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].R,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].G,
                                                            lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[1].B);
                                    }
                                    else
                                    {
                                        clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & 0,
                                                        lyr.LayerFuego.heat[a, b] & 0,
                                                            lyr.LayerFuego.heat[a, b] & 0);
                                    }

                                }
                                else
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].R,
                                                    lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].G,
                                                        lyr.LayerFuego.heat[a, b] & lyr.LayerFuego.ColorTable[0].B);


                                }


                                using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, a, b, 1, 1);
                            }

                            // Rows 0 to height-2 take the heat of the row below divided by 1.5,
                            // and the bottom row keeps its value.
                            for (x = 0; x < height - 1; x++)
                            {
                                lyr.LayerFuego.heat[a, x] = (byte)(lyr.LayerFuego.heat[a, x + 1] / 1.5);
                            }

                            if (randonGen.Next(255) < sparking)
                            {
                                // Same mirrored range as the colour boundary, clamped into the
                                // column.
                                pp = height - 1 + (int)lyr.LayerFuego.Relleno / 4 - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, ((int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza));
                                if (pp > height - 1) pp = height - 1;
                                if (pp < 0) pp = 0;
                                lyr.LayerFuego.heat[a, pp] = qadd8(lyr.LayerFuego.heat[a, pp], (byte)randonGen.Next(160, 220));
                            }
                        }

                        break;
                    }

            }



        }

        //******************PLASMA

        public static void DrawPlasma(Graphics g, LayerDatosAj lyr)
        {
            int x = 0, y = 0;
            int d;
            int i = lyr.LayerRebotes.FaderCantidad;
            int width = lyr.Size_X;
            int height = lyr.Size_Y;
            int k;



            float c = 0;
            int tmp = 0;
            float cstep;

            Color col1;
            Color col2;


            // First frame only: allocates the per-cell arrays and the 256-entry palette, and
            // converts the faders into working values.
            if (lyr.Flag_Init == false)
            {

                lyr.Flag_Init = true;
                lyr.LayerPlasma.Plasma = new int[width, height];
                lyr.LayerPlasma.Buffer = new int[width, height];
                lyr.LayerPlasma.Palette = new int[256];

                lyr.LayerPlasma.SelectColor = (byte)lyr.LayerPlasma.FaderColor;
                // Select picks the wave pattern used below. FaderSelect 85 gives 5, and results of
                // 6 or more reach the default case, where d is 0 and the whole layer shows one
                // palette colour that still cycles with Avance.
                lyr.LayerPlasma.Select = lyr.LayerPlasma.FaderSelect / 17;
                // Speed2 moves the wave shapes through Avance2, and Speed cycles the palette
                // through Avance. Both are added once per frame at the end.
                lyr.LayerPlasma.Speed2 = ((float)lyr.LayerPlasma.FaderSpeed2 / 16);
                lyr.LayerPlasma.Speed = ((float)lyr.LayerPlasma.FaderSpeed / 8);

                // Size is the cell step in pixels: the chosen matrix dimension divided by 100 and
                // truncated, with a minimum of 1, so 250 gives 2. Zoom is divided by Size, so
                // FaderZoom 100 with Size 2 gives 1.0, spreading the waves over more pixels on
                // larger matrices.
                if (height > width)
                {
                    lyr.LayerPlasma.Size = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerPlasma.Size == 0) lyr.LayerPlasma.Size = 1;
                    lyr.LayerPlasma.Zoom = (((float)lyr.LayerPlasma.FaderZoom / 50) / lyr.LayerPlasma.Size);
                }
                else
                {
                    lyr.LayerPlasma.Size = (int)(GetMatrixWidth(lyr) / 100f);
                    if (lyr.LayerPlasma.Size == 0) lyr.LayerPlasma.Size = 1;
                    lyr.LayerPlasma.Zoom = (((float)lyr.LayerPlasma.FaderZoom / 50) / lyr.LayerPlasma.Size);
                }

                tmp = 0;
                c = 0;

                // The +1 sits outside the division. Total_Color 3 gives 85 + 1 = 86, then cstep =
                // 90 / 86 ≈ 1.047, so c reaches 90 after about 86 entries and each colour pair
                // fills roughly that many palette slots.
                cstep = (float)(255f / (lyr.LayerPlasma.Total_Color) + 1);
                if (cstep == 0) cstep = 1;
                cstep = 90 / cstep;



                if (cstep <= 0) cstep = 1;

                // Blending starts from the last table colour toward the first. With three colours
                // the pairs run (2,0), then (0,1), then (1,2) across the palette.
                col1 = lyr.LayerPlasma.ColorTable[lyr.LayerPlasma.Total_Color - 1];
                col2 = lyr.LayerPlasma.ColorTable[0];


                // Fills entries 0 to 254, and entry 255 stays 0. The lookup below takes its index
                // modulo 255, so it never reads that entry.
                for (k = 0; k < 255; k++)
                {

                    // ColorPWM blends col1 and col2 at position c, which climbs from 0 toward 90
                    // within each pair.
                    clrs = ColorPWM(c, col1, col2, LAYERDATOS.Numerador.TypeForm.Fade);

                    lyr.LayerPlasma.Palette[k] = RGBtoInt(clrs);
                    c = c + cstep;

                    // Once c reaches 90 the next consecutive pair of table colours is used. Past
                    // the end of the table the pair becomes the previous colour and colour 0.
                    if (c >= 90)
                    {
                        tmp++;

                        if (tmp < lyr.LayerPlasma.ColorTable.Count)
                        {
                            col1 = lyr.LayerPlasma.ColorTable[tmp - 1];
                            col2 = lyr.LayerPlasma.ColorTable[tmp];
                        }
                        else
                        {
                            col1 = lyr.LayerPlasma.ColorTable[tmp - 1];
                            col2 = lyr.LayerPlasma.ColorTable[0];


                        }
                        if (tmp > 5)
                        {
                            tmp = 0;
                        }


                        c = 0;


                    }

                }



            }




            // Only every Size-th pixel in each direction is evaluated, and each result is drawn as
            // one Size-by-Size figure.
            for (y = 0; y < height; y = y + lyr.LayerPlasma.Size)
            {
                for (x = 0; x < width; x = x + lyr.LayerPlasma.Size)
                {
                    switch (lyr.LayerPlasma.Select)
                    {

                        case 0:
                            {
                                // Pattern 0 sums five terms of the form 128 + 128·sin and divides
                                // by 6, so d spans 0 to about 213 rather than 0 to 256.
                                d = (int)((128.0 +
                                         128.0 * Math.Sin(lyr.LayerPlasma.Zoom * 0.08f * ((x / 1) * Math.Sin(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 64.0) +
                                                              (y / 1) * Math.Cos(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 80.0))) + 128.0 +
                                         128.0 * Math.Sin(lyr.LayerPlasma.Zoom * Math.Sqrt((double)(x * x + y * y + lyr.LayerPlasma.Avance2)) / 8.0) + 128.0 +
                                         128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (x + y + lyr.LayerPlasma.Avance2) / 16.0) + 128.0 +
                                         128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (x + lyr.LayerPlasma.Avance2) / 16.0) + 128.0 +
                                         128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (y + lyr.LayerPlasma.Avance2) / 8.0)) / 6.0);
                                break;
                            }

                        case 1:
                            {
                                // Pattern 1 is a straight wave whose direction turns as Avance2
                                // changes the sine and cosine weights on x and y.
                                d = (int)(128.0 +
                                     128.0 * Math.Sin(lyr.LayerPlasma.Zoom * 0.08f * ((x / 1) * Math.Sin(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 64.0) + (y / 1) * Math.Cos(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 80.0))));
                                break;
                            }

                        case 2:
                            {
                                // Pattern 2 forms rings around (0,0). Avance2 is added under the
                                // square root, so the rings shift as it grows.
                                d = (int)(128.0 +
                                     128.0 * Math.Sin(lyr.LayerPlasma.Zoom * Math.Sqrt((double)(x * x + y * y + lyr.LayerPlasma.Avance2)) / 8.0));
                                break;
                            }

                        case 3:
                            {
                                // Patterns 3, 4 and 5 are diagonal, vertical and horizontal bands
                                // that slide with Avance2. Each single-wave pattern gives d from 0
                                // to 256.
                                d = (int)(128.0 +
                                     128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (x + y + lyr.LayerPlasma.Avance2) / 16.0));
                                break;
                            }

                        case 4:
                            {
                                d = (int)(128.0 +
                                     128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (x + lyr.LayerPlasma.Avance2) / 16.0));
                                break;
                            }

                        case 5:
                            {
                                d = (int)(128.0 +
                                     128.0 * Math.Sin(lyr.LayerPlasma.Zoom * (y + lyr.LayerPlasma.Avance2) / 8.0));
                                break;
                            }



                        default:
                            { d = 0; break; }







                    }

                    lyr.LayerPlasma.Plasma[x, y] = d;
                    // Adding Avance changes which palette entry each d selects, so colours cycle
                    // even while the shapes stand still with Speed2 at 0. d 200 with Avance 100.7
                    // gives index 300 % 255 = 45.
                    lyr.LayerPlasma.Buffer[x, y] = lyr.LayerPlasma.Palette[(lyr.LayerPlasma.Plasma[x, y] + (int)lyr.LayerPlasma.Avance) % 255];
                    // The palette value holds red in bits 16–23, green in 8–15 and blue in 0–7,
                    // and each byte cast keeps only the low eight bits after the shift.
                    R = (byte)((lyr.LayerPlasma.Buffer[x, y]) >> 16);
                    G = (byte)((lyr.LayerPlasma.Buffer[x, y]) >> 8);
                    B = (byte)(lyr.LayerPlasma.Buffer[x, y]);
                    clrs = Color.FromArgb((int)R, (int)G, (int)B);
                    // Passes Size for both dimensions, the figure chosen by Sel_Figura, and the
                    // matrix centre to SelectObjetoGral.
                    SelectObjetoGral(g, clrs, x, y, lyr.LayerPlasma.Size, lyr.LayerPlasma.Size, lyr.LayerPlasma.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);






                }


            }
            // The phases advance only after the whole frame is drawn, so every cell in one frame
            // uses the same Avance and Avance2.
            lyr.LayerPlasma.Avance = (lyr.LayerPlasma.Avance + lyr.LayerPlasma.Speed);
            lyr.LayerPlasma.Avance2 = (lyr.LayerPlasma.Avance2 + lyr.LayerPlasma.Speed2);
        }



         //******************RADAR SWEEP

        public static float RadarSweep(bool flag, float time, float cx, float cy, 
            float x, float y, 
            float speed, bool dir_cw, float tailLength)
        {
            float angRadar = 0;
            // time is scaled by speed and then added as an angle offset, so the sweep turns speed
            // radians per unit of time.
            time *= speed;
            // After this, (cx, cy) is the offset from the point to the centre, and atan2 measures
            // the angle of that offset.
            cx -= x;
            cy -= y;

            if (!flag)
            {
                // Clockwise swaps the atan2 arguments, which mirrors the angle about the diagonal
                // and reverses the sweep. The % operator keeps the sign of its left side, so a
                // negative atan2 result plus a small time stays negative.
                if (!dir_cw)
                    angRadar = (float)((Math.Atan2(cy, cx) + time) % (2.0 * 3.1416));
                else
                    angRadar = (float)((Math.Atan2(cx, cy) + time) % (2.0 * 3.1416));
            }
            else
            {
                // With flag set, absolute offsets fold every point into the first quadrant. Angles
                // then start in 0 to π/2 before time is added, and the pattern repeats in all four
                // quadrants around the centre.
                if (!dir_cw)
                    angRadar = (float)((Math.Atan2(Math.Abs(cy), Math.Abs(cx)) + time) % (2.0 * 3.1416));
                else
                    angRadar = (float)((Math.Atan2(Math.Abs(cx), Math.Abs(cy)) + time) % (2.0 * 3.1416));

            }
            // Dividing by tailLength stretches the fall-off, and the result is x + 1 - angle /
            // tailLength. With x 0, angle 1.5708 and tailLength 2 it returns about 0.215.
            angRadar /= tailLength;
            float tmp = 0;
            tmp = tmp + x - angRadar + 1;
                return tmp;
        }

    }





}
