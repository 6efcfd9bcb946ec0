/*
 * Draws two animated layer effects onto a Graphics surface: a ring of shapes orbiting a shared
 * centre, and a grid-based fire simulation. Both keep their animation state in the LayerDatos
 * object passed in, so each call continues the motion from where the previous call left it.
 * lyr.Flag_Init works as a reset switch: when it is false, a draw method rebuilds its derived
 * sizes, angles or palette and sets it to true, and the orbit code clears it again to restart its
 * cycle. Every shape is emitted through SelectObjetoGral, sized from GetMatrixWidth and
 * GetMatrixHeight. Two byte helpers clamp a difference at 0 and a sum at 255.
 */
using System;
using System.Drawing;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region Draw_Orbita
        /// <summary>
        /// Each call advances the orbit by Pasos undrawn steps, then runs one more step that also
        /// draws every element. TotalElem must be nonzero, because it sizes the arrays and divides
        /// 360.
        /// </summary>
        public static void Draw_Orbita(Graphics g, LayerDatos lyr)
        {
            float[] Px = new float[lyr.LayerOrbita.TotalElem];
            float[] Py = new float[lyr.LayerOrbita.TotalElem];
            float[] SWX = new float[lyr.LayerOrbita.TotalElem];
            float[] SWY = new float[lyr.LayerOrbita.TotalElem];
            for (int i = 0; i < lyr.LayerOrbita.TotalElem; i++)
            {
                Px[i] = 0; Py[i] = 0; SWX[i] = lyr.LayerOrbita.PosX; SWY[i] = lyr.LayerOrbita.PosY;
            }
            float SWD = 15;
            // Integer angular spacing between elements, for example 360 / 6 = 60, but 360 / 7 = 51
            // because the fraction is dropped.
            int divGrados = 360 / lyr.LayerOrbita.TotalElem;
            // Only grados[0] is set on every call. The other entries are filled only when the init
            // branch runs in the same call, and otherwise stay 0, which the restart checks further
            // down depend on.
            int[] grados = new int[lyr.LayerOrbita.TotalElem];
            grados[0] = 360;
            // Keeps the value 1 unless the init branch runs in this call. It feeds the Avance
            // reset used for the fuera mode.
            float ravio_max = 1;
            // Converts the percentage faders into pixels. For example, FaderSizeX 50 on a 200-wide
            // matrix gives SizeX 100, and SlidX 50 puts the centre PosX at 100.
            if(!lyr.Flag_Init)
            {
                lyr.LayerOrbita.SizeX = (lyr.LayerOrbita.FaderSizeX / 100.0f) * GetMatrixWidth(lyr);
                lyr.LayerOrbita.SizeY = (lyr.LayerOrbita.FaderSizeY / 100.0f) * GetMatrixHeight(lyr);
                lyr.LayerOrbita.PosX = (float)(lyr.LayerOrbita.SlidX / 100.0f) * GetMatrixWidth(lyr);
                lyr.LayerOrbita.PosY = (float)(lyr.LayerOrbita.SlidY / 100.0f) * GetMatrixHeight(lyr);
                // Diagonal of one shape. SizeX 30 and SizeY 40 give 50.
                ravio_max = (float)Math.Sqrt(Math.Pow(lyr.LayerOrbita.SizeX, 2) + Math.Pow(lyr.LayerOrbita.SizeY, 2));
                lyr.Flag_Init = true;
                // Cantidad holds each element's current angle in degrees. It is rebuilt so that
                // its Count equals TotalElem, which the index last relies on.
                lyr.LayerOrbita.Cantidad.Clear();
                lyr.LayerOrbita.Cantidad.Add(grados[0]);
                // Index 0 already holds 360, so the loop only appends the others. With TotalElem 4
                // the angles become 360, 450, 540, 630.
                for (int i = 0; i < lyr.LayerOrbita.TotalElem; i++)
                {
                    if (i != 0)
                    {
                        grados[i] = 360 + divGrados;
                        lyr.LayerOrbita.Cantidad.Add(grados[i]);
                        divGrados += 360 / lyr.LayerOrbita.TotalElem;
                    }
                }
            }

            // Per-call rotation increment for each shape. It is recomputed every call, so fader
            // changes apply at once. For example, Fader_GiroFigura 32 gives 10 degrees per call.
            lyr.GradosFigura = lyr.Fader_GiroFigura/3.2f;
            lyr.LayerOrbita.Counter_Color = 0;
            PointF[] p = new PointF[2];
            // These steps change state exactly as the drawn pass below does, but draw nothing. A
            // larger Pasos therefore makes the orbit move further per frame.
            for (int i = 0; i < lyr.LayerOrbita.Pasos; i++)
            {
                for (int j = 0; j < lyr.LayerOrbita.TotalElem; j++)
                {
                    SWX[j] = lyr.LayerOrbita.PosX;
                    SWY[j] = lyr.LayerOrbita.PosY;
                    // The orbit radius is the matrix diagonal. A 160 by 120 matrix gives 200.
                    SWD = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
                    // The two points lie on the same circle, Avance degrees apart. Their
                    // difference is a chord of length 2·SWD·sin(Avance/2), so Avance 0 puts the
                    // element exactly on PosX/PosY. With SWD 200 and Avance 10, the offset is
                    // about 34.9 pixels.
                    p[0].X = SWD * (float)(Math.Cos((lyr.LayerOrbita.Cantidad[j] * Math.PI) / 180));
                    p[0].Y = SWD * (float)(Math.Sin((lyr.LayerOrbita.Cantidad[j] * Math.PI) / 180));
                    p[1].X = SWD * (float)(Math.Cos(((lyr.LayerOrbita.Cantidad[j] + lyr.LayerOrbita.Avance) * Math.PI) / 180));
                    p[1].Y = SWD * (float)(Math.Sin(((lyr.LayerOrbita.Cantidad[j] + lyr.LayerOrbita.Avance) * Math.PI) / 180));
                    // Avance is one shared value, not one per element. Each element and each step
                    // therefore sees a spread one FactorAvance larger than the previous one.
                    lyr.LayerOrbita.Avance += lyr.LayerOrbita.FactorAvance;
                    // Rotates this element by Direccion degrees per step. Direccion is 1 or -1
                    // once the vaiven flips have run.
                    lyr.LayerOrbita.Cantidad[j] += lyr.LayerOrbita.Direccion;
                    int last = lyr.LayerOrbita.Cantidad.Count - 1;
                    // The inequality reduces to p[1].X - p[0].X <= -width/2, meaning the shape has
                    // swung half a matrix width left of centre. Normal restarts the spread from 0,
                    // while dentro and fuera start shrinking it.
                    if ((p[1].X - p[0].X + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2) <= lyr.LayerOrbita.PosX - (GetMatrixWidth(lyr) / 2f) - (lyr.LayerOrbita.SizeX / 2))
                    {
                        if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.Normal)
                        {
                            lyr.LayerOrbita.FactorAvance = 0.01f;
                            lyr.LayerOrbita.Avance = 0;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.dentro)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.fuera)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                        }
                    }
                    else if (lyr.LayerOrbita.Avance < 0)
                    {
                        // Once the spread has shrunk below zero, fuera jumps it back to ((SWD/2) -
                        // (ravio_max/2)) / 2 and keeps shrinking, while dentro turns it back to
                        // growth. With SWD 200 and ravio_max 1, the jump is to 49.75.
                        if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.fuera)
                        {
                            lyr.LayerOrbita.FactorAvance = -0.01f;
                            lyr.LayerOrbita.Avance = ((SWD / 2) - (ravio_max / 2)) / 2;
                        }
                        else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.dentro)
                        {
                            lyr.LayerOrbita.FactorAvance = 0.01f;
                        }
                    }
                    // Without vaiven, clearing Flag_Init makes the next call rebuild the angles
                    // from 360. When the init branch did not run in this call, grados[last] is 0,
                    // so the negative-direction threshold is -360/TotalElem. For example, with 4
                    // elements it is -90.
                    if (!lyr.LayerOrbita.BanderaVaiven)
                    {
                        if (lyr.LayerOrbita.Direccion < 0)
                        {
                            if (lyr.LayerOrbita.Cantidad[last] < grados[last] - 360 / lyr.LayerOrbita.TotalElem)
                            {
                                lyr.Flag_Init = false;
                            }
                        }
                        else
                        {
                            if (lyr.LayerOrbita.Cantidad[0] < grados[0])
                            {
                                lyr.Flag_Init = false;
                            }
                        }
                    }
                    else
                    {
                        // The counter rises 0.5 per element step. When it reaches
                        // FaderGradosVaiven, the rotation direction flips and the counter
                        // restarts. For example, a value of 30 means 60 element steps between
                        // flips, or 15 passes with 4 elements.
                        lyr.LayerOrbita.ContadorGradosVaiven += 0.5f;
                        if (lyr.LayerOrbita.ContadorGradosVaiven >= lyr.LayerOrbita.FaderGradosVaiven)
                        {
                            lyr.LayerOrbita.ContadorGradosVaiven = 0;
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
            // Colour cycling restarts at the first table entry for the drawn pass.
            lyr.LayerOrbita.Counter_Color = 0;
            for (int j = 0; j < lyr.LayerOrbita.TotalElem; j++)
            {
                SWX[j] = lyr.LayerOrbita.PosX;
                SWY[j] = lyr.LayerOrbita.PosY;
                SWD = (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
                p[0].X = SWD * (float)(Math.Cos((lyr.LayerOrbita.Cantidad[j] * Math.PI) / 180));
                p[0].Y = SWD * (float)(Math.Sin((lyr.LayerOrbita.Cantidad[j] * Math.PI) / 180));
                p[1].X = SWD * (float)(Math.Cos(((lyr.LayerOrbita.Cantidad[j] + lyr.LayerOrbita.Avance) * Math.PI) / 180));
                p[1].Y = SWD * (float)(Math.Sin(((lyr.LayerOrbita.Cantidad[j] + lyr.LayerOrbita.Avance) * Math.PI) / 180));
                // Top-left corner of the shape: the centre plus the chord offset, minus half the
                // shape size.
                float nor_X = (p[1].X - p[0].X + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2);
                float nor_Y = (p[1].Y - p[0].Y + lyr.LayerOrbita.PosY) - (lyr.LayerOrbita.SizeY / 2);
                // The shape is filled with the current table colour and rotated by the accumulated
                // GradosGiroFigura. The last two arguments are the shape's bottom-right corner.
                SelectObjetoGral(g, lyr.LayerOrbita.ColorTable[lyr.LayerOrbita.Counter_Color], nor_X, nor_Y, lyr.LayerOrbita.SizeX, lyr.LayerOrbita.SizeY, lyr.LayerOrbita.Sel_Figura, 2, lyr.GradosGiroFigura, nor_X + lyr.LayerOrbita.SizeX, nor_Y + lyr.LayerOrbita.SizeY);
                // The colour index wraps when it passes either the colour count or the element
                // count. With 3 colours and 5 elements, the sequence is 0, 1, 2, 0, 1.
                lyr.LayerOrbita.Counter_Color++; if (lyr.LayerOrbita.Counter_Color > (lyr.LayerOrbita.Total_Color - 1) || lyr.LayerOrbita.Counter_Color > (lyr.LayerOrbita.TotalElem - 1)) { lyr.LayerOrbita.Counter_Color = 0; }
                lyr.LayerOrbita.Avance += lyr.LayerOrbita.FactorAvance;
                lyr.LayerOrbita.Cantidad[j] += lyr.LayerOrbita.Direccion;
                int last = lyr.LayerOrbita.Cantidad.Count - 1;
                // These are the same bounce rules as in the undrawn steps, so drawn and undrawn
                // steps evolve the state identically.
                if ((p[1].X - p[0].X + lyr.LayerOrbita.PosX) - (lyr.LayerOrbita.SizeX / 2) <= lyr.LayerOrbita.PosX - (GetMatrixWidth(lyr) / 2f) - (lyr.LayerOrbita.SizeX / 2))
                {
                    if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.Normal)
                    {
                        lyr.LayerOrbita.FactorAvance = 0.01f;
                        lyr.LayerOrbita.Avance = 0;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.dentro)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.fuera)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                    }
                }
                else if (lyr.LayerOrbita.Avance < 0)
                {
                    if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.fuera)
                    {
                        lyr.LayerOrbita.FactorAvance = -0.01f;
                        lyr.LayerOrbita.Avance = ((SWD/2) - (ravio_max / 2)) / 2;
                    }
                    else if (lyr.LayerOrbita.TipoInOut == Numerador.TypeInout.dentro)
                    {
                        lyr.LayerOrbita.FactorAvance = 0.01f;
                    }
                }
                // The restart and direction-flip logic mirrors the undrawn loop, including its
                // dependence on grados being 0 outside init calls.
                if (!lyr.LayerOrbita.BanderaVaiven)
                {
                    if (lyr.LayerOrbita.Direccion < 0)
                    {
                        if (lyr.LayerOrbita.Cantidad[last] < grados[last] - 360 / lyr.LayerOrbita.TotalElem)
                        {
                            lyr.Flag_Init = false;
                        }
                    }
                    else
                    {
                        if (lyr.LayerOrbita.Cantidad[0] < grados[0])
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
                        lyr.LayerOrbita.ContadorGradosVaiven = 0;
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
            // Shape rotation snaps to 0 at 360 rather than wrapping, so 350 plus 15 becomes 0, not
            // 5.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }
        }
        #endregion
        /// <summary>
        /// Saturating subtraction: 10 minus 20 returns 0 instead of wrapping to 246.
        /// </summary>
        private static byte qsub8(byte i, byte j)
        {
            int s = i - j;
            if (s < 0) s = 0;
            return (byte)s;
        }
        /// <summary>
        /// Saturating addition: 200 plus 100 returns 255 instead of wrapping to 44.
        /// </summary>
        private static byte qadd8(byte i, byte j)
        {
            int s = Math.Abs(i + j);
            if (s > 255) s = 255;
            return (byte)s;
        }
        #region Draw_Fuego
        /// <summary>
        /// Runs a heat grid of at most 100 by 100 cells. A random band along one edge is seeded
        /// each call, heat is propagated away from that edge by averaging four neighbours, each
        /// heat value is mapped through Palette, and each cell is drawn as a Sizex by Sizey shape.
        /// </summary>
        public static void DrawFuego(Graphics g, LayerDatos lyr)
        {
            // The grid is capped at 100 in each axis. Size_X 250 gives wx 100, and Size_X 64 gives
            // 64.
            int i = 0, j = 0, wx = 100, wy = 100;
            if (lyr.Size_X > 100)
            { wx = 100; }
            else { wx = lyr.Size_X; }
            if (lyr.Size_Y > 100)
            { wy = 100; }
            else { wy = lyr.Size_Y; }
            float ratio = 0;
                if (!lyr.Flag_Init)
                {
                    lyr.Flag_Init = true;
                    // Resolucion is the number of palette entries, and heat values are taken
                    // modulo it. It is only recomputed on init, so fader changes need a reset.
                    lyr.LayerFuego.Resolucion = 10 + lyr.LayerFuego.FaderResolucion;
                    int cnt = 0;
                    // When the grid is capped, each cell covers several pixels so the grid still
                    // fills the matrix. A width of 250 gives Sizex 2.5. Below the cap, cells are
                    // one unit.
                    if (lyr.Size_X > 100)
                    {
                        lyr.LayerFuego.Sizex = GetMatrixWidth(lyr) / 100.0f;
                        if (lyr.LayerFuego.Sizex == 0)
                        {
                            lyr.LayerFuego.Sizex = 1;
                        }
                    }
                    else
                    {
                        lyr.LayerFuego.Sizex = 1.0f;
                    }
                    if (lyr.Size_Y > 100)
                    {
                        lyr.LayerFuego.Sizey = GetMatrixHeight(lyr) / 100.0f;
                        if (lyr.LayerFuego.Sizey == 0)
                        {
                            lyr.LayerFuego.Sizey = 1;
                        }
                    }
                    else
                    {
                        lyr.LayerFuego.Sizey = 1;
                    }
                    // For vertical flames, the seed band depth is FaderSparking percent of the
                    // height, capped at wy. For example, 20 percent of 300 gives 60. Horizontal
                    // flames use the width and wx instead.
                    if (lyr.LayerFuego.Direction == Numerador.BotonDireccion.Arriba || lyr.LayerFuego.Direction == Numerador.BotonDireccion.Abajo)
                    {
                        lyr.LayerFuego.Fuerza = lyr.LayerFuego.FaderFuerza;
                        lyr.LayerFuego.Sparking = Math.Min((int)(((float)lyr.LayerFuego.FaderSparking / 100) * GetMatrixHeight(lyr)), wy);
                        lyr.LayerFuego.Palette = new int[(int)Math.Ceiling((double)(GetMatrixHeight(lyr) / lyr.LayerFuego.Sizey))];
                    }
                    else
                    {
                        lyr.LayerFuego.Fuerza = lyr.LayerFuego.FaderFuerza;
                        lyr.LayerFuego.Sparking = Math.Min((int)(((float)lyr.LayerFuego.FaderSparking / 100) * GetMatrixWidth(lyr)), wx);
                        lyr.LayerFuego.Palette = new int[(int)Math.Ceiling((double)(GetMatrixWidth(lyr) / lyr.LayerFuego.Sizex))];
                    }
                    // Sparking must be at least 1, so the random seed ranges below are never
                    // empty.
                    if (lyr.LayerFuego.Sparking == 0) { lyr.LayerFuego.Sparking = 1; }
                    // Reallocating the grids on init discards all heat, so the fire restarts from
                    // cold.
                    lyr.LayerFuego.Fuego = new int[wx, wy];
                    lyr.LayerFuego.Buffer = new int[wx, wy];
                    // This array is the palette the lookups below use: one packed RGB int per heat
                    // level, from 0 to Resolucion-1.
                    lyr.LayerFuego.Palette = new int[lyr.LayerFuego.Resolucion];
                    float c3 = 0;
                    // Sets the blend step per palette entry. Resolucion 40 with 4 colours gives 10
                    // entries per colour span, so c3 steps 9 at a time from 0 up to 90.
                    ratio = (float)(((float)lyr.LayerFuego.Resolucion / (float)lyr.LayerFuego.Total_Color));
                    if (ratio == 0) { ratio = 1; }
                    ratio = 90 / (ratio);
                    Color c1 = Color.Black;
                    Color c2 = lyr.LayerFuego.ColorTable[0];
                    // The first span fades from black to ColorTable[0]. Each later span fades from
                    // the previous table colour to the next, and after the last colour it wraps
                    // back to ColorTable[0].
                    for (i = 0; i < lyr.LayerFuego.Resolucion; i++)
                    {
                        clrs = ColorPWM(c3, c1, c2, LAYERDATOS.Numerador.TypeForm.Fade);
                        lyr.LayerFuego.Palette[i] = RGBtoInt(clrs);
                        c3 += ratio;
                        // When a span completes, the pair advances. At cnt equal to Total_Color,
                        // c1 becomes the last colour and c2 wraps to the first.
                        if (c3 >= 90) { cnt++; c1 = lyr.LayerFuego.ColorTable[cnt - 1]; if (cnt >= (lyr.LayerFuego.Total_Color)) { cnt = 0; c2 = lyr.LayerFuego.ColorTable[cnt]; } c2 = lyr.LayerFuego.ColorTable[cnt]; c3 = 0; }
                    }
                }
                // Propagation passes per call. FaderPasos 10 gives ceil(3.33) = 4, plus the one
                // final pass run after the loop.
                lyr.LayerFuego.Pasos = (float)Math.Ceiling((double)(lyr.LayerFuego.FaderPasos / 3f));
                // The divisor ranges from 256 to 257 as FaderRelleno goes from 100 to 0. Four
                // neighbours times 64 over 256 is an exact average, and a larger divisor cools
                // slightly. Neighbours 50, 50, 50, 50 with 257 give 49.8, which the ceiling rounds
                // back to 50.
                lyr.LayerFuego.Relleno = 256 + ((float)(100 - lyr.LayerFuego.FaderRelleno) / 100);
                int x = 0;
                switch (lyr.LayerFuego.Direction)
                {
                    // Each column gets one random cell in the bottom Sparking rows set to a random
                    // heat below Fuerza. Fuerza must be nonzero for the modulo.
                    case Numerador.BotonDireccion.Abajo:
                        for (i = 0; i < wx; i++)
                        {
                            x = (int)randonGen.Next((wy - lyr.LayerFuego.Sparking), wy);
                            // Math.Abs keeps the heat non-negative when 32768 plus a large Next()
                            // wraps past int.MaxValue.
                            lyr.LayerFuego.Fuego[i, x] = Math.Abs((32768 + randonGen.Next()) % lyr.LayerFuego.Fuerza);
                        }
                        for (int p = 0; p < lyr.LayerFuego.Pasos; p++)
                        {
                            // Rows are updated from 0 downward, in place, each from the row below,
                            // the one under it and the two diagonals below (wrapping modulo wy).
                            // Heat therefore moves toward row 0 and away from the seeded band.
                            for (j = 0; j < (wy - 1); j++)
                            {
                                for (i = 0; i < wx; i++)
                                {
                                    lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1 + wx) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j + 2) % wy]) * 64d / lyr.LayerFuego.Relleno));
                                }
                            }
                            // The buffer is refreshed after each pass, but only the final state is
                            // drawn.
                            for (j = 0; j < wy; j++)
                            {
                                for (i = 0; i < wx; i++)
                                {
                                    lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                }
                            }
                        }
                        // The extra pass after the loop gives Pasos+1 propagations per call.
                        // Drawing happens only after it.
                        for (j = 0; j < (wy - 1); j++)
                        {
                            for (i = 0; i < wx; i++)
                            {
                                lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1 + wx) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j + 2) % wy]) * 64d / lyr.LayerFuego.Relleno));
                            }
                        }
                        for (j = 0; j < wy; j++)
                        {
                            for (i = 0; i < wx; i++)
                            {
                                lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                // Unpacks the palette int as R in bits 16–23, G in bits 8–15 and B
                                // in the low byte.
                                R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                clrs = Color.FromArgb(R, G, B);
                                // Draws each cell at its grid position scaled by the cell size,
                                // with no rotation, centred on the matrix middle.
                                SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                        break;
                    case Numerador.BotonDireccion.Arriba:
                        for (i = 0; i < wx; i++)
                        {
                            // Seeds the top Sparking rows instead, so heat moves toward higher row
                            // indices.
                            x = randonGen.Next(0, lyr.LayerFuego.Sparking);
                            lyr.LayerFuego.Fuego[i, x] = Math.Abs((32768 + randonGen.Next()) % lyr.LayerFuego.Fuerza);
                        }
                        for (int p = 0; p < lyr.LayerFuego.Pasos; p++)
                        {
                            // Rows are updated downward from wy-1 to 2, each from the rows above
                            // it. Rows 0 and 1 are not recomputed and keep their seeded values.
                            for (j = (wy - 1); j > 1; j--)
                            {
                                for (i = 0; i < wx; i++)
                                {
                                    lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1 + wx) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j - 2) % wy]) * 64d / lyr.LayerFuego.Relleno));
                                }
                            }
                            for (j = (wy - 1); j >= 1; j--)
                            {
                                for (i = 0; i < wx; i++)
                                {
                                    lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                }
                            }
                        }
                        for (j = (wy - 1); j > 1; j--)
                        {
                            for (i = 0; i < wx; i++)
                            {
                                lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1 + wx) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j - 1) % wy] + lyr.LayerFuego.Fuego[(i) % wx, (j - 2) % wy]) * 64d / lyr.LayerFuego.Relleno));
                            }
                        }
                        // The final draw covers every row, including row 0, which the per-pass
                        // buffer refresh skips.
                        for (j = (wy - 1); j >= 0; j--)
                        {
                            for (i = 0; i < wx; i++)
                            {
                                lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                clrs = Color.FromArgb(R, G, B);
                                SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                        break;
                    case Numerador.BotonDireccion.Derecha:
                        for (j = 0; j < wy; j++)
                        {
                            // Seeds one random cell per row within the rightmost Sparking columns.
                            x = randonGen.Next((wx - lyr.LayerFuego.Sparking), wx);
                            lyr.LayerFuego.Fuego[x, j] = Math.Abs((32768 + randonGen.Next()) % lyr.LayerFuego.Fuerza);
                        }
                        for (int p = 0; p < lyr.LayerFuego.Pasos; p++)
                        {
                            for (j = 0; j < wy; j++)
                            {
                                // Columns 0 to wx-2 take heat from the columns to their right, so
                                // heat travels leftward. The last column keeps only its seeds.
                                for (i = 0; i < wx - 1; i++)
                                {
                                    lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i + 1) % wx, (j - 1 + wy) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i + 2) % wx, (j) % wy]) * 64d / lyr.LayerFuego.Relleno));
                                }
                            }
                            for (j = 0; j < wy; j++)
                            {
                                for (i = 0; i < wx - 1; i++)
                                {
                                    // This branch draws inside every pass as well as after the
                                    // final one, so one call draws the grid Pasos+1 times. Column
                                    // wx-1 is never drawn.
                                    lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                    R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                    G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                    B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                    clrs = Color.FromArgb(R, G, B);
                                    SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                                }
                            }
                        }
                        for (j = 0; j < wy; j++)
                        {
                            for (i = 0; i < wx - 1; i++)
                            {
                                lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i + 1) % wx, (j - 1 + wy) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j) % wy] + lyr.LayerFuego.Fuego[(i + 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i + 2) % wx, (j) % wy]) * 64d / lyr.LayerFuego.Relleno));
                            }
                        }
                        for (j = 0; j < wy; j++)
                        {
                            for (i = 0; i < wx - 1; i++)
                            {
                                lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                clrs = Color.FromArgb(R, G, B);
                                SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                        break;
                    case Numerador.BotonDireccion.Izquierda:

                        for (j = 0; j < wy; j++)
                        {
                            // Seeds one random cell per row within the leftmost Sparking columns.
                            x = randonGen.Next(0, lyr.LayerFuego.Sparking);
                            lyr.LayerFuego.Fuego[x, j] = Math.Abs((32768 + randonGen.Next()) % lyr.LayerFuego.Fuerza);
                        }
                        for (int p = 0; p < lyr.LayerFuego.Pasos; p++)
                        {
                            for (j = 0; j < wy; j++)
                            {
                                // Columns are updated from wx-1 down to 2, each from the columns
                                // to its left, so heat travels rightward. Columns 0 and 1 keep
                                // their seeded values.
                                for (i = (wx - 1); i > 1; i--)
                                {
                                    lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1) % wx, (j + 1 + wy) % wy] + lyr.LayerFuego.Fuego[(i - 1) % wx, (j) % wy] + lyr.LayerFuego.Fuego[(i - 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i - 2) % wx, (j) % wy]) * 64d / lyr.LayerFuego.Relleno));
                                }
                            }
                            for (j = 0; j < wy; j++)
                            {
                                // As with the right-direction flames, cells are drawn in every
                                // pass and again after the final one. Columns 0 to wx-2 are drawn.
                                for (i = 0; i < wx - 1; i++)
                                {
                                    lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                    R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                    G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                    B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                    clrs = Color.FromArgb(R, G, B);
                                    SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                                }
                            }
                        }
                        for (j = 0; j < wy; j++)
                        {
                            for (i = (wx - 1); i > 1; i--)
                            {
                                lyr.LayerFuego.Fuego[i, j] = (int)Math.Ceiling(((lyr.LayerFuego.Fuego[(i - 1) % wx, (j + 1 + wy) % wy] + lyr.LayerFuego.Fuego[(i - 1) % wx, (j) % wy] + lyr.LayerFuego.Fuego[(i - 1) % wx, (j + 1) % wy] + lyr.LayerFuego.Fuego[(i - 2) % wx, (j) % wy]) * 64d / lyr.LayerFuego.Relleno));
                            }
                        }
                        for (j = 0; j < wy; j++)
                        {
                            for (i = 0; i < wx - 1; i++)
                            {
                                lyr.LayerFuego.Buffer[i, j] = lyr.LayerFuego.Palette[(lyr.LayerFuego.Fuego[i, j]) % lyr.LayerFuego.Resolucion];
                                R = (byte)(lyr.LayerFuego.Buffer[i, j] >> 16);
                                G = (byte)(lyr.LayerFuego.Buffer[i, j] >> 8);
                                B = (byte)(lyr.LayerFuego.Buffer[i, j]);
                                clrs = Color.FromArgb(R, G, B);
                                SelectObjetoGral(g, clrs, 0 + (i * lyr.LayerFuego.Sizex), 0 + (j * lyr.LayerFuego.Sizey), lyr.LayerFuego.Sizex, lyr.LayerFuego.Sizey, lyr.LayerFuego.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                            }
                        }
                        break;
                }
        }
        #endregion
    }
}
