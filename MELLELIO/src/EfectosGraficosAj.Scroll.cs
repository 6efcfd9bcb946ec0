/*
 * Renders one frame of an animated colour-scroll effect for a layer as a grid of filled cells. On
 * the first call, while Flag_Init is false, it works out cell size, gap, zoom, orbit radii and
 * speed from the layer's fader values. It also allocates the Scroll and Buffer grids and builds a
 * cyclic palette of Factor colours from ColorTable. Every call then walks the grid, uses a shape
 * formula chosen by Direction to turn each cell position into a palette index, and draws the cell
 * in the colour at that index. At the end it advances Avance and Avance2, so repeated calls move
 * and scroll the pattern. All state lives in lyr.LayerScroll and in the static fields clrs, r, R,
 * G and B, so calls that share them should not overlap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Policy;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Dynamic;

using  LAYERDATOS;
using System.Drawing.Drawing2D;   
using System.Drawing.Design;
using AForge.Video;
using AForge.Video.DirectShow;


namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
      
        
        
        /// <summary>
        /// displaza en scroll columnas de pixeles
        /// </summary>
        /// <param name="g">motor grafico sobre el que trabaja</param>
        public static void Draw_Scroll(Graphics g, LayerDatosAj lyr, int npx, int npy)
        {
           // x and y are float because the loop step is Sizex + Pixel. Pixel is floored during
           // setup and Sizex gets whole values, so in practice x and y only take whole numbers.
           float x, y;

            int sx = lyr.Size_X;
            // sx and sy are read every frame. The next line also recomputes Forma every frame as
            // FaderForma / 350 (175 gives 0.5), and Forma is the exponent used by the Corazon and
            // Cruz shapes.
            int sy = lyr.Size_Y; 

            //modificador de efectos
            lyr.LayerScroll.Forma = lyr.LayerScroll.FaderForma / 350f;

            //llenado de buffers
            if (!lyr.Flag_Init)
            {
                // Setup runs once per layer until something clears Flag_Init. Scroll and Buffer
                // are sized only here, so if Size_X or Size_Y changes, Flag_Init must be cleared
                // first, or the writes at the end of the cell loop can index past the arrays.
                lyr.Flag_Init = true;
                // Pixel is the gap added to every cell step, in whole pixels: FaderPixel 250 gives
                // floor(2.5) = 2.
                lyr.LayerScroll.Pixel = (float)Math.Floor(lyr.LayerScroll.FaderPixel / 100f);
                // GRADOS is the number of palette entries per colour pair. It is 180 when TypeForm
                // is between 2 and 5, and 90 otherwise. It is also the range of the count passed
                // to ColorPWM.
                if (((int)lyr.LayerScroll.TypeForm <= 5) && ((int)lyr.LayerScroll.TypeForm >= 2))
                {
                    lyr.LayerScroll.GRADOS = 180;
                }
                else
                {
                    lyr.LayerScroll.GRADOS = 90;
                }

                // Palette length. With 3 colours and GRADOS 90, Factor = 270, and every palette
                // index below is reduced modulo this value.
                lyr.LayerScroll.Factor = (int)(lyr.LayerScroll.Total_Color * lyr.LayerScroll.GRADOS);
                // Both grids get Pixel extra cells in each dimension. Grid coordinates stay below
                // sx and sy, so every index written later fits.
                lyr.LayerScroll.Scroll = new int[sx + (int)Math.Floor(lyr.LayerScroll.Pixel), sy + (int)Math.Floor(lyr.LayerScroll.Pixel)];
                lyr.LayerScroll.Buffer = new int[sx + (int)Math.Floor(lyr.LayerScroll.Pixel), sy + (int)Math.Floor(lyr.LayerScroll.Pixel)];
                lyr.LayerScroll.Palette = new int[lyr.LayerScroll.Factor];

                // On portrait layers, both cell sides come from the matrix height, and Zoom and
                // Speed scale with Sizey. Otherwise each side comes from its own axis, and Zoom
                // and Speed scale with Sizex.
                if (sy > sx)
                {
                    // Cell side is a hundredth of the matrix size, truncated: 350 gives 3. Values
                    // below 100 give 0, which the next line raises to 1 so the loop step is never
                    // zero.
                    lyr.LayerScroll.Sizex = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerScroll.Sizex == 0) lyr.LayerScroll.Sizex = 1;
                    lyr.LayerScroll.Sizey = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerScroll.Sizey == 0) lyr.LayerScroll.Sizey = 1;
                    // A larger cell gives a smaller Zoom. FaderZoom 60 with a cell side of 2 gives
                    // (100 − 60) / 4 / 2 = 5.
                    lyr.LayerScroll.Zoom = (100f - lyr.LayerScroll.FaderZoom) / 4f / (lyr.LayerScroll.Sizey);
                    // Rotx and Roty are the radii of the ellipse the shape centre travels on when
                    // rotation is on, given as a share of the matrix size: FaderRoty 25 with
                    // height 200 gives 50. A zero result is raised to 1.
                    lyr.LayerScroll.Roty = (int)(lyr.LayerScroll.FaderRoty / 100f * GetMatrixHeight(lyr));
                    if (lyr.LayerScroll.Roty == 0) lyr.LayerScroll.Roty = 1;
                    lyr.LayerScroll.Rotx = (int)(lyr.LayerScroll.FaderRotx / 100f * GetMatrixWidth(lyr));
                    if (lyr.LayerScroll.Rotx == 0) lyr.LayerScroll.Rotx = 1;
                    // Palette phase step per frame before the fixed +16 added at the end.
                    // FaderSpeed 10 with cell side 3 gives 15, so Avance2 grows by 31 per frame.
                    lyr.LayerScroll.Speed = lyr.LayerScroll.FaderSpeed / 2f * lyr.LayerScroll.Sizey;
                    // sy / sx is an integer quotient, so 300 / 200 gives 1 and 400 / 200 gives 2.
                    // The Rect shapes use this factor to stretch one axis.
                    lyr.LayerScroll.FactorRect = (float)(sy / sx);
                    // FactorCorazon is the longer side divided by 100 (250 gives 2.5). It scales
                    // the denominator of the heart formula.
                    lyr.LayerScroll.FactorCorazon = sy / 100f;
                } //if sy
                else
                {
                    lyr.LayerScroll.Sizey = (int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerScroll.Sizey == 0) lyr.LayerScroll.Sizey = 1;
                    lyr.LayerScroll.Sizex = (int)(GetMatrixWidth(lyr) / 100f);
                    if (lyr.LayerScroll.Sizex == 0) lyr.LayerScroll.Sizex = 1;
                    lyr.LayerScroll.Zoom = (100 - lyr.LayerScroll.FaderZoom) / 4f / (lyr.LayerScroll.Sizex);
                    lyr.LayerScroll.Roty = (int)(lyr.LayerScroll.FaderRoty / 100f * GetMatrixHeight(lyr));
                    if (lyr.LayerScroll.Roty == 0) lyr.LayerScroll.Roty = 1;
                    lyr.LayerScroll.Rotx = (int)(lyr.LayerScroll.FaderRotx / 100f * GetMatrixWidth(lyr));
                    if (lyr.LayerScroll.Rotx == 0) lyr.LayerScroll.Rotx = 1;
                    lyr.LayerScroll.Speed = lyr.LayerScroll.FaderSpeed / 2f * lyr.LayerScroll.Sizex;
                    lyr.LayerScroll.FactorRect = sx / sy;
                    lyr.LayerScroll.FactorCorazon = sx / 100f; }//else sy
                
                // A copy clamped to at least 1 (a side of 60 gives 0.6, raised to 1). It is used
                // only in the (32 − Zoom·FactorCorazon2) term of the heart formula.
                lyr.LayerScroll.FactorCorazon2 = lyr.LayerScroll.FactorCorazon;
                if (lyr.LayerScroll.FactorCorazon2 < 1) lyr.LayerScroll.FactorCorazon2 = 1;
                
                int j = 0;
                float count = 0;
                // Factor / Total_Color gives back GRADOS (270 / 3 = 90). The next step then gives
                // GRADOS / GRADOS = 1, so count moves one step per palette entry, and each colour
                // pair fills exactly GRADOS entries. The guards against zero keep the step from
                // being zero or negative.
                float IncremCount = (float)lyr.LayerScroll.Factor / (float)lyr.LayerScroll.Total_Color;
                if (IncremCount == 0) IncremCount = 1;
                IncremCount = lyr.LayerScroll.GRADOS / IncremCount;
                if (IncremCount <= 0) IncremCount = 1;
                // The first segment blends from the last table colour into the first, so the
                // palette starts with the wrap-around pair and the cycle closes on itself.
                Color colorPrevio = lyr.LayerScroll.ColorTable[lyr.LayerScroll.Total_Color - 1];
                Color colorActual = lyr.LayerScroll.ColorTable[0];

                // With colours A, B and C and GRADOS 90, entries 0–89 go C→A, 90–179 go A→B, and
                // 180–269 go B→C. Index Factor − 1 therefore runs smoothly back into index 0.
                for (int i = 0; i < lyr.LayerScroll.Factor; i++)
                {
                    if (lyr.LayerScroll.Flag_Fade)
                    {
                        // ColorPWM receives the position count within the segment, from 0 up to
                        // GRADOS, together with the pair and TypeForm. Its result becomes the
                        // entry's colour.
                        clrs = ColorPWM(count, colorPrevio, colorActual, lyr.LayerScroll.TypeForm);
                    }
                    else
                    {
                        // Without fading, each segment is a flat band in the target colour, so the
                        // palette gives hard steps between colours.
                        clrs = colorActual;
                    }
                    // Entries are stored as packed ints. The cell loop unpacks them later with
                    // shifts of 16 and 8 bits.
                    lyr.LayerScroll.Palette[i] = RGBtoInt(clrs);
                    count += IncremCount;
                    
                    // After GRADOS steps the segment ends, and the next pair is chosen from
                    // ColorTable.Count. With 3 colours, j goes 1 and then 2, and a third rollover
                    // would pair the last colour with the first and reset j to 0.
                    if (count >= lyr.LayerScroll.GRADOS)
                    {
                        j++;
                        if (j < lyr.LayerScroll.ColorTable.Count)
                        {
                            colorPrevio = lyr.LayerScroll.ColorTable[j - 1];
                            colorActual = lyr.LayerScroll.ColorTable[j];
                        }
                        else
                        {
                            // This is the wrap pair, last colour to first. The palette loop
                            // normally ends before this pair is used, because the first segment
                            // already covers it.
                            colorPrevio = lyr.LayerScroll.ColorTable[j - 1];
                            colorActual = lyr.LayerScroll.ColorTable[0];
                        }
                        if (j > lyr.LayerScroll.ColorTable.Count - 1)
                        {
                            j = 0;
                        }
                        count = 0;
                    }
                }
                
            }
            // Rotar is recomputed every frame: Faderrotar 15 gives 0.1 radians added to Avance per
            // frame. Zero selects the fixed-centre branch in every shape below.
            lyr.LayerScroll.Rotar = lyr.LayerScroll.Faderrotar / 150f;
            int addr = 0;
            // lx and ly are the cell step including the gap. (sx − lx) / 2 is the origin of the
            // middle cell: with sx 100 and step 4, it is 48, and that cell covers 48–52, centred
            // on 50.
            float lx = lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel;
            float ly = lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel;

            // Rows and columns start at 0 and advance by one cell plus gap. A partial last cell is
            // drawn when the step does not divide the size.
            for (y = 0; y < sy; y += lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel)
            {
                x = 0;

                for (x = 0; x < sx; x += lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel)
                {
                    // Each case produces addr, the unwrapped palette position of the cell. Dentro
                    // and Fuera pairs differ only in the sign of Avance2, which sets the direction
                    // the bands travel. Rotating variants move the centre to (Rotx·sin Avance,
                    // Roty·cos Avance) away from the middle. A Direction with no case leaves addr
                    // as it was for the previous cell, 0 at the start.
                    switch (lyr.LayerScroll.Direction)
                    {
                        // radial receives the cell position, the phase, the centre and Zoom. Its
                        // result is floored to an integer index.
                        case Numerador.BotonDireccion.CirculoDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)Math.Floor(radial(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom));
                            }
                            else
                            {
                                addr = (int)Math.Floor(radial(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom));
                            }
                            break;
                        // Same as CirculoDentro with the phase negated. In the rotating branch the
                        // vertical centre is taken from sy / 2 rather than (sy − ly) / 2.
                        case Numerador.BotonDireccion.CirculoFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)Math.Floor(radial(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), sy / 2f + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom));
                            }
                            else
                            {
                                addr = (int)Math.Floor(radial(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom));
                            }
                            break;
                        // The Chebyshev helper receives the same arguments as radial. The (int)
                        // cast truncates toward zero, where the circle cases floor.
                        case Numerador.BotonDireccion.CuadroDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)Chebyshev(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)Chebyshev(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.CuadroFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)Chebyshev(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)Chebyshev(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        // On portrait layers x and the centre's x are multiplied by FactorRect,
                        // and on landscape layers y and the centre's y are. This stretches the
                        // square shape along the shorter axis: with sy 400 and sx 200, horizontal
                        // offsets count double.
                        case Numerador.BotonDireccion.RectDentro:
                            {
                                if (lyr.LayerScroll.Rotar != 0)
                                {
                                    if (sy > sx)
                                    {
                                        addr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, lyr.LayerScroll.Avance2, (lyr.LayerScroll.FactorRect * sx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                    }
                                    else
                                    {
                                        addr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), lyr.LayerScroll.FactorRect * (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                    }
                                }
                                else
                                {
                                    if (sy > sx)
                                    {
                                        addr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                                    }
                                    else
                                    {
                                        addr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, lyr.LayerScroll.Avance2, (sx - lx) / 2, lyr.LayerScroll.FactorRect * (sy - ly) / 2, lyr.LayerScroll.Zoom);
                                    }
                                }
                            }
                            break;
                        // Mirror of RectDentro with the phase negated, so the bands move the
                        // opposite way.
                        case Numerador.BotonDireccion.RectFuera:
                            {
                                if (lyr.LayerScroll.Rotar != 0)
                                {
                                    if (sy > sx)
                                    {
                                        addr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, -lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                    }
                                    else
                                    {
                                        addr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, -lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), lyr.LayerScroll.FactorRect * (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                    }


                                }
                                else
                                {
                                    if (sy > sx)
                                    {
                                        addr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, -lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                                    }
                                    else
                                    {
                                        addr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, -lyr.LayerScroll.Avance2, (sx - lx) / 2, lyr.LayerScroll.FactorRect * (sy - ly) / 2, lyr.LayerScroll.Zoom);
                                    }
                                }
                            }
                            break;
                        // The function_Manhattan helper receives the same arguments as the square
                        // and circle cases.
                        case Numerador.BotonDireccion.DiamanteDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)function_Manhattan(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)function_Manhattan(x, y, lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.DiamanteFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)function_Manhattan(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (sy - ly) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)function_Manhattan(x, y, -lyr.LayerScroll.Avance2, (sx - lx) / 2, (sy - ly) / 2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        // With dx and dy taken from the centre, and dy from 0.53·sy, a little
                        // below the middle: r = (dx² + (dy + (dx²)^Forma)²) / (FactorCorazon² ·
                        // (32 − Zoom·FactorCorazon2)). Forma 1/3 gives the classic heart curve x²
                        // + (y − |x|^(2/3))².
                        case Numerador.BotonDireccion.CorazonDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) + Math.Pow(y - sy * 0.53f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), lyr.LayerScroll.Forma), 2)) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
                            }
                            else
                            {
                                r = (float)((x - (sx - lx) / 2) * (x - (sx - lx) / 2) + Math.Pow(y - sy * 0.53f + Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), lyr.LayerScroll.Forma), 2)) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * Math.Abs(32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
                            }
                            // The absolute value keeps the index at zero or above even when the
                            // phase makes r + Avance2 negative.
                            addr = (int)Math.Abs(Math.Floor(r + lyr.LayerScroll.Avance2));
                            break;
                        // Same heart level sets, with the phase subtracted so the bands travel the
                        // other way. The absolute value folds negatives back up.
                        case Numerador.BotonDireccion.CorazonFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) + Math.Pow(y - sy * 0.53f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), lyr.LayerScroll.Forma), 2)) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
                            }
                            else
                            {
                                r = (float)((x - (sx - lx) / 2) * (x - (sx - lx) / 2) + Math.Pow(y - sy * 0.53f + Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), lyr.LayerScroll.Forma), 2)) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
                            }
                            addr = (int)Math.Abs(Math.Floor(r - lyr.LayerScroll.Avance2));
                            break;
                        // r = Zoom·|5·Forma·(dx² − dy²)|^Forma. Its contours are hyperbolas that
                        // meet along the diagonals |dx| = |dy|, which gives a cross. Forma 0 makes
                        // the power 1, so r = Zoom for every cell and the whole grid shows one
                        // colour.
                        case Numerador.BotonDireccion.CruzDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = lyr.LayerScroll.Zoom * (float)Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) - lyr.LayerScroll.Forma * 5 * (y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)))), lyr.LayerScroll.Forma));
                            }
                            else
                            {
                                r = lyr.LayerScroll.Zoom * (float)Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (sx - lx) / 2) * (x - (sx - lx) / 2) - lyr.LayerScroll.Forma * 5 * (y - (sy - ly) / 2) * (y - (sy - ly) / 2)), lyr.LayerScroll.Forma));
                            }
                            // The absolute value is taken before flooring, so the index is never
                            // negative.
                            addr = (int)Math.Floor(Math.Abs(r + lyr.LayerScroll.Avance2));
                            break;
                        case Numerador.BotonDireccion.CruzFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = lyr.LayerScroll.Zoom * (float)Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) - lyr.LayerScroll.Forma * 5 * (y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)))), lyr.LayerScroll.Forma));
                            }
                            else
                            {
                                r = lyr.LayerScroll.Zoom * (float)Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (sx - lx) / 2) * (x - (sx - lx) / 2) - lyr.LayerScroll.Forma * 5 * (y - (sy - ly) / 2) * (y - (sy - ly) / 2)), lyr.LayerScroll.Forma));
                            }
                            addr = (int)Math.Floor(Math.Abs(r - lyr.LayerScroll.Avance2));
                            break;
                        // funcionLinea receives the cell position, a direction vector, the phase
                        // and Zoom. Without rotation, Izquierda and Derecha share the vector (1,
                        // 0) and differ only in the sign of the phase.
                        case Numerador.BotonDireccion.Izquierda:
                            // With rotation, all eight line directions make this same call: the
                            // direction vector turns with Avance and the phase is always negated.
                            // The choice among them only matters when Rotar is zero.
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, 0, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.Derecha:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, 0, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        // Arriba and Abajo use the vector (0, 1) and differ only in the sign of
                        // the phase.
                        case Numerador.BotonDireccion.Arriba:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 0, 1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.Abajo:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 0, 1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        // Diagonal pairs use (1, 1) for ArribaIzq and AbajoDer and (1, −1) for
                        // AbajaIzq and ArribaDer, again with opposite phase signs.
                        case Numerador.BotonDireccion.ArribaIzq:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, 1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.AbajoDer:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, 1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.AbajaIzq:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, -1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        case Numerador.BotonDireccion.ArribaDer:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                addr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            else
                            {
                                addr = (int)funcionLinea(x, y, 1, -1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
                            }
                            break;
                        // Math.Pow of any value to the power 0 is 1, so r = |dx + 1|·Zoom. The
                        // result is vertical bands mirrored about one pixel left of the centre
                        // column: dx = 4 with Zoom 0.5 gives 2.5.
                        case Numerador.BotonDireccion.VerLinDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)Math.Abs(x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0))) * lyr.LayerScroll.Zoom;
                            }
                            else
                            {
                                r = (float)Math.Abs(x - (sx - lx) / 2 + Math.Abs(Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), 0))) * lyr.LayerScroll.Zoom;
                            }
                            addr = (int)Math.Abs(Math.Floor(r + lyr.LayerScroll.Avance2));
                            break;
                        // Same vertical bands as VerLinDentro, with the phase subtracted, so the
                        // bands travel the opposite way.
                        case Numerador.BotonDireccion.VerLinFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)Math.Abs(x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0))) * lyr.LayerScroll.Zoom;
                            }
                            else
                            {
                                r = (float)Math.Abs(x - (sx - lx) / 2 + Math.Abs(Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), 0))) * lyr.LayerScroll.Zoom;
                            }
                            addr = (int)Math.Abs(Math.Floor(r - lyr.LayerScroll.Avance2));
                            break;
                        // As in the vertical case, the power term is 1, so r = |dy + 1|·Zoom. The
                        // x part affects nothing, and the bands are horizontal.
                        case Numerador.BotonDireccion.HorLinDentro:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)Math.Abs(y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0))) * lyr.LayerScroll.Zoom;
                            }
                            else
                            {
                                r = (float)Math.Abs(y - (sy - ly) / 2 + Math.Abs(Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), 0))) * lyr.LayerScroll.Zoom;
                            }
                            addr = (int)Math.Abs(Math.Floor(r + lyr.LayerScroll.Avance2));
                            break;
                        // Horizontal bands with the phase subtracted, so they travel the opposite
                        // way.
                        case Numerador.BotonDireccion.HorlinFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                r = (float)Math.Abs(y - (sy - ly) / 2 - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (sx - lx) / 2 - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0))) * lyr.LayerScroll.Zoom;
                            }
                            else
                            {
                                r = (float)Math.Abs(y - (sy - ly) / 2 + Math.Abs(Math.Pow((x - (sx - lx) / 2) * (x - (sx - lx) / 2), 0))) * lyr.LayerScroll.Zoom;
                            }
                            addr = (int)Math.Abs(Math.Floor(r - lyr.LayerScroll.Avance2));

                            break;
                        // This pattern has no Fuera counterpart. In the rotating branch the orbit
                        // offset is added to dx and dy, so the centre sits on the opposite side of
                        // the ellipse from the other shapes.
                        case Numerador.BotonDireccion.CircDentroFuera:
                            if (lyr.LayerScroll.Rotar != 0)
                            {
                                // The sine of distance over Zoom gives concentric ripples (Zoom 0
                                // gives a flat colour, as in the other cases). The 128
                                // + 128·sin part lies between 0 and 256, and the palette offset is
                                // added after that.
                                addr = (int)(128 + 128 * Math.Sin(Math.Sqrt((x - (sx - lx) / 2 + lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) * (x - (sx - lx) / 2 + lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) + (y - (sy - ly) / 2 + lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) * (y - (sy - ly) / 2 + lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (lyr.LayerScroll.Zoom == 0 ? 0 : 1 / lyr.LayerScroll.Zoom)) + lyr.LayerScroll.Avance2);
                            }
                            else
                            {
                                // With a fixed centre, sin(0) at the middle gives an index of 128
                                // + Avance2 there.
                                addr = (int)(128 + 128 * Math.Sin(Math.Sqrt((x - (sx - lx) / 2) * (x - (sx - lx) / 2) + (y - (sy - ly) / 2) * (y - (sy - ly) / 2)) * (lyr.LayerScroll.Zoom == 0 ? 0 : 1 / lyr.LayerScroll.Zoom)) + lyr.LayerScroll.Avance2);
                            }
                            break;
                    }

                    // Scroll keeps the unwrapped position for each cell, and Buffer keeps the
                    // resulting packed colour. Both are indexed by the cell's pixel origin, not by
                    // its column number.
                    lyr.LayerScroll.Scroll[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] = addr;
                    // C#'s % keeps the sign of addr, so the palette lookup needs addr at zero or
                    // above. With Factor 270, addr 600 gives entry 60.
                    lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] = lyr.LayerScroll.Palette[lyr.LayerScroll.Scroll[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] % lyr.LayerScroll.Factor];
                    // Red is read from bits 16–23, green from bits 8–15 and blue from bits 0–7.
                    // The byte cast drops everything above the low 8 bits.
                    R = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] >> 16);
                    G = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] >> 8);
                    B = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)]);
                    clrs = Color.FromArgb((int)R, (int)G, (int)B);
                    // Draws the cell as a filled rectangle at its origin, in the looked-up colour,
                    // with the step size and the cell end corner as the size arguments.
                    SelectObjetoGral(g, clrs, x, y, lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel, lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel, Numerador.FiguraType.FillRectangulo, 1, 0, x + lyr.LayerScroll.Sizex, y + lyr.LayerScroll.Sizey);
                    
                }
            }
            // Avance is the angle of the centre's orbit, so the rotating shapes move by Rotar
            // radians per frame.
            lyr.LayerScroll.Avance += lyr.LayerScroll.Rotar;
            // The phase grows by Speed plus a fixed 16 each frame. Even at Speed 0, a 270-entry
            // palette shifts 16 entries per frame and completes a cycle in about 17 frames.
            lyr.LayerScroll.Avance2 += lyr.LayerScroll.Speed + 16;

        }//draw_scroll
    }//class
}//namespace
