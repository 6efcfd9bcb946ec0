/*
 * Draws one animation frame of a palette-cycling pattern for a layer, keeping all state on
 * lyr.LayerScroll between calls. On the first call (Flag_Init false) it derives cell size, zoom,
 * speed, orbit radii and shape factors from the faders and the layer size. It also builds Palette,
 * a ring of Factor colours made of bands that run between neighbouring ColorTable entries. Each
 * call then walks the layer grid, turns each cell's position into a palette index according to
 * Direction, and fills that cell with the looked-up colour. Afterwards Avance and Avance2 are
 * advanced so the next call shifts the pattern. Only Forma and Rotar are re-read every frame; the
 * other faders take effect only after Flag_Init is cleared again.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using AForge.Video;
using AForge.Video.DirectShow;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region SCROLL

        /// <summary>
        /// Paints every grid cell of lyr through g and moves the animation phase on. Each call must
        /// follow the previous frame so that Avance and Avance2 keep accumulating.
        /// </summary>
        public static void Draw_Scroll(Graphics g,LayerDatos lyr,int npx,int npy)
        {
            float x = 0;
            float y = 0;
            // Base angle span: halved to 180 for TypeForm 2 to 5, quartered to 90 otherwise, and
            // used as the number of palette steps per colour band.
            int GRADOS=360;
            int PixelX, PixelY;

            // Both extents are ints, so the FactorRect ratios below use integer division.
            PixelX = lyr.Size_X; //size espacio factor capa 
            PixelY = lyr.Size_Y; //size espacio factor capa

            // Recomputed every frame, so shape changes apply at once. For example FaderForma 175
            // gives 0.5, which the heart and cross modes use as an exponent.
            lyr.LayerScroll.Forma = lyr.LayerScroll.FaderForma / 350f;

            // One-time setup. The flag is set first, so every later call skips straight to
            // drawing.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Pixel is the gap added to each cell's step and is always a whole number. For
                // example FaderPixel 250 gives floor(2.5) = 2.
                lyr.LayerScroll.Pixel = (float)Math.Floor(lyr.LayerScroll.FaderPixel / 100f);

                // Compares the enum's integer value, so the range 2..5 is inclusive at both ends.
                if (((int)lyr.LayerScroll.TypeForm <= 5) && ((int)lyr.LayerScroll.TypeForm >= 2))
                {
                    lyr.LayerScroll.GRADOS = GRADOS / 2;
                }
                else
                {
                    lyr.LayerScroll.GRADOS = GRADOS / 4;
                }

                // Palette length, and also the modulus used in the lookup, so it must come out
                // positive. For example 4 colours × 90 gives 360 entries.
                lyr.LayerScroll.Factor = (int)(lyr.LayerScroll.Total_Color * lyr.LayerScroll.GRADOS);

                // Both grids are allocated once, padded by Pixel in each dimension. They are
                // indexed by the whole-numbered cell origins, which stay below PixelX and PixelY.
                lyr.LayerScroll.Scroll = new int[PixelX + (int)Math.Floor(lyr.LayerScroll.Pixel), PixelY + (int)Math.Floor(lyr.LayerScroll.Pixel)]; //PixelX space como celda
                lyr.LayerScroll.Buffer = new int[PixelX + (int)Math.Floor(lyr.LayerScroll.Pixel), PixelY + (int)Math.Floor(lyr.LayerScroll.Pixel)];
                lyr.LayerScroll.Palette = new int[lyr.LayerScroll.Factor];

                // A taller-than-wide layer bases cell size, zoom and speed on height. Otherwise
                // cell width comes from the matrix width.
                if (PixelY > PixelX)
                {
                      // Clamped to at least 1 so the grid step Sizex + Pixel can never be 0, which
                      // would stall the drawing loop when Pixel is also 0.
                      lyr.LayerScroll.Sizex = (int)(GetMatrixHeight(lyr) / 100);//GetMatrixHeight GetMatrixWidth todo size en funcion con la matrix
                      if (lyr.LayerScroll.Sizex == 0) 
                             lyr.LayerScroll.Sizex = 1;
                      // In this branch both cell dimensions come from the matrix height, so cells
                      // are square.
                      lyr.LayerScroll.Sizey = (int)(GetMatrixHeight(lyr) / 100);
                      if (lyr.LayerScroll.Sizey == 0)
                           lyr.LayerScroll.Sizey = 1;

                     // FaderZoom 100 makes Zoom exactly 0. The radial, Chebyshev and line
                     // functions receive that 0 as given, and the SENOIDAL case takes 0 in place of
                     // the distance over Zoom, so all four draw one flat colour.
                     lyr.LayerScroll.Zoom = (100 - lyr.LayerScroll.FaderZoom) / 4f/ lyr.LayerScroll.Sizey;
                     // Vertical orbit radius as a percentage of matrix height. For example
                     // FaderRoty 25 on a height of 200 gives 50. Only an exact 0 is replaced by 1.
                     lyr.LayerScroll.Roty = (int)((lyr.LayerScroll.FaderRoty / 100f) * GetMatrixHeight(lyr));
                       if (lyr.LayerScroll.Roty == 0) 
                            lyr.LayerScroll.Roty = 1;
                     // Horizontal orbit radius, a percentage of matrix width, with the same zero
                     // rule.
                     lyr.LayerScroll.Rotx = (int)((lyr.LayerScroll.FaderRotx / 100f) * GetMatrixWidth(lyr));
                        if (lyr.LayerScroll.Rotx == 0) 
                             lyr.LayerScroll.Rotx = 1;
                     // Per-frame phase step, scaled by cell size. For example FaderSpeed 10 with
                     // Sizey 2 gives 10.
                     lyr.LayerScroll.Speed = (lyr.LayerScroll.FaderSpeed / 2f) * lyr.LayerScroll.Sizey;
                     // Integer ratio: 400/200 gives 2, but 300/200 gives only 1. The RECT modes
                     // therefore stretch only by whole factors.
                     lyr.LayerScroll.FactorRect = PixelY / PixelX;
                     // Heart scale, one unit per 100 pixels of the longer side.
                     lyr.LayerScroll.FactorCorazon = PixelY / 100f;
                }
                else
                {
                      // Landscape or square layer: height and width each set their own cell
                      // dimension.
                      lyr.LayerScroll.Sizey = (int)(GetMatrixHeight(lyr) / 100);
                      if (lyr.LayerScroll.Sizey == 0)
                          lyr.LayerScroll.Sizey = 1;
                      lyr.LayerScroll.Sizex = (int)(GetMatrixWidth(lyr) / 100);
                        if (lyr.LayerScroll.Sizex == 0) 
                            lyr.LayerScroll.Sizex = 1;

                        // Zoom here is divided by the cell width instead of the height.
                        lyr.LayerScroll.Zoom = (100 - lyr.LayerScroll.FaderZoom) / 4f / lyr.LayerScroll.Sizex;
                        lyr.LayerScroll.Roty = (int)((lyr.LayerScroll.FaderRoty / 100f) * GetMatrixHeight(lyr));
                        if (lyr.LayerScroll.Roty == 0)
                            lyr.LayerScroll.Roty = 1;
                        lyr.LayerScroll.Rotx = (int)((lyr.LayerScroll.FaderRotx / 100f) * GetMatrixWidth(lyr));
                        if (lyr.LayerScroll.Rotx == 0) 
                            lyr.LayerScroll.Rotx = 1;
                        // Speed here scales with the cell width.
                        lyr.LayerScroll.Speed = (lyr.LayerScroll.FaderSpeed / 2f) * lyr.LayerScroll.Sizex;
                        // A square layer gives 1, so the RECT modes then match the CUADRO modes.
                        lyr.LayerScroll.FactorRect = PixelX / PixelY;
                        lyr.LayerScroll.FactorCorazon = PixelX / 100f;
                }

                // Floored copy used only to multiply Zoom in the heart denominator. Layers under
                // 100 pixels therefore do not shrink the Zoom term.
                lyr.LayerScroll.FactorCorazon2 = lyr.LayerScroll.FactorCorazon;
                if (lyr.LayerScroll.FactorCorazon2 < 1) 
                        lyr.LayerScroll.FactorCorazon2 = 1;
                // count is the index of the ColorTable pair being blended, and deg is the position
                // inside the current band, from 0 up to GRADOS.
                int count = 0;
                float deg = 0;
                Color ColorIni;
                Color ColorFin;

                // With a whole Total_Color this equals GRADOS, and the division below then makes
                // Salto 1. For example 3 colours × 90 gives Factor 270, 270/3 = 90, and 90/90 = 1,
                // so each band gets 90 entries.
                float Salto = lyr.LayerScroll.Factor / (float)lyr.LayerScroll.Total_Color;

                    // Guards the division on the next line.
                    if (Salto == 0) 
                        Salto = 1;

                Salto = lyr.LayerScroll.GRADOS / Salto;

                 // Keeps deg moving forward so the band change below is always reached.
                 if (Salto <= 0) 
                        Salto = 1;

                // The first band runs from the last colour to the first, so the palette closes
                // into a ring. ColorTable must hold at least Total_Color entries.
                ColorIni = (Color)lyr.LayerScroll.ColorTable[lyr.LayerScroll.Total_Color - 1];
                ColorFin = (Color)lyr.LayerScroll.ColorTable[0];

                for (int i = 0; i < lyr.LayerScroll.Factor; i++)
                {
		             // With Flag_Fade set, ColorPWM receives the band position, both end colours
		             // and TypeForm. Without it every entry of a band is the band's end colour,
		             // giving solid stripes.
		             if (lyr.LayerScroll.Flag_Fade)
                         clrs = ColorPWM(deg, ColorIni, ColorFin,lyr.LayerScroll.TypeForm);
		             else
			             clrs = ColorFin;

		                // The lookup below unpacks R, G and B from bits 16, 8 and 0, so the packed
		                // layout must match that.
		                lyr.LayerScroll.Palette[i] = RGBtoInt(clrs);

	                 deg = deg + Salto;
	                 // At the end of a band the pair moves on. With 3 colours the bands run (2,0),
	                 // then (0,1), then (1,2), and after count reaches 3 the pair is (2,0) again.
	                 if (deg >= lyr.LayerScroll.GRADOS)
	                 {
		                count++;
		                if (count < lyr.LayerScroll.ColorTable.Count)
		                {
                            ColorIni = (Color)lyr.LayerScroll.ColorTable[count - 1];
                            ColorFin = (Color)lyr.LayerScroll.ColorTable[count];
		                }
		                else
		                {
                            ColorIni = (Color)lyr.LayerScroll.ColorTable[count - 1];
			                ColorFin = (Color)lyr.LayerScroll.ColorTable[0];
		                }
		                // Wraps count so the next increment restarts at pair (0,1).
		                if (count > (lyr.LayerScroll.ColorTable.Count-1)) 
			                count = 0;

		                // Any overshoot past GRADOS is dropped, not carried into the next band.
		                deg = 0f;
	                }
                }
            }
            // Re-read every frame. Faderrotar 0 keeps the centre fixed, and 150 advances the orbit
            // angle by one radian per frame.
            lyr.LayerScroll.Rotar = lyr.LayerScroll.Faderrotar / 150f;
            // scr is not reset per cell. A Direction value matching no case therefore reuses the
            // previous cell's index, starting from 0.
            int scr = 0;
            // Cell pitch in x (T) and in y (SX). Centres sit at (PixelX - T)/2 and (PixelY -
            // SX)/2; for example PixelX 100, Sizex 4 and Pixel 1 give T 5 and a centre x of 47.5.
            float T= (lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel);
            float SX= (lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel);
            // x and y stay whole numbers because Sizey, Sizex and Pixel are whole, so the Ceiling
            // indexing below never moves a cell.
            for (y = 0; y < PixelY; y = y + (lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel))
            { 
                 for (x = 0; x < PixelX; x = x + (lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel))
                    {
                             // Each Dentro/Fuera pair differs only in the sign applied to Avance2,
                             // so its bands travel in opposite directions. When Rotar is nonzero,
                             // the centre is offset by (Rotx·sin Avance, Roty·cos Avance), tracing
                             // an ellipse of radii Rotx and Roty around the middle.
                             switch ( (Numerador.BotonDireccion)lyr.LayerScroll.Direction)
                             {
		                        // radial receives the cell position, the phase, the centre and
		                        // Zoom, and its result is floored to an index.
		                        case Numerador.BotonDireccion.CirculoDentro:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                          scr = (int)Math.Floor(radial(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom));
                                        else
                                          scr = (int)Math.Floor(radial(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom));
				                        break;
                                    case Numerador.BotonDireccion.CirculoFuera:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)Math.Floor(radial(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), PixelY / 2f + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom));
                                        else
                                            scr = (int)Math.Floor(radial(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom));
				                        break;
                                    // The int cast truncates toward zero rather than flooring, so
                                    // negative results round differently from the radial cases.
                                    case Numerador.BotonDireccion.CuadroDentro:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)Chebyshev(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                        else
                                            scr = (int)Chebyshev(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
				                        break;
                                    case Numerador.BotonDireccion.CuadroFuera:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)Chebyshev(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                        else
                                            scr = (int)Chebyshev(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
				                        break;
                                    // Multiplies the coordinate along the shorter side and its
                                    // centre by FactorRect. With FactorRect 2 an offset along that
                                    // axis counts double, stretching the square rings to the
                                    // layer's aspect.
                                    case Numerador.BotonDireccion.RectDentro:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                        {
                                            if (PixelY > PixelX)
                                                scr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (PixelX) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                            else
                                                 scr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), lyr.LayerScroll.FactorRect * (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                        }
                                        else
                                        {
                                            if (PixelY > PixelX)
                                                scr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect *(PixelX-T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
                                            else
                                                 scr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, lyr.LayerScroll.Avance2, (PixelX - T) / 2f, lyr.LayerScroll.FactorRect * (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
                                        }
				                        break;
                                    case Numerador.BotonDireccion.RectFuera:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                        {
                                            if (PixelY > PixelX)
                                                scr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, -lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (PixelX-T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                            else
                                                scr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), lyr.LayerScroll.FactorRect * (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
                                        }
                                        else
                                        {
                                            if (PixelY > PixelX)
                                                scr = (int)Chebyshev(x * lyr.LayerScroll.FactorRect, y, -lyr.LayerScroll.Avance2, lyr.LayerScroll.FactorRect * (PixelX - T) / 2f, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
                                            else
                                                scr = (int)Chebyshev(x, y * lyr.LayerScroll.FactorRect, -lyr.LayerScroll.Avance2, (PixelX - T) / 2f, lyr.LayerScroll.FactorRect * (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
                                        }
				                        break;
		                        // Same centre and phase handling as the square modes, passed to
		                        // function_Manhattan.
		                        case Numerador.BotonDireccion.DiamanteDentro:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)function_Manhattan(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)function_Manhattan(x, y, lyr.LayerScroll.Avance2, (PixelX - T) / 2, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
					                    break;
                                     case Numerador.BotonDireccion.DiamanteFuera:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)function_Manhattan(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2 + (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (PixelY - SX) / 2 + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)function_Manhattan(x, y, -lyr.LayerScroll.Avance2, (PixelX - T) / 2, (PixelY - SX) / 2, lyr.LayerScroll.Zoom);
					                    break;
                                     // Heart: with dx and dy measured from the horizontal centre
                                     // and from 53% of the height, r = (dx² + (dy + (dx²)^Forma)²)
                                     // / (FactorCorazon² · (32 − Zoom·FactorCorazon2)). For
                                     // example Forma 0.5 turns the inner term into |dx|.
                                     case Numerador.BotonDireccion.CorazonDentro:
					                        if (lyr.LayerScroll.Rotar != 0f)
						                        r = ((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) + (float)(Math.Pow(((y - PixelY * 0.53f) - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))),lyr.LayerScroll.Forma)), 2))) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
					                        else
						                        r = ((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f) + (float)(Math.Pow(((y - PixelY * 0.53f) + Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f),lyr.LayerScroll.Forma)), 2))) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * Math.Abs(32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
					                        // Floor then absolute value keeps the index
					                        // non-negative before the modulo lookup. Dentro adds
					                        // the phase.
					                        scr = (int)Math.Abs(Math.Floor(r + lyr.LayerScroll.Avance2));
					                        break;
                                    case Numerador.BotonDireccion.CorazonFuera:
					                        if (lyr.LayerScroll.Rotar != 0f)
						                        r = ((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) + (float)(Math.Pow(((y - PixelY * 0.53f) - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))),lyr.LayerScroll.Forma)), 2))) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
					                        else
						                        r = ((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f) + (float)(Math.Pow(((y - PixelY * 0.53f) + Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f),lyr.LayerScroll.Forma)), 2))) / (lyr.LayerScroll.FactorCorazon * lyr.LayerScroll.FactorCorazon * (32 - lyr.LayerScroll.Zoom * lyr.LayerScroll.FactorCorazon2));
					                        // Fuera subtracts the phase, so rings move the other
					                        // way.
					                        scr = (int)Math.Abs(Math.Floor(r - lyr.LayerScroll.Avance2));
					                        break;
		                        // Cross: r = Zoom·|5F·dx² − 5F·dy²|^F with F = Forma. It is 0
		                        // wherever |dx| = |dy|, along both diagonals through the centre,
		                        // and Forma 0 makes r equal Zoom for every cell.
		                        case Numerador.BotonDireccion.CruzDentro:
					                    if (lyr.LayerScroll.Rotar != 0f)
						                    r = (float)(lyr.LayerScroll.Zoom * Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) - lyr.LayerScroll.Forma * 5 * (y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)))),lyr.LayerScroll.Forma)));
					                    else
						                    r = (float)(lyr.LayerScroll.Zoom * Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f) - lyr.LayerScroll.Forma * 5 * (y - (PixelY - SX) / 2f) * (y - (PixelY - SX) / 2f)),lyr.LayerScroll.Forma)));

					                    // Here the absolute value is taken before flooring, the
					                    // reverse of the heart modes.
					                    scr = (int)Math.Floor(Math.Abs(r + lyr.LayerScroll.Avance2));
					                    break;
                                    case Numerador.BotonDireccion.CruzFuera:
					                    if (lyr.LayerScroll.Rotar != 0f)
						                    r = (float)(lyr.LayerScroll.Zoom * Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) - lyr.LayerScroll.Forma * 5 * (y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)))),lyr.LayerScroll.Forma)));
					                    else
						                    r = (float)(lyr.LayerScroll.Zoom * Math.Abs(Math.Pow(Math.Abs(lyr.LayerScroll.Forma * 5 * (x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f) - lyr.LayerScroll.Forma * 5 * (y - (PixelY - SX) / 2f) * (y - (PixelY - SX) / 2f)),lyr.LayerScroll.Forma)));

					                    scr = (int)Math.Floor(Math.Abs(r - lyr.LayerScroll.Avance2));
					                    break;
                                    // Fixed-direction lines pass a direction vector and a signed
                                    // phase: Izquierda/Derecha use (1,0), Arriba/Abajo (0,1),
                                    // ArribaIzq/AbajoDer (1,1) and AbajaIzq/ArribaDer (1,-1), with
                                    // + and − phase respectively. While rotating, all eight pass
                                    // the orbit vector with −Avance2 and so draw identically.
                                    case Numerador.BotonDireccion.Izquierda:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, 0, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.Derecha:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, 0, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
		                        case Numerador.BotonDireccion.Arriba:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 0, 1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.Abajo:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 0, 1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.ArribaIzq:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, 1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.AbajoDer:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, 1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.AbajaIzq:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, -1, lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    case Numerador.BotonDireccion.ArribaDer:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            scr = (int)funcionLinea(x, y, (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)), (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)), -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    else
                                            scr = (int)funcionLinea(x, y, 1, -1, -lyr.LayerScroll.Avance2, lyr.LayerScroll.Zoom);
					                    break;
                                    // Math.Pow of anything to 0 is 1, so r = Zoom·|dx + 1|, giving
                                    // vertical stripes mirrored about one pixel left of the
                                    // centre. For example dx 4 and Zoom 2 give 10.
                                    case Numerador.BotonDireccion.VerLinDentro:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            r = (float)(Math.Abs(x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0)))) * lyr.LayerScroll.Zoom;
					                    else
                                            r = (float)(Math.Abs(x - (PixelX - T) / 2f + Math.Abs(Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f), 0)))) * lyr.LayerScroll.Zoom;

					                    scr = (int)Math.Abs(Math.Floor((r + lyr.LayerScroll.Avance2)));
					                    break;
                                    case Numerador.BotonDireccion.VerLinFuera:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            r = (float)(Math.Abs(x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0)))) * lyr.LayerScroll.Zoom;

					                    else
                                            r = (float)(Math.Abs(x - (PixelX - T) / 2f + Math.Abs(Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f), 0)))) * lyr.LayerScroll.Zoom;

					                    scr = (int)Math.Abs(Math.Floor((r - lyr.LayerScroll.Avance2)));
					                    break;
                                    // Same as the vertical case, but measured along y, so the
                                    // stripes are horizontal.
                                    case Numerador.BotonDireccion.HorLinDentro:
					                    if (lyr.LayerScroll.Rotar != 0f)
                                            r = (float)(Math.Abs(y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0)))) * lyr.LayerScroll.Zoom;
					                    else
                                            r = (float)(Math.Abs(y - (PixelY - SX) / 2f + Math.Abs(Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f), 0)))) * lyr.LayerScroll.Zoom;

					                    scr = (int)Math.Abs(Math.Floor((r + lyr.LayerScroll.Avance2)));
					                    break;
                                    case Numerador.BotonDireccion.HorlinFuera:
                                        if (lyr.LayerScroll.Rotar != 0f)
                                            r = (float)(Math.Abs(y - (PixelY - SX) / 2f - (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance)) + Math.Abs(Math.Pow((x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))) * (x - (PixelX - T) / 2f - (float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance))), 0)))) * lyr.LayerScroll.Zoom;
                                        else
                                            r = (float)(Math.Abs(y - (PixelY - SX) / 2f + Math.Abs(Math.Pow((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f), 0)))) * lyr.LayerScroll.Zoom;

                                        scr = (int)Math.Abs(Math.Floor((r - lyr.LayerScroll.Avance2)));

					                    break;
                                    // Sine rings: 128 + 128·sin(distance / Zoom) lies between 0
                                    // and 256 before Avance2 is added. When rotating, the orbit
                                    // offset is added to the coordinates instead of subtracted, so
                                    // the centre moves the opposite way round.
                                    case Numerador.BotonDireccion.CircDentroFuera:
					                    if (lyr.LayerScroll.Rotar != 0f)
						                    scr = (int)(128 + 128 * Math.Sin(Math.Sqrt(((x - (PixelX - T) / 2f + ((float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)))) * (x - (PixelX - T) / 2f + ((float)(lyr.LayerScroll.Rotx * Math.Sin(lyr.LayerScroll.Avance)))) + (y - (PixelY - SX) / 2f + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))) * (y - (PixelY - SX) / 2f + (float)(lyr.LayerScroll.Roty * Math.Cos(lyr.LayerScroll.Avance))))) * (lyr.LayerScroll.Zoom == 0 ? 0 : 1 / lyr.LayerScroll.Zoom)) + lyr.LayerScroll.Avance2);
					                    else
						                    scr = (int)(128 + 128 * Math.Sin(Math.Sqrt((x - (PixelX - T) / 2f) * (x - (PixelX - T) / 2f) + (y - (PixelY - SX) / 2f) * (y - (PixelY - SX) / 2f)) * (lyr.LayerScroll.Zoom == 0 ? 0 : 1 / lyr.LayerScroll.Zoom)) + lyr.LayerScroll.Avance2);
					                    break;
				    } 
                    // Scroll keeps the raw index and Buffer the packed colour for each cell
                    // origin.
                    lyr.LayerScroll.Scroll[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] = scr;
				    // The modulo folds the ever-growing phase back into the palette ring. For
				    // example index 1000 with Factor 360 picks entry 280.
				    lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] = lyr.LayerScroll.Palette[lyr.LayerScroll.Scroll[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] % lyr.LayerScroll.Factor];
				    // Alpha is dropped; FromArgb with three bytes gives an opaque colour.
				    R = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] >> 16);
				    G = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)] >> 8);
				    B = (byte)(lyr.LayerScroll.Buffer[(int)Math.Ceiling(x), (int)Math.Ceiling(y)]);
				    clrs = Color.FromArgb(R, G, B);
                    // Fills the cell through SelectObjetoGral, passing the full pitch as width and
                    // height, FillRectangulo, and x + Sizex, y + Sizey as the far corner.
                    SelectObjetoGral(g, clrs, x, y, (lyr.LayerScroll.Sizex + lyr.LayerScroll.Pixel), (lyr.LayerScroll.Sizey + lyr.LayerScroll.Pixel), Numerador.FiguraType.FillRectangulo, 1, 0, x + lyr.LayerScroll.Sizex, y + lyr.LayerScroll.Sizey); 
		
		    }
	    }
	    // Neither phase is ever wrapped. Avance2 grows by Speed + 16, so even FaderSpeed 0 moves
	    // the pattern 16 index steps per frame.
	    lyr.LayerScroll.Avance = lyr.LayerScroll.Avance + lyr.LayerScroll.Rotar;
	    lyr.LayerScroll.Avance2 = lyr.LayerScroll.Avance2 + lyr.LayerScroll.Speed+16; 
        }

        #endregion


    }
}
