/*
 * Paints a color preview for one layer into the palette bitmap BmpPaleta1, choosing what to paint
 * by the effect type passed in. The layer is always reached through the shared global chain
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj1,
 * so those global indices must already point at an existing button and layer before the call.
 * Effects that hold one color fill a single bar inside recAreaColor. Effects that hold a color
 * table split that same bar into equal-width strips, one per table entry, drawn left to right in
 * table order. Effect types without a case leave the bitmap as it was.
 */
using System.Drawing;
using System.Windows.Forms;
using RCLightningWifiLib;

using System.Runtime.InteropServices; // 221016

using GRAFICODISPLAY;// 070323


namespace ALDEREX
{
    public partial class PaletaColoresB : UserControl
    {

        /// <summary>
        /// The Graphics argument is replaced before it is ever used, so the value the caller
        /// passes, even null, has no effect on the result; the caller sees the outcome only by
        /// showing BmpPaleta1 afterwards. Every fill below covers the vertical band that starts at
        /// recAreaColor.Y and is recAreaColor.Height - 2 high. The colored fills span
        /// recAreaColor.Width - 1 pixels starting at x = 1.5. BmpPaleta1 must already hold an
        /// image, because Graphics.FromImage needs one to draw on.
        /// </summary>
        public void verColorAj1(LAYERDATOS.Numerador.Effect_Type Effect_Type, Graphics g)
        {

            // All drawing in this method lands in BmpPaleta1 through this Graphics, never through
            // the one the caller supplied.
            g = System.Drawing.Graphics.FromImage(BmpPaleta1);

            // color, radio and posicionx hold the fill color, the strip or bar width, and the left
            // edge of the next fill. Every case assigns all three before its first fill, so the
            // starting values 1 and 0 never reach a drawing call.
            Color color;
            color = new Color();
            float radio = 1;
            float posicionx;
           posicionx=0;

            // The cases draw in two ways. Single-color effects paint one bar whose width is
            // recAreaColor.Width - 1. Table-driven effects divide that width by the entry count of
            // their own table and paint one strip per entry. There is no default branch, so any
            // effect type not listed here draws nothing.
            switch (Effect_Type)
            {

                // Single bar in the layer's LayerColor.Color. This is the only single-bar case
                // that reads that field; the other single-bar cases read Color_RGB_Pick. For
                // example, with recAreaColor.Width = 61 the bar is 60 wide and spans x = 1.5 to
                // 61.5.
                case LAYERDATOS.Numerador.Effect_Type.Ajedrez:

                     // Here radio is the full bar width rather than a strip width, because only
                     // one color is shown.
                     radio = recAreaColor.Width - 1;
                  // A left edge of 1.5 is the same left edge the first strip of every table case
                  // uses, so single and multi-color previews line up.
                  posicionx = 1.5f;
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerColor.Color;
                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);

                    break;
                // Single bar in Color_RGB_Pick, the picked RGB color stored on LyrAj1, with the
                // same geometry as the Ajedrez case.
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:

                    radio = recAreaColor.Width - 1;
                    posicionx = 1.5f;
                    // The color comes from Color_RGB_Pick, not from LayerColor, so changing
                    // LayerColor does not alter this preview.
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height-2);


                    break;
                // Same single-bar fill as CargarGif, also reading Color_RGB_Pick; only the effect
                // value that selects it differs.
                case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:// 070323

                    radio = recAreaColor.Width - 1;
                    posicionx = 1.5f;
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);


                    break;

                // Single bar in Color_RGB_Pick, identical to the CargarGif and CapturarPantalla
                // cases, so these effects share one stored color for the preview.
                case LAYERDATOS.Numerador.Effect_Type.RunningText:// 070323

                    radio = recAreaColor.Width - 1;
                    posicionx = 1.5f;
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);


                    break;
                // Single bar in Color_RGB_Pick; the width recAreaColor.Width - 1 leaves the bar
                // ending half a pixel past Width - 1 because it starts at 1.5.
                case LAYERDATOS.Numerador.Effect_Type.CargarImagen:

                    radio = recAreaColor.Width - 1;
                    posicionx = 1.5f;
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);


                    break;
                // Last of the single-bar cases, again filled from Color_RGB_Pick; every case after
                // this one draws strips from a per-effect color table.
                case LAYERDATOS.Numerador.Effect_Type.Video:

                    radio = recAreaColor.Width - 1;
                    posicionx = 1.5f;
                    color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                    g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);

                    break;

                // Strips from LayerScroll: its Total_Color sets how many strips there are, and
                // ColorTable supplies their colors. This is the reference pattern that every later
                // table case repeats with its own count and table.
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    // The loop runs xi = 0 to Total_Color - 1. A count of 0 or less runs no
                    // iteration, draws nothing and does no division, so whatever BmpPaleta1 held
                    // in this area stays visible.
                    for (int xi=0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color-1; xi++ )
                    {
                        // Strip width is the usable width split evenly among the entries. For
                        // example, recAreaColor.Width = 101 and Total_Color = 4 give radio = 100 /
                        // 4 = 25. The 1f operand makes this a float division, so uneven splits
                        // keep their fraction: Width 50 with 3 colors gives about 16.33 per strip.
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color;
                       // Only the first strip is shifted to 1.5, to match the single-bar left
                       // edge. Later strips start at xi * radio. With radio 25 the strips start at
                       // 1.5, 25, 50 and 75. The first strip reaches 26.5 and overlaps the second
                       // by 1.5 pixels, but the second is drawn later and covers that overlap. The
                       // last strip ends at 4 * 25 = 100, which is Width - 1.
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;

                       }
                       else
                       {
                        posicionx = xi * radio ;
                       }
                        // ColorTable is read at indices 0 to Total_Color - 1, so it must hold at
                        // least Total_Color colors; a shorter table makes this read fail partway
                        // through, after some strips are already drawn.
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[xi];

                        // Strips are painted in index order, so where they overlap, the higher
                        // index wins.
                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                // Same strip layout driven by LayerChgd, where the count is Total_Change and the
                // colors come from ColorTableChange. For example, Width 91 and Total_Change 3 give
                // radio 30 and strips at 1.5, 30 and 60, the last ending at 90.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change - 1; xi++)
                    {
                        // The count is read again from the global chain on each pass. It gives the
                        // same radio every time, as long as nothing changes the selected button or
                        // layer while the loop runs.
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        // ColorTableChange must have at least Total_Change entries for the indices
                        // this loop reads.
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                    // Strips driven by LayerPWM, using Total_PWM and ColorTablePWM. With Total_PWM
                    // = 1 the single strip starts at 1.5 and is Width - 1 wide, exactly the shape
                    // of the single-bar cases above.
                    case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM - 1; xi++)
                    {
                        // Example: Width 81 and Total_PWM 8 give radio 10, so strips start at 1.5,
                        // 10, 20 … 70 and the last ends at 80.
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                     // Strips driven by LayerSnake, using Total_Snake and ColorTableSnake, laid
                     // out the same way as the Scroll case.
                     case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake - 1; xi++)
                    {
                        // When the count exceeds Width - 1, radio falls below one pixel. For
                        // example, Width 11 and 20 colors give 0.5, so the strips become thinner
                        // than a device pixel.
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;

                // Strips driven by LayerRain. Its count field is TotalColor_Rain, spelled
                // differently from the Total_Color used by other effects, and its colors come from
                // ColorTableRain.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1; xi++)
                    {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        // ColorTableRain is indexed by xi, so it needs at least TotalColor_Rain
                        // entries.
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                // Strips driven by LayerPings, using Total_Color_Ping and ColorTablePing, with the
                // same equal-width layout.
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping - 1; xi++)
                    {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        // One strip per ColorTablePing entry, taken in ascending index from left
                        // to right.
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                     // Strips driven by LayerSeno, using Total_Color_Seno and ColorTableSeno. A
                     // non-positive count draws nothing and leaves the previous preview in place.
                     case LAYERDATOS.Numerador.Effect_Type.Senoide:

                    for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno - 1; xi++)
                    {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                     // Strips driven by LayerLines, using Total_Color_Lines and ColorTableLines.
                     case LAYERDATOS.Numerador.Effect_Type.Lineas:
                     for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines - 1; xi++)
                     {
                        // Example: Width 121 and 6 colors give radio 20, so the strips start at
                        // 1.5, 20, 40, 60, 80 and 100, and the last ends at 120.
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
               
                     // Strips driven by LayerExplo, using Total_Color_Explo and ColorTableExplo,
                     // with the same layout as Scroll.
                     case LAYERDATOS.Numerador.Effect_Type.Explosion:
                     for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo - 1; xi++)
                     {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                     // Strips driven by LayerGusanos, using Total_ColorGusanos and
                     // ColorTableGusanos.
                     case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                     for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos - 1; xi++)
                     {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        // Reading past the end of ColorTableGusanos stops the loop with an
                        // exception, leaving the strips already drawn in the bitmap.
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }

                    break;
                     // Strips driven by LayerShapes, using Total_Color_Shapes and
                     // ColorTableShapes.
                     case LAYERDATOS.Numerador.Effect_Type.Objetos:
                     for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes - 1; xi++)
                     {
                        radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes;
                       if(xi==0)
                       {
                        posicionx = xi * radio +1.5f;
                       }
                       else
                       {
                        posicionx = xi * radio;
                       }
                        color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes[xi];

                        g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                    }


                    break;
                         // Strips driven by LayerObjetosInOut, using Total_ColorInOut and
                         // ColorTableObjetosInOut.
                         case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }
                    break;
                    // Strips driven by LayerPetalos, using Total_ColorPetalos and
                    // ColorTablePetalos.
                    case LAYERDATOS.Numerador.Effect_Type.Petalos:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos[xi];
                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }
                    break;
                         // Strips driven by LayerHuracan, using Total_Color_Huracan and
                         // ColorTableHuracan.
                         case LAYERDATOS.Numerador.Effect_Type.Huracan:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan[xi];
                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }
                    break;
                         // Strips driven by LayerRadar, using Total_Color_Radar and
                         // ColorTableRadar.
                         case LAYERDATOS.Numerador.Effect_Type.Radar:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }
                    break;
                        // Strips driven by LayerMosaico, whose count is named TotalColor_Mosaico
                        // and whose colors come from ColorTableMosaico.
                        case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }
                    break;

                     // Strips driven by LayerFuego, using Total_Color and ColorTable. Unlike every
                     // other table case, this one also handles an empty table explicitly after the
                     // loop.
                     case LAYERDATOS.Numerador.Effect_Type.Fuego:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                         // With no colors the loop above drew nothing, so this paints a black bar
                         // instead, which clears any earlier preview. It is the only table case
                         // that does this; the others leave the old pixels when their count is 0.
                         if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color==0)
                         {
                           color = Color.Black;
                           // The black bar starts at x = 1 rather than 1.5 and is Width - 2 wide,
                           // so it ends at Width - 1, the same right edge the strips reach. For
                           // example, Width 101 gives a bar from 1 to 100.
                           g.FillRectangle(new SolidBrush(color), 1, recAreaColor.Y, recAreaColor.Width - 2, recAreaColor.Height - 2);

                         }

                       
                    break;
                     // Strips driven by LayerOrbita, using Total_Color and ColorTable, with no
                     // special handling when the table is empty.
                     case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                     // Strips driven by LayerEspacial, using Total_Color and ColorTable.
                     case LAYERDATOS.Numerador.Effect_Type.Espacial:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                     // Strips driven by LayerPlasma, using Total_Color and ColorTable, with the
                     // same layout as Scroll.
                     case LAYERDATOS.Numerador.Effect_Type.Plasma:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;

                     // Strips driven by LayerFan, using Total_Color and ColorTable.
                     case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerStarField, using Total_Color and ColorTable.
                    case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerGotas, using Total_Color and ColorTable.
                    case LAYERDATOS.Numerador.Effect_Type.Gotas:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerMetaBolas, using Total_Color and ColorTable.
                    case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerSatelite, using Total_Color and ColorTable.
                    case LAYERDATOS.Numerador.Effect_Type.Satelite:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                     // Strips driven by LayerRotacion, using Total_Color and ColorTable.
                     case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerObjetoZoom, using Total_Color and ColorTable.
                    case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable[xi];

                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;
                    // Strips driven by LayerRelleno, using Total_Color and ColorTable. This is the
                    // last case, so any other effect value falls out of the switch with nothing
                    // drawn.
                    case LAYERDATOS.Numerador.Effect_Type.Relleno:
                        for (int xi = 0; xi <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color - 1; xi++)
                        {
                           radio = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color;
                          if(xi==0)
                          {
                           posicionx = xi * radio +1.5f;
                          }
                          else
                          {
                           posicionx = xi * radio;
                          }
                           color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable[xi];

                           // As in every strip case, each fill spans the band from recAreaColor.Y
                           // with height recAreaColor.Height - 2, so all previews share one
                           // vertical extent.
                           g.FillRectangle(new SolidBrush(color), posicionx, recAreaColor.Y, radio, recAreaColor.Height - 2);
                     }

                        break;

            }
        }
    }
}
