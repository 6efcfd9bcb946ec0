/*
 * Writes a colour value into the effect settings of the layer currently selected on the selected
 * button of pantalla2. The one method here rebuilds the same path on every access:
 * VariablesGlobal.MtcsTrabajo.pantalla2, then lstBtns at No_Boton, then lyrUser at
 * No_Layer_Selected2, then LayerAjedrez.LyrAj2. It then branches on the effect type it is given.
 * Apart from the Color branch, every branch follows one pattern: while that effect's colour
 * counter is below a cap, the layer's Color_RGB_Pick either overwrites the first table entry, when
 * the Flag_Colors member is set, or is appended and counted. Flag_Colors is a one-shot switch that
 * persists across calls and is shared by all branches, and most branches also clear Flag_UnaVez or
 * the LyrAj2 Flag_Init flag.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using PANTA_LAYER;

namespace ALDEREX
{//CLASE PALETA DE COLORES BASICOS
    public partial class PaletaColoresB: UserControl
    {


        /// <summary>
        /// Adds or places one colour for the effect named by Effect_Type and returns nothing. The
        /// value comes from ColorSet in the Color branch and from the selected layer's
        /// Color_RGB_Pick in every other branch. Before the call, pantalla2.No_Boton must be a
        /// valid position in lstBtns and VariablesGlobal.No_Layer_Selected2 a valid position in
        /// that button's lyrUser, because each statement indexes both again. Callers that want to
        /// fill a table with several colours call this once per colour.
        /// </summary>
        public void agregaColorAj2(Numerador.Effect_Type Effect_Type)
        {
            // Each handled effect has its own case, and every case ends in break, so exactly one
            // effect's storage changes per call. There is no default branch: an Effect_Type value
            // that matches no case changes nothing, not even Flag_Colors, Flag_UnaVez or
            // Flag_Init.
            switch (Effect_Type)
            {
                // This is the only branch with a single colour slot instead of a table. It has no
                // cap, no counter, and it leaves every flag alone.
                case Numerador.Effect_Type.Color:
                    {

                        // This assigns the class member ColorSet, not the layer's Color_RGB_Pick
                        // that every other branch uses. Each call replaces the earlier value, so
                        // after calls with two different ColorSet values only the second one
                        // remains. Flag_Colors is not consumed here, so a pending one-shot replace
                        // carries over to the next table-based call.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerColor.Color = ColorSet;
                        break;
                    }
                // Scroll keeps its colours in LayerScroll.ColorTable and counts appended entries
                // in LayerScroll.Total_Color.
                case Numerador.Effect_Type.Scroll:
                    {
                        // Flag_Init is cleared before the cap check, so it is cleared even when
                        // the table is already full and no colour is stored. From Fuego onward,
                        // other branches clear it only when a colour is actually stored.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // The cap is the shared ColorChanged.Total_Colores. For example, with a
                        // cap of 4 and Total_Color at 3, one more colour is accepted. Once
                        // Total_Color reaches 4, later calls skip the body and the picked colour
                        // is dropped without any signal to the caller.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color < ColorChanged.Total_Colores)
                        {
                            // When Flag_Colors is set, the next accepted colour replaces the first
                            // slot instead of growing the table. The whole method uses this flag
                            // as a one-shot switch.
                            if (Flag_Colors == true)
                            {
                                // Replacing slot 0 assumes the table already holds an entry at
                                // that index. This path does not change Total_Color, so the
                                // counter tracks appended entries only.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clearing the flag right after the replace makes it one-shot.
                                // Every later accepted colour takes the append path until
                                // something else sets Flag_Colors again.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The append path adds the picked colour at the end of
                                // LayerScroll.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // The counter is raised together with the append so the cap check
                                // on the next call sees the new size. Starting from 0 with a cap
                                // of 3, three appends take Total_Color to 3, and the fourth call
                                // is refused.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Total_Color + 1;
                            }
                        }
                        // Scroll never touches Flag_UnaVez.
                        break;
                    }
                // ColorChange stores colours in LayerChgd.ColorTableChange, with its own counter
                // Total_Change.
                case Numerador.Effect_Type.ColorChange:
                    {
                        // This branch uses the same shared cap, ColorChanged.Total_Colores, as
                        // Scroll, but it checks it against Total_Change. Each effect's counter is
                        // separate, so filling one effect's table leaves the room in the others
                        // unchanged.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change < ColorChanged.Total_Colores)
                        {
                            // When the one-shot replace is pending, the first entry of
                            // ColorTableChange is overwritten instead of appended.
                            if (Flag_Colors == true)
                            {
                                // Total_Change stays as it was on this path. For example, with
                                // Total_Change at 2, the table's first entry changes and the
                                // counter still reads 2.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The pending replace is consumed here, so the next accepted
                                // colour for any table-based effect is appended.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appending grows ColorTableChange by one entry.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // With a cap of 5 and Total_Change at 4, this step makes it 5, and
                                // from then on the cap check refuses this effect.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerChgd.Total_Change + 1;
                            }
                        }
                        // No flag other than Flag_Colors is touched for ColorChange.
                        break;
                    }
                // ColorsFade works on LayerPWM, with table ColorTablePWM and counter Total_PWM.
                case Numerador.Effect_Type.ColorsFade:
                    {
                        // The cap is the shared ColorChanged.Total_Colores, compared with
                        // Total_PWM.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM < ColorChanged.Total_Colores)
                        {
                            // The same one-shot switch decides between replacing the first entry
                            // and appending.
                            if (Flag_Colors == true)
                            {
                                // The first slot of ColorTablePWM is overwritten, and Total_PWM is
                                // left as it is.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Consuming the switch here means that a later call for a
                                // different effect appends rather than replaces.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The picked colour goes onto the end of ColorTablePWM.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_PWM grows by exactly one for each append, which keeps the
                                // counter equal to the number of appends accepted since it was
                                // last set elsewhere.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM + 1;
                            }
                        }
                        // ColorsFade clears neither Flag_UnaVez nor Flag_Init.
                        break;
                    }
                // SnakeColor uses LayerSnake, with table ColorTableSnake and counter Total_Snake.
                case Numerador.Effect_Type.SnakeColor:
                    {
                        // Total_Snake is compared with the shared cap. With a cap of 2, only the
                        // first two appends are kept, because at Total_Snake equal to 2 the check
                        // fails.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake < ColorChanged.Total_Colores)
                        {
                            // If a replace is pending, it is used on this effect's table.
                            if (Flag_Colors == true)
                            {
                                // Only index 0 of ColorTableSnake changes, so the order and number
                                // of the later entries stay the same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The flag goes back to false, so the replace happens at most once
                                // per time the flag is set.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is added after the existing ColorTableSnake entries.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // The counter is raised only on the append path, matching the
                                // other effects.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake + 1;
                            }
                        }

                        // SnakeColor leaves Flag_UnaVez and Flag_Init untouched.
                        break;
                    }
                // Senoide uses LayerSeno, with table ColorTableSeno and counter Total_Color_Seno.
                case Numerador.Effect_Type.Senoide:
                    {
                        // The room check uses Total_Color_Seno against the shared cap. For
                        // example, with a cap of 3, the counter allows appends at 0, 1 and 2 and
                        // blocks them at 3.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno < ColorChanged.Total_Colores)
                        {
                            // The pending one-shot replace is checked first, before any append.
                            if (Flag_Colors == true)
                            {
                                // The first ColorTableSeno entry receives the picked colour.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is reset so the next colour is appended.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The append goes to the end of ColorTableSeno.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_Color_Seno moves up by one to stay in step with the table
                                // growth.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno + 1;
                            }
                        }
                        // Senoide, like the branches before it, does not clear Flag_UnaVez.
                        break;
                    }
                // Pongs is the first branch that clears Flag_UnaVez. Its colours go to
                // LayerPings.ColorTablePing, counted by Total_Color_Ping.
                case Numerador.Effect_Type.Pongs:
                    {
                        // Flag_UnaVez is cleared before the cap check, so it is cleared even when
                        // the table is full and the colour is dropped. Every branch that clears
                        // this flag does so in the same position.
                        Flag_UnaVez = false;
                        // The shared ColorChanged.Total_Colores limits Total_Color_Ping.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping < ColorChanged.Total_Colores)
                        {
                            // The one-shot replace, when pending, takes priority over the append.
                            if (Flag_Colors == true)
                            {
                                // The first slot of ColorTablePing is overwritten without a change
                                // in Total_Color_Ping.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The replace is consumed here.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The picked colour is appended to ColorTablePing.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // The counter advances by one. For example, from 1 to 2 under a
                                // cap of 3, which leaves room for exactly one more append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping + 1;
                            }
                        }

                        // Flag_Init is not touched for Pongs.
                        break;
                    }
                // Rain is the last branch that leaves Flag_UnaVez alone. It stores into
                // LayerRain.ColorTableRain, counted by TotalColor_Rain.
                case Numerador.Effect_Type.Rain:
                    {
                        // TotalColor_Rain must be below the shared cap for the colour to be
                        // stored.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain < ColorChanged.Total_Colores)
                        {
                            // The pending replace is checked before the append.
                            if (Flag_Colors == true)
                            {
                                // Index 0 of ColorTableRain takes the new colour, and
                                // TotalColor_Rain is not changed.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Resetting the switch limits this to a single overwrite.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The append extends ColorTableRain.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // TotalColor_Rain counts the append, so the next cap check sees
                                // the larger size.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain + 1;
                            }
                        }
                        // Rain touches no flag other than Flag_Colors.
                        break;
                    }
                // Explosion uses LayerExplo, with table ColorTableExplo and counter
                // Total_Color_Explo.
                case Numerador.Effect_Type.Explosion:
                    {
                        // Flag_UnaVez is cleared on every Explosion call, whether or not a colour
                        // is stored.
                        Flag_UnaVez = false;
                        // Total_Color_Explo is compared with the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo < ColorChanged.Total_Colores)
                        {
                            // The one-shot replace is taken when Flag_Colors is set.
                            if (Flag_Colors == true)
                            {
                                // The first ColorTableExplo entry is overwritten, and the count
                                // stays as it was.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Otherwise the colour is appended to ColorTableExplo.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_Color_Explo advances by one. At a cap of 4 and a count of
                                // 3, this is the last append accepted.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo + 1;
                            }
                        }
                        // Explosion does not clear Flag_Init.
                        break;


                    }
                // Lineas uses LayerLines, with table ColorTableLines and counter
                // Total_Color_Lines.
                case Numerador.Effect_Type.Lineas:
                    {
                        // Flag_UnaVez is cleared unconditionally for Lineas.
                        Flag_UnaVez = false;
                        // The shared cap limits Total_Color_Lines.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch selects replace or append.
                            if (Flag_Colors == true)
                            {
                                // Slot 0 of ColorTableLines receives the colour, and the counter
                                // is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets after its single use.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The append goes to the end of ColorTableLines.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_Color_Lines rises together with the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines + 1;
                            }
                        }
                        // Lineas leaves Flag_Init alone.
                        break;


                    }
                // Objetos uses LayerShapes, with table ColorTableShapes and counter
                // Total_Color_Shapes.
                case Numerador.Effect_Type.Objetos:
                    {
                        // Flag_UnaVez is cleared before any check.
                        Flag_UnaVez = false;
                        // Total_Color_Shapes must be under the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes < ColorChanged.Total_Colores)
                        {
                            // A pending replace is used here first.
                            if (Flag_Colors == true)
                            {
                                // The first entry of ColorTableShapes is overwritten. The number
                                // of entries and Total_Color_Shapes do not change.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is cleared so the replace does not repeat.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The picked colour is appended to ColorTableShapes.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // The counter goes up by one. From 0 with a cap of 2, two calls
                                // fill it and the third is refused.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes + 1;
                            }
                        }
                        // No Flag_Init change for Objetos.
                        break;


                    }
                // Gusanos uses LayerGusanos, with table ColorTableGusanos and counter
                // Total_ColorGusanos.
                case Numerador.Effect_Type.Gusanos:
                    {
                        // Flag_UnaVez is cleared on every Gusanos call.
                        Flag_UnaVez = false;
                        // Total_ColorGusanos is checked against the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos < ColorChanged.Total_Colores)
                        {
                            // Replace when the one-shot switch is set, otherwise append.
                            if (Flag_Colors == true)
                            {
                                // ColorTableGusanos index 0 takes the colour without a counter
                                // change.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to ColorTableGusanos.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_ColorGusanos follows the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos + 1;
                            }
                        }
                        // Gusanos leaves Flag_Init alone.
                        break;


                    }

                // ObjetosInOut uses LayerObjetosInOut, with table ColorTableObjetosInOut and
                // counter Total_ColorInOut.
                case Numerador.Effect_Type.ObjetosInOut:
                    {
                        // Flag_UnaVez is cleared whether or not there is room.
                        Flag_UnaVez = false;
                        // Total_ColorInOut is compared with the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut < ColorChanged.Total_Colores)
                        {
                            // A pending replace is applied to this table.
                            if (Flag_Colors == true)
                            {
                                // The first ColorTableObjetosInOut entry is replaced, and the
                                // counter is untouched.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The one-shot switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Otherwise the colour is appended to ColorTableObjetosInOut.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_ColorInOut advances in step with the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut + 1;
                            }
                        }
                        // No Flag_Init change here.
                        break;


                    }

                // Petalos uses LayerPetalos, with table ColorTablePetalos and counter
                // Total_ColorPetalos.
                case Numerador.Effect_Type.Petalos:
                    {
                        // Flag_UnaVez is cleared on each call.
                        Flag_UnaVez = false;
                        // The shared cap limits Total_ColorPetalos.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch decides replace or append.
                            if (Flag_Colors == true)
                            {
                                // Index 0 of ColorTablePetalos takes the colour, and the count is
                                // unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to ColorTablePetalos.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_ColorPetalos rises by one per append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos + 1;
                            }
                        }
                        // Petalos leaves Flag_Init untouched.
                        break;


                    }
                // Huracan uses LayerHuracan, with table ColorTableHuracan and counter
                // Total_Color_Huracan.
                case Numerador.Effect_Type.Huracan:
                    {
                        // Flag_UnaVez is cleared unconditionally.
                        Flag_UnaVez = false;
                        // Total_Color_Huracan must be below the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan < ColorChanged.Total_Colores)
                        {
                            // A pending replace takes priority.
                            if (Flag_Colors == true)
                            {
                                // The first ColorTableHuracan entry is overwritten without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets after one use.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to ColorTableHuracan.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_Color_Huracan counts the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan + 1;
                            }
                        }
                        // Huracan does not clear Flag_Init.
                        break;


                    }
                // Radar uses LayerRadar, with table ColorTableRadar and counter Total_Color_Radar.
                case Numerador.Effect_Type.Radar:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;
                        // The shared cap limits Total_Color_Radar.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch chooses the path.
                            if (Flag_Colors == true)
                            {
                                // ColorTableRadar index 0 is overwritten, and the counter holds.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to ColorTableRadar.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // Total_Color_Radar grows by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar + 1;
                            }
                        }
                        // Radar leaves Flag_Init alone.
                        break;


                    }
                // Mosaico uses LayerMosaico, with table ColorTableMosaico and counter
                // TotalColor_Mosaico.
                case Numerador.Effect_Type.Mosaico:
                    {
                        // Flag_UnaVez is cleared on every Mosaico call.
                        Flag_UnaVez = false;
                        // Unlike the shared-cap branches, this cap is the fixed value 2, whatever
                        // ColorChanged.Total_Colores holds. Tracing from TotalColor_Mosaico at 0:
                        // the first append makes it 1, the second makes it 2, and every later call
                        // is refused. The replace path does not count, so it can still change slot
                        // 0 while the counter is below 2.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico < 2)
                        {
                            // The one-shot switch applies here too.
                            if (Flag_Colors == true)
                            {
                                // The first ColorTableMosaico entry is replaced without changing
                                // TotalColor_Mosaico.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to ColorTableMosaico.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // TotalColor_Mosaico rises by one toward the fixed limit of 2.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico + 1;
                            }
                        }
                        // Mosaico does not clear Flag_Init.
                        break;


                    }
                // Orbitando uses LayerOrbita, with ColorTable and Total_Color.
                case Numerador.Effect_Type.Orbitando:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;


                        // LayerOrbita.Total_Color is compared with the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color < ColorChanged.Total_Colores)
                        {
                            // A pending replace is applied first.
                            if (Flag_Colors == true)
                            {
                                // LayerOrbita.ColorTable index 0 is overwritten, and the count is
                                // unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerOrbita.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerOrbita.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color + 1;
                            }
                        }
                        // Orbitando leaves Flag_Init alone.
                        break;


                    }

                // Espacial uses LayerEspacial, with ColorTable and Total_Color.
                case Numerador.Effect_Type.Espacial:
                    {
                        // Flag_UnaVez is cleared on each call.
                        Flag_UnaVez = false;


                        // LayerEspacial.Total_Color must be under the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch picks replace or append.
                            if (Flag_Colors == true)
                            {
                                // The first LayerEspacial.ColorTable entry is replaced without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerEspacial.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerEspacial.Total_Color follows the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color + 1;
                            }
                        }
                        // Espacial leaves Flag_Init alone. It is the last branch that does.
                        break;


                    }

                // Fuego starts the group of branches that also clear LyrAj2.Flag_Init after
                // storing a colour.
                case Numerador.Effect_Type.Fuego:
                    {
                        // Flag_UnaVez is cleared unconditionally, as in the branches above.
                        Flag_UnaVez = false;
                        // The cap here is LayerFuego's own TOTALCOLOR, not the shared
                        // ColorChanged.Total_Colores. For example, if TOTALCOLOR were 3 and
                        // Total_Color 3, the body is skipped and Flag_Init keeps its value.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR)
                        {
                            // The one-shot switch applies as in the other branches.
                            if (Flag_Colors == true)
                            {
                                // LayerFuego.ColorTable index 0 is overwritten, and Total_Color is
                                // not changed.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerFuego.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerFuego.Total_Color rises by one toward TOTALCOLOR.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Total_Color + 1;
                            }
                            // Flag_Init is cleared after either path, but only inside the room
                            // check, so a refused colour leaves it unchanged. This order differs
                            // from Scroll, which clears it first and always.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;

                        }
                            


                        // The Fuego case ends here.
                        break;
                    }
                // Plasma mirrors Fuego and uses LayerPlasma's own TOTALCOLOR as its cap.
                case Numerador.Effect_Type.Plasma:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;
                        // LayerPlasma.Total_Color is compared with LayerPlasma.TOTALCOLOR, so the
                        // limit depends on that layer object and not on the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.TOTALCOLOR)
                        {
                            // The one-shot switch selects the path.
                            if (Flag_Colors == true)
                            {
                                // The first LayerPlasma.ColorTable entry is replaced without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerPlasma.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerPlasma.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color + 1;
                            }
                            // Flag_Init is cleared only when a colour was stored, after the table
                            // changes.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Plasma case ends here.
                        break;
                    }

                // Ventilador uses LayerFan under the shared cap and clears Flag_Init when a colour
                // is stored.
                case Numerador.Effect_Type.Ventilador:
                    {
                        // Flag_UnaVez is cleared unconditionally.
                        Flag_UnaVez = false;
                        // LayerFan.Total_Color is checked against ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color<ColorChanged.Total_Colores)
                        {
                            // A pending replace is handled first.
                            if (Flag_Colors == true)
                            {
                                // LayerFan.ColorTable index 0 is overwritten, and the count holds.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerFan.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerFan.Total_Color follows the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Total_Color + 1;
                            }
                            // Flag_Init is cleared after storing, and only when the cap allowed
                            // it.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Ventilador case ends here.
                        break;

                    }
                // Estrellas uses LayerStarField under the shared cap, with the same Flag_Init
                // handling as Ventilador.
                case Numerador.Effect_Type.Estrellas:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;
                        // LayerStarField.Total_Color must be below the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch selects replace or append.
                            if (Flag_Colors == true)
                            {
                                // The first LayerStarField.ColorTable entry is replaced without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerStarField.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerStarField.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Total_Color + 1;
                            }
                            // Flag_Init is cleared only on the stored path.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Estrellas case ends here.
                        break;

                    }
                // Gotas uses LayerGotas under the shared cap.
                case Numerador.Effect_Type.Gotas:
                    {
                        // Flag_UnaVez is cleared on each call.
                        Flag_UnaVez = false;
                        // LayerGotas.Total_Color is compared with ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color < ColorChanged.Total_Colores)
                        {
                            // A pending replace is applied first.
                            if (Flag_Colors == true)
                            {
                                // LayerGotas.ColorTable index 0 takes the colour, and the counter
                                // is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerGotas.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerGotas.Total_Color rises with the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.Total_Color + 1;
                            }
                            // Flag_Init is cleared after a colour is stored.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Gotas case ends here.
                        break;

                    }

                // MetaBolas uses LayerMetaBolas under the shared cap.
                case Numerador.Effect_Type.MetaBolas:
                    {
                        // Flag_UnaVez is cleared unconditionally.
                        Flag_UnaVez = false;
                        // LayerMetaBolas.Total_Color must be under the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch chooses the path.
                            if (Flag_Colors == true)
                            {
                                // The first LayerMetaBolas.ColorTable entry is overwritten without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerMetaBolas.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerMetaBolas.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color + 1;
                            }
                            // Flag_Init is cleared only when the cap let the colour in.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The MetaBolas case ends here.
                        break;

                    }
                // Satelite uses LayerSatelite under the shared cap.
                case Numerador.Effect_Type.Satelite:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;
                        // LayerSatelite.Total_Color is checked against ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color < ColorChanged.Total_Colores)
                        {
                            // A pending replace is handled first.
                            if (Flag_Colors == true)
                            {
                                // LayerSatelite.ColorTable index 0 is replaced, and the count
                                // holds.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerSatelite.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerSatelite.Total_Color follows the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color + 1;
                            }
                            // Flag_Init is cleared after storing.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Satelite case ends here.
                        break;

                    }

                // Rotacion uses LayerRotacion under the shared cap.
                case Numerador.Effect_Type.Rotacion:
                    {
                        // Flag_UnaVez is cleared on each call.
                        Flag_UnaVez = false;
                        // LayerRotacion.Total_Color must be below the shared cap.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch selects replace or append.
                            if (Flag_Colors == true)
                            {
                                // The first LayerRotacion.ColorTable entry is replaced without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerRotacion.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerRotacion.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color + 1;
                            }
                            // Flag_Init is cleared only on the stored path.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Rotacion case ends here.
                        break;

                    }

                // Acercamiento uses LayerObjetoZoom under the shared cap.
                case Numerador.Effect_Type.Acercamiento:
                    {
                        // Flag_UnaVez is cleared unconditionally.
                        Flag_UnaVez = false;
                        // LayerObjetoZoom.Total_Color is compared with ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color < ColorChanged.Total_Colores)
                        {
                            // A pending replace is applied first.
                            if (Flag_Colors == true)
                            {
                                // LayerObjetoZoom.ColorTable index 0 takes the colour, and the
                                // count is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch is consumed.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerObjetoZoom.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerObjetoZoom.Total_Color rises with the append.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color + 1;
                            }
                            // Flag_Init is cleared after a colour is stored.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // The Acercamiento case ends here.
                        break;

                    }

                // Relleno is the last handled effect. It uses LayerRelleno under the shared cap,
                // with the same flag handling as the branches above.
                case Numerador.Effect_Type.Relleno:
                    {
                        // Flag_UnaVez is cleared before the check.
                        Flag_UnaVez = false;
                        // LayerRelleno.Total_Color must be under the shared cap. For example, at 1
                        // with a cap of 2, one more append is allowed.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color < ColorChanged.Total_Colores)
                        {
                            // The one-shot switch chooses the path.
                            if (Flag_Colors == true)
                            {
                                // The first LayerRelleno.ColorTable entry is overwritten without
                                // counting.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // The switch resets.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The colour is appended to LayerRelleno.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                // LayerRelleno.Total_Color advances by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color + 1;
                            }
                            // Flag_Init is cleared only when a colour was stored.
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
                        }

                        // This is the last case. Any later Effect_Type value has no branch and
                        // leaves all state as it was.
                        break;

                    }







            }
        }
    }
}
