/*
 * Tiles a copied pixel pattern across the matrix as a grid of CuantosW by CuantosH copies, each
 * copy shifted by whole multiples of AbsW and AbsH. There is one fill method per order: by rows or
 * by columns, simple or snaking, and with its own sign for each shift. Every method takes the same
 * path for each pixel. The copy goes to AgregarPixel only if its cell holds no active pixel
 * (VerificaArreglo), lies inside the matrix (VerificaLimites) and is not refused by
 * VerificaLimitePixeles, and each addition raises the current interface's Total_Pix. When that
 * count reaches Limite_Pixeles, the fill moves to the next interface in VariablesGlobal and
 * retries the same pixel there, so No_Interface, ConfigMODE, MatrizPixeles and the form's
 * Limite_Pixeles field are state shared by every method.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic.CompilerServices;

namespace ALDEREX
{
    public partial class Frm_Matrix : System.Windows.Forms.Form
    {

#region "***** FUNCIONES DEL FORM MATRIZ *****"


        //*************************************************
        //       Conexion para las figuras
        //*************************************************
        //FIGURA MUL_COL_SNAKE_DER_UP
        private void ConexionMUL_ColSnakeDerUp(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills columns moving left, since column i shifts X by minus i times AbsW, and
            // alternates the vertical walk: the forward pass runs j upward so Y grows by AbsH per
            // tile, and the next column runs j back down. With CuantosW = 3 and CuantosH = 2 the
            // tiles, written as (i,j), come in the order (0,0),(0,1),(1,1),(1,0),(2,0),(2,1).
            // BackTotalPixeles is an int parameter, so the caller's variable never sees the
            // increments made here.
            bool bandera = false;
            int AlmacenaTP = 0;
            int i = 0;
            int j = 0;

            // The ConfigMODE slot is looked up from the interface selected on entry, and again each
            // time the tiling moves to the next interface; all counts and limits below are read through it.
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            // bandera false selects the forward pass for this column; it is flipped after each
            // column, so consecutive columns are walked in opposite directions.
            for (i = 0; i < CuantosW; i++)
            {
                if (bandera == false)
                {
                    for (j = 0; j < CuantosH; j++)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            // When Flag_InterfaseCorrecta is set, the limit is reloaded for every
                            // pattern pixel from the current slot, so it follows the slot after an
                            // interface switch; otherwise Limite_Pixeles keeps whatever value it
                            // held on entry.
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }

                            // Pixels are placed only while the current interface has room:
                            // Total_Pix 99 against a limit of 100 still admits one more pixel,
                            // after which this test fails and control goes to the hand-off branch.
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                // A copy is skipped without being counted when its cell already
                                // holds an active pixel or falls outside the matrix. A negative X
                                // from the leftward shift, such as 2 - 1 * 4 = -2, is caught by
                                // VerificaLimites.
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH))
                                {
                                    // The output count for the current slot at No_Out goes to
                                    // VerificaLimitePixeles; a true result drops this copy and
                                    // leaves both counters untouched.
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        // Each pattern pixel is offset by whole tiles, leftward. Pixel
                                        // (6,3) with AbsW = 4, AbsH = 2 at i = 1, j = 2 lands on (6 - 4,
                                        // 3 + 4) = (2,7), the cell checked above.
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        // Both counters rise by one for each pixel placed.
                                        // Total_Pix stays in the slot after the call, while
                                        // BackTotalPixeles lives only for this call.
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // The current interface is full. It moves to the next one only
                                // when it is below the last, that is, when No_Interface is under
                                // TOTAL_INTERFACE - 1. On the last interface nothing changes, so
                                // this pixel and every later pattern pixel in every tile reach
                                // this branch again and are dropped.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    // The position passed to AgregarPixel restarts at 0 for the
                                    // new interface. Stepping AlmacenaTP back one lets the loop's
                                    // increment revisit the same pattern pixel (5 becomes 4, then
                                    // 5 again), so the pixel that found no room is retried on the
                                    // new interface.
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }

                                }
                            }

                        }
                    }
                    bandera = true;
                }
                else
                {
                    // This column walks j from CuantosH - 1 down to 0, so the snake carries on
                    // from the end where the previous column stopped. Limite_Pixeles is not
                    // reloaded in this pass; the comparison below uses whatever value the field
                    // held when the pass began.
                    for (j = CuantosH - 1; j >= 0; j--)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y + j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // Clearing the flag sends the next column back through the forward pass, which
                    // keeps the up-down alternation.
                    bandera = false;
                }
            }
        }

        //FIGURA MUL_LINE_SIMPLE_IZQ_DWN
        private void ConexionMUL_LineSimpleIzqDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills row by row. Row i moves Y toward smaller values by AbsH (Y - i * AbsH), and
            // within a row each tile j moves right by AbsW. Every row is walked left to right,
            // unlike the snake variants. With CuantosW = 2 and CuantosH = 2, the tiles written as
            // (j,i) come (0,0),(1,0),(0,1),(1,1).
            int AlmacenaTP = 0;
            int j = 0;
            int i = 0;

            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (i = 0; i < CuantosH; i++)
            {
                for (j = 0; j < CuantosW; j++)
                {
                    for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                    {
                        // The limit is refreshed per pattern pixel here as well, which matters
                        // right after an interface switch in the branch below.
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                        }
                        // On reaching the limit, no pixel is placed for this pattern entry on this
                        // pass through the branch; the entry is only placed after a switch, when
                        // the loop revisits it.
                        if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                        {
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                            {
                                if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                {
                                    // Pixel (1,7) with AbsW = 5, AbsH = 3 at row i = 2, column j =
                                    // 1 lands on (6,1), the cell checked above.
                                    AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                    // BackTotalPixeles is the next position given to AgregarPixel
                                    // for the current interface; it starts from the caller's value
                                    // and only climbs until a switch resets it.
                                    VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                    BackTotalPixeles++;
                                }
                            }
                        }
                        else
                        {
                            // Same hand-off as the other fills. It advances one interface unless
                            // already on the last, reloads the slot index, restarts the
                            // AgregarPixel position and retries the current pattern pixel.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                BackTotalPixeles = 0; AlmacenaTP -= 1;

                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                            
                        }
                    }
                }
            }
        }

        //FIGURA MUL_LINE_SNAKE_IZQ_DWN
        private void ConexionMUL_LineSnakeIzqDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills by rows with the same offsets as LineSimpleIzqDwn (X + j * AbsW, Y - i *
            // AbsH), but bandera alternates the direction: the first row runs j from 0 upward and
            // the next runs from CuantosW - 1 down. With CuantosW = 3, rows 0 and 1 visit tiles
            // 0,1,2 and then 2,1,0, so each row starts beside where the previous one ended.
            bool bandera = false;
            int j = 0;
            int AlmacenaTP = 0;

            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (int i = 0; i < CuantosH; i++)
            {
                if (bandera == false)
                {
                    for (j = 0; j < CuantosW; j++)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            // Only the forward rows reload the limit from Limite_PixelesConInter;
                            // the reverse rows further down read the field as it stands.
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                
                                // Pixel (0,9) with AbsW = 3 and AbsH = 4, in row i = 2 at tile j =
                                // 2, is tested at (0 + 6, 9 - 8) = (6,1); a larger i pushes Y
                                // below 0, and VerificaLimites rejects that tile.
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // If the full interface is the last one, no switch happens, and
                                // each remaining tile falls through here without adding anything.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next row takes the reverse branch.
                    bandera = true;
                }
                else
                {
                    // The reverse row starts at the rightmost tile, CuantosW - 1. Limite_Pixeles
                    // is not reloaded here, so the limit compared is the one left by the last
                    // forward row.
                    for (j = CuantosW - 1; j >= 0; j--)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next row returns to the left-to-right pass.
                    bandera = false;
                }
            }
        }

        //FIGURA MUL_COL_SIMPLE_IZQ_DWN
        private void ConexionMUL_ColSimpleIzqDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills column by column. The outer j moves each column right by AbsW, and the inner i
            // moves each tile toward smaller Y by AbsH, with every column walked the same way.
            // With CuantosW = 2 and CuantosH = 3, the tiles written as (j,i) come
            // (0,0),(0,1),(0,2),(1,0),(1,1),(1,2), so pixels are numbered through BackTotalPixeles
            // column by column.
            int AlmacenaTP = 0;
            int j = 0;
            int i = 0;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (j = 0; j < CuantosW; j++)
            {
                for (i = 0; i < CuantosH; i++)
                {
                    for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                    {
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                        }

                        // When the current slot's Total_Pix reaches the limit, the branch below
                        // switches interface and the current pattern pixel is tried again.
                        if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                        {
                            // Pixel (2,10) with AbsW = 4 and AbsH = 3, in column j = 1 at tile i =
                            // 3, is tested at (2 + 4, 10 - 9) = (6,1).
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                            {
                                if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                    VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                    BackTotalPixeles++;
                                }
                            }
                        }
                        else
                        {
                            // Moving to the next interface happens at most once per exhausted
                            // slot; on the last interface the fill simply stops placing pixels.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                BackTotalPixeles = 0; AlmacenaTP -= 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        //FIGURA MUL_COL_SNAKE_IZQ_DWN
        private void ConexionMUL_ColSnakeIzqDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {

            // Fills by columns with snaking. Here i counts columns, shifting X by plus i times
            // AbsW, and j counts tiles within a column, shifting Y by minus j times AbsH, so the
            // roles of i and j are swapped compared with ColSimpleIzqDwn. bandera reverses j on
            // every other column: with CuantosH = 2 the tiles written as (i,j) come
            // (0,0),(0,1),(1,1),(1,0).
            bool bandera = false;
            int AlmacenaTP = 0;
            int i = 0;
            int j = 0;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (i = 0; i < CuantosW; i++)
            {
                if (bandera == false)
                {
                    for (j = 0; j < CuantosH; j++)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                // Pixel (1,8) with AbsW = 6 and AbsH = 2, in column i = 1 at tile
                                // j = 3, is tested at (1 + 6, 8 - 6) = (7,2).
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // The interface switch can also happen in the middle of a column;
                                // the tiles that follow then count against the new slot.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next column takes the reverse branch, starting from its last tile.
                    bandera = true;
                }
                else
                {
                    // The reverse column runs j from CuantosH - 1 down to 0. The limit is not
                    // reloaded in this pass; the comparison uses the value of Limite_Pixeles as it
                    // stands.
                    for (j = CuantosH - 1; j >= 0; j--)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X + i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next column runs forward again.
                    bandera = false;
                }
            }
        }

        //FIGURA MUL_LINE_SIMPLE_DER_DWN
        private void ConexionMUL_LineSimpleDerDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills by rows with both shifts negative: tile j moves X left by AbsW, and row i
            // moves Y toward smaller values by AbsH, so the grid grows toward the origin. Every
            // row runs j from 0 upward. With AbsW = 8 and a pattern pixel at X = 20, tiles j = 0
            // to 3 give X = 20, 12, 4 and -4; the last fails VerificaLimites and is dropped
            // without being counted.
            int AlmacenaTP = 0;
            int j = 0;
            int i = 0;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (i = 0; i < CuantosH; i++)
            {
                for (j = 0; j < CuantosW; j++)
                {
                    for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                    {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }

                           // The test reads the current slot's Total_Pix. After a switch, that is
                           // the new interface's count, so room is measured from whatever that
                           // slot already holds.
                           if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                // Pixel (13,11) with AbsW = 4 and AbsH = 5, in row i = 2 at tile j
                                // = 3, is tested at (13 - 12, 11 - 10) = (1,1).
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // Once all interfaces are full, this condition stays false, and
                                // the remaining loop iterations run without placing anything.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE-1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                    }
                }
            }

        }

        //FIGURA MUL_LINE_SNAKE_DER_DWN
        private void ConexionMUL_LineSnakeDerDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {

            // Fills by rows with the same negative offsets as LineSimpleDerDwn, but the rows
            // alternate: the first row runs j upward and the next runs j downward. Because j =
            // CuantosW - 1 is the leftmost tile, a forward row ends on the leftmost tile and the
            // next row begins on that same leftmost tile.
            bool bandera = false;
            int j = 0;
            int AlmacenaTP = 0;

            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (int i = 0; i < CuantosH; i++)
            {
                if (bandera == false)
                {
                    for (j = 0; j < CuantosW; j++)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                // Pixel (15,12) with AbsW = 5 and AbsH = 6, in row i = 1 at tile j
                                // = 2, is tested at (15 - 10, 12 - 6) = (5,6).
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // A full interface hands off to the next one, and the same pattern
                                // pixel is retried there.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next row goes through the reverse branch.
                    bandera = true;
                }
                else
                {
                    // The reverse row starts from the leftmost tile, CuantosW - 1, and moves
                    // right. Limite_Pixeles is not reloaded here, so the limit compared is the
                    // value the field holds.
                    for (j = CuantosW - 1; j >= 0; j--)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;

                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }

                        }
                    }
                    // The next row walks forward again.
                    bandera = false;
                }
            }
        }

        //FIGURA MUL_COL_SIMPLE_DER_DWN
        private void ConexionMUL_ColSimpleDerDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Fills by columns with both shifts negative: column j moves X left by AbsW, and each
            // column's tiles i move Y toward smaller values by AbsH, always starting from i = 0.
            // With CuantosW = 2 and CuantosH = 2, the tiles written as (j,i) come
            // (0,0),(0,1),(1,0),(1,1).
            int AlmacenaTP = 0;
            int j = 0;
            int i = 0;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (j = 0; j < CuantosW; j++)
            {
                for (i = 0; i < CuantosH; i++)
                {
                    for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                    {
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                        }
                       // Placement continues until the current slot's count reaches the limit; the
                       // remaining tiles then go to the next interface if there is one.
                       if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                        {
                            // Pixel (10,7) with AbsW = 5 and AbsH = 3, in column j = 2 at tile i =
                            // 2, is tested at (10 - 10, 7 - 6) = (0,1), which is still inside the
                            // matrix at its left edge.
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH))
                            {
                                if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - j * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - i * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                    VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                    BackTotalPixeles++;
                                }
                            }
                        }
                        else
                        {
                            // A full slot moves the fill to the next interface, and the current
                            // pattern pixel is retried there.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                BackTotalPixeles = 0; AlmacenaTP -= 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        //FIGURA MUL_COL_SNAKE_DER_DWN
        private void ConexionMUL_ColSnakeDerDwn(int AbsW, int AbsH, int BackTotalPixeles)
        {

            // Fills by columns with both shifts negative. Here i counts columns (X - i * AbsW) and
            // j counts tiles within a column (Y - j * AbsH), and bandera flips j's direction on
            // each column. With CuantosW = 2 and CuantosH = 3, the tiles written as (i,j) come
            // (0,0),(0,1),(0,2),(1,2),(1,1),(1,0).
            bool bandera = false;
            int AlmacenaTP = 0;
            int i = 0;
            int j = 0;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (i = 0; i < CuantosW; i++)
            {
                if (bandera == false)
                {
                    for (j = 0; j < CuantosH; j++)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles = VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;
                            }
                           if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                // Pixel (9,9) with AbsW = 3 and AbsH = 2, in column i = 2 at tile
                                // j = 4, is tested at (9 - 6, 9 - 8) = (3,1).
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // The switch to the next interface happens at most once per
                                // exhausted slot, and the AgregarPixel position restarts at 0 for
                                // that interface.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next column runs in reverse.
                    bandera = true;
                }
                else
                {
                    // The reverse column starts at tile CuantosH - 1, the one farthest toward
                    // small Y. Limite_Pixeles is not reloaded in this pass.
                    for (j = CuantosH - 1; j >= 0; j--)
                    {
                        for (AlmacenaTP = 0; AlmacenaTP < CuentaPixelesCopiar; AlmacenaTP++)
                        {
                            if (VariablesGlobal.ConfigMODE[index].Total_Pix < Limite_Pixeles)
                            {
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH) && !VerificaLimites(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH))
                                {
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[AlmacenaTP].X - i * AbsW, VariablesGlobal.CopiarMatriz[AlmacenaTP].Y - j * AbsH, BackTotalPixeles, VariablesGlobal.CopiarMatriz[AlmacenaTP].Select_Mode);
                                        VariablesGlobal.ConfigMODE[index].Total_Pix += 1; 
                                        BackTotalPixeles++;
                                    }
                                }
                            }
                            else
                            {
                                // A switch here also moves the remaining tiles of this reverse
                                // column to the new interface.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface++;
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0; AlmacenaTP -= 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The next column goes back to the forward pass.
                    bandera = false;
                }
            }
        }

        //****************************************************************************
        //Subrutina para verificar que el pixel este dentro de la seleccion del mouse
        //****************************************************************************
        private bool VerificaOrdenPixelCopiar(int X, int Y)
        {
            // Reports whether (X,Y) lies inside the rectangle spanned by PosicionMouse[0] and
            // PosicionMouse[1], with both edges included, by scanning every cell of that
            // rectangle. With corners (2,3) and (5,4), the point (5,4) gives true and (6,4) gives
            // false. If PosicionMouse[0] is greater than PosicionMouse[1] on either axis, the
            // loops run zero times and the result is false.
            bool EXISTE = false;

            for (int i = PosicionMouse[0].Y; i <= PosicionMouse[1].Y; i++)
            {
                for (int j = PosicionMouse[0].X; j <= PosicionMouse[1].X; j++)
                {
                    if (X == j && Y == i)
                    {
                        return (EXISTE = true);
                    }

                }
            }

            // This return is reached only when no cell matched.
            return EXISTE;

        }

        //*************************************************
        //       Subrutinas para verificar pixel
        //*************************************************
        private bool VerificaArreglo(int X, int Y)
        {
            // Returns true at the first MatrizPixeles entry with matching X and Y whose Flag_Pixel
            // is set. The slot index is recomputed from the global No_Interface, so after an
            // interface switch inside a fill method, this scan uses the new interface's Total_Pix.
            bool EncontroPixel = false;
            int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            // The number of entries scanned is the current slot's Total_Pix, capped at the list's
            // length by the test below. Total_Pix 10 with a Count of 6 checks only indices 0 to 5,
            // and Total_Pix 0 checks none, which gives false.
            for (int i = 0; i < VariablesGlobal.ConfigMODE[index].Total_Pix; i++)
            {
                if (i < VariablesGlobal.MatrizPixeles.Count)
                {
                    // An entry at the same cell whose Flag_Pixel is false does not match, so that
                    // cell counts as free and may be filled again.
                    if ((VariablesGlobal.MatrizPixeles[i].X == X) && (VariablesGlobal.MatrizPixeles[i].Y == Y) && (VariablesGlobal.MatrizPixeles[i].Flag_Pixel == true))
                    {
                        return (EncontroPixel = true);
                    }
                }
            }
            // False means no active pixel was found at (X,Y) among the scanned entries.
            return EncontroPixel;
        }

        /// <summary>
        /// Returns true when (X,Y) lies outside the matrix; valid X runs from 0 to No_Pixeles_X - 1
        /// and valid Y from 0 to No_Pixeles_Y - 1. With No_Pixeles_X = 32, X = 31 passes, while X =
        /// 32 or X = -1 returns true. The fill methods negate the result, so true means the copy is
        /// skipped.
        /// </summary>
        private bool VerificaLimites(int X, int Y)
        {
            bool RebasoLimites = false;

            if ((X > VariablesGlobal.No_Pixeles_X - 1) || (X < 0) || (Y < 0) || (Y > VariablesGlobal.No_Pixeles_Y - 1))
            {
                return (RebasoLimites = true);
            }

            // Reached only when both coordinates are within range.
            return RebasoLimites;

        }

        #endregion

    }

}
