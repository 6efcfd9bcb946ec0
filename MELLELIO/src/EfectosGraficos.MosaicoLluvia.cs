/*
 * Draws three per-frame layer effects: a rotating grid that tiles a sub-effect frame into every
 * cell, polylines whose vertices bounce off the matrix edges, and "rain" figures that travel
 * across the matrix. Each routine reads its settings and its state between frames from the
 * LayerDatos it is given, and writes back positions, counters and angles, so one call per frame
 * advances the animation. Setup runs lazily behind lyr.Flag_Init: the first call after the flag is
 * cleared allocates arrays or registers sub-effects and sets the flag, and later calls reuse that
 * state. Sizes come from GetMatrixWidth and GetMatrixHeight, and the static pen LapizDibujo is
 * shared.
 */
using System;
using System.Drawing;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region MATRIZ MOSAICO

        /// <summary>
        /// Draws one mosaic frame. It renders the selected sub-effect into a bitmap the size of the
        /// matrix and scales that bitmap into every grid cell; for Obj5 it draws an inset rectangle
        /// per cell instead. It then draws the grid lines and border in Color1, all under a
        /// rotation about the matrix center. State kept between frames lives in lyr.LayerMosaico:
        /// MoveAngulo, LineY and FactorY.
        /// </summary>
        public static void DrawMosaico(Graphics g, LayerDatos lyr)
        {
            //Drag de Variables y Color de Efecto de Matriz*************************************************
            if (lyr.LayerMosaico.FaderRotar == 0)
            {
                // With the rotation fader at zero the accumulated angle is dropped, so the grid
                // returns upright instead of holding its last angle.
                lyr.LayerMosaico.MoveAngulo = 0;
            }
            // Thickness and rotation step are copied from the faders on every call, so fader
            // changes show on the next frame.
            lyr.LayerMosaico.Grosor = lyr.LayerMosaico.Fadergrosor;
            lyr.LayerMosaico.Rotar = lyr.LayerMosaico.FaderRotar;

            // The shared pen starts at the grid thickness; the cell loop sets it to 1, and it is
            // set back before the grid lines are drawn.
            LapizDibujo.Width = lyr.LayerMosaico.Grosor;
            float TamX;
            // Cell width is matrix width over the cell count, e.g. 64 px and CantidadX 8 give 8 px
            // cells; a non-positive result is forced to 1 so the PosX loops step forward.
            TamX = (float)(GetMatrixWidth(lyr) / (float)lyr.LayerMosaico.CantidadX);
            if (TamX <= 0) TamX = 1;
            float TamY;
            // Same rule for cell height, e.g. 32 px and CantidadY 4 give 8 px.
            TamY = (float)(GetMatrixHeight(lyr) / (float)lyr.LayerMosaico.CantidadY);
            if (TamY <= 0) TamY = 1;
            float PosX = 0;
            float PosY = 0;

            //*************************************************************************************************
            //Drag de Variables y Color de Efecto de Matriz*************************************************
            Color Color1;
            Color Color2 = Color.White, Color3 = Color.Black;
            // Color1 (grid lines) is the first table entry, so the table needs at least one color;
            // Color2 (cell rectangles) falls back to black when the table holds only one entry.
            Color1 = lyr.LayerMosaico.ColorTableMosaico[0];
            if (lyr.LayerMosaico.ColorTableMosaico.Count > 1)
                Color2 = lyr.LayerMosaico.ColorTableMosaico[1];
            else
                Color2 = Color.Black;
            //*************************************************************************************************
//OBJETOS DE ACTIVACION DE EFECTOS ************************
            if (!lyr.Flag_Init)
            {
                // Registration runs only on the first frame after Flag_Init is cleared; setting
                // the flag first keeps later frames from registering the sub-effect again.
                lyr.Flag_Init = true;

                // Each Scrl case picks a direction and a color pair. Scrl1-4 and Scrl9-12 pass red
                // and white, and Scrl5-8 and Scrl13-16 pass the 239,70,0 color and black. Types
                // without a case, such as Obj5, register nothing.
                switch (lyr.LayerMosaico.TypeEffect)
                {
                    #region SCROLL MOSAICO

                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl1:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Arriba, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl2:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Abajo, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl3:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Izquierda, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl4:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Derecha, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl5:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Arriba, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl6:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Abajo, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl7:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Izquierda, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl8:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.Derecha, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    #endregion
                    #region EFECTO MOSAICO OUT
                    case Numerador.Effect_TypeMosaico.Scrl9:
                        // Scrl9-16 use the inward and outward line directions in place of the four
                        // edges.
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinDentro, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl10:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorLinDentro, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl11:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinFuera, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl12:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorlinFuera, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl13:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinDentro, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl14:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorLinDentro, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl15:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.VerLinFuera, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Scrl16:
                        AgregaEfxScrollMsaico(lyr, Numerador.BotonDireccion.HorlinFuera, Color.FromArgb(239, 70, 0), Color.Black);
                        break;
                    #endregion
                    #region OBJETOS EN IN-OUT
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Obj1:
                        // Obj1-4 register the in-out figures, choosing a rectangle or a circle;
                        // Obj3 and Obj4 pass the same color for both arguments.
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Rectangulo, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Obj2:
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Circulo, Color.Red, Color.White);
                        break;
                    //--------------------------------------------
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Obj3:
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Rectangulo, Color.FromArgb(239, 70, 0), Color.FromArgb(239, 70, 0));
                        break;
                    //--------------------------------------------
                    case Numerador.Effect_TypeMosaico.Obj4:
                        AgregarEfxObjetosInOut(lyr, Numerador.FiguraType.Circulo, Color.FromArgb(239, 70, 0), Color.FromArgb(239, 70, 0));
                        break;
                    #endregion
                    //--------------------------------------------

                }

            }

//SELECCION DE ACTIVACION DE EFECTOS ************************
            Bitmap iconMosaico = new Bitmap(GetMatrixWidth(lyr), GetMatrixHeight(lyr));
            Graphics gIcon = Graphics.FromImage(iconMosaico);

            // The bitmap holds one frame of the sub-effect at matrix size. Each Scrl case renders
            // it with Draw_Scroll and each Obj1-4 case with Draw_SizeObjetos; any other type
            // leaves it untouched.
            switch (lyr.LayerMosaico.TypeEffect)
            {
                #region SCROLL MOSAICO

                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl1:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl2:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl3:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl4:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl5:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl6:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl7:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl8:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                #endregion
                #region EFECTO MOSAICO OUT
                case Numerador.Effect_TypeMosaico.Scrl9:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl10:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl11:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl12:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl13:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl14:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl15:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Scrl16:
                    Draw_Scroll(gIcon, lyr, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                    break;
                //--------------------------------------------
                #endregion
                #region OBJETOS EN IN-OUT
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Obj1:
                    Draw_SizeObjetos(gIcon, lyr);
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Obj2:
                    Draw_SizeObjetos(gIcon, lyr);
                    break;
                //--------------------------------------------
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Obj3:
                    Draw_SizeObjetos(gIcon, lyr);
                    break;
                //--------------------------------------------
                case Numerador.Effect_TypeMosaico.Obj4:
                    Draw_SizeObjetos(gIcon, lyr);
                    break;
                //--------------------------------------------
                #endregion

            }

            // Rotates about the matrix center by moving the origin to the center, rotating, then
            // moving it back; e.g. a 64x32 matrix pivots at (32,16). Once the angle reaches ±360
            // it is wrapped to 0 before use.
            g.TranslateTransform((int)(GetMatrixWidth(lyr) / 2), (int)(GetMatrixHeight(lyr) / 2));
            if (lyr.LayerMosaico.MoveAngulo >= 360)
                lyr.LayerMosaico.MoveAngulo = 0;
            else if (lyr.LayerMosaico.MoveAngulo <= -360)
                lyr.LayerMosaico.MoveAngulo = 0;
            g.RotateTransform(lyr.LayerMosaico.MoveAngulo);
            g.TranslateTransform((int)(-GetMatrixWidth(lyr) / 2), (int)(-GetMatrixHeight(lyr) / 2));
            // The step is added after the transform is set, so the new angle shows on the next
            // frame; a negative Rotar turns the other way.
            lyr.LayerMosaico.MoveAngulo += lyr.LayerMosaico.Rotar;

            LapizDibujo.Color = Color2;

            // LineY insets each Obj5 rectangle from its cell on all sides: with 16 px cells and an
            // offset of 3, the rectangle spans PosX+3 to PosX+13.
            float offset = lyr.LayerMosaico.LineY;

            // Tiles the matrix from the origin; each cell gets the whole sub-effect frame scaled
            // to TamX by TamY, e.g. a 64x32 frame shrunk into 8x8 cells.
            for (PosX = 0; PosX < GetMatrixWidth(lyr); PosX += TamX)
            {
                for (PosY = 0; PosY < GetMatrixHeight(lyr); PosY += TamY)
                {
                    // Width and color are set inside the loop because the shared pen enters with
                    // the grid thickness.
                    LapizDibujo.Width = 1;
                    LapizDibujo.Color = Color2;
                    if (lyr.LayerMosaico.TypeEffect == Numerador.Effect_TypeMosaico.Obj5)
                        g.DrawRectangle(LapizDibujo, PosX + offset, offset + PosY, TamX - 2 * offset, TamY - 2 * offset);
                    else
                        g.DrawImage(iconMosaico, (float)PosX, (float)PosY, (float)TamX, (float)TamY);
                }
            }
            // LineY bounces by FactorY. FactorY flips to +1 once LineY drops below 1, and to -1
            // once it exceeds (int)(TamY-1)/2. For example, TamY 10 gives a limit of 4.5, so LineY
            // climbs to 5, then falls to 0 before it turns.
            lyr.LayerMosaico.LineY += lyr.LayerMosaico.FactorY;
            if (lyr.LayerMosaico.LineY < 1)
                lyr.LayerMosaico.FactorY = 1;
            else if (lyr.LayerMosaico.LineY > ((int)(TamY - 1) / 2f))
                lyr.LayerMosaico.FactorY = -1;

            // Grid lines use the fader thickness and Color1. Horizontal lines stop while PosY is
            // still below the height, but vertical lines also include PosX equal to the width; the
            // final rectangle outlines the whole matrix whatever the cell size.
            LapizDibujo.Width = lyr.LayerMosaico.Grosor;
            for (PosY = 0; PosY < GetMatrixHeight(lyr); PosY += TamY)
            {
                LapizDibujo.Color = Color1;
                g.DrawLine(LapizDibujo, 0, PosY, GetMatrixWidth(lyr), PosY);
            }
            for (PosX = 0; PosX <= GetMatrixWidth(lyr); PosX += TamX)
            {
                LapizDibujo.Color = Color1;
                g.DrawLine(LapizDibujo, PosX, 0, PosX, GetMatrixHeight(lyr));
            }
            g.DrawRectangle(LapizDibujo, 0, 0, GetMatrixWidth(lyr) - 1, GetMatrixHeight(lyr) - 1);

            // ResetTransform clears every transform on g, including one the caller set before the
            // call; the icon surface and bitmap are disposed because they are rebuilt on each
            // call.
            g.ResetTransform();
            gIcon.Dispose();
            iconMosaico.Dispose();
        }
        #endregion

        #region LINEAS REBOTES
        /// <summary>
        /// Draws one frame of bouncing polylines. Each line i has FaderCantidad_Puntos vertices,
        /// and each vertex moves by its own step and bounces off the matrix edges. The vertices are
        /// joined in order and closed into a polygon when there are more than two, with colors
        /// taken from ColorTableLines.
        /// </summary>
        public static void Draw_LinesRebote(Graphics g, LayerDatos lyr)
        {
            // Allocates and seeds the vertex arrays on the first frame. The loops below index them
            // with the current fader counts, so those counts must not exceed the sizes used at
            // setup while Flag_Init stays set.
            Init_Lines(lyr);

            // The rotation step per frame is the fader divided by 3.2, e.g. a fader of 32 adds 10
            // degrees to GradosGiroFigura each frame.
            lyr.GradosFigura = (float)(lyr.Fader_GiroFigura / 3.2f);

            // The color counter restarts every frame, so line i takes color i modulo
            // Total_Color_Lines.
            lyr.LayerLines.Contar_Color_Lines = 0;
            for (int i = 0; i < lyr.LayerLines.FaderCantidad_Lines; i++)
            {
                for (int j = 0; j < lyr.LayerLines.FaderCantidad_Puntos; j++)
                {
                    //Posiciones según el offset aleatoria nueva
                    lyr.LayerLines.X_lines[i, j] += lyr.LayerLines.XOffset_lines[i, j];
                    lyr.LayerLines.Y_lines[i, j] += lyr.LayerLines.YOffset_lines[i, j];

                    // A vertex that crosses an edge is clamped onto it and given a fresh random
                    // step pointing back inside: positive from the left or top edge, negative from
                    // the right or bottom edge. The edge values 0 and width or height themselves
                    // are allowed positions.
                    if (lyr.LayerLines.X_lines[i, j] < 0)
                    {
                        lyr.LayerLines.X_lines[i, j] = 0;
                        lyr.LayerLines.XOffset_lines[i, j] = NewOffsetX(lyr);
                    }
                    if (lyr.LayerLines.X_lines[i, j] > GetMatrixWidth(lyr))
                    {
                        lyr.LayerLines.X_lines[i, j] = GetMatrixWidth(lyr);
                        lyr.LayerLines.XOffset_lines[i, j] = -NewOffsetX(lyr);
                    }


                    if (lyr.LayerLines.Y_lines[i, j] < 0)
                    {
                        lyr.LayerLines.Y_lines[i, j] = 0;
                        lyr.LayerLines.YOffset_lines[i, j] = (NewOffsetY(lyr));
                    }
                    if (lyr.LayerLines.Y_lines[i, j] > GetMatrixHeight(lyr))
                    {
                        lyr.LayerLines.Y_lines[i, j] = GetMatrixHeight(lyr);
                        lyr.LayerLines.YOffset_lines[i, j] = (-NewOffsetY(lyr));
                    }
                }
              
                // The wrap below keeps the index below Total_Color_Lines, so ColorTableLines must
                // hold at least that many entries.
                Color color = lyr.LayerLines.ColorTableLines[lyr.LayerLines.Contar_Color_Lines];
                // A line with a single vertex is drawn as one pixel.
                if (lyr.LayerLines.FaderCantidad_Puntos == 1)
                {
                    Pixel.SetPixel(g, color, lyr.LayerLines.X_lines[i, 0], lyr.LayerLines.Y_lines[i, 0]);
                }
                else
                {
                    // Segment j joins vertex j to vertex j-1. The last two arguments are vertex
                    // j's coordinates, each plus its absolute distance to the previous vertex;
                    // e.g. vertices (10,4) and (6,9) give (14,9).
                    for (int j = 1; j < lyr.LayerLines.FaderCantidad_Puntos; j++)
                    {
                        Linea.DrawLinePixel(g, color,
                      lyr.LayerLines.X_lines[i, j],
                      lyr.LayerLines.Y_lines[i, j],
                      lyr.LayerLines.X_lines[i, j - 1],
                      lyr.LayerLines.Y_lines[i, j - 1],
                      lyr.LayerLines.PromedioGrosor_Lines,
                      (float)lyr.GradosGiroFigura,
                      (int)lyr.LayerLines.X_lines[i, j] + (int)Math.Abs(lyr.LayerLines.X_lines[i, j] - lyr.LayerLines.X_lines[i, j - 1]),
                      (int)lyr.LayerLines.Y_lines[i, j] + (int)Math.Abs(lyr.LayerLines.Y_lines[i, j] - lyr.LayerLines.Y_lines[i, j - 1]));
                    }
                }
                // With three or more vertices, a closing segment joins the first vertex to the
                // last; with exactly two, the single segment is already drawn.
                if (lyr.LayerLines.FaderCantidad_Puntos > 2)
                {
                    Linea.DrawLinePixel(g, color,
                    lyr.LayerLines.X_lines[i, 0],
                    lyr.LayerLines.Y_lines[i, 0],
                    lyr.LayerLines.X_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1],
                    lyr.LayerLines.Y_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1],
                    lyr.LayerLines.PromedioGrosor_Lines,
                    (float)lyr.GradosGiroFigura,
                    (int)lyr.LayerLines.X_lines[i, 0] + (int)Math.Abs(lyr.LayerLines.X_lines[i, 0] - lyr.LayerLines.X_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1]),
                    (int)lyr.LayerLines.Y_lines[i, 0] + (int)Math.Abs(lyr.LayerLines.Y_lines[i, 0] - lyr.LayerLines.Y_lines[i, lyr.LayerLines.FaderCantidad_Puntos - 1]));

                }

                lyr.LayerLines.Contar_Color_Lines += 1;
                if (lyr.LayerLines.Contar_Color_Lines >= lyr.LayerLines.Total_Color_Lines)
                    lyr.LayerLines.Contar_Color_Lines = 0;
            }

            // The angle grows by GradosFigura once per frame and is reset to 0 once it reaches
            // 360.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360) lyr.GradosGiroFigura = 0;
        }
        /// <summary>
        /// On the first call after Flag_Init is cleared, it allocates position and step arrays
        /// sized lines by points. It seeds each vertex at a random pixel inside the matrix (0 to
        /// width-1, 0 to height-1) with a positive X step and a negative Y step, so each vertex
        /// starts moving right and up.
        /// </summary>
        public static void Init_Lines(LayerDatos lyr)
        {
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                //Arreglo de posiciones X Y
                lyr.LayerLines.X_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
                lyr.LayerLines.Y_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];

                lyr.LayerLines.XOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
                lyr.LayerLines.YOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];

                // Positions come from this local Random, while steps come from the shared
                // randonGen through NewOffsetX and NewOffsetY.
                Random Rn = new Random();
                //Llenado de arreglos de manera aleatoria
                for (int i = 0; i < lyr.LayerLines.FaderCantidad_Lines; i++)
                {
                    for (int j = 0; j < lyr.LayerLines.FaderCantidad_Puntos; j++)
                    {
                        lyr.LayerLines.X_lines[i, j] = Rn.Next(GetMatrixWidth(lyr));
                        lyr.LayerLines.Y_lines[i, j] = Rn.Next(GetMatrixHeight(lyr));

                        lyr.LayerLines.XOffset_lines[i, j] = NewOffsetX(lyr);
                        lyr.LayerLines.YOffset_lines[i, j] = -NewOffsetY(lyr);

                    }
                }
            }
        }
        /// <summary>
        /// Returns a random step from 1 up to, but not including, width/8; for widths of 8 or less
        /// the bound is the width itself. E.g. width 64 gives 1-7, width 6 gives 1-5 and width 1
        /// gives 1.
        /// </summary>
        public static int NewOffsetX(LayerDatos lyr)
        {
            if (GetMatrixWidth(lyr) / 8f <= 1f)
                return randonGen.Next(1, GetMatrixWidth(lyr));
            else
                return randonGen.Next(1, GetMatrixWidth(lyr) / 8);
        }
        /// <summary>
        /// Same rule as NewOffsetX applied to the height, e.g. a height of 32 gives a step of 1-3.
        /// </summary>
        public static int NewOffsetY(LayerDatos lyr)
        {
            if (GetMatrixHeight(lyr) / 8f <= 1f)
                return randonGen.Next(1, GetMatrixHeight(lyr));
            else
                return randonGen.Next(1, GetMatrixHeight(lyr) / 8);
        }

        #endregion
        #region LLUVIA

        /// <summary>
        /// Runs one rain frame by direction: Arriba uses LluviaUp_Down, Abajo uses LluviaDown_Up,
        /// Izquierda uses LluviaLeft_Rigth and Derecha uses LluviaRight_Left; any other direction
        /// draws nothing.
        /// </summary>
        public static void Draw_Lluvia(Graphics g, LayerDatos lyr)
        {
            // Any exception from the drawing is caught and discarded, so a failing frame ends
            // early, keeping whatever was already drawn and whatever state was already updated.
            try
            {
                // The figure rotation step is computed here; the direction routine adds it to
                // GradosGiroFigura.
                lyr.GradosFigura = (float)(lyr.Fader_GiroFigura / 3.2f);
                switch (lyr.LayerRain.Direction)
                {
                    //-----------------------------------------------------
                    
                    case Numerador.BotonDireccion.Arriba:
                        LluviaUp_Down(g, lyr);
                        break;
                    //-----------------------------------------------------
                    
                    case Numerador.BotonDireccion.Abajo:
                        LluviaDown_Up(g, lyr);
                        break;
                    //-----------------------------------------------------
                   
                    case Numerador.BotonDireccion.Izquierda:
                        LluviaLeft_Rigth(g, lyr);
                        break;
                    //-----------------------------------------------------
                    case Numerador.BotonDireccion.Derecha:
                        LluviaRight_Left(g, lyr);
                        break;

                }
            }
            catch { }
        }

        /// <summary>
        /// Moves drops down the matrix and draws each one as the selected figure. XRain holds each
        /// drop's column and YRain its vertical position. A drop that passes one figure size below
        /// the bottom is respawned at a random column above the top.
        /// </summary>
        public static void LluviaUp_Down(Graphics g, LayerDatos lyr)
        {
            float X, Y;
            // This local spacing (height over drop count) staggers the start heights, apart from
            // lyr.LayerRain.PromedioFaderSizeColor_Rain, which is the figure size. E.g. height 32
            // and 8 drops give 4 px, so with a size of 4, drop 0 starts at -8 and drop 1 at -12.
            float PromedioFaderSizeColor_Rain = (float)(GetMatrixHeight(lyr)) / (float)(lyr.LayerRain.FaderCountX_Rain);

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // The arrays have one slot beyond the drop count; this setup loop fills that slot
                // too, while the per-frame loops stop before it.
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                for (int i = 0; i <= lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - (PromedioFaderSizeColor_Rain * (i + 1));
                }
            }

            // The Acelera loop adds extra 1 px steps before drawing, so with the step after
            // drawing each drop moves Acelera + 1 px per frame; e.g. Acelera 2 gives 3 px. The
            // color increments in this loop are undone by the reset before drawing.
            lyr.LayerRain.ContarColorLluvia = 0;
            for (int j = 0; j < lyr.LayerRain.Acelera; j++)
            {
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    X = lyr.LayerRain.XRain[i];
                    Y = lyr.LayerRain.YRain[i];
                    lyr.LayerRain.YRain[i]++;

                    IncrementaTablaColoresLLuvia(lyr);
                    // A drop respawns only once it is a full figure size past the bottom edge, so
                    // it has left the view completely before it moves.
                    if (lyr.LayerRain.YRain[i] >= GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                        lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - (PromedioFaderSizeColor_Rain * (i + 1));
                    }
                }
            }



            // This reset makes drop i take color i modulo TotalColor_Rain on every frame.
            lyr.LayerRain.ContarColorLluvia = 0;
            for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];

                X = lyr.LayerRain.XRain[i];
                Y = lyr.LayerRain.YRain[i];

                // Passes the position, the figure size as both width and height, the figure type,
                // 1, the current angle, and the figure center at the position plus half the size.
                SelectObjetoGral(g, colorLluvia, X, Y,
                                lyr.LayerRain.PromedioFaderSizeColor_Rain,
                                lyr.LayerRain.PromedioFaderSizeColor_Rain,
                               (lyr.LayerRain.Sel_Figura),
                               1, (float)lyr.GradosGiroFigura,
                               X + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f,
                               Y + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f);

                lyr.LayerRain.YRain[i]++;
                IncrementaTablaColoresLLuvia(lyr);
                if (lyr.LayerRain.YRain[i] >= GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - (PromedioFaderSizeColor_Rain * (i + 1));
                }
            }


            // The angle accumulates once per frame and wraps to 0 at 360.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;
        }
        /// <summary>
        /// Advances the rain color index and wraps it to 0 at TotalColor_Rain; e.g. with 3 colors
        /// the index runs 0, 1, 2, 0.
        /// </summary>
        private static void IncrementaTablaColoresLLuvia(LayerDatos lyr)
        {
            lyr.LayerRain.ContarColorLluvia += 1;
            if (lyr.LayerRain.ContarColorLluvia >= lyr.LayerRain.TotalColor_Rain)
                lyr.LayerRain.ContarColorLluvia = 0;
        }


        /// <summary>
        /// Mirrors LluviaUp_Down: drops start below the bottom, move up 1 px per step and respawn
        /// once they are a figure size above the top.
        /// </summary>
        public static void LluviaDown_Up(Graphics g, LayerDatos lyr)
        {
            float X, Y;
            float PromedioFaderSizeColor_Rain = (float)(GetMatrixHeight(lyr)) / (float)(lyr.LayerRain.FaderCountX_Rain);

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                // Unlike LluviaUp_Down, this loop leaves the extra slot at 0. Starts are height +
                // size + spacing*(i+1), e.g. height 32, size 4 and spacing 4 put drop 0 at 40.
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[i] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + ((float)PromedioFaderSizeColor_Rain * (i + 1));
                }
            }

            // The counter reset discards the color increments of the Acelera loop, as in
            // LluviaUp_Down.
            lyr.LayerRain.ContarColorLluvia = 0;
            for (int j = 0; j < lyr.LayerRain.Acelera; j++)
            {
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    X = lyr.LayerRain.XRain[i];
                    Y = lyr.LayerRain.YRain[i];
                    lyr.LayerRain.YRain[i]--;

                    IncrementaTablaColoresLLuvia(lyr);
                    // A drop respawns when Y reaches minus one figure size, that is, when it is
                    // fully above the top.
                    if (lyr.LayerRain.YRain[i] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                        lyr.LayerRain.YRain[i] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + ((float)PromedioFaderSizeColor_Rain * (i + 1));
                    }
                }
            }


            // Drop i takes color i modulo TotalColor_Rain.
            lyr.LayerRain.ContarColorLluvia = 0;
            for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];

                X = lyr.LayerRain.XRain[i];
                Y = lyr.LayerRain.YRain[i];

                SelectObjetoGral(g, colorLluvia, X, Y,
                                lyr.LayerRain.PromedioFaderSizeColor_Rain,
                                lyr.LayerRain.PromedioFaderSizeColor_Rain,
                               (lyr.LayerRain.Sel_Figura),
                               1, (float)lyr.GradosGiroFigura,
                               X + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f,
                               Y + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f);

                lyr.LayerRain.YRain[i]--;
                IncrementaTablaColoresLLuvia(lyr);
                if (lyr.LayerRain.YRain[i] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixWidth(lyr));
                    lyr.LayerRain.YRain[i] = GetMatrixHeight(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + ((float)PromedioFaderSizeColor_Rain * (i + 1));
                }
            }


            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;
        }
    
        /// <summary>
        /// Rain moving left to right. XRain holds each drop's row, random in 0 to height-1, and
        /// YRain holds its horizontal position. That is why the draw call passes Y as x and X as y.
        /// </summary>
        public static void LluviaLeft_Rigth(Graphics g, LayerDatos lyr)
        {
            float X, Y;
            // Spacing is width over drop count because travel is horizontal, e.g. width 64 and 8
            // drops give 8 px.
            float PromedioFaderSizeColor_Rain = (float)(GetMatrixWidth(lyr)) / (float)(lyr.LayerRain.FaderCountX_Rain);
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr)); 
                    // Drops start left of the matrix at -size - spacing*(i+1), staggered by index.
                    lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - ((float)PromedioFaderSizeColor_Rain * (i + 1));
                }
            }

            lyr.LayerRain.ContarColorLluvia = 0;
            for (int j = 0; j < lyr.LayerRain.Acelera; j++)
            {
                for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
                {
                    X = lyr.LayerRain.XRain[i];
                    Y = lyr.LayerRain.YRain[i];
                    lyr.LayerRain.YRain[i]++;

                    IncrementaTablaColoresLLuvia(lyr);
                    // A drop respawns once it is a figure size past the right edge.
                    if (lyr.LayerRain.YRain[i] >= GetMatrixWidth(lyr) +lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr));
                        lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - ((float)PromedioFaderSizeColor_Rain * (i + 1));
                    }
                }
            }


            lyr.LayerRain.ContarColorLluvia = 0;
            for (int i = 0; i < lyr.LayerRain.FaderCountX_Rain; i++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];


                X = lyr.LayerRain.XRain[i];
                Y = lyr.LayerRain.YRain[i];
                // The coordinates are swapped: the travel value YRain is x and the row XRain is y,
                // and the center is offset by half the size on both axes.
                SelectObjetoGral(g, colorLluvia, Y, X,
                               lyr.LayerRain.PromedioFaderSizeColor_Rain,
                               lyr.LayerRain.PromedioFaderSizeColor_Rain,
                              (lyr.LayerRain.Sel_Figura),
                              1, (float)lyr.GradosGiroFigura,
                             Y + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f,
                             X + lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f);
                lyr.LayerRain.YRain[i]++;
                IncrementaTablaColoresLLuvia(lyr);
                if (lyr.LayerRain.YRain[i] >= GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    lyr.LayerRain.XRain[i] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[i] = -lyr.LayerRain.PromedioFaderSizeColor_Rain - ((float)PromedioFaderSizeColor_Rain * (i + 1));
                }
            }


            // The angle accumulates once per frame and wraps to 0 at 360.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360)
                lyr.GradosGiroFigura = 0;
        }
        #endregion
    }
}
