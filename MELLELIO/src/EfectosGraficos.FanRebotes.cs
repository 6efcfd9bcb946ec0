/*
 * Renders animated colour patterns for one layer per call and supplies the distance,
 * colour-conversion and random-particle helpers these patterns use. Each Draw method runs once per
 * frame. While the layer's Flag_Init is false it first sets up its palette or arrays and sets the
 * flag; every call then computes colours for a grid of cells and advances phase counters, so the
 * next frame is shifted. DrawFan keeps its state in the layer's LayerFan object and paints cells
 * through SelectObjetoGral. DrawScrollCircle and DrawRebotes keep theirs in class-level fields
 * such as avance, posicion and palette, which both of them assign and advance. Pattern values from
 * RadarSweep and the distance helpers become palette indices, and palette entries are packed RGB
 * ints built by RGBtoInt and unpacked again with shifts.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Windows.Forms;
using AForge.Video.DirectShow;

namespace MELLELIO
{
public partial class EfectosGraficos
{
        #region Metodos fan
        /// <summary>
        /// Draws one frame of the fan effect. Fader values are rescaled into LayerFan fields on
        /// every call, but the palette and cell arrays are built only on the first call. Each
        /// Sizex×Sizey cell then gets a palette index from the rotating sweep plus the pattern
        /// chosen by Select, and finally the Avance, Avance2 and GiroGrados phases are stepped.
        /// </summary>
        public static void DrawFan(Graphics g, LAYERDATOS.LayerDatos lyr)
        {
            // Palette length and modulus for every index in this method: the sweep is scaled to
            // 0..511 with it, and the final lookup wraps with it.
            Int32 sizearray = 512;
            float u1 = 0;
            float v1 = 0;
            int size_x = lyr.Size_X;
            int size_y = lyr.Size_Y;
            // Faders are reread each frame so changes apply live; for example FaderSpeed 45 gives
            // Speed 10, so the palette offset Avance moves ten entries per frame.
            lyr.LayerFan.Speed = lyr.LayerFan.FaderSpeed / 4.5f;
            lyr.LayerFan.Speed2 = lyr.LayerFan.FaderSpeed2 / 15f;
            // Position faders are percentages of the matrix: FaderPosX 50 on a 20-wide matrix
            // gives ceil(10) = 10.
            lyr.LayerFan.PosX = (int)Math.Ceiling(lyr.LayerFan.FaderPosX / 100f * GetMatrixWidth(lyr));
            lyr.LayerFan.PosY = (int)Math.Ceiling(lyr.LayerFan.FaderPosY / 100f * GetMatrixHeight(lyr));
            // Both orbit radii scale by half the matrix height; FaderRotx 100 on a height of 40
            // gives Rotx 20.
            lyr.LayerFan.Rotx = (int)(lyr.LayerFan.FaderRotx / 100f * (GetMatrixHeight(lyr)/2f));
            lyr.LayerFan.Roty = (int)(lyr.LayerFan.FaderRoty / 100f * (GetMatrixHeight(lyr)/2f));
            // Select picks the switch case below, so FaderSelect 45 gives case 3. A value outside
            // 0–6 matches no case, and the cell keeps whatever Ventilador already held.
            lyr.LayerFan.Select = lyr.LayerFan.FaderSelect / 15;
            
            // Rotation step in degrees per frame: FaderGiroGrados 50 gives 15.
            lyr.LayerFan.CONSTGRADOS = (lyr.LayerFan.FaderGiroGrados / 100f) * 30;
            
            // With no rotation the angle is pinned at 0, so the sweep centre sits at (PosX, PosY +
            // Roty).
            if (lyr.LayerFan.CONSTGRADOS == 0) { lyr.LayerFan.GiroGrados = 0; }
            int indexcolor;
            float v2;
            System.Drawing.Color unocolor, otrocolor;
            int j;
            // Cell size, zoom, palette and arrays are built only here, before Flag_Init is set, so
            // later changes to the zoom faders or the colour table take effect only once the flag
            // is cleared.
            if (!lyr.Flag_Init)
            {
                // Cell size is the matrix dimension divided by 100, truncated and clamped to at
                // least 1: a height of 250 gives 2-pixel cells, and anything under 100 gives 1.
                if (size_y > size_x)
                {
                    lyr.LayerFan.Sizex = (int)(GetMatrixHeight(lyr) / 100.0f);
                    if (lyr.LayerFan.Sizex == 0f) { lyr.LayerFan.Sizex = 1; }
                    lyr.LayerFan.Sizey = (int)(GetMatrixHeight(lyr) / 100.0f);                    
                    if (lyr.LayerFan.Sizey == 0f) { lyr.LayerFan.Sizey = 1; }

                }
                else
                {
                    lyr.LayerFan.Sizey = (int)(GetMatrixHeight(lyr) / 100.0f);
                    if (lyr.LayerFan.Sizey == 0f) { lyr.LayerFan.Sizey = 1; }
                    lyr.LayerFan.Sizex = (int)(GetMatrixWidth(lyr) / 100.0f);
                    if (lyr.LayerFan.Sizex == 0f) { lyr.LayerFan.Sizex = 1; }    
                }
                

                // MixType 2 to 5 use a 180-degree blend span per colour pair and the others use
                // 90; ColorPWM receives the running angle v1 within that span.
                if (((int)lyr.LayerFan.MixType <= 5) & ((int) lyr.LayerFan.MixType >= 2))
                   {lyr.LayerFan.GRADOS =180;}
                else
                   {lyr.LayerFan.GRADOS = 90;}
                lyr.Flag_Init = true;
                // Both grids use the layer size indexed [x, y], so the cell loop's u1 and v1 must
                // stay below Size_X and Size_Y.
                lyr.LayerFan.Ventilador = new int[size_x, size_y];
                lyr.LayerFan.Buffer = new int[size_x, size_y];
                lyr.LayerFan.Palette = new int[sizearray];

                // Zoom is a constant minus the fader value, divided down, so a larger zoom fader
                // gives a smaller Zoom.
                lyr.LayerFan.Zoom = (549.2823f - lyr.LayerFan.FaderZoom) / 31.416f;
                lyr.LayerFan.Zoom2 = (506.2832f - lyr.LayerFan.FaderZoom2) / 31.416f;

                indexcolor = 0;
                v1 = 0;
                // v2 becomes the angle step per palette entry, so each colour pair fills 512 /
                // Total_Color entries. With 4 colours and GRADOS 90, v2 = 90 / 128 ≈ 0.70, and v1
                // reaches 90 after 128 entries, when the next pair starts.
                v2 = sizearray / (float)lyr.LayerFan.Total_Color;
                if (v2 ==0){v2 =1;}
                v2 =((float)lyr.LayerFan.GRADOS / v2);
                if (v2 <= 0){v2 = 1;}

                // The first span blends from the last colour to the first, so the end of the
                // palette leads back into its start when indices wrap at 512.
                unocolor = lyr.LayerFan.ColorTable[lyr.LayerFan.Total_Color - 1];
                otrocolor = lyr.LayerFan.ColorTable[0];

                for (j = 0; j < sizearray; j++)
                {
                    // Without Flag_Fade each span is a flat block of its target colour instead of
                    // a gradient.
                    if (lyr.LayerFan.Flag_Fade)
                    {
                        clrs = ColorPWM(v1, unocolor, otrocolor, lyr.LayerFan.MixType);
                    } else {clrs = otrocolor;}
                    lyr.LayerFan.Palette[j] = RGBtoInt(clrs);
                    v1 += v2;
                    
                    // At the end of a span the pair moves on one colour. Past the last entry the
                    // pair becomes last-to-first and indexcolor restarts at 0, so with 4 colours
                    // the spans run 3→0, 0→1, 1→2, 2→3.
                    if (v1 >= lyr.LayerFan.GRADOS)
                    {
                        indexcolor++;
                        if (indexcolor < lyr.LayerFan.ColorTable.Count)
                        {
                            unocolor = lyr.LayerFan.ColorTable[indexcolor-1];
                            otrocolor = lyr.LayerFan.ColorTable[indexcolor];
                        }
                        else
                        {
                            unocolor = lyr.LayerFan.ColorTable[indexcolor - 1];
                            otrocolor = lyr.LayerFan.ColorTable[0];
                        }

                        if (indexcolor > lyr.LayerFan.ColorTable.Count - 1) { indexcolor = 0; }
                        v1 = 0;
                    }
                }
            }
            // Cells are visited in steps of Sizex and Sizey. The loop counters are floats, but
            // every array index and the rectangle position use their truncated values.
            float x = 0;
            v1 = 0;
            for (; v1 < size_y; v1 += lyr.LayerFan.Sizey)
            {
                u1 = 0;
                for (; u1 < size_x; u1 += lyr.LayerFan.Sizex)
                {
                    // Every case starts from the rotating sweep, whose centre orbits (PosX, PosY)
                    // on an ellipse of radii Rotx and Roty; GiroGrados 90 puts it at (PosX + Rotx,
                    // PosY). The sweep is scaled by 512, wrapped and made positive to give 0..511,
                    // and cases 1–6 add a second pattern that moves with Avance2.
                    switch (lyr.LayerFan.Select)
                    {
                        case 0:
                            {

                                // Sweep only.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] =
                                    (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                0.0f,
                                                                lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                u1,
                                                                v1,
                                                                lyr.LayerFan.Speed2,
                                                                lyr.LayerFan.Direction,
                                                                lyr.LayerFan.Zoom) % sizearray);

                            }
                            break; //ventilador                           
                        case 1:
                            {
                                // Sweep plus Euclidean rings from radial around the unrotated
                                // centre, shifted by Sentido2 × Avance2.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] =
                                    (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                0.0f,
                                                                lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                u1,
                                                                v1,
                                                                lyr.LayerFan.Speed2,
                                                                lyr.LayerFan.Direction,
                                                                lyr.LayerFan.Zoom) % sizearray)
                                    + (int)Math.Floor(radial(u1, v1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2,
                                                                lyr.LayerFan.PosX,
                                                                lyr.LayerFan.PosY,
                                                                lyr.LayerFan.Zoom2));

                            }
                            break; //ventilador+radial
                        case 2:
                            {
                                // Sweep plus square contours from Chebyshev around the same
                                // unrotated centre.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] =
                                    (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                0.0f,
                                                                lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                u1,
                                                                v1,
                                                                lyr.LayerFan.Speed2,
                                                                lyr.LayerFan.Direction,
                                                                lyr.LayerFan.Zoom) % sizearray)
                                    + (int)Math.Floor(Chebyshev(u1, v1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2,
                                                                lyr.LayerFan.PosX,
                                                                lyr.LayerFan.PosY,
                                                                lyr.LayerFan.Zoom2));

                            }
                            break; //ventilador+rectangulo

                         case 3:
                            {
                                // A power of 0 always yields 1, so x is |u1 − PosX + 1| scaled by
                                // Zoom2. This gives vertical stripes whose value grows with
                                // horizontal distance from PosX, which are then shifted by the
                                // phase.
                                x = (float)Math.Abs(u1 - lyr.LayerFan.PosX + Math.Abs(Math.Pow(((u1 - lyr.LayerFan.PosX) * (u1 - lyr.LayerFan.PosX)), 0)));
                                x = x * lyr.LayerFan.Zoom2;
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] = (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                                    0.0f,
                                                                                     lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                                     lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                                    u1,
                                                                                    v1,
                                                                                    lyr.LayerFan.Speed2,
                                                                                    lyr.LayerFan.Direction,
                                                                                    lyr.LayerFan.Zoom) % sizearray)
                                                                    + (int)Math.Abs(Math.Floor(x - lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2));
                            }
                            break;
                         case 4:
                            {
                                // Sweep plus diagonal bands from funcionLinea with both weights 1,
                                // so cells with equal u1 + v1 share a value.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] = (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                            0.0f,
                                                                            lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            u1,
                                                                            v1,
                                                                            lyr.LayerFan.Speed2,
                                                                            lyr.LayerFan.Direction,
                                                                            lyr.LayerFan.Zoom) % sizearray)
                                    + (int)funcionLinea(u1, v1, 1, 1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2, lyr.LayerFan.Zoom2);
                            }
                            break;
                        case 5:
                            {
                                // Sweep plus a sine plane wave of 0..256 whose direction turns as
                                // Avance2 grows; a larger Zoom2 stretches the waves.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] = (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                            0.0f,
                                                                            lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            u1,
                                                                            v1,
                                                                            lyr.LayerFan.Speed2,
                                                                            lyr.LayerFan.Direction,
                                                                            lyr.LayerFan.Zoom) % sizearray)
                                    + (int)(128 + 128 * (Math.Sin((1f / lyr.LayerFan.Zoom2) * 0.08f * (u1 / 1f * Math.Sin((1f / lyr.LayerFan.Zoom2) * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 64d) + v1 / 1f * Math.Cos((1f / lyr.LayerFan.Zoom2) * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 80d)))));
                            }
                            break;
                        case 6:
                            {
                                // Sum of all the patterns above: sweep, rings, squares around the
                                // rotated centre, diagonal bands and plane wave. The sum can run
                                // well past 511 and is wrapped only by the lookup below.
                                lyr.LayerFan.Ventilador[(int)u1, (int)v1] = (int)Math.Abs(sizearray * RadarSweep(lyr.LayerFan.Flag_Doblar,
                                                                            0.0f,
                                                                            lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f),
                                                                            u1,
                                                                            v1,
                                                                            lyr.LayerFan.Speed2,
                                                                            lyr.LayerFan.Direction,
                                                                            lyr.LayerFan.Zoom) % sizearray)
                                    + (int)Math.Floor(radial(u1, v1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2, lyr.LayerFan.PosX, lyr.LayerFan.PosY, lyr.LayerFan.Zoom2))
                                    + (int)Chebyshev(u1, v1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2, lyr.LayerFan.PosX + lyr.LayerFan.Rotx * (float)Math.Sin(Math.PI * lyr.LayerFan.GiroGrados / 180.0f), lyr.LayerFan.PosY + lyr.LayerFan.Roty * (float)Math.Cos(Math.PI * lyr.LayerFan.GiroGrados / 180.0f), lyr.LayerFan.Zoom2)
                                    + (int)funcionLinea(u1, v1, 1, 1, lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2, lyr.LayerFan.Zoom2) 
                                    + (int)(128f + 128f * (Math.Sin((1f / lyr.LayerFan.Zoom2) * 0.08f * (u1 / 1f * Math.Sin((1f / lyr.LayerFan.Zoom2) * lyr.LayerFan.Sentido2 * lyr.LayerFan.Avance2 / 64d) + v1 / 1f * Math.Cos((1f / lyr.LayerFan.Zoom2) * lyr.LayerFan.Avance2 / 80d)))));
                            }
                            break;
                    }
                    //salida
                    lyr.LayerFan.Buffer[(int)u1, (int)v1] = lyr.LayerFan.Palette[(lyr.LayerFan.Ventilador[(int)u1, (int)v1] + (int)lyr.LayerFan.Avance) % sizearray];
                       
                    // Buffer holds the packed colour found by adding Avance to the cell value and
                    // wrapping at 512, which scrolls the palette through the pattern. The shifts
                    // unpack red, green and blue, so 0x10FF20 gives 16, 255 and 32.
                    R = (byte)(lyr.LayerFan.Buffer[(int)u1, (int)v1] >> 16);
                    G = (byte)(lyr.LayerFan.Buffer[(int)u1, (int)v1] >> 8);
                    B = (byte)(lyr.LayerFan.Buffer[(int)u1, (int)v1]);

                    clrs = Color.FromArgb(R, G, B);
                    // Paints the cell as a filled Sizex×Sizey rectangle at its grid position.
                    SelectObjetoGral(g, clrs, (int)u1, (int)v1, (int)lyr.LayerFan.Sizex, (int)lyr.LayerFan.Sizey, LAYERDATOS.Numerador.FiguraType.FillRectangulo);
                }
            }
            // Phases advance only after the whole grid, so every cell in a frame uses the same
            // offsets; GiroGrados wraps to 0 once it reaches 360.
            lyr.LayerFan.Avance += lyr.LayerFan.Speed;
            lyr.LayerFan.Avance2 += lyr.LayerFan.Speed2;
            lyr.LayerFan.GiroGrados += lyr.LayerFan.CONSTGRADOS;
            if (lyr.LayerFan.GiroGrados >= 360) { lyr.LayerFan.GiroGrados = 0; }
        }
        #endregion 
        /// <summary>
        /// Walks concentric rings around a fixed centre, sampling points on each ring and computing
        /// a colour that pulses with the sine of grados. The colour index advances whenever grados
        /// wraps, and between calls the starting angle avance and the starting colour
        /// BackContarColor move on.
        /// </summary>
        public static void DrawScrollCircle(Graphics g, LAYERDATOS.LayerDatos lyr)
        {

            int cantidad = lyr.LayerRebotes.FaderCantidad;
            int size_x = lyr.Size_X;
            int size_y = lyr.Size_Y;
            int xsize = lyr.LayerRebotes.XSize;
            int ysize = lyr.LayerRebotes.YSize;

            if (!lyr.Flag_Init)
            {
                // Allocates the cantidad-length arrays held in class-level fields, which
                // DrawRebotes also assigns.
                lyr.Flag_Init = true;

                posicion = new Point[cantidad];
                speedx = new float[cantidad];
                tamaño = new int[cantidad];
                backtamaño = new int[cantidad];
            }

            float sincolor = 1;
            int maxR = 50;
            sincolor = 2;
            fadergrados = 8;
            maxR = 70;
            float x1 = 49.5f;
            float y1 = x1;
            // Each frame starts the sine angle at avance and records the starting colour, so ring
            // colours cycle within a frame while the shift from frame to frame comes only from
            // avance.
            grados = avance;
            lyr.LayerRebotes.BackContarColor = lyr.LayerRebotes.ContarColor;
            rad = maxR;
            // Radius runs 70, 66, … 2, giving 18 rings, with grados stepping 8 per ring.
            for(;rad>=0;rad-=4)
            {
                // Angle steps of 0.035 rad give about 180 points per ring; x and y are offsets
                // from the centre (49.5, 49.5), rounded up.
                for (double angulo = 0; angulo <= Math.PI * 2; angulo += 0.035)
                {
                    var x = x1 + (int)Math.Ceiling(rad * Math.Cos(angulo));
                    var y = y1 + (int)Math.Ceiling(rad * Math.Sin(angulo));

                    // The sine brightness is ANDed bitwise with the table colour rather than
                    // multiplied: at 30 degrees value = ceil(127.5) = 128, and a red of 200
                    // (binary 11001000) becomes 128.
                    sincolor = (float)Math.Sin((grados) * Math.PI / 180);
                    value = (float)Math.Ceiling(255 * sincolor);
                    R = (byte)((byte)value & lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].R);
                    G = (byte)((byte)value & lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].G);
                    B = (byte)((byte)value & (lyr.LayerRebotes.ColorTable[lyr.LayerRebotes.ContarColor].B));

                    clrs = Color.FromArgb(R, G, B);
                }
                grados += fadergrados;
                // After 180 degrees the half sine ends, so the angle restarts and the next
                // ColorTable colour is used, wrapping after Total_Color entries.
                if (grados > 180)
                {
                    grados = 0;
                    lyr.LayerRebotes.ContarColor += 1;
                    if (lyr.LayerRebotes.ContarColor > lyr.LayerRebotes.Total_Color - 1) { lyr.LayerRebotes.ContarColor = 0; }
                }

            }
            // avance steps by the same 8 each call, and whenever it passes 180 the starting colour
            // moves on one entry.
            avance += fadergrados;
            if( avance > 180 )
            {
                avance = 0;
                lyr.LayerRebotes.BackContarColor += 1;
                if(lyr.LayerRebotes.BackContarColor > lyr.LayerRebotes.Total_Color - 1){lyr.LayerRebotes.BackContarColor = 0;}
            }
            
            // Restores the counter so the next call starts from the frame's starting colour rather
            // than where the ring loop stopped.
            lyr.LayerRebotes.ContarColor = lyr.LayerRebotes.BackContarColor;
        }
        /// <summary>
        /// Builds a mevar at (x, y) with a random life and a random power that scales its
        /// direction.
        /// </summary>
        public static mevar function_particle(int x, int y)
        {
            int life = randonGen.Next(10, 100);
            int power = randonGen.Next(100, 1000);

            // picked random direction
            double dirx = power * Math.Cos(randonGen.Next(1, 180) * Math.PI / 180);
            // Each component uses its own angle draw, so the pair is not a single direction times
            // power. The sine of an angle between 1 and 180 degrees is positive, so diry is
            // positive while dirx may be negative.
            double diry = power * Math.Sin(randonGen.Next(1, 180) * Math.PI / 180);

            mevar particle = new mevar(x, y, life, dirx, diry);
            return particle;
        }
        /// <summary>
        /// Distance along (vx, vy), scaled by length, offset by phase, then floored and made
        /// positive. With x 3, y 4, both weights 1, length 2 and phase −20, the result is |14 − 20|
        /// = 6. Equal values lie on lines perpendicular to (vx, vy).
        /// </summary>
        public static double funcionLinea(float x, float y, float vx, float vy, float phase, float length)
        {
            return Math.Abs(Math.Floor((vx * x + vy * y) * length + phase));
        }
        /// <summary>
        /// Manhattan distance from the centre gives diamond-shaped contours; a point 3 across and 4
        /// down with diameter 1 and phase 0 returns 7.
        /// </summary>
        public static double function_Manhattan(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            float dx = Math.Abs(x - centerX);
            float dy = Math.Abs(y - centerY);
            return Math.Abs(Math.Floor((dx + dy) * diameter + phase));
        }
        /// <summary>
        /// Euclidean distance gives circular rings. A point 3 and 4 away returns 5 × diameter +
        /// phase, made positive but not floored, so the DrawFan callers floor it themselves.
        /// </summary>
        public static double radial(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            float x2 = x - centerX;
            float y2 = y - centerY;

            double z = Math.Abs(Math.Sqrt(x2 * x2 + y2 * y2) * diameter + phase);
            return z;
        }
        /// <summary>
        /// The larger of the two offsets gives square contours: a point 3 and 4 away returns 4 ×
        /// diameter + phase, floored and made positive.
        /// </summary>
        public static double Chebyshev(float x, float y, float phase, float centerX, float centerY, float diameter)
        {
            float dx = Math.Abs(x - centerX);
            float dy = Math.Abs(y - centerY);
            double z = Math.Abs(Math.Floor(Math.Max(dx, dy) * diameter + phase));

            return z;
        }
        /// <summary>
        /// Folds x into −255..255. The C# remainder keeps the sign, so −300 becomes −44 and reads
        /// entry 44, which makes the lookup symmetric. It reads the 256 entries DrawRebotes fills
        /// on its first call.
        /// </summary>
        public static double function_sine(int x)
        {
            x %= 256;
            return x < 0 ? EfectosGraficos.sineTable[-x] : EfectosGraficos.sineTable[x];
        }

        /// <summary>
        /// Converts hue in degrees, saturation on a 0..256 scale and value 0..255 into an opaque
        /// Color. hi is the 60-degree sector and f the position inside it; p, q and t are the
        /// channel levels placed by sector. For hue 90, saturation 255 and value 255: hi 1, f 0.5,
        /// q = 255 × 0.5 × 0.996 = 127 and p = 1, giving (127, 255, 1). Hue 360 wraps to sector 0,
        /// and a negative hue yields a negative hi and takes the last branch.
        /// </summary>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            saturation /= 256;

            Int32 v = Convert.ToInt32(value);
            Int32 p = Convert.ToInt32(value * (1 - saturation));
            Int32 q = Convert.ToInt32(value * ((1 - f) * saturation));
            Int32 t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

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
        /// Packs a colour as 0xRRGGBB with alpha dropped, so the result is at most 0xFFFFFF and
        /// never negative; Color (1, 2, 3) packs to 0x010203 = 66051.
        /// </summary>
        public static int RGBtoInt(Color c)
        {
            int rgb = Math.Abs((c.R << 16) | (c.G << 8) | c.B);
            return rgb;
        }
        /// <summary>
        /// Computes one frame of a plasma. The first call allocates the grids and builds the sine
        /// table and a rainbow palette. Every call fills plasma with a sum of four sine waves, maps
        /// each value through the palette offset by avance and unpacks the colour, then advances
        /// avance.
        /// </summary>
        public static void DrawRebotes(Graphics g, LAYERDATOS.LayerDatos lyr)
        {
            float x1 = 47.5f;
            float y1 = x1;
            
            int cantidad = lyr.LayerRebotes.FaderCantidad;
            int size_x = lyr.Size_X;
            int size_y = lyr.Size_Y;
            int xsize = lyr.LayerRebotes.XSize;
            int ysize = lyr.LayerRebotes.YSize;
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;

                // The grids are sized from the layer only here, so later calls rely on Size_X and
                // Size_Y staying within these bounds.
                plasma = new int[size_x, size_y];
                buffer = new int[size_x, size_y];
                palette = new int[256];

                posicion = new Point[cantidad];
                speedx = new float[cantidad];
                tamaño = new int[cantidad];
                backtamaño = new int[cantidad];

                //create sine table

                double v1 = 0;
                // Half a sine period over 256 entries, scaled to 255 and rounded up, with zeros
                // raised to 1: entry 0 holds 1 and the peak near the middle holds 255.
                for (int i = 0; i < 256; i++)
                {
                    v1 = Math.Ceiling((Math.Sin(i * Math.PI / 255.0f) * 255));
                    if (v1 == 0) { v1 = 1; }
                    sineTable[i] = v1;
                }
                //create palette

                for (int j = 0, i = 0; i < 255; i++)
                {
                    // Hues 0..254 at full saturation and value fill entries 0..254. Entry 255
                    // keeps its initial 0, and because the lookup below wraps at 255 it is not
                    // read.
                    clrs = ColorFromHSV(i, 255, 255);
                    palette[i] = RGBtoInt(clrs);
                }
            }
            y1 = 0;
            for (; y1 < size_y; y1++)
            {
                x1 = 0;
                while (x1 < size_x)
                {
                    // Four waves, each in 0..256, are summed, doubled and divided by 6, giving
                    // 0..341. At x = y = 0 with avance 0 each wave is 128, so the value is 512 × 2
                    // / 6 = 170. Only the first wave depends on avance, which turns its direction
                    // over time.
                    int yVAL = (int)((2.0f) * (128.0f
                          + 128.0f * Math.Sin(0.02f * ((x1 / 1.0f) * Math.Sin((double)avance / 64.0f)
                          + (y1 / 1.0f) * Math.Cos((double)avance / 80.0f)))
                          + 128 + 128 * Math.Sin(
                              Math.Sqrt((double)(x1 * x1 + y1 * y1)) / 8.0f)
                          + 128 + 128 * Math.Sin(
                              (x1 + y1) / 16.0)
                          + 128 + 128 * Math.Sin(
                              (y1) / 8.0)) / (6.0f));

                    plasma[(int)x1, (int)y1] = yVAL;
                    x1++;
                }
            }
            y1 = 0.0f;
            for (; y1 < size_y; y1++)
            {
                x1 = 0.0f;
                for (; x1 < size_x; x1++)
                {
                    // Adding avance scrolls the colours through the palette: plasma 170 with
                    // avance 100 gives index 270 % 255 = 15.
                    buffer[(int)x1, (int)y1] =
                        palette[
                        ((plasma[(int)x1, (int)y1]) + (int)avance) % 255];
                    // Unpacks red, green and blue from the packed entry into the shared R, G and B
                    // fields, from which clrs is built.
                    R = (byte)(buffer[(int)x1, (int)y1] >> 16);
                    G = (byte)(buffer[(int)x1, (int)y1] >> 8);
                    B = (byte)(buffer[(int)x1, (int)y1]);

                    clrs = Color.FromArgb(R, G, B);
                }
            }

            // Step per frame; avance is the same class-level field that DrawScrollCircle advances
            // by 8.
            avance += 4;
        }
    }
}
