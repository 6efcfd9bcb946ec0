/*
 * Removes the last colour from the palette of the selected layer of the current button on screen 1
 * when the delete button is pressed. One click handler reads that layer through
 * VariablesGlobal.MtcsTrabajo.pantalla1, indexed by No_Boton and No_Layer_Selected, and switches
 * on its TypeEffect. Each handled effect has its own case because each keeps its own colour list,
 * count and colour index. Most cases decrement the stored count, use it as the index to remove,
 * re-add black when the count reaches zero, reset or re-aim the effect's colour index, and ask
 * PaletaColor1 to repaint. The Fuego case instead works from the list length and adds no
 * placeholder.
 */
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using EVVAVEL;
using PANTA_LAYER;
using ALVEREN;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO.Ports;
using System.Management;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ALDEREX
{
	public partial class Main_Form : Form
	{
		/// <summary>
		/// Handles the delete button for the selected layer of the current button. It drops the
		/// last colour from that effect's palette and always leaves at least one colour, adding
		/// black if the palette would be emptied (the fire effect is the exception). It then resets
		/// the effect's colour counter or buffers and repaints the palette. If the effect's count
		/// is already below 1, nothing is removed and the palette is not repainted.
		/// </summary>
		private void Btn_Borrar_Click(object sender, EventArgs e)
		{
			// Flag_Init is cleared before any branch, so the layer is marked for re-initialisation
			// on every click. This holds even when the count is zero and nothing is removed, and
			// for effect types not listed below.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
			// Each effect keeps its own colour list and count, so the removal is repeated per
			// effect type. An effect type with no case here gets only the Flag_Init reset.
			switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
			{
			// The Scroll case works on LayerScroll, whose palette is ColorTable with Total_Color
			// as its count. It resets no colour index and rebuilds no buffers, so only the list,
			// the count and the palette view change.
			case Numerador.Effect_Type.Scroll:
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
				// The guard uses the stored count rather than ColorTable.Count. The count and the
				// list length must stay equal, or the RemoveAt below targets the wrong entry or
				// throws.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color >= 1)
				{
					// The count is decremented first so that it becomes the index of the last
					// entry. For example, with 3 colours the count becomes 2 and RemoveAt(2)
					// removes the third colour.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color -= 1;
					// With the count and the list in step, this always drops the last entry. With
					// a single colour, Total_Color falls from 1 to 0, RemoveAt(0) empties the
					// list, and the check below then refills it.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color);
					// The palette must never be left empty. Removing the only colour leaves a
					// count of 0, so black is added back and the count returns to 1.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color == 0)
					{
						// Black goes into the now empty list at index 0, so the layer still has
						// one colour to draw.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable.Add(Color.Black);
						// The increment brings the count back to 1 to match the one-entry list.
						// Without it, the next delete would see a count of 0 and be refused by the
						// guard even though the list still holds black.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color++;
						// Flag_Colors is set only when the black placeholder was inserted, not on
						// an ordinary removal.
						this.PaletaColor1.Flag_Colors = true;
					}
					// This clear sits inside the guard, after the list has changed. The flag is
					// already false from the reset at the top of the handler, so the layer ends up
					// marked for re-initialisation either way.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// Invalidate only queues a repaint; the palette redraws on the next paint
					// message from the updated list.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The ColorChange case edits LayerChgd, whose colours sit in ColorTableChange with
			// Total_Change as the count and Contar_Color_Change as the current position in that
			// list.
			case Numerador.Effect_Type.ColorChange:
				// This uses the same count-as-index rule as the solid case; Total_Change must
				// equal ColorTableChange.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change >= 1)
				{
					// For example, 2 colours gives Total_Change 1, and RemoveAt(1) drops the
					// second colour.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change -= 1;
					// For a single colour, Total_Change has just dropped to 0, so this is
					// RemoveAt(0), which empties the list and sends control into the placeholder
					// branch below.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change);
					// After the decrement, a count of 0 means the list was just emptied. A count
					// of 1 or more means real colours remain and no placeholder is added.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change == 0)
					{
						// Black refills the emptied ColorTableChange, so the effect keeps exactly
						// one colour.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange.Add(Color.Black);
						// Restores Total_Change to 1, matching the single black entry, so a later
						// delete passes the guard again.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change++;
						// Flag_Colors on the palette control is raised only in this placeholder
						// branch, in the same way as in every other case that re-adds black.
						this.PaletaColor1.Flag_Colors = true;
					}
					// The change-effect colour counter restarts at the first colour, so it cannot
					// point past the shortened list.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Contar_Color_Change = 0;
					// The repaint is queued last, after the list, the count and the position have
					// all been updated.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The ColorsFade case edits LayerPWM, where ColorTablePWM holds the colours, Total_PWM
			// counts them, and Contar_Color_PWM plus two R/G/B sets follow the fade between
			// colours.
			case Numerador.Effect_Type.ColorsFade:
				// This uses the same count-as-index rule; Total_PWM must equal
				// ColorTablePWM.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM >= 1)
				{
					// For 4 colours Total_PWM becomes 3, which is the index of the fourth and last
					// colour, removed on the next line.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM -= 1;
					// The removal uses the freshly decremented Total_PWM, so the decrement above
					// must come first. In the other order the index would equal the list length
					// and point past the end.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM);
					// Reaching 0 here means the only colour was just removed and the list is
					// empty.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM == 0)
					{
						// Black becomes the sole fade colour, so the fade has one colour to work
						// from.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM.Add(Color.Black);
						// Total_PWM returns to 1 to stay equal to the length of ColorTablePWM.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter and both sets of R/G/B channel values are zeroed, so the
					// PWM cycle restarts from the first colour with cleared channel values.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Contar_Color_PWM = 0;
					// The first R/G/B set is cleared channel by channel, starting with red.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_R1 = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_G1 = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_B1 = 0;
					// The second set is cleared in the same way. Clearing only one set would leave
					// the other holding values from before the removal.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_R2 = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_G2 = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.PWM_B2 = 0;
					// The repaint is queued after all seven resets, so the palette redraws from
					// the shortened list.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The SnakeColor case edits LayerSnake, with ColorTableSnake, Total_Snake and
			// Apuntar_Color_Snake acting as list, count and pointer.
			case Numerador.Effect_Type.SnakeColor:
				// This uses the same count-as-index rule; Total_Snake must equal
				// ColorTableSnake.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake -= 1;
					// For 2 colours, Total_Snake becomes 1 and RemoveAt(1) drops the second,
					// leaving one real colour, so the placeholder branch below is skipped.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake == 0)
					{
						// Black refills the emptied snake palette, giving the pointer reset below
						// a valid index 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake.Add(Color.Black);
						// Total_Snake goes back to 1 to match the single black entry.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The snake colour pointer returns to index 0, which always exists after the
					// removal because the placeholder keeps at least one entry.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Apuntar_Color_Snake = 0;
					// The repaint is queued once the list, count and pointer are consistent.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Senoide case edits LayerSeno, with ColorTableSeno as the list and
			// Total_Color_Seno as its count.
			case Numerador.Effect_Type.Senoide:
				// This uses the same count-as-index rule; Total_Color_Seno must equal
				// ColorTableSeno.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno -= 1;
					// For 3 colours, Total_Color_Seno becomes 2 and RemoveAt(2) removes the third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno == 0)
					{
						// Black refills the emptied sine palette so it never stays empty.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno.Add(Color.Black);
						// The count returns to 1, which keeps the guard above usable on the next
						// click.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// In this case only the palette and its count change; no colour counter is
					// reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Pongs case edits LayerPings, with ColorTablePing, its count Total_Color_Ping and
			// the counter Contar_Color_Ping, which follows the count rather than restarting at 0.
			case Numerador.Effect_Type.Pongs:
				// This uses the same count-as-index rule; Total_Color_Ping must equal
				// ColorTablePing.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping -= 1;
					// For 5 colours, Total_Color_Ping becomes 4 and RemoveAt(4) removes the fifth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping == 0)
					{
						// Black refills the emptied ping palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.ColorTablePing.Add(Color.Black);
						// The count returns to 1, so the counter assignment below also yields 1.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// Here the counter is set to the new count instead of 0. For example, removing
					// from 3 colours leaves 2, and Contar_Color_Ping becomes 2. If the black
					// placeholder was re-added, it becomes 1.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping;
					// The repaint is queued after the counter has been set from the new count.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Rain case edits LayerRain: ColorTableRain counted by TotalColor_Rain, the colour
			// counter ContarColorLluvia, and the position arrays XRain and YRain, which are
			// rebuilt on each removal.
			case Numerador.Effect_Type.Rain:
				// This uses the same count-as-index rule; TotalColor_Rain must equal
				// ColorTableRain.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain -= 1;
					// For 1 colour, TotalColor_Rain becomes 0 and RemoveAt(0) empties the list,
					// which the placeholder branch below then refills.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain == 0)
					{
						// Black refills the emptied rain palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain.Add(Color.Black);
						// The count goes back to 1 before the counter is derived from it, so the
						// counter line below computes 1 - 1 = 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The counter points at the last remaining colour, one below the count. For
					// example, 4 colours become 3 and the counter becomes 2. With the placeholder
					// alone, the counter is 1 - 1 = 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain - 1;
					// XRain and YRain are reallocated with FaderCountX_Rain + 1 elements each, all
					// starting at 0. For example, a fader value of 9 gives 10 positions. Positions
					// computed with the old palette are discarded.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderCountX_Rain + 1];
					// YRain takes the same FaderCountX_Rain + 1 length as XRain, so the two arrays
					// stay the same size after the rebuild.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderCountX_Rain + 1];
					// The repaint is queued after both position arrays have been replaced.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Explosion case edits LayerExplo, where ColorTableExplo holds the colours and
			// Total_Color_Explo must stay equal to its length, since the count doubles as the
			// index removed.
			case Numerador.Effect_Type.Explosion:
				// A count of 0 skips the whole case, leaving only the Flag_Init reset from the top
				// of the handler.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo -= 1;
					// For 5 colours, Total_Color_Explo becomes 4 and RemoveAt(4) removes the
					// fifth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo == 0)
					{
						// Black refills the emptied explosion palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.ColorTableExplo.Add(Color.Black);
						// The count returns to 1 to match the one-entry list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo++;
						// The palette control's Flag_Colors is raised only when the placeholder
						// was added.
						this.PaletaColor1.Flag_Colors = true;
					}
					// Counter_Color restarts at 0, an index that exists because at least one
					// colour is left after the branch above.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Counter_Color = 0;
					// The repaint is queued after the counter reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Lineas case edits LayerLines: ColorTableLines counted by Total_Color_Lines, the
			// counter Contar_Color_Lines, and four 2-D buffers sized by FaderCantidad_Lines and
			// FaderCantidad_Puntos.
			case Numerador.Effect_Type.Lineas:
				// This uses the same count-as-index rule; Total_Color_Lines must equal
				// ColorTableLines.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines -= 1;
					// For 2 colours, Total_Color_Lines becomes 1 and RemoveAt(1) drops the second
					// colour.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines == 0)
					{
						// Black refills the emptied line palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.ColorTableLines.Add(Color.Black);
						// The count returns to 1, so the counter line below gives 1 - 1 = 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// As in the rainbow case, the counter is set to the last valid index, count
					// minus 1. For example, 5 colours become 4 and the counter becomes 3.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines - 1;
					// All four line buffers are reallocated as FaderCantidad_Lines by
					// FaderCantidad_Puntos grids of zeros. For example, 4 lines of 6 points gives
					// a 4×6 array. This drops every position and offset computed before the
					// removal.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
					// Y_lines takes the same two dimensions as X_lines, so one (line, point) index
					// pair addresses all four buffers alike.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
					// The X offset buffer is rebuilt with the same dimensions, every cell starting
					// at 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
					// The Y offset buffer is rebuilt last, with the same dimensions and zeroed
					// cells.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
					// The repaint is only queued, so clearing Flag_Init on the next line still
					// happens before the palette redraws.
					this.PaletaColor1.Invalidate();
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
				}
				break;
			// The Objetos case edits LayerShapes, with ColorTableShapes counted by
			// Total_Color_Shapes and ContarColor as its colour index.
			case Numerador.Effect_Type.Objetos:
				// This uses the same count-as-index rule; Total_Color_Shapes must equal
				// ColorTableShapes.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes -= 1;
					// For 3 colours, Total_Color_Shapes becomes 2 and RemoveAt(2) removes the
					// third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes == 0)
					{
						// Black refills the emptied shape palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ColorTableShapes.Add(Color.Black);
						// The count returns to 1 to stay equal to the list length.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The shape colour counter restarts at index 0, which always exists after the
					// removal.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ContarColor = 0;
					// The repaint is queued after the colour index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Gusanos case edits LayerGusanos, with ColorTableGusanos, its count
			// Total_ColorGusanos and the index ContarColor.
			case Numerador.Effect_Type.Gusanos:
				// This uses the same count-as-index rule; Total_ColorGusanos must equal
				// ColorTableGusanos.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos -= 1;
					// For 4 colours, Total_ColorGusanos becomes 3 and RemoveAt(3) removes the
					// fourth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ColorTableGusanos.Add(Color.Black);
						// The count returns to 1, matching the single black entry.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ContarColor = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The ObjetosInOut case edits LayerObjetosInOut, with ColorTableObjetosInOut, its
			// count Total_ColorInOut and the index ContarColorObjetos_InOut.
			case Numerador.Effect_Type.ObjetosInOut:
				// This uses the same count-as-index rule; Total_ColorInOut must equal
				// ColorTableObjetosInOut.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut -= 1;
					// For 2 colours, Total_ColorInOut becomes 1 and RemoveAt(1) drops the second,
					// so no placeholder is needed.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ContarColorObjetos_InOut = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Petalos case edits LayerPetalos, with ColorTablePetalos, its count
			// Total_ColorPetalos and the index Contar_Color_Petalos.
			case Numerador.Effect_Type.Petalos:
				// This uses the same count-as-index rule; Total_ColorPetalos must equal
				// ColorTablePetalos.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos -= 1;
					// For 3 colours, Total_ColorPetalos becomes 2 and RemoveAt(2) removes the
					// third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.ColorTablePetalos.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Contar_Color_Petalos = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Huracan case edits LayerHuracan, with ColorTableHuracan, its count
			// Total_Color_Huracan and the index Counter_Color.
			case Numerador.Effect_Type.Huracan:
				// This uses the same count-as-index rule; Total_Color_Huracan must equal
				// ColorTableHuracan.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan -= 1;
					// For 1 colour, the count becomes 0 and RemoveAt(0) empties the list, so the
					// branch below adds black.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.ColorTableHuracan.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Counter_Color = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Radar case edits LayerRadar, with ColorTableRadar, its count Total_Color_Radar
			// and the index Counter_Color.
			case Numerador.Effect_Type.Radar:
				// This uses the same count-as-index rule; Total_Color_Radar must equal
				// ColorTableRadar.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar -= 1;
					// For 4 colours, Total_Color_Radar becomes 3 and RemoveAt(3) removes the
					// fourth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.ColorTableRadar.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Counter_Color = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Mosaico case edits LayerMosaico, with ColorTableMosaico, its count
			// TotalColor_Mosaico and the index ContarColor.
			case Numerador.Effect_Type.Mosaico:
				// This uses the same count-as-index rule; TotalColor_Mosaico must equal
				// ColorTableMosaico.Count.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico -= 1;
					// For 2 colours, TotalColor_Mosaico becomes 1 and RemoveAt(1) drops the
					// second.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ColorTableMosaico.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ContarColor = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Orbitando case edits LayerOrbita, whose ColorTable and Total_Color are separate
			// from those of the Scroll and other layers with the same member names.
			case Numerador.Effect_Type.Orbitando:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the orbit layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color -= 1;
					// For 3 colours, Total_Color becomes 2 and RemoveAt(2) removes the third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color == 0)
					{
						// Black refills the emptied orbit palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Counter_Color = 0;
					// The repaint is queued after Counter_Color is reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Espacial case edits LayerEspacial, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Espacial:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for this layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color -= 1;
					// For 5 colours, Total_Color becomes 4 and RemoveAt(4) removes the fifth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ContarColor = 0;
					// The repaint is queued after the index reset.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Fuego case edits LayerFuego and differs from the others: it tests
			// ColorTable.Count, takes the index from the list length, decrements Total_Color
			// separately, and re-adds no black colour.
			case Numerador.Effect_Type.Fuego:
				// The fire effect is guarded by the list length instead of Total_Color, and no
				// black placeholder is added afterwards. Deleting here can leave the palette with
				// no colours.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.Count > 0)
				{
					// Total_Color is decremented on its own; the entry removed below is chosen
					// from ColorTable.Count, not from this count.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color -= 1;
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.Count > 0)
					{
						// Count - 1 is the last entry. For example, with 3 colours RemoveAt(2)
						// removes the third.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.Count - 1);
					}
					else
					{
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.RemoveAt(0);
					}
				}
				// These three steps sit outside the guard. The counter reset, the
				// re-initialisation and the repaint happen even when the list was already empty.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ContarColor = 0;
				// Flag_Init is cleared again here, outside the guard, so it is cleared even when
				// the list was already empty.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
				// The repaint is requested even when nothing was removed, which none of the other
				// cases does.
				this.PaletaColor1.Invalidate();
				break;
			// The Plasma case edits LayerPlasma, with ColorTable, Total_Color and the index
			// ContarColor. Like the cases after it, it also clears Flag_Init inside the guard.
			case Numerador.Effect_Type.Plasma:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the plasma layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color -= 1;
					// For 3 colours, Total_Color becomes 2 and RemoveAt(2) removes the third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color == 0)
					{
						// Black refills the emptied plasma palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and Flag_Init is cleared again so
					// the effect rebuilds with the shortened palette.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the index reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Ventilador case edits LayerFan, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Ventilador:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the fan layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color -= 1;
					// For 2 colours, Total_Color becomes 1 and RemoveAt(1) drops the second.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color == 0)
					{
						// Black refills the emptied fan palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Estrellas case edits LayerStarField, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Estrellas:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the star field layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color -= 1;
					// For 4 colours, Total_Color becomes 3 and RemoveAt(3) removes the fourth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Gotas case edits LayerGotas, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Gotas:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the drops layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color -= 1;
					// For 1 colour, Total_Color becomes 0 and RemoveAt(0) empties the list, so the
					// branch below adds black.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The MetaBolas case edits LayerMetaBolas, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.MetaBolas:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for this layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color -= 1;
					// For 3 colours, Total_Color becomes 2 and RemoveAt(2) removes the third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Satelite case edits LayerSatelite, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Satelite:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the satellite layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color -= 1;
					// For 2 colours, Total_Color becomes 1 and RemoveAt(1) drops the second.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Rotacion case edits LayerRotacion, with ColorTable, Total_Color and the index
			// ContarColor.
			case Numerador.Effect_Type.Rotacion:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the rotation layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color -= 1;
					// For 5 colours, Total_Color becomes 4 and RemoveAt(4) removes the fifth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Acercamiento case edits LayerObjetoZoom, with ColorTable, Total_Color and the
			// index ContarColor.
			case Numerador.Effect_Type.Acercamiento:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the zoom layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color -= 1;
					// For 4 colours, Total_Color becomes 3 and RemoveAt(3) removes the fourth.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear.
					this.PaletaColor1.Invalidate();
				}
				break;
			// The Relleno case is the last handled effect. It edits LayerRelleno, with ColorTable,
			// Total_Color and the index ContarColor.
			case Numerador.Effect_Type.Relleno:
				// This uses the same count-as-index rule; Total_Color must equal ColorTable.Count
				// for the fill layer.
				if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color >= 1)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color -= 1;
					// For 3 colours, Total_Color becomes 2 and RemoveAt(2) removes the third.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color);
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color == 0)
					{
						// Black refills the emptied palette.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ColorTable.Add(Color.Black);
						// The count returns to 1 to match the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color++;
						this.PaletaColor1.Flag_Colors = true;
					}
					// The colour counter restarts at index 0, and the layer is marked for
					// re-initialisation.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
					// The repaint is queued after the reset and the flag clear, ending the last
					// handled case.
					this.PaletaColor1.Invalidate();
				}
				break;
			}
		}
	}
}
