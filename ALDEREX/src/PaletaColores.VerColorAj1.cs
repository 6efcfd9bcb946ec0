/*
 * Paints a colour preview of the LyrAj1 settings of the currently selected layer into the
 * BmpPaleta1 bitmap, inside the band described by recAreaColor. The one method reads the button
 * index pantalla1.No_Boton and the layer index VariablesGlobal.No_Layer_Selected from shared
 * global state. Both must point at existing entries, and BmpPaleta1 and recAreaColor must already
 * be set, before it is called. The effect type decides where the colours come from. Single-colour
 * effects fill the whole band with one swatch. Table-based effects split the band into equal
 * vertical strips, one per table entry, painted left to right. Effect types without a case leave
 * the bitmap as it was.
 */
#region using

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ALDEREX
{
    public partial class PaletaColores : UserControl
    {
        /// <summary>
        /// Drawing goes into BmpPaleta1, not into the Graphics the caller passes as g, because the
        /// parameter is reassigned on the first line. Whatever the caller supplies is never drawn
        /// on, so the result only becomes visible when BmpPaleta1 is later displayed or copied by
        /// other code. Effect_Type alone selects the branch, and nothing is returned.
        /// </summary>
        public void verColorAj1(LAYERDATOS.Numerador.Effect_Type Effect_Type, Graphics g)
        {
            // A Graphics opened on the bitmap makes every fill below land in the stored palette
            // image, so the preview persists between repaints. Nothing clears the image first. Any
            // pixels a branch does not cover keep whatever an earlier call painted, and that
            // includes the whole band when a branch paints nothing.
            g = Graphics.FromImage(BmpPaleta1);

            // Clr, bmpHSp and the position variables are shared by all branches. Each branch
            // assigns them before reading them, so these starting values only satisfy C#
            // definite-assignment rules and never reach a fill.
            Color Clr = new Color();
            float bmpHSp = 1;
            float bmpWSp, bmpX, bmpY;
            int i;

            // Every case walks the same chain,
            // VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].LayerAjedrez.LyrAj1,
            // from the top again. An out-of-range button or layer index throws at that case's
            // first access, before it paints anything. The default case never touches the chain,
            // so an unhandled effect type cannot fail on a bad index.
            switch (Effect_Type)
            {
                // For the plain colour effect one rectangle is filled with LayerColor.Color. In
                // this case and in the five media cases after it, bmpWSp holds the x offset and
                // bmpHSp the width of that single rectangle.
                case LAYERDATOS.Numerador.Effect_Type.Color :
                    // Worked numbers: with recAreaColor.Width = 120 the swatch starts at x = 1.5
                    // and is 119 wide, so it spans 1.5 to 120.5. The x values are absolute bitmap
                    // coordinates and do not add recAreaColor.X. Only y follows the band, starting
                    // at recAreaColor.Y, and the height is recAreaColor.Height - 2, so a 20-high
                    // band gets an 18-high swatch.
                    bmpHSp = recAreaColor.Width - 1;
                    bmpWSp = 1.5f;

                    Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerColor.Color;
                    g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                    break;
                // For the GIF effect the swatch colour is the picked colour Color_RGB_Pick, not
                // LayerColor.Color. The rectangle matches the plain colour case exactly, so the
                // whole band becomes one block.
                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    {
                        bmpHSp = recAreaColor.Width - 1;
                        bmpWSp = 1.5f;

                        // Color_RGB_Pick is read from the same LyrAj1 object as the table-based
                        // effects use. Changing the pick therefore changes the preview of all five
                        // media effect types that share this property.
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                        g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                        break;
                    }
                // Image loading shows the same Color_RGB_Pick swatch as the GIF case. Changing the
                // rectangle here alone would make the previews of these media effect types differ
                // in size.
                case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
                    {
                        bmpHSp = recAreaColor.Width - 1;
                        bmpWSp = 1.5f;

                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                        g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                        break;
                    }
                // Screen capture shares the Color_RGB_Pick swatch and the 1.5 offset with the
                // other media cases.
                case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
                    {
                        bmpHSp = recAreaColor.Width - 1;
                        bmpWSp = 1.5f;

                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                        g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                        break;
                    }
                // Running text is also shown as a single Color_RGB_Pick swatch, with no per-colour
                // strips, even though LyrAj1 carries tables for other effects.
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    {
                        bmpHSp = recAreaColor.Width - 1;
                        bmpWSp = 1.5f;

                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                        g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                        break;
                    }
                // Video is the last of the five cases that show Color_RGB_Pick: CargarGif,
                // CargarImagen, CapturarPantalla, RunningText and Video. Every case after this one
                // divides the band into strips.
                case LAYERDATOS.Numerador.Effect_Type.Video :
                    {
                        bmpHSp = recAreaColor.Width - 1;
                        bmpWSp = 1.5f;

                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;
                        g.FillRectangle(new SolidBrush(Clr), bmpWSp, recAreaColor.Y, bmpHSp, recAreaColor.Height - 2);
                        break;
                    }
                // This is the first strip case. LayerScroll.Total_Color gives the number of
                // strips, and ColorTable supplies one colour per strip. The table must hold at
                // least Total_Color entries. Otherwise the indexer throws part way through, after
                // the earlier strips have already been painted into the bitmap.
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    // The bound i <= Total_Color - 1 is the same as i < Total_Color. With a count
                    // of 0, or a negative one, the body never runs, nothing is painted, and the
                    // band keeps its previous content.
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color - 1; i++)
                    {
                        // Each strip gets an even share of the usable width recAreaColor.Width -
                        // 1. Because this division sits inside the loop, a zero count never
                        // reaches it. The 1f keeps the division in floating point, so with Width =
                        // 101 and 4 colours every strip is exactly 25 wide, and with 3 colours
                        // each is 33.33 wide rather than a truncated 33. The value is the same on
                        // every pass.
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color;
                        // Only strip 0 is shifted right by 1.5, the same offset the single-colour
                        // swatches use. With the 4-colour example it covers 1.5 to 26.5, while
                        // strip 1 starts at 25. Strip 1 is painted later and covers the 1.5-pixel
                        // overlap, so strip 0 looks narrower by that amount.
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            // Later strips start at i times the strip width: 25, 50 and 75 in the
                            // example. The last one ends at 100, the usable width, so the strips
                            // tile the band with no gaps between them.
                            bmpX = i * bmpHSp;
                        }                        
                        // All strips share the band's top edge and the height recAreaColor.Height
                        // - 2. They differ only in x and colour.
                        bmpY = recAreaColor.Y;
                        // Table entry i colours strip i, so the order of ColorTable is the
                        // left-to-right order of the preview.
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Discrete colour changes use the same strip layout, counted by
                // LayerChgd.Total_Change and coloured from ColorTableChange. For example, Width =
                // 61 with 3 changes gives 20-wide strips at 1.5, 20 and 40, and the last one ends
                // at 60.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange :  //CambiosDiscretos
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        // ColorTableChange is indexed by the same i that Total_Change bounds, so
                        // shrinking the count hides the trailing table entries without removing
                        // them.
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Colour fades take their count from LayerPWM.Total_PWM and their colours from
                // ColorTablePWM. With Width = 201 and 5 entries the strips are 40 wide, starting
                // at 1.5, 40, 80, 120 and 160, and the last ends at 200.
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;

                // The snake effect is counted by LayerSnake.Total_Snake and coloured from
                // ColorTableSnake. The extra braces only scope this case's statements, and the
                // break inside them still leaves the switch.
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor :
                    {
                        for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake - 1; i++)
                        {
                            bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake;
                            if(i == 0)
                            {
                                bmpX = i * bmpHSp + 1.5f;
                            }
                            else  // comienza en 0
                            {
                                bmpX = i * bmpHSp;
                            }                        
                            bmpY = recAreaColor.Y;
                            Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[i];
                            g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                        }
                        break;
                    }
                // Rain uses LayerRain.TotalColor_Rain and ColorTableRain. With a single colour the
                // one strip is Width - 1 wide and starts at 1.5, which gives the same rectangle as
                // the single-colour swatches.
                case LAYERDATOS.Numerador.Effect_Type.Rain :  // Agua
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Pongs read LayerPings.Total_Color_Ping and ColorTablePing. With Width = 51 and 2
                // colours each strip is 25 wide, at 1.5 and at 25, and the second ends at 50.
                case LAYERDATOS.Numerador.Effect_Type.Pongs :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping;
                        if (i == 0)
                        {
                            bmpX = i *bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // The sine effect uses LayerSeno.Total_Color_Seno and ColorTableSeno. Any
                 // non-positive count makes the loop condition false at once, so no strip is
                 // painted and the division is never evaluated.
                 case LAYERDATOS.Numerador.Effect_Type.Senoide :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno;
                        if (i == 0 )
                        {
                            bmpX = i *bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Lines use LayerLines.Total_Color_Lines and ColorTableLines. With 6 colours on
                // Width = 121 the strips are 20 wide, and the last starts at 100.
                case LAYERDATOS.Numerador.Effect_Type.Lineas :  //lineas
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Explosion uses LayerExplo.Total_Color_Explo and ColorTableExplo. Fractional
                 // widths occur here too, for example 7 colours on Width = 101 give 14.29-wide
                 // strips. GDI+ renders those with fractional edges, not rounded to whole pixels.
                 case LAYERDATOS.Numerador.Effect_Type.Explosion  :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }                        
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // The Gusanos effect uses LayerGusanos.Total_ColorGusanos and ColorTableGusanos,
                // with the same strip arithmetic as the scroll case.
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Objetos takes its count from LayerShapes.Total_Color_Shapes and its colours from
                // ColorTableShapes. The count and the table live on the same sub-object, so both
                // must be kept in step when either changes.
                case LAYERDATOS.Numerador.Effect_Type.Objetos  :  //Formas
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // ObjetosInOut uses LayerObjetosInOut.Total_ColorInOut and ColorTableObjetosInOut.
                // Each entry gets an equal share of the band however many entries there are.
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut  :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Petalos reads LayerPetalos.Total_ColorPetalos and ColorTablePetalos.
                 case LAYERDATOS.Numerador.Effect_Type.Petalos  :  //Petalos
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Huracan reads LayerHuracan.Total_Color_Huracan and ColorTableHuracan. With 8
                // colours on Width = 81 every strip is 10 wide, at 1.5, 10, 20 and so on up to 70.
                case LAYERDATOS.Numerador.Effect_Type.Huracan  :  //Huracan
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Radar reads LayerRadar.Total_Color_Radar and ColorTableRadar.
                 case LAYERDATOS.Numerador.Effect_Type.Radar  :  //Radar
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Mosaico reads LayerMosaico.TotalColor_Mosaico and ColorTableMosaico. The count
                // property's spelling differs from the other sub-objects, so a shared helper for
                // these cases would need each property named separately.
                case LAYERDATOS.Numerador.Effect_Type.Mosaico :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Fuego uses Total_Color and ColorTable, the same member names as LayerScroll but
                // on LayerFuego. This is the only strip case that also fills something when the
                // table is empty.
                case LAYERDATOS.Numerador.Effect_Type.Fuego   :  //Fuego
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    // When Total_Color is 0 the loop above paints nothing, so a black rectangle
                    // fills the band instead. It starts at x = 1 and is Width - 2 wide, for
                    // example 1 to 99 for Width = 100. It sits half a pixel to the left of where
                    // strip 0 would start and ends one pixel short of the strips' right edge.
                    if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color == 0)
                    {
                        Clr = System.Drawing.Color.Black;
                        g.FillRectangle(new SolidBrush(Clr), 1, recAreaColor.Y, recAreaColor.Width-2, recAreaColor.Height - 2);
                    }
                    break;
                // Orbitando reads LayerOrbita.Total_Color and LayerOrbita.ColorTable. With an
                // empty table the band is left as it was, unlike the black fill used for Fuego.
                case LAYERDATOS.Numerador.Effect_Type.Orbitando  :  // Orbita
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Espacial reads LayerEspacial.Total_Color and its ColorTable.
                 case LAYERDATOS.Numerador.Effect_Type.Espacial   :  // Espacial estrellas
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Plasma reads LayerPlasma.Total_Color and its ColorTable. A plasma with many
                // colours, for example 50 on Width = 101, yields strips only 2 wide.
                case LAYERDATOS.Numerador.Effect_Type.Plasma  :  // Plasma
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Ventilador reads LayerFan.Total_Color and LayerFan.ColorTable. The effect type
                // name and the sub-object name differ here, so they must be matched by hand when
                // the case is edited.
                case LAYERDATOS.Numerador.Effect_Type.Ventilador :  // Abanico
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Estrellas reads LayerStarField.Total_Color and its ColorTable. It is a separate
                // case and sub-object from Espacial above, even though both use the same strip
                // drawing.
                case LAYERDATOS.Numerador.Effect_Type.Estrellas :  // Espacio estrellas
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Gotas reads LayerGotas.Total_Color and its ColorTable.
                case LAYERDATOS.Numerador.Effect_Type.Gotas  :  // Gotas de agua en un estaque
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;

                // MetaBolas reads LayerMetaBolas.Total_Color and its ColorTable.
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas  :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Satelite reads LayerSatelite.Total_Color and its ColorTable.
                 case LAYERDATOS.Numerador.Effect_Type.Satelite :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                 // Rotacion reads LayerRotacion.Total_Color and its ColorTable.
                 case LAYERDATOS.Numerador.Effect_Type.Rotacion :
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Acercamiento reads its strips from LayerObjetoZoom.Total_Color and ColorTable.
                // Even though it works on an image, it uses the strip preview rather than the
                // Color_RGB_Pick swatch of the media cases.
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento  :  // Zoom a una imagen
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Relleno reads LayerRelleno.Total_Color and its ColorTable. It is the last strip
                // case.
                case LAYERDATOS.Numerador.Effect_Type.Relleno  :  // Relleno
                    for (i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color - 1; i++)
                    {
                        bmpHSp = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color;
                        if(i == 0)
                        {
                            bmpX = i * bmpHSp + 1.5f;
                        }
                        else  // comienza en 0
                        {
                            bmpX = i * bmpHSp;
                        }
                        bmpY = recAreaColor.Y;
                        Clr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable[i];
                        g.FillRectangle(new SolidBrush(Clr), bmpX, bmpY, bmpHSp, recAreaColor.Height - 2);
                    }
                    break;
                // Any effect type not listed above paints nothing and does not touch the global
                // layer chain, so the bitmap keeps its previous preview.
                default :
                    break;
            }
        }

        
    }
}
