/*
 * Animates a single shape that sweeps across the layer's matrix one step at a time. It scans row
 * by row or column by column, restarting at the edge, or zigzags back and forth when Flag_Snake is
 * set. DrawSnake keeps all its progress on the LayerDatos passed in (position, pass direction,
 * colour index, init flag), so each call continues the sweep where the previous one stopped. On a
 * call where Flag_Init is false it first resets that state and picks a start point for
 * Direction_Snake. Each call then advances Pasos steps, draws the shape through SelectObjetoGral
 * and advances one more step, moving to the next colour whenever a full sweep ends.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using LAYERDATOS;
using BotonDireccion = LAYERDATOS.Numerador.BotonDireccion;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        /// <summary>
        /// Meant to be called repeatedly with the same layer. Size and step are recomputed from the
        /// faders on every call, so changing a fader mid-sweep changes the step from the current
        /// position onward rather than restarting the sweep.
        /// </summary>
        public static void DrawSnake(Graphics g, LayerDatos lyr)
        {
            // The colour is read before the init reset and before any stepping, so a colour index
            // advanced by this call's wraps only shows on the next call. The wraps below keep the
            // index in 0 to Total_Snake - 1.
            Color colsnake = lyr.LayerSnake.ColorTableSnake[lyr.LayerSnake.Apuntar_Color_Snake];
            // Shape width is a percentage of the matrix width, truncated by the int cast.
            // FaderSizeX_Snake 25 on a width of 64 gives 16, while 10 on a width of 15 gives 1.5,
            // which truncates to 1.
            int snakex = (int)((lyr.LayerSnake.FaderSizeX_Snake / 100f) * GetMatrixWidth(lyr));
            // A fader at 0, or a product that truncates to 0, is raised to 1, so the shape is
            // always at least 1 wide; the height and both step sizes below get the same floor.
            if (snakex <= 0)
            {
                snakex = 1;
            }
            // Height follows the same rule against the matrix height, e.g. 50 on a height of 32
            // gives 16.
            int snakey = (int)((lyr.LayerSnake.FaderSizeY_Snake / 100f) * GetMatrixHeight(lyr));
            if (snakey <= 0)
            {
                snakey = 1;
            }

            // snakeox and snakeoy are step sizes, not shape sizes: each step moves the position by
            // this much along the sweep axis, or jumps to the next row or column by it. E.g.
            // OffSetX_Snake 10 on a width of 64 gives a step of 6.
            int snakeox = (int)((lyr.LayerSnake.OffSetX_Snake / 100f) * GetMatrixWidth(lyr));
            // The floor of 1 matters most here: a step of 0 would leave the position where it is,
            // no boundary test below would ever fire, and the sweep would stall.
            if (snakeox <= 0)
            {
                snakeox = 1;
            }
            int snakeoy = (int)((lyr.LayerSnake.OffSetY_Snake / 100f) * GetMatrixHeight(lyr));
            if (snakeoy <= 0)
            {
                snakeoy = 1;
            }



            //obtenemos los grados de la forma
            //en float ya que el giro es muy fino
            if (lyr.Flag_Init == false)
            {
                // Runs only while Flag_Init is false and then sets it true, so later calls skip
                // this reset; for example a Fader_GiroFigura of 96 stores 30 in GradosFigura.
                lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
                lyr.Flag_Init = true;
                // A fresh start always begins on the forward pass with the first colour of the
                // table.
                lyr.LayerSnake.Flag_Direccion = false;
                lyr.LayerSnake.Apuntar_Color_Snake = 0;
                // The surface is cleared only here; on later calls this method draws over whatever
                // the Graphics already holds.
                g.Clear(Color.Black);

                // The start point is placed on the edge the sweep moves away from; on the two
                // edges at 0 it sits one shape size outside the matrix.
                switch (lyr.LayerSnake.Direction_Snake)
                {
                    case BotonDireccion.Arriba:
                        lyr.LayerSnake.X_Snake = 0;
                        // E.g. snakey 4 and snakeoy 3: Y starts at -4, the first forward step
                        // gives -1 and the next gives 2.
                        lyr.LayerSnake.Y_Snake = -snakey;
                        break;
                    case BotonDireccion.Abajo:
                        lyr.LayerSnake.X_Snake = 0;
                        // Abajo moves toward 0, so it starts with the shape's lower edge on the
                        // matrix height, e.g. 32 - 4 = 28.
                        lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - snakey;
                        break;
                    case BotonDireccion.Derecha:
                        // Derecha starts one shape width left of 0, mirroring Arriba on the X
                        // axis.
                        lyr.LayerSnake.X_Snake = -snakex;
                        lyr.LayerSnake.Y_Snake = 0;
                        break;
                    case BotonDireccion.Izquierda:
                        // Izquierda starts flush against the right edge, mirroring Abajo on the X
                        // axis.
                        lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr) - snakex;
                        lyr.LayerSnake.Y_Snake = 0;
                        break;
                    // Any other direction value leaves the stored position as it was. The stepping
                    // switches below ignore it too, so the shape is drawn in place.
                    default:
                        break;
                }
            }

            // Advances the sweep Pasos times before drawing, so Pasos sets how far the shape jumps
            // between frames. With Pasos at 0 or below, no step is taken here and only the single
            // step after drawing moves the shape.
            for (int pasos = 0; pasos < lyr.LayerSnake.Pasos; pasos++)
            {
                switch (lyr.LayerSnake.Direction_Snake)
                {
                    // Arriba forward pass: Y grows by snakeoy until it passes height - 1. With
                    // height 10, snakeoy 3 and a start of -2, Y goes 1, 4, 7, and then 10 triggers
                    // the turn.
                    case BotonDireccion.Arriba:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake + (snakeoy);

                            if (lyr.LayerSnake.Y_Snake > GetMatrixHeight(lyr) - 1)
                            {
                                // With Flag_Snake set, the shape is pinned to the last row and the
                                // pass reverses (zigzag). Without it, Y restarts at 0 and every
                                // column runs the same way. Either way X moves on to the next
                                // column.
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - 1;
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.X_Snake += snakeox;
                                }
                                else
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake += snakeox;
                                }

                                // Passing the last column ends a full sweep: the position goes
                                // back to 0, 0 on the forward pass and the colour index moves on.
                                if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    // Wraps the colour index so it cycles through 0 to Total_Snake
                                    // - 1; with Total_Snake 3 the order is 0, 1, 2, 0.
                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake - (snakeoy);
                            // The turn fires only once Y has gone a full step below 0. With height
                            // 10 and snakeoy 3, Y goes from 9 to 6, 3, 0, then -3 meets -3 and Y
                            // is reset to 0 in the next column, so row 0 is reached before the
                            // turn.
                            if (lyr.LayerSnake.Y_Snake <= -(snakeoy))
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += snakeox;
                                if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                                {

                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;



                                    }
                                }
                            }

                        }
                        break;
                    // Abajo mirrors Arriba: the forward pass decreases Y and turns once Y drops
                    // below 0.
                    case BotonDireccion.Abajo:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake - (snakeoy);
                            if (lyr.LayerSnake.Y_Snake < 0)
                            {
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.X_Snake += snakeox;
                                }
                                else
                                {
                                    // Without Flag_Snake, the next column restarts at the matrix
                                    // height itself rather than height - snakey, so its first step
                                    // gives height - snakeoy.
                                    lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake += snakeox;
                                }

                                if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                                {
                                    // After a full sweep, Y also goes back to the matrix height.
                                    lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr);
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The return pass climbs back up; on passing height - 1 it lands at
                            // height - snakey, the same row the init block uses.
                            lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake + (snakeoy);
                            if (lyr.LayerSnake.Y_Snake > GetMatrixHeight(lyr) - 1)
                            {

                                lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - snakey;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += snakeox;
                                if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                                {
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - snakey;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                    }
                                }
                            }

                        }
                        break;
                    // Derecha steps X by snakeox, and the turn test uses >= width - 1, so reaching
                    // the last column exactly already counts. With Flag_Snake the overshooting X
                    // is kept: with width 20 and snakeox 5, a start of -4 gives 1, 6, 11, 16, 21,
                    // and the return pass starts from 21.
                    case BotonDireccion.Derecha:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake + (snakeox);
                            if (lyr.LayerSnake.X_Snake >= GetMatrixWidth(lyr) - 1)
                            {
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.Y_Snake += snakeoy;
                                }
                                else
                                {
                                    // Without Flag_Snake, each row restarts at 0.
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Y_Snake += snakeoy;
                                }

                                // Rows end a sweep at Y >= height - 1, whereas Arriba and Abajo
                                // end a sweep on X > width - 1.
                                if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = 0;
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Return pass: from 21 it goes 16, 11, 6, 1, -4, then X is set to 0
                            // and the next row starts forward.
                            lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake - (snakeox);
                            if (lyr.LayerSnake.X_Snake < 0)
                            {
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += snakeoy;
                                // The sweep end on this pass keeps X at 0 and only resets Y.
                                if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                    }
                                }
                            }

                        }
                        break;
                    // Izquierda tests the boundary before moving, unlike the other directions, so
                    // the move after the test runs on every step, including the step that turns or
                    // wraps.
                    case BotonDireccion.Izquierda:
                        if (!lyr.LayerSnake.Flag_Direccion)
                        {
                            // The test fires once X has already reached 0 or less, one step after
                            // the shape's last position inside the matrix.
                            if (lyr.LayerSnake.X_Snake <= 0)
                            {
                                if (lyr.LayerSnake.Flag_Snake)
                                {
                                    lyr.LayerSnake.Flag_Direccion = true;
                                    lyr.LayerSnake.Y_Snake += (snakeoy);
                                }
                                else
                                {
                                    // Without Flag_Snake, X jumps to the matrix width and the
                                    // subtraction below gives width - snakeox, e.g. 20 - 5 = 15.
                                    lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Y_Snake += (snakeoy);
                                }

                                if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    // On a full sweep X goes to width - snakex, and the move below
                                    // then takes one step off it, e.g. 20 - 4 - 5 = 11.
                                    lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr) - (snakex);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                    }
                                }
                            }
                            // With Flag_Snake this subtraction still runs after the turn: X at -4
                            // becomes -9, so the return pass starts one step further left.
                            lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake - (snakeox);
                        }
                        else
                        {
                            // Return pass tests first, then adds. From -9 with step 5, X goes -4,
                            // 1, 6, 11, 16, 21. On the step after 21 the pass turns and the add
                            // makes X 26, and the forward pass then subtracts from there.
                            if (lyr.LayerSnake.X_Snake >= GetMatrixWidth(lyr) - 1)
                            {
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += snakeoy;
                                if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                                {
                                    lyr.LayerSnake.Y_Snake = 0;
                                    lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr) - (snakex);
                                    lyr.LayerSnake.Flag_Direccion = false;
                                    lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                    if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                    {
                                        lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                    }
                                }

                            }
                            lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake + (snakeox);
                        }
                        break;
                    default:
                        break;
                }

            }

            // Draws at the position reached after the loop, in the colour captured at the top. The
            // last two arguments are the centre of the shape's box, passed along with
            // GradosGiroFigura; e.g. X 10 with snakex 4 gives 12.
            SelectObjetoGral(g, colsnake,
                         lyr.LayerSnake.X_Snake, lyr.LayerSnake.Y_Snake,
                         snakex,
                         snakey, lyr.LayerSnake.Sel_Figura_Snake, 1.0f,
                         lyr.GradosGiroFigura, lyr.LayerSnake.X_Snake + (snakex / 2f), lyr.LayerSnake.Y_Snake + (snakey / 2f));



            // One more step after drawing, with the same per-direction rules as the loop body.
            // Each call therefore moves the position Pasos + 1 steps in total, and the next call
            // starts from there. A change to the stepping has to be made both here and in the loop
            // to keep the two in step.
            switch (lyr.LayerSnake.Direction_Snake)
            {
                case BotonDireccion.Arriba:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        // Same Arriba forward pass as in the loop: Y grows by snakeoy and turns
                        // after passing height - 1.
                        lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake + (snakeoy);

                        if (lyr.LayerSnake.Y_Snake > GetMatrixHeight(lyr) - 1)
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - 1;
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.X_Snake += snakeox;
                            }
                            else
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += snakeox;
                            }

                            if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake - (snakeoy);
                        // Same -snakeoy threshold as in the loop, so row 0 is reached before the
                        // return pass turns.
                        if (lyr.LayerSnake.Y_Snake <= -(snakeoy))
                        {
                            lyr.LayerSnake.Y_Snake = 0;
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.X_Snake += snakeox;
                            if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                            {

                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }

                    }
                    break;
                case BotonDireccion.Abajo:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        // Abajo forward pass as in the loop: Y falls by snakeoy and turns once it
                        // is below 0.
                        lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake - (snakeoy);
                        if (lyr.LayerSnake.Y_Snake < 0)
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.X_Snake += snakeox;
                            }
                            else
                            {
                                lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake += snakeox;
                            }

                            // In this copy, the Abajo column wrap compares against width - 1,
                            // the same as the pre-draw copy.
                            if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr);
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        lyr.LayerSnake.Y_Snake = lyr.LayerSnake.Y_Snake + (snakeoy);
                        if (lyr.LayerSnake.Y_Snake > GetMatrixHeight(lyr) - 1)
                        {

                            // The return pass lands back on height - snakey, matching the init
                            // start row for Abajo.
                            lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - snakey;
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.X_Snake += snakeox;
                            // This check likewise uses width - 1, the same as the matching pre-draw
                            // check.
                            if (lyr.LayerSnake.X_Snake > GetMatrixWidth(lyr) - 1)
                            {
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Y_Snake = GetMatrixHeight(lyr) - snakey;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                }
                            }
                        }

                    }
                    break;
                case BotonDireccion.Derecha:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake + (snakeox);
                        // On a zigzag turn Derecha keeps the overshooting X here as well, so the
                        // next frame starts its return from beyond width - 1.
                        if (lyr.LayerSnake.X_Snake >= GetMatrixWidth(lyr) - 1)
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.Y_Snake += snakeoy;
                            }
                            else
                            {
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += snakeoy;
                            }

                            if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = 0;
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake - (snakeox);
                        // The return pass sets X to 0 once it is negative and moves down a row.
                        if (lyr.LayerSnake.X_Snake < 0)
                        {
                            lyr.LayerSnake.X_Snake = 0;
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.Y_Snake += snakeoy;
                            if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                }
                            }
                        }

                    }
                    break;
                case BotonDireccion.Izquierda:
                    if (!lyr.LayerSnake.Flag_Direccion)
                    {
                        // Izquierda again tests before moving; the subtraction after this block
                        // always runs.
                        if (lyr.LayerSnake.X_Snake <= 0)
                        {
                            if (lyr.LayerSnake.Flag_Snake)
                            {
                                lyr.LayerSnake.Flag_Direccion = true;
                                lyr.LayerSnake.Y_Snake += (snakeoy);
                            }
                            else
                            {
                                lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Y_Snake += (snakeoy);
                            }

                            if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr) - (snakex);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;
                                }
                            }
                        }
                        // Runs even after a turn or a sweep reset, as in the loop.
                        lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake - (snakeox);
                    }
                    else
                    {
                        // The return pass turns once X is at or past width - 1, before the add
                        // below.
                        if (lyr.LayerSnake.X_Snake >= GetMatrixWidth(lyr) - 1)
                        {
                            lyr.LayerSnake.Flag_Direccion = false;
                            lyr.LayerSnake.Y_Snake += snakeoy;
                            if (lyr.LayerSnake.Y_Snake >= GetMatrixHeight(lyr) - 1)
                            {
                                lyr.LayerSnake.Y_Snake = 0;
                                lyr.LayerSnake.X_Snake = GetMatrixWidth(lyr) - (snakex);
                                lyr.LayerSnake.Flag_Direccion = false;
                                lyr.LayerSnake.Apuntar_Color_Snake = lyr.LayerSnake.Apuntar_Color_Snake + 1;

                                if (lyr.LayerSnake.Apuntar_Color_Snake >= lyr.LayerSnake.Total_Snake)
                                {
                                    lyr.LayerSnake.Apuntar_Color_Snake = 0;

                                }
                            }

                        }
                        // As in the loop, this add also follows a turn, so X moves one step past
                        // the point where the test fired.
                        lyr.LayerSnake.X_Snake = lyr.LayerSnake.X_Snake + (snakeox);
                    }
                    break;
                // Unknown directions leave the position unchanged, as in the loop.
                default:
                    break;
            }
        }


    }
}
