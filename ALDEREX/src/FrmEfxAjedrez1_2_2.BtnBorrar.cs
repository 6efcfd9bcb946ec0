/*
 * Removes the last color from the color table of whichever effect the currently selected layer
 * uses, in response to a click on Btn_Borrar. The layer is reached on every access through
 * VariablesGlobal.MtcsTrabajo.pantalla2, indexed by the current No_Boton and by
 * VariablesGlobal.No_Layer_Selected2, so both indices must point at existing entries for the whole
 * handler. In most effects a per-effect counter stands for the table's length. The code decrements
 * it, removes the entry at the new value, and refills an emptied table with a single black entry.
 * It then resets that effect's color position and invalidates PaletaColor2Ajedrez. The Fuego
 * effect works from the table's Count instead and can leave its table empty, and a few effects
 * also reallocate position arrays or zero extra state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using EVVAVEL;
using PANTA_LAYER;
using ALVEREN;
using System.Management;
using LAYERDATOS;
using Num = LAYERDATOS.Numerador;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2  :Form
    {
        /// <summary>
        /// Each click removes at most one color, always the last one in the active effect's table,
        /// and only from the table that matches the layer's TypeEffect. The handler returns
        /// nothing; all of its results are written into the shared layer object and the palette
        /// control, so any code that later reads those tables sees the shortened list.
        /// </summary>
        private void Btn_Borrar_Click(object sender, EventArgs e)
        {
            // This assignment runs before the switch, so it takes effect even when the selected
            // effect has no color to remove or its type matches no case.
            VariablesGlobal.QueEfxEs = 1;

            // Flag_Init on the layer is cleared on every click, including clicks that remove
            // nothing. Several cases clear it again after their own changes, so it ends false
            // whichever path runs.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;

            // The switch chooses only the table that belongs to the layer's current TypeEffect.
            // Tables kept for other effects on the same layer keep all their colors. A TypeEffect
            // value that no case below matches changes nothing beyond the two assignments before
            // the switch.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect)
            {
                // Scroll keeps its colors in LayerScroll.ColorTable, and Total_Color serves as
                // that list's length.
                case Num.Effect_Type.Scroll:
                    // A count of 0 means there is nothing to remove. In that case the table, the
                    // Flag_Colors setting and the palette repaint are all skipped.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color >= 1)
                    {
                        // Decrementing first turns the count into the index of the last entry.
                        // With 3 colors the count becomes 2, and index 2, the third color, is the
                        // one removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color -= 1;
                        // This works only while Total_Color equals ColorTable.Count. RemoveAt
                        // throws ArgumentOutOfRangeException for an index at or past the end of
                        // the list, which is the case when the counter is larger than the list.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color);

                        // When the only remaining color has just been removed, the count is 0 and
                        // this branch refills the table. Example: a count of 1 drops to 0, entry 0
                        // is removed, then Black is added and the count goes back to 1. The table
                        // therefore never stays empty through this path.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color == 0)
                        {
                            // Black is appended before the count is raised, so the counter again
                            // equals the list length once the block ends.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color += 1;
                            // Flag_Colors on the palette is set only on this refill path. An
                            // ordinary removal that leaves one or more colors does not touch it.
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // The repaint is requested only after the table and its counter agree
                        // again. Invalidate does not paint during the call, so the redraw happens
                        // after this handler returns and sees the final state.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // ColorChange keeps its colors in LayerChgd.ColorTableChange, with Total_Change as
                // the count that tracks that list.
                case Num.Effect_Type.ColorChange:
                    // A Total_Change of 0 skips the whole block, so the position counter is not
                    // reset and the palette is not invalidated.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change >= 1)
                    {
                        // After the decrement the count is the index of the last entry. With 5
                        // colors it becomes 4, and the fifth color is the one removed.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change -= 1;
                        // This removal relies on Total_Change matching ColorTableChange.Count, the
                        // same rule that holds for the Scroll table.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change);

                        // This branch refills the table after its last color is removed, so
                        // ColorChange always keeps at least one entry: a single Black.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change += 1;
                            // Flag_Colors is raised only when the black placeholder was inserted.
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Contar_Color_Change is set to 0 whatever its previous value. Example:
                        // after the fifth of five colors is removed, a position of 4 does not
                        // remain while only indices 0 to 3 exist.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Contar_Color_Change = 0;
                        // The palette is invalidated only when a color was actually removed.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // ColorsFade keeps its colors in LayerPWM.ColorTablePWM, and Total_PWM holds their
                // count.
                case Num.Effect_Type.ColorsFade:
                    // With Total_PWM at 0 nothing below runs, so the PWM channel values keep
                    // whatever they held.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM >= 1)
                    {
                        // Example: Total_PWM 2 becomes 1, and entry 1, the second color, is
                        // removed next, which leaves a single color at index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM -= 1;
                        // The index passed to RemoveAt is the decremented counter, so the counter
                        // must have equalled ColorTablePWM.Count before the click.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM);

                        // Removing the last color leaves a count of 0. The table is then refilled
                        // with one Black entry so that ColorsFade never keeps an empty list.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM += 1;
                            // Flag_Colors is only set when the refill happened.
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // The color position goes back to the first entry for both the ordinary
                        // removal and the refill.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Contar_Color_PWM = 0;
                        // All six PWM_ values, the R, G and B of set 1 and set 2, are zeroed
                        // together with the position counter. None of them carries over from
                        // colors that may have included the one just removed.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_R1 = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_G1 = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_B1 = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_R2 = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_G2 = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.PWM_B2 = 0;

                        // The repaint is requested after all PWM state is reset, so the palette is
                        // drawn with the shortened table.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // SnakeColor keeps its colors in LayerSnake.ColorTableSnake, and Total_Snake holds
                // their count.
                case Num.Effect_Type.SnakeColor:
                    // A Total_Snake of 0 means the table has nothing this handler can remove.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake >= 1)
                    {
                        // Example: Total_Snake 3 becomes 2, so the color at index 2, the last of
                        // three, is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake -= 1;
                        // Total_Snake must equal ColorTableSnake.Count here; a larger counter
                        // makes RemoveAt throw.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake);

                        // If the deleted color was the only one, a Black entry is added and the
                        // count is raised back to 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Apuntar_Color_Snake is set to 0 on every successful removal, not only
                        // when the table was refilled.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Apuntar_Color_Snake = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Senoide keeps its colors in LayerSeno.ColorTableSeno, and Total_Color_Seno holds
                // their count.
                case Num.Effect_Type.Senoide:
                    // Total_Color_Seno of 0 leaves the table and the palette alone.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno >= 1)
                    {
                        // Example: 4 colors become 3, and index 3, the fourth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno);

                        // The refill keeps at least one color in ColorTableSeno: a single Black
                        // entry when the last real color is removed.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }

                        // Unlike most cases, Senoide resets no color position here; only the
                        // table, its count and, on refill, Flag_Colors change before the repaint.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Pongs keeps its colors in LayerPings.ColorTablePing, and Total_Color_Ping holds
                // their count.
                case Num.Effect_Type.Pongs:
                    // With Total_Color_Ping at 0 nothing is removed and Contar_Color_Ping keeps
                    // its value.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping >= 1)
                    {
                        // Example: 4 colors become 3, and index 3 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping -= 1;
                        // Total_Color_Ping has to match ColorTablePing.Count for the last entry to
                        // be the one removed.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping);

                        // After the only color is removed, Black is inserted and the count returns
                        // to 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Contar_Color_Ping is set to the new count, not to 0. Example: after 4
                        // colors drop to 3 it becomes 3, and after a refill it becomes 1. The
                        // value therefore equals the table's length and is one past its last
                        // index.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping;
                        // The repaint follows the position update, so both the shortened table and
                        // the new position are in place before the palette redraws.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Rain keeps its colors in LayerRain.ColorTableRain, and TotalColor_Rain holds
                // their count.
                case Num.Effect_Type.Rain:
                    // A TotalColor_Rain of 0 skips the removal, the counter update and the
                    // reallocation of the drop arrays.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain >= 1)
                    {
                        // Example: TotalColor_Rain 4 becomes 3, and index 3, the fourth color, is
                        // removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain -= 1;
                        // TotalColor_Rain must equal ColorTableRain.Count, since the decremented
                        // value is used directly as the index.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain);

                        // Removing the last color triggers the refill with Black, so the count
                        // used in the next steps is at least 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }

                        // ContarColorLluvia becomes the index of the last remaining color.
                        // Example: 4 colors become 3, so it is set to 2; after a refill the count
                        // is 1, so it is set to 0. Because the count is at least 1 here, the value
                        // is never negative.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain - 1;
                        // XRain is replaced by a new array of FaderCountX_Rain + 1 floats, all 0.
                        // For example, FaderCountX_Rain 20 gives 21 elements. The previous
                        // coordinates are discarded rather than kept. A FaderCountX_Rain below -1
                        // would make the array creation throw OverflowException.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain + 1];
                        // YRain gets the same length as XRain, so an index valid for one is valid
                        // for the other.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain + 1];
                        // The palette is invalidated only after the counter and both coordinate
                        // arrays are replaced.
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Explosion keeps its colors in LayerExplo.ColorTableExplo, and Total_Color_Explo
                // holds their count.
                case Num.Effect_Type.Explosion:
                    // Nothing is removed while Total_Color_Explo is 0, and Counter_Color then
                    // keeps its value.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo >= 1)
                    {
                        // Example: 2 colors become 1, and index 1, the second color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo -= 1;
                        // Total_Color_Explo must match ColorTableExplo.Count; a larger counter
                        // makes RemoveAt throw ArgumentOutOfRangeException.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo);

                        // The refill keeps ColorTableExplo non-empty with a single Black entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Counter_Color is reset to 0, so the effect's color position starts again
                        // from the first entry.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Counter_Color = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Lineas keeps its colors in LayerLines.ColorTableLines, and Total_Color_Lines
                // holds their count.
                case Num.Effect_Type.Lineas:
                    // A Total_Color_Lines of 0 leaves the color table, the line arrays and
                    // Contar_Color_Lines unchanged.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines >= 1)
                    {
                        // Example: 3 colors become 2, and index 2 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines -= 1;
                        // The removal depends on Total_Color_Lines being equal to
                        // ColorTableLines.Count.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines);

                        // After the last color is removed, Black is added back so that the count
                        // is at least 1 before the position counter is derived from it.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Contar_Color_Lines is set to the last valid index, one less than the
                        // count. Example: 3 colors become 2, giving 1; after a refill it is 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines - 1;

                        // X_lines is recreated as a zero-filled FaderCantidad_Lines by
                        // FaderCantidad_Puntos grid. For example, 3 lines of 8 points give 24 zero
                        // entries. Any line positions calculated before the click are dropped.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        // Y_lines uses the same two dimensions as X_lines, so any line and point
                        // pair valid in one grid is valid in the other.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        // The X offsets are also reallocated with the same dimensions and start at
                        // 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        // The Y offsets complete the set of four grids, all sized from the same
                        // two fader values read at this moment.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];

                        PaletaColor2Ajedrez.Invalidate();
                        // This clear comes after Invalidate. Because Invalidate only queues a
                        // repaint, the redraw still runs after Flag_Init is false.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Objetos keeps its colors in LayerShapes.ColorTableShapes, and Total_Color_Shapes
                // holds their count.
                case Num.Effect_Type.Objetos:
                    // With Total_Color_Shapes at 0 the table is left as it is and no repaint is
                    // requested.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes >= 1)
                    {
                        // Example: 5 colors become 4, and index 4, the fifth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes -= 1;
                        // Total_Color_Shapes must equal ColorTableShapes.Count for this index to
                        // name the last entry.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes);

                        // A table emptied by this removal gets one Black entry and a count of 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset so that the shapes start again at the first
                        // remaining color.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ContarColor = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Gusanos keeps its colors in LayerGusanos.ColorTableGusanos, and
                // Total_ColorGusanos holds their count.
                case Num.Effect_Type.Gusanos:
                    // No removal happens while Total_ColorGusanos is 0.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed, which leaves only
                        // index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos -= 1;
                        // Total_ColorGusanos has to equal ColorTableGusanos.Count for this index
                        // to be in range.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos);

                        // If the removed color was the last one, Black takes its place as the sole
                        // entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor returns to 0 on every successful removal.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ContarColor = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // ObjetosInOut keeps its colors in LayerObjetosInOut.ColorTableObjetosInOut, and
                // Total_ColorInOut holds their count.
                case Num.Effect_Type.ObjetosInOut:
                    // A Total_ColorInOut of 0 skips the removal and leaves
                    // ContarColorObjetos_InOut as it was.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut >= 1)
                    {
                        // Example: 3 colors become 2, and index 2 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut -= 1;
                        // Total_ColorInOut must match the list's Count, since the decremented
                        // value is used directly as the index.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut);

                        // An emptied table is refilled with one Black entry and the count is set
                        // back to 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // The position counter for this effect is reset to the first color.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Petalos keeps its colors in LayerPetalos.ColorTablePetalos, and
                // Total_ColorPetalos holds their count.
                case Num.Effect_Type.Petalos:
                    // Nothing changes for this effect while Total_ColorPetalos is 0.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos >= 1)
                    {
                        // Example: 4 colors become 3, and index 3, the fourth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos);

                        // When the only color is removed, Black is added so that ColorTablePetalos
                        // keeps one entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Contar_Color_Petalos is reset to 0, whatever position it held before the
                        // click.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Contar_Color_Petalos = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Huracan keeps its colors in LayerHuracan.ColorTableHuracan, and
                // Total_Color_Huracan holds their count.
                case Num.Effect_Type.Huracan:
                    // A Total_Color_Huracan of 0 means nothing is removed and Counter_Color keeps
                    // its value.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan -= 1;
                        // Total_Color_Huracan must equal ColorTableHuracan.Count for RemoveAt to
                        // stay in range.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan);

                        // The refill leaves a single Black entry when the last real color is gone.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Counter_Color returns to 0 so that the effect starts again from the
                        // first color.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Counter_Color = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Radar keeps its colors in LayerRadar.ColorTableRadar, and Total_Color_Radar
                // holds their count.
                case Num.Effect_Type.Radar:
                    // With Total_Color_Radar at 0 the click leaves the Radar table unchanged.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar >= 1)
                    {
                        // Example: 3 colors become 2, and index 2, the last of three, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar);

                        // After removing the last color the table gets Black and a count of 1, so
                        // Radar never keeps an empty table.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Counter_Color is reset for both the ordinary removal and the refill.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Counter_Color = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Mosaico keeps its colors in LayerMosaico.ColorTableMosaico, and
                // TotalColor_Mosaico holds their count.
                case Num.Effect_Type.Mosaico:
                    // A TotalColor_Mosaico of 0 skips every step of this case.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico >= 1)
                    {
                        // Example: 6 colors become 5, and index 5, the sixth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico -= 1;
                        // TotalColor_Mosaico must equal the list's Count; otherwise the index is
                        // past the end and RemoveAt throws.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico);

                        // An emptied table is refilled with one Black entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor starts again from the first remaining color.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ContarColor = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Orbitando keeps its colors in LayerOrbita.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.Orbitando:
                    // No color is removed and no repaint is requested while Total_Color is 0.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed, which leaves only
                        // index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color);

                        // Removing the only color causes a single Black entry to be added back,
                        // with the count reset to 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // Counter_Color returns to 0 after every successful removal.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Counter_Color = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Espacial keeps its colors in LayerEspacial.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.Espacial:
                    // A Total_Color of 0 leaves both the table and ContarColor unchanged.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color >= 1)
                    {
                        // Example: 3 colors become 2, and index 2 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color);

                        // The refill guarantees at least one entry, Black, after the last color is
                        // removed.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset so that the effect starts again from index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ContarColor = 0;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Fuego differs from the other cases. The guard uses the table's real Count rather
                // than a counter, and no Black placeholder is ever inserted, so removing the only
                // color leaves ColorTable empty.
                case Num.Effect_Type.Fuego:
                    // With an empty table nothing is removed. The reset, the Flag_Init clear and
                    // the repaint after this block still run, because they sit outside this if.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count > 0)
                    {
                        // Total_Color is decremented without being compared to Count. The two stay
                        // equal only if they were equal before: Count 3 and Total_Color 3 become 2
                        // and 2. If they differed, the difference remains.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color -= 1;

                        // The outer check already ensures Count is at least 1 when this line is
                        // reached, so the entry at Count - 1 is the one removed. With 3 colors
                        // that is index 2, the last one.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count > 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count - 1);
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.RemoveAt(0);
                        }
                    }
                    // ContarColor is reset on every click while Fuego is the active effect,
                    // including clicks that found the table already empty.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ContarColor = 0;
                    // Flag_Init is cleared again here, outside the removal block, so it is also
                    // cleared when nothing was removed.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                    // Fuego always invalidates the palette, even when the table was empty and
                    // nothing changed.
                    PaletaColor2Ajedrez.Invalidate();
                    break;
                // Plasma keeps its colors in LayerPlasma.ColorTable, and Total_Color holds their
                // count.
                case Num.Effect_Type.Plasma:
                    // With Total_Color at 0 none of the steps below run, including the repaint.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color >= 1)
                    {
                        // Example: 4 colors become 3, and index 3, the fourth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color);

                        // Removing the last color causes Black to be added so that the Plasma
                        // table keeps one entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset to the first color, and Flag_Init is cleared
                        // alongside it before the repaint is requested.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Ventilador keeps its colors in LayerFan.ColorTable, and Total_Color holds their
                // count.
                case Num.Effect_Type.Ventilador:
                    // A Total_Color of 0 skips the removal, the resets and the repaint.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color);

                        // An emptied table is refilled with one Black entry and a count of 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor and Flag_Init are both reset before the palette is
                        // invalidated.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Estrellas keeps its colors in LayerStarField.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.Estrellas:
                    // Nothing is removed while Total_Color is 0.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color >= 1)
                    {
                        // Example: 5 colors become 4, and index 4, the fifth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color);

                        // The refill keeps the table non-empty with a single Black entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor goes back to 0, and Flag_Init is cleared again with it.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Gotas keeps its colors in LayerGotas.ColorTable, and Total_Color holds their
                // count.
                case Num.Effect_Type.Gotas:
                    // A Total_Color of 0 leaves the Gotas table unchanged and requests no repaint.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color >= 1)
                    {
                        // Example: 3 colors become 2, and index 2 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color);

                        // After the last color is removed, Black becomes the only entry and the
                        // count returns to 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset to the first color, together with the Flag_Init
                        // clear that follows.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // MetaBolas keeps its colors in LayerMetaBolas.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.MetaBolas:
                    // With Total_Color at 0 this case does nothing.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color);

                        // Removing the only color causes a single Black entry to be added back.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor returns to 0, and Flag_Init is cleared before the repaint is
                        // requested.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Satelite keeps its colors in LayerSatelite.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.Satelite:
                    // A Total_Color of 0 skips every step of this case.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color >= 1)
                    {
                        // Example: 4 colors become 3, and index 3 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color);

                        // The refill leaves one Black entry once the last color is gone.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset, and Flag_Init is cleared again, before the palette
                        // is invalidated.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Rotacion keeps its colors in LayerRotacion.ColorTable, and Total_Color holds
                // their count.
                case Num.Effect_Type.Rotacion:
                    // Nothing is removed while Total_Color is 0.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color >= 1)
                    {
                        // Example: 3 colors become 2, and index 2, the last of three, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color);

                        // An emptied table gets a single Black entry and a count of 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor returns to the first color, and Flag_Init is cleared with
                        // it.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Acercamiento keeps its colors in LayerObjetoZoom.ColorTable, and Total_Color
                // holds their count.
                case Num.Effect_Type.Acercamiento:
                    // A Total_Color of 0 leaves this effect unchanged.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color >= 1)
                    {
                        // Example: 2 colors become 1, and index 1 is removed next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color);

                        // After removing the only color, Black is added so that the table keeps
                        // one entry.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor is reset to 0, and Flag_Init is cleared before the repaint.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;
                // Relleno keeps its colors in LayerRelleno.ColorTable, and Total_Color holds their
                // count.
                case Num.Effect_Type.Relleno:
                    // With Total_Color at 0 the table and the palette are left alone.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color >= 1)
                    {
                        // Example: 4 colors become 3, and index 3, the fourth color, is removed
                        // next.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color -= 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color);

                        // The refill keeps at least one Black entry when the last real color is
                        // removed.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(System.Drawing.Color.Black);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color += 1;
                            PaletaColor2Ajedrez.Flag_Colors = true;
                        }
                        // ContarColor returns to 0, and Flag_Init is cleared, before this last
                        // case requests the palette repaint.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ContarColor = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        PaletaColor2Ajedrez.Invalidate();
                    }
                    break;

            }
        }
    }
}
