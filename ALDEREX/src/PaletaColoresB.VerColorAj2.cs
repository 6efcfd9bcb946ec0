/*
 * Paints a color preview for the currently selected layer into the bitmap BmpPaleta1, choosing
 * what to draw from the effect type it is given. The layer is reached through the global selection
 * state: VariablesGlobal.MtcsTrabajo.pantalla2 picks the button with No_Boton, and
 * VariablesGlobal.No_Layer_Selected2 picks the user layer on that button, whose
 * LayerAjedrez.LyrAj2 holds the colors. Some effect types fill the area recAreaColor with one
 * color. Most split the area into equal vertical strips, one per entry of that effect's color
 * table, drawn left to right. Nothing here invalidates or shows the bitmap, so the caller has to
 * display BmpPaleta1 after the call for the change to appear.
 */
using Microsoft.VisualBasic;
using System.Management;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using ALVEREN;
using LAYERROBOTICA;
using GRAFICODISPLAY;
using EVVAVEL;
using RCLightningWifiLib;
using PANTA_LAYER;
namespace ALDEREX
{
    public partial class PaletaColoresB : System.Windows.Forms.UserControl
    {


        /// <summary>
        /// Draws the preview for Effect_Type on the layer chosen by the global button and layer
        /// indices. The g argument is overwritten at once, so the drawing always lands on
        /// BmpPaleta1 and never on a surface the caller passed in. Effect types that match no case
        /// draw nothing and leave the bitmap as it was. Every case draws at recAreaColor.Y with a
        /// height of recAreaColor.Height - 2, so only the horizontal layout differs from one case
        /// to the next.
        /// </summary>
        public void verColorAj2(LAYERDATOS.Numerador.Effect_Type Effect_Type, Graphics g)
        {



            // Replaces the incoming Graphics with one bound to BmpPaleta1. The caller therefore
            // cannot redirect the drawing, and BmpPaleta1 must exist before the call, because
            // every FillRectangle below writes into it.
            g = Graphics.FromImage(BmpPaleta1);
            // Holds the color for the fill being drawn. Each case assigns it before use, so the
            // default value never reaches a brush.
            Color LyrColor = default(Color);

            // Width of the rectangle being filled, in pixels as a float so that strip widths can
            // be fractional. The starting value of 1 is always replaced before any fill.
            float rectWidth = 1;
            // rectX is the left edge of the current fill. arriba and abajo are declared but never
            // read in this method.
            float rectX,arriba,abajo;
            // Loop counter shared by all strip cases. It indexes both the strip position and the
            // matching color-table entry.
            int x;
            // Each case reads a different sub-object of LyrAj2. The strip cases pair a count field
            // with a color table, and the two belong together: the count sets both the number of
            // loop passes and the divisor for the strip width.
            switch(Effect_Type)
            {



                // Single-color case: the whole area is filled with the layer's LayerColor.Color,
                // not with Color_RGB_Pick as in the media-style cases that follow.
                case Numerador.Effect_Type.Color:

                // One full-width band. With recAreaColor.Width = 101 the band is 100 wide, and
                // starting at 1.5 its right edge falls at 101.5.
                rectWidth = recAreaColor.Width - 1;
                // The 1.5 left inset matches the first strip of the multi-color cases, so
                // single-color and striped previews begin at the same x.
                rectX = 1.5f;

                

                // The chain is evaluated at call time with the current No_Boton and
                // No_Layer_Selected2. If either index is outside its list, the lookup fails before
                // anything is drawn.
                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerColor.Color;

                // A new SolidBrush is created for each fill. The top edge is recAreaColor.Y and
                // the height is two pixels short of the area.
                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


                // CargarGif shows a single band in the layer's Color_RGB_Pick, the same layout as
                // the Color case but with a different color source.
                case Numerador.Effect_Type.CargarGif:

                rectWidth = recAreaColor.Width - 1;
                rectX = 1.5f;

                

                // Color_RGB_Pick is read from LyrAj2 itself rather than from an effect sub-object,
                // so this case and the next four all show the same stored color.
                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;

                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


                // CargarImagen draws the same single Color_RGB_Pick band as CargarGif. Changing
                // one of these five cases does not change the others, because each repeats the
                // code.
                case Numerador.Effect_Type.CargarImagen:

                rectWidth = recAreaColor.Width - 1;
                rectX = 1.5f;

                

                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;

                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


                // CapturarPantalla: a single full-width band in Color_RGB_Pick, laid out the same
                // way as the Color case.
                case Numerador.Effect_Type.CapturarPantalla:

                rectWidth = recAreaColor.Width - 1;
                rectX = 1.5f;

                

                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;

                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


                // RunningText: a single Color_RGB_Pick band. This effect has no color table here,
                // so a color list kept elsewhere for it would not appear in this preview.
                case Numerador.Effect_Type.RunningText:

                rectWidth = recAreaColor.Width - 1;
                rectX = 1.5f;

                

                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;

                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


                // Video: last of the single-band cases. All the cases after it draw one strip per
                // table entry.
                case Numerador.Effect_Type.Video:

                rectWidth = recAreaColor.Width - 1;
                rectX = 1.5f;

                

                // Same Color_RGB_Pick source as the four cases above. A layer whose effect has
                // just switched among these types keeps the same preview color.
                LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Color_RGB_Pick;

                g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                break;


               
                //Colors
         

                case Numerador.Effect_Type.Scroll:

                // Scroll: one pass per color, x running from 0 to Total_Color - 1. When
                // Total_Color is 0 or negative the condition fails at once, nothing is drawn, and
                // whatever the bitmap already held stays visible.
                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color - 1 ; x++)
                {
                    // Strip width is the usable width over the color count. For example, Width =
                    // 101 and Total_Color = 4 give 100 / 4 = 25. The value is recomputed on every
                    // pass but does not change inside the loop. Division only happens once the
                    // loop has started, so a count of 0 never reaches it.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color;
                    // Only the first strip gets the 1.5 inset. The later strips start at plain
                    // multiples of the width.
                    if(x == 0)
                    {
                        // With x = 0 this works out to 1.5. In the example the first strip covers
                        // 1.5 to 26.5.
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        // In the example the strips start at 25, 50 and 75, and the last one ends
                        // at 100. The first strip overlaps the second by 1.5 pixels, and drawing
                        // in increasing x lets strip 1 paint over that overlap, so every strip
                        // shows its full 25 pixels except the first, which shows 23.5.
                        rectX = (x * rectWidth);
                    }
                    // ColorTable must hold at least Total_Color entries. Only indices 0 to
                    // Total_Color - 1 are read, so any entries beyond the count are ignored by the
                    // preview.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[x];

                    // Each strip is drawn at the shared top edge and height. Strips never leave
                    // gaps because each starts where the previous one's unclipped extent ends.
                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth,
                    recAreaColor.Height - 2);
                    
                   
                   
                }

                // After break the switch ends. No code runs after the switch, so the method
                // returns straight away.
                break;
            

                // ColorChange follows the Scroll layout but pairs LayerChgd.Total_Change with
                // ColorTableChange. The count name differs from the Total_Color pattern used by
                // most later cases.
                case Numerador.Effect_Type.ColorChange:
                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change - 1; x++)
                {
                    // For example, Width = 61 and Total_Change = 3 give strips 20 wide at 1.5, 20
                    // and 40.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change;
                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }

                    // ColorTableChange is indexed by the same x, so its length must reach
                    // Total_Change.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth,
                      recAreaColor.Height - 2);
                   
                }

                break;
            

                // ColorsFade reads its strips from LayerPWM: Total_PWM is the count and
                // ColorTablePWM holds the colors.
                case Numerador.Effect_Type.ColorsFade:


                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM - 1; x++)
                {
                    // A count of 1 gives a single strip of width Width - 1 at 1.5, the same band
                    // the single-color cases draw.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Entry x of ColorTablePWM becomes strip x, so the table order sets the
                    // left-to-right order of the preview.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth,
                     recAreaColor.Height - 2);
                   

                }

                break;
               

                // SnakeColor pairs LayerSnake.Total_Snake with ColorTableSnake and uses the same
                // equal-strip layout.
                case Numerador.Effect_Type.SnakeColor:

                 for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake - 1; x++)
                {
                    // Large counts make strips narrower than a pixel. For example, 200 colors over
                    // 100 pixels gives 0.5 each, and GDI+ antialiasing or rounding then decides
                    // what is visible.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake;
                    
                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x takes ColorTableSnake[x]. No wrap-around or clamping is applied to
                    // the index.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;

                

                // Rain uses LayerRain.TotalColor_Rain, with the word order reversed from the
                // Total_Color_* fields elsewhere, together with ColorTableRain.
                case Numerador.Effect_Type.Rain:
            
                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain - 1; x++)
                {
                    // Same formula: usable width divided by TotalColor_Rain.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain;
                    
                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableRain must cover index TotalColor_Rain - 1.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
                

                // The Pongs effect type reads LayerPings: Total_Color_Ping counts the colors and
                // ColorTablePing holds them.
                case Numerador.Effect_Type.Pongs:

                for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping - 1; x++)
                {
                    // The same width is recomputed on each pass from the current count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping;
                    
                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x gets ColorTablePing[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing[x];

                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;
               

                // Senoide reads LayerSeno.Total_Color_Seno and ColorTableSeno in the shared strip
                // layout.
                case Numerador.Effect_Type.Senoide:

                for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno - 1; x++)
                {
                    // Like every strip case, the width is a float division, so no strip loses
                    // pixels to integer truncation.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableSeno is read by index x up to the count minus one.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
                

                // Lineas pairs LayerLines.Total_Color_Lines with ColorTableLines.
                case Numerador.Effect_Type.Lineas:

                for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines - 1; x++)
                {
                    // Width - 1 over the count. For example, 81 and 8 colors give strips 10 wide.
                    rectWidth =  (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableLines supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines[x];

                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;

                

                // Explosion reads LayerExplo.Total_Color_Explo and ColorTableExplo.
                case Numerador.Effect_Type.Explosion:

                for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo - 1; x++)
                {
                    // Equal strip widths, recomputed each pass.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableExplo must have at least Total_Color_Explo entries.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   

                   
                }

                break;

                
      

                // Gusanos pairs LayerGusanos.Total_ColorGusanos with ColorTableGusanos.
                case Numerador.Effect_Type.Gusanos:

                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos - 1; x++)
                {
                    // Same division of the usable width by the color count.
                    rectWidth =  (recAreaColor.Width -1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x comes from ColorTableGusanos[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               

                // Objetos reads LayerShapes: Total_Color_Shapes is the count and ColorTableShapes
                // holds the colors.
                case Numerador.Effect_Type.Objetos:

                for (x = 0;  x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes - 1; x++)
                {
                    // The width formula is the same as in every other strip case.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableShapes is indexed by x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               
                

                // ObjetosInOut reads LayerObjetosInOut.Total_ColorInOut with
                // ColorTableObjetosInOut.
                case Numerador.Effect_Type.ObjetosInOut:

                for (x = 0;   x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut - 1; x++)
                {
                    // Usable width over Total_ColorInOut.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableObjetosInOut supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);

                   
                }

                break;
               

                // Petalos pairs LayerPetalos.Total_ColorPetalos with ColorTablePetalos.
                case Numerador.Effect_Type.Petalos:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos - 1; x++)
                {
                    // Width - 1 over Total_ColorPetalos.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x takes ColorTablePetalos[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               
                

                // Huracan uses LayerHuracan.Total_Color_Huracan and ColorTableHuracan.
                case Numerador.Effect_Type.Huracan:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan - 1; x++)
                {
                    // The same equal-width computation.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableHuracan must reach index Total_Color_Huracan - 1.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
                

                // Radar pairs LayerRadar.Total_Color_Radar with ColorTableRadar.
                case Numerador.Effect_Type.Radar:

                for (x = 0;     x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar - 1; x++)
                {
                    // Usable width over the radar color count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // ColorTableRadar provides strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
              

                // Mosaico uses LayerMosaico.TotalColor_Mosaico and ColorTableMosaico.
                case Numerador.Effect_Type.Mosaico:

                for (x = 0;     x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico - 1; x++)
                {
                    // The same strip width formula.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x takes ColorTableMosaico[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               

                // Fuego draws strips from LayerFuego.Total_Color and ColorTable, and it is the
                // only case with a fallback when the count is zero.
                case Numerador.Effect_Type.Fuego:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color - 1; x++)
                {
                    // Usable width over LayerFuego.Total_Color.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerFuego.ColorTable supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                    

                    

                   
                }
                // With Total_Color equal to 0 the loop drew nothing. Only in that case is the area
                // painted over, so a Fuego layer with no colors shows black rather than the
                // previous preview. A negative count skips both the loop and this fill.
                if( VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color == 0 )
                {
                   // Black marks the empty Fuego table.
                   LyrColor = Color.Black;

                    // This fill starts at x = 1 with width Width - 2, not at 1.5 with Width - 1 as
                    // the other fills do. For Width = 101 it covers 1 to 100.
                    g.FillRectangle(new SolidBrush(LyrColor), 1, recAreaColor.Y, recAreaColor.Width - 2, recAreaColor.Height - 2);

                }

                break;
               
                

                // Orbitando reads LayerOrbita.Total_Color and LayerOrbita.ColorTable. From here on
                // the cases use the shared Total_Color / ColorTable names on different
                // sub-objects.
                case Numerador.Effect_Type.Orbitando:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color - 1; x++)
                {
                    // Equal strips over the usable width.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerOrbita.ColorTable provides strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   

                   
                }

                break;

               
                // Espacial reads LayerEspacial.Total_Color and ColorTable.
                case Numerador.Effect_Type.Espacial:

                for (x = 0; x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color - 1; x++)
                {
                    // The same width formula on LayerEspacial's count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x comes from LayerEspacial.ColorTable[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               

                // Plasma reads LayerPlasma.Total_Color and ColorTable.
                case Numerador.Effect_Type.Plasma:

                for (x = 0;     x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color - 1; x++)
                {
                    // Usable width over the plasma color count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerPlasma.ColorTable supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               
                
                // Ventilador reads LayerFan.Total_Color and LayerFan.ColorTable.
                case Numerador.Effect_Type.Ventilador:

                for (x = 0;     x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color - 1; x++)
                {
                    // Same equal-strip width.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x takes LayerFan.ColorTable[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               

                // Estrellas reads LayerStarField.Total_Color and ColorTable.
                case Numerador.Effect_Type.Estrellas:

                for (x = 0;     x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color - 1; x++)
                {
                    // Usable width over the star-field color count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }

                      // LayerStarField.ColorTable provides strip x.
                      LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   

                   
                }

                break;
               
                
                // Gotas reads LayerGotas.Total_Color and ColorTable.
                case Numerador.Effect_Type.Gotas:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color - 1; x++)
                {
                    // The same width computation.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x comes from LayerGotas.ColorTable[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ColorTable[x];

                     g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;

                
                // MetaBolas reads LayerMetaBolas.Total_Color and ColorTable.
                case Numerador.Effect_Type.MetaBolas:

                for (x = 0;    x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color - 1; x++)
                {
                    // Usable width over the MetaBolas color count.
                    rectWidth = (recAreaColor.Width - 1f)  / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerMetaBolas.ColorTable supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                    

                   
                }

                break;
               
                

                // Satelite reads LayerSatelite.Total_Color and ColorTable.
                case Numerador.Effect_Type.Satelite:

                for (x = 0;      x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color - 1; x++)
                {
                    // Same strip width formula.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x takes LayerSatelite.ColorTable[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable[x];

                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;
              

                // Rotacion reads LayerRotacion.Total_Color and ColorTable.
                case Numerador.Effect_Type.Rotacion:

                for (x = 0;      x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color - 1; x++)
                {
                    // Usable width over the rotation color count.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerRotacion.ColorTable provides strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable[x];

                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;
               

                // Acercamiento reads LayerObjetoZoom.Total_Color and ColorTable. The sub-object
                // name differs from the case label.
                case Numerador.Effect_Type.Acercamiento:

                for (x = 0;       x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color - 1; x++)
                {
                    // The same equal-width computation.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // Strip x comes from LayerObjetoZoom.ColorTable[x].
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable[x];

                    g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   
                   
                }

                break;
              

                // Relleno is the last case and reads LayerRelleno.Total_Color and ColorTable. Any
                // effect type after it falls out of the switch with nothing drawn.
                case Numerador.Effect_Type.Relleno:

                for (x = 0;       x <= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color - 1; x++)
                {
                    // Usable width over LayerRelleno.Total_Color.
                    rectWidth = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color;

                    if(x == 0)
                    {
                        rectX = x * rectWidth + 1.5f;
                    }
                    else
                    {
                        rectX = (x * rectWidth);
                    }
                    // LayerRelleno.ColorTable supplies strip x.
                    LyrColor = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable[x];

                      g.FillRectangle(new SolidBrush(LyrColor), rectX, recAreaColor.Y, rectWidth, recAreaColor.Height - 2);
                   

                   
                }

                // Last break. The method ends without showing the bitmap, so the caller must
                // display BmpPaleta1 for the new preview to appear.
                break;
               

            

        }

 

    }
}
}
