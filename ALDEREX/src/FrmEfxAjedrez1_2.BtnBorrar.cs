/*
 * Removes the last color from the palette of whichever effect is chosen on the second chess layer
 * (LyrAj2). That layer belongs to the selected user layer of the selected button. Each effect
 * keeps its own color list beside a separate count. The handler walks the shared VariablesGlobal
 * state down to that layer and clears its Flag_Init. It then switches on TypeEffect to pick which
 * effect's list and count to shorten. Most branches pop the last entry and put back a single
 * Color.Black when the list empties, so the palette never drops to zero colors. They then reset
 * that effect's color counter and call Invalidate on PaletaColor2Ajedrez.
 */
using System;
using System.Windows.Forms;

using ALVEREN;
using EVVAVEL;
using LAYERDATOS;
using System.Drawing;

namespace ALDEREX
{

    /// <summary>
    ///<para> ____________________________________________________________________________________________________________ </para>
    ///<para>| Forma para cambiar </para>
    ///<para>|____________________________________________________________________________________________________________|</para>
    /// </summary>
	
	public partial class FrmEfxAjedrez1_2 : Form
	{
        #region "Botones"

        /// <summary>
        /// Click handler for the delete button. QueEfxEs is set to 2 and Flag_Init is cleared
        /// before the switch, so both hold even when TypeEffect hits default or the chosen list is
        /// already empty. The target layer is reached on every line through MtcsTrabajo.pantalla1:
        /// lstBtns indexed by No_Boton, then lyrUser indexed by No_Layer_Selected. Those indices
        /// must be valid when the click arrives, or the first access throws. Only the one effect
        /// named by TypeEffect is changed; the lists of every other effect on the layer stay as
        /// they are.
        /// </summary>
        private void Btn_Borrar_Click(System.Object sender, System.EventArgs e)
        {
            // Controlar cual es el efecto
            VariablesGlobal.QueEfxEs = 2;
			
			// Decir que es falso y borrar
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;

			// Controlando cual es el Efecto
			switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect) {
				//Scroll
				case Numerador.Effect_Type.Scroll:
					// The count field, not ColorTable.Count, guards the removal. With Total_Color
					// at 0 the whole branch is skipped: no entry is removed, no repaint is
					// requested, and only the Flag_Init reset made before the switch takes effect.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color >= 1) {
						// The count is lowered first so that it becomes the index of the last
						// entry. With Total_Color 3 and colors [A, B, C] it drops to 2, and the
						// next line removes C, leaving [A, B].
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color -= 1;
						// Relies on Total_Color equalling ColorTable.Count. If the list holds more
						// entries than the count says, an earlier color is removed instead of the
						// last. If it holds fewer, RemoveAt throws ArgumentOutOfRangeException.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color);
						// A count of zero here means the only remaining color was just removed.
						// For example, Total_Color 1 with [A] becomes 0, A is removed at index 0,
						// and this block refills the list.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color == 0) {
							// One black entry is appended so the scroll palette is never left
							// empty. The next line raises the count back to 1 to match the list
							// length again.
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color += 1;
							// Flag_Colors is set true only on this refill path. An ordinary
							// removal that leaves at least one user color does not touch it.
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Flag_Init is cleared again here, which repeats the reset made before the
						// switch; it ends false either way.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						// Invalidate runs only after a color has actually been removed, so the
						// palette is redrawn from the shortened or refilled list.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
					// Change
				case Numerador.Effect_Type.ColorChange:
					// Same decrement-then-remove pattern as the scroll branch, but on LayerChgd,
					// where the count is Total_Change and the list is ColorTableChange. A count of
					// 0 skips everything, including the repaint.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change >= 1) {
						// Lowering the count first turns it into the last index. Total_Change 2
						// with [A, B] becomes 1, and B at index 1 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change);
						// When the last remaining color has gone, one black entry is added. This
						// keeps at least one entry in ColorTableChange after every successful
						// removal.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(Color.Black);
							// Restores Total_Change to 1 so it again equals the number of entries
							// after the black placeholder was added.
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Change is reset to 0 after every successful removal,
						// whether or not the black placeholder was added.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Contar_Color_Change = 0;
						// The repaint is requested after the counter reset, so the palette is
						// drawn with the final list and counter together.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
					//PWM 
				case Numerador.Effect_Type.ColorsFade:
					// The ColorsFade branch works on LayerPWM, counting with Total_PWM and storing
					// colors in ColorTablePWM. It needs at least one entry; otherwise nothing
					// below runs.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM >= 1) {
						// Example: Total_PWM 4 with four colors drops to 3. RemoveAt(3) then takes
						// the fourth and last color, leaving three.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM);
						// A count of 0 means the list just became empty, so a black entry is
						// appended and Total_PWM is raised back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM += 1;
							// Flag_Colors is raised only when the black placeholder replaced the
							// final color.
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// This branch clears more state after a removal than any other.
						// Contar_Color_PWM and all six PWM_ values (R1, G1, B1, R2, G2, B2) are
						// set to 0, so none of the numbers held for the previous list are kept.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Contar_Color_PWM = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_R1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_G1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_B1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_R2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_G2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.PWM_B2 = 0;
						// Repaint is requested once, after all seven fields are zeroed, so the
						// palette sees the finished state.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Snake
				case Numerador.Effect_Type.SnakeColor:
					// SnakeColor uses LayerSnake with Total_Snake as its count and ColorTableSnake
					// as its list. It follows the same rule: decrement the count, then remove at
					// the new count.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake >= 1) {
						// Trace with one color: Total_Snake 1 becomes 0, the color at index 0 is
						// removed, and the block below puts black back.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake);
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake == 0) {
							// Black is appended and Total_Snake raised on the next line, keeping
							// the count equal to ColorTableSnake.Count.
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// In this branch the field reset to 0 is Apuntar_Color_Snake; most other
						// branches reset a Contar or Counter field instead.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Apuntar_Color_Snake = 0;
						// The repaint request comes last, after the list, the count and
						// Apuntar_Color_Snake have all been updated.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Seno
				case Numerador.Effect_Type.Senoide:
					// Senoide works on LayerSeno, with Total_Color_Seno as its count and
					// ColorTableSeno as its list, under the same at-least-one guard.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno >= 1) {
						// With Total_Color_Seno 5 the count becomes 4, and index 4, the fifth and
						// last color, is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno);
						// An empty ColorTableSeno is refilled with a single black entry and its
						// count returned to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// In this branch no counter field of LayerSeno is reset; only the count,
						// the list, Flag_Colors on refill and the repaint change.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Pings
				case Numerador.Effect_Type.Pongs:
					// The Pongs case works on LayerPings, with Total_Color_Ping as its count and
					// ColorTablePing as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping >= 1) {
						// Decrement, then remove the last entry. Three colors leave the count at
						// 2, and index 2 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping);
						// When the list has just been emptied, black is appended and the count set
						// back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Ping takes the new count rather than 0. Removing one of
						// three colors leaves it at 2; after a black refill it is 1. It is
						// assigned after the refill block, so it always sees the final count.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping;
						// Repaint after Contar_Color_Ping is set, so the palette reflects both the
						// list and the counter.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
					
				//Rain
				case Numerador.Effect_Type.Rain:
					// Rain works on LayerRain, with TotalColor_Rain as its count and
					// ColorTableRain as its list. Besides the colors, it also rebuilds its
					// position arrays below.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain >= 1) {
						// Example: TotalColor_Rain 3 drops to 2, and RemoveAt(2) drops the third
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain);
						// If the only color was removed, ColorTableRain gets one black entry and
						// the count returns to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColorLluvia becomes the new count minus one, which is the index of
						// the last remaining color. Removing one of three leaves it at 1; after a
						// black refill it is 0. The refill runs first and keeps the count at least
						// 1, so the result here never goes below 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain - 1;
						// XRain is replaced by a new float array of FaderCountX_Rain + 1 elements,
						// all 0 because new arrays start zero-filled. With FaderCountX_Rain 10 it
						// holds 11 entries, indices 0 to 10. A value below -1 would make the
						// allocation throw OverflowException.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain + 1];
						// YRain is given its own fresh zero-filled array with the same length as
						// XRain.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain + 1];
						// The repaint is requested only after both arrays have been replaced.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
					
				//Explo
				case Numerador.Effect_Type.Explosion:
					// Explosion works on LayerExplo, with Total_Color_Explo as its count and
					// ColorTableExplo as its list, behind the usual count guard.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo >= 1) {
						// With two colors [A, B], the count drops to 1 and B is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo);
						// When the list is left empty, black is appended and Total_Color_Explo is
						// raised to 1 to match.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerExplo is reset to 0 after any successful removal.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Counter_Color = 0;
						// The repaint follows the counter reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Lines
				case Numerador.Effect_Type.Lineas:
					// Lineas works on LayerLines, with Total_Color_Lines as its count and
					// ColorTableLines as its list. Besides the colors, it also rebuilds four
					// coordinate arrays.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines >= 1) {
						// Decrementing first makes the count the last index. Total_Color_Lines 4
						// becomes 3, and the fourth color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines);
						// An emptied ColorTableLines gets one black entry, and its count is set
						// back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Lines is set to the new count minus one, the last valid
						// index, as in the rain branch. After a black refill it is 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines - 1;
						// X_lines is replaced by a zero-filled two-dimensional array sized
						// FaderCantidad_Lines by FaderCantidad_Puntos. For example, 4 and 20 give
						// 80 cells. A zero in either size gives an array with no cells, and a
						// negative size throws OverflowException.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						// Y_lines gets a new array of the same two sizes, so it matches X_lines
						// cell for cell.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						// XOffset_lines is rebuilt with the same two sizes and starts all zeros.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						// YOffset_lines completes the set, so all four arrays share one shape
						// after this branch.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						// Here the repaint is requested before the Flag_Init reset on the next
						// line, unlike the other branches that clear Flag_Init.
						PaletaColor2Ajedrez.Invalidate();
						// Flag_Init is cleared again; combined with the reset before the switch,
						// it is false when the handler returns.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
					}
					break;
					
				//Shapes
				case Numerador.Effect_Type.Objetos:
					// Objetos works on LayerShapes, with Total_Color_Shapes as its count and
					// ColorTableShapes as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes >= 1) {
						// Example: Total_Color_Shapes 2 becomes 1, and the second color, at index
						// 1, is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes);
						// A shapes list emptied by the removal gets one black entry, and its count
						// goes back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerShapes is reset to 0 after the removal.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ContarColor = 0;
						// Repaint comes after the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Gusanos
				case Numerador.Effect_Type.Gusanos:
					// Gusanos works on LayerGusanos, with Total_ColorGusanos as its count and
					// ColorTableGusanos as its list, under the same guard.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos >= 1) {
						// Example: Total_ColorGusanos 3 becomes 2, and index 2 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos);
						// When no color is left, black is appended and the count raised to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerGusanos is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ContarColor = 0;
						// The repaint is requested once the reset is done.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;

				// ObjetosInOut has no label comment of its own. It works on LayerObjetosInOut,
				// with Total_ColorInOut as its count and ColorTableObjetosInOut as its list.
				case Numerador.Effect_Type.ObjetosInOut:
					// Nothing happens for this effect unless Total_ColorInOut is at least 1.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut >= 1) {
						// Total_ColorInOut 1 becomes 0, and the next line removes index 0,
						// emptying the list.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut);
						// That empty case is handled here: black is appended and the count
						// restored to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColorObjetos_InOut is reset to 0 after the removal.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
						// The repaint request follows the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;

				//Petalos
				case Numerador.Effect_Type.Petalos:
					// Petalos works on LayerPetalos, with Total_ColorPetalos as its count and
					// ColorTablePetalos as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos >= 1) {
						// Example: Total_ColorPetalos 5 becomes 4, and index 4 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos);
						// An emptied petal list is refilled with black, and the count set to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Petalos is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Contar_Color_Petalos = 0;
						// The repaint follows the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				// Huracan has no label comment. It works on LayerHuracan, with Total_Color_Huracan
				// as its count and ColorTableHuracan as its list.
				case Numerador.Effect_Type.Huracan:
					// A count of 0 skips the branch, including the repaint.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan >= 1) {
						// Lowering Total_Color_Huracan first makes it the index of the entry to
						// remove: 2 becomes 1, and index 1 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan);
						// When the list is emptied, one black entry is added and the count put
						// back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerHuracan is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Counter_Color = 0;
						// The repaint comes after the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Radar
				case Numerador.Effect_Type.Radar:
					// Radar works on LayerRadar, with Total_Color_Radar as its count and
					// ColorTableRadar as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar >= 1) {
						// Example: 3 colors leave the count at 2, and the color at index 2 is
						// removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar);
						// The black placeholder is added only when Total_Color_Radar reached 0.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerRadar is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Counter_Color = 0;
						// The repaint request comes last.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;

				// Mosaico
				case Numerador.Effect_Type.Mosaico:
					// Mosaico works on LayerMosaico, with TotalColor_Mosaico as its count and
					// ColorTableMosaico as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico >= 1) {
						// The count is lowered first: 4 becomes 3, and index 3, the last color, is
						// removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico);
						// An empty mosaic list is refilled with one black color, and its count set
						// to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerMosaico is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ContarColor = 0;
						// The repaint follows the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
                // Orbita
				case Numerador.Effect_Type.Orbitando:
					// Orbitando works on LayerOrbita. Its fields are named Total_Color and
					// ColorTable like the scroll branch's, but they belong to a different object,
					// so the two effects' colors are separate.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color >= 1) {
						// Example: Total_Color 2 with [A, B] becomes 1, and B is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color);
						// When the orbit list is emptied, black is appended and the count returned
						// to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerOrbita is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Counter_Color = 0;
						// The repaint follows the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Espacial
				case Numerador.Effect_Type.Espacial:
					// Espacial works on LayerEspacial, with its own Total_Color and ColorTable,
					// under the usual guard.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color >= 1) {
						// Total_Color 3 becomes 2, and the third color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color);
						// The refill adds a single black entry only when the count hit 0.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerEspacial is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ContarColor = 0;
						// The repaint follows the reset.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Fuego
				case Numerador.Effect_Type.Fuego:
					// Fuego is guarded by ColorTable.Count rather than by its count field, and it
					// never adds a black placeholder, so its list can be left empty after this
					// click.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count > 0) {
						// Total_Color is lowered by one on its own. The removal below is indexed
						// from the list's own Count, so the entry removed does not depend on
						// Total_Color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color -= 1;
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count > 0) {
							// Count - 1 is the last index: with 3 colors, index 2 is removed.
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Count - 1);
						} else {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.RemoveAt(0);
						}
					}
					// These three statements sit outside the guard. ContarColor reset, Flag_Init
					// clear and repaint happen on every click for Fuego, even when the list was
					// already empty.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ContarColor = 0;
					// Flag_Init is cleared here as well, after the reset made before the switch.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
					// Repaint is requested whether or not a color was removed.
					PaletaColor2Ajedrez.Invalidate();
					break;
				//Plasma
				case Numerador.Effect_Type.Plasma:
					// Plasma works on LayerPlasma, with Total_Color as its count and ColorTable as
					// its list, under the count guard.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color >= 1) {
						// Example: Total_Color 2 becomes 1, and index 1 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color);
						// An emptied plasma list gets one black entry, and its count goes back to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerPlasma is reset to 0 after the removal.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ContarColor = 0;
						// Flag_Init is cleared again before the repaint, so it is false when the
						// palette redraws.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					// Ends the Plasma branch.
					break;
				//Fan 
				case Numerador.Effect_Type.Ventilador:
					// Ventilador works on LayerFan, with Total_Color as its count and ColorTable
					// as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color >= 1) {
						// Total_Color 3 becomes 2, and the third color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color);
						// When the count reaches 0, black is appended and the count raised to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerFan is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ContarColor = 0;
						// Flag_Init is cleared before the repaint, as in the plasma branch.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Star Field
				case Numerador.Effect_Type.Estrellas:
					// Estrellas works on LayerStarField, with Total_Color as its count and
					// ColorTable as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color >= 1) {
						// Example: Total_Color 1 becomes 0, index 0 is removed, and the refill
						// below follows.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color);
						// The emptied list gets one black entry, and Total_Color returns to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerStarField is reset to 0, and Flag_Init is cleared on
						// the next line.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						// The repaint comes after both resets.
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				// Gotas de agua
				case Numerador.Effect_Type.Gotas:
					// Gotas works on LayerGotas, with Total_Color as its count and ColorTable as
					// its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color >= 1) {
						// Total_Color 4 becomes 3, and index 3 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color);
						// When the count reaches 0, black is added and the count set to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerGotas is reset to 0, and Flag_Init is cleared on the
						// next line before the repaint.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Gravity
				case Numerador.Effect_Type.MetaBolas:
					// MetaBolas works on LayerMetaBolas, with Total_Color as its count and
					// ColorTable as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color >= 1) {
						// Total_Color 2 becomes 1, and the second color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color);
						// When the list is left empty, a black entry is added and the count
						// restored to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerMetaBolas is reset to 0, followed by another
						// Flag_Init clear.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Satelite
				case Numerador.Effect_Type.Satelite:
					// Satelite works on LayerSatelite, with Total_Color as its count and
					// ColorTable as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color >= 1) {
						// Total_Color 3 becomes 2, and index 2 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color);
						// A zero count after removal triggers the black refill, and Total_Color
						// goes back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerSatelite is reset to 0, and Flag_Init is cleared
						// next.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Rotacion
				case Numerador.Effect_Type.Rotacion:
					// Rotacion works on LayerRotacion, with Total_Color as its count and
					// ColorTable as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color >= 1) {
						// Total_Color 5 becomes 4, and the fifth color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color);
						// When the count reaches 0, one black entry is appended and the count
						// raised to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerRotacion is reset to 0, then Flag_Init is cleared
						// before the repaint.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				//Objeto Zoom
				case Numerador.Effect_Type.Acercamiento:
					// Acercamiento works on LayerObjetoZoom, with Total_Color as its count and
					// ColorTable as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color >= 1) {
						// Total_Color 2 becomes 1, and index 1 is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color);
						// An emptied zoom list is refilled with black, and its count set to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerObjetoZoom is reset to 0, followed by the Flag_Init
						// clear and the repaint.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				//Draw Relleno
				case Numerador.Effect_Type.Relleno:
					// Relleno works on LayerRelleno, with Total_Color as its count and ColorTable
					// as its list.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color >= 1) {
						// Total_Color 3 becomes 2, and the third color is removed.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color);
						// When the only color has been removed, black is appended and the count
						// returned to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color += 1;
							PaletaColor2Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerRelleno is reset to 0, Flag_Init is cleared, and the
						// repaint follows.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
						PaletaColor2Ajedrez.Invalidate();
					}
					break;
				
				// Any TypeEffect without a case of its own lands here. No list or count changes
				// and no repaint is requested; only the QueEfxEs and Flag_Init assignments made
				// before the switch take effect.
				default:
					break;
			}
		}
        #endregion
    }
}
