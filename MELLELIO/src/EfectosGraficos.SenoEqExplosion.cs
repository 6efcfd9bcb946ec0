/*
 * Draws three animated layer effects onto a Graphics surface: shapes placed along a moving sine
 * curve, equalizer bars with random lengths, and particle explosions that fall under gravity and
 * fade toward black. Each draw method renders one frame and leaves its animation state in the
 * LayerDatos object, so repeated calls with the same layer animate it: the sine phase in Walk, the
 * shared rotation in GradosGiroFigura, and the explosion clock in Lifetime and Color_Step. Every
 * shape goes through SelectObjetoGral, and GetMatrixWidth and GetMatrixHeight give the drawing
 * area. Draw_Explosions must run InitExplo before new_explosion, because new_explosion writes into
 * the arrays that InitExplo allocates.
 */
using System;
using System.Drawing;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region DIBUJOS DE DIFERENTES GRAFICAS

        // Dibuja Grafica Estilo Seno
        public static void Draw_Grafica(Graphics g,LayerDatos lyr)
        {
            // Draws one frame of shapes along a sine curve. One axis is stepped every
            // PromedioPitch pixels, and the shape is moved across the other axis by the sine of
            // that position plus the phase Walk. Walk is stored on the layer, so the wave keeps
            // travelling from call to call, and the colors cycle through ColorTableSeno.
            Color color;
            float angle = 1.00f;
            double argStep = 0.0f;
            int numbersToPlot = 0;
            float xteseno = 0, y = 0, x = 0;

            // This is the rotation added to GradosGiroFigura at the end of the call. For example,
            // Fader_GiroFigura 32 gives 10 degrees per frame.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            // InitExplo also reads this flag. Once it is set here, InitExplo can only tell that it
            // must reallocate by checking its arrays.
            lyr.Flag_Init = true;
            // A direction that matches no case draws nothing, but the rotation at the end still
            // advances.
            switch (lyr.LayerSeno.Direction_Seno)
            {
                #region ESCOGE LA DIRECCION =================================

                //De Izquiedar a Derecha 
                case Numerador.BotonDireccion.Derecha:

                    // Spreads FrecuenciaSeno over half the matrix height. Together with the 0.2
                    // factor below, FrecuenciaSeno 8 and height 16 give angle 1, so each pixel of
                    // i adds 0.2 rad of phase.
                    angle = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixHeight(lyr) / 2.0f));
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    y = 0;            
                    #region Espejo

                    // Each pass leaves only two lasting changes on the layer: Walk moves on by
                    // 0.15, and Contar_Color_Seno advances (it is reset before drawing). The wave
                    // drawn below therefore starts OffSet × 0.15 rad further along in phase.
                    for (int j = 0; j < lyr.LayerSeno.OffSet; j++)
                    {
                        // Starts one pitch past the bottom and runs until a whole shape width is
                        // past the top, so partly visible shapes at both edges are covered.
                        // PromedioPitch must be positive, or i never reaches the end and the loop
                        // does not finish.
                        for (int i = GetMatrixHeight(lyr) + lyr.LayerSeno.PromedioPitch; i > -lyr.LayerSeno.PromedioWith_Seno; i -= lyr.LayerSeno.PromedioPitch)
                        {
                            argStep = ((angle * 0.2f) * i) + lyr.LayerSeno.Walk;
                            x = (int)Math.Truncate(GetMatrixWidth(lyr) / 2.0f);
                            // Keeps a shape of size PromedioHeight_Seno inside the width. With sin
                            // = 1 the result is W − H, and with sin = −1 it is 0. For example, W
                            // 32 and H 4 give an amplitude of 14 around 14, so the range is 0..28.
                            y = (float)((Math.Sin(argStep) * ((GetMatrixWidth(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + x - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                            lyr.LayerSeno.Contar_Color_Seno++;
                            if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }                                                           
                            numbersToPlot++;
                        }

                        // Para el float en mover la Figura

                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;

                        // Walk is set back to 0 rather than reduced by 2π. For example, 6.25 +
                        // 0.15 = 6.40 goes to 0, not 0.117.
                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;
                        }
                    }

                    #endregion 

                    #region Background

                    // Restarting at table index 0 makes each frame's first shape take the first
                    // color, whatever the mirror loop left behind.
                    lyr.LayerSeno.Contar_Color_Seno = 0;                
                    for (int i = GetMatrixHeight(lyr) + lyr.LayerSeno.PromedioPitch; i > -lyr.LayerSeno.PromedioWith_Seno; i -= lyr.LayerSeno.PromedioPitch)
                    {                   
                        argStep = ((angle * 0.2f) * i) + lyr.LayerSeno.Walk;
                        x = (int)Math.Truncate(GetMatrixWidth(lyr) / 2.0f);
                        y = (float)((Math.Sin(argStep) * ((GetMatrixWidth(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + x - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                        // Contar_Color_Seno cycles through 0..Total_Color_Seno−1, so
                        // ColorTableSeno needs at least Total_Color_Seno entries. A total of 0 or
                        // 1 keeps every shape on index 0.
                        color = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];                       
                        // Here the sine value y is the first coordinate, across the width, and i
                        // is the second, along the height. The size arguments are given height
                        // first to match. The last two arguments are the shape's center, which is
                        // the point the shape rotates around.
                        SelectObjetoGral(g, color, y, i, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.PromedioWith_Seno, 
                        lyr.LayerSeno.Sel_Figura_Seno, 1.0f, lyr.GradosGiroFigura, y + (lyr.LayerSeno.PromedioHeight_Seno / 2.0f), i + (lyr.LayerSeno.PromedioWith_Seno / 2.0f));
                        lyr.LayerSeno.Contar_Color_Seno++;
                        if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                        {
                            lyr.LayerSeno.Contar_Color_Seno = 0;
                        }
                        numbersToPlot++;
                    }
                    // One more 0.15 step after drawing, so the next call starts further along and
                    // the wave appears to move.
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;

                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;
                    }
                                 
                    #endregion

                    break;

                // De Derecha a Izquierda 
                case Numerador.BotonDireccion.Izquierda:

                    // Uses the same frequency spread as the left-to-right case.
                    angle = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixHeight(lyr) / 2.0f));
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    y = 0;
                    #region DibujaEspejo

                    // Works like the mirror pass above: each j only advances Walk by 0.15 and
                    // moves the color counter on.
                    for (int j = 0; j < lyr.LayerSeno.OffSet; j++)
                    {
                        // Covers only 0..height−1 with no overhang past either edge. PromedioPitch
                        // must be positive here as well.
                        for (int i = 0; i < GetMatrixHeight(lyr); i += lyr.LayerSeno.PromedioPitch)
                        {

                            // Subtracting Walk instead of adding it makes the wave travel in the
                            // opposite direction to the Derecha case.
                            argStep = ((angle * 0.2f) * i) - lyr.LayerSeno.Walk;
                            x = (int)Math.Truncate(GetMatrixWidth(lyr) / 2.0f);
                            y = (float)((Math.Sin(argStep) * ((GetMatrixWidth(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + x - (lyr.LayerSeno.PromedioHeight_Seno /2.0f));
                            lyr.LayerSeno.Contar_Color_Seno++;
                            if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }                                
                            numbersToPlot++;
                        }

                        // Para el float en mover la Figura
                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;

                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;
                        }
                    }
                    #endregion
                    #region Dibuja Background
                  
                    // Resets the color index so drawing starts at the first table color.
                    lyr.LayerSeno.Contar_Color_Seno = 0;                                                            
                    for (int i = 0; i < GetMatrixHeight(lyr); i += lyr.LayerSeno.PromedioPitch)
                    {                    
                        argStep = ((angle * 0.2f) * i) - lyr.LayerSeno.Walk;
                        x = (int)Math.Truncate(GetMatrixWidth(lyr) / 2.0f);
                        y = (float)((Math.Sin(argStep) * ((GetMatrixWidth(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + x - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                        color = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];                      
                        // Uses the same coordinate order as the Derecha case: the sine offset goes
                        // across the width and i goes along the height.
                        SelectObjetoGral(g, color, y, i, lyr.LayerSeno.PromedioHeight_Seno, lyr.LayerSeno.PromedioWith_Seno,
                        lyr.LayerSeno.Sel_Figura_Seno, 1.0f, lyr.GradosGiroFigura, y + (lyr.LayerSeno.PromedioHeight_Seno / 2.0f), i + (lyr.LayerSeno.PromedioWith_Seno / 2.0f));
                        lyr.LayerSeno.Contar_Color_Seno++;
                        if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                        {
                            lyr.LayerSeno.Contar_Color_Seno = 0;
                        }                 
                        numbersToPlot++;
                    }
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;

                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;
                    }
                                      
                    #endregion

                    break;

                // De Abajo hacia Arriba
                case Numerador.BotonDireccion.Arriba:

                    // The axes swap here: the frequency is spread over half the width, because i
                    // now steps along the width.
                    angle = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixWidth(lyr) / 2.0f));                   
                       
                    // This value is replaced inside the loops, where x becomes the sine offset
                    // across the height.
                    x = 0;

                    for (int j = 0; j < lyr.LayerSeno.OffSet; j++)
                    {
                        // Starts at W−1−PromedioWith_Seno, while the drawing loop below starts at
                        // W−PromedioWith_Seno. The counter is not reset before this loop, but it
                        // is reset after every j pass.
                        for (int i = GetMatrixWidth(lyr) - 1 - lyr.LayerSeno.PromedioWith_Seno; i >= -lyr.LayerSeno.PromedioWith_Seno; i -= lyr.LayerSeno.PromedioPitch)
                        {
                            argStep = ((angle * 0.2f) * i) + lyr.LayerSeno.Walk;
                            y = (int)Math.Truncate(GetMatrixHeight(lyr) / 2.0f);
                            // Puts the offset in 0..H−PromedioHeight_Seno, which is the same bound
                            // as the horizontal cases but taken from the height.
                            x = (float)((Math.Sin(argStep) * ((GetMatrixHeight(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + y - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));

                            lyr.LayerSeno.Contar_Color_Seno++;
                            if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }
                            numbersToPlot++;
                        }
                        // Xi gets half the shape width after every pass. The color index is also
                        // cleared, so the next pass and the drawing start from color 0.
                        lyr.LayerSeno.Xi = (int)(lyr.LayerSeno.PromedioWith_Seno / 2);
                        lyr.LayerSeno.Contar_Color_Seno = 0;                      
                       
                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;
                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;
                        }
                  
                    }

                    lyr.LayerSeno.Contar_Color_Seno = 0;                  
                    // i runs from the right edge down past the left by one shape width.
                    // PromedioPitch must be positive.
                    for (int i = GetMatrixWidth(lyr) - lyr.LayerSeno.PromedioWith_Seno; i >= -lyr.LayerSeno.PromedioWith_Seno; i -= lyr.LayerSeno.PromedioPitch)
                    {                      
                        argStep = ((angle * 0.2f) * i ) + lyr.LayerSeno.Walk;

                        y = (int)Math.Truncate(GetMatrixHeight(lyr) / 2.0f);
                        x = (float)((Math.Sin(argStep) * ((GetMatrixHeight(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + y - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));

                        color = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                        // Here i is the first coordinate and the sizes are given width first, so
                        // shapes move along the width and swing across the height.
                        SelectObjetoGral(g, color, i, x, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.PromedioHeight_Seno,
                        lyr.LayerSeno.Sel_Figura_Seno, 1.0f, lyr.GradosGiroFigura, i + (lyr.LayerSeno.PromedioWith_Seno / 2.0f), x + (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                        lyr.LayerSeno.Contar_Color_Seno++;
                        if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                        {
                            lyr.LayerSeno.Contar_Color_Seno = 0;
                        }
                        numbersToPlot++;
                    }
                    // Leaves Xi and the color index in the same state that the mirror passes leave
                    // them.
                    lyr.LayerSeno.Xi = (int)(lyr.LayerSeno.PromedioWith_Seno / 2);
                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;
                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;
                    }                    
                    break;

                // De Arriba hacia Abajo
                case Numerador.BotonDireccion.Abajo:

                    // This start value is replaced inside the loop. Only the color reset on the
                    // next line has a lasting effect.
                    x = (float)(lyr.LayerSeno.PromedioWith_Seno / 2.0f);
                    lyr.LayerSeno.Contar_Color_Seno = 0;

                    // Spreads the frequency over half the width, as in the Arriba case.
                    angle = Convert.ToSingle(lyr.LayerSeno.FrecuenciaSeno / (GetMatrixWidth(lyr) / 2.0f));
                    for (int j = 0; j < lyr.LayerSeno.OffSet; j++)
                    {           
                        for (int i = 0; i < GetMatrixWidth(lyr); i += lyr.LayerSeno.PromedioPitch)
                        {                         
                            // Subtracting Walk makes this wave travel opposite to the Arriba case.
                            argStep = ((angle * 0.2f) * i)  - lyr.LayerSeno.Walk;

                            // Unlike the Arriba case, the center is not truncated. For example,
                            // height 33 gives 16.5 here but 16 there.
                            var Hi = (float)(GetMatrixHeight(lyr) / 2.0f);
                            x = (float)((Math.Sin(argStep) * ((GetMatrixHeight(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + Hi - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));

                            lyr.LayerSeno.Contar_Color_Seno++;
                            if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                            {
                                lyr.LayerSeno.Contar_Color_Seno = 0;
                            }                         
                            numbersToPlot++;
                        }                    
                        lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f;

                        if (lyr.LayerSeno.Walk > (2 * Math.PI))
                        {
                            lyr.LayerSeno.Walk = 0;
                        }
                    }

                    #region Background

                    lyr.LayerSeno.Contar_Color_Seno = 0;
                    for (int i = 0; i < GetMatrixWidth(lyr); i += lyr.LayerSeno.PromedioPitch)
                    {                             
                    // Uses the same phase formula as the mirror pass, so the drawn wave continues
                    // from the Walk value that pass left.
                    argStep = ((angle * 0.2f) * i)  - lyr.LayerSeno.Walk;                  
                    var Hi = (float)(GetMatrixHeight(lyr) / 2.0f);
                    x = (float)((Math.Sin(argStep) * ((GetMatrixHeight(lyr) - (float)lyr.LayerSeno.PromedioHeight_Seno) / 2)) + Hi - (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                    color = lyr.LayerSeno.ColorTableSeno[lyr.LayerSeno.Contar_Color_Seno];
                    // Draws with the same argument order as the Arriba case: i along the width and
                    // x across the height.
                    SelectObjetoGral(g, color, i, x, lyr.LayerSeno.PromedioWith_Seno, lyr.LayerSeno.PromedioHeight_Seno,
                    lyr.LayerSeno.Sel_Figura_Seno, 1.0f, lyr.GradosGiroFigura, i + (lyr.LayerSeno.PromedioWith_Seno / 2.0f), x + (lyr.LayerSeno.PromedioHeight_Seno / 2.0f));
                    lyr.LayerSeno.Contar_Color_Seno++;
                    if (lyr.LayerSeno.Contar_Color_Seno >= lyr.LayerSeno.Total_Color_Seno)
                    {
                        lyr.LayerSeno.Contar_Color_Seno = 0;
                    }                               
                    numbersToPlot++;
                    }
                    lyr.LayerSeno.Walk = lyr.LayerSeno.Walk + 0.15f; 

                    if (lyr.LayerSeno.Walk > (2 * Math.PI))
                    {
                        lyr.LayerSeno.Walk = 0;
                    }                
                    #endregion

                    break;
                #endregion
            }

            // Applies the rotation computed at the start. The value is reset to 0 at 360 or more
            // instead of taking a modulo. For example, 350 + 15 = 365 becomes 0, not 5.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if(lyr.GradosGiroFigura >= 360)
            lyr.GradosGiroFigura = 0;

        }

        // Dibuja Graficas de Equalizador
        public static void Draw_Eq(Graphics g,LayerDatos lyr)
        {
            // Draws one frame of bars in the single color ColorTableEq, each bar with a random
            // length. The X_Eq, Y_Eq, SizeX_Eq and SizeY_Eq fields serve as working values and
            // hold the last bar's values after the call. A new Random is created on every call.
            Color color = lyr.LayerEq.ColorTableEq;
            Random rand_value = new Random();
            int Hi = 1, Wi = 1;

          
                    // The direction chooses the edge the bars grow from: top, bottom, left or
                    // right. Any other value draws nothing.
                    switch (lyr.LayerEq.Direction_Eq)
                    {
                        #region Selecciona la Dirección ==================================

                        // Ecualizador Normal
                        case Numerador.BotonDireccion.Derecha:

                            #region Ecualizador Izquierda Derecha Normal
                            // Height_Eq is a percentage of the matrix height. For example, 50% of
                            // 32 gives 16, and Next(0, 16) returns 0..15. Hi 0 always gives length
                            // 0, and a negative Hi makes Random.Next throw.
                            Hi = (int)((lyr.LayerEq.Height_Eq / 100.0f) * GetMatrixHeight(lyr));
                            // With_Eq is a percentage of the width. For example, 10% of 32 gives
                            // (int)3.2 = 3, so 11 bars start at 0, 3, … 30, and the last one runs
                            // one pixel past the right edge.
                            Wi = (int)((lyr.LayerEq.With_Eq / 100.0f) * GetMatrixWidth(lyr));
                            // A width of at least 1 is needed for X_Eq to advance. Without it the
                            // loop would never end.
                            if (Wi == 0)
                            {
                                Wi = 1;
                            }
                            lyr.LayerEq.X_Eq = 0;
                            while (lyr.LayerEq.X_Eq < GetMatrixWidth(lyr))
                            {
                                // Escoge un rango de Altura para cada Barra a Mostrar
                                lyr.LayerEq.SizeY_Eq = rand_value.Next(0, Hi);
                                // De la Posición Y = 0 a la Altura aleatoria
                                lyr.LayerEq.Y_Eq = 0;
                                lyr.LayerEq.SizeX_Eq = Wi;

                                // Each bar starts at Y 0 and grows by its random length, so the
                                // bars hang from the top edge.
                                SelectObjetoGral(g, color, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq,
                                lyr.LayerEq.Sel_Figura_Eq, 1.0f, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2.0f), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2.0f));

                                lyr.LayerEq.X_Eq += Wi;
                            }
                            #endregion

                            break;

                        // Ecualizador Invertido
                        case Numerador.BotonDireccion.Izquierda:

                            #region Ecualizador Izquierda Derecha Invertido
                            Hi = (int)((lyr.LayerEq.Height_Eq / 100.0f) * GetMatrixHeight(lyr));
                            Wi = (int)((lyr.LayerEq.With_Eq / 100.0f) * GetMatrixWidth(lyr));
                            if (Wi == 0)
                            {
                                Wi = 1;
                            }
                            lyr.LayerEq.X_Eq = 0;
                            while (lyr.LayerEq.X_Eq < GetMatrixWidth(lyr))
                            {

                                // Escoge un rango de Altura para cada Barra a Mostrar
                                lyr.LayerEq.SizeY_Eq = rand_value.Next(0, Hi);
                                // Places the bar so that it ends at the bottom edge. It is drawn
                                // one pixel higher, at Y_Eq − 1, but the rotation center is still
                                // worked out from Y_Eq.
                                lyr.LayerEq.Y_Eq = GetMatrixHeight(lyr) - lyr.LayerEq.SizeY_Eq;
                                lyr.LayerEq.SizeX_Eq = Wi;

                                SelectObjetoGral(g, color, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq - 1, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq,
                                lyr.LayerEq.Sel_Figura_Eq, 1.0f, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2.0f), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2.0f));
                                lyr.LayerEq.X_Eq += Wi;
                            }

                            #endregion

                            break;

                        // De Abajo Hacia Arriba
                        case Numerador.BotonDireccion.Arriba:

                            #region Ecualizador Abajo Arriba Normal
                            // The roles of the axes swap: the bar length comes from the width
                            // percentage, and the bar thickness comes from the height percentage.
                            Hi = (int)((lyr.LayerEq.Height_Eq / 100.0f) * GetMatrixWidth(lyr));
                            Wi = (int)((lyr.LayerEq.With_Eq / 100.0f) * GetMatrixHeight(lyr));

                            // Same rule as above: a thickness of at least 1 keeps Y_Eq advancing
                            // so the loop ends.
                            if (Wi == 0)
                            {
                                Wi = 1;
                            }

                            lyr.LayerEq.Y_Eq = 0;
                            while (lyr.LayerEq.Y_Eq < GetMatrixHeight(lyr))
                            {
                                // Escoge un rango de Altura para cada Barra a Mostrar
                                lyr.LayerEq.SizeX_Eq = rand_value.Next(0, Hi);
                                // Each bar starts at the left edge and extends right by its random
                                // length.
                                lyr.LayerEq.X_Eq = 0;
                                lyr.LayerEq.SizeY_Eq = Wi;

                                SelectObjetoGral(g, color, lyr.LayerEq.X_Eq, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq,
                                lyr.LayerEq.Sel_Figura_Eq, 1.0f, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2.0f), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2.0f));

                                lyr.LayerEq.Y_Eq += Wi;
                            }

                            #endregion

                            break;

                        //Ecualizador Invertido
                        case Numerador.BotonDireccion.Abajo:

                            #region Ecualizador Abajo Arriba Invertido
                            Hi = (int)((lyr.LayerEq.Height_Eq / 100.0f) * GetMatrixWidth(lyr));
                            Wi = (int)((lyr.LayerEq.With_Eq / 100.0f) * GetMatrixHeight(lyr));
                            if (Wi == 0)
                            {
                                Wi = 1;
                            }
                            lyr.LayerEq.Y_Eq = 0;
                            while (lyr.LayerEq.Y_Eq < GetMatrixHeight(lyr))
                            {

                                // Escoge un rango de Altura para cada Barra a Mostrar
                                lyr.LayerEq.SizeX_Eq = rand_value.Next(0, Hi);
                                // Places the bar so that it ends at the right edge. It is drawn
                                // one pixel further left, at X_Eq − 1.
                                lyr.LayerEq.X_Eq = GetMatrixWidth(lyr) - lyr.LayerEq.SizeX_Eq;
                                lyr.LayerEq.SizeY_Eq = Wi;

                                SelectObjetoGral(g, color, lyr.LayerEq.X_Eq - 1, lyr.LayerEq.Y_Eq, lyr.LayerEq.SizeX_Eq, lyr.LayerEq.SizeY_Eq,
                                lyr.LayerEq.Sel_Figura_Eq, 1.0f, lyr.GradosGiroFigura, lyr.LayerEq.X_Eq + (lyr.LayerEq.SizeX_Eq / 2.0f), lyr.LayerEq.Y_Eq + (lyr.LayerEq.SizeY_Eq / 2.0f));
                                lyr.LayerEq.Y_Eq += Wi;
                            }

                            #endregion

                            break;
                        #endregion
                    }
          
        }

        // Dibuja Grafica de Explosiones
        public static void Draw_Explosions(Graphics g,LayerDatos lyr)
        {
            // Draws one frame of FaderCantidadExplosiones explosions, each with Fader_Particles
            // particles drawn at several points along its trail. The step value scales both the
            // trail offset and the time. For example, FaderExploTamaño 55 gives 0.5.
            float step = lyr.LayerExplo.FaderExploTamaño / 110.0f;

            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            // InitExplo sizes the arrays to the current fader counts. new_explosion and the drawing
            // loops index them by those counts.
            EfectosGraficos.InitExplo(lyr);

            #region Sale un Explosión de su Interior

            // Restart is false after InitExplo reallocates or after an explosion's lifetime ends.
            // New origins, speeds and angles are then generated with a base speed of 15.
            if (lyr.LayerExplo.Restart == false)
            {
                lyr.LayerExplo.Particle_Start_Speed = 15;
                EfectosGraficos.new_explosion(lyr);
                lyr.LayerExplo.Restart = true;
            }
   
            #endregion

            #region Genera Aleatoriamente las explosiones
            // This pass computes positions but draws nothing. Its lasting effect is to advance
            // Lifetime and Color_Step FaderCantidadExplosiones × Pasos times and possibly roll the
            // color index, so the drawing pass below shows a later moment. It reads only explosion
            // 0's arrays.
            for (int ExplosionCount = 0; ExplosionCount < lyr.LayerExplo.FaderCantidadExplosiones; ExplosionCount++)
            {
                #region Duración del Tiempo de cada animación
                for (int step_draw_explosion_background = 0; step_draw_explosion_background < lyr.LayerExplo.Pasos; step_draw_explosion_background++)
                {                                  
                        // Copia las particulas a una nueva posición
                        for (var t = 0; t <= lyr.LayerExplo.Particle_Length; t += lyr.LayerExplo.Particle_Step)
                        {                                                      
                            // Example: Lifetime 4, t 2 and step 0.5 give (4 + 1) × 0.5 = 2.5.
                            lyr.LayerExplo.Time = (lyr.LayerExplo.Lifetime + t * step) * step;
                       
                            // Right after new_explosion, Lifetime is −Particle_Length, so early
                            // trail points get time 0 and sit at the origin until the clock moves
                            // past zero.
                            if (lyr.LayerExplo.Time < 0.0f)
                            {
                                lyr.LayerExplo.Time = 0.0f;
                            } 
                            double particle_x = 0.0f;
                            double particle_y = 0.0f;                      

                            for (int i = 0; i < lyr.LayerExplo.Fader_Particles; i++)
                            {
                                // Cambia los Colores para crear un efecto aleatorio o animado
                                lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                                lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                                lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;
                                #region Reduce color hasta que se haga negro
                                
                                // Each channel is reduced by Color_Step and held at 0 or above.
                                if (lyr.LayerExplo.R_Explo <= 0)
                                { lyr.LayerExplo.R_Explo = 0; }
                                else
                                { lyr.LayerExplo.R_Explo = Math.Max(0, lyr.LayerExplo.R_Explo - lyr.LayerExplo.Color_Step); }
                
                                if (lyr.LayerExplo.G_Explo <= 0)
                                { lyr.LayerExplo.G_Explo = 0; }
                                else
                                { lyr.LayerExplo.G_Explo = Math.Max(0, lyr.LayerExplo.G_Explo - lyr.LayerExplo.Color_Step); }
                
                                if (lyr.LayerExplo.B_Explo <= 0)
                                { lyr.LayerExplo.B_Explo = 0; }
                                else
                                { lyr.LayerExplo.B_Explo = Math.Max(0, lyr.LayerExplo.B_Explo - lyr.LayerExplo.Color_Step); }
                              
                                #endregion
                                // The stored integer angles go straight into Math.Cos and
                                // Math.Sin, which read them as radians. Adding half the width and
                                // pos_x moves the origin from the matrix center to the explosion's
                                // own point.
                                particle_x = lyr.LayerExplo.particle_speed[i, 0] * Math.Cos(lyr.LayerExplo.particle_angle[i, 0]) * lyr.LayerExplo.Time + (float)(GetMatrixWidth(lyr) / 2.0f) + lyr.LayerExplo.pos_x[0];
                                // Upward speed lowers y on screen, and the −5·Gravity·Time² term
                                // pulls the particle back down over time. Example: height 32,
                                // Gravity 1, Time 2 and speed·sin 10 give 32 − (−20 + 20 + 16) =
                                // 16, plus pos_y.
                                particle_y = GetMatrixHeight(lyr) - ((-5.0f * lyr.LayerExplo.Gravity * lyr.LayerExplo.Time * lyr.LayerExplo.Time) + (lyr.LayerExplo.particle_speed[i, 0] * Math.Sin(lyr.LayerExplo.particle_angle[i, 0]) * lyr.LayerExplo.Time) + (float)(GetMatrixHeight(lyr) / 2.0f)) + lyr.LayerExplo.pos_y[0];

                             }
                        }   
                        // Color_Step grows by one each step, so each channel is darkened more as
                        // the explosion ages. For example, R 200 with Color_Step 50 gives 150. The
                        // byte wraps from 255 back to 0, and the full color then returns.
                        lyr.LayerExplo.Color_Step = (byte)(lyr.LayerExplo.Color_Step + 1);                   
                        lyr.LayerExplo.Lifetime = lyr.LayerExplo.Lifetime + 1;
                        // Lifetime is only reset by new_explosion on the next call. Every later
                        // step in this same call therefore meets this test again and moves
                        // Counter_Color on once more.
                        if (lyr.LayerExplo.Lifetime >= lyr.LayerExplo.TotalFaderExploLifeTime)
                        {
                            lyr.LayerExplo.Restart = false;
                            lyr.LayerExplo.Color_Step = (byte)0;
                            lyr.LayerExplo.Counter_Color++;
                            // Keeps Counter_Color within 0..Total_Color_Explo−1. For example, with
                            // a total of 4 it cycles 0, 1, 2, 3, 0.
                            if (lyr.LayerExplo.Counter_Color > lyr.LayerExplo.Total_Color_Explo - 1)
                            {
                                lyr.LayerExplo.Counter_Color = 0;
                            }
                            lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                            lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                            lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;
                        }
                }
                #endregion
            }
            #endregion

            #region Dibuja los Colores en la Explosión
            // Each explosion is drawn from its own column of the arrays. Lifetime and Color_Step
            // advance after each explosion, so later explosions in the same frame are drawn older
            // and darker than earlier ones.
            for (int ExplosionCount = 0; ExplosionCount < lyr.LayerExplo.FaderCantidadExplosiones; ExplosionCount++)
            {
                // Copia las particulas a una nueva posición
                for (var t = 0; t <= lyr.LayerExplo.Particle_Length; t += lyr.LayerExplo.Particle_Step)
                {
                    lyr.LayerExplo.Time = (lyr.LayerExplo.Lifetime + t * step) * step;

                    if (lyr.LayerExplo.Time < 0.0f)
                    {
                        lyr.LayerExplo.Time = 0.0f;
                    }

                    double particle_x = 0.0f;
                    double particle_y = 0.0f;

                    for (int i = 0; i < lyr.LayerExplo.Fader_Particles; i++)
                    {
                        // Cambia los Colores para crear un efecto aleatorio o animado
                        lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                        lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                        lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;
                        #region Reduce color hasta que se haga negro
                               
                        if (lyr.LayerExplo.R_Explo <= 0)
                        { lyr.LayerExplo.R_Explo = 0; }
                        else
                        { lyr.LayerExplo.R_Explo = Math.Max(0, lyr.LayerExplo.R_Explo - lyr.LayerExplo.Color_Step); }

                        if (lyr.LayerExplo.G_Explo <= 0)
                        { lyr.LayerExplo.G_Explo = 0; }
                        else
                        { lyr.LayerExplo.G_Explo = Math.Max(0, lyr.LayerExplo.G_Explo - lyr.LayerExplo.Color_Step); }

                        if (lyr.LayerExplo.B_Explo <= 0)
                        { lyr.LayerExplo.B_Explo = 0; }
                        else
                        { lyr.LayerExplo.B_Explo = Math.Max(0, lyr.LayerExplo.B_Explo - lyr.LayerExplo.Color_Step); }

                        #endregion
                        // This is the same motion formula as the first pass, but here it is
                        // indexed by ExplosionCount so each explosion uses its own origin and
                        // particles.
                        particle_x = lyr.LayerExplo.particle_speed[i, ExplosionCount] * Math.Cos(lyr.LayerExplo.particle_angle[i, ExplosionCount]) * lyr.LayerExplo.Time + (float)(GetMatrixWidth(lyr) / 2.0f) + lyr.LayerExplo.pos_x[ExplosionCount];
                        particle_y = GetMatrixHeight(lyr) - ((-5.0f * lyr.LayerExplo.Gravity * lyr.LayerExplo.Time * lyr.LayerExplo.Time) + (lyr.LayerExplo.particle_speed[i, ExplosionCount] * Math.Sin(lyr.LayerExplo.particle_angle[i, ExplosionCount]) * lyr.LayerExplo.Time) + (float)(GetMatrixHeight(lyr) / 2.0f)) + lyr.LayerExplo.pos_y[ExplosionCount];
                        // The channels have already been held at 0 or above after starting from
                        // table bytes, so they stay within 0..255, as Color.FromArgb requires.
                        SelectObjetoGral(g, Color.FromArgb(lyr.LayerExplo.R_Explo, lyr.LayerExplo.G_Explo, lyr.LayerExplo.B_Explo), (float)particle_x, (float)particle_y, lyr.LayerExplo.Size_Explo, lyr.LayerExplo.Size_Explo,
                        lyr.LayerExplo.Sel_Figura_Explo, 1.0f, lyr.GradosGiroFigura, (float)particle_x + (lyr.LayerExplo.Size_Explo / 2.0f), (float)particle_y + (lyr.LayerExplo.Size_Explo / 2.0f));                                         
                    }
                }
                lyr.LayerExplo.Color_Step = (byte)(lyr.LayerExplo.Color_Step + 1);
               
                lyr.LayerExplo.Lifetime = lyr.LayerExplo.Lifetime + 1;
                // At the end of the lifetime, the next call generates a fresh explosion and moves
                // to the next table color, starting again at full brightness.
                if (lyr.LayerExplo.Lifetime >= lyr.LayerExplo.TotalFaderExploLifeTime)
                {
                    lyr.LayerExplo.Restart = false;
                    lyr.LayerExplo.Color_Step = (byte)0;
                    lyr.LayerExplo.Counter_Color++;
                    if (lyr.LayerExplo.Counter_Color > lyr.LayerExplo.Total_Color_Explo - 1)
                    {
                        lyr.LayerExplo.Counter_Color = 0;
                    }
                    lyr.LayerExplo.R_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].R;
                    lyr.LayerExplo.G_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].G;
                    lyr.LayerExplo.B_Explo = (int)lyr.LayerExplo.ColorTableExplo[lyr.LayerExplo.Counter_Color].B;
                }
            }
            #endregion
             // Rotation advances the same way as in Draw_Grafica, and it is reset to 0 at 360 or
             // more.
             lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;
        }

        /// <summary>
        /// Allocates the position, speed and angle arrays from the current fader counts. They are
        /// allocated again when missing or smaller than FaderCantidadExplosiones or
        /// Fader_Particles, and a new explosion is then requested.
        /// </summary>
        public static void InitExplo(LayerDatos lyr)
        {
            // Only pos_x and particle_speed are checked. pos_y and particle_angle are always
            // allocated together with them. When the counts shrink, the larger arrays are kept,
            // because the loops are bounded by the counts and not by the array lengths.
            if (lyr.Flag_Init == false || lyr.LayerExplo.pos_x == null || lyr.LayerExplo.particle_speed == null
                || lyr.LayerExplo.pos_x.Length < lyr.LayerExplo.FaderCantidadExplosiones
                || lyr.LayerExplo.particle_speed.GetLength(0) < lyr.LayerExplo.Fader_Particles)
            {

                // Draw_Grafica also sets this flag, so the arrays themselves are checked as well.
                lyr.Flag_Init = true;
                // Positions are one slot per explosion. Speeds and angles are laid out as
                // [particle, explosion].
                lyr.LayerExplo.pos_x = new int[lyr.LayerExplo.FaderCantidadExplosiones];
                lyr.LayerExplo.pos_y = new int[lyr.LayerExplo.FaderCantidadExplosiones];
                lyr.LayerExplo.particle_speed = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
                lyr.LayerExplo.particle_angle = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
                // Forces Draw_Explosions to call new_explosion, because the new arrays hold only
                // zeros.
                lyr.LayerExplo.Restart = false;
            }
        }

        /// <summary>
        /// Fills the arrays that InitExplo sized with random origins, speeds and angles for every
        /// explosion. It then sets Lifetime to −Particle_Length, so the clock starts below zero and
        /// the trail times are held at 0 until it catches up.
        /// </summary>
        public static void new_explosion(LayerDatos lyr)
        {
            Random rnd = new Random();

            for (int ExplosionCount = 0; ExplosionCount < lyr.LayerExplo.FaderCantidadExplosiones; ExplosionCount++)
            {
                // Offsets from the matrix center. For example, width 32 gives −16..15, and adding
                // 16 during drawing puts the origin in 0..31.
                lyr.LayerExplo.pos_x[ExplosionCount] = (randonGen.Next(GetMatrixWidth(lyr)) - (GetMatrixWidth(lyr) / 2));
                lyr.LayerExplo.pos_y[ExplosionCount] = (randonGen.Next(GetMatrixHeight(lyr)) - (GetMatrixHeight(lyr) / 2));

                // The loop stops one short of Fader_Particles, so the last particle slot keeps the
                // values it already held. After a fresh allocation those values are zero.
                for (int i = 0; i < lyr.LayerExplo.Fader_Particles - 1; i++)
                {                   
                    // Next(50) gives 0..49. Subtracting 10 and adding the base speed of 15 gives
                    // speeds from 5 to 54.
                    lyr.LayerExplo.particle_speed[i, ExplosionCount] = (randonGen.Next(50) - 10) + lyr.LayerExplo.Particle_Start_Speed;
                    // Next(4) returns 2 once in four calls on average, and that case makes the
                    // angle negative, from 0 to −179. Otherwise it is 0..179.
                    if(rnd.Next(4) == 2)                    
                    lyr.LayerExplo.particle_angle[i, ExplosionCount] = rnd.Next(180) * (-1);
                    else
                        lyr.LayerExplo.particle_angle[i, ExplosionCount] = rnd.Next(180);
                }

            }

            //Para que pueda ser animado
            lyr.LayerExplo.Lifetime = lyr.LayerExplo.Particle_Length * (-1); 
        }
        #endregion
    }
}
