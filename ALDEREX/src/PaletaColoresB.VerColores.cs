/*
 * Paints the color strip of the palette bitmap BmpPaleta1 so it shows the colors of the layer now
 * selected on the current button of pantalla2. VerColores reaches that layer through
 * VariablesGlobal.MtcsTrabajo, using the shared selection values No_Boton and No_Layer_Selected2,
 * and then branches on the layer's TypeEffect. Effects that carry one color fill the whole strip
 * with it. Effects that carry a color table split the strip into equal bands, one band per table
 * entry, while the Ajedrez effect hands the drawing to verColorAj1 or verColorAj2 for one of its
 * two sub-layers. Any exception stops the drawing without a message and leaves whatever was
 * already painted in the bitmap.
 */
using System.Windows.Forms;

using LAYERDATOS;
using System.Runtime.Serialization.Formatters.Binary; //Necesario para guardar las animciones

using Microsoft.Win32;
using System.Runtime;


using System.Drawing.Imaging;


using System.Threading;                 //Para correrlo en thread
using System.Security.Principal;        //Necesario para seguridad de maquina
using System.Management;                //Este codigo es para poder mostrar la temperatura del proce

using System.Drawing;
using System.Drawing.Drawing2D;

using Microsoft.VisualBasic;


namespace ALDEREX
{
    public partial class PaletaColoresB : UserControl
    {
        /// <summary>
        /// Draws into BmpPaleta1, not onto the Graphics the caller passes, because the parameter is
        /// overwritten before its first use. All geometry comes from the recAreaColor field: every
        /// band starts at Y = recAreaColor.Y and is recAreaColor.Height - 2 tall, and the bands run
        /// horizontally from x = 1.5. The global selection (No_Boton, No_Layer_Selected2 and, for
        /// Ajedrez, QueEfxEs2) must point at an existing button and layer before the call; if the
        /// index chain throws in the switch expression, nothing is drawn and the method returns
        /// quietly.
        /// </summary>
        public void VerColores(Graphics g)
        {
            // Holds the color of the band being painted at the moment; every branch reuses it for
            // its own fills.
            Color Dat1;
            // Width in pixels of the band being painted; float so that a strip split into several
            // bands keeps the fractional part of each width.
            float Cnt1;
            // Left x of the band being painted. Every branch that calls FillRectangle assigns it
            // first, so it is never read unset.
            float Px1;

            // Every failure inside this block is caught below and dropped, including a bad index
            // in the selection chain or a color table shorter than its count.
            try
            {
                // The drawing surface is the palette bitmap itself, so the result exists only in
                // BmpPaleta1. Whatever later shows that bitmap on screen is what makes the change
                // visible.
                g = Graphics.FromImage(BmpPaleta1);

                // Placeholder values only. Every branch that draws assigns Dat1 and Cnt1 before
                // its FillRectangle, and the Fuego black fill and the Ajedrez hand-off do not read
                // them at all.
                Dat1 = new Color();
                Cnt1 = 1;

                // Each case walks the full chain
                // pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2] again for every read, so
                // all reads use whatever selection is current at that moment. A TypeEffect with no
                // case here draws nothing and goes straight to Flush.
                switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
                {
                    // Solid color effect: one band in LayerColor.Color. This is the only
                    // single-color case that reads LayerColor; the others below read
                    // Color_RGB_Pick.
                    case Numerador.Effect_Type.Color:
                        {
                            // With recAreaColor.Width = 101, the band is 100 wide and spans x 1.5
                            // to 101.5. That is 1.5 px farther right than the end of the
                            // multi-band strips, which stop at Width - 1.
                            Cnt1 = recAreaColor.Width - 1;
                            Px1 = 1.5f;

                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerColor.Color;
                            // Height is two less than recAreaColor.Height, measured down from
                            // recAreaColor.Y, the same vertical extent every branch uses.
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }

                    // Animated GIF layer: the strip shows only the single picked color
                    // Color_RGB_Pick, not anything taken from the GIF.
                    case Numerador.Effect_Type.CargarGif:
                        {
                            // Same geometry as the Color case: full width minus one, starting at
                            // the 1.5 px inset.
                            Cnt1 = recAreaColor.Width - 1;
                            Px1 = 1.5f;

                            // Color_RGB_Pick is the one color kept on the layer for this effect
                            // type; the GIF frames themselves are not read here.
                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }

                    // Still image layer: drawn exactly like the GIF case, a single swatch in
                    // Color_RGB_Pick.
                    case Numerador.Effect_Type.CargarImagen:
                        {
                            // Width minus one with the 1.5 inset, identical to the GIF branch, so
                            // both show the same swatch size.
                            Cnt1 = recAreaColor.Width - 1;
                            Px1 = 1.5f;

                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }
                    // Screen capture layer: also a Color_RGB_Pick swatch, but with a narrower band
                    // than the other single-color cases.
                    case Numerador.Effect_Type.CapturarPantalla:
                        {
                            // Width - 3 instead of Width - 1: with Width = 101 the band is 98 wide
                            // and ends at x 99.5 rather than 101.5.
                            Cnt1 = recAreaColor.Width - 3;
                            Px1 = 1.5f;

                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }
                    // Running text layer: one swatch in Color_RGB_Pick with the standard
                    // single-color geometry.
                    case Numerador.Effect_Type.RunningText:
                        {
                            // Full width minus one starting at 1.5, the same as the Color, GIF and
                            // image cases.
                            Cnt1 = recAreaColor.Width - 1;
                            Px1 = 1.5f;

                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }
                    // Video layer: shown as one flat swatch in Color_RGB_Pick, with the same
                    // geometry as RunningText.
                    case Numerador.Effect_Type.Video:
                        {
                            // Geometry matches the other full-width single-color branches.
                            Cnt1 = recAreaColor.Width - 1;
                            Px1 = 1.5f;

                            Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                            g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            break;
                        }
                    // First of the table-driven effects. Each one below repeats this banding
                    // pattern with its own count and color table.
                    case Numerador.Effect_Type.Scroll:
                        {
                            // Runs once per entry, from index 0 to Total_Color - 1. A count of 0
                            // makes the loop body never run, so the strip keeps its old pixels.
                            // ColorTable must hold at least Total_Color colors, or the index
                            // throws and the remaining bands are skipped.
                            for (int i23 = 0; i23 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color - 1; i23++)
                            {
                                // Equal share of Width - 1 for each color, recomputed on every
                                // pass with the same result. Example: Width 101 and Total_Color 4
                                // give Cnt1 = 100 / 4 = 25.
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color;
                                // Only the first band gets the 1.5 px inset that every
                                // single-color swatch also uses.
                                if (i23 == 0)
                                {
                                    // With Cnt1 = 25, band 0 spans x 1.5 to 26.5.
                                    Px1 = (i23 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    // Later bands start at i * Cnt1 with no inset, at 25, 50 and
                                    // 75 in the example. Band 1 therefore overlaps the last 1.5 px
                                    // of band 0 and, being drawn after it, covers them. The last
                                    // band ends at Total_Color * Cnt1 = Width - 1 = 100.
                                    Px1 = (i23 * Cnt1);
                                }
                                // Table entry i gives band i its color, so the strip reads left to
                                // right in table order.
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable[i23];
                                // Bands are painted in index order, so where two bands overlap the
                                // later one is the one that shows.
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Color-change effect: same banding as Scroll, with the count Total_Change and
                    // the colors from ColorTableChange on LayerChgd.
                    case Numerador.Effect_Type.ColorChange:
                        {
                            // Total_Change of 0 draws nothing; the table must hold at least
                            // Total_Change entries.
                            for (int i24 = 0; i24 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change - 1; i24++)
                            {
                                // Example: Width 61 and Total_Change 3 give bands 20 wide at x
                                // 1.5, 20 and 40.
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change;
                                if (i24 == 0)
                                {
                                    Px1 = (i24 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i24 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange[i24];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Fade effect: bands come from LayerPWM, counted by Total_PWM and colored by
                    // ColorTablePWM.
                    case Numerador.Effect_Type.ColorsFade:
                        {
                            // One pass per fade color; with Total_PWM = 1 a single band spans x
                            // 1.5 to Width - 1 + 1.5.
                            for (int i25 = 0; i25 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM - 1; i25++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM;
                                if (i25 == 0)
                                {
                                    Px1 = (i25 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i25 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM[i25];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Snake effect: bands from LayerSnake, using Total_Snake and ColorTableSnake.
                    case Numerador.Effect_Type.SnakeColor:
                        {
                            // Same loop limits as the other table cases: indices 0 to Total_Snake
                            // - 1.
                            for (int i26 = 0; i26 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake - 1; i26++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake;
                                if (i26 == 0)
                                {
                                    Px1 = (i26 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i26 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake[i26];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Rain effect: bands from LayerRain. Its count field is TotalColor_Rain,
                    // spelled differently from the Total_Color fields of the later effects.
                    case Numerador.Effect_Type.Rain:
                        {
                            // A TotalColor_Rain of 0 leaves the strip untouched.
                            for (int i27 = 0; i27 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain - 1; i27++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain;
                                if (i27 == 0)
                                {
                                    Px1 = (i27 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i27 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain[i27];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Pongs effect: its colors live on LayerPings, counted by Total_Color_Ping and
                    // stored in ColorTablePing.
                    case Numerador.Effect_Type.Pongs:
                        {
                            // Same banding as Scroll, one band per ping color.
                            for (int i28 = 0; i28 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping - 1; i28++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping;
                                if (i28 == 0)
                                {
                                    Px1 = (i28 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i28 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.ColorTablePing[i28];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Sine-wave effect: bands from LayerSeno, using Total_Color_Seno and
                    // ColorTableSeno.
                    case Numerador.Effect_Type.Senoide:
                        {
                            // Indices 0 to Total_Color_Seno - 1, each mapped to one band.
                            for (int i29 = 0; i29 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno - 1; i29++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno;
                                if (i29 == 0)
                                {
                                    Px1 = (i29 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i29 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno[i29];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Lines effect: bands from LayerLines, using Total_Color_Lines and
                    // ColorTableLines.
                    case Numerador.Effect_Type.Lineas:
                        {
                            // Same banding: each line color gets an equal share of Width - 1.
                            for (int i30 = 0; i30 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines - 1; i30++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines;
                                if (i30 == 0)
                                {
                                    Px1 = (i30 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i30 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.ColorTableLines[i30];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Explosion effect: bands from LayerExplo, using Total_Color_Explo and
                    // ColorTableExplo.
                    case Numerador.Effect_Type.Explosion:
                        {
                            // A count of 0 draws no band here, unlike Fuego further down, which
                            // paints black in that case.
                            for (int i31 = 0; i31 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo - 1; i31++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo;
                                if (i31 == 0)
                                {
                                    Px1 = (i31 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i31 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.ColorTableExplo[i31];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Worm effect: bands from LayerGusanos, using Total_ColorGusanos and
                    // ColorTableGusanos.
                    case Numerador.Effect_Type.Gusanos:
                        {
                            // Same banding as Scroll, one band per worm color.
                            for (int i32 = 0; i32 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos - 1; i32++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos;
                                if (i32 == 0)
                                {
                                    Px1 = (i32 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i32 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ColorTableGusanos[i32];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Objetos reads its colors from LayerShapes (Total_Color_Shapes,
                    // ColorTableShapes), not from a field named after the effect.
                    case Numerador.Effect_Type.Objetos:
                        {
                            // One band per shape color, indices 0 to Total_Color_Shapes - 1.
                            for (int i33 = 0; i33 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes - 1; i33++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes;
                                if (i33 == 0)
                                {
                                    Px1 = (i33 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i33 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ColorTableShapes[i33];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // In/out objects effect: bands from LayerObjetosInOut, using Total_ColorInOut
                    // and ColorTableObjetosInOut.
                    case Numerador.Effect_Type.ObjetosInOut:
                        {
                            // Same banding as Scroll.
                            for (int i34 = 0; i34 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut - 1; i34++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut;
                                if (i34 == 0)
                                {
                                    Px1 = (i34 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i34 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut[i34];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Petal effect: bands from LayerPetalos, using Total_ColorPetalos and
                    // ColorTablePetalos.
                    case Numerador.Effect_Type.Petalos:
                        {
                            // A count of 0 leaves the previous strip contents in place.
                            for (int i35 = 0; i35 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos - 1; i35++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos;
                                if (i35 == 0)
                                {
                                    Px1 = (i35 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i35 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.ColorTablePetalos[i35];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Hurricane effect: bands from LayerHuracan, using Total_Color_Huracan and
                    // ColorTableHuracan.
                    case Numerador.Effect_Type.Huracan:
                        {
                            // Same banding as Scroll, one band per color.
                            for (int i36 = 0; i36 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan - 1; i36++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan;
                                if (i36 == 0)
                                {
                                    Px1 = (i36 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i36 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan[i36];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Radar effect: bands from LayerRadar, using Total_Color_Radar and
                    // ColorTableRadar.
                    case Numerador.Effect_Type.Radar:
                        {
                            // Indices 0 to Total_Color_Radar - 1.
                            for (int i37 = 0; i37 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar - 1; i37++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar;
                                if (i37 == 0)
                                {
                                    Px1 = (i37 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i37 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.ColorTableRadar[i37];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Mosaic effect: bands from LayerMosaico, using TotalColor_Mosaico and
                    // ColorTableMosaico. The loop variable name i37 repeats the Radar case but
                    // lives in its own block scope.
                    case Numerador.Effect_Type.Mosaico:
                        {
                            // Same banding as Scroll.
                            for (int i37 = 0; i37 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico - 1; i37++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico;
                                if (i37 == 0)
                                {
                                    Px1 = (i37 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i37 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ColorTableMosaico[i37];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Fire effect: the usual banding, followed by a fallback for an empty palette.
                    case Numerador.Effect_Type.Fuego:
                        {
                            // Reads LayerFuego.Total_Color and LayerFuego.ColorTable; from this
                            // case on, every effect uses the field names Total_Color and
                            // ColorTable.
                            for (int i38 = 0; i38 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color - 1; i38++)
                            {
                                // Example: Width 121 and Total_Color 6 give 20 px bands at x 1.5,
                                // 20, 40, 60, 80 and 100.
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color;
                                if (i38 == 0)
                                {
                                    Px1 = (i38 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i38 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable[i38];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }

                            // With no fire colors the loop above draws nothing, so this branch
                            // paints the strip black instead of leaving stale bands on it. It is
                            // the only effect with such a fallback.
                            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color == 0)
                            {
                                Dat1 = Color.Black;
                                // Integer geometry here: x from 1 and width Width - 2, so with
                                // Width 101 the black band covers x 1 to 100.
                                g.FillRectangle(new SolidBrush(Dat1), 1, recAreaColor.Y, recAreaColor.Width - 2, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Orbit effect: bands from LayerOrbita.Total_Color and LayerOrbita.ColorTable.
                    case Numerador.Effect_Type.Orbitando:
                        {
                            // Same banding as Scroll, with no black fallback when the count is 0.
                            for (int i39 = 0; i39 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color - 1; i39++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color;
                                if (i39 == 0)
                                {
                                    Px1 = (i39 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i39 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.ColorTable[i39];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }

                            break;
                        }
                    // Space effect: bands from LayerEspacial.
                    case Numerador.Effect_Type.Espacial:
                        {
                            // One band per entry of LayerEspacial.ColorTable, indices 0 to
                            // Total_Color - 1.
                            for (int i40 = 0; i40 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color - 1; i40++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color;
                                if (i40 == 0)
                                {
                                    Px1 = (i40 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i40 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ColorTable[i40];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Plasma effect: bands from LayerPlasma. Its loop variable reuses the name i40
                    // in a separate scope.
                    case Numerador.Effect_Type.Plasma:
                        {
                            // Same banding as Scroll.
                            for (int i40 = 0; i40 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color - 1; i40++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color;
                                if (i40 == 0)
                                {
                                    Px1 = (i40 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i40 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ColorTable[i40];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Ventilador reads its colors from LayerFan.
                    case Numerador.Effect_Type.Ventilador:
                        {
                            // One band per fan color, indices 0 to Total_Color - 1.
                            for (int i41 = 0; i41 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color - 1; i41++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color;
                                if (i41 == 0)
                                {
                                    Px1 = (i41 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i41 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ColorTable[i41];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Estrellas reads its colors from LayerStarField.
                    case Numerador.Effect_Type.Estrellas:
                        {
                            // Same banding as Scroll; a count of 0 draws nothing.
                            for (int i42 = 0; i42 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color - 1; i42++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color;
                                if (i42 == 0)
                                {
                                    Px1 = (i42 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i42 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ColorTable[i42];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Drops effect: bands from LayerGotas.
                    case Numerador.Effect_Type.Gotas:
                        {
                            // Indices 0 to Total_Color - 1, each painted as an equal band.
                            for (int i43 = 0; i43 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color - 1; i43++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color;
                                if (i43 == 0)
                                {
                                    Px1 = (i43 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i43 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ColorTable[i43];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Metaball effect: bands from LayerMetaBolas.
                    case Numerador.Effect_Type.MetaBolas:
                        {
                            // Same banding as Scroll.
                            for (int i44 = 0; i44 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color - 1; i44++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color;
                                if (i44 == 0)
                                {
                                    Px1 = (i44 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i44 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ColorTable[i44];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Satellite effect: bands from LayerSatelite.
                    case Numerador.Effect_Type.Satelite:
                        {
                            // One band per satellite color.
                            for (int i45 = 0; i45 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color - 1; i45++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color;
                                if (i45 == 0)
                                {
                                    Px1 = (i45 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i45 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ColorTable[i45];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Rotation effect: bands from LayerRotacion.
                    case Numerador.Effect_Type.Rotacion:
                        {
                            // Same banding as Scroll, indices 0 to Total_Color - 1.
                            for (int i46 = 0; i46 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color - 1; i46++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color;
                                if (i46 == 0)
                                {
                                    Px1 = (i46 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i46 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ColorTable[i46];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Acercamiento reads its colors from LayerObjetoZoom.
                    case Numerador.Effect_Type.Acercamiento:
                        {
                            // One band per entry of LayerObjetoZoom.ColorTable.
                            for (int i47 = 0; i47 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color - 1; i47++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color;
                                if (i47 == 0)
                                {
                                    Px1 = (i47 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i47 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ColorTable[i47];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Fill effect: bands from LayerRelleno, the last of the table-driven cases.
                    case Numerador.Effect_Type.Relleno:
                        {
                            // Same banding as Scroll; a count of 0 leaves the strip as it was.
                            for (int i48 = 0; i48 <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color - 1; i48++)
                            {
                                Cnt1 = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color;
                                if (i48 == 0)
                                {
                                    Px1 = (i48 * Cnt1) + 1.5f;
                                }
                                else
                                {
                                    Px1 = (i48 * Cnt1);
                                }
                                Dat1 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ColorTable[i48];
                                g.FillRectangle(new SolidBrush(Dat1), Px1, recAreaColor.Y, Cnt1, recAreaColor.Height - 2);
                            }
                            break;
                        }
                    // Ajedrez holds two sub-layers, LyrAj1 and LyrAj2, each with its own effect
                    // type. Only one of them is shown, the one chosen by QueEfxEs2.
                    case Numerador.Effect_Type.Ajedrez:
                        {
                            // Initial value only; both branches below replace it before it is
                            // passed on.
                            Numerador.Effect_Type TipoFx = Numerador.Effect_Type.Color;

                            // Exactly 1 selects the first sub-layer. Any other value, such as 0 or
                            // 2, falls to the second.
                            if (VariablesGlobal.QueEfxEs2 == 1)
                            {
                                TipoFx = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect;
                                // Passes the sub-layer's own effect type, not Ajedrez, together
                                // with the same Graphics, so verColorAj1 paints into BmpPaleta1 as
                                // well.
                                verColorAj1(TipoFx, g);
                            }
                            else
                            {
                                TipoFx = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect;
                                // Same hand-off for the second sub-layer, through verColorAj2.
                                verColorAj2(TipoFx, g);
                            }
                            break;
                        }
                }

                // Makes GDI+ run the pending drawing on the bitmap. An exception in any branch
                // jumps past this call to the empty catch.
                g.Flush();
            }
            catch
            {
            }
        }
    }
}
