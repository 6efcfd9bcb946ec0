/*
 * Routes a color picked in the palette control into the effect data of one layer, chosen by effect
 * type. Every branch reaches the same object through the shared VariablesGlobal state: the button
 * of pantalla2 at No_Boton, its lyrUser entry at No_Layer_Selected2, then LayerAjedrez.LyrAj1. The
 * caller must set those indices, and for most effects the layer entry's Color_RGB_Pick, before
 * calling. Most branches follow one pattern: while a per-effect counter is below a limit, the
 * picked color either overwrites entry 0 of that effect's table (when the control's Flag_Colors is
 * true) or is appended and counted. Some branches also clear Flag_UnaVez or the layer's Flag_Init.
 */
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using System.Xml.Serialization;

namespace ALDEREX
{
    public partial class PaletaColoresB : UserControl
    {
        /**
       *  Agrega color de efectos a la Layer seleccionada
       **/
        public void agregaColorAj1(Numerador.Effect_Type Effect_Type)
        {


                // Dispatches on the requested effect. There is no default branch, so an effect
                // type that matches no case returns with nothing changed. Each case rebuilds the
                // full path lstBtns[No_Boton].lyrUser[No_Layer_Selected2] on every access.
                // No_Boton and No_Layer_Selected2 must therefore index existing entries, or the
                // first access in the chosen case throws before anything is written.
                switch (Effect_Type)
                {

                    // Single-color effect. It is the only case that takes the color from this
                    // control's ColorSet instead of the layer entry's Color_RGB_Pick. It has no
                    // counter, no limit and no flag handling.
                    case Numerador.Effect_Type.Color:
                        // A plain overwrite of LayerColor.Color. Calling it twice in a row just
                        // leaves the second color, and Flag_Colors is neither read nor cleared
                        // here. A pending overwrite request therefore survives into the next call
                        // of another effect type.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerColor.Color = this.ColorSet;
                        break;
                    // Scroll keeps a list of colors in LayerScroll.ColorTable, with its own count
                    // in Total_Color, capped by ColorChanged.Total_Colores.
                    case Numerador.Effect_Type.Scroll:
                        // Flag_Init is cleared before the limit check, so it is reset even when
                        // the table is already full and nothing else changes. In the cases from
                        // Fuego on, the same reset only happens inside the guard.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Guard on the count of appended colors. Example: with
                        // ColorChanged.Total_Colores at 4 and Total_Color at 3, this call still
                        // runs and may raise the count to 4. The following call fails the test and
                        // leaves the table, the count and Flag_Colors untouched.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Flag_Colors selects overwrite mode. When it is true, the picked
                            // color replaces the first table entry instead of being added. When it
                            // is false, the color is appended. The flag belongs to this control,
                            // not to the layer, so one pending overwrite applies to whichever
                            // effect is handled next and still has room below its limit.
                            if (Flag_Colors != false)
                            {
                                // Replaces entry 0 in place. The table must already hold at least
                                // one entry, because assigning to index 0 of an empty list throws.
                                // Total_Color is not changed, since the number of entries stays
                                // the same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clearing the flag makes the overwrite a one-shot action.
                                // Example: with the flag true, the first call replaces entry 0 and
                                // the second call in a row appends a new entry.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Append mode. The picked color goes to the end of the table, so
                                // colors keep the order in which they were chosen.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Raises the count by exactly one, matching the single Add above.
                                // This counter, not the list length, is what the guard compares
                                // against the limit. The two stay in step only through this
                                // pairing. Example: Total_Color 1 becomes 2 after the second
                                // appended color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Total_Color + 1;
                            }
                        }
                        // Leaves the switch. The Flag_UnaVez and Flag_Init resets used by other
                        // effects are not applied to Scroll's palette state beyond the Flag_Init
                        // clear at the start of the case.
                        break;
                    // Color-change effect. It stores its colors in LayerChgd.ColorTableChange,
                    // counted by Total_Change. It resets neither Flag_Init nor Flag_UnaVez.
                    case Numerador.Effect_Type.ColorChange:
                        // Same guard shape as Scroll, with Total_Change as the counter and
                        // ColorChanged.Total_Colores as the cap. Example: with a cap of 4, a
                        // fourth append is allowed from 3 and any call at 4 does nothing.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change < ColorChanged.Total_Colores)
                        {
                            // When overwrite mode is pending, the first color of the change
                            // sequence is replaced rather than a new step being added.
                            if (Flag_Colors != false)
                            {
                                // Needs ColorTableChange to hold an entry at index 0. Total_Change
                                // stays as it was.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode so later picks extend the sequence.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds the picked color as a new step at the end of the change
                                // sequence.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the appended step. The guard above reads this value on
                                // the next call.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerChgd.Total_Change + 1;
                            }
                        }
                        // No initialization flag is touched for this effect, so any state that
                        // depends on Flag_Init keeps its current value.
                        break;
                    // Fade effect. Its colors live in LayerPWM.ColorTablePWM, counted by
                    // Total_PWM.
                    case Numerador.Effect_Type.ColorsFade:
                        // Caps the number of fade colors at ColorChanged.Total_Colores. When the
                        // cap is reached, the pick is ignored silently, with no message and no
                        // flag change.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM < ColorChanged.Total_Colores)
                        {
                            // Overwrite mode replaces the first fade color, leaving the fade
                            // length unchanged.
                            if (Flag_Colors != false)
                            {
                                // Writes entry 0 of ColorTablePWM, which must already exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // One replacement per time the flag is raised.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Extends the fade with one more color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Example: Total_PWM 0 becomes 1 on the first appended color, so
                                // the guard allows appends until Total_PWM equals the cap.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM + 1;
                            }
                        }
                        // Ends the fade case without resetting Flag_Init or Flag_UnaVez.
                        break;
                    // Snake effect, using LayerSnake.ColorTableSnake and the counter Total_Snake.
                    case Numerador.Effect_Type.SnakeColor:
                        // The cap is again the shared ColorChanged.Total_Colores. Every effect
                        // guarded by it therefore accepts the same maximum number of appended
                        // colors.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake < ColorChanged.Total_Colores)
                        {

                            // Chooses between replacing the first snake color and appending a new
                            // one.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of ColorTableSnake must exist. Total_Snake does not
                                // move.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears overwrite mode after its single use.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends to the snake's color list.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Keeps Total_Snake equal to the number of appends done through
                                // this method.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake + 1;
                            }
                        }
                        // Snake handling resets no other flag.
                        break;
                    // Sine effect. Its colors are in LayerSeno.ColorTableSeno and its count in
                    // Total_Color_Seno.
                    case Numerador.Effect_Type.Senoide:
                        // Runs only while Total_Color_Seno is below ColorChanged.Total_Colores.
                        // Example: with a cap of 3 and a count of 3, nothing happens, even when
                        // Flag_Colors is true.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno < ColorChanged.Total_Colores)
                        {

                            // Overwrite or append, decided by the control's shared flag.
                            if (Flag_Colors != false)
                            {
                                // Replaces the first sine color in place. It requires a non-empty
                                // ColorTableSeno.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Makes the next sine pick an append.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds a new color to the sine table.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the added color toward the cap.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno + 1;
                            }
                        }
                        // The sine case leaves Flag_Init and Flag_UnaVez as they were.
                        break;
                    // Ping-pong effect. From here on, every case clears the control's Flag_UnaVez
                    // first, except Rain.
                    case Numerador.Effect_Type.Pongs:
                        // Cleared before the guard, so this reset happens even when the color
                        // table is full and the pick itself is ignored.
                        Flag_UnaVez = false;
                        // Guard on Total_Color_Ping against ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping < ColorChanged.Total_Colores)
                        {

                            // Selects replacement of the first ping color when overwrite mode is
                            // pending.
                            if (Flag_Colors != false)
                            {
                                // Index 0 of ColorTablePing must exist. The count is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consumes the overwrite request.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appends the picked color to the ping table.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Adds one to Total_Color_Ping to match the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping + 1;
                            }
                        }
                        // Flag_Init is left alone for this effect.
                        break;
                    // Rain effect, stored in LayerRain.ColorTableRain with the counter
                    // TotalColor_Rain. Unlike its neighbors, it clears neither Flag_UnaVez nor
                    // Flag_Init.
                    case Numerador.Effect_Type.Rain:
                        // The cap is ColorChanged.Total_Colores. Example: at a count of 2 with a
                        // cap of 4, two more appends fit.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain < ColorChanged.Total_Colores)
                        {

                            // Overwrite mode takes precedence over appending.
                            if (Flag_Colors != false)
                            {
                                // Replaces the first rain color. ColorTableRain must not be empty.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Turns overwrite mode off after one use.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds the picked color to the rain colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Tracks the number of appended rain colors for the guard.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain + 1;
                            }
                        }
                        // Ends the rain case.
                        break;
                    // Explosion effect, using LayerExplo.ColorTableExplo and the counter
                    // Total_Color_Explo.
                    case Numerador.Effect_Type.Explosion:
                        // Reset before the guard, so it applies whether or not the color is
                        // stored.
                        Flag_UnaVez = false;
                        // Accepts the pick only while Total_Color_Explo is below the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo < ColorChanged.Total_Colores)
                        {

                            // Replace-first or append, decided by Flag_Colors.
                            if (Flag_Colors != false)
                            {
                                // Writes entry 0 of ColorTableExplo, which must already exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears the one-shot overwrite request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends to the explosion colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the appended color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo + 1;
                            }
                        }
                        // Flag_Init stays unchanged for explosions.
                        break;
                    // Line effect, using LayerLines.ColorTableLines and the counter
                    // Total_Color_Lines.
                    case Numerador.Effect_Type.Lineas:
                        // Flag_UnaVez is cleared unconditionally for this effect.
                        Flag_UnaVez = false;

                        // The cap on appended line colors is ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines < ColorChanged.Total_Colores)
                        {

                            // Pending overwrite mode replaces the first line color.
                            if (Flag_Colors != false)
                            {
                                // ColorTableLines must have an entry at index 0. The count is
                                // untouched.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Later picks will append.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds a new line color at the end.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Example: Total_Color_Lines 2 becomes 3, and it reaches the cap
                                // after as many appends as the cap allows.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines + 1;
                            }
                        }
                        // Ends the line case without touching Flag_Init.
                        break;
                    // Shapes effect, using LayerShapes.ColorTableShapes and the counter
                    // Total_Color_Shapes.
                    case Numerador.Effect_Type.Objetos:
                        // Cleared before the guard, like the other effects from Pongs on.
                        Flag_UnaVez = false;
                        // Guard on the shapes count against ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes < ColorChanged.Total_Colores)
                        {

                            // Chooses whether the pick overwrites or extends the shapes table.
                            if (Flag_Colors != false)
                            {
                                // Replaces shape color 0. The table must be non-empty.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appends the picked color for shapes.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Keeps the shapes count in step with the appends.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes + 1;
                            }
                        }
                        // Flag_Init is not reset here.
                        break;
                    // Worm effect, using LayerGusanos.ColorTableGusanos and the counter
                    // Total_ColorGusanos.
                    case Numerador.Effect_Type.Gusanos:
                        // Unconditional reset of the control's Flag_UnaVez.
                        Flag_UnaVez = false;
                        // Picks are accepted only while Total_ColorGusanos is below the shared
                        // cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos < ColorChanged.Total_Colores)
                        {

                            // When Flag_Colors is true, the first worm color is overwritten.
                            if (Flag_Colors != false)
                            {
                                // ColorTableGusanos needs an existing entry 0. The count stays the
                                // same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // One overwrite per time the flag is raised.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends to the worm colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the new worm color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos + 1;
                            }
                        }
                        // Ends the worm case.
                        break;

                    // In/out objects effect, using LayerObjetosInOut.ColorTableObjetosInOut and
                    // the counter Total_ColorInOut.
                    case Numerador.Effect_Type.ObjetosInOut:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Capped by ColorChanged.Total_Colores, like most effects here.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut < ColorChanged.Total_Colores)
                        {

                            // Overwrite versus append, decided by the shared flag.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of the in/out table must exist before it is replaced.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consumes the overwrite request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds the color to the end of the in/out table.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the appended color toward the cap.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut + 1;
                            }
                        }
                        // No Flag_Init change for this effect.
                        break;

                    // Petal effect, using LayerPetalos.ColorTablePetalos and the counter
                    // Total_ColorPetalos.
                    case Numerador.Effect_Type.Petalos:
                        // Flag_UnaVez is cleared even when the pick ends up being ignored.
                        Flag_UnaVez = false;
                        // Guard on the petal count.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos < ColorChanged.Total_Colores)
                        {

                            // A pending overwrite replaces the first petal color.
                            if (Flag_Colors != false)
                            {
                                // Requires a non-empty ColorTablePetalos. The count is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Switches back to append mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a petal color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Raises the petal count by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos + 1;
                            }
                        }
                        // Ends the petal case.
                        break;

                    // Hurricane effect, using LayerHuracan.ColorTableHuracan and the counter
                    // Total_Color_Huracan.
                    case Numerador.Effect_Type.Huracan:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Accepts picks while Total_Color_Huracan is below
                        // ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan < ColorChanged.Total_Colores)
                        {

                            // Chooses between replacing and appending.
                            if (Flag_Colors != false)
                            {
                                // Overwrites hurricane color 0, which must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Overwrite mode is used once and then cleared.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends the picked hurricane color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it for the guard.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan + 1;
                            }
                        }
                        // Flag_Init is not touched.
                        break;

                    // Radar effect, using LayerRadar.ColorTableRadar and the counter
                    // Total_Color_Radar.
                    case Numerador.Effect_Type.Radar:
                        // Cleared unconditionally.
                        Flag_UnaVez = false;
                        // Cap check against the shared ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar < ColorChanged.Total_Colores)
                        {
                            // Pending overwrite replaces the first radar color.
                            if (Flag_Colors != false)
                            {
                                // ColorTableRadar needs an entry at index 0.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends to the radar colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Increments the radar count to match.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar + 1;
                            }
                        }
                        // Ends the radar case.
                        break;

                    // Mosaic effect, using LayerMosaico.ColorTableMosaico and the counter
                    // TotalColor_Mosaico.
                    case Numerador.Effect_Type.Mosaico:
                        // Reset before the guard, as in the neighboring cases.
                        Flag_UnaVez = false;
                        // The only guard with a fixed limit of 2 instead of
                        // ColorChanged.Total_Colores. Example: counts 0 and 1 each allow one
                        // append, so at most two colors are appended. Once the count is 2, every
                        // later pick is ignored, including a pending overwrite.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico < 2)
                        {

                            // Overwrite mode replaces the first mosaic color without using up one
                            // of the two appends.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of ColorTableMosaico must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears the one-shot request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends one of the at most two mosaic colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts toward the fixed limit of 2.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico + 1;
                            }
                        }
                        // Ends the mosaic case.
                        break;
                    // Orbit effect, using LayerOrbita.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Orbitando:
                        // Flag_UnaVez is cleared unconditionally.
                        Flag_UnaVez = false;
                        // Guard against ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Replace-first or append.
                            if (Flag_Colors != false)
                            {
                                // Replaces orbit color 0, which must exist. The count stays the
                                // same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Back to append mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends to the orbit color table.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Keeps Total_Color in step with the appends.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color + 1;
                            }
                        }
                        // No Flag_Init reset for the orbit effect.
                        break;
                    // Space effect, using LayerEspacial.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Espacial:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Capped by the shared color limit.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Selects overwrite when the flag is set.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of the space table must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consumes the overwrite request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Adds the space color at the end.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts the appended color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color + 1;
                            }
                        }
                        // This is the last case that leaves Flag_Init alone. From Fuego on, each
                        // case clears it after storing a color.
                        break;
                    // Fire effect. It uses LayerFuego.ColorTable and Total_Color, with its own
                    // limit.
                    case Numerador.Effect_Type.Fuego:

                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // The limit is the fire layer's own TOTALCOLOR, not the shared
                        // ColorChanged.Total_Colores. Plasma works the same way. Example: with
                        // TOTALCOLOR 3 and Total_Color 2, one more append is allowed.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR)
                        {
                            // Overwrite or append for the fire colors.
                            if (Flag_Colors != false)
                            {
                                // Replaces fire color 0, which must already exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a fire color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it against TOTALCOLOR.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Total_Color + 1;
                            }
                            // Runs after either branch but only inside the guard. Flag_Init is
                            // cleared only when a color was actually stored, and a pick rejected
                            // at the limit leaves it as it was.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the fire case.
                        break;
                    // Plasma effect. It uses LayerPlasma.ColorTable and Total_Color, limited by
                    // its own TOTALCOLOR.
                    case Numerador.Effect_Type.Plasma:

                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // The limit is the plasma layer's own TOTALCOLOR, read from the same
                        // LyrAj1 object.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.TOTALCOLOR)
                        {
                            // Overwrite or append for plasma.
                            if (Flag_Colors != false)
                            {
                                // Replaces plasma color 0, which must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears the one-shot flag.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a plasma color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts toward the plasma TOTALCOLOR.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color + 1;
                            }
                            // Cleared only when the color was stored, as in the fire case.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the plasma case.
                        break;
                    // Fan effect, using LayerFan.ColorTable and Total_Color, back to the shared
                    // ColorChanged.Total_Colores limit.
                    case Numerador.Effect_Type.Ventilador:

                        // Cleared unconditionally.
                        Flag_UnaVez = false;
                        // Guard on the fan count.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Replace-first or append.
                            if (Flag_Colors != false)
                            {
                                // Fan color 0 must exist before it is replaced.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a fan color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Total_Color + 1;
                            }
                            // Cleared inside the guard, after the table has changed.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the fan case.
                        break;
                    // Star field effect, using LayerStarField.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Estrellas:

                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Overwrite or append, per the shared flag.
                            if (Flag_Colors != false)
                            {
                                // Requires an existing entry 0.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consumes the overwrite request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a star color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Total_Color + 1;
                            }
                            // Cleared only when a star color was stored.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the star case.
                        break;
                    // Drops effect, using LayerGotas.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Gotas:

                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Limited by ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Chooses between replacing and appending.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of the drops table must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Back to append mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a drop color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Total_Color + 1;
                            }
                            // Cleared inside the guard, so a rejected pick leaves it unchanged.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the drops case.
                        break;
                    // Metaball effect, using LayerMetaBolas.ColorTable and Total_Color.
                    case Numerador.Effect_Type.MetaBolas:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Overwrite or append.
                            if (Flag_Colors != false)
                            {
                                // Replaces metaball color 0, which must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears the one-shot request.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appends a metaball color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color + 1;
                            }
                            // Cleared only after a stored pick.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the metaball case.
                        break;
                    // Satellite effect, using LayerSatelite.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Satelite:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Replace-first or append.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Ends overwrite mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a satellite color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color + 1;
                            }
                            // Cleared inside the guard.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the satellite case.
                        break;
                    // Rotation effect, using LayerRotacion.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Rotacion:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Overwrite or append.
                            if (Flag_Colors != false)
                            {
                                // Replaces rotation color 0, which must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consumes the overwrite request.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a rotation color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color + 1;
                            }
                            // Cleared only when the rotation table changed.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the rotation case.
                        break;
                    // Zoom-in effect, using LayerObjetoZoom.ColorTable and Total_Color.
                    case Numerador.Effect_Type.Acercamiento:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Replace-first or append.
                            if (Flag_Colors != false)
                            {
                                // Entry 0 of the zoom table must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Back to append mode.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a zoom color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color + 1;
                            }
                            // Cleared inside the guard.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the zoom case.
                        break;
                    // Fill effect, using LayerRelleno.ColorTable and Total_Color. It is the last
                    // handled type, and any later enum value falls through the switch untouched.
                    case Numerador.Effect_Type.Relleno:
                        // Reset before the guard.
                        Flag_UnaVez = false;
                        // Shared cap check. Example: with a cap of 4 and a count of 4, the pick,
                        // Flag_Colors and Flag_Init all stay as they are.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Overwrite or append.
                            if (Flag_Colors != false)
                            {
                                // Replaces fill color 0, which must exist.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clears the one-shot flag.
                                Flag_Colors = false;

                            }
                            else
                            {
                                // Appends a fill color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Counts it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color + 1;
                            }
                            // Cleared only after a fill color was stored.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                        }
                        // Ends the fill case and the switch. The method returns nothing, and
                        // callers see its effect only through the shared layer data and this
                        // control's flags.
                        break;
                }
            

        }
    }
}
