/*
 * Handles a click on the delete button by removing the last color from the color list of the
 * effect on the selected layer. The layer is found through VariablesGlobal.MtcsTrabajo.pantalla2,
 * using the button index No_Boton and the layer index No_Layer_Selected2. The switch on TypeEffect
 * picks that effect's own sub-object. In most branches the effect's count is lowered first and
 * then used as the RemoveAt index. If the count reaches zero, a single Color.Black entry is put
 * back. The branch then resets that effect's counter fields and calls Invalidate on the
 * PaletaColor2Ajedrez control so it redraws.
 */
namespace ALDEREX
{
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
#endregion

public partial class FrmEfxAjedrez_2 : System.Windows.Forms.Form
{
		/// <summary>
		/// Each access walks the full chain
		/// lstBtns[No_Boton].lyrUser[No_Layer_Selected2].LayerAjedrez.LyrAj1 again, so both indices
		/// must be valid in their lists for the whole handler. If either is out of range, the first
		/// indexing throws. By then QueEfxEs has already been set, and nothing in any color table
		/// has changed.
		/// </summary>
		private void Btn_Borrar_Click(object sender, System.EventArgs e)
		{
			// QueEfxEs is set to 1 before any lookup or branch. It therefore changes on every
			// click, even when the selected effect has nothing left to delete or has no case
			// below.
			VariablesGlobal.QueEfxEs = 1;
			// Flag_Init is cleared for the selected layer on every click, before the switch. This
			// holds whatever the effect type is, and even when its count is already 0 and nothing
			// else happens.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
			
			// Each effect type keeps its own color list and count inside its own sub-object of
			// LyrAj1, so only the active effect's table is changed. A TypeEffect value with no
			// case here leaves the switch having done only the two assignments above.
			switch(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect)
			{
				 // Scroll works on LayerScroll.ColorTable, with Total_Color as its count. The case
				 // shows the shape that most later cases repeat: guard, decrement, remove at the
				 // new count, black refill when empty, counter reset, repaint.
				 case LAYERDATOS.Numerador.Effect_Type.Scroll : 
					// A count of 0 means there is nothing to delete. The whole block is skipped,
					// including the repaint, so the palette is not invalidated from this branch.
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color>=1)
					{

						// The decrement comes first so that the count becomes the zero-based index
						// of the last entry. Example: Total_Color 3 with ColorTable [red, green,
						// blue] becomes 2, and RemoveAt(2) drops blue. Swapping the two lines
						// would index one past the end.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color-=1;
						// Total_Color must not be greater than ColorTable.Count. Otherwise
						// RemoveAt throws ArgumentOutOfRangeException after the count has already
						// been lowered, and the two fall out of step.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color);
							
						// Zero here means the only remaining color was just removed. Example:
						// Total_Color 1 with [red] becomes 0, RemoveAt(0) empties the list, and
						// this branch refills it. While count and list length match, they leave
						// this branch at 1 and one entry.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color == 0)
						{
							// The black entry is added before the count goes back up, so it sits
							// at index 0. That matches the restored count of 1, and a later delete
							// will remove this same entry again and add it back.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color+=1;
							// Flag_Colors on the palette control is raised only on this refill
							// path. An ordinary removal that leaves one or more colors does not
							// touch it.
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Flag_Init for the layer is cleared again here, after the table change.
						// Its value is the same as the one set at the top of the handler.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						// Invalidate only queues a repaint of the palette control for the next
						// paint message. It does not draw immediately, and because it sits inside
						// the guard, a click with nothing to delete does not ask for a redraw.
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// ColorChange uses LayerChgd, with Total_Change as the count and ColorTableChange
				// as the list. It follows the Scroll steps, except that its reset touches
				// Contar_Color_Change rather than Flag_Init.
				case LAYERDATOS.Numerador.Effect_Type.ColorChange : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change>=1)
					{

						// Example: Total_Change 2 with two entries becomes 1, and RemoveAt(1)
						// removes the second entry, leaving one. Total_Change has to match
						// ColorTableChange.Count for the removed entry to be the last one.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change);
							
						// When the count reaches zero, Color.Black is added and the count is set
						// back to 1. This keeps ColorTableChange from being left empty whenever
						// count and list length agreed before the click.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
									  
						// Contar_Color_Change is set to 0 after every deletion in this branch,
						// whether or not the black entry was added.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Contar_Color_Change = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// ColorsFade works on LayerPWM, using Total_PWM and ColorTablePWM. Compared with
				// the other branches, its reset also clears six PWM_ values, not just one counter.
				case LAYERDATOS.Numerador.Effect_Type.ColorsFade : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM >=1)
					{

						// The decrement-then-remove order drops the last color. Example: Total_PWM
						// 4 becomes 3, and RemoveAt(3) takes the fourth entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM);
							
						// Reaching zero triggers the same refill as elsewhere: one Color.Black
						// entry, count 1, and Flag_Colors raised on the palette.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
									  
						// Contar_Color_PWM and all six of PWM_R1, PWM_G1, PWM_B1, PWM_R2, PWM_G2
						// and PWM_B2 are set to 0. None of these fields keeps a value it held
						// before the list changed.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Contar_Color_PWM = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_R1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_G1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_B1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_R2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_G2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.PWM_B2 = 0;

						// The repaint is requested only after all seven fields are zeroed. Since
						// Invalidate defers painting, the order within the block only matters if
						// the control reads these fields while painting.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				// SnakeColor uses LayerSnake, with Total_Snake as its count and ColorTableSnake as
				// its list. Its reset field is Apuntar_Color_Snake.
				case LAYERDATOS.Numerador.Effect_Type.SnakeColor : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake >= 1)
					{

						// Example: Total_Snake 2 becomes 1, and RemoveAt(1) removes the second
						// snake color, leaving index 0 in place.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake);
							
						// Removing the only snake color empties ColorTableSnake. The refill
						// restores one black entry and a count of 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Apuntar_Color_Snake is set to 0 after each deletion here. It is cleared
						// even when colors remain.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Apuntar_Color_Snake = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Senoide uses LayerSeno, with Total_Color_Seno and ColorTableSeno. It is the only
				// count-guarded branch that resets no counter and does not touch Flag_Init: after
				// the removal and optional refill it only repaints.
				case LAYERDATOS.Numerador.Effect_Type.Senoide : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno >= 1)
					{

						// Example: Total_Color_Seno 3 becomes 2, and RemoveAt(2) drops the third
						// entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno);
							
						// Zero triggers the black refill and Flag_Colors, so the list keeps one
						// entry and the count goes back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// No field of LayerSeno is reset here. Any counter it holds keeps its
						// value after the list shrinks.
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Pongs uses LayerPings, with Total_Color_Ping and ColorTablePing. Unlike most
				// cases, it sets its counter to the new count rather than to 0.
				case LAYERDATOS.Numerador.Effect_Type.Pongs : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping >= 1)
					{

						// Example: Total_Color_Ping 3 becomes 2, and RemoveAt(2) removes the last
						// of three colors.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping);
							
						// If the last color went, the list is refilled with black and the count
						// returns to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Contar_Color_Ping gets the count itself, which is one past the last
						// index. Example: three colors reduced to two gives Contar_Color_Ping 2;
						// after a refill it is 1.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Rain uses LayerRain, with TotalColor_Rain and ColorTableRain. It is one of two
				// branches that rebuild position arrays as well as resetting a counter.
				case LAYERDATOS.Numerador.Effect_Type.Rain : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain >=1)
					{

						// Example: TotalColor_Rain 4 becomes 3, and RemoveAt(3) drops the fourth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain);
							
						// Zero after removal triggers the black refill, so ContarColorLluvia below
						// is computed from a count of at least 1 whenever count and list matched.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
						// ContarColorLluvia is set to the index of the last remaining color, count
						// minus one. Example: 4 colors reduced to 3 gives 2, and after a refill to
						// 1 color it gives 0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1;
					    // XRain is replaced by a new float array of FaderCountX_Rain + 1 elements,
					    // all 0.0. Previous values are dropped, and a FaderCountX_Rain below -1
					    // gives a negative size, so the allocation throws.
					    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain + 1];
                        // YRain is rebuilt with the same length as XRain, from the same
                        // FaderCountX_Rain + 1. This keeps the two arrays equal in size. Example:
                        // FaderCountX_Rain 9 gives two arrays of 10 zeros.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain + 1];
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Explosion uses LayerExplo, with Total_Color_Explo and ColorTableExplo. Its reset
				// field is Counter_Color.
				case LAYERDATOS.Numerador.Effect_Type.Explosion : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo >= 1)
					{

						// Example: Total_Color_Explo 2 becomes 1, and RemoveAt(1) removes the
						// second color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo);
							
						// An emptied ColorTableExplo is refilled with Color.Black and its count
						// set back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Counter_Color on LayerExplo is set to 0 after each deletion in this
						// branch, before the repaint.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Counter_Color = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Lineas uses LayerLines, with Total_Color_Lines and ColorTableLines. Besides the
				// counter, it rebuilds four two-dimensional int arrays and clears Flag_Init after
				// the repaint call.
				case LAYERDATOS.Numerador.Effect_Type.Lineas : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines >= 1)
					{

						// Example: Total_Color_Lines 5 becomes 4, and RemoveAt(4) drops the fifth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines);
							
						// If the table has just been emptied, black is added and the count goes
						// back to 1, so Contar_Color_Lines below becomes 0 rather than -1.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
						// Contar_Color_Lines becomes the last valid index, count minus one, as in
						// the Rain branch. Example: 3 colors reduced to 2 gives 1.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines - 1;
						// X_lines is reallocated as a FaderCantidad_Lines by FaderCantidad_Puntos
						// int grid filled with zeros. Example: 5 by 10 gives 50 zero cells. A
						// negative size for either dimension makes this throw.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						// XOffset_lines and YOffset_lines get the same dimensions as X_lines and
						// Y_lines. All four grids therefore share one shape and start from zero.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						PaletaColor2Ajedrez.Invalidate();
						// Flag_Init is cleared after Invalidate here. Invalidate only queues the
						// repaint, so the flag already holds false by the time the control
						// actually paints from the message loop.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
					}
					break;
				// Objetos uses LayerShapes, with Total_Color_Shapes and ColorTableShapes. Its
				// reset field is ContarColor.
				case LAYERDATOS.Numerador.Effect_Type.Objetos : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes >= 1)
					{

						// Example: Total_Color_Shapes 3 becomes 2, and RemoveAt(2) removes the
						// third shape color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes);
							
						// An emptied shape table gets one black entry back, its count is restored
						// to 1, and Flag_Colors is raised.
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColor on LayerShapes is set to 0 after every deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ContarColor = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
					// Gusanos uses LayerGusanos, with Total_ColorGusanos and ColorTableGusanos. It
					// follows the same steps and resets ContarColor.
					case LAYERDATOS.Numerador.Effect_Type.Gusanos : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos >= 1)
					{

						// Example: Total_ColorGusanos 2 becomes 1, and RemoveAt(1) removes the
						// second entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColor on LayerGusanos is set to 0, whether or not the black refill
						// ran.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ContarColor = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
			  		 
				// ObjetosInOut uses LayerObjetosInOut, with Total_ColorInOut and
				// ColorTableObjetosInOut. Its reset field is ContarColorObjetos_InOut.
				case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut >= 1)
					{

						// Example: Total_ColorInOut 4 becomes 3, and RemoveAt(3) drops the fourth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColorObjetos_InOut is set to 0 after each deletion in this branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
			 
				// Petalos uses LayerPetalos, with Total_ColorPetalos and ColorTablePetalos. Its
				// reset field is Contar_Color_Petalos.
				case LAYERDATOS.Numerador.Effect_Type.Petalos : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos >= 1)
					{

						// Example: Total_ColorPetalos 1 becomes 0, RemoveAt(0) empties the table,
						// and the refill below adds black back.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Contar_Color_Petalos is set to 0 after each deletion in this branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Contar_Color_Petalos = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;  
				// Huracan uses LayerHuracan, with Total_Color_Huracan and ColorTableHuracan. Its
				// reset field is Counter_Color.
				case LAYERDATOS.Numerador.Effect_Type.Huracan : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan >= 1)
					{

						// Example: Total_Color_Huracan 3 becomes 2, and RemoveAt(2) removes the
						// last of three colors.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Counter_Color on LayerHuracan is set to 0 after each deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Counter_Color = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
 
				// Radar uses LayerRadar, with Total_Color_Radar and ColorTableRadar. Its reset
				// field is Counter_Color.
				case LAYERDATOS.Numerador.Effect_Type.Radar : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar >= 1)
					{

						// Example: Total_Color_Radar 2 becomes 1, and RemoveAt(1) drops the second
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Counter_Color on LayerRadar is set to 0 after each deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Counter_Color = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Mosaico uses LayerMosaico, with TotalColor_Mosaico and ColorTableMosaico. Its
				// reset field is ContarColor.
				case LAYERDATOS.Numerador.Effect_Type.Mosaico : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico >= 1)
					{

						// Example: TotalColor_Mosaico 3 becomes 2, and RemoveAt(2) drops the third
						// entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
						// ContarColor on LayerMosaico is set to 0 after each deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ContarColor = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Orbitando uses LayerOrbita, whose count and list are named Total_Color and
				// ColorTable. Its reset field is Counter_Color.
				case LAYERDATOS.Numerador.Effect_Type.Orbitando : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color>=1)
					{

						// Example: Total_Color 2 becomes 1, and RemoveAt(1) removes the second
						// orbit color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// Counter_Color on LayerOrbita is set to 0 after each deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Counter_Color = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Espacial uses LayerEspacial, with Total_Color and ColorTable. Its reset field is
				// ContarColor.
				case LAYERDATOS.Numerador.Effect_Type.Espacial : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color>=1)
					{

						// Example: Total_Color 4 becomes 3, and RemoveAt(3) removes the fourth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColor on LayerEspacial is set to 0 after each deletion in this
						// branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ContarColor = 0;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Fuego differs from every other case. It guards on ColorTable.Count instead of
				// Total_Color and takes the removal index from Count. It adds no black entry and
				// does not raise Flag_Colors, so this table can be left empty.
				case LAYERDATOS.Numerador.Effect_Type.Fuego :
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count>0)
					{
						// Total_Color is lowered by one, but it is not used to choose the entry.
						// If it and ColorTable.Count differed before the click, they differ by the
						// same amount afterwards. Example: Count 2 with Total_Color 2 leaves 1 and
						// 1.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color-=1;
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count>0)
						{
							// RemoveAt(Count - 1) always takes the last entry, whatever
							// Total_Color holds. Example: a table of three colors loses its third
							// and keeps two.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count - 1);
						}
						else
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.RemoveAt(0);
						}
					}
						  
					// The reset of ContarColor, the clearing of Flag_Init and the repaint sit
					// outside the guard. In this branch they run even when ColorTable was already
					// empty and nothing was removed.
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
					
					PaletaColor2Ajedrez.Invalidate();
					break; 
				// Plasma uses LayerPlasma, with Total_Color and ColorTable. Its reset sets
				// ContarColor to 0 and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.Plasma : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color >= 1)
					{

						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third
						// plasma color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColor is set to 0 and Flag_Init is cleared before the repaint
						// request. Both are skipped when the count was already 0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Ventilador uses LayerFan, with Total_Color and ColorTable. It resets ContarColor
				// and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.Ventilador : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color>=1)
					{

						// Example: Total_Color 2 becomes 1, and RemoveAt(1) drops the second fan
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Estrellas uses LayerStarField, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init when a color is removed.
				case LAYERDATOS.Numerador.Effect_Type.Estrellas : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color >=1)
					{

						// Example: Total_Color 1 becomes 0, the table empties, and the refill
						// below puts black back at index 0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Gotas uses LayerGotas, with Total_Color and ColorTable. It resets ContarColor
				// and clears Flag_Init when a color is removed.
				case LAYERDATOS.Numerador.Effect_Type.Gotas : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color >= 1)
					{

						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the last drop
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// MetaBolas uses LayerMetaBolas, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.MetaBolas : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color >= 1)
					{

						// Example: Total_Color 2 becomes 1, and RemoveAt(1) drops the second
						// entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color == 0)
						{

							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Satelite uses LayerSatelite, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.Satelite : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color >= 1)
					{

						// Example: Total_Color 4 becomes 3, and RemoveAt(3) drops the fourth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Rotacion uses LayerRotacion, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.Rotacion : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color >= 1)
					{

						// Example: Total_Color 2 becomes 1, and RemoveAt(1) removes the second
						// rotation color.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Acercamiento uses LayerObjetoZoom, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init inside the guard.
				case LAYERDATOS.Numerador.Effect_Type.Acercamiento : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color >= 1)
					{

						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third
						// entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break; 
				// Relleno uses LayerRelleno, with Total_Color and ColorTable. It resets
				// ContarColor and clears Flag_Init, and that is the last case in the switch.
				case LAYERDATOS.Numerador.Effect_Type.Relleno : 
					if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color >= 1)
					{

						// Example: Total_Color 1 becomes 0, RemoveAt(0) empties the table, and the
						// refill restores one black entry with a count of 1.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color-=1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color);
							
						if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color+=1;
							PaletaColor2Ajedrez.Flag_Colors = true;

						}
									  
						// ContarColor is set to 0 and Flag_Init is cleared before the repaint
						// request. Neither happens when the count was 0 at entry.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
			}
		}
}}
