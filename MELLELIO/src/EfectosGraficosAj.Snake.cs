/*
 * Moves one shape across an area the size of the matrix in sweeping passes and draws it once per
 * call. A pass either turns back and forth (serpentine, when Flag_Snake is set) or restarts from
 * the same edge each time (raster). All motion state lives in lyr.LayerSnake and a few lyr fields,
 * so each call resumes where the previous one stopped. lyr.Flag_Init must be false on the first
 * call so the start position and colour index get set. Per call the position advances Pasos steps,
 * the shape is drawn, then one more step is taken. Finishing a full sweep moves to the next
 * colour, wrapping at Total_Snake.
 */
using System.Drawing;
using LAYERDATOS;
using BotonDireccion = LAYERDATOS.Numerador.BotonDireccion;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        /// <summary>
        /// Draws into g and updates the snake state in lyr. The visible effect is one shape per
        /// call, plus a black clear on the first call only.
        /// </summary>
        public static void DrawSnake(Graphics g, LayerDatosAj lyr)
        {
            //Tamaño de las figuras
            #region Auto_frame

            Color col = lyr.LayerSnake.ColorTableSnake[lyr.LayerSnake.Apuntar_Color_Snake];

            // Size is a percentage of the matrix dimension, truncated toward zero by the cast. For
            // example, fader 25 on a width of 32 gives 8, while fader 2 gives 0.64, which casts to
            // 0.
            int DimensionX = (int)(lyr.LayerSnake.FaderSizeX_Snake / 100f * EfectosGraficosAj.GetMatrixWidth(lyr));
            // Clamped to at least 1 so the shape is never drawn with zero or negative size;
            // negative fader values also land here.
            if (DimensionX <= 0)
            {
                DimensionX = 1;
            }
            int DimensionY = (int)(lyr.LayerSnake.FaderSizeY_Snake / 100f * EfectosGraficosAj.GetMatrixHeight(lyr));
            if (DimensionY <= 0)
            {
                DimensionY = 1;
            }
            // Offsets are the length of one step and use the same percentage scaling as the sizes.
            int OffSetX = (int)(lyr.LayerSnake.OffSetX_Snake / 100f * EfectosGraficosAj.GetMatrixWidth(lyr));
            // Forcing at least 1 makes every step change the position, so a sweep always ends
            // instead of stalling. For example, fader 3 on width 20 gives 0.6, which casts to 0
            // and is raised to 1.
            if (OffSetX <= 0)
            {
                OffSetX = 1;
            }
            int OffSetY = (int)(lyr.LayerSnake.OffSetY_Snake / 100f * EfectosGraficosAj.GetMatrixHeight(lyr));
            if (OffSetY <= 0)
            {
                OffSetY = 1;
            }

            // First-call setup. Flag_Init stays true afterwards, so this block runs again only if
            // other code clears that flag.
            if (!lyr.Flag_Init)
            {
                // Example: a Fader_GiroFigura of 16 gives 5.
                lyr.GradosFigura = (float)(lyr.Fader_GiroFigura / 3.2f);
                lyr.Flag_Init = true;
                // Sweeps always start on the forward leg and with the first colour, whatever the
                // previous run left behind.
                lyr.LayerSnake.Flag_Direccion = false;
                lyr.LayerSnake.Apuntar_Color_Snake = 0;

                // This is the only place the surface is cleared; later calls draw over whatever g
                // already holds.
                g.Clear(Color.Black);

                // The start position depends on direction. Arriba puts Y at -DimensionY, so the
                // shape starts wholly before row 0 and enters as Y grows. Abajo puts its lower
                // edge on the last row, Derecha starts before column 0, and Izquierda puts its
                // right edge on the last column. Any other direction value leaves X_Snake and
                // Y_Snake as they were.
                switch (lyr.LayerSnake.Direction_Snake)
                {
                    case BotonDireccion.Arriba:
                        lyr.LayerSnake.X_Snake = 0;
                        lyr.LayerSnake.Y_Snake = -DimensionY;
                        break;

                    case BotonDireccion.Abajo:
                        lyr.LayerSnake.X_Snake = 0;
                        lyr.LayerSnake.Y_Snake = EfectosGraficosAj.GetMatrixHeight(lyr) - DimensionY;
                        break;

                    case BotonDireccion.Derecha:

                        lyr.LayerSnake.X_Snake = -DimensionX;
                        lyr.LayerSnake.Y_Snake = 0;
                        break;

                    case BotonDireccion.Izquierda:

                        lyr.LayerSnake.X_Snake = EfectosGraficosAj.GetMatrixWidth(lyr) - DimensionX;
                        lyr.LayerSnake.Y_Snake = 0;
                        break;
                }
            }

            // Each iteration is one step. A Pasos of 0 or less skips the loop, leaving only the
            // single step taken after drawing.
            for (int i = 0; i < lyr.LayerSnake.Pasos; i++)
            {
                switch (lyr.LayerSnake.Direction_Snake)
                {
                    // Arriba moves along Y in increasing values and shifts one OffSetX column at
                    // the end of each pass.
                    case BotonDireccion.Arriba:
                        // Flag_Direccion false means the forward leg; only serpentine mode ever
                        // sets it true.
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.Y_Snake += OffSetY;

                            // Trace with height 10, OffSetY 3 and DimensionY 2: Y goes -2, 1, 4,
                            // 7, 10, and 10 > 9 ends the pass.
                            if (lyr.LayerSnake.Y_Snake > (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                // Serpentine turn: pin Y to the last row and reverse, so the next
                                // pass runs back toward row 0 in the next column.
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Y_Snake = EfectosGraficosAj.GetMatrixHeight(lyr) - 1;
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.X_Snake += OffSetX;
                                }
                                else
                                {
                                    // Raster: jump back to row 0 and begin the next column in the
                                    // same direction.
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake += OffSetX;
                                }
                                // Passing the last column finishes the sweep. The shape restarts
                                // at the origin on the forward leg with the next colour.
                                if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    // Wraps the colour index; with a Total_Snake of 3 the index
                                    // cycles 0, 1, 2, 0.
                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {

                            // Reverse leg of a serpentine pass, walking Y back toward row 0.
                            lyr.LayerSnake.Y_Snake -= OffSetY;

                            // Continuing the trace from Y 9: 6, 3, 0, -3. The leg ends only once Y
                            // is a full step below 0, so Y 0 is an ordinary position and the turn
                            // also resets Y to 0.
                            if (lyr.LayerSnake.Y_Snake <= -OffSetY)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += OffSetX;
                                if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                                {
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }

                        break;

                    // Abajo mirrors Arriba, with Y decreasing on the forward leg.
                    case BotonDireccion.Abajo:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.Y_Snake -= OffSetY;

                            // Any negative Y ends a forward pass. For example, with height 10,
                            // DimensionY 2 and OffSetY 3, Y goes 8, 5, 2, -1.
                            if (lyr.LayerSnake.Y_Snake < 0)
                            {
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.X_Snake += OffSetX;
                                }
                                else
                                {
                                    // Raster restart sets Y to the height, one past the last row,
                                    // so the following step lands at height - OffSetY, e.g. 10 - 3
                                    // = 7.
                                    lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr));
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake += OffSetX;
                                }
                                // Full sweep done: back to column 0 at the same one-past-the-end
                                // Y, on the forward leg, with the next colour.
                                if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr));
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The reverse leg walks Y upward. Passing the last row resets Y to
                            // height - DimensionY, the same bottom-aligned spot used at start.
                            lyr.LayerSnake.Y_Snake += OffSetY;
                            if (lyr.LayerSnake.Y_Snake > (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr) - DimensionY);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += OffSetX;

                                if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                                {
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr) - DimensionY);
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        break;

                    // Derecha sweeps along X and moves one OffSetY row at the end of each pass.
                    // Its end tests use >= width - 1, so reaching the last column already ends a
                    // pass.
                    case BotonDireccion.Derecha:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.X_Snake += OffSetX;
                            // Example with width 10, OffSetX 3 and a start X of -2: X goes 1, 4,
                            // 7, 10 and stops at 10. With OffSetX 1 the pass ends with X at 9
                            // itself.
                            if (lyr.LayerSnake.X_Snake >= (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                // The serpentine turn keeps X where it stopped and only reverses,
                                // so the reverse leg starts from that overshoot position.
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.Y_Snake += OffSetY;
                                }
                                else
                                {
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Y_Snake += OffSetY;
                                }
                                // Reaching the last row ends the sweep: back to the origin, on the
                                // forward leg, with the next colour.
                                if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            lyr.LayerSnake.X_Snake -= OffSetX;
                            // The reverse leg ends when X goes below column 0. X is clamped to 0
                            // before moving down a row.
                            if (lyr.LayerSnake.X_Snake < (0))
                            {
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                                // On sweep end only Y needs resetting, because X is already 0 from
                                // the clamp above.
                                if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        break;

                    // Izquierda tests the edge before moving. The OffSetX move after the test
                    // always runs, even right after a turn.
                    case BotonDireccion.Izquierda:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            // The forward leg ends once X has reached column 0 or less.
                            if (lyr.LayerSnake.X_Snake <= (0))
                            {
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    // After this turn the decrement below still applies, so X
                                    // becomes -OffSetX. The first reverse step then brings it back
                                    // to 0.
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.Y_Snake += OffSetY;
                                }
                                else
                                {
                                    // Raster restart at X equal to the width. The decrement below
                                    // then gives width - OffSetX, e.g. 20 - 4 = 16.
                                    lyr.LayerSnake.X_Snake = EfectosGraficosAj.GetMatrixWidth(lyr);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Y_Snake += OffSetY;
                                }
                                // Sweep end returns Y to 0 with the shape's right edge on the last
                                // column. The decrement below still runs, so the stored X ends at
                                // width - DimensionX - OffSetX.
                                if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = (EfectosGraficosAj.GetMatrixWidth(lyr) - DimensionX);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                            lyr.LayerSnake.X_Snake -= OffSetX;
                        }
                        else
                        {
                            // Trace with width 10 and OffSetX 3, starting from -3: X goes 0, 3, 6,
                            // 9. At 9 the pass turns, the increment below makes X 12, and the next
                            // forward step brings it back to 9.
                            if (lyr.LayerSnake.X_Snake >= (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                                if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = (EfectosGraficosAj.GetMatrixWidth(lyr) - DimensionX);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake++;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                            // Always applied, so after a turn X sits one step past the last column
                            // until the next forward step pulls it back.
                            lyr.LayerSnake.X_Snake += OffSetX;
                        }
                        break;
                }
            }

            // Draws at the position reached after the loop, using the colour read at the start of
            // the call. The last two arguments are the shape's centre. They use float division, so
            // odd sizes land on half units; e.g. X 4 with DimensionX 3 gives 5.5.
            SelectObjetoGral(g, col, lyr.LayerSnake.X_Snake, lyr.LayerSnake.Y_Snake,
                                DimensionX, DimensionY, lyr.LayerSnake.Sel_Figura_Snake, 1f, lyr.GradosGiroFigura,
                                lyr.LayerSnake.X_Snake + (DimensionX / 2f), lyr.LayerSnake.Y_Snake + (DimensionY / 2f));

            // One extra step after drawing, following the same rules as the loop body. Any change
            // to one copy has to be made in the other, or steps before and after drawing would
            // follow different paths.
            switch (lyr.LayerSnake.Direction_Snake)
            {
                case BotonDireccion.Arriba:
                    // Same forward and reverse rules as the Arriba case in the loop.
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        lyr.LayerSnake.Y_Snake += OffSetY;

                        if (lyr.LayerSnake.Y_Snake > (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Y_Snake = EfectosGraficosAj.GetMatrixHeight(lyr) - 1;
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.X_Snake += OffSetX;
                            }
                            else
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += OffSetX;
                            }
                            if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {

                        lyr.LayerSnake.Y_Snake -= OffSetY;

                        if (lyr.LayerSnake.Y_Snake <= -OffSetY)
                        {
                            lyr.LayerSnake.Y_Snake = 0;
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.X_Snake += OffSetX;
                            if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }

                    break;

                // Mirrors the Abajo case in the loop, including the raster restart at Y equal to
                // the height.
                case BotonDireccion.Abajo:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        lyr.LayerSnake.Y_Snake -= OffSetY;

                        if (lyr.LayerSnake.Y_Snake < 0)
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.X_Snake += OffSetX;
                            }
                            else
                            {
                                lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr));
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += OffSetX;
                            }
                            // Here the wrap test is X > width - 1, the same as inside the loop.
                            if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr));
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        lyr.LayerSnake.Y_Snake += OffSetY;
                        if (lyr.LayerSnake.Y_Snake > (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                        {
                            lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr) - DimensionY);
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.X_Snake += OffSetX;

                            if (lyr.LayerSnake.X_Snake > (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                            {
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Y_Snake = (EfectosGraficosAj.GetMatrixHeight(lyr) - DimensionY);
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    break;

                // Keeps the >= width - 1 end test used for Derecha in the loop.
                case BotonDireccion.Derecha:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        lyr.LayerSnake.X_Snake += OffSetX;
                        if (lyr.LayerSnake.X_Snake >= (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                            }
                            else
                            {
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                            }
                            if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        lyr.LayerSnake.X_Snake -= OffSetX;
                        if (lyr.LayerSnake.X_Snake < (0))
                        {
                            lyr.LayerSnake.X_Snake = 0;
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.Y_Snake += OffSetY;
                            if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    break;

                // Again tests the edge first and moves afterwards, so a turn and a move can both
                // happen in this single step.
                case BotonDireccion.Izquierda:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        if (lyr.LayerSnake.X_Snake <= (0))
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                            }
                            else
                            {
                                lyr.LayerSnake.X_Snake = EfectosGraficosAj.GetMatrixWidth(lyr);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += OffSetY;
                            }
                            if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = (EfectosGraficosAj.GetMatrixWidth(lyr) - DimensionX);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                        // Runs even after a serpentine turn, just as in the loop, leaving X at
                        // -OffSetX in that case.
                        lyr.LayerSnake.X_Snake -= OffSetX;
                    }
                    else
                    {
                        if (lyr.LayerSnake.X_Snake >= (EfectosGraficosAj.GetMatrixWidth(lyr) - 1))
                        {
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.Y_Snake += OffSetY;
                            if (lyr.LayerSnake.Y_Snake >= (EfectosGraficosAj.GetMatrixHeight(lyr) - 1))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = (EfectosGraficosAj.GetMatrixWidth(lyr) - DimensionX);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake++;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                        // Runs even after a turn, leaving X one step past the last column until
                        // the next forward step.
                        lyr.LayerSnake.X_Snake += OffSetX;
                    }
                    break;
            }

            #endregion
        }
        
    }    
}
