/*
 * Deletes one color from the color table of whichever effect the selected Ajedrez layer uses, in
 * response to a click. Every step reaches the same object, LyrAj1 of layer No_Layer_Selected on
 * button No_Boton of pantalla1 inside VariablesGlobal.MtcsTrabajo, by walking that index chain
 * again each time. All steps therefore act on one layer only while those global indices stay fixed
 * during the click. For most effect types a count field and its list are kept in step: the count
 * drops by one, the entry at the new count is removed, and a table that would end up empty gets
 * one black entry back. Afterwards a playback counter or cached state is reset where the effect
 * has one, and PaletaColor1Ajedrez is invalidated so the palette is drawn again.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Timers;
using Microsoft.VisualBasic.Devices;
using System.Management;
using Microsoft.Win32;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Shortens the color table that matches the layer's current TypeEffect by one entry and
        /// returns nothing; sender and e are never read. When the count field and the list length
        /// agree, every branch except Fuego leaves at least one color behind. In the Fuego branch
        /// the list itself is checked instead of the count, and no black entry is put back. The
        /// result is the changed layer state plus a repaint request on PaletaColor1Ajedrez, so
        /// callers see the effect only through the shared VariablesGlobal objects.
        /// </summary>
        private void Btn_Borrar_Click(System.Object sender, System.EventArgs e)
        {
            // QueEfxEs is set to 1 before the switch, so it changes on every click. That includes
            // a click where the table is already below one entry and nothing is deleted, and one
            // where TypeEffect has no case below.
            VariablesGlobal.QueEfxEs = 1;
			// Flag_Init is cleared up front for every effect type, even when the guard in the
			// chosen branch skips the deletion. Several branches clear it a second time after
			// their table changes, and the Fuego branch clears it unconditionally.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
			// The branch is picked from the layer's own TypeEffect, so the same click deletes from
			// a different table depending on the effect assigned to the layer. Each branch pairs
			// one count field with one list on that effect's sub-object. A TypeEffect value with
			// no case here leaves the switch without touching any table, counter or palette.
			switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect) {
				// Color effect: the pair is LayerScroll.Total_Color and LayerScroll.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Color:
					// The negated test means Total_Color >= 1. With a count of 0 or below, nothing
					// is removed and the palette is not invalidated, so the list is never asked to
					// drop an entry it may not have.
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color < 1)) {
						// Decrementing first turns the count into the index of the last entry,
						// provided Total_Color equals the number of items in ColorTable. Example:
						// four colors with Total_Color 4 gives 3, and RemoveAt(3) drops the fourth
						// color. If the count were larger than the list, the index would lie past
						// the end and RemoveAt would throw ArgumentOutOfRangeException.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color);
						// A count of zero here means the only color was just deleted. One black
						// entry is added back and the count restored to 1, so the next click and
						// any reader of index 0 still find a color. Example: 1 becomes 0,
						// RemoveAt(0) empties the list, then Black is added and the count returns
						// to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color += 1;
							// Within this branch, Flag_Colors is set only on the refill path,
							// never on an ordinary deletion that still leaves colors behind.
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Flag_Init is cleared once more after the table change, the same value
						// already assigned at the top of the handler.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						// The redraw request sits inside the guard, so a click with Total_Color
						// below 1 leaves the palette as it was.
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// ColorChange effect: the count is LayerChgd.Total_Change and the list is
				// LayerChgd.ColorTableChange. The delete-then-refill sequence matches the Color
				// branch.
				case LAYERDATOS.Numerador.Effect_Type.ColorChange:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change < 1)) {
						// Example: Total_Change 2 becomes 1, and RemoveAt(1) removes the second
						// color, leaving only the first.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change);
						// When Total_Change reaches 0, one black entry and a count of 1 are
						// restored, so ColorTableChange keeps a single element.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Change goes back to 0. Whatever value it held before, index
						// 0 is the one position certain to exist at this point, because
						// Total_Change is at least 1 after the refill check.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Contar_Color_Change = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// ColorsFade effect: the count is LayerPWM.Total_PWM and the list is
				// LayerPWM.ColorTablePWM. Besides the usual counter reset, this branch also zeroes
				// six PWM_ fields.
				case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM < 1)) {
						// Example: Total_PWM 5 becomes 4, and RemoveAt(4) drops the fifth entry of
						// ColorTablePWM.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM);
						// If that was the last entry, Black is appended and Total_PWM set back to
						// 1, keeping ColorTablePWM non-empty.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_PWM and all six PWM_R1 to PWM_B2 values are set to 0.
						// Values held for the colors before the deletion are therefore not carried
						// over to the shortened table; the layer starts again from zero in each of
						// them.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Contar_Color_PWM = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_R1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_G1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_B1 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_R2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_G2 = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.PWM_B2 = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// SnakeColor effect: the count is LayerSnake.Total_Snake and the list is
				// LayerSnake.ColorTableSnake. The counter reset afterwards is Apuntar_Color_Snake.
				case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake < 1)) {
						// Example: Total_Snake 3 becomes 2, and RemoveAt(2) removes the third
						// snake color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake);
						// Dropping to zero puts one black color back and sets Total_Snake to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Apuntar_Color_Snake is set to 0, the only index guaranteed to be inside
						// ColorTableSnake once at least one entry remains.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Apuntar_Color_Snake = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Senoide effect: the count is LayerSeno.Total_Color_Seno and the list is
				// LayerSeno.ColorTableSeno. Unlike most branches, this one resets no counter after
				// the deletion and does not clear Flag_Init a second time.
				case LAYERDATOS.Numerador.Effect_Type.Senoide:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno < 1)) {
						// Example: Total_Color_Seno 6 becomes 5, and RemoveAt(5) removes the sixth
						// entry.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno);
						// A zero count triggers the black refill and restores Total_Color_Seno to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Only the palette is invalidated here; any index the sine effect keeps
						// into ColorTableSeno is left untouched by this handler.
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Pongs effect: the count is LayerPings.Total_Color_Ping and the list is
				// LayerPings.ColorTablePing. This branch sets its counter from the new count
				// instead of resetting it to 0.
				case LAYERDATOS.Numerador.Effect_Type.Pongs:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping < 1)) {
						// Example: Total_Color_Ping 4 becomes 3, and RemoveAt(3) drops the fourth
						// ping color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping);
						// If no color is left, Black is added and Total_Color_Ping returns to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Ping takes the value of the new count itself, not count
						// minus one. Example: three colors become two and the counter becomes 2;
						// after a refill from one color the count and the counter are both 1.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Contar_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Rain effect: the count is LayerRain.TotalColor_Rain and the list is
				// LayerRain.ColorTableRain. Besides the counter, this branch also replaces the
				// XRain and YRain arrays.
				case LAYERDATOS.Numerador.Effect_Type.Rain:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain < 1)) {
						// Example: TotalColor_Rain 3 becomes 2, and RemoveAt(2) removes the third
						// rain color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain);
						// A count of zero brings back one black entry with TotalColor_Rain set to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColorLluvia is set to TotalColor_Rain minus 1, the index of the
						// last remaining color. Example: four colors become three and the counter
						// becomes 2; after a refill the count is 1 and the counter 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ContarColorLluvia = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain - 1;
						// XRain is replaced by a new zero-filled float array of FaderCountX_Rain +
						// 1 elements, dropping the positions held before the click. Example:
						// FaderCountX_Rain 10 gives 11 zeros. A FaderCountX_Rain of -2 or lower
						// would give a negative length, and the allocation would throw.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.XRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain + 1];
						// YRain is sized from FaderCountX_Rain + 1 as well, so XRain and YRain
						// always have the same length after this click.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.YRain = new float[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain + 1];
						// The repaint is requested after both arrays are rebuilt, so the palette
						// is redrawn with the new lists and zeroed arrays already in place.
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Explosion effect: the count is LayerExplo.Total_Color_Explo and the list is
				// LayerExplo.ColorTableExplo. The counter reset afterwards is Counter_Color.
				case LAYERDATOS.Numerador.Effect_Type.Explosion:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo < 1)) {
						// Example: Total_Color_Explo 2 becomes 1, and RemoveAt(1) leaves only the
						// first explosion color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo);
						// A zero count appends Black and returns Total_Color_Explo to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Counter_Color is reset to 0, which stays inside ColorTableExplo because
						// at least one entry remains here.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Counter_Color = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Lineas effect: the count is LayerLines.Total_Color_Lines and the list is
				// LayerLines.ColorTableLines. This branch also rebuilds four two-dimensional
				// coordinate arrays.
				case LAYERDATOS.Numerador.Effect_Type.Lineas:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines < 1)) {
						// Example: Total_Color_Lines 5 becomes 4, and RemoveAt(4) removes the
						// fifth line color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines);
						// Deleting the only line color appends Black and sets Total_Color_Lines
						// back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Lines points at the last remaining color, count minus one.
						// Example: five colors become four and the counter becomes 3.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Contar_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines - 1;
						// X_lines is rebuilt as a zeroed int array of FaderCantidad_Lines rows by
						// FaderCantidad_Puntos columns. Example: 5 lines of 8 points gives 5 by 8,
						// 40 ints. There is no +1 here, unlike the rain arrays, so valid indices
						// run from 0 to each size minus one.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						// Y_lines gets the same FaderCantidad_Lines by FaderCantidad_Puntos shape
						// as X_lines, so both arrays can be indexed by the same pair.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						// XOffset_lines is rebuilt with the same dimensions and zero content,
						// dropping any offsets held before the click.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						// YOffset_lines completes the set. All four arrays are sized from the
						// fader values read at this moment, so a later change to those faders is
						// not reflected until they are rebuilt again.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
						PaletaColor1Ajedrez.Invalidate();
						// In this branch Flag_Init is cleared after the Invalidate call rather
						// than before it, repeating the assignment made at the top of the handler.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
					}
					break;
				// Objetos effect: the count is LayerShapes.Total_Color_Shapes and the list is
				// LayerShapes.ColorTableShapes.
				case LAYERDATOS.Numerador.Effect_Type.Objetos:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes < 1)) {
						// Example: Total_Color_Shapes 3 becomes 2, and RemoveAt(2) removes the
						// third shape color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes);
						// If the shape table empties, Black is added back and the count set to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor is reset to 0, a position that exists because at least one
						// shape color remains.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ContarColor = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Gusanos effect: the count is LayerGusanos.Total_ColorGusanos and the list is
				// LayerGusanos.ColorTableGusanos.
				case LAYERDATOS.Numerador.Effect_Type.Gusanos:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos < 1)) {
						// Example: Total_ColorGusanos 4 becomes 3, and RemoveAt(3) removes the
						// fourth color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos);
						// A zero count restores one black color and Total_ColorGusanos 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor is zeroed, so it indexes the first remaining color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ContarColor = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// ObjetosInOut effect: the count is LayerObjetosInOut.Total_ColorInOut and the
				// list is ColorTableObjetosInOut on the same sub-object.
				case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut < 1)) {
						// Example: Total_ColorInOut 2 becomes 1, and RemoveAt(1) leaves a single
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut);
						// On reaching zero, a black entry and a count of 1 are restored.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColorObjetos_InOut is reset to 0, valid because the table holds at
						// least one color here.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ContarColorObjetos_InOut = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Petalos effect: the count is LayerPetalos.Total_ColorPetalos and the list is
				// LayerPetalos.ColorTablePetalos.
				case LAYERDATOS.Numerador.Effect_Type.Petalos:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos < 1)) {
						// Example: Total_ColorPetalos 6 becomes 5, and RemoveAt(5) removes the
						// sixth petal color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos);
						// An emptied petal table gets Black back with the count at 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Contar_Color_Petalos is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Contar_Color_Petalos = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Huracan effect: the count is LayerHuracan.Total_Color_Huracan and the list is
				// LayerHuracan.ColorTableHuracan.
				case LAYERDATOS.Numerador.Effect_Type.Huracan:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan < 1)) {
						// Example: Total_Color_Huracan 3 becomes 2, and RemoveAt(2) drops the
						// third color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan);
						// A zero count restores one black color and sets Total_Color_Huracan to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Counter_Color is reset to 0 for this effect as well.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Counter_Color = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Radar effect: the count is LayerRadar.Total_Color_Radar and the list is
				// LayerRadar.ColorTableRadar.
				case LAYERDATOS.Numerador.Effect_Type.Radar:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar < 1)) {
						// Example: Total_Color_Radar 2 becomes 1, and RemoveAt(1) removes the
						// second color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar);
						// Deleting the last radar color appends Black and sets the count to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerRadar is reset to 0; it is a separate field from
						// the Counter_Color fields on LayerExplo and LayerHuracan.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Counter_Color = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Mosaico effect: the count is LayerMosaico.TotalColor_Mosaico and the list is
				// LayerMosaico.ColorTableMosaico.
				case LAYERDATOS.Numerador.Effect_Type.Mosaico:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico < 1)) {
						// Example: TotalColor_Mosaico 4 becomes 3, and RemoveAt(3) removes the
						// fourth tile color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico);
						// A zero count restores one black color with TotalColor_Mosaico 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerMosaico is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ContarColor = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Orbitando effect: LayerOrbita uses the field names Total_Color and ColorTable,
				// the same names as LayerScroll in the Color branch, but on a different
				// sub-object, so the two tables change independently.
				case LAYERDATOS.Numerador.Effect_Type.Orbitando:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color < 1)) {
						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third
						// orbit color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color);
						// When LayerOrbita's table empties, Black is added and Total_Color set to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// Counter_Color on LayerOrbita is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Counter_Color = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Espacial effect: the pair is LayerEspacial.Total_Color and
				// LayerEspacial.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Espacial:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color < 1)) {
						// Example: Total_Color 5 becomes 4, and RemoveAt(4) drops the fifth color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color);
						// Removing the only color appends Black and sets Total_Color back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerEspacial is reset to 0.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ContarColor = 0;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Fuego effect: this branch is guarded by ColorTable.Count instead of a count
				// field, and it has no black refill, so LayerFuego.ColorTable can end up empty. It
				// also never sets Flag_Colors.
				case LAYERDATOS.Numerador.Effect_Type.Fuego:
					// Work happens only while the list has at least one entry; Total_Color is not
					// consulted for this decision.
					if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count > 0) {
						// Total_Color is lowered without checking its own value, so it matches the
						// list afterwards only if the two already agreed. Example: Count 3 with
						// Total_Color 3 gives 2 and 2; Total_Color 0 with a non-empty list becomes
						// -1.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color -= 1;
						// Nothing has been removed since the outer check, so Count is still above
						// zero at this point.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count > 0) {
							// The last entry, at Count minus 1, is removed directly from the list
							// length. Example: Count 2 removes index 1 and leaves one color; Count
							// 1 removes index 0 and leaves the list empty.
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Count - 1);
						} else {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.RemoveAt(0);
						}
					}
					// These last three steps sit outside the Count check. On every Fuego click,
					// ContarColor is zeroed, Flag_Init is cleared and the palette is redrawn, even
					// when the list was already empty and nothing was removed.
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ContarColor = 0;
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
					PaletaColor1Ajedrez.Invalidate();
					break;
				// Plasma effect: the pair is LayerPlasma.Total_Color and LayerPlasma.ColorTable,
				// handled with the usual count-first deletion and black refill.
				case LAYERDATOS.Numerador.Effect_Type.Plasma:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color < 1)) {
						// Example: Total_Color 4 becomes 3, and RemoveAt(3) removes the fourth
						// plasma color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color);
						// A count of zero appends Black and restores Total_Color to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor is reset to 0 and Flag_Init cleared again before the repaint
						// request.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Ventilador effect: the pair is LayerFan.Total_Color and LayerFan.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Ventilador:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color < 1)) {
						// Example: Total_Color 2 becomes 1, and RemoveAt(1) leaves one fan color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color);
						// An emptied fan table gets Black back with Total_Color 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor is zeroed and Flag_Init cleared once more for this layer.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Estrellas effect: the pair is LayerStarField.Total_Color and
				// LayerStarField.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Estrellas:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color < 1)) {
						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third star
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color);
						// Removing the last star color appends Black and sets Total_Color to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerStarField is set to 0, and Flag_Init is cleared
						// again.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Gotas effect: the pair is LayerGotas.Total_Color and LayerGotas.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Gotas:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color < 1)) {
						// Example: Total_Color 5 becomes 4, and RemoveAt(4) drops the fifth drop
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color);
						// A zero count restores a single black entry and Total_Color 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerGotas returns to 0, followed by another Flag_Init
						// clear.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// MetaBolas effect: the pair is LayerMetaBolas.Total_Color and
				// LayerMetaBolas.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color < 1)) {
						// Example: Total_Color 2 becomes 1, and RemoveAt(1) removes the second
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color);
						// When no color is left, Black is added and Total_Color set back to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor is reset to 0 and Flag_Init cleared before the palette
						// redraw.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Satelite effect: the pair is LayerSatelite.Total_Color and
				// LayerSatelite.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Satelite:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color < 1)) {
						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third
						// satellite color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color);
						// An emptied table is refilled with one black color and a count of 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerSatelite is zeroed and Flag_Init cleared again.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Rotacion effect: the pair is LayerRotacion.Total_Color and
				// LayerRotacion.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Rotacion:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color < 1)) {
						// Example: Total_Color 4 becomes 3, and RemoveAt(3) removes the fourth
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color);
						// A zero count appends Black and sets Total_Color to 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerRotacion returns to 0, with Flag_Init cleared once
						// more.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Acercamiento effect: the pair is LayerObjetoZoom.Total_Color and
				// LayerObjetoZoom.ColorTable.
				case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color < 1)) {
						// Example: Total_Color 2 becomes 1, and RemoveAt(1) removes the second
						// zoom color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color);
						// If the table empties, one black color is put back and Total_Color set to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerObjetoZoom is reset to 0 and Flag_Init cleared.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
				// Relleno effect: the pair is LayerRelleno.Total_Color and
				// LayerRelleno.ColorTable, handled like the other count-first branches.
				case LAYERDATOS.Numerador.Effect_Type.Relleno:
					if (!(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color < 1)) {
						// Example: Total_Color 3 becomes 2, and RemoveAt(2) removes the third fill
						// color.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color -= 1;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.RemoveAt(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color);
						// Removing the only fill color appends Black and sets Total_Color back to
						// 1.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color == 0) {
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(Color.Black);
							VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color += 1;
							PaletaColor1Ajedrez.Flag_Colors = true;
						}
						// ContarColor on LayerRelleno is zeroed and Flag_Init cleared before the
						// final repaint request.
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ContarColor = 0;
						VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
						PaletaColor1Ajedrez.Invalidate();
					}
					break;
			}
        }
    }
}
