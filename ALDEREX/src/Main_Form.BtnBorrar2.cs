/*
 * Handles a click on Btn_Borrar2 by removing the last color from one color list of the layer
 * selected on screen two, which is lyrUser[No_Layer_Selected2] of button lstBtns[No_Boton] in
 * VariablesGlobal.MtcsTrabajo.pantalla2. The layer's TypeEffect picks which effect object is
 * edited. Each effect keeps a color list next to a separate integer count, and the removal uses
 * that count as the index. In most cases, removing the last remaining color puts a single
 * Color.Black back and sets PaletaColor2.Flag_Colors. Each case then resets that effect's own
 * counters or buffers and invalidates PaletaColor2 so the palette is drawn again.
 */
namespace ALDEREX
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	public partial class Main_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each statement reaches the layer through the full path and reads
		/// VariablesGlobal.No_Layer_Selected2 and pantalla2.No_Boton again, so every write goes to
		/// whatever button and layer those two values name when the click is handled. Nothing in
		/// the handler changes either index, and it does not use sender or e. When a case's count
		/// is below 1, that case leaves its color list unchanged. Fuego is the exception: it checks
		/// ColorTable.Count instead of a count field.
		/// </summary>
		void Btn_Borrar2_Click(object sender, EventArgs e)
		{
                            // Flag_Init is cleared here, before the switch, so every click clears
                            // it. That includes TypeEffect values that have no case below, and
                            // clicks that remove nothing because the effect's count is already 0.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            // Only the effect object that matches TypeEffect is touched; the other
                            // Layer objects on the same layer keep their colors and counters. A
                            // TypeEffect value with no case leaves the switch with nothing done
                            // beyond the Flag_Init line above, and PaletaColor2 is not
                            // invalidated.
                            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
                            {
                                // Scroll edits LayerScroll, where Total_Color counts the entries
                                // of ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                    // The guard needs at least one counted color. With Total_Color
                                    // at 0, the decrement would give -1, and RemoveAt(-1) throws
                                    // ArgumentOutOfRangeException. So at 0 the whole block is
                                    // skipped, including the repaint.
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color >= 1)
                                    {
                                        // Decrementing before removing turns the count into the
                                        // index of the last element. Example: Total_Color 3 with
                                        // three colors becomes 2, and RemoveAt(2) drops the third
                                        // color, leaving two. This depends on Total_Color matching
                                        // ColorTable.Count. If the count were larger than the
                                        // list, RemoveAt would throw; if it were smaller, a color
                                        // before the end would be removed and the count would then
                                        // trail the list.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color);
                                        // The count reaches 0 only when the single remaining color
                                        // was just removed. The next two lines put one Color.Black
                                        // back and raise the count to 1, so the counter matches
                                        // the list again. Trace: count 1 and list [c] become count
                                        // 0 and an empty list, then the list [Black] with count 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color == 0)
                                        {
                                            // Add appends the black entry at index 0 of the now
                                            // empty list, which is the position the incremented
                                            // count of 1 describes.
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color += 1;
                                            // Flag_Colors is set only on this refill path, not
                                            // after an ordinary removal. Setting it true here
                                            // means it becomes true whenever the table was reduced
                                            // to the substituted black.
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                        // Invalidate asks PaletaColor2 to repaint with the
                                        // shortened table. It sits inside the guard, so a click on
                                        // a Scroll layer whose count is already 0 requests no
                                        // repaint.
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // ColorChange works on LayerChgd, whose count is Total_Change and
                                // whose list is ColorTableChange. Removal and the black refill
                                // follow the same steps as Scroll.
                                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                                    // A Total_Change of 0 skips the block. The
                                    // RemoveAt(Total_Change) index would otherwise be -1.
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change >= 1)
                                    {
                                        // With Total_Change 2, the count drops to 1 and
                                        // RemoveAt(1) takes the second color, leaving one entry.
                                        // No refill follows because the count is not 0.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change);
                                        // The refill runs only when the removed color was the last
                                        // one; the list is then empty until Color.Black is added
                                        // back with a count of 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Contar_Color_Change goes back to 0 after every removal,
                                        // whether or not black was added. Any value it held, which
                                        // could be 3 or more after the list shrinks from four
                                        // entries to three, is discarded.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Contar_Color_Change = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // ColorsFade uses LayerPWM, with Total_PWM as the count and
                                // ColorTablePWM as the list. Besides the usual counter, it also
                                // zeroes six PWM_ fields after a removal.
                                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM >= 1)
                                    {
                                        // Example: Total_PWM 5 becomes 4, and RemoveAt(4) removes
                                        // the fifth color of ColorTablePWM. If Total_PWM were
                                        // larger than the list length, RemoveAt would throw
                                        // ArgumentOutOfRangeException.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM);
                                        // A Total_PWM of 0 at this point means ColorTablePWM is
                                        // empty. The refill restores one black entry and a count
                                        // of 1 before the fields below are reset.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Contar_Color_PWM and the six fields PWM_R1, PWM_G1,
                                        // PWM_B1, PWM_R2, PWM_G2 and PWM_B2 are all set to 0. So
                                        // none of the values computed while the table was longer
                                        // carry over. None of these seven assignments reads
                                        // another, so their order does not matter.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Contar_Color_PWM = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_R1 = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_G1 = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_B1 = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_R2 = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_G2 = 0;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.PWM_B2 = 0;
                                        // The repaint comes after all seven resets, so
                                        // PaletaColor2 is invalidated only once the layer state is
                                        // complete.
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // SnakeColor works on LayerSnake, counting with Total_Snake over
                                // ColorTableSnake.
                                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake >= 1)
                                    {
                                        // Example: Total_Snake 4 becomes 3, and RemoveAt(3)
                                        // removes the fourth color. The count is lowered first
                                        // because it is then the index of the last element.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake);
                                        // When the removal empties ColorTableSnake, one
                                        // Color.Black is appended and Total_Snake returns to 1, so
                                        // the count and the list stay equal.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // The field reset in this case is Apuntar_Color_Snake, set
                                        // to 0 after any removal, including one followed by the
                                        // black refill.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Apuntar_Color_Snake = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Senoide uses LayerSeno, with Total_Color_Seno counting
                                // ColorTableSeno.
                                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno >= 1)
                                    {
                                        // Example: Total_Color_Seno 2 becomes 1, and RemoveAt(1)
                                        // removes the second color, leaving the first in place.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno);
                                        // The refill only happens when Total_Color_Seno drops from
                                        // 1 to 0. It then goes back to 1 with a single
                                        // Color.Black.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Senoide resets none of its own fields after a removal;
                                        // the repaint is the only step after the table change.
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Pongs works on LayerPings, with Total_Color_Ping counting
                                // ColorTablePing. Its counter is reset to the new count rather
                                // than to 0.
                                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping >= 1)
                                    {
                                        // Example: Total_Color_Ping 3 becomes 2, and RemoveAt(2)
                                        // removes the third color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping);
                                        // If the removed color was the only one, ColorTablePing
                                        // gets one Color.Black and Total_Color_Ping returns to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.ColorTablePing.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Contar_Color_Ping is set to the count as it stands after
                                        // the removal. Trace: with three colors cut to two, it
                                        // becomes 2; after removing the sole color and refilling
                                        // black, it becomes 1. This line comes after the refill,
                                        // so it reads the restored count and never receives 0 on a
                                        // removal path.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Rain works on LayerRain, counting with TotalColor_Rain over
                                // ColorTableRain. After a removal it also rebuilds the XRain and
                                // YRain arrays.
                                case LAYERDATOS.Numerador.Effect_Type.Rain:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain >= 1)
                                    {
                                        // Example: TotalColor_Rain 4 becomes 3, and RemoveAt(3)
                                        // drops the fourth color of ColorTableRain.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain);
                                        // When the list is emptied, one Color.Black is added and
                                        // TotalColor_Rain is put back to 1 before
                                        // ContarColorLluvia is computed below.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColorLluvia gets the count minus one, the index of
                                        // the last remaining color. Example: four colors cut to
                                        // three give 2, and a refilled single black gives 0.
                                        // Because the refill runs first, TotalColor_Rain is at
                                        // least 1 here and the result is not negative.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain - 1;
                                        // XRain is replaced by a new float array of
                                        // FaderCountX_Rain + 1 elements, all 0 as C# initialises
                                        // them. With FaderCountX_Rain 10 it gets 11 slots. Any
                                        // values held in the old array are lost on every Rain
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderCountX_Rain + 1];
                                        // YRain is sized from the same FaderCountX_Rain + 1 as
                                        // XRain, so the two arrays have equal lengths and matching
                                        // indexes.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderCountX_Rain + 1];
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Explosion uses LayerExplo, where Total_Color_Explo counts
                                // ColorTableExplo.
                                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo >= 1)
                                    {
                                        // Example: Total_Color_Explo 2 becomes 1, and RemoveAt(1)
                                        // removes the second entry.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo);
                                        // Emptying ColorTableExplo triggers the refill: one
                                        // Color.Black is added, the count goes back to 1, and
                                        // Flag_Colors is set.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.ColorTableExplo.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Counter_Color on LayerExplo is set to 0 after every
                                        // removal, with or without the refill.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Counter_Color = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Lineas works on LayerLines, counting with Total_Color_Lines over
                                // ColorTableLines. After a removal it sets its counter to the last
                                // index and reallocates four two-dimensional position arrays.
                                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines >= 1)
                                    {
                                        // Example: Total_Color_Lines 3 becomes 2, and RemoveAt(2)
                                        // removes the third color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines);
                                        // Only a removal that empties ColorTableLines puts
                                        // Color.Black back; the count is then 1 for the index
                                        // computed below.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.ColorTableLines.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Contar_Color_Lines is set the way the Rain counter is,
                                        // to the index of the last color. Three colors cut to two
                                        // give 1, and a refilled black gives 0.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines - 1;
                                        // X_lines is rebuilt as a new int[FaderCantidad_Lines,
                                        // FaderCantidad_Puntos] filled with 0. With 5 lines and 20
                                        // points that is 100 cells. The next three arrays read the
                                        // same two fields, so all four share one shape, and a
                                        // negative value in either field makes the allocation
                                        // throw OverflowException.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                                        // Y_lines gets the same dimensions as X_lines, so an index
                                        // pair valid in one is valid in the other.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                                        // XOffset_lines is reset to zeros with the same shape, so
                                        // any values stored in the previous array are lost.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                                        // YOffset_lines is rebuilt last, with the same shape and
                                        // all zeros as the other three.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                                        PaletaColor2.Invalidate();
                                        // This case clears Flag_Init inside the guard, after the
                                        // repaint request.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                    }
                                    break;
                                // Objetos works on LayerShapes, whose count Total_Color_Shapes
                                // tracks ColorTableShapes.
                                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes >= 1)
                                    {
                                        // Example: Total_Color_Shapes 6 becomes 5, and RemoveAt(5)
                                        // removes the sixth color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes);
                                        // If the sixth-to-first sequence reaches an empty list,
                                        // the refill adds a black color and puts
                                        // Total_Color_Shapes back to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ColorTableShapes.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColor on LayerShapes is set to 0 after every
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ContarColor = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Gusanos uses LayerGusanos, with Total_ColorGusanos counting
                                // ColorTableGusanos.
                                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos >= 1)
                                    {
                                        // Example: Total_ColorGusanos 2 becomes 1, and RemoveAt(1)
                                        // removes the second color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos);
                                        // When Total_ColorGusanos has fallen to 0,
                                        // ColorTableGusanos gets one Color.Black and the count is
                                        // restored to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ColorTableGusanos.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColor on LayerGusanos returns to 0 whenever a
                                        // color is removed.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ContarColor = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // ObjetosInOut works on LayerObjetosInOut, counting with
                                // Total_ColorInOut over ColorTableObjetosInOut.
                                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut >= 1)
                                    {
                                        // Example: Total_ColorInOut 3 becomes 2, and RemoveAt(2)
                                        // removes the third color of ColorTableObjetosInOut.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut);
                                        // The refill keeps ColorTableObjetosInOut from ending the
                                        // click empty, as long as the count matched the list
                                        // before the click.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColorObjetos_InOut is set to 0 after the removal,
                                        // whether or not black was added.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ContarColorObjetos_InOut = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Petalos uses LayerPetalos, with Total_ColorPetalos counting
                                // ColorTablePetalos.
                                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos >= 1)
                                    {
                                        // Example: Total_ColorPetalos 4 becomes 3, and RemoveAt(3)
                                        // removes the fourth color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos);
                                        // Reaching 0 here means ColorTablePetalos is empty, so one
                                        // black color is appended and the count is set back to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.ColorTablePetalos.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Contar_Color_Petalos is reset to 0 after every Petalos
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Contar_Color_Petalos = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Huracan works on LayerHuracan, with Total_Color_Huracan counting
                                // ColorTableHuracan.
                                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan >= 1)
                                    {
                                        // Example: Total_Color_Huracan 2 becomes 1, and
                                        // RemoveAt(1) removes the second color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan);
                                        // When the removed color was the only one, Color.Black is
                                        // appended and Total_Color_Huracan goes back to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Counter_Color on LayerHuracan returns to 0 after the
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Counter_Color = 0;
                                        PaletaColor2.Invalidate();
                                        // After a removal, this break ends the Huracan case right
                                        // after the repaint request.
                                        break;
                                    }
                                    
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan >= 1)
                                    {
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan);
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Counter_Color = 0;
                                        PaletaColor1.Invalidate();
                                    }
                                    break;
                                // Radar works on LayerRadar, counting with Total_Color_Radar over
                                // ColorTableRadar.
                                case LAYERDATOS.Numerador.Effect_Type.Radar:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar >= 1)
                                    {
                                        // Example: Total_Color_Radar 3 becomes 2, and RemoveAt(2)
                                        // removes the third color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar);
                                        // Emptying ColorTableRadar adds one black entry back, and
                                        // Total_Color_Radar becomes 1 again.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.ColorTableRadar.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Counter_Color on LayerRadar is set to 0 after any Radar
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Counter_Color = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Mosaico uses LayerMosaico, with TotalColor_Mosaico counting
                                // ColorTableMosaico.
                                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico >= 1)
                                    {
                                        // Example: TotalColor_Mosaico 5 becomes 4, and RemoveAt(4)
                                        // removes the fifth color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico);
                                        // On an emptied ColorTableMosaico the refill adds
                                        // Color.Black and restores a count of 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ColorTableMosaico.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColor on LayerMosaico is reset to 0 after each
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ContarColor = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Orbitando works on LayerOrbita, whose Total_Color counts its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color >= 1)
                                    {
                                        // Example: Total_Color 2 becomes 1, and RemoveAt(1)
                                        // removes the second color of LayerOrbita.ColorTable.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color);
                                        // When LayerOrbita.ColorTable has just been emptied, one
                                        // black color is appended and Total_Color returns to 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.ColorTable.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // Counter_Color on LayerOrbita returns to 0 after the
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Counter_Color = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Espacial uses LayerEspacial, with Total_Color counting its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color >= 1)
                                    {
                                        // Example: Total_Color 3 becomes 2, and RemoveAt(2)
                                        // removes the third color.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color -= 1;
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color);
                                        // If the list is left empty, the refill restores one
                                        // Color.Black and a count of 1.
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color == 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ColorTable.Add(Color.Black);
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color += 1;
                                            PaletaColor2.Flag_Colors = true;
                                        }
                                        // ContarColor on LayerEspacial is set to 0 after a
                                        // removal.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ContarColor = 0;
                                        PaletaColor2.Invalidate();
                                    }
                                    break;
                                // Fuego checks LayerFuego.ColorTable.Count rather than Total_Color
                                // and has no black refill, so a click can leave ColorTable empty.
                                // Once it is empty, later clicks remove nothing here.
                                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.Count > 0)
                                    {
                                        // Total_Color is lowered by one, but the element removed
                                        // is picked by ColorTable.Count - 1, not by Total_Color.
                                        // Example: three colors with Total_Color 3 leave two
                                        // colors and Total_Color 2.
                                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color -= 1;
                                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.Count > 0)
                                        {
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.Count - 1);
                                        }
                                        else
                                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.RemoveAt(0);
                                    }
                                    // These three steps sit outside the Count check, so every
                                    // Fuego click runs them. ContarColor goes to 0, Flag_Init is
                                    // cleared, and PaletaColor2 is invalidated even when
                                    // ColorTable was already empty.
                                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ContarColor = 0;
                                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                    PaletaColor2.Invalidate();
                                    break;
                                // Plasma works on LayerPlasma, with Total_Color counting its
                                // ColorTable; the layer's Flag_Init is also cleared inside the
                                // guard.
                                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                                	// A Total_Color of 0 skips the block, and then no repaint is
                                	// requested.
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color >= 1) {
                                		// Example: Total_Color 4 becomes 3, and RemoveAt(3)
                                		// removes the fourth color of LayerPlasma.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color);
                                		// When LayerPlasma.ColorTable has been emptied, one black
                                		// color and a count of 1 are restored.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerPlasma returns to 0 after every
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Ventilador uses LayerFan, where Total_Color counts its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color >= 1) {
                                		// Example: Total_Color 2 becomes 1, and RemoveAt(1)
                                		// removes the second color of LayerFan.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color);
                                		// If LayerFan.ColorTable is now empty, Color.Black is
                                		// appended and Total_Color returns to 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerFan is reset to 0 after a removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Estrellas works on LayerStarField, with Total_Color counting its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color >= 1) {
                                		// Example: Total_Color 3 becomes 2, and RemoveAt(2)
                                		// removes the third color of LayerStarField.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color);
                                		// An emptied LayerStarField.ColorTable gets one black
                                		// entry back, with the count restored to 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerStarField is set to 0 after each
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Gotas uses LayerGotas, with Total_Color counting its ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color >= 1) {
                                		// Example: Total_Color 5 becomes 4, and RemoveAt(4)
                                		// removes the fifth color of LayerGotas.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color);
                                		// If the removed color was the last one,
                                		// LayerGotas.ColorTable gets Color.Black and Total_Color
                                		// is 1 again.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerGotas returns to 0 after the
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // MetaBolas works on LayerMetaBolas, whose Total_Color counts its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color >= 1) {
                                		// Example: Total_Color 2 becomes 1, and RemoveAt(1)
                                		// removes the second color of LayerMetaBolas.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color);
                                		// Emptying LayerMetaBolas.ColorTable triggers the black
                                		// refill and a count of 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerMetaBolas is reset to 0 after every
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Satelite uses LayerSatelite, with Total_Color counting its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color >= 1) {
                                		// Example: Total_Color 3 becomes 2, and RemoveAt(2)
                                		// removes the third color of LayerSatelite.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color);
                                		// If LayerSatelite.ColorTable has been emptied, one
                                		// Color.Black is added and Total_Color returns to 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerSatelite is set to 0 after a
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Rotacion works on LayerRotacion, whose Total_Color counts its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color >= 1) {
                                		// Example: Total_Color 4 becomes 3, and RemoveAt(3)
                                		// removes the fourth color of LayerRotacion.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color);
                                		// Reaching 0 means LayerRotacion.ColorTable is empty; the
                                		// refill puts one black color back and restores the count
                                		// to 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerRotacion returns to 0 after each
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Acercamiento edits LayerObjetoZoom, with Total_Color counting
                                // its ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color >= 1) {
                                		// Example: Total_Color 2 becomes 1, and RemoveAt(1)
                                		// removes the second color of LayerObjetoZoom.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color);
                                		// If LayerObjetoZoom.ColorTable is left empty, Color.Black
                                		// is appended and the count goes back to 1.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerObjetoZoom is set to 0 after a
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                                // Relleno works on LayerRelleno, with Total_Color counting its
                                // ColorTable.
                                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                                	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color >= 1) {
                                		// Example: Total_Color 3 becomes 2, and RemoveAt(2)
                                		// removes the third color of LayerRelleno.ColorTable.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color -= 1;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color);
                                		// An emptied LayerRelleno.ColorTable gets one black color
                                		// back and a count of 1, and Flag_Colors is set.
                                		if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color == 0) {
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ColorTable.Add(Color.Black);
                                			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color += 1;
                                			PaletaColor2.Flag_Colors = true;
                                		}
                                		// ContarColor on LayerRelleno returns to 0 after each
                                		// removal.
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ContarColor = 0;
                                		VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                                		// As in the other cases, the repaint is requested only
                                		// after a color was actually removed, because it sits
                                		// inside the Total_Color guard.
                                		PaletaColor2.Invalidate();
                                	}
                                	break;
                            }
                        }
	}
}
