/*
 * Draws three animated layer effects onto a Graphics surface: a sine wave of shapes, random
 * equalizer bars, and particle explosions, each shape going through SelectObjetoGral with a
 * colour, position, size, figure type and rotation. The persistent animation state lives in the
 * LayerDatosAj passed in, such as the sine phase Walk and colour index, the equalizer bar fields,
 * and the explosion arrays, lifetime and colour step. Each call therefore draws one frame and
 * moves that state on for the next call. Draw_Grafica and Draw_Explosions also add GradosFigura to
 * the shared rotation angle GradosGiroFigura and reset it at 360. Draw_Explosions calls InitExplo
 * to size the explosion arrays before new_explosion fills them, so that order must be kept.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using LAYERDATOS;


namespace MELLELIO
{
    public partial class EfectosGraficosAj 
    {
        /// <summary>
        /// Draws one frame of shapes along a sine curve. Direction_Seno picks the axis the shapes
        /// step along and the sign with which the persistent phase Walk enters the sine. Each call
        /// adds 0.15 to Walk once per undrawn pass (OffSet of them) and once more after drawing, so
        /// with OffSet 2 the wave shifts 0.45 radians per frame.
        /// </summary>
        public static void Draw_Grafica(Graphics g,LayerDatosAj lyr)
        {
            
            Color ColorPicked;

            float alpha = 1.0F;

            double radian = 0.0;
            float xt = 0;





            // Rotation added to GradosGiroFigura at the end of the call; for example, a fader
            // value of 32 gives 10 degrees per frame.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2F;
           
            // Flag_Init is the same flag that InitExplo tests, so on a layer drawn here, explosion
            // allocation then depends only on InitExplo's null and size checks.
            lyr.Flag_Init = true;
          

            switch (lyr.LayerSeno.Direction_Seno)




            {
                case Numerador.BotonDireccion.Derecha:
                    // Radians per pixel is alpha * 0.2; with FrecuenciaSeno 5 and a height of 32,
                    // alpha is 5 / 16 = 0.3125, giving 0.0625 radians per pixel, about 2 radians
                    // over the full height.
                    alpha =Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixHeight(lyr) / 2F));
                    lyr.LayerSeno.Contar_Color_Seno = 0;

                    xt = 0.0F;
                    // Undrawn passes: each computes the same wave without drawing it and adds 0.15
                    // to Walk, so OffSet pushes the visible phase further along on every frame.
                    for (int nn = 0; nn < lyr.LayerSeno.OffSet ; nn++)
                    {
                        
                        // Steps t downward from one pitch below the bottom edge to just above
                        // -PromedioWith_Seno, so shapes partly off either end are still covered;
                        // PromedioPitch must be positive or the loop never ends.
                        for (float t = (GetMatrixHeight(lyr) + lyr.LayerSeno.PromedioPitch); (t > -lyr.LayerSeno.PromedioWith_Seno); t = t - lyr.LayerSeno.PromedioPitch)
                        {

                            radian = (alpha * 0.2F) * t + lyr.LayerSeno.Walk;
                            int altura2 = (int)Math.Truncate((double)(GetMatrixWidth(lyr) / 2));

                            // The sine has amplitude (W - PromedioHeight_Seno) / 2 around W/2 -
                            // PromedioHeight_Seno/2, so xt stays between 0 and W -
                            // PromedioHeight_Seno; with W 32 and a size of 4 it runs from 0 to 28,
                            // keeping the shape inside the matrix.
                            xt = (float)((Math.Sin(radian) * ((GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
                            lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                            // The colour index wraps from Total_Color_Seno - 1 back to 0, cycling
                            // through the table one shape at a time.
                            if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }
                        }


                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                        // Walk is set to 0 rather than reduced by 2π, so a value of 6.30 becomes 0
                        // and not about 0.017.
                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;


                        }

                    }

                    // Restarting the colour index here makes the drawn wave always begin at table
                    // entry 0, whatever the undrawn passes counted.
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    
                    for (float t = (GetMatrixHeight(lyr) + lyr.LayerSeno.PromedioPitch); (t > -lyr.LayerSeno.PromedioWith_Seno); t = t - lyr.LayerSeno.PromedioPitch)
                    {

                        radian = (alpha * 0.2F) * t + lyr.LayerSeno.Walk;
                        int altura2 = (int)Math.Truncate((double)(GetMatrixWidth(lyr) / 2));

                        xt = (float)((Math.Sin(radian) * ((GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
                      
                            
                        // Index 0 is read before any increment, so ColorTableSeno needs at least
                        // one entry and at least Total_Color_Seno entries overall.
                        ColorPicked = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                        // Here xt is the horizontal position and t the vertical one; the last two
                        // arguments give the centre of the shape as the pivot for the
                        // GradosGiroFigura rotation.
                        SelectObjetoGral(g, ColorPicked, xt, t, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.Sel_Figura_Seno, 1.00F, lyr.GradosGiroFigura, xt + lyr.LayerSeno.PromedioHeight_Seno / 2F, t + lyr.LayerSeno.PromedioWith_Seno / 2F);
                        lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                        if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                        {
                        lyr.LayerSeno.Contar_Color_Seno = 0;
                        }
                    }
                  
                  
                    // The advance after drawing moves the wave for the next call.
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                    if (lyr.LayerSeno.Walk > ( 2 * Math.PI))
                    {
                         lyr.LayerSeno.Walk = 0;
                           
                     
                    }

                    break;
                // Mirrors Derecha, but t climbs from 0 to the height and Walk is subtracted, so
                // the wave travels the opposite way.
                case Numerador.BotonDireccion.Izquierda:
                    alpha = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixHeight(lyr) / 2F));
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    xt = 0.0F;
                    for (int nn = 0;nn < lyr.LayerSeno.OffSet ;nn++ )
                    {
                        
                        for (float t = 0; (t < GetMatrixHeight(lyr)); t = t + lyr.LayerSeno.PromedioPitch)
                        {

                            // Subtracting Walk instead of adding it reverses the direction the
                            // pattern moves as Walk grows.
                            radian = (alpha * 0.2F) * t - lyr.LayerSeno.Walk;
                            int altura2 = (int)Math.Truncate((double)(GetMatrixWidth(lyr) / 2));

                            xt = (float)((Math.Sin(radian) * ((GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
    
                            lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                            if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }
                        }
                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;


                        }
                    }


                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    // Drawn pass: it covers t from 0 up to but not including the height, one shape
                    // every PromedioPitch pixels.
                    for (float t = 0; (t < GetMatrixHeight(lyr)); t = t + lyr.LayerSeno.PromedioPitch)
                    {

                        radian = (alpha * 0.2F) * t - lyr.LayerSeno.Walk;
                        int altura2 = (int)Math.Truncate((double)(GetMatrixWidth(lyr) / 2));

                        xt = (float)((Math.Sin(radian) * ((GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));

                        ColorPicked = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                        SelectObjetoGral(g, ColorPicked, xt, t, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.Sel_Figura_Seno, 1.00F, lyr.GradosGiroFigura, xt + lyr.LayerSeno.PromedioHeight_Seno / 2F, t + lyr.LayerSeno.PromedioWith_Seno / 2F);
                        lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                        if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                        {
                            lyr.LayerSeno.Contar_Color_Seno = 0;
                        }
                    }

                    
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;


                    }

                    break;
                // The axes are swapped: alpha is based on the width, shapes step along x and the
                // sine moves them vertically within the height.
                case Numerador.BotonDireccion.Arriba:
                    alpha = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixWidth(lyr) / 2F));
                    xt = 0.0F;
                     for (int nn = 0; nn < lyr.LayerSeno.OffSet ; nn++)
                     {
                         // The loop variable is an int, so the pitch and the sizes are whole
                         // pixels here; the loop goes down to -PromedioWith_Seno inclusive.
                         for (int i = GetMatrixWidth(lyr) - 1 - lyr.LayerSeno.PromedioWith_Seno; !(i < -lyr.LayerSeno.PromedioWith_Seno); i = i - lyr.LayerSeno.PromedioPitch)
                         {

                             radian = (alpha * 0.2F) * i + lyr.LayerSeno.Walk;
                             int altura2 = (int)Math.Truncate((double)(GetMatrixHeight(lyr) / 2));

                             // Same range rule as the vertical case, with the height in place of
                             // the width: xt lies between 0 and H - PromedioHeight_Seno.
                             xt = (float)((Math.Sin(radian) * ((GetMatrixHeight(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
                             lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                             if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                             {
                                 lyr.LayerSeno.Contar_Color_Seno = 0;

                             }
                         }

                         // Xi is stored as half the shape width, with the fraction dropped by the
                         // int cast, e.g. 5 gives 2.
                         lyr.LayerSeno.Xi = (int)(lyr.LayerSeno.PromedioWith_Seno / 2.0F);
                        
                         // Here the colour index is reset at the end of every undrawn pass, not
                         // only once after all of them.
                         lyr.LayerSeno.Contar_Color_Seno = 0;
                        
                         lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                         if (lyr.LayerSeno.Walk > (2 * Math.PI))
                         {
                             lyr.LayerSeno.Walk = 0;


                         }

                     }
                     lyr.LayerSeno.Contar_Color_Seno = 0;
                    // The drawn pass starts at W - PromedioWith_Seno, one pixel further right than
                    // the undrawn passes start.
                    for (int i = GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioWith_Seno; !(i < -lyr.LayerSeno.PromedioWith_Seno); i = i - lyr.LayerSeno.PromedioPitch)
                    {

                        radian = (alpha * 0.2F) * i + lyr.LayerSeno.Walk;
                        int altura2 = (int)Math.Truncate((double)(GetMatrixHeight(lyr) / 2));

                        xt = (float)((Math.Sin(radian) * ((GetMatrixHeight(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
                        
                        ColorPicked = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                        // Here i is x and xt is y, and the size arguments are swapped relative to
                        // the vertical cases (PromedioWith_Seno first).
                        SelectObjetoGral(g, ColorPicked, i, xt, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.Sel_Figura_Seno, 1.00F, lyr.GradosGiroFigura, i + lyr.LayerSeno.PromedioWith_Seno / 2F, xt + lyr.LayerSeno.PromedioHeight_Seno / 2F);
                        lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                        if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                        {

                            lyr.LayerSeno.Contar_Color_Seno = 0;

                        }
                    }
                    lyr.LayerSeno.Xi = (int)(lyr.LayerSeno.PromedioWith_Seno / 2.0F);
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;


                    }

                    break;
                case Numerador.BotonDireccion.Abajo:
                    {
                        float yt;
                        // This starting value is overwritten inside the loops before it is used.
                        yt = lyr.LayerSeno.PromedioWith_Seno / 2F;
                        lyr.LayerSeno.Contar_Color_Seno = 0;

                        // As in Arriba, alpha is based on the width because shapes step across x.
                        alpha = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixWidth(lyr) / 2F));

                        for (int nn = 0; nn < lyr.LayerSeno.OffSet ; nn++)
                        {
                            
                            // Steps i up from 0 with Walk subtracted, the mirror of Arriba.
                            for (int i = 0; i < GetMatrixWidth(lyr); i = i + lyr.LayerSeno.PromedioPitch)
                            {

                                radian = (alpha * 0.2F) * i - lyr.LayerSeno.Walk;
                                // The centre is kept as a float, so an odd height such as 33
                                // centres at 16.5 instead of being truncated as in the other
                                // cases.
                                float altura2 = (float)(GetMatrixHeight(lyr) / 2F);
                                yt = (float)((Math.Sin(radian) * ((GetMatrixHeight(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));
                                lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                                if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                                {
                                    lyr.LayerSeno.Contar_Color_Seno = 0;
                                }
                            }

                            lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                            if (lyr.LayerSeno.Walk > (2 * Math.PI))
                            {
                                lyr.LayerSeno.Walk = 0;
                            }
                        }

                       lyr.LayerSeno.Contar_Color_Seno = 0;
                        for (int i = 0; i < GetMatrixWidth(lyr); i = i + lyr.LayerSeno.PromedioPitch)
                        {

                            radian = (alpha * 0.2F) * i - lyr.LayerSeno.Walk;
                            float altura2 = (float)(GetMatrixHeight(lyr) / 2F);
                            yt = (float)((Math.Sin(radian) * ((GetMatrixHeight(lyr) - lyr.LayerSeno.PromedioHeight_Seno) / 2.0)) + altura2 - (lyr.LayerSeno.PromedioHeight_Seno / 2F));

                            ColorPicked = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                            // Each shape is drawn at (i, yt), with its centre as the rotation
                            // pivot.
                            SelectObjetoGral(g, ColorPicked, i, yt, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.Sel_Figura_Seno, 1.00F, lyr.GradosGiroFigura, i + lyr.LayerSeno.PromedioWith_Seno / 2F, yt + lyr.LayerSeno.PromedioHeight_Seno / 2F);
                            lyr.LayerSeno.Contar_Color_Seno = lyr.LayerSeno.Contar_Color_Seno + 1;
                            if (!(lyr.LayerSeno.Contar_Color_Seno < lyr.LayerSeno.Total_Color_Seno))
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }
                        }

                       
                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15F;
                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;

                        }
                    }
                    break; ;
      
            }
                // The angle goes back to 0 instead of taking the remainder: 355 + 10 gives 0, not
                // 5.
                lyr.GradosGiroFigura = lyr.GradosGiroFigura + lyr.GradosFigura;
                if (lyr.GradosGiroFigura >= 360)
                {
                    lyr.GradosGiroFigura = 0;
                }
             

            
        }
        /// <summary>
        /// Draws one frame of equalizer bars in a single colour. The bars are spread along one edge
        /// of the matrix, and each gets a new random length on every call. Direction_Eq picks the
        /// edge: Derecha top, Izquierda bottom, Arriba left, Abajo right. Bar thickness and maximum
        /// length are percentages of the matrix size.
        /// </summary>
        public static void Draw_Eq(Graphics g, LayerDatosAj lyr)
        {
            Color ColorPicked = lyr.LayerEq.ColorTableEq;
            // A new Random is created on every call, so the bar lengths share no sequence between
            // frames.
            Random rndGen = new Random();

            int xheight_Eq = 1, xWidth_Eq = 1;
            switch (lyr.LayerEq.Direction_Eq)
            {


                case Numerador.BotonDireccion.Derecha:
                    // Percentages of the matrix: Height_Eq 50 with a height of 32 gives a maximum
                    // bar length of 16, and With_Eq 10 with a width of 32 gives bars (int)3.2 = 3
                    // wide, placed at x = 0, 3, ..., 30.
                    xheight_Eq = (int)((lyr.LayerEq.Height_Eq / 100.0F) * GetMatrixHeight(lyr));
                    xWidth_Eq = (int)((lyr.LayerEq.With_Eq / 100.0F) * GetMatrixWidth(lyr));
                    // A percentage too small to reach one pixel is forced to 1, so the loop always
                    // advances.
                    if (xWidth_Eq == 0)
                    {
                        xWidth_Eq = 1;
                    }
                    // The loop counter is the layer field X_Eq itself, so after the loop it holds
                    // the first value at or past the width.
                    for (lyr.LayerEq.X_Eq = 0;lyr.LayerEq.X_Eq < GetMatrixWidth(lyr) ; lyr.LayerEq.X_Eq = lyr.LayerEq.X_Eq + xWidth_Eq)
                    {

                        // Random.Next(0, max) excludes max, so lengths run from 0 to xheight_Eq -
                        // 1; a maximum of 0 always yields 0, and a negative one throws.
                        lyr.LayerEq.SizeY_Eq = rndGen.Next(0, xheight_Eq);
                        // With Y fixed at 0, the bars hang down from the top edge.
                        lyr.LayerEq.Y_Eq = 0;
                        lyr.LayerEq.SizeX_Eq = xWidth_Eq;

                        SelectObjetoGral(g, ColorPicked, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq, lyr.LayerEq.Sel_Figura_Eq, 1.00F, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2F), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2F));


                    } break;
                case Numerador.BotonDireccion.Izquierda:
                    xheight_Eq = (int)((lyr.LayerEq.Height_Eq / 100.0F) * GetMatrixHeight(lyr));
                    xWidth_Eq = (int)((lyr.LayerEq.With_Eq / 100.0F) * GetMatrixWidth(lyr));
                    if (xWidth_Eq == 0)
                    {
                        xWidth_Eq = 1;
                    }
                    for ( lyr.LayerEq.X_Eq = 0; lyr.LayerEq.X_Eq < GetMatrixWidth(lyr); lyr.LayerEq.X_Eq = lyr.LayerEq.X_Eq + xWidth_Eq)
                    {
                        lyr.LayerEq.SizeY_Eq = rndGen.Next(0, xheight_Eq);
                        // The bars rise from the bottom edge: a bar of length 10 in a height of 32
                        // starts at y = 22.
                        lyr.LayerEq.Y_Eq = GetMatrixHeight(lyr) - lyr.LayerEq.SizeY_Eq; ;
                        lyr.LayerEq.SizeX_Eq = xWidth_Eq;
                        // The bar is drawn one pixel higher than Y_Eq, while the rotation centre
                        // is still computed from the unshifted Y_Eq.
                        SelectObjetoGral(g, ColorPicked, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq - 1, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq, lyr.LayerEq.Sel_Figura_Eq, 1.00F, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2F), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2F));


                    } break;
                case Numerador.BotonDireccion.Arriba:
                    // Along this edge the length percentage applies to the width and the thickness
                    // percentage to the height.
                    xheight_Eq = (int)((lyr.LayerEq.Height_Eq / 100.0F) * GetMatrixWidth(lyr));
                    xWidth_Eq = (int)((lyr.LayerEq.With_Eq / 100.0F) * GetMatrixHeight(lyr));
                     if (xWidth_Eq == 0)
                    {
                        xWidth_Eq = 1;
                    }
                    
                    for (lyr.LayerEq.Y_Eq = 0; lyr.LayerEq.Y_Eq < GetMatrixHeight(lyr); lyr.LayerEq.Y_Eq = lyr.LayerEq.Y_Eq + xWidth_Eq)
                    {
                       
                        lyr.LayerEq.SizeX_Eq = rndGen.Next(0, xheight_Eq);
                        // With X fixed at 0, the bars grow rightward from the left edge.
                        lyr.LayerEq.X_Eq = 0;
                        lyr.LayerEq.SizeY_Eq = xWidth_Eq;

                        SelectObjetoGral(g, ColorPicked, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq, lyr.LayerEq.Sel_Figura_Eq, 1.00F, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2F), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2F));

                    }
                    break;
          
                case Numerador.BotonDireccion.Abajo:
                    xheight_Eq = (int)((lyr.LayerEq.Height_Eq / 100.0F) * GetMatrixWidth(lyr));
                    xWidth_Eq = (int)((lyr.LayerEq.With_Eq / 100.0F) * GetMatrixHeight(lyr));
                    if (xWidth_Eq == 0)
                    {
                        xWidth_Eq = 1;
                    }
                    for (lyr.LayerEq.Y_Eq = 0; lyr.LayerEq.Y_Eq < GetMatrixHeight(lyr); lyr.LayerEq.Y_Eq = lyr.LayerEq.Y_Eq + xWidth_Eq)
                    {

                        lyr.LayerEq.SizeX_Eq = rndGen.Next(0, xheight_Eq);
                        // The bars grow leftward from the right edge: a length of 10 in a width of
                        // 32 starts at x = 22.
                        lyr.LayerEq.X_Eq = GetMatrixWidth(lyr) - lyr.LayerEq.SizeX_Eq;
                        lyr.LayerEq.SizeY_Eq = xWidth_Eq;

                        // As in Izquierda, the bar is drawn one pixel in from the edge, while the
                        // rotation centre uses the unshifted X_Eq.
                        SelectObjetoGral(g, ColorPicked, lyr.LayerEq.X_Eq - 1, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq, lyr.LayerEq.Sel_Figura_Eq, 1.00F, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2F), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2F));
                    }
                    break;
            }
        }
        /// <summary>
        /// Allocates the per-explosion arrays once per layer, and again whenever
        /// FaderCantidadExplosiones or Fader_Particles no longer match their sizes.
        /// </summary>
        public static void InitExplo(LayerDatosAj lyr)
        {
            // The arrays are also rebuilt when Flag_Init is false or an array is null; only pos_x
            // and the first dimension of particle_speed are size-checked, because all four arrays
            // are always allocated together.
            if (lyr.Flag_Init != true || lyr.LayerExplo.pos_x == null || lyr.LayerExplo.particle_speed == null
                || lyr.LayerExplo.pos_x.Length != lyr.LayerExplo.FaderCantidadExplosiones
                || lyr.LayerExplo.particle_speed.GetLength(0) != lyr.LayerExplo.Fader_Particles)
            {
                lyr.Flag_Init = true;
                // Clearing Restart makes Draw_Explosions call new_explosion next, so the newly
                // zeroed arrays get random contents before they are drawn.
                lyr.LayerExplo.Restart = false;
                lyr.LayerExplo.pos_x = new int[lyr.LayerExplo.FaderCantidadExplosiones];
                lyr.LayerExplo.pos_y = new int[lyr.LayerExplo.FaderCantidadExplosiones];
                // The layout is [particle, explosion], matching the [i, cantidad] indexing used
                // when drawing.
                lyr.LayerExplo.particle_speed = new int[lyr.LayerExplo.Fader_Particles,lyr.LayerExplo.FaderCantidadExplosiones];
                lyr.LayerExplo.particle_angle = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
            }
        }
        /// <summary>
        /// Draws one frame of particle explosions. Each particle follows a projectile path from its
        /// explosion centre, with its time taken from a shared Lifetime and a trail index j. The
        /// colour dims by Color_Step as the explosion ages. When Lifetime reaches
        /// TotalFaderExploLifeTime, the next call seeds new explosions with the next table colour.
        /// </summary>
        public static void Draw_Explosions(Graphics g, LayerDatosAj lyr)
        {
            // Scales both the trail spacing and time; for example, FaderExploTamaño 55 gives 0.5.
            float multiplier = lyr.LayerExplo.FaderExploTamaño / 110f;
            int cantidad = 0;
            // InitExplo must run first, because new_explosion writes into the arrays it allocates.
            InitExplo(lyr);
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2F;

            if (!lyr.LayerExplo.Restart)
            {
                // The base speed is set before seeding; new_explosion adds it to each random
                // speed.
                lyr.LayerExplo.Particle_Start_Speed = 15;
                new_explosion(lyr);
                lyr.LayerExplo.Restart = true;
            }

            // Undrawn steps: for each explosion, Pasos steps of Lifetime and Color_Step are taken
            // without drawing, so Pasos speeds the animation up.
            for (cantidad = 0; cantidad < lyr.LayerExplo.FaderCantidadExplosiones; cantidad++)
            {


                for (int foto = 0; foto < lyr.LayerExplo.Pasos; foto++)
                {


                    // The bound is inclusive: Particle_Length 10 with step 5 gives trail points j
                    // = 0, 5 and 10; Particle_Step must be positive or the loop never ends.
                    for (int j = 0; !(j > lyr.LayerExplo.Particle_Length); j = j + lyr.LayerExplo.Particle_Step)
                    {

                        // Worked example with Lifetime -10, multiplier 0.5 and j 10: (-10 + 5) *
                        // 0.5 = -2.5, clamped to 0, so early trail points sit on the explosion
                        // centre.
                        lyr.LayerExplo.Time = (lyr.LayerExplo.Lifetime + ((float)j * multiplier)) * multiplier;
                        if (lyr.LayerExplo.Time < 0)
                        {
                            lyr.LayerExplo.Time = (float)0.0;
                        }

                        double xt = 0.0;
                        double yt = 0.0;
                        for (int i = 0; i < lyr.LayerExplo.Fader_Particles; i++)
                        {


                            // Counter_Color must stay below the length of ColorTableExplo; it is
                            // kept in 0..Total_Color_Explo-1.
                            lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                            lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                            lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;





                           
                               

                                /// Degrades the color by the color step. ///
                                if (lyr.LayerExplo.R_Explo > 0)
                                {
                                    // Each channel is dimmed by Color_Step and floored at 0: R 200
                                    // with step 50 gives 150, while R 30 gives 0.
                                    lyr.LayerExplo.R_Explo = Math.Max(0, lyr.LayerExplo.R_Explo - lyr.LayerExplo.Color_Step);

                                }
                                else { lyr.LayerExplo.R_Explo = 0; }
                                if (lyr.LayerExplo.G_Explo > 0)
                                {
                                    lyr.LayerExplo.G_Explo = Math.Max(0, lyr.LayerExplo.G_Explo - lyr.LayerExplo.Color_Step);

                                }
                                else { lyr.LayerExplo.G_Explo = 0; }
                                if (lyr.LayerExplo.B_Explo > 0)
                                {
                                    lyr.LayerExplo.B_Explo = Math.Max(0, lyr.LayerExplo.B_Explo - lyr.LayerExplo.Color_Step);

                                }
                                else { lyr.LayerExplo.B_Explo = 0; }

                            
  
                            // This pass reads only explosion 0, and its results are not drawn.
                            xt = (lyr.LayerExplo.particle_speed[i, 0]) * Math.Cos(lyr.LayerExplo.particle_angle[i, 0]) * lyr.LayerExplo.Time + (GetMatrixWidth(lyr) / 2F) + lyr.LayerExplo.pos_x[0];
                            yt = GetMatrixHeight(lyr) - (((-5) * lyr.LayerExplo.Gravity * lyr.LayerExplo.Time * lyr.LayerExplo.Time) + ((lyr.LayerExplo.particle_speed[i, 0]) * Math.Sin(lyr.LayerExplo.particle_angle[i, 0])) * lyr.LayerExplo.Time + (GetMatrixHeight(lyr) / 2.0F)) + lyr.LayerExplo.pos_y[0];
                            

                        }


                    }
                    // The cast to byte makes the step go from 255 back to 0.
                    lyr.LayerExplo.Color_Step = (byte)(lyr.LayerExplo.Color_Step + 1);
               


                    // Lifetime advances once per step; across both loops, a call adds
                    // FaderCantidadExplosiones * (Pasos + 1) to it, e.g. 9 for 3 explosions and 2
                    // steps.
                    lyr.LayerExplo.Lifetime++;
                    // Lifetime is reset only by new_explosion at the start of a later call, so
                    // every further step in this call runs this block again and advances
                    // Counter_Color again.
                    if (lyr.LayerExplo.Lifetime >= lyr.LayerExplo.TotalFaderExploLifeTime)
                    {
                        lyr.LayerExplo.Restart = false;

                        lyr.LayerExplo.Color_Step = 0;

                        // The colour index cycles from 0 to Total_Color_Explo - 1, then back to 0.
                        lyr.LayerExplo.Counter_Color = lyr.LayerExplo.Counter_Color + 1;
                        if (lyr.LayerExplo.Counter_Color > lyr.LayerExplo.Total_Color_Explo - 1)
                        {
                            lyr.LayerExplo.Counter_Color = 0;
                        }
                        lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                        lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                        lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;

                    }
                }
            }
            
           
            
            // Drawn pass: Lifetime advances after each explosion, so explosion k is drawn k steps
            // later in its path than explosion 0.
            for (cantidad = 0; cantidad < lyr.LayerExplo.FaderCantidadExplosiones; cantidad++)
              {


                  for (int j = 0; !(j > lyr.LayerExplo.Particle_Length); j = j + lyr.LayerExplo.Particle_Step)
                  {

                      // Each trail point j is ahead of the current Lifetime by j * multiplier, so
                      // a trail shows the particle at several moments of its flight at once.
                      lyr.LayerExplo.Time = (lyr.LayerExplo.Lifetime + ((float)j * multiplier)) * multiplier;
                      if (lyr.LayerExplo.Time < 0)
                      {
                          lyr.LayerExplo.Time = (float)0.0;
                      }

                      double xt = 0.0;
                      double yt = 0.0;
                      for (int i = 0; i < lyr.LayerExplo.Fader_Particles; i++)
                      {


                          lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                          lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                          lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;

                              /// Degrades the color by the color step. ///
                              if (lyr.LayerExplo.R_Explo > 0)
                              {
                                  lyr.LayerExplo.R_Explo = Math.Max(0, lyr.LayerExplo.R_Explo - lyr.LayerExplo.Color_Step);

                              }
                              else { lyr.LayerExplo.R_Explo = 0; }
                              if (lyr.LayerExplo.G_Explo > 0)
                              {
                                  lyr.LayerExplo.G_Explo = Math.Max(0, lyr.LayerExplo.G_Explo - lyr.LayerExplo.Color_Step);

                              }
                              else { lyr.LayerExplo.G_Explo = 0; }
                              if (lyr.LayerExplo.B_Explo > 0)
                              {
                                  lyr.LayerExplo.B_Explo = Math.Max(0, lyr.LayerExplo.B_Explo - lyr.LayerExplo.Color_Step);

                              }
                              else { lyr.LayerExplo.B_Explo = 0; }

                          // Horizontal motion: Math.Cos takes radians, so the stored integer angle
                          // is used as radians. With speed 20, angle 1, Time 2, width 32 and pos_x
                          // 0, xt = 20 * 0.540 * 2 + 16 ≈ 37.6.
                          xt = (lyr.LayerExplo.particle_speed[i, cantidad]) * Math.Cos(lyr.LayerExplo.particle_angle[i, cantidad]) * lyr.LayerExplo.Time + (GetMatrixWidth(lyr) / 2F) + lyr.LayerExplo.pos_x[cantidad];
                          // Height above the centre is -5 * Gravity * Time² plus the vertical
                          // speed term, and subtracting it from the matrix height flips it to
                          // screen y. With Gravity 1 and the same numbers as for xt, yt = 32 -
                          // (-20 + 33.7 + 16) ≈ 2.3; as Time grows, the gravity term pulls
                          // particles down the screen.
                          yt = GetMatrixHeight(lyr) - (((-5) * lyr.LayerExplo.Gravity * lyr.LayerExplo.Time * lyr.LayerExplo.Time) + ((lyr.LayerExplo.particle_speed[i, cantidad]) * Math.Sin(lyr.LayerExplo.particle_angle[i, cantidad])) * lyr.LayerExplo.Time + (GetMatrixHeight(lyr) / 2.0F)) + lyr.LayerExplo.pos_y[cantidad];
                          // Each particle is a square of side Size_Explo in the dimmed colour,
                          // rotated about its own centre.
                          SelectObjetoGral(g, Color.FromArgb(lyr.LayerExplo.R_Explo, lyr.LayerExplo.G_Explo, lyr.LayerExplo.B_Explo), (float)xt, (float)yt, lyr.LayerExplo.Size_Explo, lyr.LayerExplo.Size_Explo, lyr.LayerExplo.Sel_Figura_Explo, 1.00F, lyr.GradosGiroFigura, (float)xt + lyr.LayerExplo.Size_Explo / 2F, (float)yt + lyr.LayerExplo.Size_Explo / 2F);


                      }


                  }
                  // The dimming step grows once per explosion drawn, so later explosions in the
                  // same frame are drawn slightly darker.
                  lyr.LayerExplo.Color_Step = (byte)(lyr.LayerExplo.Color_Step + 1);



                  lyr.LayerExplo.Lifetime++;
                  if (lyr.LayerExplo.Lifetime >= lyr.LayerExplo.TotalFaderExploLifeTime)
                  {
                      lyr.LayerExplo.Restart = false;

                      lyr.LayerExplo.Color_Step = 0;

                      lyr.LayerExplo.Counter_Color = lyr.LayerExplo.Counter_Color + 1;
                      if (lyr.LayerExplo.Counter_Color > lyr.LayerExplo.Total_Color_Explo - 1)
                      {
                          lyr.LayerExplo.Counter_Color = 0;
                      }
                      lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                      lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                      lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;

                  }
              } 
            // The rotation advance matches Draw_Grafica: GradosFigura is added and the angle
            // resets to 0 at 360.
            lyr.GradosGiroFigura = lyr.GradosGiroFigura + lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }


        }



        /// <summary>
        /// Seeds every explosion with a random centre offset and random particle speeds and angles,
        /// then rewinds Lifetime so that trails start bunched at their centres. It needs the arrays
        /// from InitExplo to hold FaderCantidadExplosiones explosions.
        /// </summary>
        public static void new_explosion(LayerDatosAj lyr)
        {
            // The local generator supplies only the angles below; centres and speeds come from
            // randonGen.
            Random rndGen = new Random();
            // Centre offsets lie in [-W/2, W/2) and are added to the matrix centre when drawing;
            // with a width of 32, Next(32) - 16 gives -16..15, so a centre can fall anywhere
            // across the matrix.
            for (int explosions = 0; explosions < lyr.LayerExplo.FaderCantidadExplosiones; explosions++)
              {


                  /// Decides where the explosion center will be located ///
                lyr.LayerExplo.pos_x[explosions] = randonGen.Next(GetMatrixWidth(lyr)) - GetMatrixWidth(lyr) / 2;
                  // The same rule applies vertically, using the matrix height.
                  lyr.LayerExplo.pos_y[explosions] = randonGen.Next(GetMatrixHeight(lyr)) - GetMatrixHeight(lyr) / 2;

                  /// Decides each point's random speed and angle.  ///
                for (int i = 0; i < (lyr.LayerExplo.Fader_Particles - 1); i++)
                {

                      // Next(50) - 10 plus a start speed of 15 gives speeds from 5 to 54.
                      lyr.LayerExplo.particle_speed[i, explosions] = ((int)randonGen.Next(50)) - 10 + lyr.LayerExplo.Particle_Start_Speed;

                  // Next(4) equals 2 for one value in four, so about a quarter of the angles are
                  // made negative.
                  if ((rndGen.Next(4) == 2) )
                  {

                      lyr.LayerExplo.particle_angle[i, explosions] = rndGen.Next(180) * (-1);
                  }
                  else { 

                      // Otherwise the angle is 0..179; like the negative case, it is used as
                      // radians when drawing.
                      lyr.LayerExplo.particle_angle[i, explosions] = rndGen.Next(180); 
                  }

                 
                }

              }
            // A starting Lifetime of -Particle_Length keeps Time clamped to 0 for every trail
            // point until Lifetime + j * multiplier turns positive; for example, with
            // Particle_Length 10 and multiplier 0.5, the j = 10 point first leaves the centre once
            // Lifetime passes -5.
            lyr.LayerExplo.Lifetime = (float)(lyr.LayerExplo.Particle_Length * (-1));



        }

      

      

       

    }
}
