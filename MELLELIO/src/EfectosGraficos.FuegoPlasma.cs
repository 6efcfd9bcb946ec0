/*
 * Draws two animated matrix effects, a directional fire and a plasma, one frame per call onto a
 * Graphics surface, and adds a helper that turns an angle around a center into a position. Both
 * drawing methods keep their animation state on the passed LayerDatos. While Flag_Init is false
 * they derive sizes from the fader values, allocate their buffers and set the flag; later calls
 * only read and evolve that state. The fire keeps a byte heat grid that is cooled, painted,
 * shifted and sparked each frame. The plasma evaluates sine sums per cell, maps them through a
 * palette built at init, and advances two phase counters after each frame. Colors pass through the
 * shared clrs, R, G and B fields and the shared randonGen, which both methods overwrite.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using LAYERDATOS;

namespace MELLELIO
{
    #region CLASE EFECTOS
    /// <summary>
    /// Clase con varias funciones graficas..
    /// </summary>
    public partial class EfectosGraficos
    {
        #region PROGRAMACION DEL FUEGO
        /// <summary>
        /// Efecto fuego, lento a medio y rapido..
        /// </summary>
        public static void DrawFuego1(Graphics g, LayerDatos lyr)
        {
            #region INICIALIZAR VARIABLES COMO 'FUEGO BASE 255'
            // Width and height are read on every frame, but heat is sized only at init, so a
            // matrix resize needs Flag_Init cleared before the next call.
            int width = GetMatrixWidth(lyr);
            int height = GetMatrixHeight(lyr);
            Byte red = 0;
            int i = 0;//Ciclo for X
            int j = 0;//Ciclos for Y
            int num = 0;
            // Cooling sets the upper bound of the random amount removed from the base band.
            // Sparking is compared against randonGen.Next(255), which yields 0..254, so 0 never
            // lights a spark and 255 lights one on every drawn line.
            int cooling = lyr.LayerFuego.Cooling;
            int sparking = lyr.LayerFuego.Sparking;
            #endregion

            #region SEPARADOR DE SECCCIONES (SOLO PARA ORGANIZACION DE CÓDIGO)

            #region SEPARADOR DE INICIO
            /////[[[[REALIZA LA INICIALIZACIÓN A PARTIR DE QUE SE MODIFICA ALGUN SLIDER]]]]
            if (!lyr.Flag_Init)
            {
                /////[[[[PROCESO QUE ARMA EL TAMAÑO DE LAS FLAMAS EN CADA DIRECCIÓN]]]]
                if (lyr.LayerFuego.Direction == Numerador.BotonDireccion.Derecha || lyr.LayerFuego.Direction == Numerador.BotonDireccion.Izquierda)
                {
                    // For horizontal fire the sizes scale with the width. With a 100-pixel width,
                    // FaderFuerza 100 gives Fuerza 50, FaderRelleno 20 gives Relleno 20 and
                    // FaderSepX 5 gives SepX 5; Fuerza uses half the scale of the others because
                    // of the 200 divisor.
                    lyr.LayerFuego.Fuerza = (int)((lyr.LayerFuego.FaderFuerza / 200f) * GetMatrixWidth(lyr));
                    lyr.LayerFuego.Relleno = (int)(lyr.LayerFuego.FaderRelleno / 100f * GetMatrixWidth(lyr));
                    lyr.LayerFuego.SepX = (int)(lyr.LayerFuego.FaderSepX / 100f * GetMatrixWidth(lyr));
                }
                else
                {
                    // Vertical fire uses the same formulas, scaled by the height instead.
                    lyr.LayerFuego.Relleno = (int)(lyr.LayerFuego.FaderRelleno / 100f * GetMatrixHeight(lyr));
                    lyr.LayerFuego.Fuerza = (int)((lyr.LayerFuego.FaderFuerza / 200f) * GetMatrixHeight(lyr));
                    lyr.LayerFuego.SepX = (int)(lyr.LayerFuego.FaderSepX / 100f * GetMatrixHeight(lyr));
                }
                /////[[[[PROTECCIÓN DE DIVISIÓN POR CERO]]]]
                if (lyr.LayerFuego.SepX == 0)
                {
                    // SepX is the step of the outer drawing loops, so a zero step would never
                    // advance and the frame would never finish.
                    lyr.LayerFuego.SepX = 1;
                }
                lyr.Flag_Init = true;
                // A new heat grid starts at all zeros, so the first frames show only black until
                // sparks add heat.
                lyr.LayerFuego.heat = new byte[width, height];
            }
            #endregion

            #region SEPARADOR DE PILA
            // Each direction runs the same four stages on the heat grid: cool the base band, paint
            // the cells, shift heat one cell along the flame direction, then maybe add one spark
            // per drawn line. A Direction outside the four cases draws nothing.
            switch (lyr.LayerFuego.Direction)
            {
                // Derecha keeps its base band at the low x columns and moves heat toward higher x.
                case Numerador.BotonDireccion.Derecha:
                    #region FUEGO DERECHA A IZQUIERDA
                    // Cooling only touches the first Relleno columns. Each cell loses a random
                    // 90..cooling+99, capped at 255, so a higher Cooling fader darkens the base band faster.
                    for (i = 0; i < lyr.LayerFuego.Relleno; i++)
                    {
                        for (j = 0; j < height; j++)
                        {
                            red = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);//<---- PARTE QUE CONTROLA EL ENFRIAMIENTO EN PROPORCIÓN AL POSICIONADOR
                            if (red > 255)
                            {
                                red = 255;
                            }
                            lyr.LayerFuego.heat[i, j] = qsub8(lyr.LayerFuego.heat[i, j], red);//<---- ADICIONA UN SEGMENTO DE COLOR NEGRO EN LA PILA PARA DIVIDIR EL FUEGO
                        }
                    }
                    // Only rows 0, SepX, 2·SepX and so on are painted and evolved. This call
                    // leaves the rows in between untouched, which gives the separated flame
                    // segments.
                    for (j = 0; j < height; j += lyr.LayerFuego.SepX)//<---- DIBUJA LOS SEGMENTOS DE FLAMAS EN [ Y ]
                    {
                        for (i = 0; i < width; i++)//<---- DIBUJA LAS FLAMAS EN [ X ]
                        {
                            // The boundary between the two colors is drawn again at random for
                            // every cell. With Relleno 20 and Fuerza 50 it is Next(0, 70) + 20 −
                            // 5, so 15..84, which makes the edge flicker.
                            num = randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                            if (i < num)//<---- SE DIBUJAN LAS FLAMAS MÓVILES
                            {
                                // The heat value masks each channel of the first table color bit
                                // by bit. Heat 200 with a channel of 255 stays 200, with 128 it
                                // gives 128, and with 0 it gives 0, so hotter cells show more of
                                // the chosen color.
                                clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].B);
                            }
                            else//<---- SE DIBUJAN LAS FLAMAS DE RELLENO
                            {
                                // The second color is used only when ColorTable has more than one
                                // entry. ColorTable[0] is read without a count check, so the table
                                // needs at least one color.
                                if (lyr.LayerFuego.ColorTable.Count > 1)
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].B);
                                }
                                else
                                {
                                    // With a single table color the area past the boundary is
                                    // painted black, since every channel is masked with 0.
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & 0, lyr.LayerFuego.heat[i, j] & 0, 0);
                                }
                            }
                            // Each cell is filled as a 1×1 rectangle, and its brush is disposed
                            // right after, so one brush is created per painted pixel.
                            using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, i, j, 1, 1);
                        }
                        /////[[[[ MODIFICA POSICIÓN Y TRASLACIÓN DE LAS FLAMAS CON RESPECTO AL ANTERIOR]]]]
                        for (num = width - 1; num > 0; num--)
                        {
                            // Walking from the far end backward lets each cell take its left
                            // neighbour's value before that neighbour is overwritten. The value
                            // also drops to two thirds, so 150 becomes 100 and then 66 as it
                            // travels one column per frame; column 0 keeps its value.
                            lyr.LayerFuego.heat[num, j] = (byte)(lyr.LayerFuego.heat[num - 1, j] / 1.5f);
                        }
                        /////[[[[PROCESO QUE INCIA FLAMAS POR INTERVALO O DINÁMICOS SEGUN POSICIONADORES]]]]
                        if (randonGen.Next(255) < sparking)
                        {
                            // The spark column uses the same random range as the color boundary
                            // and is clamped into 0..width−1. Next(160, 220) then adds 160..219 of
                            // heat to that cell through qadd8.
                            num = randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                            if (num > width - 1)
                            {
                                num = width - 1;
                            }
                            if (num < 0)
                            {
                                num = 0;
                            }
                            // Sparks are added after painting and shifting, so a new spark is
                            // first painted on the next frame and then starts to travel.
                            lyr.LayerFuego.heat[num, j] = qadd8(lyr.LayerFuego.heat[num, j], (byte)randonGen.Next(160, 220));
                        }
                    }
                    #endregion
                    break;
                // Izquierda mirrors Derecha: the base band is the last Relleno columns, and heat
                // moves toward lower x.
                case Numerador.BotonDireccion.Izquierda:
                    #region FUEGO IZQUIERDA A DERECHA
                    // With width 100 and Relleno 20, this cools columns 99 down to 80.
                    for (i = width - 1; i > width - 1 - (int)lyr.LayerFuego.Relleno; i--)
                    {
                        for (j = 0; j < height; j++)
                        {
                            red = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);//<---- PARTE QUE CONTROLA EL ENFRIAMIENTO EN PROPORCIÓN AL POSICIONADOR
                            if (red > 255)
                            {
                                red = 255;
                            }
                            lyr.LayerFuego.heat[i, j] = qsub8(lyr.LayerFuego.heat[i, j], red);//<---- ADICIONA UN SEGMENTO DE COLOR NEGRO EN LA PILA PARA DIVIDIR EL FUEGO
                        }
                    }
                    for (j = 0; j < height; j += lyr.LayerFuego.SepX)//<---- DIBUJA LOS SEGMENTOS DE FLAMAS EN [ Y ]
                    {
                        for (i = width - 1; i > 0; i--)//<---- DIBUJA LAS FLAMAS EN [ X ]
                        {
                            // The boundary is mirrored from the right edge. With width 100,
                            // Relleno 20 and Fuerza 50 the threshold is 99 + 5 − 20 − Next(0, 70),
                            // so 15..84, and cells at or above it take the first color.
                            if (i >= width - 1 + (int)(lyr.LayerFuego.Relleno / 4) - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza))//<---- SE DIBUJAN LAS FLAMAS MÓVILES
                            {
                                clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].B);
                            }
                            else//<---- SE DIBUJAN LAS FLAMAS DE RELLENO
                            {
                                if (lyr.LayerFuego.ColorTable.Count > 1)
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].B);
                                }
                                else
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & 0, lyr.LayerFuego.heat[i, j] & 0, 0);
                                }
                            }
                            using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, i, j, 1, 1);
                        }
                        /////[[[[ MODIFICA POSICIÓN Y TRASLACIÓN DE LAS FLAMAS CON RESPECTO AL ANTERIOR]]]]
                        for (num = 0; num < width - 2; num++)
                        {
                            // Walking upward lets each cell take its right neighbour's value
                            // before that neighbour changes, with the same two-thirds decay. The
                            // loop stops before width−2.
                            lyr.LayerFuego.heat[num, j] = (byte)(lyr.LayerFuego.heat[num + 1, j] / 1.5f);
                        }
                        /////[[[[PROCESO QUE INCIA FLAMAS POR INTERVALO O DINÁMICOS SEGUN POSICIONADORES]]]]
                        if (randonGen.Next(255) < sparking)
                        {
                            // The spark index follows the mirrored boundary formula and is clamped
                            // into 0..width−1.
                            num = width - 1 + (int)(lyr.LayerFuego.Relleno / 4) - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza);
                            if (num > width - 1)
                            {
                                num = width - 1;
                            }
                            if (num < 0)
                            {
                                num = 0;
                            }
                            lyr.LayerFuego.heat[num, j] = qadd8(lyr.LayerFuego.heat[num, j], (byte)randonGen.Next(160, 220));
                        }
                    }
                    #endregion
                    break;
                // Arriba cools rows 0..Relleno−1 as its base band and moves heat toward higher y.
                // Its outer loop steps over columns by SepX instead of rows.
                case Numerador.BotonDireccion.Arriba:
                    #region FUEGO DE ABAJO HACIA ARRIBA Y VICEVERSA
                    for (j = 0; j < lyr.LayerFuego.Relleno; j++)
                    {
                        for (i = 0; i < width; i++)
                        {
                            red = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);//<---- PARTE QUE CONTROLA EL ENFRIAMIENTO EN PROPORCIÓN AL POSICIONADOR
                            if (red > 255)
                            {
                                red = 255;
                            }
                            lyr.LayerFuego.heat[i, j] = qsub8(lyr.LayerFuego.heat[i, j], red);//<---- ADICIONA UN SEGMENTO DE COLOR NEGRO EN LA PILA PARA DIVIDIR EL FUEGO
                        }
                    }
                    for (i = 0; i < width; i += lyr.LayerFuego.SepX)//<---- DIBUJA LOS SEGMENTOS DE FLAMAS EN [ X ]
                    {
                        for (j = 0; j < height; j++)//<---- DIBUJA LAS FLAMAS EN [ Y ]
                        {
                            // The boundary test draws a fresh random value per cell inside the
                            // condition, so the edge flickers as in the horizontal cases, but
                            // along y.
                            if (j < randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4))//<---- SE DIBUJAN LAS FLAMAS MÓVILES
                            {
                                clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].B);
                            }
                            else//<---- SE DIBUJAN LAS FLAMAS DE RELLENO
                            {
                                if (lyr.LayerFuego.ColorTable.Count > 1)
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].B);
                                }
                                else
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & 0, lyr.LayerFuego.heat[i, j] & 0, 0);
                                }
                            }
                            using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, i, j, 1, 1);
                        }
                        /////[[[[ MODIFICA POSICIÓN Y TRASLACIÓN DE LAS FLAMAS CON RESPECTO AL ANTERIOR]]]]
                        for (num = height - 1; num > 0; num--)
                        {
                            // Each drawn column shifts heat toward higher y by one row per frame,
                            // with the same two-thirds decay. It works from the last row back, so
                            // no value is read after being overwritten.
                            lyr.LayerFuego.heat[i, num] = (byte)(lyr.LayerFuego.heat[i, num - 1] / 1.5f);
                        }
                        /////[[[[PROCESO QUE ENCIENDE FLAMAS ALEATORIAS]]]]
                        if (randonGen.Next(255) < sparking)
                        {
                            // The spark row uses the same range as the boundary and is clamped
                            // into 0..height−1.
                            num = randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza) + (int)lyr.LayerFuego.Relleno - (int)(lyr.LayerFuego.Relleno / 4);
                            if (num > height - 1)
                            {
                                num = height - 1;
                            }
                            if (num < 0)
                            {
                                num = 0;
                            }
                            lyr.LayerFuego.heat[i, num] = qadd8(lyr.LayerFuego.heat[i, num], (byte)randonGen.Next(160, 220));
                        }
                    }
                    #endregion
                    break;
                // Abajo keeps its base band at the high y rows and moves heat toward lower y.
                case Numerador.BotonDireccion.Abajo:
                    #region FUEGO DE ARRIBA HACIA ABAJO Y VICEVERSA
                    // This cools rows height−1 down to height−Relleno+1; with height 100 and
                    // Relleno 20 that is rows 99..81.
                    for (j = height - 1; j > height - lyr.LayerFuego.Relleno; j--)
                    {
                        for (i = 0; i < width; i++)
                        {
                            red = (byte)Math.Min(randonGen.Next(90, cooling + 100), 255);//<---- PARTE QUE CONTROLA EL ENFRIAMIENTO EN PROPORCIÓN AL POSICIONADOR
                            if (red > 255)
                            {
                                red = 255;
                            }
                            lyr.LayerFuego.heat[i, j] = qsub8(lyr.LayerFuego.heat[i, j], red);//<---- ADICIONA UN SEGMENTO DE COLOR NEGRO EN LA PILA PARA DIVIDIR EL FUEGO
                        }
                    }
                    for (i = 0; i < width; i += lyr.LayerFuego.SepX)//<---- DIBUJA LOS SEGMENTOS DE FLAMAS EN [ X ]
                    {
                        for (j = 0; j < height; j++)//<---- DIBUJA LAS FLAMAS EN [ Y ]
                        {
                            // Cells before the random boundary use the second table color, or
                            // black when there is only one color, and cells past it use the first.
                            // This is the reverse of the color order used by Arriba.
                            if (j < height - 1 + (int)(lyr.LayerFuego.Relleno / 4) - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza))//<---- SE DIBUJAN LAS FLAMAS MÓVILES
                            {
                                if (lyr.LayerFuego.ColorTable.Count > 1)
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[1].B);
                                }
                                else
                                {
                                    clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & 0, lyr.LayerFuego.heat[i, j] & 0, 0);
                                }
                            }
                            else//<---- SE DIBUJAN LAS FLAMAS DE RELLENO
                            {
                                clrs = Color.FromArgb(lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].R, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].G, lyr.LayerFuego.heat[i, j] & lyr.LayerFuego.ColorTable[0].B);
                            }
                            using (SolidBrush brocha = new SolidBrush(clrs)) g.FillRectangle(brocha, i, j, 1, 1);
                        }
                        /////[[[[ MODIFICA POSICIÓN Y TRASLACIÓN DE LAS FLAMAS CON RESPECTO AL ANTERIOR]]]]
                        for (num = 0; num < height - 1; num++)
                        {
                            // Copying from the first row forward pulls each cell from the next row
                            // before that row changes, with the two-thirds decay. The last row
                            // keeps its value.
                            lyr.LayerFuego.heat[i, num] = (byte)(lyr.LayerFuego.heat[i, num + 1] / 1.5f);
                        }
                        /////[[[[PROCESO QUE ENCIENDE FLAMAS ALEATORIAS]]]]
                        if (randonGen.Next(255) < sparking)
                        {
                            // The mirrored spark row is clamped into 0..height−1.
                            num = height - 1 + (int)(lyr.LayerFuego.Relleno / 4) - (int)lyr.LayerFuego.Relleno - randonGen.Next(0, (int)lyr.LayerFuego.Relleno + lyr.LayerFuego.Fuerza);
                            if (num > height - 1)
                            {
                                num = height - 1;
                            }
                            if (num < 0)
                            {
                                num = 0;
                            }
                            lyr.LayerFuego.heat[i, num] = qadd8(lyr.LayerFuego.heat[i, num], (byte)randonGen.Next(160, 220));
                        }
                    }
                    #endregion
                    break;
            }
            #endregion

            #endregion
        }
        #endregion

        #region PROGRAMACIÓN DEL PLASMA
        /// <summary>
        /// Draws one plasma frame by sampling a sine-based field every Size pixels, mapping each
        /// sample through the palette and drawing one shape per sample with SelectObjetoGral. It
        /// then advances Avance and Avance2 for the next call. Any exception thrown inside is
        /// caught and discarded, so a frame can end partly drawn.
        /// </summary>
        public static void DrawPlasma(Graphics g, LayerDatos lyr)
        {
            int u = 0;
            int v = 0;
            int radius = lyr.LayerRebotes.FaderCantidad;//cantidad de objetos girando en el rebote
            // Size_X and Size_Y set the buffer sizes and loop bounds, while Size and Zoom are
            // derived from GetMatrixHeight or GetMatrixWidth.
            int w = lyr.Size_X;
            int h = lyr.Size_Y;
            try
            {
                #region SEPARADOR DE INICIO 1
                // Everything in this block runs once per initialisation, so fader changes take
                // effect only when Flag_Init is false again.
                if (!lyr.Flag_Init)
                {
                    lyr.Flag_Init = true;
                    // Plasma and Buffer are allocated only here, at w by h, so a change of Size_X
                    // or Size_Y needs Flag_Init cleared.
                    lyr.LayerPlasma.Plasma = new int[w, h];
                    lyr.LayerPlasma.Buffer = new int[w, h];
                    lyr.LayerPlasma.Palette = new int[256];//esta es el vector de 256 posiciones creado al inicio
                    lyr.LayerPlasma.SelectColor = (byte)lyr.LayerPlasma.FaderColor;
                    // Integer division maps FaderSelect onto the pattern switch: 0..16 gives 0,
                    // 17..33 gives 1, up to 85..101 giving 5. Higher values match no case.
                    lyr.LayerPlasma.Select = lyr.LayerPlasma.FaderSelect / 17;//separacion de las siluetas del plasma
                    // Speed moves the palette offset Avance per frame, and Speed2 moves the
                    // geometric phase Avance2. For example, FaderSpeed 16 gives Speed 2, and
                    // FaderSpeed2 16 gives Speed2 1.
                    lyr.LayerPlasma.Speed2 = lyr.LayerPlasma.FaderSpeed2 / 16f;
                    lyr.LayerPlasma.Speed = lyr.LayerPlasma.FaderSpeed / 8f;
                    if (h > w)// Y es mayor a X
                    {
                        // Size is the sampling step and the drawn cell size: one per 100 pixels of
                        // the longer side, with a minimum of 1. A 250-pixel side gives 2, so every
                        // other pixel is sampled and drawn 2 wide.
                        lyr.LayerPlasma.Size = (int)(GetMatrixHeight(lyr) / 100f);//variable de tamaño de figuras
                        if (lyr.LayerPlasma.Size == 0)
                        {
                            lyr.LayerPlasma.Size = 1;
                        }
                        // Dividing Zoom by Size keeps the pattern scale about the same when cells
                        // get bigger; FaderZoom 100 with Size 2 gives Zoom 1.
                        lyr.LayerPlasma.Zoom = (lyr.LayerPlasma.FaderZoom / 50f) / lyr.LayerPlasma.Size;
                    }
                    else// Y es menor a X
                    {
                        lyr.LayerPlasma.Size = (int)(GetMatrixWidth(lyr) / 100f);//variable de tamaño de figuras
                        if (lyr.LayerPlasma.Size == 0)
                        {
                            lyr.LayerPlasma.Size = 1;
                        }
                        lyr.LayerPlasma.Zoom = (lyr.LayerPlasma.FaderZoom / 50f) / lyr.LayerPlasma.Size;
                    }
                    #region SECCION PROYECCION DE COLOR
                    ///SECCION QUE MANEJA LA PROYECCION DE COLOR
                    int hue = 0;
                    float interpol = 0f;
                    // separacion becomes the interpol step between palette entries. With
                    // Total_Color 3, 255/3 + 1 = 86 and 90/86 ≈ 1.047, so interpol reaches 90
                    // after 86 entries and each color pair spans about 86 of them. With
                    // Total_Color 0 the float division gives infinity, 90 divided by that gives 0,
                    // and the next check raises it to 1.
                    float separacion = (255f / lyr.LayerPlasma.Total_Color) + 1;
                    if (separacion == 0)
                    {
                        separacion = 1;
                    }
                    separacion = (90 / separacion);
                    if (separacion <= 0)
                    {
                        separacion = 1;
                    }
                    // The first blend runs from the last table color into the first, so the
                    // palette starts on the wrap-around pair.
                    Color clr1 = lyr.LayerPlasma.ColorTable[lyr.LayerPlasma.Total_Color - 1];
                    Color clr2 = lyr.LayerPlasma.ColorTable[0];
                    // Only entries 0..254 are filled; entry 255 stays 0, and the lookup below
                    // reduces its index modulo 255.
                    for (int i = 0; i < 255; i++)//en este modelo, i es el color
                    {
                        // ColorPWM receives interpol, which climbs from 0 toward 90 within each
                        // pair, as the blend position between clr1 and clr2.
                        clrs = ColorPWM(interpol, clr1, clr2, Numerador.TypeForm.Fade);
                        lyr.LayerPlasma.Palette[i] = RGBtoInt(clrs);
                        interpol = interpol + separacion;
                        if (interpol >= 90)
                        {
                            // When a pair finishes, hue moves on to the next pair of neighbouring
                            // table colors. Once hue reaches ColorTable.Count the pair closes back
                            // to the first color, and hue returns to 0 after passing 5.
                            hue++;
                            if (hue < lyr.LayerPlasma.ColorTable.Count)
                            {
                                clr1 = lyr.LayerPlasma.ColorTable[hue - 1];
                                clr2 = lyr.LayerPlasma.ColorTable[hue];
                            }
                            else
                            {
                                clr1 = lyr.LayerPlasma.ColorTable[hue - 1];
                                clr2 = lyr.LayerPlasma.ColorTable[0];
                            }
                            if (hue > 5)
                            {
                                hue = 0;
                            }
                            interpol = 0;
                        }
                    }
                    #endregion
                }
                #endregion

                #region SEPARADOR DE PILA 1
                // If Select matches no case, temp is never assigned, so every cell uses 0.
                int temp = 0;
                //aqui comienza TPlasma
                for (v = 0; v < h; v = v + lyr.LayerPlasma.Size)
                {
                    for (u = 0; u < w; u = u + lyr.LayerPlasma.Size)
                    {
                        switch (lyr.LayerPlasma.Select)
                        {
                            case 0:
                                #region PLASMA PREFABRICADO
                                // Case 0 sums five terms, each in 0..256, and divides by 6, so its
                                // values stay in 0..213.
                                temp = (int)((
                            128d
                          + 128d * Math.Sin(lyr.LayerPlasma.Zoom * .08f * ((u / 1) * Math.Sin(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 64d) + ((v / 1) * Math.Cos(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 80d))))
                          + 128d + 128d * Math.Sin(lyr.LayerPlasma.Zoom * Math.Sqrt((u * u + v * v + lyr.LayerPlasma.Avance2)) / 8d)
                          + 128d + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (u + v + lyr.LayerPlasma.Avance2) / 16d)
                          + 128d + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (u + lyr.LayerPlasma.Avance2) / 16d)
                          + 128d + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (v + lyr.LayerPlasma.Avance2) / 8d)) / 6d);
                                break;
                            #endregion
                            case 1:
                                #region PLASMA POSTFABRICADO
                                // Case 1 changes the direction of its bands over time, because its
                                // sine and cosine factors of u and v depend on Avance2. Like cases
                                // 2 to 5, it ranges over 0..256.
                                temp = (int)(
                                    128d
                                    + 128d * Math.Sin(lyr.LayerPlasma.Zoom * .08f * ((u / 1) * Math.Sin(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 64d) + ((v / 1) * Math.Cos(lyr.LayerPlasma.Zoom * lyr.LayerPlasma.Avance2 / 80d)))));
                                break;
                            #endregion
                            case 2:
                                #region PLASMA CONFIGURABLE
                                // Case 2 depends only on sqrt(u² + v² + Avance2), so equal values
                                // form rings around cell (0, 0).
                                temp = (int)(
                                    128d
                                    + 128d * Math.Sin(lyr.LayerPlasma.Zoom * Math.Sqrt((u * u + v * v + lyr.LayerPlasma.Avance2)) / 8d));
                                break;
                            #endregion
                            case 3:
                                #region PLASMA CONFIGURABLE
                                // Case 3 makes diagonal bands along u + v, case 4 vertical bands
                                // along u, and case 5 horizontal bands along v, each shifted by
                                // Avance2.
                                temp = (int)(
                                    128d
                                    + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (u + v + lyr.LayerPlasma.Avance2) / 16d));
                                break;
                            #endregion
                            case 4:
                                #region PLASMA CONFIGURABLE
                                temp = (int)(
                                    128d
                                    + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (u + lyr.LayerPlasma.Avance2) / 16d));
                                break;
                            #endregion
                            case 5:
                                #region PLASMA CONFIGURABLE
                                temp = (int)(
                                    128d
                                    + 128d * Math.Sin(lyr.LayerPlasma.Zoom * (v + lyr.LayerPlasma.Avance2) / 8d));
                                break;
                            #endregion
                        }
                        lyr.LayerPlasma.Plasma[u, v] = temp;
                        // Avance shifts the palette lookup, so colors cycle through the pattern
                        // even while Avance2 stays fixed. For example, a sample of 200 with Avance
                        // 100 reads entry 300 % 255 = 45.
                        lyr.LayerPlasma.Buffer[u, v] = lyr.LayerPlasma.Palette[(lyr.LayerPlasma.Plasma[u, v] + (int)lyr.LayerPlasma.Avance) % 255];//<--valor del componente de la figura con respecto a su preponderancia RGB a lo largo del dibujo del plasma
                        // The palette value is read as red in bits 16..23, green in 8..15 and blue
                        // in 0..7; the byte casts drop any higher bits.
                        R = (byte)(lyr.LayerPlasma.Buffer[u, v] >> 16);
                        G = (byte)(lyr.LayerPlasma.Buffer[u, v] >> 8);
                        B = (byte)(lyr.LayerPlasma.Buffer[u, v]);
                        // The cell is drawn by SelectObjetoGral at (u, v), with Size as width and
                        // height, the chosen Sel_Figura, and the matrix center among its
                        // arguments.
                        clrs = System.Drawing.Color.FromArgb((int)R, (int)G, (int)B);
                        #region MATRIZ DEL PLASMA
                        ///sentencia del plasma
                        SelectObjetoGral(g, clrs, u, v, lyr.LayerPlasma.Size, lyr.LayerPlasma.Size, lyr.LayerPlasma.Sel_Figura, 1, 0, GetMatrixWidth(lyr) / 2f, GetMatrixHeight(lyr) / 2f);
                        ///fin sentencia plasma
                        #endregion
                    }
                }
                // Both phases advance only after the whole grid is drawn, so every cell of a frame
                // uses the same Avance and Avance2.
                lyr.LayerPlasma.Avance += lyr.LayerPlasma.Speed; //<-- Aumenta la velocidad del color al recorrer la siguiente matriz de plasma
                lyr.LayerPlasma.Avance2 += lyr.LayerPlasma.Speed2;//[[[[delta que cambia el movimiento del plasma]]]]
                #endregion
            }
            catch
            {
            }
        }
        #endregion

        #region VARIABLE DEL REBOTE
        #region CALCULAR POSICION DEL REBOTE
        /// <summary>
        /// Turns the angle of point (x, y) seen from center (cx, cy), plus the elapsed time scaled
        /// by speed, into one float offset from x. Example with flag and dir_cw false, cx 10, cy
        /// 10, x 10, y 0, time 0 and tailLength 2: the offsets are 0 and 10, Atan2(10, 0) ≈ 1.5708,
        /// divided by 2 that is 0.7854, and the result is 10 − 0.7854 + 1 ≈ 10.2146.
        /// </summary>
        public static float RadarSweep(bool flag, float time, float cx, float cy, float x, float y, float speed, bool dir_cw, float tailLength)
        {
            float startAngle = 0.0f;
            ///ESTO TIENE QUE VER CON EL MODO DE EJECUCION 
            time *= speed;
            // From here on, cx and cy hold the center minus the point, not the center itself.
            cx = cx - x;
            cy = cy - y;
            if (!flag)
            {
                if (!dir_cw)
                {
                    // Counter-clockwise mode adds time to the angle of (cx, cy) and takes the sum
                    // modulo 6.2832. The C# % operator keeps the sign of a negative sum, so the
                    // result can be negative.
                    startAngle = (float)((Math.Atan2(cy, cx) + time) % 6.2832);
                }
                else
                {
                    // In this branch time shifts the second Atan2 argument instead of being added
                    // to the angle, and the two offsets are passed in swapped order.
                    startAngle = (float)((Math.Atan2(cx, (cy + time))) % 6.2832);
                }
            }
            else
            {
                if (!dir_cw)
                {
                    // With flag set, both offsets are taken as absolute values, so Atan2 returns a
                    // first-quadrant angle in 0..π/2 before time is added.
                    startAngle = (float)((Math.Atan2(Math.Abs(cy), Math.Abs(cx)) + time) % 6.2832);
                }
                else
                {
                    startAngle = (float)((Math.Atan2(Math.Abs(cx), Math.Abs(cy)) + time) % 6.2832);
                }
            }
            // tailLength divides the angle, so a longer tail gives a smaller offset. A tailLength
            // of 0 yields infinity, or NaN when the angle is also 0.
            startAngle = startAngle / tailLength;
            float ansr = 0;
            // The result is x minus the scaled angle plus 1.
            ansr = ansr + x - startAngle + 1;
            return ansr;
        }
        #endregion
        #endregion
    }
    #endregion
}
