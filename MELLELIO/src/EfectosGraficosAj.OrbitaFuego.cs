/*
 * Renders two animated layer effects onto a Graphics surface: an orbit of shapes around a point,
 * and a cellular fire on a grid. Both keep their animation state in the layer object between
 * calls. Both use lyr.Flag_Init as a one-shot latch: while it is false, the next call rebuilds
 * sizes, angles or buffers from the faders and then sets it true. Draw_Orbita clears the latch
 * again once a lap completes, so the following frame restarts the orbit from its start angles.
 * Every shape or cell is drawn through SelectObjetoGral, with colours taken from the layer's
 * ColorTable. Two saturating byte helpers clamp a sum or difference to 0..255.
 */
namespace MELLELIO
{
    using LAYERDATOS;
    using System;
    using System.Drawing;

    public partial class EfectosGraficosAj
    {
        /// <summary>
        /// Places TotalElem shapes around the centre (PosX, PosY). Each element keeps an angle in
        /// Cantidad, and its offset from the centre is the chord between the points at Cantidad and
        /// Cantidad+Avance on a circle whose radius is the matrix diagonal. So Avance 0 stacks
        /// every shape on the centre, and a larger Avance pushes them outward. It first advances
        /// the state Pasos times without drawing, then advances once more while drawing each
        /// element, and finally turns the shape rotation.
        /// </summary>
        public static void Draw_Orbita(Graphics g, LayerDatosAj lyr)
        {
            float radio = 15f;
            // Spacing in whole degrees between neighbouring elements, truncated: TotalElem 4 gives
            // 90, and TotalElem 7 gives 51 because 360/7 is 51.4.
            int incrementElem = (int)(360f / ((float)lyr.LayerOrbita.TotalElem));
            // Start angles, filled only when the initialisation branch runs in this call; on other
            // calls every entry past index 0 stays zero, and the lap checks below compare against
            // these values.
            int[] gradosIniciales = new int[lyr.LayerOrbita.TotalElem];
            gradosIniciales[0] = 360;
            // Stays 1 unless the initialisation branch runs in this call; it only feeds the Avance
            // reset in the fuera case.
            float diagonal = 1f;

            // Runs while Flag_Init is false: recomputes box size, centre and start angles from the
            // faders.
            if (!lyr.Flag_Init)
            {
                // Shape size and centre are percentages of the matrix: FaderSizeX 10 on a 200-wide
                // matrix gives SizeX 20, and SlidX 50 puts PosX at 100.
                lyr.LayerOrbita.SizeX = ((lyr.LayerOrbita.FaderSizeX / 100f) * GetMatrixWidth(lyr));
                lyr.LayerOrbita.SizeY = ((lyr.LayerOrbita.FaderSizeY / 100f) * GetMatrixHeight(lyr));
                lyr.LayerOrbita.PosX = ((float)(lyr.LayerOrbita.SlidX / 100f)) * GetMatrixWidth(lyr);
                lyr.LayerOrbita.PosY = ((float)(lyr.LayerOrbita.SlidY / 100f)) * GetMatrixHeight(lyr);
                // Diagonal of one shape's box; a 3 by 4 box gives 5.
                diagonal = (float)Math.Sqrt(Math.Pow((lyr.LayerOrbita.SizeX), 2.0) + Math.Pow((lyr.LayerOrbita.SizeY), 2.0));
                lyr.Flag_Init = true;
                // Rebuilds the angle list from scratch so it holds exactly TotalElem entries: with
                // TotalElem 4 it becomes 360, 450, 540, 630.
                lyr.LayerOrbita.Cantidad.Clear();
                lyr.LayerOrbita.Cantidad.Add(gradosIniciales[0]);
                for (int j = 0; j < lyr.LayerOrbita.TotalElem; j++)
                {
                    if (j != 0)
                    {
                        gradosIniciales[j] = 360 + incrementElem;
                        lyr.LayerOrbita.Cantidad.Add(gradosIniciales[j]);
                        // The increment grows by one spacing per element, so element j starts at
                        // 360 + j * spacing.
                        incrementElem += (int)(360f / ((float)lyr.LayerOrbita.TotalElem));
                    }
                }
            }

            // Per-call rotation step for the shape, added to GradosGiroFigura at the end:
            // Fader_GiroFigura 32 gives 10 degrees per call.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            lyr.LayerOrbita.Counter_Color = 0;
            PointF[] points = new PointF[2];
            // Silent steps: the orbit advances Pasos times per call before anything is drawn, so
            // Pasos acts as a speed multiplier.
            for (int k = 0; k < lyr.LayerOrbita.Pasos; k++)
            {
                for (int m = 0; m < lyr.LayerOrbita.TotalElem; m++)
                {
                    // The radius is the matrix diagonal, so 30 by 40 gives 50. The chord between
                    // the two points is 2 * radio * sin(Avance / 2), so Avance 60 places the shape
                    // one full radius (50) from the centre.
                    radio = (float)Math.Sqrt(Math.Pow((GetMatrixWidth(lyr)), 2.0) + Math.Pow((GetMatrixHeight(lyr)), 2.0));
                    points[0].X = radio * ((float)Math.Cos((((float)lyr.LayerOrbita.Cantidad[m]) * 3.1415926535897931) / 180.0));
                    points[0].Y = radio * ((float)Math.Sin((((float)lyr.LayerOrbita.Cantidad[m]) * 3.1415926535897931) / 180.0));
                    points[1].X = radio * ((float)Math.Cos((((float)(lyr.LayerOrbita.Cantidad[m] + lyr.LayerOrbita.Avance)) * 3.1415926535897931) / 180.0));
                    points[1].Y = radio * ((float)Math.Sin((((float)(lyr.LayerOrbita.Cantidad[m] + lyr.LayerOrbita.Avance)) * 3.1415926535897931) / 180.0));
                    // Avance changes on every element update, not once per step, so with TotalElem
                    // 4 and FactorAvance 0.01 it grows by 0.04 degrees per step; each angle moves
                    // by Direccion degrees.
                    lyr.LayerOrbita.Avance += lyr.LayerOrbita.FactorAvance;
                    lyr.LayerOrbita.Cantidad[m] += lyr.LayerOrbita.Direccion;
                    // Index of the last element, used by the lap check when the orbit turns with a
                    // negative direction.
                    int index = lyr.LayerOrbita.Cantidad.Count - 1;

                    // PosX and SizeX / 2 cancel on both sides, so this is true when the chord's
                    // horizontal offset reaches half the matrix width to the left: offset.X <=
                    // -width / 2.
                    if ((((points[1].X - points[0].X) + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2f)) <= ((lyr.LayerOrbita.PosX - (GetMatrixWidth(lyr) / 2f)) - (lyr.LayerOrbita.SizeX / 2f)))
                    {
                        // At that edge Normal restarts from the centre growing outward, while
                        // dentro and fuera make Avance shrink so the shapes head back toward the
                        // centre.
                        if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.Normal)
                        {
                            lyr.LayerOrbita.FactorAvance = 0.01f;
                            lyr.LayerOrbita.Avance = 0f;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.dentro)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.fuera)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                        }
                    }
                    else if (lyr.LayerOrbita.Avance < 0f)
                    {
                        if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.fuera)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                            lyr.LayerOrbita.Avance = (radio / 2f - diagonal / 2f) / 2;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.dentro)
                        {
                            lyr.LayerOrbita.FactorAvance = 0.01f;
                        }
                    }

                    // Without vaiven, Flag_Init is cleared once a lap completes, so the next call
                    // rebuilds the start angles and the orbit restarts.
                    if (!lyr.LayerOrbita.BanderaVaiven)
                    {
                        if (lyr.LayerOrbita.Direccion < 0)
                        {
                            // With a negative direction, the lap ends when the last element has
                            // fallen more than one spacing below its start: below 630 - 90 = 540
                            // with TotalElem 4, on a call that filled gradosIniciales.
                            if (lyr.LayerOrbita.Cantidad[index] < (gradosIniciales[index] - ((int)(360f / ((float)lyr.LayerOrbita.TotalElem)))))
                            {
                                lyr.Flag_Init = false;
                            }
                        }
                        else
                        {
                            // With a positive or zero direction, the reset happens only when
                            // element 0 is below its start of 360.
                            if (lyr.LayerOrbita.Cantidad[0] < gradosIniciales[0])
                            {
                                lyr.Flag_Init = false;
                            }
                        }
                    }
                    else
                    {
                        // Vaiven swings the direction back and forth. The counter is shared by all
                        // elements and grows 0.5 per element update, so FaderGradosVaiven 45 flips
                        // the direction after 90 updates; with TotalElem 4 that is 22.5 steps,
                        // each element moving about 22 degrees.
                        lyr.LayerOrbita.ContadorGradosVaiven += 0.5f;
                        if (lyr.LayerOrbita.ContadorGradosVaiven >= lyr.LayerOrbita.FaderGradosVaiven)
                        {
                            lyr.LayerOrbita.ContadorGradosVaiven = 0f;
                            // Banderaregresa records which way the last flip went, so the flips
                            // alternate between +1 and -1.
                            if (!lyr.LayerOrbita.Banderaregresa)
                            {
                                lyr.LayerOrbita.Banderaregresa = true;
                                lyr.LayerOrbita.Direccion = 1;
                            }
                            else
                            {
                                lyr.LayerOrbita.Banderaregresa = false;
                                lyr.LayerOrbita.Direccion = -1;
                            }
                        }
                    }
                }
            }

            // Drawing pass: the colour index restarts at 0, and the update logic after each draw
            // repeats the silent-step rules, so a drawn frame also advances the state once more.
            lyr.LayerOrbita.Counter_Color = 0;
            for (int n = 0; n < lyr.LayerOrbita.TotalElem; n++)
            {
                radio = (float)Math.Sqrt(Math.Pow((GetMatrixWidth(lyr)), 2.0) + Math.Pow((GetMatrixHeight(lyr)), 2.0));
                points[0].X = radio * ((float)Math.Cos((((float)lyr.LayerOrbita.Cantidad[n]) * 3.1415926535897931) / 180.0));
                points[0].Y = radio * ((float)Math.Sin((((float)lyr.LayerOrbita.Cantidad[n]) * 3.1415926535897931) / 180.0));
                points[1].X = radio * ((float)Math.Cos((((float)(lyr.LayerOrbita.Cantidad[n] + lyr.LayerOrbita.Avance)) * 3.1415926535897931) / 180.0));
                points[1].Y = radio * ((float)Math.Sin((((float)(lyr.LayerOrbita.Cantidad[n] + lyr.LayerOrbita.Avance)) * 3.1415926535897931) / 180.0));
                // Top-left corner of the shape's box: centre plus chord offset minus half the box
                // size, which centres the box on the orbit point.
                float _X = ((points[1].X - points[0].X) + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2f);
                float _Y = ((points[1].Y - points[0].Y) + lyr.LayerOrbita.PosY) - (lyr.LayerOrbita.SizeY / 2f);
                // The colour is ColorTable[Counter_Color]; the two trailing arguments are the
                // box's opposite corner.
                SelectObjetoGral(g, lyr.LayerOrbita.ColorTable[lyr.LayerOrbita.Counter_Color], _X, _Y, lyr.LayerOrbita.SizeX, lyr.LayerOrbita.SizeY, lyr.LayerOrbita.Sel_Figura, 2f, lyr.GradosGiroFigura, _X + lyr.LayerOrbita.SizeX, _Y + lyr.LayerOrbita.SizeY);
                lyr.LayerOrbita.Counter_Color++;
                // Wraps at the smaller of Total_Color and TotalElem, so with 3 colours and 5
                // elements the indices run 0, 1, 2, 0, 1.
                if ((lyr.LayerOrbita.Counter_Color > (lyr.LayerOrbita.Total_Color - 1)) || (lyr.LayerOrbita.Counter_Color > (lyr.LayerOrbita.TotalElem - 1)))
                {
                    lyr.LayerOrbita.Counter_Color = 0;
                }
                lyr.LayerOrbita.Avance += lyr.LayerOrbita.FactorAvance;
                lyr.LayerOrbita.Cantidad[n] += lyr.LayerOrbita.Direccion;
                int lastIndex = lyr.LayerOrbita.Cantidad.Count - 1;

                // Same edge and Avance rules as in the silent steps, applied after the element is
                // drawn.
                if ((((points[1].X - points[0].X) + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2f)) <= ((lyr.LayerOrbita.PosX - (GetMatrixWidth(lyr) / 2f)) - (lyr.LayerOrbita.SizeX / 2f)))
                {
                    if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.Normal)
                    {
                        lyr.LayerOrbita.FactorAvance = 0.01f;
                        lyr.LayerOrbita.Avance = 0f;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.dentro)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.fuera)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                    }
                }
                else if (lyr.LayerOrbita.Avance < 0f)
                {
                    if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.fuera)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                        lyr.LayerOrbita.Avance = (radio / 2f - diagonal / 2f) / 2;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == global::LAYERDATOS.Numerador.TypeInout.dentro)
                    {
                        lyr.LayerOrbita.FactorAvance = 0.01f;
                    }
                }

                // Same lap and vaiven handling as in the silent steps, with lastIndex in the role
                // of index.
                if (!lyr.LayerOrbita.BanderaVaiven)
                {
                    if (lyr.LayerOrbita.Direccion < 0)
                    {
                        if (lyr.LayerOrbita.Cantidad[lastIndex] < (gradosIniciales[lastIndex] - ((int)(360f / ((float)lyr.LayerOrbita.TotalElem)))))
                        {
                            lyr.Flag_Init = false;
                        }
                    }
                    else
                    {
                        if (lyr.LayerOrbita.Cantidad[0] < gradosIniciales[0])
                        {
                            lyr.Flag_Init = false;
                        }
                    }
                }
                else
                {
                    lyr.LayerOrbita.ContadorGradosVaiven += 0.5f;
                    if (lyr.LayerOrbita.ContadorGradosVaiven >= lyr.LayerOrbita.FaderGradosVaiven)
                    {
                        lyr.LayerOrbita.ContadorGradosVaiven = 0f;
                        if (!lyr.LayerOrbita.Banderaregresa)
                        {
                            lyr.LayerOrbita.Banderaregresa = true;
                            lyr.LayerOrbita.Direccion = 1;
                        }
                        else
                        {
                            lyr.LayerOrbita.Banderaregresa = false;
                            lyr.LayerOrbita.Direccion = -1;
                        }
                    }
                }
            }

            // Spin accumulates per call and resets to 0 at 360 rather than wrapping, so 355 + 10
            // becomes 0, not 5.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360f)
            {
                lyr.GradosGiroFigura = 0f;
            }
        }

        /// <summary>
        /// Saturating subtraction: the result is clamped to 0 instead of wrapping, so 10 - 20 gives
        /// 0 and 200 - 50 gives 150.
        /// </summary>
        private static byte qsub8(byte i, byte j)
        {
            int result = i - j;
            if (result < 0)
            {
                result = 0;
            }
            return (byte)result;
        }

        /// <summary>
        /// Saturating addition: two bytes sum to at most 510 in int arithmetic, and anything above
        /// 255 is clamped, so 200 + 100 gives 255.
        /// </summary>
        private static byte qadd8(byte i, byte j)
        {
            int result = Math.Abs((int)(i + j));
            if (result > 0xff)
            {
                result = 0xff;
            }
            return (byte)result;
        }

        /// <summary>
        /// Runs a heat-diffusion fire on a grid of at most 100 by 100 cells. Random sparks are
        /// seeded near the edge chosen by Direction. Each cell is then recomputed from neighbours
        /// on the side the heat comes from, and its heat is mapped through a precomputed palette to
        /// a colour drawn as one cell-sized shape. The grids, palette and cell size persist in
        /// LayerFuego.
        /// </summary>
        public static void DrawFuego(Graphics g, LayerDatosAj lyr)
        {
            int index = 0;
            int row = 0;
            int cols = 100;
            int rows = 100;
            // The grid is capped at 100 cells per axis; a smaller layer gets one cell per unit.
            if (lyr.Size_X > 100)
            {
                cols = 100;
            }
            else
            {
                cols = lyr.Size_X;
            }
            if (lyr.Size_Y > 100)
            {
                rows = 100;
            }
            else
            {
                rows = lyr.Size_Y;
            }
            float colorStep = 0f;
            // One-time setup: the palette, grids, cell size and spark parameters are read from the
            // faders only here, so fader changes to them take effect only when Flag_Init is false
            // again.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Palette length; at least 10 entries for a non-negative fader.
                lyr.LayerFuego.Resolucion = 10 + lyr.LayerFuego.FaderResolucion;
                int rpdex = 0;

                if (lyr.Size_X > 100)
                {
                    // When the layer exceeds 100 units, cells are stretched so 100 cells span the
                    // matrix: a width of 320 gives cells 3.2 wide. A zero result falls back to 1.
                    lyr.LayerFuego.Sizex = GetMatrixWidth(lyr) / 100f;
                    if (lyr.LayerFuego.Sizex == 0f)
                    {
                        lyr.LayerFuego.Sizex = 1f;
                    }
                }
                else
                {
                    lyr.LayerFuego.Sizex = 1f;
                }

                if (lyr.Size_Y > 100)
                {
                    lyr.LayerFuego.Sizey = GetMatrixHeight(lyr) / 100f;
                    if (lyr.LayerFuego.Sizey == 0f)
                    {
                        lyr.LayerFuego.Sizey = 1f;
                    }
                }
                else
                {
                    lyr.LayerFuego.Sizey = 1f;
                }

                // Fuerza is the modulus of spark heat for every direction, so a zero value would
                // make the spark step divide by zero.
                if ((lyr.LayerFuego.Direction == global::LAYERDATOS.Numerador.BotonDireccion.Arriba) || (lyr.LayerFuego.Direction == global::LAYERDATOS.Numerador.BotonDireccion.Abajo))
                {
                    lyr.LayerFuego.Fuerza = lyr.LayerFuego.FaderFuerza;
                    // Sparking is the depth of the spark band along the burn axis, a percentage of
                    // the matrix clamped to the grid: FaderSparking 20 on a height of 50 gives 10
                    // rows.
                    lyr.LayerFuego.Sparking = Math.Min(rows, (int)((lyr.LayerFuego.FaderSparking / 100f) * GetMatrixHeight(lyr)));
                }
                else
                {
                    lyr.LayerFuego.Fuerza = lyr.LayerFuego.FaderFuerza;
                    lyr.LayerFuego.Sparking = Math.Min(cols, (int)((lyr.LayerFuego.FaderSparking / 100f) * GetMatrixWidth(lyr)));
                }

                // A minimum of 1 keeps the spark ranges below non-empty; with 0, Next(rows - 0,
                // rows) would return rows, one past the last index.
                if (lyr.LayerFuego.Sparking == 0)
                {
                    lyr.LayerFuego.Sparking = 1;
                }

                // New zeroed grids: Fuego holds heat, and Buffer holds the packed palette colour
                // of each cell.
                lyr.LayerFuego.Fuego = new int[cols, rows];
                lyr.LayerFuego.Buffer = new int[cols, rows];
                lyr.LayerFuego.Palette = new int[lyr.LayerFuego.Resolucion];
                float fase = 0f;
                // Resolucion / Total_Color is the number of palette entries per colour; colorStep
                // then becomes the phase increment that covers 90 across those entries. With
                // Resolucion 40 and 4 colours that is 10 entries per colour and a step of 9.
                colorStep = (float)((float)lyr.LayerFuego.Resolucion / (float)lyr.LayerFuego.Total_Color);
                if (colorStep == 0f)
                {
                    colorStep = 1f;
                }
                colorStep = 90f / colorStep;
                Color from = Color.Black;
                Color to = lyr.LayerFuego.ColorTable[0];
                // Builds a chain of fades: black to ColorTable[0], then each colour to the next.
                // With the numbers above, entries 0-9 fade black to colour 0, entries 10-19 fade
                // colour 0 to colour 1, and so on up to entry 39.
                for (int i = 0; i < lyr.LayerFuego.Resolucion; i++)
                {
                    // ColorPWM receives the phase and both end colours in Fade form; its result is
                    // packed into an int with RGBtoInt for the palette.
                    clrs = ColorPWM(fase, from, to, global::LAYERDATOS.Numerador.TypeForm.Fade);
                    lyr.LayerFuego.Palette[i] = RGBtoInt(clrs);
                    fase += colorStep;
                    // At phase 90 the next fade starts from the colour just reached; after the
                    // last colour rpdex wraps to 0, so the chain closes on ColorTable[0].
                    if (fase >= 90f)
                    {
                        rpdex++;
                        from = lyr.LayerFuego.ColorTable[rpdex - 1];
                        if (rpdex >= lyr.LayerFuego.Total_Color)
                        {
                            rpdex = 0;
                            to = lyr.LayerFuego.ColorTable[rpdex];
                        }
                        to = lyr.LayerFuego.ColorTable[rpdex];
                        fase = 0f;
                    }
                }
            }

            // Diffusion passes per frame before the final one: FaderPasos 10 gives ceil(3.33) = 4.
            lyr.LayerFuego.Pasos = (int)Math.Ceiling((double)(lyr.LayerFuego.FaderPasos / 3f));
            // Divisor for the neighbour sum: 256 with FaderRelleno 100, rising toward 257 as the
            // fader drops, so heat decays slightly more at low fader values.
            lyr.LayerFuego.Relleno = 256f + ((100 - lyr.LayerFuego.FaderRelleno) / 100f);
            int sparkPos = 0;
            int step;
            switch (lyr.LayerFuego.Direction)
            {
                case global::LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    for (index = 0; index < cols; index++)
                    {
                        // One spark per column in the last Sparking rows. The sum 0x8000 + Next()
                        // can wrap negative in unchecked arithmetic; Abs of the remainder keeps
                        // the heat in 0..Fuerza-1 for a positive Fuerza.
                        sparkPos = randonGen.Next(rows - lyr.LayerFuego.Sparking, rows);
                        lyr.LayerFuego.Fuego[index, sparkPos] = Math.Abs((int)((0x8000 + randonGen.Next()) % lyr.LayerFuego.Fuerza));
                    }

                    for (step = 0; step < lyr.LayerFuego.Pasos; step++)
                    {
                        // Each cell in rows 0..rows-2 becomes ceil(sum * 64 / Relleno) of the
                        // three cells in the next row plus the cell two rows on, so heat moves
                        // toward row 0. With Relleno 256 this is the rounded-up average: 100, 120,
                        // 80, 100 gives 100. Columns wrap, the last row keeps its sparks, and rows
                        // are updated in place from the top.
                        for (row = 0; row < (rows - 1); row++)
                        {
                            for (index = 0; index < cols; index++)
                            {
                                lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row + 1) % rows] + lyr.LayerFuego.Fuego[index % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[index % cols, (row + 2) % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                            }
                        }
                        // The colour lookup wraps heat modulo the palette length: with Resolucion
                        // 40, heat 45 uses entry 5.
                        for (row = 0; row < rows; row++)
                        {
                            for (index = 0; index < cols; index++)
                            {
                                lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            }
                        }
                    }

                    // One more diffusion pass after the Pasos loop, then the only drawing pass for
                    // this direction, so each frame applies Pasos + 1 diffusion passes.
                    for (row = 0; row < (rows - 1); row++)
                    {
                        for (index = 0; index < cols; index++)
                        {
                            lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row + 1) % rows] + lyr.LayerFuego.Fuego[index % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[index % cols, (row + 2) % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                        }
                    }

                    for (row = 0; row < rows; row++)
                    {
                        for (index = 0; index < cols; index++)
                        {
                            lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            // Unpacks the palette int: red from bits 16-23, green from bits 8-15,
                            // blue from bits 0-7.
                            R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                            G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                            B = (byte)lyr.LayerFuego.Buffer[index, row];
                            clrs = Color.FromArgb(R, G, B);
                            // Cell (index, row) is drawn at index * Sizex, row * Sizey with one
                            // cell's size; the last two arguments are the matrix centre.
                            SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                        }
                    }
                    break;

                case global::LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    for (index = 0; index < cols; index++)
                    {
                        // Sparks go in the first Sparking rows. Diffusion runs from the last row
                        // down to row 2, reading rows row - 1 and row - 2, so heat moves toward
                        // higher rows; rows 0 and 1 are never recomputed.
                        sparkPos = randonGen.Next(0, lyr.LayerFuego.Sparking);
                        lyr.LayerFuego.Fuego[index, sparkPos] = Math.Abs((int)((0x8000 + randonGen.Next()) % lyr.LayerFuego.Fuerza));
                    }
                    for (step = 0; step < lyr.LayerFuego.Pasos; step++)
                    {
                        for (row = rows - 1; row > 1; row--)
                        {
                            for (index = 0; index < cols; index++)
                            {
                                lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row - 1) % rows] + lyr.LayerFuego.Fuego[index % cols, (row - 1) % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row - 1) % rows]) + lyr.LayerFuego.Fuego[index % cols, (row - 2) % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                            }
                        }

                        for (row = rows - 1; row >= 1; row--)
                        {
                            for (index = 0; index < cols; index++)
                            {
                                lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            }
                        }
                    }

                    for (row = rows - 1; row > 1; row--)
                    {
                        for (index = 0; index < cols; index++)
                        {
                            lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row - 1) % rows] + lyr.LayerFuego.Fuego[index % cols, (row - 1) % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row - 1) % rows]) + lyr.LayerFuego.Fuego[index % cols, (row - 2) % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                        }
                    }

                    for (row = rows - 1; row >= 0; row--)
                    {
                        for (index = 0; index < cols; index++)
                        {
                            lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                            G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                            B = (byte)lyr.LayerFuego.Buffer[index, row];
                            clrs = Color.FromArgb(R, G, B);
                            SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                        }
                    }
                    break;

                case global::LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    for (row = 0; row < rows; row++)
                    {
                        // Sparks go in the last Sparking columns of each row. Diffusion over
                        // columns 0..cols-2 reads columns index + 1 and index + 2 with rows
                        // wrapping, so heat moves toward column 0.
                        index = randonGen.Next(cols - lyr.LayerFuego.Sparking, cols);
                        lyr.LayerFuego.Fuego[index, row] = Math.Abs((int)((0x8000 + randonGen.Next()) % lyr.LayerFuego.Fuerza));
                    }
                    for (step = 0; step < lyr.LayerFuego.Pasos; step++)
                    {
                        for (row = 0; row < rows; row++)
                        {
                            for (index = 0; index < (cols - 1); index++)
                            {
                                lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[(index + 1) % cols, ((row - 1) + rows) % rows] + lyr.LayerFuego.Fuego[(index + 1) % cols, row % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[(index + 2) % cols, row % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                            }
                        }

                        // Here the per-step colour pass also draws, so cells are drawn once per
                        // step plus once in the final pass; these loops cover columns 0..cols-2.
                        for (row = 0; row < rows; row++)
                        {
                            for (index = 0; index < (cols - 1); index++)
                            {
                                lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                                R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                                G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                                B = (byte)lyr.LayerFuego.Buffer[index, row];
                                clrs = Color.FromArgb(R, G, B);
                                SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                    }

                    for (row = 0; row < rows; row++)
                    {
                        for (index = 0; index < (cols - 1); index++)
                        {
                            lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[(index + 1) % cols, ((row - 1) + rows) % rows] + lyr.LayerFuego.Fuego[(index + 1) % cols, row % rows]) + lyr.LayerFuego.Fuego[(index + 1) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[(index + 2) % cols, row % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                        }
                    }

                    for (row = 0; row < rows; row++)
                    {
                        for (index = 0; index < (cols - 1); index++)
                        {
                            lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                            G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                            B = (byte)lyr.LayerFuego.Buffer[index, row];
                            clrs = Color.FromArgb(R, G, B);
                            SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                        }
                    }
                    break;

                case global::LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    for (row = 0; row < rows; row++)
                    {
                        // Sparks go in the first Sparking columns. Diffusion runs from column
                        // cols-1 down to 2, reading columns index - 1 and index - 2, so heat moves
                        // toward higher columns.
                        index = randonGen.Next(0, lyr.LayerFuego.Sparking);
                        lyr.LayerFuego.Fuego[index, row] = Math.Abs((int)((0x8000 + randonGen.Next()) % lyr.LayerFuego.Fuerza));
                    }
                    for (step = 0; step < lyr.LayerFuego.Pasos; step++)
                    {
                        for (row = 0; row < rows; row++)
                        {
                            for (index = cols - 1; index > 1; index--)
                            {
                                lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, ((row - 1) + rows) % rows] + lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, row % rows]) + lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[((index - 2) + cols) % cols, row % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                            }
                        }
                        // As in the Derecha case, each step's colour pass draws columns 0..cols-2;
                        // the final pass below covers every column.
                        for (row = 0; row < rows; row++)
                        {
                            for (index = 0; index < (cols - 1); index++)
                            {
                                lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                                R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                                G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                                B = (byte)lyr.LayerFuego.Buffer[index, row];
                                clrs = Color.FromArgb(R, G, B);
                                SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                    }
                    for (row = 0; row < rows; row++)
                    {
                        for (index = cols - 1; index > 1; index--)
                        {
                            lyr.LayerFuego.Fuego[index, row] = (int)Math.Ceiling((double)((((((lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, ((row - 1) + rows) % rows] + lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, row % rows]) + lyr.LayerFuego.Fuego[((index - 1) + cols) % cols, (row + 1) % rows]) + lyr.LayerFuego.Fuego[((index - 2) + cols) % cols, row % rows]) * 64.0) / ((double)lyr.LayerFuego.Relleno))));
                        }
                    }

                    for (row = 0; row < rows; row++)
                    {
                        for (index = 0; index < cols; index++)
                        {
                            lyr.LayerFuego.Buffer[index, row] = lyr.LayerFuego.Palette[lyr.LayerFuego.Fuego[index, row] % lyr.LayerFuego.Resolucion];
                            R = (byte)(lyr.LayerFuego.Buffer[index, row] >> 0x10);
                            G = (byte)(lyr.LayerFuego.Buffer[index, row] >> 8);
                            B = (byte)lyr.LayerFuego.Buffer[index, row];
                            clrs = Color.FromArgb(R, G, B);
                            SelectObjetoGral(g, clrs, index * lyr.LayerFuego.Sizex, row * lyr.LayerFuego.Sizey, lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1f, 0f, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                        }
                    }
                    break;
            }
        }
    }
}
