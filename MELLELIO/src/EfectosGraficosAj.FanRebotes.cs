/*
 * Renders animated colour-field effects cell by cell for a layer. Each effect keeps its phase
 * between calls, so calling it repeatedly animates it. DrawFan turns the layer's fader values into
 * speeds, a centre, an orbit and a block size, and builds a 512-entry packed-RGB palette on the
 * first call. For each block it then sums a RadarSweep term with a pattern term picked by Select,
 * offsets the result by Avance and fills one rectangle. DrawRebotes builds a four-wave plasma and
 * maps it through an HSV palette, while DrawScrollCircle steps ring brightness and colour
 * counters. The distance and HSV helpers below feed these loops, and lyr.Flag_Init gates the
 * one-time allocation, so arrays keep the dimensions of the call that first set it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using LAYERDATOS;
using System.Runtime.CompilerServices;
using System.Drawing.Text;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        #region Function

        /// <summary>
        /// Called once per frame. The fader-derived fields are recomputed on every call, while
        /// block size, GRADOS, both zoom factors and the palette are set only while lyr.Flag_Init
        /// is false.
        /// </summary>
        public static void DrawFan(Graphics g, LayerDatosAj lyr)
        {
            // Palette length; every index computed below is reduced modulo this value before the
            // palette is read.
            int paletteSize = 512;
            float x = 0;
            float y = 0;
            int myx = lyr.Size_X;
            int myy = lyr.Size_Y;

            // Per-frame phase steps: FaderSpeed 45 gives Speed 10 and FaderSpeed2 30 gives Speed2
            // 2. Speed shifts the palette offset, while Speed2 is passed to RadarSweep and
            // accumulates into Avance2.
            lyr.LayerFan.Speed = (lyr.LayerFan.FaderSpeed / 4.5f);
            lyr.LayerFan.Speed2 = (lyr.LayerFan.FaderSpeed2 / 15f);
            // Centre of the pattern: the fader reading is applied as a percentage of
            // GetMatrixWidth and GetMatrixHeight and rounded up.
            lyr.LayerFan.PosX = (int)Math.Ceiling((double)(lyr.LayerFan.FaderPosX/100 * GetMatrixWidth(lyr)));
            lyr.LayerFan.PosY = (int)Math.Ceiling((double)(lyr.LayerFan.FaderPosY / 100 * GetMatrixHeight(lyr)));
            // Orbit radii of the sweep centre. Both scale with half the matrix height, so a height
            // of 100 and FaderRotx 50 give Rotx 25.
            lyr.LayerFan.Rotx = (int)(lyr.LayerFan.FaderRotx / 100f * (GetMatrixHeight(lyr) / 2f));
            lyr.LayerFan.Roty = (int)(lyr.LayerFan.FaderRoty / 100f * (GetMatrixHeight(lyr) / 2f));
            // Picks the pattern case in the switch below. Results outside 0 to 6 match no case and
            // leave the cell's Ventilador value as it was.
            lyr.LayerFan.Select = lyr.LayerFan.FaderSelect / 15;//solo hay botones de selector para 600 de faders 15*40 = 600
            // Degrees added to GiroGrados per frame, 0 to 30 for a fader of 0 to 100 (50 gives
            // 15). A zero step also parks the orbit angle at 0, so the centre stays at (PosX, PosY
            // + Roty).
            lyr.LayerFan.CONSTGRADOS = (lyr.LayerFan.FaderGiroGrados / 100f) * 30;
            if (lyr.LayerFan.CONSTGRADOS == 0)
            {
                lyr.LayerFan.GiroGrados = 0;
            }
            if (!lyr.Flag_Init)
            {
                // Block size in cells is one hundredth of the matrix dimension, clamped to at
                // least 1; a height of 250 gives blocks 2 cells high. In the taller-than-wide
                // branch both sides are taken from the height.
                if (myy > myx)
                {
                    lyr.LayerFan.Sizex = (int)(GetMatrixHeight(lyr) / (float)100);
                    if (lyr.LayerFan.Sizex == 0)
                    {
                        lyr.LayerFan.Sizex = 1;
                    }
                    lyr.LayerFan.Sizey = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerFan.Sizey == 0)
                    {
                        lyr.LayerFan.Sizey = 1;
                    }
                }
                else
                {
                    lyr.LayerFan.Sizey = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerFan.Sizey == 0)
                    {
                        lyr.LayerFan.Sizey = 1;
                    }
                    lyr.LayerFan.Sizex = (int)(GetMatrixWidth(lyr) / 100f);
                    if (lyr.LayerFan.Sizex == 0)
                    {
                        lyr.LayerFan.Sizex = 1;
                    }
                }
                // Mix types from MinMaxMinS to Fade get a blend span of 180 per colour pair, the
                // others 90. GRADOS is the colorone value at which the palette moves on to the
                // next pair.
                if (lyr.LayerFan.MixType <= Numerador.TypeForm.Fade && lyr.LayerFan.MixType >= Numerador.TypeForm.MinMaxMinS)
                {
                    lyr.LayerFan.GRADOS = 180;
                }
                else
                {
                    lyr.LayerFan.GRADOS = 90;
                }
                lyr.Flag_Init = true;
                // Both grids are sized from the current layer size. Later calls index them with
                // Size_X and Size_Y, so the layer size must stay the same until Flag_Init is
                // cleared.
                lyr.LayerFan.Ventilador = new int[myx, myy];
                lyr.LayerFan.Buffer = new int[myx, myy];
                lyr.LayerFan.Palette = new int[paletteSize];
                // The zoom factors are read from the faders only here, so later changes to
                // FaderZoom and FaderZoom2 take effect after the next re-initialisation.
                lyr.LayerFan.Zoom = (549.2823f - lyr.LayerFan.FaderZoom) / 31.416f;
                lyr.LayerFan.Zoom2 = (506.2832f - lyr.LayerFan.FaderZoom2) / 31.416f;
                int j = 0;
                float colorone = 0;
                // Step per palette entry: the 512 entries are split over Total_Color blocks, then
                // GRADOS is divided by the block length. With 4 colours and GRADOS 180, each block
                // is 128 entries and the step is 1.40625, so colorone reaches 180 after 128
                // entries.
                float size = (float)paletteSize / lyr.LayerFan.Total_Color;
                if (size == 0)
                {
                    size = 1;
                }

                #region Palette

                size = lyr.LayerFan.GRADOS / size;
                if (size <= 0)
                {
                    size = 1;
                }
                // The first block blends from the last table colour to the first, which needs
                // Total_Color to be at least 1.
                Color myclr = lyr.LayerFan.ColorTable[lyr.LayerFan.Total_Color - 1];
                Color mycnc = lyr.LayerFan.ColorTable[0];
                for (int i = 0; i < paletteSize; i++)
                {  /* Adjust for palette indices   */
                    if (lyr.LayerFan.Flag_Fade)
                    {
                        // ColorPWM gets the position within the block and the MixType. With
                        // Flag_Fade off, each block is a solid run of mycnc.
                        clrs = ColorPWM(colorone, myclr, mycnc, lyr.LayerFan.MixType);
                    }
                    else
                    {
                        clrs = mycnc;
                    }
                    lyr.LayerFan.Palette[i] = RGBtoInt(clrs);
                    colorone += size;
                    // At the end of each block, j moves to the next pair of table colours. With 4
                    // colours the pairs run (3,0), (0,1), (1,2), (2,3), (3,0), and j returns to 0
                    // after reaching the count, so the cycle repeats across all 512 entries.
                    if (colorone >= lyr.LayerFan.GRADOS)
                    {
                        j++;
                        if (j < lyr.LayerFan.ColorTable.Count)
                        {
                            myclr = lyr.LayerFan.ColorTable[j - 1];
                            mycnc = lyr.LayerFan.ColorTable[j];
                        }
                        else
                        {
                            myclr = lyr.LayerFan.ColorTable[j - 1];
                            mycnc = lyr.LayerFan.ColorTable[0];
                        }
                        if (j > (lyr.LayerFan.ColorTable.Count - 1))
                        {
                            j = 0;
                        }
                        colorone = 0f;
                    }
                }
                #endregion
            }
            float t =0;
            y = 0.0f;
            // Only the top-left cell of each Sizex by Sizey block is computed and stored; the
            // rectangle drawn for it covers the rest of the block.
            for (y = 0.0f; y < myy; y = (y + lyr.LayerFan.Sizey)) // row index
            {
                x = 0.0f;
                for (x = 0.0f; x < myx; x = (x + lyr.LayerFan.Sizex)) // column index
                {
                    switch (lyr.LayerFan.Select)
                    {
                        case 0://a,b,cos
                            // The sweep centre orbits (PosX, PosY) with radii Rotx and Roty at
                            // angle GiroGrados. Scaling by 512, taking the remainder and then the
                            // absolute value keeps this term within 0 to 511.
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                *RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX+lyr.LayerFan.Rotx*(float)(Math.Sin(Math.PI*lyr.LayerFan.GiroGrados/(double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize));
                            break;
                        // Adds concentric circles around (PosX, PosY). Their phase moves with
                        // Sentido2 times Avance2 and their spacing depends on Zoom2; the sum can
                        // exceed 511 and is wrapped later.
                        case 1://a,b,cos, radiooo
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                                    +
                                    (int)Math.Floor(
                                    radial(x, y,
                                    lyr.LayerFan.Sentido2*lyr.LayerFan.Avance2,
                                    lyr.LayerFan.PosX,//centrox
                                    lyr.LayerFan.PosY,//centroy
                                    lyr.LayerFan.Zoom2));
                            break;
                        // Same sweep, plus square rings from the Chebyshev distance around the
                        // fixed centre.
                        case 2://a,b,cos, chebyshev
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                        + (int)Chebyshev(x, y,
                                    lyr.LayerFan.Sentido2*lyr.LayerFan.Avance2,
                                    lyr.LayerFan.PosX,
                                    lyr.LayerFan.PosY,
                                    lyr.LayerFan.Zoom2);
                            break;
                        case 3://a,b,cos, manhatan
                            // t is |x - PosX + 1| scaled by Zoom2, because the power with exponent
                            // 0 contributes 1. It depends on the column only, so the added term
                            // forms vertical bands that drift with Avance2.
                            t = (float)Math.Abs(
                                        x
                                        - lyr.LayerFan.PosX//centrox
                                        + Math.Abs(Math.Pow(((x - lyr.LayerFan.PosX) *
                                        (x - lyr.LayerFan.PosX)), 0))//exponente
                                        ) * lyr.LayerFan.Zoom2;
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                                    +
                                    (int)Math.Abs(Math.Floor((t - lyr.LayerFan.Sentido2*lyr.LayerFan.Avance2)));
                            break;
                        case 4:
                            // funcionLinea with vx and vy both 1 adds diagonal stripes along x +
                            // y, spaced by Zoom2 and moved by the Avance2 phase.
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                                    +
                                    //float vx, float vy, float phase, float length
                                    (int)funcionLinea(x, y, 1, 1, lyr.LayerFan.Sentido2*lyr.LayerFan.Avance2, lyr.LayerFan.Zoom2);
                            break;
                        case 5:
                            // Adds a sine wave between 0 and 256 whose direction across x and y
                            // turns as Avance2 grows. 1/Zoom2 sets both the density of the wave
                            // and how fast it turns.
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                                    +
                                    (int)(128.0 + (128.0 * Math.Sin(1/lyr.LayerFan.Zoom2 * 0.08f *
                                    ((x / 1 * Math.Sin(1 / lyr.LayerFan.Zoom2 * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 64.0))
                                    + (y / 1 * Math.Cos(1/ lyr.LayerFan.Zoom2 * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 80.0))))));
                            break;
                        case 6:
                            // Sums the sweep with the circle, square-ring, stripe and wave terms.
                            // Here the square rings follow the orbiting centre instead of the
                            // fixed one.
                            lyr.LayerFan.Ventilador[(int)x, (int)y] = (int)Math.Abs((double)(paletteSize
                                * RadarSweep(
                                lyr.LayerFan.Flag_Doblar, 0f
                                , lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centroy
                                , x, y
                                , lyr.LayerFan.Speed2
                                , lyr.LayerFan.Direction
                                , lyr.LayerFan.Zoom
                                ) % paletteSize))
                                    +
                                    (int)Math.Floor(
                                    radial(x, y,
                                    lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2,
                                    lyr.LayerFan.PosX,//centrox
                                    lyr.LayerFan.PosY,//centroy
                                    lyr.LayerFan.Zoom2))
                        + (int)Chebyshev(x, y,
                                    lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2,
                                    lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)(Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / (double)180))//centrox
                                , lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)(Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / (double)180)),//centroy
                                    lyr.LayerFan.Zoom2)
                                    + (int)funcionLinea(x, y, 1, 1, lyr.LayerFan.Sentido2*lyr.LayerFan.Avance2, lyr.LayerFan.Zoom2)
                                    + (int)(128.0 + (128.0 * Math.Sin(1 / lyr.LayerFan.Zoom2 * 0.08f *
                                    ((x / 1 * Math.Sin(1 / lyr.LayerFan.Zoom2 * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 64.0))
                                    + (y / 1 * Math.Cos(1 / lyr.LayerFan.Zoom2 * lyr.LayerFan.Avance2 / 80.0))))));
                            break;
                    }
                    // Avance shifts the whole palette each frame, so colours flow through the
                    // fixed pattern, and the modulo keeps the index in 0 to 511 whatever the terms
                    // add up to. Palette values pack RGB as R<<16 | G<<8 | B, which the shifts
                    // below unpack.
                    lyr.LayerFan.Buffer[(int)x, (int)y] = lyr.LayerFan.Palette[((lyr.LayerFan.Ventilador[(int)x, (int)y]) + (int)lyr.LayerFan.Avance) % paletteSize];
                    R = (byte)(lyr.LayerFan.Buffer[(int)x, (int)y] >> 16);
                    G = (byte)(lyr.LayerFan.Buffer[(int)x, (int)y] >> 8);
                    B = (byte)(lyr.LayerFan.Buffer[(int)x, (int)y]);
                    clrs = Color.FromArgb((int)R, (int)G, (int)B);
                    // Fills the Sizex by Sizey block at (x, y) with the looked-up colour.
                    SelectObjetoGral(g, clrs, x, y, lyr.LayerFan.Sizex, lyr.LayerFan.Sizey, Numerador.FiguraType.FillRectangulo, 1f, 0f, 0.5f, 0.5f);
                }
            }
            // The phases advance once, after the whole grid is done, so every cell in a frame uses
            // the same Avance, Avance2 and GiroGrados.
            lyr.LayerFan.Avance += lyr.LayerFan.Speed;
            lyr.LayerFan.Avance2 += lyr.LayerFan.Speed2;
            lyr.LayerFan.GiroGrados += lyr.LayerFan.CONSTGRADOS;
            // Wraps the orbit angle; a step that overshoots 360 restarts at exactly 0, and the
            // excess is dropped.
            if (lyr.LayerFan.GiroGrados >= 360.0f)
            {
                lyr.LayerFan.GiroGrados = 0.0f;
            }
        }

        /// <summary>
        /// Steps brightness across concentric rings around (49.5, 49.5) and advances the colour
        /// counters of lyr.LayerRebotes.
        /// </summary>
        public static void DrawScrollCircle(Graphics g, LayerDatosAj lyr)
        {
            int Cantidad = lyr.LayerRebotes.FaderCantidad;
            int myx = lyr.Size_X;
            int myy = lyr.Size_Y;
            int myx2 = lyr.LayerRebotes.XSize;
            int myy2 = lyr.LayerRebotes.YSize;
            //DATOS DEL EFECTO ARO UNICA VEZ
            if (!lyr.Flag_Init)
            {
                // One-time allocation of the shared particle arrays, sized by FaderCantidad at
                // that moment.
                lyr.Flag_Init = true;
                //Array llenado de ceros
                posicion = new Point[Cantidad];
                speedx = new float[Cantidad];
                tamaño = new int[Cantidad];
                backtamaño = new int[Cantidad];
            }
            float grad = 1.0f;
            int radio = 50;
            grad = 2.0f;//grado de nivel de iluminacion
            fadergrados = 8f; //que tan rapido ira la iluminacion
            // Rings run from radius 70 down to 2 in steps of 4, 18 rings in all, each sampled
            // about every 0.035 radians.
            radio = 19+1+50;
            float x = 49.5f;
            float y = 49.5f;
            // grados starts each frame at the class-level avance, so the brightness wave along the
            // rings shifts by fadergrados per frame.
            grados = avance;
            // Saves the colour index so the per-ring advances below can be undone at the end of
            // the frame.
            lyr.LayerRebotes.BackContarColor = lyr.LayerRebotes.ContarColor;
            for (rad = radio; rad >= 0; rad-=4)
            {
                for (double ang1 = 0; ang1 <= 2 * Math.PI; ang1 = ang1 + 0.035)
                {
                    //coordenadas del punto sobre la circunferencia de radio rad
                    float ad = x + (int)Math.Ceiling(rad * Math.Cos(ang1));
                    float ad2 = y + (int)Math.Ceiling(rad * Math.Sin(ang1));
                    //el seno de grados (0 a 180) define el brillo del led
                    grad = (float)(Math.Sin((double)grados * Math.PI / 180));
                    // Brightness is 255 times the sine of grados: 0 at 0 and 180 degrees, 255 at
                    // 90. It is combined with each channel by bitwise AND, so brightness 200 turns
                    // a red of 255 into 200 but a red of 128 into 128.
                    value = (float)Math.Ceiling(255f * grad);
                    R = (byte)((byte)value & lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].R);
                    G = (byte)((byte)value & lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].G);
                    B = (byte)((byte)value & lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].B);
                    clrs = Color.FromArgb(R, G, B);
                }
                // Each inner ring sits 8 degrees further along the wave. Passing 180 restarts the
                // wave and moves to the next table colour, wrapping after Total_Color - 1.
                grados += fadergrados;
                if (grados > 180)
                {
                    grados = 0f;
                    lyr.LayerRebotes.ContarColor += 1;//incrementa la variable de renderizado de color
                    if (lyr.LayerRebotes.ContarColor > lyr.LayerRebotes.Total_Color - 1)
                    {
                        lyr.LayerRebotes.ContarColor = 0; //reinicia el estado
                    }
                }
            }
            // Per-frame step of the wave. Starting from 0, avance passes 180 on the 23rd frame (8
            // times 23 = 184), resets to 0 and advances the saved colour index, which wraps to 0.
            avance += fadergrados;
            if (avance > 180)
            {
                avance = 0f;
                if (!(lyr.LayerRebotes.BackContarColor < lyr.LayerRebotes.BackContarColor - 1))
                {
                    lyr.LayerRebotes.BackContarColor += 1;//incrementa la variable de renderizado de color
                    if (lyr.LayerRebotes.BackContarColor > lyr.LayerRebotes.Total_Color - 1)
                    {
                        lyr.LayerRebotes.BackContarColor = 0;
                    }
                }
            }
            // Restores the colour index for the next frame, so only the per-frame step above
            // changes it from one frame to the next.
            lyr.LayerRebotes.ContarColor = lyr.LayerRebotes.BackContarColor;
        }

        /// <summary>
        /// Makes a random particle: radius 10 to 99, speed 100 to 999, and separate random angles
        /// of 1 to 179 degrees for the x and y parts, so vy is always positive.
        /// </summary>
        public static mevar function_particle(int x, int y)
        {
            int R = randonGen.Next(10, 100);
            int c = randonGen.Next(100, 1000);
            double vx = c * Math.Cos(randonGen.Next(1, 180) * Math.PI / 180);
            double vy = c * Math.Sin(randonGen.Next(1, 180) * Math.PI / 180);
            return new mevar(x, y, R, vx, vy);
        }

        /// <summary>
        /// Stripes across the (vx, vy) direction. For example x 3, y 2, vx and vy 1, length 2 and
        /// phase 0 give 10; the result is floored and never negative.
        /// </summary>
        public static double funcionLinea(float x, float y, float vx, float vy, float phase, float length)
        {
            //	vx, vy La velocidad controla la orientacion de las lineas
            return Math.Abs(Math.Floor((vx * x + vy * y) * length + phase));
        }

        /// <summary>
        /// Diamond-shaped contours from the Manhattan distance; x 4, y 1 around (1, 1) with
        /// diameter 2 give 6 before the phase is added.
        /// </summary>
        public static double function_Manhattan(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            float myx = Math.Abs(x - centerX);
            float myy = Math.Abs(y - centerY);
            return Math.Abs(Math.Floor((myx + myy) * diameter + phase));
        }

        /// <summary>
        /// Euclidean distance scaled by diameter, plus phase, and not floored here, so callers
        /// floor it. For example (3, 4) from the origin with diameter 1 gives 5.
        /// </summary>
        public static double radial(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            float dx = x - centerX;
            float dy = y - centerY;
            double length = Math.Abs(Math.Sqrt(dx * dx + dy * dy) * diameter + phase);
            return length;
        }

        /// <summary>
        /// Square rings from the larger axis distance; (3, 5) around (0, 0) with diameter 2 gives
        /// 10 plus phase, floored.
        /// </summary>
        public static double Chebyshev(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            //distances from center
            float dx = Math.Abs(x - centerX);
            float dy = Math.Abs(y - centerY);
            //length of line= center+expand
            double length = Math.Abs(Math.Floor(Math.Max(dx, dy) * diameter + phase));
            return length;
        }

        public static double function_sine(int x)
        {
            // The remainder keeps the sign of x, so values from -255 to 255 reach the table,
            // negatives through their magnitude. sineTable is filled in the first-call setup of
            // DrawRebotes.
            x %= 256;
            return (x < 0) ? sineTable[-(x)] : sineTable[x];
        }

        /// <summary>
        /// Hue in degrees picks one of six sectors, and f is the fraction within it. Saturation is
        /// taken on a 0 to 256 scale and value on 0 to 255. For example, hue 90 gives sector 1 and
        /// f 0.5, returning (q, v, p).
        /// </summary>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            saturation = saturation / 256;

            int v = Convert.ToInt32(value);
            // Convert.ToInt32 rounds to the nearest integer, ties to even, rather than truncating.
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * ((1 - f) * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// Packs the channels as 0xRRGGBB with alpha dropped; (255, 128, 0) gives 16744448.
        /// </summary>
        public static int RGBtoInt(Color c)
        {
            int var = Math.Abs((c.R << 16) + (c.G << 8) + c.B);
            return var;
        }

        /// <summary>
        /// Computes an animated plasma over the whole layer grid on each call and maps it through a
        /// rotating HSV palette. The class-level avance, also used by DrawScrollCircle, is the
        /// phase.
        /// </summary>
        public static void DrawRebotes(Graphics g, LayerDatosAj lyr)
        {
            float x = 47.5f;
            float y = 47.5f;
            int Cantidad = lyr.LayerRebotes.FaderCantidad;
            int myx = lyr.Size_X;
            int myy = lyr.Size_Y;
            int myx2 = lyr.LayerRebotes.XSize;
            int myy2 = lyr.LayerRebotes.YSize;

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                plasma = new int[myx, myy];
                buffer = new int[myx, myy];
                palette = new int[256];
                posicion = new Point[Cantidad];
                speedx = new float[Cantidad];
                tamaño = new int[Cantidad];
                backtamaño = new int[Cantidad];
                double valor = 0;
                for (int i = 0; i < 256; i++)
                {
                    // Half a sine period over 256 entries, peaking at 255 mid-table. Zero entries,
                    // such as the one at i 0, are stored as 1.
                    valor = Math.Ceiling((Math.Sin(i * Math.PI / 255) * 255));
                    if (valor == 0)
                    {
                        valor = 1;
                    }
                    sineTable[i] = valor;
                }
                // Hues 0 to 254 at full saturation and value. Entry 255 is not filled, and the %
                // 255 lookup below never reads it.
                for (int i = 0; i < 255; i++)
                {
                    clrs = ColorFromHSV(i, 255, 255);
                    palette[i] = RGBtoInt(clrs);
                }
            }

            for (y = 0.0f; y < myy; y += 1) // row indexpar
            {
                x = 0.0f;
                while (x < myx)
                {
                    // Averages four waves, each in 0 to 256: a rotating wave turned by avance,
                    // rings around the origin, diagonal bands and horizontal bands. Their sum
                    // times 2 over 6 lies in 0 to about 341; at (0, 0) every wave is 128, giving
                    // 170.
                    int color =
                        (int)(
                        (2 * (
      128.0 + (128.0 * Math.Sin(0.02f * (((x / 1) * Math.Sin(avance / 64.0))
        + ((y / 1) * Math.Cos(avance / 80.0)))))
      + 128.0 + (128.0 * Math.Sin((double)Math.Sqrt((double)(x * x + y * y)) / 8.0))

      + 128.0 + (128.0 * Math.Sin(((x + y) / 16.0)))
      + 128.0 + (128.0 * Math.Sin((y) / 8.0))

                        )) / 6);
                    plasma[(int)x, (int)y] = color;
                    x++;
                }
            }
            for (y = 0.0f; y < myy; y ++)
            {
                x = 0.0f;
                for (; x < myx; x ++)
                {
                        // Adding avance cycles the hues, and the modulo keeps the index in 0 to
                        // 254.
                        buffer[(int)x, (int)y] = palette[(plasma[(int)x, (int)y] + (int)avance ) % 255];
                    R = (byte)(buffer[(int)x, (int)y] >> 16);
                    G = (byte)(buffer[(int)x, (int)y] >> 8);
                    B = (byte)(buffer[(int)x, (int)y]);
                    clrs = Color.FromArgb((int)R, (int)G, (int)B);
                }
            }
            // Phase step per call for both the rotating wave and the palette shift.
            avance += 4;
        }

        #endregion
    }
}
