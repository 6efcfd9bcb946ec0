/*
 * Renders one frame of a family of animated layer effects into a Graphics surface, reading all
 * settings and animation state from a LayerDatos. Each Draw method first turns the layer's fader
 * values into working parameters. It then runs one-time setup guarded by lyr.Flag_Init, draws, and
 * finally advances counters stored in the layer so the next call continues the motion. The
 * rotation and metaball effects share a palette scheme: Factor packed RGB entries are blended
 * between consecutive ColorTable colours and indexed modulo Factor. DrawAjedrez renders two
 * sub-layers into bitmaps through DrawEfecto and DrawEfecto2 and interleaves them as checkerboard
 * squares.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using LAYERDATOS;
using Estaticos = LAYERROBOTICA.Estaticos;
using System.Runtime.Serialization.Formatters.Binary;

namespace MELLELIO
{
   public partial class EfectosGraficos
    {

       #region Algoritmos para Generar Efectos de Cargar Capa

       /// <summary>
       /// Draws concentric rings of shapes around the matrix centre. Ring radius r starts at 1 and
       /// steps by Size + Separacion up to Amplitud. Each ring holds shapes spaced PI / Cantidad
       /// radians apart, the whole pattern is turned by Avance, and each shape's colour comes from
       /// radial() at its position, shifted by Avance2.
       /// </summary>
       public static void DrawRotacion(Graphics g, LayerDatos lyr)
        {
            int DimensionMayorDeFormaX = lyr.Size_X;
            int DimensionMayorDeFormaY = lyr.Size_Y;

            int x = 0;
            int y = 0;


            float aux = 0f;
           
            // Faders become per-frame quantities: FaderAvance 50 gives 0.05 rad of rotation per
            // frame and FaderAvance2 50 gives a colour shift of 5. Amplitud and Separacion are
            // fractions of the matrix diagonal, so on a 32x16 matrix (diagonal about 35.8)
            // FaderAmplitud 100 gives Amplitud about 17.9.
            lyr.LayerRotacion.CONSTAVANCE = (float)(lyr.LayerRotacion.FaderAvance / 1000f);
            lyr.LayerRotacion.CONSTAVANCE2 = (float)(lyr.LayerRotacion.FaderAvance2 / 10f);
            // Cantidad is FaderCantidad / 2, so FaderCantidad 20 gives 10: an angular step of
            // PI/10 and 20 shapes per ring.
            lyr.LayerRotacion.Cantidad = ((float)(lyr.LayerRotacion.FaderCantidad / 10f)) * 5f;
            lyr.LayerRotacion.Amplitud = (float)((lyr.LayerRotacion.FaderAmplitud / 200f) * Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // Zoom falls as FaderZoom or the matrix diagonal grows; it is passed to radial() below
            // as its last argument.
            lyr.LayerRotacion.Zoom = (float)(10000f / lyr.LayerRotacion.FaderZoom / Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            lyr.LayerRotacion.Separacion = (int)((lyr.LayerRotacion.FaderSeparacion / 200f) * Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // Setup runs once per layer until Flag_Init is cleared, so later changes to FaderSize
            // or the colour table take effect only after a reset. Size is a percentage of the
            // smaller dimension, rounded up: FaderSize 25 on 32x16 gives ceil(4.0) = 4.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                if (DimensionMayorDeFormaX < DimensionMayorDeFormaY)
                {
                    lyr.LayerRotacion.Size = (int)(Math.Ceiling(((float)(lyr.LayerRotacion.FaderSize / 100f) * DimensionMayorDeFormaX)));
                }
                else
                {
                    lyr.LayerRotacion.Size = (int)(Math.Ceiling(((float)(lyr.LayerRotacion.FaderSize / 100f) * DimensionMayorDeFormaY)));
                }
                // TypeForm values 2 to 5 get 180 palette steps per colour pair, all others 90.
                // Factor is the palette length: 4 colours at 90 steps give 360 entries.
                if ((int)lyr.LayerRotacion.TypeForm <= 5 && (int)lyr.LayerRotacion.TypeForm >= 2)
                {
                    lyr.LayerRotacion.GRADOS = 180;
                }
                else
                {
                    lyr.LayerRotacion.GRADOS = 90;
                }
                lyr.LayerRotacion.Factor = (int)(lyr.LayerRotacion.Total_Color * (lyr.LayerRotacion.GRADOS));
                lyr.LayerRotacion.Palette = new int[(lyr.LayerRotacion.Factor)];
                lyr.LayerRotacion.Buffer = new int[DimensionMayorDeFormaX, DimensionMayorDeFormaY];
                lyr.LayerRotacion.Scroll = new int[DimensionMayorDeFormaX, DimensionMayorDeFormaY];
                int p = 0;
                // Because Factor is Total_Color * GRADOS, the first division yields GRADOS and the
                // second yields 1. As a result, aux advances one step per palette entry and each
                // colour pair spans exactly GRADOS entries. The guards keep the step positive.
                float npaleta = (float)(((float)lyr.LayerRotacion.Factor / (float)lyr.LayerRotacion.Total_Color));
                if (npaleta == 0)
                {
                    npaleta = 1;
                }
                npaleta = (float)((lyr.LayerRotacion.GRADOS) / npaleta);

                if (npaleta <= 0)
                {
                    npaleta = 1;
                }
                // Blending starts from the last table colour toward the first, so the palette
                // loops seamlessly. With Flag_Fade off, each segment is the solid colour color2
                // instead of a blend from ColorPWM.
                Color color1 = ((Color)(lyr.LayerRotacion.ColorTable[lyr.LayerRotacion.Total_Color - 1]));
                Color color2 = (Color)lyr.LayerRotacion.ColorTable[0];
                for (int j = 0; j < lyr.LayerRotacion.Factor; j++)
                {
                    if (lyr.LayerRotacion.Flag_Fade)
                    {
                        clrs = ColorPWM(aux, color1, color2, lyr.LayerRotacion.TypeForm);                        
                    }
                    else
                    {
                        clrs = color2;

                    }
                    lyr.LayerRotacion.Palette[j] = RGBtoInt(clrs);
                    aux += npaleta;
                    // At the end of a segment the pair moves on. With colours A, B, C the segments
                    // run C to A, A to B, B to C, and then C to A again. At that point p passes
                    // the last index and resets to 0, so the cycle repeats until Factor entries
                    // are filled.
                    if (aux >= (float)((lyr.LayerRotacion.GRADOS)))
                    {
                        p += 1;
                        if (p < lyr.LayerRotacion.ColorTable.Count)
                        {
                            color1 = (Color)(lyr.LayerRotacion.ColorTable[(p) - 1]);
                            color2 = (Color)(lyr.LayerRotacion.ColorTable[p]);
                        }
                        else
                        {
                            color1 = (Color)(lyr.LayerRotacion.ColorTable[(p) - 1]);
                            color2 = (Color)(lyr.LayerRotacion.ColorTable[0]);
                        }
                        if ((p) > lyr.LayerRotacion.ColorTable.Count - 1)
                        {
                            p = 0;
                        }
                        aux = 0f;
                    }


                }
            }
            // These indices address the Scroll and Buffer cells and are assigned only in the range
            // checks below.
            int IndiceX = 0;
            int IndiceY = 0;
            // r, clrs, R, G and B are not locals; they are static members of the class, shared by
            // every effect method.
            for (r = 1; r < lyr.LayerRotacion.Amplitud; r += (lyr.LayerRotacion.Size + lyr.LayerRotacion.Separacion))
            {
                for (float gradoRotation = 0; gradoRotation < 2 * Math.PI; gradoRotation += (float)Math.PI / lyr.LayerRotacion.Cantidad)
                {
                    // Subtracting half of Size centres each shape on its ring point, and adding
                    // Avance to the angle turns the whole pattern.
                    x = (int)Math.Ceiling(DimensionMayorDeFormaX / 2f - lyr.LayerRotacion.Size / 2f + r * Math.Cos(gradoRotation + lyr.LayerRotacion.Avance));
                    y = (int)Math.Ceiling(DimensionMayorDeFormaY / 2f - lyr.LayerRotacion.Size / 2f + r * Math.Sin(gradoRotation + lyr.LayerRotacion.Avance));

                    if (x < 0)
                    {
                        IndiceX = 0;
                    }
                    if (y < 0)
                    {
                        IndiceY = 0;
                    }
                    if ((x >= DimensionMayorDeFormaX))
                    {
                        IndiceX = (DimensionMayorDeFormaX - 1);
                    }
                    if ((y >= DimensionMayorDeFormaX))
                    {
                        IndiceY = (DimensionMayorDeFormaY - 1);
                    }

                    // radial() is floored to an int palette position and reduced modulo Factor.
                    // Because Avance2 grows every frame, the colours scroll through the palette
                    // while the shapes rotate.
                    lyr.LayerRotacion.Scroll[IndiceX, IndiceY] =(int)Math.Floor(radial(x, y, lyr.LayerRotacion.Avance2, (float)(DimensionMayorDeFormaX / 2f), (float)(DimensionMayorDeFormaY / 2f), lyr.LayerRotacion.Zoom));

                    lyr.LayerRotacion.Buffer[IndiceX, IndiceY] = lyr.LayerRotacion.Palette[lyr.LayerRotacion.Scroll[IndiceX, IndiceY] % lyr.LayerRotacion.Factor];

                    // The palette holds packed RGB: the shifts and byte casts take red from bits
                    // 16 to 23, green from bits 8 to 15 and blue from bits 0 to 7.
                    R = (byte)((lyr.LayerRotacion.Buffer[IndiceX, IndiceY]) >> 16);
                    G = (byte)((lyr.LayerRotacion.Buffer[IndiceX, IndiceY]) >> 8);
                    B = (byte)(lyr.LayerRotacion.Buffer[IndiceX, IndiceY]);

                    clrs = Color.FromArgb((byte)R, (byte)G, (byte)B);

                    SelectObjetoGral(g, clrs, (float)x, (float)y, lyr.LayerRotacion.Size, lyr.LayerRotacion.Size, lyr.LayerRotacion.Sel_Figura, 1f, 0f, 0.5f, 0.5f);
                }
            }
            // Avance wraps to 0 once it reaches a full turn; Avance2 keeps growing without a
            // bound.
            lyr.LayerRotacion.Avance += lyr.LayerRotacion.CONSTAVANCE;
            if (lyr.LayerRotacion.Avance >= 2 * Math.PI)
            {
                lyr.LayerRotacion.Avance = 0;
            }
            lyr.LayerRotacion.Avance2 += lyr.LayerRotacion.CONSTAVANCE2;
        }
         
        
        /// <summary>
        /// Draws shapes along a rose curve. For angle θ from 0 to 4π in steps of PI / Grados, the
        /// radius is Amplitud * sin(Cantidad * θ + Avance), so Grados 36 yields 144 shapes per
        /// frame. Advancing Avance makes the petals pulse.
        /// </summary>
        public static void DrawSatelite(Graphics g, LayerDatos lyr)
        {

            int DimensionMayorDeFormaX = lyr.Size_X;
            int DimensionMayorDeFormaY = lyr.Size_Y;

            int x = 0;
            int y = 0;

            lyr.LayerSatelite.Grados=(float)lyr.LayerSatelite.FaderGrados;
            lyr.LayerSatelite.CONSTAVANCE = (float)(lyr.LayerSatelite.FaderAvance / 1000f);
            // Cantidad is FaderCantidad / 10, so FaderCantidad 30 gives 3 as the petal frequency
            // in the sine.
            lyr.LayerSatelite.Cantidad = (float)(lyr.LayerSatelite.FaderCantidad / 10f);

            double dis = Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
            lyr.LayerSatelite.Amplitud = (float)((lyr.LayerSatelite.FaderAmplitud / 200f) * Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));

            // As in DrawRotacion, Size is a rounded-up percentage of the smaller dimension and is
            // fixed until Flag_Init is cleared.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                if (DimensionMayorDeFormaX < DimensionMayorDeFormaY)
                {
                    lyr.LayerSatelite.Size= (int)(Math.Ceiling(((float)(lyr.LayerSatelite.FaderSize / 100f) * DimensionMayorDeFormaX)));
                }
                else
                {
                    lyr.LayerSatelite.Size = (int)(Math.Ceiling(((float)(lyr.LayerSatelite.FaderSize / 100f) * DimensionMayorDeFormaY)));
                }

            }
            // Colour cycling restarts at the first table entry every frame, so a given shape keeps
            // the same colour from frame to frame.
            lyr.LayerSatelite.ContarColor = 0;
            for (float gradoRotation = 0f; gradoRotation < (4 * Math.PI); gradoRotation += (float)Math.PI / lyr.LayerSatelite.Grados)
            {
                    float ValorXsenY = 0;
                    ValorXsenY = (float)(lyr.LayerSatelite.Amplitud * Math.Sin(((float)(lyr.LayerSatelite.Cantidad * gradoRotation) + lyr.LayerSatelite.Avance)));


                    // The centre is rounded up before the half-size offset is subtracted: a width
                    // of 31 gives a centre of 16.
                    x = (int)Math.Ceiling( ((int)Math.Ceiling( (DimensionMayorDeFormaX / (float)2))) - (lyr.LayerSatelite.Size / 2f) + ((ValorXsenY) * Math.Cos(gradoRotation)));
                    y = (int)Math.Ceiling( ((int)Math.Ceiling((DimensionMayorDeFormaY / (float)2))) - (lyr.LayerSatelite.Size / 2f) + ((ValorXsenY) * Math.Sin(gradoRotation)));

                    
                    clrs = (Color)(lyr.LayerSatelite.ColorTable[lyr.LayerSatelite.ContarColor]);

                    SelectObjetoGral(g, clrs, x, y, lyr.LayerSatelite.Size, lyr.LayerSatelite.Size, lyr.LayerSatelite.Sel_Figura, 1f,0f, 0.5f, 0.5f);
                    lyr.LayerSatelite.ContarColor += 1;
                    // ContarColor wraps at Total_Color, so shapes take the table colours in order:
                    // 0, 1, and so on up to Total_Color - 1, then back to 0.
                    if (lyr.LayerSatelite.ContarColor >= lyr.LayerSatelite.Total_Color)
                    {
                        lyr.LayerSatelite.ContarColor = 0;
                    }
                   

            }

                

            // Avance is not wrapped here; it only feeds a sine, so its growth changes the phase
            // and not the range.
            lyr.LayerSatelite.Avance += lyr.LayerSatelite.CONSTAVANCE;
            

        }

        /// <summary>
        /// Draws a metaball-style field on a grid of cells of size Sizex + Pixel by Sizey + Pixel.
        /// For each cell, a contribution from every ball is added to a running sum a. The cell is
        /// painted with the palette colour for that sum after each ball, so the pass for the last
        /// ball leaves the total. The balls then move and bounce.
        /// </summary>
        public static void DrawMeta(Graphics g, LayerDatos lyr)
        {
            int DimensionMayorDeFormaX = lyr.Size_X;
            int DimensionMayorDeFormaY = lyr.Size_Y;
            float x = 0;
            float y = 0;
            float aux = 0f;

            // FaderZoom 50 gives Zoom 2, which is the numerator of each ball's contribution below.
            lyr.LayerMetaBolas.Zoom = lyr.LayerMetaBolas.FaderZoom/25f;


            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;


                // Pixel is FaderPixel / 100 rounded down, so values under 100 leave no gap between
                // cells. Buffer is enlarged by Pixel in each direction.
                lyr.LayerMetaBolas.Pixel = (float)Math.Floor(lyr.LayerMetaBolas.FaderPixel / 100f);

                if ((int)lyr.LayerMetaBolas.TypeForm <= 5 && (int)lyr.LayerMetaBolas.TypeForm >= 2)
                {
                    lyr.LayerMetaBolas.GRADOS = 180;
                }
                else
                {
                    lyr.LayerMetaBolas.GRADOS = 90;
                }
                lyr.LayerMetaBolas.Factor = lyr.LayerMetaBolas.GRADOS * lyr.LayerMetaBolas.Total_Color;
                lyr.LayerMetaBolas.Buffer = new int[DimensionMayorDeFormaX + (int)(Math.Floor(lyr.LayerMetaBolas.Pixel)), DimensionMayorDeFormaY + (int)(Math.Floor(lyr.LayerMetaBolas.Pixel))];
                lyr.LayerMetaBolas.Palette = new int[(lyr.LayerMetaBolas.Factor)];
                lyr.LayerMetaBolas.Balls.Clear();

                // Each setup recreates FaderCantidad balls at random positions from 2 to dimension
                // - 3, with speeds from 1 to 14 per frame. Each dimension must be at least 4, or
                // Random.Next receives a maximum below its minimum and throws.
                for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
                {
                    lyr.LayerMetaBolas.Balls.Add(new Balls());
                    lyr.LayerMetaBolas.Balls[i].X = randonGen.Next(2, DimensionMayorDeFormaX - 2);
                    lyr.LayerMetaBolas.Balls[i].Y = randonGen.Next(2, DimensionMayorDeFormaY - 2);
                    lyr.LayerMetaBolas.Balls[i].VelX = randonGen.Next(1, 15);
                    lyr.LayerMetaBolas.Balls[i].VelY = randonGen.Next(1, 15);
                }

                int k = 0;

                // The cell size is the dimension divided by 100 and truncated, with a floor of 1.
                // A taller-than-wide matrix takes both sizes from the height; otherwise 320x160
                // gives Sizex 3 and Sizey 1.
                if (DimensionMayorDeFormaY > DimensionMayorDeFormaX)
                {
                    lyr.LayerMetaBolas.Sizex = (float)(int)(GetMatrixHeight(lyr)/100f);
                    if (lyr.LayerMetaBolas.Sizex == 0)
                    {
                        lyr.LayerMetaBolas.Sizex = 1f;
                    }

                    lyr.LayerMetaBolas.Sizey = (float)(int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerMetaBolas.Sizey == 0)
                    {
                        lyr.LayerMetaBolas.Sizey =1f;
                    }
                }
                else
                {
                    lyr.LayerMetaBolas.Sizey = (float)(int)(GetMatrixHeight(lyr) / 100f);
                    if (lyr.LayerMetaBolas.Sizey == 0)
                    {
                        lyr.LayerMetaBolas.Sizey = 1f;
                    }


                    lyr.LayerMetaBolas.Sizex = (float)(int)(GetMatrixWidth(lyr) / 100f);
                    if (lyr.LayerMetaBolas.Sizex == 0)
                    {
                        lyr.LayerMetaBolas.Sizex = 1f;
                    }
                }
                // Here npaleta works out to Total_Color, unlike in DrawRotacion. With GRADOS 90
                // and 4 colours, aux steps by 4 through 0, 4, and so on up to 88, so each colour
                // pair spans 23 entries. The 360-entry palette then cycles through the pairs more
                // than once.
                float npaleta = (float)((float)lyr.LayerMetaBolas.GRADOS / (float)lyr.LayerMetaBolas.Total_Color);
                if (npaleta == 0)
                {
                    npaleta = 1f;
                }
                npaleta = (float)(lyr.LayerMetaBolas.GRADOS / npaleta);

                if (npaleta <= 0)
                {
                    npaleta = 1f;
                }
                Color color1 = (Color)lyr.LayerMetaBolas.ColorTable[lyr.LayerMetaBolas.Total_Color - 1];
                Color color2 = (Color)lyr.LayerMetaBolas.ColorTable[0];
                for (int j = 0; j < lyr.LayerMetaBolas.Factor; j++)
                {
                    if (lyr.LayerMetaBolas.Flag_Fade)
                    {
                        clrs = ColorPWM(aux, color1, color2, lyr.LayerMetaBolas.TypeForm);
                    }
                    else
                    {
                        clrs = (Color)(color2);

                    }
                    lyr.LayerMetaBolas.Palette[j] = RGBtoInt(clrs);

                    aux += npaleta;
                    if (aux >= lyr.LayerMetaBolas.GRADOS)
                    {
                        k += 1;
                        if (k < (lyr.LayerMetaBolas.ColorTable.Count))
                        {
                            color1 = (Color)(lyr.LayerMetaBolas.ColorTable[k - 1]);
                            color2 = (Color)(lyr.LayerMetaBolas.ColorTable[k]);
                        }
                        else
                        {
                            color1 = (Color)(lyr.LayerMetaBolas.ColorTable[k - 1]);
                            color2 = (Color)(lyr.LayerMetaBolas.ColorTable[0]);
                        }
                        if (k > lyr.LayerMetaBolas.ColorTable.Count - 1)
                        {
                            k = 0;
                        }
                        aux = 0f;
                    }
                    

                }








            }


            int p1 = 0;
            x = 0;
            // The loops step in floating-point cell sizes, and the float positions are truncated
            // to int when Buffer is indexed.
            for (x = 0; x < DimensionMayorDeFormaX; x += lyr.LayerMetaBolas.Sizex + lyr.LayerMetaBolas.Pixel)
            {
                p1 = 0;

                for (y = 0; y < DimensionMayorDeFormaY; y += lyr.LayerMetaBolas.Sizey + lyr.LayerMetaBolas.Pixel)
                {
                    int a = 0;
                    for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
                    {
                        float px = (float)(x - lyr.LayerMetaBolas.Balls[i].X);
                        float py = (float)(y - lyr.LayerMetaBolas.Balls[i].Y);

                        // Each axis offset is weighted by dimension / Factor before the distance
                        // is taken. The contribution Zoom / sin(π·h/180) treats that distance as
                        // degrees: with Zoom 2 and h = 30, sin is 0.5 and the ball adds 4. Smaller
                        // distances add more.
                        float hipotenusa = (float)Math.Sqrt((float)(px * px * (float)((float)DimensionMayorDeFormaX / (float)lyr.LayerMetaBolas.Factor)) + (py * py * (float)((float)DimensionMayorDeFormaY / (float)lyr.LayerMetaBolas.Factor)));
                        a += (int)Math.Ceiling(lyr.LayerMetaBolas.Zoom / Math.Sin(Math.PI * hipotenusa / 180));
                        // A cell exactly on a ball takes the full Factor value rather than
                        // dividing by a zero sine.
                        if (px == 0f & py == 0f)
                        {
                            a = lyr.LayerMetaBolas.Factor;
                        }
                        // The sum is held to the range 0 to 255 before the palette lookup, and a %
                        // Factor then keeps the index inside the palette.
                        if (a > 255)
                        {
                            a -= Math.Abs(a - 255) - p1;
                            p1 += 1;
                            a = 255;
                        }
                        if (a <= 0)
                        {
                            a = 0;
                        }
                        lyr.LayerMetaBolas.Buffer[(int)x, (int)y] = lyr.LayerMetaBolas.Palette[a % lyr.LayerMetaBolas.Factor];

                        R = (byte)((lyr.LayerMetaBolas.Buffer[(int)x, (int)y]) >> 16);
                        G = (byte)((lyr.LayerMetaBolas.Buffer[(int)x, (int)y]) >> 8);
                        B = (byte)(lyr.LayerMetaBolas.Buffer[(int)x, (int)y]);

                        clrs = Color.FromArgb((byte)R, (byte)G, (byte)B);

                        SelectObjetoGral(g, clrs, x, y, lyr.LayerMetaBolas.Sizex + lyr.LayerMetaBolas.Pixel, lyr.LayerMetaBolas.Sizey + lyr.LayerMetaBolas.Pixel, Numerador.FiguraType.FillRectangulo, 1f ,0f, 0.5f, 0.5f);

                    }
                }
            }
            // This counter steps by 8 each frame and restarts at 15 once it reaches 165.
            lyr.LayerMetaBolas.Avance += 8;
            if (lyr.LayerMetaBolas.Avance >= 165f)
            {
                lyr.LayerMetaBolas.Avance = 15;
            }

            // A ball that leaves the matrix reverses direction. Past the left or top edge, it
            // first gets a new random negative speed, which the negation makes positive, so it
            // re-enters at a speed from 1 to 14. Past the right or bottom edge, only the sign
            // flips.
            for (int i = 0; i < lyr.LayerMetaBolas.FaderCantidad; i++)
            {
                lyr.LayerMetaBolas.Balls[i].X += lyr.LayerMetaBolas.Balls[i].VelX;
                lyr.LayerMetaBolas.Balls[i].Y += lyr.LayerMetaBolas.Balls[i].VelY;
                if (lyr.LayerMetaBolas.Balls[i].X > DimensionMayorDeFormaX || lyr.LayerMetaBolas.Balls[i].X < 0)
                {
                    if (lyr.LayerMetaBolas.Balls[i].X < 0)
                    {
                        lyr.LayerMetaBolas.Balls[i].VelX = -randonGen.Next(1, 15);
                    }
                    lyr.LayerMetaBolas.Balls[i].VelX *= -1;
                }

                if (lyr.LayerMetaBolas.Balls[i].Y > DimensionMayorDeFormaY || lyr.LayerMetaBolas.Balls[i].Y < 0)
                {
                    if (lyr.LayerMetaBolas.Balls[i].Y < 0)
                    {
                        lyr.LayerMetaBolas.Balls[i].VelY = -randonGen.Next(1, 15);
                    }
                    lyr.LayerMetaBolas.Balls[i].VelY *= -1;
                }
            }
          
        }


        /// <summary>
        /// Draws objects that grow from size 0 at Speed per frame. When an object reaches the
        /// maximum Size, it reappears at a new random X with size 0 and keeps its Y. Each object
        /// also spins by its own step per frame.
        /// </summary>
        public static void DrawAcercamiento(Graphics g, LayerDatos lyr)
        {
            // Size is a percentage of the larger matrix dimension and Speed is FaderSpeed / 100.
            // For example, FaderSize 50 on 32x16 gives 16, and FaderSpeed 50 gives 0.5, so an
            // object regrows every 32 frames.
            if (GetMatrixHeight(lyr) > GetMatrixWidth(lyr))
            {
                lyr.LayerObjetoZoom.Size = ((lyr.LayerObjetoZoom.FaderSize / 100f)) * GetMatrixHeight(lyr);
            }
            else
            {
                lyr.LayerObjetoZoom.Size = ((lyr.LayerObjetoZoom.FaderSize / 100f)) * GetMatrixWidth(lyr);
            }

            lyr.LayerObjetoZoom.Speed = (lyr.LayerObjetoZoom.FaderSpeed / 100f);


            // The spin step is taken from FaderGiroGrados only at setup and copied into each
            // object, so changing that fader later has no effect until Flag_Init is cleared.
            if (!lyr.Flag_Init)
            {
                lyr.GradosFigura = (lyr.LayerObjetoZoom.FaderGiroGrados / 100f);
                lyr.Flag_Init = true;
                lyr.LayerObjetoZoom.Objetos.Clear();

                for (int i = 0; i < lyr.LayerObjetoZoom.FaderCantidad; i++)
                {
                    lyr.LayerObjetoZoom.Objetos.Add(new Objetos());
                    lyr.LayerObjetoZoom.Objetos[i].PX = randonGen.Next(GetMatrixWidth(lyr));
                    lyr.LayerObjetoZoom.Objetos[i].PY = randonGen.Next(GetMatrixHeight(lyr));
                    lyr.LayerObjetoZoom.Objetos[i].Size = 0f;
                    lyr.LayerObjetoZoom.Objetos[i].GradosFigura = lyr.GradosFigura;
                }


            }

            lyr.LayerObjetoZoom.ContarColor = 0;
            for (int i = 0; i < lyr.LayerObjetoZoom.FaderCantidad; i++)
            {
                    // The object is offset by half its size so it stays centred on PX, PY as it
                    // grows. The call also receives that centre and the object's current angle.
                    SelectObjetoGral(g, (Color)(lyr.LayerObjetoZoom.ColorTable[lyr.LayerObjetoZoom.ContarColor]), lyr.LayerObjetoZoom.Objetos[i].PX - (lyr.LayerObjetoZoom.Objetos[i].Size / 2f),
                                        lyr.LayerObjetoZoom.Objetos[i].PY - (lyr.LayerObjetoZoom.Objetos[i].Size / 2f), lyr.LayerObjetoZoom.Objetos[i].Size, lyr.LayerObjetoZoom.Objetos[i].Size, lyr.LayerObjetoZoom.Sel_Figura, 2f,
                                        lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura , lyr.LayerObjetoZoom.Objetos[i].PX, lyr.LayerObjetoZoom.Objetos[i].PY); 
                    lyr.LayerObjetoZoom.ContarColor += 1;
                    if (lyr.LayerObjetoZoom.ContarColor >= lyr.LayerObjetoZoom.Total_Color)
                    {
                        lyr.LayerObjetoZoom.ContarColor = 0;
                    }

                    
                    lyr.LayerObjetoZoom.Objetos[i].Size = (float)(lyr.LayerObjetoZoom.Objetos[i].Size + lyr.LayerObjetoZoom.Speed);
                    if (lyr.LayerObjetoZoom.Objetos[i].Size >= lyr.LayerObjetoZoom.Size)
                    {
                        lyr.LayerObjetoZoom.Objetos[i].PX = randonGen.Next(GetMatrixWidth(lyr));
                        lyr.LayerObjetoZoom.Objetos[i].Size = 0f;
                    }

                    // The angle restarts at 0 once it reaches 360.
                    lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura += lyr.LayerObjetoZoom.Objetos[i].GradosFigura;
                    if (lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura >= 360f)
                    {
                        lyr.LayerObjetoZoom.Objetos[i].GradosGiroFigura = 0;
                    }
            }
        }

        /// <summary>
        /// Draws a ring of Pixel-sized squares with radii Sizex and Sizey, centred on a point that
        /// orbits the matrix centre on an ellipse with radii Rotx and Roty. It also draws
        /// concentric rings from LimitSizex out to half the diagonal, Pasos apart, all in the
        /// current table colour.
        /// </summary>
        public static void DrawRelleno(Graphics g, LayerDatos lyr)
        {
            float MatrixDiagonal = (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)) / 2f);
            // The angular step of every ring is Factor * Pixel radians: FaderFactor 50 and Pixel 2
            // give 0.2 rad, about 32 squares per ring. That step and Pasos must be positive, or
            // the ring loops below never end.
            lyr.LayerRelleno.Factor = (lyr.LayerRelleno.FaderFactor / 500f);
            lyr.LayerRelleno.Giro = (lyr.LayerRelleno.FaderGiro / 100f);
            lyr.LayerRelleno.Pasos = (lyr.LayerRelleno.FaderPasos);

            int DimensionMayorDeFormaX = lyr.Size_X;
            int DimensionMayorDeFormaY = lyr.Size_Y;

            // Both branches compute Rotx and Roty the same way; the branch only chooses whether
            // Speed scales with Sizey or Sizex.
            if (DimensionMayorDeFormaY > DimensionMayorDeFormaX)
            {
                lyr.LayerRelleno.Roty = ((int)(((float)lyr.LayerRelleno.FaderRoty / 100f) * GetMatrixHeight(lyr)));
                lyr.LayerRelleno.Rotx = (int)(((float)lyr.LayerRelleno.FaderRotx / 100f) * GetMatrixWidth(lyr));
                lyr.LayerRelleno.Speed = (float)((lyr.LayerRelleno.FaderSpeed / 2f) * (float)lyr.LayerRelleno.Sizey);
            }
            else
            {
                lyr.LayerRelleno.Roty = ((int)(((float)lyr.LayerRelleno.FaderRoty / 100f) * GetMatrixHeight(lyr)));
                lyr.LayerRelleno.Rotx = (int)(((float)lyr.LayerRelleno.FaderRotx / 100f) * GetMatrixWidth(lyr));


                lyr.LayerRelleno.Speed = (float)((lyr.LayerRelleno.FaderSpeed / 2f) * (float)lyr.LayerRelleno.Sizex);
            }

            BrochaDibujo = new SolidBrush((Color)lyr.LayerRelleno.ColorTable[lyr.LayerRelleno.ContarColor]);
            // Pixel is FaderPixel / 100 rounded to the nearest whole number, with a minimum of 1.
            lyr.LayerRelleno.Pixel = (float)Math.Round(lyr.LayerRelleno.FaderPixel / 100f);
            if (lyr.LayerRelleno.Pixel == 0)
            {
                lyr.LayerRelleno.Pixel = 1f;
            }
            lyr.LayerRelleno.Rotar = (lyr.LayerRelleno.Faderrotar / 500f);


            // The orbit centre advances with Avance, while every ring's starting angle advances
            // with Avance2, so the orbit and the spin are independent.
            float PX = (GetMatrixWidth(lyr) / 2f) + ((float)(lyr.LayerRelleno.Rotx * Math.Cos(lyr.LayerRelleno.Avance))) - (lyr.LayerRelleno.Pixel / 2f);
            float PY = (GetMatrixHeight(lyr) / 2f) + ((float)(lyr.LayerRelleno.Roty * Math.Sin(lyr.LayerRelleno.Avance))) - (lyr.LayerRelleno.Pixel / 25f);
         
            for (double rotar = 0d; rotar <= 2 * Math.PI; rotar += (lyr.LayerRelleno.Factor * lyr.LayerRelleno.Pixel))
            {
                float PosX = (float)(Math.Round(PX + ((float)(lyr.LayerRelleno.Sizex * Math.Cos(rotar + lyr.LayerRelleno.Avance2)))));
                float PosY = (float)(Math.Round(PY + (float)(lyr.LayerRelleno.Sizey * Math.Sin(rotar + lyr.LayerRelleno.Avance2))));
                g.FillRectangle(BrochaDibujo, PosX, PosY, lyr.LayerRelleno.Pixel, lyr.LayerRelleno.Pixel);

            }
            for (int i = (int)lyr.LayerRelleno.LimitSizex; i < MatrixDiagonal; i += lyr.LayerRelleno.Pasos)
            {
                for (double rotar = 0d; rotar <= 2 * Math.PI; rotar += lyr.LayerRelleno.Factor * lyr.LayerRelleno.Pixel)
                {
                    int PosX = (int)Math.Round((PX + (float)(i * Math.Cos(rotar + lyr.LayerRelleno.Avance2))));
                    int PosY = (int)Math.Round((PY + (float)(i * Math.Sin(rotar + lyr.LayerRelleno.Avance2))));
                    g.FillRectangle(BrochaDibujo, (float)PosX, (float)PosY, lyr.LayerRelleno.Pixel, lyr.LayerRelleno.Pixel);

                }
            }


            // The inner ring grows by Pasos each frame. When both sizes reach their limits, the
            // limits shrink by 1 and the sizes restart at 1. When LimitSizey falls to 1, it is
            // refilled to half the diagonal plus Pixel and the drawing colour moves to the next
            // table entry.
            lyr.LayerRelleno.Sizex += lyr.LayerRelleno.Pasos;
            lyr.LayerRelleno.Sizey += lyr.LayerRelleno.Pasos;
            if (lyr.LayerRelleno.Sizex >= lyr.LayerRelleno.LimitSizex && lyr.LayerRelleno.Sizey >= lyr.LayerRelleno.LimitSizey)
            {
                lyr.LayerRelleno.LimitSizex -= 1;
                if (lyr.LayerRelleno.LimitSizex <= 1)
                {
                    lyr.LayerRelleno.LimitSizex = MatrixDiagonal + lyr.LayerRelleno.Pixel;
                }
                lyr.LayerRelleno.Sizex = 1f;
                lyr.LayerRelleno.LimitSizey -= 1;
                if (lyr.LayerRelleno.LimitSizey <= 1)
                {
                    lyr.LayerRelleno.LimitSizey = MatrixDiagonal + lyr.LayerRelleno.Pixel;
                    lyr.LayerRelleno.ContarColor += 1;
                    if (lyr.LayerRelleno.ContarColor >= lyr.LayerRelleno.Total_Color)
                    {
                        lyr.LayerRelleno.ContarColor = 0;
                    }
                }
                lyr.LayerRelleno.Sizey = 1f;
            }
            lyr.LayerRelleno.Avance += lyr.LayerRelleno.Rotar;
            lyr.LayerRelleno.Avance2 += lyr.LayerRelleno.Giro;  
        }




        #endregion

        /// <summary>
        /// Composites two sub-effects as a SizeX by SizeY checkerboard. Squares where the column
        /// plus the row is odd show LyrAj1, drawn by DrawEfecto into Capa1; the rest show LyrAj2,
        /// drawn by DrawEfecto2 into Capa2. Each square copies the same region of its bitmap, so
        /// both effects appear aligned through their own squares.
        /// </summary>
        public static void DrawAjedrez(Graphics g, LayerDatos lyr)
        {
            // A non-positive grid size becomes 1, which keeps the divisions below away from zero.
            lyr.LayerAjedrez.SizeX = (float)lyr.LayerAjedrez.FaderSizeX;
            if (lyr.LayerAjedrez.SizeX <= 0) lyr.LayerAjedrez.SizeX = 1;
            
            lyr.LayerAjedrez.SizeY = (float)lyr.LayerAjedrez.FaderSizeY;
            if (lyr.LayerAjedrez.SizeY <= 0) lyr.LayerAjedrez.SizeY = 1;

            BrochaDibujo = new SolidBrush(lyr.LayerAjedrez.Color1);
            BrochaDibujo2 = new SolidBrush(lyr.LayerAjedrez.Color2);

             lyr.LayerAjedrez.Flag = false;
            lyr.LayerAjedrez.BackFlag = true;
           
            
            Bitmap Capa1 = new Bitmap(GetMatrixWidth(lyr), GetMatrixHeight(lyr));

                
            Graphics g1 = Graphics.FromImage(Capa1);


            Bitmap Capa2 = new Bitmap(GetMatrixWidth(lyr), GetMatrixHeight(lyr));
            Graphics g2 = Graphics.FromImage(Capa2);


            if (!lyr.Flag_Init1Aj)
            {
                lyr.Flag_Init1Aj = true;
            }
           if (!lyr.Flag_Init2Aj)
            {
                lyr.Flag_Init2Aj = true;

                // On the first call, the layer's slot in lyr2aj gets a deep copy of the layer.
                // Only one slot is added when the list is short, so NLayerAj must not exceed the
                // current count.
                if (lyr2aj.Count <= lyr.LayerAjedrez.NLayerAj) { lyr2aj.Add(new LayerDatos()); }
                lyr2aj[lyr.LayerAjedrez.NLayerAj] = Estaticos.DeepClone(lyr);

            }
            
                    DrawEfecto(g1, lyr.LayerAjedrez.LyrAj1);
                    
                    
                    DrawEfecto2(g2, lyr.LayerAjedrez.LyrAj2);
                    // Both sub-effects must finish drawing and their Graphics objects must be
                    // released before the bitmaps are read by DrawImage. The bitmaps themselves
                    // stay alive until the end of the method.
                    g1.Dispose();
                    g2.Dispose();
            


            for (int PosY = 0; PosY < lyr.LayerAjedrez.SizeY; PosY++)
            {
                for (int PosX = 0; PosX < lyr.LayerAjedrez.SizeX; PosX++)
                {



                    // Adjacent squares differ in parity, so each one alternates source with its
                    // neighbours, as on a chessboard.
                    bool FlagCuadro = (((PosY + PosX) % 2) == 0);   //  Propiedad Flag para la condicion del cuadro impar o par
             

                    RectangleF OrigenNuevo1 = new RectangleF((float)PosX * (float)Capa2.Width / lyr.LayerAjedrez.SizeX, (float)PosY * (float)Capa2.Height / (float)lyr.LayerAjedrez.SizeY, (float)Capa1.Width / (float)lyr.LayerAjedrez.SizeX, (float)Capa1.Height / (float)lyr.LayerAjedrez.SizeY);
                    RectangleF OrigenNuevo2 = new RectangleF((float)PosX * (float)Capa2.Width / lyr.LayerAjedrez.SizeX, (float)PosY * (float)Capa2.Height / (float)lyr.LayerAjedrez.SizeY, (float)Capa2.Width / (float)lyr.LayerAjedrez.SizeX, (float)Capa2.Height / (float)lyr.LayerAjedrez.SizeY);



                    if (!(FlagCuadro))
                    {

                        // This source rectangle uses integer division, so it snaps to whole pixels
                        // while the destination uses exact float bounds. With width 32 and 3
                        // columns, the source width is 10 and the destination width is about
                        // 10.67.
                        RectangleF RecOrigen1 = new RectangleF((float)(PosX * Capa1.Width / (int)lyr.LayerAjedrez.SizeX), (float)(PosY * Capa1.Height / (int)lyr.LayerAjedrez.SizeY), (float)(Capa1.Width / (int)lyr.LayerAjedrez.SizeX), (float)(Capa1.Height / (int)lyr.LayerAjedrez.SizeY));

                        g.DrawImage(Capa1, OrigenNuevo1, RecOrigen1, GraphicsUnit.Pixel);

                    }



                    else
                    {

                        // The even squares copy the same float region from Capa2 that they cover
                        // on the target, with no scaling.
                        RectangleF RecOrigen2 = new RectangleF((float)PosX * (float)Capa2.Width / lyr.LayerAjedrez.SizeX, (float)PosY * (float)Capa2.Height / (float)lyr.LayerAjedrez.SizeY, (float)Capa2.Width / (float)lyr.LayerAjedrez.SizeX, (float)Capa2.Height / (float)lyr.LayerAjedrez.SizeY);
                        g.DrawImage(Capa2, OrigenNuevo2, RecOrigen2, GraphicsUnit.Pixel);


                        


                    }






                }
            }
            Capa1.Dispose();
            Capa2.Dispose();
        }
    }
}
