/*
 * Per-frame drawing routines for three layer effects: a rotating mosaic that tiles a sub-effect
 * over a grid, bouncing polylines, and a "rain" of figures crossing the matrix. Every routine
 * keeps its animation state on the LayerDatosAj passed in, so the same layer object must be handed
 * back on each frame for the motion to continue. Lazy setup is gated by lyr.Flag_Init: the first
 * call sets the flag and builds random positions or registers the sub-effect, and later calls only
 * advance and draw. Fader values are reread on every frame, while the rotation angle
 * GradosGiroFigura accumulates across frames and wraps to 0 once it reaches 360.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MELLELIO;
using LAYERDATOS;
using AForge;
using AForge.Video;
using System.Windows.Forms;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        /// <summary>
        /// Draws one mosaic frame onto g. It copies the faders into Grosor and Rotar, sizes the
        /// cells, and registers the sub-effect on the first call only. It then renders that
        /// sub-effect into an offscreen bitmap the size of the matrix and rotates g about the
        /// matrix centre. Each cell gets a scaled copy of the bitmap, or an inset outline for Obj5.
        /// Finally it draws the grid lines and the border and resets the transform, so later
        /// drawing on g is not rotated.
        /// </summary>
        public static void DrawMosaico(Graphics g, LayerDatosAj lyr)
        {
            //codigo para controlar las rotaciones infinitas
            if (lyr.LayerMosaico.FaderRotar == 0)
            {
                // With the rotation fader at zero the accumulated angle is cleared, so the mosaic
                // snaps back upright instead of staying frozen at its last angle.
                lyr.LayerMosaico.MoveAngulo = 0;
            }


            //*************************    ASIGNO VALOR GROSOR    ***********************
            lyr.LayerMosaico.Grosor = lyr.LayerMosaico.Fadergrosor;

            //*************************    ASIGNO VALOR ROTATE    ***********************
            lyr.LayerMosaico.Rotar = lyr.LayerMosaico.FaderRotar;

            //*************************    ASIGNO TAMAÑO DEL LAPIZ DIBUJO    ***********************
            LapizDibujo.Width = lyr.LayerMosaico.Grosor;

            //VALIDO NO INFINITU EN X e Y
            float MosaicoX = ((float)GetMatrixWidth(lyr) / (float)lyr.LayerMosaico.CantidadX);
            // Cell width is the matrix width split into CantidadX columns, e.g. 64 / 8 = 8 px. The
            // value is a float, so uneven splits keep their fraction.
            if (MosaicoX <= 0)
            {
                // A step of zero or less would never advance the X loops below, so the cell width
                // is forced to at least 1.
                MosaicoX = 1;
            }
            // Cell height is computed the same way from CantidadY, e.g. 32 / 4 = 8 px.
            float MosaicoY = ((float)GetMatrixHeight(lyr) / (float)lyr.LayerMosaico.CantidadY);
            if (MosaicoY <= 0)
            {
                // Forced to 1 for the same reason, because the Y loops step by this value.
                MosaicoY = 1;
            }

            float X = 0;
            float Y = 0;

            // Grid-line colour, read from entry 0 of the colour table, so the table needs at least
            // one entry or the indexer fails.
            Color ColorLinePen;
            // This starting value is always replaced by one of the two branches below.
            Color ColorLineCuadro = Color.White;
            Color ColorFondoMosaico = Color.Black;

            ColorLinePen = lyr.LayerMosaico.ColorTableMosaico[0];

            // Entry 1, when present, colours the cell outlines. A one-colour table falls back to
            // black.
            if (lyr.LayerMosaico.ColorTableMosaico.Count > 1)
            {
                ColorLineCuadro = lyr.LayerMosaico.ColorTableMosaico[1];
            }
            else
            {
                ColorLineCuadro = Color.Black;
            }

            // The flag is set before the switch, so the sub-effect is registered once per layer
            // even if the type changes later. Types with no case, such as Obj5, register nothing.
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Scrl1–Scrl4 cover up, down, left and right in red and white. Scrl5–Scrl8 repeat
                // those directions with the orange (239,70,0) and black pair. Scrl9–Scrl12 and
                // Scrl13–Scrl16 do the same for the four inward and outward line directions.
                // Obj1–Obj4 pick a rectangle or a circle, in red and white or in orange.
                switch (lyr.LayerMosaico.TypeEffect)
                {
                    // *********************  SCROLL  ************

                    case Numerador.Effect_TypeMosaico.Scrl1:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Arriba, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl2:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Abajo, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl3:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Izquierda, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl4:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Derecha, Color.Red, Color.White);
                        break;

                    // ******************  sCROLL + HAUTOR  **************
                  
                    case Numerador.Effect_TypeMosaico.Scrl5:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Arriba, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl6:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Abajo, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl7:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Izquierda, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl8:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Derecha, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    //***********************  SCROLL_IN_OUT   ********************

                    case Numerador.Effect_TypeMosaico.Scrl9:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinDentro, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl10:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorLinDentro, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl11:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinFuera, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl12:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorlinFuera, Color.Red, Color.White);
                        break;

                    //*********************  SCROLL IN,OUT + HAUTOR   ******************

                    case Numerador.Effect_TypeMosaico.Scrl13:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinDentro, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl14:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorLinDentro, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl15:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinFuera, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    case Numerador.Effect_TypeMosaico.Scrl16:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorlinFuera, Color.FromArgb(239, 70, 0), Color.Black);
                        break;

                    // *****************  Objeto In-Out     *********** 

                    case Numerador.Effect_TypeMosaico.Obj1:
                        // Obj1 and Obj2 differ only in the figure type passed.
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Rectangulo, Color.Red, Color.White);
                        break;

                    case Numerador.Effect_TypeMosaico.Obj2:
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Circulo, Color.Red, Color.White);
                        break;



                    // *****************  Objeto In-Out + Hautor     *********** 

                    case Numerador.Effect_TypeMosaico.Obj3:
                        // The orange variants pass the same colour for both arguments, unlike the
                        // red and white pair.
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Rectangulo, Color.FromArgb(239, 70, 0), Color.FromArgb(239, 70, 0));
                        break;

                    case Numerador.Effect_TypeMosaico.Obj4:
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Circulo, Color.FromArgb(239, 70, 0), Color.FromArgb(239, 70, 0));
                        break;


                }
            }

            // A new bitmap the full size of the matrix is made on every frame and disposed at the
            // end. A new Bitmap starts fully transparent, so a type with no drawing case tiles
            // empty cells.
            Bitmap bmp = new Bitmap(GetMatrixWidth(lyr), GetMatrixHeight(lyr));
            Graphics newG = Graphics.FromImage(bmp);
            // Every scroll type draws through Draw_Scroll at full matrix size, and Obj1–Obj4 draw
            // through Draw_SizeObjetos. Whatever differs between them comes from the state
            // registered during the first call.
            switch (lyr.LayerMosaico.TypeEffect)
            {
                // ************************ SCROOL EFECTO EN TODAS LAS DIRECCIONES  *********************

                case Numerador.Effect_TypeMosaico.Scrl1:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl2:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl3:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl4:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                // ******************** SCROOL CON EFECTO HAUTOR ************************

                case Numerador.Effect_TypeMosaico.Scrl5:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl6:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl7:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl8:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                //******************** SCROLL IN OUT ******************************

                case Numerador.Effect_TypeMosaico.Scrl9:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl10:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl11:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl12:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                //******************** SCROLL IN, OUT Hautor**************************

                case Numerador.Effect_TypeMosaico.Scrl13:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl14:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl15:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                case Numerador.Effect_TypeMosaico.Scrl16:
                    Draw_Scroll(newG, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;

                // *******************  figuras IN OUT  **********************

                case Numerador.Effect_TypeMosaico.Obj1:
                    Draw_SizeObjetos(newG, lyr);
                    break;

                case Numerador.Effect_TypeMosaico.Obj2:
                    Draw_SizeObjetos(newG, lyr);
                    break;

                //*********************** Figura INO OUT + Hautor ************************

                case Numerador.Effect_TypeMosaico.Obj3:
                    Draw_SizeObjetos(newG, lyr);
                    break;

                case Numerador.Effect_TypeMosaico.Obj4:
                    Draw_SizeObjetos(newG, lyr);
                    break;


            }

            // Translate, rotate, then translate back, so the rotation pivots on the matrix centre.
            // The halves use integer division, e.g. a width of 65 gives 32.
            g.TranslateTransform(GetMatrixWidth(lyr) / 2, GetMatrixHeight(lyr) / 2);
            //*****************  VALIDO MOVIMIENTO INFINITO  ******************
            if (lyr.LayerMosaico.MoveAngulo >= 360)
            {
                // The wrap is checked before the angle is used, so the value drawn this frame is
                // the one before Rotar is added. E.g. 350 + 15 gives 365, which is never drawn:
                // the next frame resets it to 0, not 5.
                lyr.LayerMosaico.MoveAngulo = 0;
            }
            else if (lyr.LayerMosaico.MoveAngulo <= -360)
            {
                // A negative Rotar counts down, and the same reset applies at -360.
                lyr.LayerMosaico.MoveAngulo = 0;
            }
            // This transform stays on g for all the cell, grid and border drawing below, until
            // ResetTransform.
            g.RotateTransform(lyr.LayerMosaico.MoveAngulo);
            g.TranslateTransform(-GetMatrixWidth(lyr) / 2, -GetMatrixHeight(lyr) / 2);
            //  FIN
            lyr.LayerMosaico.MoveAngulo = lyr.LayerMosaico.MoveAngulo + lyr.LayerMosaico.Rotar;
     
            //  *************************   ASIGNO PEN COLORP PARA LAS PARTES DE CUADROS    ***************************
            LapizDibujo.Color = ColorLineCuadro;
            // The inset is read before LineY is advanced further down, so each frame uses the
            // previous frame's value.
            float MosaicoLineY = lyr.LayerMosaico.LineY;
            //  **********************  PARTES DE CUADROS O PARTE DEL MOSAICO    ***************************
            for (X = 0; X < GetMatrixWidth(lyr); X += MosaicoX)
            {
                // Cells are laid out column by column. A 64x32 matrix with 8x4 counts gives 32
                // cells of 8x8, each a scaled copy of the whole sub-effect. Fractional steps can
                // leave the last cell running past the edge.
                for (Y = 0; Y < GetMatrixHeight(lyr); Y += MosaicoY)
                {
                    //  *************************   ASIGNO PEN COLORP PARA LAS PARTES DE CUADROS    ***************************
                    LapizDibujo.Width = 1;
                    LapizDibujo.Color = ColorLineCuadro;
                
                    // Obj5 draws an outline inset by LineY on every side instead of the bitmap.
                    // E.g. an 8 px cell with LineY 2 gives a 4x4 rectangle starting 2 px inside
                    // the cell.
                    if (lyr.LayerMosaico.TypeEffect == Numerador.Effect_TypeMosaico.Obj5)
                    {
                        g.DrawRectangle(LapizDibujo, X + MosaicoLineY, MosaicoLineY + Y, MosaicoX - (2*MosaicoLineY), MosaicoY - (2*MosaicoLineY));
                    }
                    else
                    {
                    // The whole offscreen bitmap is squeezed into this one cell.
                    g.DrawImage(bmp, X, Y, MosaicoX, MosaicoY);
                    }
                }
            }
            //  FIN
            // *************************   ACTIVO EFECTO LINE DE LAS PARTES DEL MOSAICO   ****************************
            lyr.LayerMosaico.LineY += lyr.LayerMosaico.FactorY;

            // *************************   VALIDAR EFECTO DEL EFECTO LINE   *************************
            if (lyr.LayerMosaico.LineY < 1)
            {
                // LineY moves up and down between 1 and about half the cell height. This branch
                // turns it back upward after it drops below 1.
                lyr.LayerMosaico.FactorY = 1;
            }
            else if (lyr.LayerMosaico.LineY > ((int)(MosaicoY - 1) / 2f))
            {
                // For an 8 px cell the limit is (int)7 / 2f = 3.5, so LineY climbs to 4 and then
                // turns back down. FactorY is only ever set to +1 or -1 here, so its starting
                // value decides the first step.
                lyr.LayerMosaico.FactorY = -1;
            }

            //  *************************   ASIGNO TAMAÑO DEL LAPIZ DIBUJO    ***************************
            LapizDibujo.Width = lyr.LayerMosaico.Grosor;
            // **************************   DIBUJO COLOR DE LINEAS DE LOS CUADROS   ******************************
            for (Y = 0; Y < GetMatrixHeight(lyr); Y += MosaicoY)
            {
                //  *************************   ASIGNO PEN COLOR PARA DIBUJO LINE   ***************************
                LapizDibujo.Color = ColorLinePen;
                // The rows use <, so no line is drawn at the bottom edge. The border rectangle
                // below covers that edge.
                g.DrawLine(LapizDibujo, 0, Y, GetMatrixWidth(lyr), Y);
            }

            // The columns use <=, so a width that divides evenly also gets a line at the right
            // edge.
            for (X = 0; X <= GetMatrixWidth(lyr); X += MosaicoX)
            {
                //  *************************   ASIGNO PEN COLOR PARA DIBUJO LINE  ***************************
                LapizDibujo.Color = ColorLinePen;
                g.DrawLine(LapizDibujo, X, 0, X, GetMatrixHeight(lyr));
            }
            // *************  GENERO UN PERIMETRO  *****************
            g.DrawRectangle(LapizDibujo, 0, 0, GetMatrixWidth(lyr) - 1, GetMatrixHeight(lyr) - 1);

            //*************  RESTAURANDO PLANO 2D  ********************
            g.ResetTransform();

            // Both objects are created on every frame, so they are released here.
            newG.Dispose();
            bmp.Dispose();
        }

        /// <summary>
        /// Moves and draws FaderCantidad_Lines polylines, each with FaderCantidad_Puntos points
        /// that bounce off the matrix edges. Init_Lines must run first: it builds the point and
        /// speed arrays read here.
        /// </summary>
        public static void Draw_LinesRebote(Graphics g, LayerDatosAj lyr)
        {
            Init_Lines(lyr);

            // Turns the turning fader into degrees per frame, e.g. a fader of 32 adds 10 degrees
            // on each call.
            lyr.GradosFigura = (float)lyr.Fader_GiroFigura / (float)3.2;
            // The colour index restarts on every frame, so the sequence of colours always starts
            // from the first entry.
            lyr.LayerLines.Contar_Color_Lines = 0;

            //    *****************  RUTINA DE MOVIMIENTO    ******************

            for (int i = 0; i < lyr.LayerLines.FaderCantidad_Lines; i++)
            {
                for (int n = 0; n < lyr.LayerLines.FaderCantidad_Puntos; n++)
                {
                    // Each point moves by its own per-axis speed, which keeps its sign until the
                    // point hits an edge.
                    lyr.LayerLines.X_lines[i, n] += lyr.LayerLines.XOffset_lines[i, n];
                    lyr.LayerLines.Y_lines[i, n] += lyr.LayerLines.YOffset_lines[i, n];


                    // On crossing an edge the point is clamped onto it and given a new random
                    // speed pointing back inside. X can rest anywhere from 0 to the full width
                    // inclusive.
                    if (lyr.LayerLines.X_lines[i, n] < 0)
                    {
                        lyr.LayerLines.X_lines[i, n] = 0;
                        lyr.LayerLines.XOffset_lines[i, n] = NewOffsetX(lyr);
                    }

                    // The negated speed sends the point back to the left after it reaches the
                    // right edge.
                    if (lyr.LayerLines.X_lines[i, n] > GetMatrixWidth(lyr))
                    {
                        lyr.LayerLines.X_lines[i, n] = GetMatrixWidth(lyr);
                        lyr.LayerLines.XOffset_lines[i, n] = -NewOffsetX(lyr);
                    }

                    // Vertical bounces follow the same rule, using the height.
                    if (lyr.LayerLines.Y_lines[i, n] < 0)
                    {
                        lyr.LayerLines.Y_lines[i, n] = 0;
                        lyr.LayerLines.YOffset_lines[i, n] = NewOffsetY(lyr);
                    }

                    if (lyr.LayerLines.Y_lines[i, n] > GetMatrixHeight(lyr))
                    {
                        lyr.LayerLines.Y_lines[i, n] = GetMatrixHeight(lyr);
                        lyr.LayerLines.YOffset_lines[i, n] = -NewOffsetY(lyr);
                    }
                    //  FIN
                }

                //**************************   GUARDO LOS COLORES DE LAS LINEAS   **********************
                Color colorToPaintC = lyr.LayerLines.ColorTableLines[lyr.LayerLines.Contar_Color_Lines];

                 //*************************   DIBUJO SI ES PUNTO AISLADO    *****************************
                if (lyr.LayerLines.FaderCantidad_Puntos == 1)
                {
                    // A one-point line is shown as a single pixel.
                    Pixel.SetPixel(g, colorToPaintC, lyr.LayerLines.X_lines[i, 0], lyr.LayerLines.Y_lines[i, 0]);
                }
 				//  ***************   DIBUJO UN NUEVO PUNTO SI EXISTEN 2 PUNTOS   ****************
                else
                {
                    // Joins each point to the one before it. The last two arguments are the
                    // current point plus the absolute gap between the two points, e.g. points
                    // (10,4) and (6,9) give (14,9).
                    for (int n = 1; n < lyr.LayerLines.FaderCantidad_Puntos; n++)
                    {
                        Linea.DrawLinePixel(g, colorToPaintC, lyr.LayerLines.X_lines[i, n], lyr.LayerLines.Y_lines[i, n], lyr.LayerLines.X_lines[i, n - 1], lyr.LayerLines.Y_lines[i, n - 1], lyr.LayerLines.PromedioGrosor_Lines, lyr.GradosGiroFigura, lyr.LayerLines.X_lines[i, n] + Math.Abs(lyr.LayerLines.X_lines[i, n] - lyr.LayerLines.X_lines[i, n - 1]), lyr.LayerLines.Y_lines[i, n] + Math.Abs(lyr.LayerLines.Y_lines[i, n] - lyr.LayerLines.Y_lines[i, n - 1]));
                    }
                }
                //  ************************   UNO EL ULTIMO PUNTO CON EL PRIMERO  ******************************
                if (lyr.LayerLines.FaderCantidad_Puntos > 2)
                {
                    // With three or more points the last point is joined back to the first,
                    // closing the shape. With exactly two points, the only segment between them is
                    // already drawn.
                    Linea.DrawLinePixel(g, colorToPaintC, lyr.LayerLines.X_lines[i, 0], lyr.LayerLines.Y_lines[i, 0], lyr.LayerLines.X_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1], lyr.LayerLines.Y_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1], lyr.LayerLines.PromedioGrosor_Lines, lyr.GradosGiroFigura, lyr.LayerLines.X_lines[i, 0] + Math.Abs(lyr.LayerLines.X_lines[i, 0] - lyr.LayerLines.X_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1]), lyr.LayerLines.Y_lines[i, 0] + Math.Abs(lyr.LayerLines.Y_lines[i, 0] - lyr.LayerLines.Y_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1]));
                }
                // ************************   BUCLE DE AVANCE PARA COLOR DE LINEAS   ****************************
                lyr.LayerLines.Contar_Color_Lines += 1;
                // The colour index wraps at Total_Color_Lines, so line i uses entry i modulo that
                // count.
                if (lyr.LayerLines.Contar_Color_Lines >= lyr.LayerLines.Total_Color_Lines)
                {
                    lyr.LayerLines.Contar_Color_Lines = 0;
                }
            }
            //  ***********************  FADER PARA VELOCIDAD DE VIBRACION DE LINEAS   **************************
            lyr.GradosGiroFigura += lyr.GradosFigura;

            // ************************   VALIDAR EFECTO VIBRACION DE LINEAS   **************************
            if (lyr.GradosGiroFigura >= 360)
            {
                // The angle resets to 0 rather than keeping the remainder past 360.
                lyr.GradosGiroFigura = 0f;
            }

        }

        /// <summary>
        /// Runs its body only once per layer, gated by Flag_Init. It sizes the point and speed
        /// arrays from the fader counts at that moment and scatters the points at random.
        /// </summary>
        public static void Init_Lines(LayerDatosAj lyr)
        {
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // '****************** ASIGNO COORDENADAS X E Y DE LOS PUNTOS ALEATORIOS  *************************
                lyr.LayerLines.X_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
                lyr.LayerLines.Y_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];

                lyr.LayerLines.XOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
                lyr.LayerLines.YOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];

                // '********************   PUNTOS ALEATORIOS POR LONGITUD Y  ALTURA ****************************
                Random RandInit = new Random();
                for (int i = 0; i < lyr.LayerLines.FaderCantidad_Lines; i++)
                {
                    for (int n = 0; n < lyr.LayerLines.FaderCantidad_Puntos; n++)
                    {
 						//  ***************  ASIGNO COORDENADAS X Y ***********************                     
                        lyr.LayerLines.X_lines[i, n] = RandInit.Next(GetMatrixWidth(lyr));
                        // Starting coordinates fall in [0, width) and [0, height).
                        lyr.LayerLines.Y_lines[i, n] = RandInit.Next(GetMatrixHeight(lyr));
                        //'****** ASIGNO OFFSET A (X Y) MAs ORIGINAL FACTOR DE CAMBIO ***************
                        lyr.LayerLines.XOffset_lines[i, n] =NewOffsetX(lyr);
                        // Every point starts out moving right and up, because the X speed is
                        // positive and the Y speed is negated.
                        lyr.LayerLines.YOffset_lines[i, n] = -NewOffsetY(lyr);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a random speed of at least 1 px, capped at an eighth of the width. E.g. a width
        /// of 64 calls Next(1, 8) and gives 1 to 7.
        /// </summary>
        public static int NewOffsetX(LayerDatosAj lyr)
        {
            if ((float)GetMatrixWidth(lyr) / (float)8 <= 1)
            {
                // For narrow matrices the cap becomes the width itself. A width of 1 gives Next(1,
                // 1), which returns 1. A width of 0 makes Random.Next throw, because the upper
                // bound is below the lower one.
                return randonGen.Next(1, GetMatrixWidth(lyr));
            }
            else
            {
                // A width of 9 still lands here with 9 / 8 = 1, so the speed is always 1.
                return randonGen.Next(1, GetMatrixWidth(lyr) / 8);
            }
        }

        /// <summary>
        /// Same rule as NewOffsetX, applied to the height.
        /// </summary>
        public static int NewOffsetY(LayerDatosAj lyr)
        {
            if ((float)GetMatrixHeight(lyr) / (float)8 <= 1)
            {
                return randonGen.Next(1, GetMatrixHeight(lyr));
            }
            else
            {
                return randonGen.Next(1, GetMatrixHeight(lyr) / 8);
                
            }
        }

        /// <summary>
        /// Picks the rain routine for the layer's direction after turning the turning fader into
        /// degrees per frame (fader / 3.2). Any exception thrown inside is caught and dropped, so a
        /// frame that fails simply stops drawing. Directions with no case draw nothing.
        /// </summary>
        public static void Draw_Lluvia(System.Drawing.Graphics g, LayerDatosAj lyr)
        {
            try
            {
                lyr.GradosFigura = (float)lyr.Fader_GiroFigura / (float)3.2;

                switch (lyr.LayerRain.Direction)
                {
                    case Numerador.BotonDireccion.Arriba:
                        LluviaUp_Down(g, lyr);
                        break;

                    case Numerador.BotonDireccion.Abajo:
                        LluviaDown_Up(g, lyr);
                        break;

                    case Numerador.BotonDireccion.Izquierda:
                        LluviaLeft_Rigth(g, lyr);
                        break;

                    case Numerador.BotonDireccion.Derecha:
                        LluviaRight_Left(g, lyr);
                        break;
                }
            }
	        catch 
	        {}
            
        }

        /// <summary>
        /// Rain that falls downward. XRain holds each drop's column and YRain its vertical
        /// position. A drop that passes below the matrix respawns above the top at a new random
        /// column.
        /// </summary>
        public static void LluviaUp_Down(Graphics g, LayerDatosAj lyr)
        {
            float X;
            float Y;
            // Spacing between the drops' starting heights, taken from the height divided by the
            // drop count. E.g. 32 / 8 = 4.
            float OffsetRainX = (float)GetMatrixHeight(lyr) / (float)lyr.LayerRain.FaderCountX_Rain;

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Arrays get one slot more than the drop count, and this loop runs with <=, so it
                // fills that extra slot as well.
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                //'***************** DIBUJO FIGURAS ALEATORIAMENTE  *********************
                for (int i = 0; i <= lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    // Drops start staggered above the top edge. With size 3 and spacing 4, drop 0
                    // starts at -7 and drop 7 at -35, so they enter one after another.
                    lyr.LayerRain.YRain[i] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (i + 1));
                }
            }

            // Acelera extra one-pixel moves are made without drawing, so each drop falls Acelera +
            // 1 px per frame in total.
            lyr.LayerRain.ContarColorLluvia = 0;
            //' **************************   ACELERADOR DE VELOCIDAD DE LLUVIA   **********************
            for (int i = 0; i < lyr.LayerRain.Acelera; i++)
            {
                for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
                {
                    X = lyr.LayerRain.XRain[j];
                    Y = lyr.LayerRain.YRain[j];
                    //'**************** INCREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                    lyr.LayerRain.YRain[j]++;
                    IncrementaTablaColoresLLuvia(lyr);


                    // ********************  SI "Y" ES MAYOR A LA ALTURA DEL MATRIZ (TAMAAO LLUVIA + ALTURA)  *****************
                    if (lyr.LayerRain.YRain[j] >= GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        //'************* GENERO COORDENADAS NUEVAS - ALETORIO Y DESCOORENADO '******
                        lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixWidth(lyr));
                        lyr.LayerRain.YRain[j] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (j + 1));
                    }
                }
            }

            // The colour index is reset before drawing, so drop j gets colour entry j modulo
            // TotalColor_Rain, whatever the speed loop did to the index.
            lyr.LayerRain.ContarColorLluvia = 0;
            //'*************************   ASIGNO COORDENADAS FINALES PARA DIBUJAR    *********************
            for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];
                X = lyr.LayerRain.XRain[j];
                Y = lyr.LayerRain.YRain[j];

                // Draws a size x size figure of the chosen type. The last two arguments are the
                // figure's centre point, (X + size/2, Y + size/2).
                SelectObjetoGral(g, colorLluvia, X, Y, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.Sel_Figura, (float)1, lyr.GradosGiroFigura, X + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2), Y + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2));

                //'***************** INCREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                lyr.LayerRain.YRain[j]++;

                //'**************************   CONTADOR DE COLORES PARA DIBUJAR LLUVIA   ********************
                IncrementaTablaColoresLLuvia(lyr);

                //'*************************   SI Y ES MAYOR A LA ALTURA  ( + TAMA A LA GENERACION DE FIGURA)   **********************
                if (lyr.LayerRain.YRain[j] >= GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    //'******************** GENERO COORDENADAS NUEVAS DE X Y --ALETORIO Y DESCOORDENADO   *****************'
                    lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[j] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (j + 1));
                }
            }
            //'**************** Fader PARA VELOCIDAD DEL GIRO DE LA FIGURAS   ***********************
            lyr.GradosGiroFigura += lyr.GradosFigura;

            //'**************** VALIDAR EFECTO VIBRACION DEL GIROS DE LA FIGURAS   ***********************
            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }

        }

        /// <summary>
        /// Advances the shared rain colour index and wraps it to 0 at TotalColor_Rain.
        /// </summary>
        private static void IncrementaTablaColoresLLuvia(LayerDatosAj lyr)
        {
            lyr.LayerRain.ContarColorLluvia += 1;
            if (lyr.LayerRain.ContarColorLluvia >= lyr.LayerRain.TotalColor_Rain)
            {
                lyr.LayerRain.ContarColorLluvia = 0;
            }
        }

        /// <summary>
        /// Mirror image of LluviaUp_Down: drops start below the bottom edge, move up by 1 px per
        /// step, and respawn below once fully above the top.
        /// </summary>
        public static void LluviaDown_Up(Graphics g, LayerDatosAj lyr)
        {
            float X;
            float Y;
            float OffsetRainX = (float)GetMatrixHeight(lyr) / (float)lyr.LayerRain.FaderCountX_Rain;

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
 				//   ******** GENERO FIGURAS EN FORMA RANDONIZABLE  ********************
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    // Staggered starts below the matrix, e.g. height 32, size 3, spacing 4: drop 0
                    // starts at 39 and drop 7 at 67.
                    lyr.LayerRain.YRain[i] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (OffsetRainX * (i + 1));
                }
            }
            lyr.LayerRain.ContarColorLluvia = 0;
            //'***********************   VELOCIDAD DEL GENERADOR DE FIGURAS *********************'
            for (int i = 0; i < lyr.LayerRain.Acelera; i++)
            {
                for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
                {
                    X = lyr.LayerRain.XRain[j];
                    Y = lyr.LayerRain.YRain[j];

                    //'**************** DECREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                    lyr.LayerRain.YRain[j]--;
                    IncrementaTablaColoresLLuvia(lyr);
                    //'***************** SI Y ES MENOR QUE EL TAMAA DE LA FIGURA, PUES --FIGURA LLEGO AL OTRO LADO    **********'
                    if (lyr.LayerRain.YRain[j] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        //'*************** GENERO COORDENADAS DE NUEVO X E Y UN ALETORIO Y DESCOORDENADO   ******'
                        lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixWidth(lyr));
                        lyr.LayerRain.YRain[j] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (OffsetRainX * (j + 1));
                    }
                }
            }

            lyr.LayerRain.ContarColorLluvia = 0;
            //'  *********************   ASIGNO COORDENADAS FINALES   *******************'
            for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];
                X = lyr.LayerRain.XRain[j];
                Y = lyr.LayerRain.YRain[j];

                // Same figure call as the downward rain, placed at the drop's current position.
                SelectObjetoGral(g, colorLluvia, X, Y, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.Sel_Figura, (float)1, lyr.GradosGiroFigura, X + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2), Y + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2));

                //'**************** DECREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                lyr.LayerRain.YRain[j]--;

                IncrementaTablaColoresLLuvia(lyr);
                //**************  SI Y ES MENOR QUE EL TAMAA DE LA FIGURA  PUES --FIGURA LLEGO AL OTRO LADO  *******************
                if (lyr.LayerRain.YRain[j] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
 					//   ******************  GENERO COORDENADAS DE NUEVO X E Y UN ALETORIO Y DESCOORDENADO  *******'
 					lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[j] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (OffsetRainX * (j + 1));
                }
            }
            //'*************** Fader PARA VELOCIDAD DEL GIRO DE LAS FIGURAS ***********************
            lyr.GradosGiroFigura += lyr.GradosFigura;

 		//'******************   VALIDAR EFECTO VIBRACION DEL GIROS DE LA FIGURAS ***********************
            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }

        }

        /// <summary>
        /// Horizontal rain that reuses the vertical arrays with the axes swapped. YRain advances
        /// across the width, XRain holds a random row in [0, height), and the draw call passes them
        /// as Y, X.
        /// </summary>
        public static void LluviaLeft_Rigth(Graphics g, LayerDatosAj lyr)
        {
            float X;
            float Y;
            // Here the stagger spacing comes from the width, because the drops travel across the
            // width.
            float OffsetRainX = (float)GetMatrixWidth(lyr) / (float)lyr.LayerRain.FaderCountX_Rain;

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
 				//     *****************  DIBUJO FIGURAS ALEATORIAMENTE  ********************'
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    // A random row, because XRain serves as the vertical coordinate in this
                    // direction.
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[i] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (i + 1));
                }
            }
            lyr.LayerRain.ContarColorLluvia = 0;
 			//     **************************   ACELERADOR DE VELOCIDAD DE LLUVIA   **********************
            for (int i = 0; i < lyr.LayerRain.Acelera; i++)
            {
                for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
                {
                    X = lyr.LayerRain.XRain[j];
                    Y = lyr.LayerRain.YRain[j];
 					//     **************** INCREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                    lyr.LayerRain.YRain[j]++;
                    IncrementaTablaColoresLLuvia(lyr);


                    //				****************  SI "Y" ES MAYOR AL ANCHO DEL MATRIZ (TAMAAO LLUVIA + ANCHO)  *****************
                    if (lyr.LayerRain.YRain[j] >= GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        //     ************* GENERO COORDENADAS NUEVAS - ALETORIO Y DESCOORENADO '******
                        lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixHeight(lyr));
                        lyr.LayerRain.YRain[j] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (j + 1));
                    }
                }
            }

            lyr.LayerRain.ContarColorLluvia = 0;
            //     *************************   ASIGNO COORDENADAS FINALES PARA DIBUJAR    *********************
            for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];
                X = lyr.LayerRain.XRain[j];
                Y = lyr.LayerRain.YRain[j];


                // The coordinates are swapped here, so YRain becomes the horizontal position and
                // XRain the vertical. The centre point is swapped the same way.
                SelectObjetoGral(g, colorLluvia, Y, X, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.Sel_Figura, (float)1, lyr.GradosGiroFigura, Y + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2), X + ((float)lyr.LayerRain.PromedioFaderSizeColor_Rain / (float)2));

                //     **************** INCREMENTO COORDENADA Y DE LA GENERACION DE FIGURAS   *******************
                lyr.LayerRain.YRain[j]++;
 				//     **************************   CONTADOR DE COLORES PARA DIBUJAR LLUVIA   ********************
                IncrementaTablaColoresLLuvia(lyr);
 				//     *************************   SI Y ES MAYOR AL ANCHO  ( + TAMAO A LA GENERACION DE FIGURA)   **********************
                if (lyr.LayerRain.YRain[j] >= GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    //      ******************** GENERO COORDENADAS NUEVAS DE X Y --ALETORIO Y DESCOORDENADO   *****************
                    lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[j] = -(lyr.LayerRain.PromedioFaderSizeColor_Rain) - (OffsetRainX * (j + 1));
                }
            }
            //           **************** Fader PARA VELOCIDAD DEL GIRO DE LA FIGURAS   ***********************
            lyr.GradosGiroFigura += lyr.GradosFigura;
 		//   ******************   VALIDAR EFECTO VIBRACION DEL GIROS DE LA FIGURAS   ***********************
            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }

        }
    }
}
