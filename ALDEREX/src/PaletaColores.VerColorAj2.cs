/*
 * Paints a color preview bar for the selected layer's LyrAj2 sub-layer into the BmpPaleta1 bitmap,
 * reading a different color source depending on the effect type passed in. The layer is reached
 * through shared global state: the button at index No_Boton of pantalla1, then its user layer at
 * index No_Layer_Selected. Single-color effects fill one bar across the preview area. Multi-color
 * effects divide the area's width into equal vertical strips, one per entry of that effect's color
 * table, drawn left to right in table order. The method returns nothing; its only output is the
 * pixels left in BmpPaleta1.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using LAYERDATOS;

namespace ALDEREX
{
	/// <summary>
	/// Summary description for PaletaColores.
	/// </summary>
	public partial class PaletaColores : System.Windows.Forms.UserControl
	{



        /// <summary>
        /// Picks the color source from Effect_Type and paints into BmpPaleta1 over recAreaColor's
        /// vertical span. The Graphics argument is immediately replaced, so callers influence only
        /// which effect's colors are shown, not where they land. Every value is read from the
        /// global button and layer selection at call time, so No_Boton and No_Layer_Selected must
        /// already index existing entries. Each color-table case also needs its table to hold at
        /// least as many entries as its count field, because strips are indexed from 0 to count
        /// minus 1.
        /// </summary>
        public void verColorAj2(Numerador.Effect_Type Effect_Type, Graphics g)
        {

            // Whatever Graphics the caller passed is overwritten here, so all drawing below goes
            // onto BmpPaleta1 rather than onto a screen surface. BmpPaleta1 must exist before this
            // call.
            g = Graphics.FromImage(BmpPaleta1);

            // Holds the color for the bar or strip being painted; each branch sets it just before
            // its FillRectangle.
            Color color1;

            // Every branch that draws assigns fWidth before using it, so these starting values
            // never reach FillRectangle, including in the default branch, which draws nothing.
            float fWidth = 1f;
            float X = 1.0f;
            // One counter serves every color-table loop below. Each loop resets it to 0, so
            // leftover values from an earlier case cannot leak in.
            int i;

            // Effect types with a single color draw one bar. Effect types with a color table draw
            // one strip per entry. Any type not listed falls to the default branch and leaves the
            // bitmap unchanged.
            switch (Effect_Type)
            {
                // Solid-color effect: the whole bar shows the sub-layer's LayerColor color rather
                // than the picked RGB color that the media-type cases use.
                case Numerador.Effect_Type.Color:

                    // Bar width is the area width minus one. For example, a width of 120 gives
                    // 119, and starting at x = 1.5 the bar ends at 120.5.
                    fWidth = recAreaColor.Width - 1;

                    // The horizontal start is a fixed 1.5 and does not use recAreaColor.X, while
                    // the vertical position does follow recAreaColor.Y.
                    X = 1.5f;
                    // Reads LayerColor.Color, which is the only single-color branch that does not
                    // read Color_RGB_Pick.
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerColor.Color;
                    // Height is the area height minus two. For example, a height of 20 paints 18
                    // rows starting at recAreaColor.Y.
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // This media-type effect has no color table, so the preview is one bar in the
                // sub-layer's Color_RGB_Pick color, with the same geometry as the solid-color
                // case.
                case Numerador.Effect_Type.CargarGif:

                    fWidth = recAreaColor.Width - 1;

                    X = 1.5f;
                    // Color_RGB_Pick is the color shown for every media-type case here: GIF,
                    // image, screen capture, running text and video.
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // Same single bar as the GIF case. Only the enum value differs, and the same
                // Color_RGB_Pick field is read.
                case Numerador.Effect_Type.CargarImagen:

                    fWidth = recAreaColor.Width - 1;

                    X = 1.5f;
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // Screen-capture effect: one bar in Color_RGB_Pick, with geometry identical to the
                // other single-color cases.
                case Numerador.Effect_Type.CapturarPantalla:

                    fWidth = recAreaColor.Width - 1;

                    X = 1.5f;
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // Running-text effect is previewed with the picked color only. Nothing about the
                // text itself is drawn here.
                case Numerador.Effect_Type.RunningText:

                    fWidth = recAreaColor.Width - 1;

                    X = 1.5f;
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // Video effect, drawn as a single Color_RGB_Pick bar just like the other
                // media-type cases.
                case Numerador.Effect_Type.Video:

                    fWidth = recAreaColor.Width - 1;

                    X = 1.5f;
                    color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    break;
                // First of the color-table cases. Every table case below follows the same pattern,
                // and only the sub-layer object and its count and table fields change.
                case Numerador.Effect_Type.Scroll:


                    // The loop runs Total_Color times. When the count is 0 the condition 0 <= -1
                    // is false, so the body never runs, nothing is drawn, and the width division
                    // below is never reached. The bound is re-read through the global chain on
                    // every pass.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color - 1; i++)
                    {

                        // Strip width is the area width minus one, split evenly using float
                        // division. For example, a width of 101 with 4 colors gives 100 / 4 =
                        // 25.0, and a width of 100 with 3 colors gives 33.0, so strips can have
                        // fractional widths.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color;
                        
                        // Only the first strip is shifted right by 1.5, matching the start used by
                        // the single-color bar. The remaining strips start at i * fWidth.
                        if (i == 0)
                        {
                            // With fWidth 25, strip 0 spans 1.5 to 26.5. Strip 1 starts at 25, so
                            // the two strips share a 1.5-pixel band, and strip 1 paints over it.
                            X = i * fWidth + 1.5f;//escroll
                        }
                        else
                        {
                            // Strips after the first sit at whole multiples of the strip width.
                            // With 4 strips of 25 they start at 25, 50 and 75, and the last one
                            // ends at 100.
                            X = i * fWidth;//escroll
                        }

                        // Colors are taken in table order, so entry 0 is the leftmost strip. The
                        // table must hold at least Total_Color entries.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[i];

                        // Every strip shares the bar's vertical extent: it starts at
                        // recAreaColor.Y and is two pixels shorter than the area.
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Color-change effect: the strip count comes from Total_Change and the colors from
                // ColorTableChange.
                case Numerador.Effect_Type.ColorChange:


                    // Total_Change of 0 skips the loop entirely, leaving this area of the bitmap
                    // as it was.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change - 1; i++)
                    {
                        // For example, 5 changes over a width of 81 gives 80 / 5 = 16 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change;

                        // Same first-strip offset as the other table cases. With 16-wide strips,
                        // strip 0 covers 1.5 to 17.5 and strip 1 starts at 16.
                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//chgd
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Reads ColorTableChange[i]. The table needs at least Total_Change
                        // entries.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Colors-fade effect previews its PWM color table, with the count taken from
                // Total_PWM.
                case Numerador.Effect_Type.ColorsFade:


                    // Iterates over Total_PWM entries. A count of 0 draws nothing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM - 1; i++)
                    {
                        // Equal division as before. For example, 2 colors over a width of 61 gives
                        // two strips 30 wide.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//pwm
                        }
                        else
                        {
                            X = i * fWidth;//pwm
                        }


                        // Entry i of ColorTablePWM becomes strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Snake-color effect: Total_Snake strips colored from ColorTableSnake.
                case Numerador.Effect_Type.SnakeColor:

                    // The bound is Total_Snake - 1 inclusive, giving exactly Total_Snake strips.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake - 1; i++)
                    {
                        // With 8 snake colors over a width of 161, each strip is 20 wide.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//snake
                        }
                        else
                        {
                            X = i * fWidth;//snake
                        }

                        // ColorTableSnake must have at least Total_Snake entries.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Rain effect uses TotalColor_Rain and ColorTableRain, which are differently named
                // fields that play the same roles as in the other table cases.
                case Numerador.Effect_Type.Rain:

                    // A TotalColor_Rain of 0 leaves the loop unrun, so nothing is drawn.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain - 1; i++)
                    {
                        // With 10 rain colors over a width of 101, strips are 10 wide and start at
                        // 1.5, 10, 20, 30 and so on.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain;
                        
                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//rain
                        }
                        else
                        {
                            X = i * fWidth;
                        }


                        // Strip color comes from the rain table at the same index.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Pongs effect reads its colors from LayerPings, using Total_Color_Ping and
                // ColorTablePing.
                case Numerador.Effect_Type.Pongs:

                    // One strip per ping color. A count of 0 paints nothing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping - 1; i++)
                    {
                        // For example, 3 ping colors over a width of 91 gives strips 30 wide, at
                        // 1.5, 30 and 60.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//pings
                        }
                        else
                        {
                            X = i * fWidth;//pings
                        }

                        // Entry i of ColorTablePing is painted as strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Sine effect uses LayerSeno, with Total_Color_Seno and ColorTableSeno.
                case Numerador.Effect_Type.Senoide:


                    // A Total_Color_Seno of 0 means no strips are drawn.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno - 1; i++)
                    {
                        // The strip width is recomputed on every pass. It stays the same as long
                        // as the count does not change during the loop.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//seno
                        }
                        else
                        {
                            X = i * fWidth;//seno
                        }

                        // ColorTableSeno supplies the strip colors from left to right.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Lines effect: LayerLines, with Total_Color_Lines strips.
                case Numerador.Effect_Type.Lineas:


                    // The loop covers indices 0 through Total_Color_Lines - 1.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines - 1; i++)
                    {
                        // With 6 colors over a width of 121, each strip is 20 wide.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//linea
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Reads ColorTableLines at the current strip index.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Explosion effect previews LayerExplo's table of Total_Color_Explo colors.
                case Numerador.Effect_Type.Explosion:

                    // A Total_Color_Explo of 0 skips drawing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo - 1; i++)
                    {
                        // For example, 4 colors over a width of 41 gives 40 / 4 = 10 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//explo
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of ColorTableExplo becomes strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Gusanos effect uses Total_ColorGusanos and ColorTableGusanos.
                case Numerador.Effect_Type.Gusanos:


                    // A count of 0 leaves the loop unrun.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos - 1; i++)
                    {
                        // Strips share the area width minus one equally. For example, 5 colors
                        // over a width of 51 gives 10 each.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos;
                        
                        if (i == 0)
                        {
                            // The first strip starts at 1.5, in line with the single-color bar's
                            // left edge.
                            X = i * fWidth + 1.5f;
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // ColorTableGusanos must have at least Total_ColorGusanos entries.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos[i];

                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Objetos effect reads its colors from LayerShapes, using Total_Color_Shapes and
                // ColorTableShapes.
                case Numerador.Effect_Type.Objetos:

                    // One strip per shape color. A count of 0 draws nothing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes - 1; i++)
                    {
                        // For example, 2 colors over a width of 101 gives 50 per strip, starting
                        // at 1.5 and 50.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//shapes
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Strip color is ColorTableShapes at index i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // In/out objects effect: LayerObjetosInOut, with Total_ColorInOut strips.
                case Numerador.Effect_Type.ObjetosInOut:

                    // Total_ColorInOut of 0 means the loop body never runs.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut - 1; i++)
                    {
                        // For example, 7 colors over a width of 71 gives 10 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//inout
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // ColorTableObjetosInOut supplies the colors in order.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Petalos effect uses Total_ColorPetalos and ColorTablePetalos.
                case Numerador.Effect_Type.Petalos:

                    // Draws Total_ColorPetalos strips. A count of 0 draws none.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos - 1; i++)
                    {
                        // Equal float split of the area width minus one across the petal colors.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//petalos
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of ColorTablePetalos colors strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Huracan effect: LayerHuracan, with Total_Color_Huracan and ColorTableHuracan.
                case Numerador.Effect_Type.Huracan:


                    // A count of 0 skips drawing for this effect.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan - 1; i++)
                    {
                        // For example, 3 colors over a width of 31 gives 10 per strip, starting at
                        // 1.5, 10 and 20.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//huracan
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Strip color comes from ColorTableHuracan at index i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }


                    break;
                // Radar effect previews LayerRadar's Total_Color_Radar colors.
                case Numerador.Effect_Type.Radar:

                    // The loop bound is inclusive of Total_Color_Radar - 1, giving one strip per
                    // color.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar - 1; i++)
                    {
                        // Same width rule as the other cases: the area width minus one, divided by
                        // the color count.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//radar
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Reads ColorTableRadar at the current index.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Mosaico effect uses TotalColor_Mosaico and ColorTableMosaico.
                case Numerador.Effect_Type.Mosaico:

                    // A TotalColor_Mosaico of 0 means no strips are drawn.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico - 1; i++)
                    {
                        // For example, 4 mosaic colors over a width of 81 gives 20 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//mosaico
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of ColorTableMosaico is painted as strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Fire effect: the same strip loop as the other table cases, plus an extra step
                // for an empty color table.
                case Numerador.Effect_Type.Fuego:

                      // With Total_Color of 0 this loop draws nothing, and the check after the
                      // loop handles that case instead.
                      for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color - 1; i++)
                    {
                        // For example, 5 fire colors over a width of 101 gives 20 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//fuego
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Fire colors come from LayerFuego's ColorTable field.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                      // Only this case handles an empty table visibly. When there are no fire
                      // colors, the preview is filled black instead of being left unchanged as in
                      // the other table cases.
                      if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color == 0)
                     {
                        color1 = Color.Black;
                        // The black fill starts at x = 1 with width minus two, which is slightly
                        // different geometry from the 1.5 start and width minus one used by the
                        // other bars.
                        g.FillRectangle(new SolidBrush(color1), 1, recAreaColor.Y, recAreaColor.Width - 2, recAreaColor.Height - 2);
                     }

                      break;
                // Orbitando effect reads LayerOrbita's Total_Color and ColorTable.
                case Numerador.Effect_Type.Orbitando:

                    // Draws one strip per orbit color. A count of 0 draws nothing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color - 1; i++)
                    {
                        // For example, 2 colors over a width of 41 gives strips 20 wide, starting
                        // at 1.5 and 20.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//orbita
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of LayerOrbita's ColorTable becomes strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Espacial effect: LayerEspacial, with its Total_Color and ColorTable.
                case Numerador.Effect_Type.Espacial:

                     // A Total_Color of 0 leaves the loop unrun.
                     for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color - 1; i++)
                    {
                        // The width is split evenly across the spatial colors using float
                        // division.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//espacial
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // ColorTable must hold at least Total_Color entries.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Plasma effect previews LayerPlasma's color table.
                case Numerador.Effect_Type.Plasma:

                    // One strip per plasma color. A count of 0 draws nothing.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color - 1; i++)
                    {
                        // For example, 8 colors over a width of 81 gives 10 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//plasma
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Strip i takes LayerPlasma's ColorTable[i].
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;

                // Ventilador effect reads its colors from LayerFan.
                case Numerador.Effect_Type.Ventilador:

                    // The loop covers LayerFan's Total_Color entries.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color - 1; i++)
                    {
                        // For example, 3 colors over a width of 61 gives 20 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//fan
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of LayerFan's ColorTable colors strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Estrellas effect uses LayerStarField's Total_Color and ColorTable.
                case Numerador.Effect_Type.Estrellas:

                    // A Total_Color of 0 draws no strips.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color - 1; i++)
                    {
                        // Strips share the area width minus one evenly.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//startfield
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // LayerStarField's table supplies the colors from left to right.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Gotas effect: LayerGotas, with Total_Color strips.
                case Numerador.Effect_Type.Gotas:

                    // The loop runs Total_Color times and skips entirely at 0.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color - 1; i++)
                    {
                        // For example, 6 colors over a width of 61 gives 10 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//gotas
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Reads LayerGotas' ColorTable at index i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // MetaBolas effect previews LayerMetaBolas' color table.
                case Numerador.Effect_Type.MetaBolas:

                    // One strip per entry. A count of 0 leaves the area untouched.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color - 1; i++)
                    {
                        // The same equal split of the area width minus one.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of LayerMetaBolas' ColorTable becomes strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Satelite effect uses LayerSatelite's Total_Color and ColorTable.
                case Numerador.Effect_Type.Satelite:

                      // A Total_Color of 0 skips drawing.
                      for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color - 1; i++)
                    {
                        // For example, 4 colors over a width of 121 gives 30 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//satelite
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Strip color comes from LayerSatelite's ColorTable.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Rotacion effect reads LayerRotacion's color table.
                case Numerador.Effect_Type.Rotacion:

                     // One strip per rotation color. A count of 0 draws none.
                     for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color - 1; i++)
                    {
                        // Strip width is the area width minus one, divided by LayerRotacion's
                        // Total_Color.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//rotacion
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of LayerRotacion's ColorTable colors strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                  // Acercamiento effect takes its colors from LayerObjetoZoom.
                  case Numerador.Effect_Type.Acercamiento:

                      // The loop covers LayerObjetoZoom's Total_Color entries and is skipped at 0.
                      for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color - 1; i++)
                    {
                        // For example, 5 colors over a width of 51 gives 10 per strip.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//objetozoom
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Reads LayerObjetoZoom's ColorTable at the strip index.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                  // Relleno effect, the last color-table case, uses LayerRelleno.
                  case Numerador.Effect_Type.Relleno:

                      // A Total_Color of 0 leaves the preview area unchanged.
                      for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color - 1; i++)
                    {
                        // The same equal float split as every other table case.
                        fWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color;

                        if (i == 0)
                        {
                            X = i * fWidth + 1.5f;//colorfilll
                        }
                        else
                        {
                            X = i * fWidth;
                        }

                        // Entry i of LayerRelleno's ColorTable becomes strip i.
                        color1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable[i];
                        g.FillRectangle(new SolidBrush(color1), X, recAreaColor.Y, fWidth, recAreaColor.Height - 2);

                    }

                    break;
                // Effect types without a case here draw nothing, so BmpPaleta1 keeps whatever it
                // already held.
                default:


                    break;
            }
            
         }
    }
}
