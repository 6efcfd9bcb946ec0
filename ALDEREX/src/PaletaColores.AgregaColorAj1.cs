/*
 * Stores a color picked on the palette into the effect settings of the selected layer of the
 * current button, inside the sub-layer reached through LayerAjedrez.LyrAj1. agregaColorAj1
 * switches on the effect type. The single-color effect takes the control's ColorSet. Every other
 * handled effect takes the layer's Color_RGB_Pick and either overwrites entry 0 of that effect's
 * color table or appends to it, depending on the control's Flag_Colors. Appends are capped by a
 * per-effect counter checked against a limit, so once the limit is reached further calls leave
 * that table alone. Along the way the control's Flag_Colors and Flag_UnaVez and the sub-layer's
 * Flag_Init are reset, and other code reads these fields.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PaletaColores : UserControl
    {
        /// <summary>
        /// Takes the effect whose settings receive the color. A type with no case below falls out
        /// of the switch and changes nothing. The target layer is found through the global indices
        /// No_Boton and No_Layer_Selected, which are read again on every access. Both must address
        /// existing entries of lstBtns and lyrUser when this runs, or the indexer lookup fails
        /// before anything is written.
        /// </summary>
        public void agregaColorAj1(Numerador.Effect_Type Effect_Type)
        {
            // Nearly every case follows one shape: an optional flag reset, a guard of counter less
            // than limit, then either a replace of slot 0 when Flag_Colors is set or an Add
            // followed by a counter increment. Only the Add branch increments the counter, so a
            // replace does not use up one of the allowed slots.
            switch (Effect_Type)
            {
                // The single-color effect keeps one value rather than a table. It is assigned
                // directly, with no limit, no Flag_Colors check and no flag resets, so Flag_Colors
                // stays pending for the next table-based call.
                case Numerador.Effect_Type.Color:
                    // Takes this.ColorSet, while every table-based case below reads the layer's
                    // Color_RGB_Pick instead.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerColor.Color = this.ColorSet;
                    return;

                // Scroll clears Flag_Init before the limit check, so the reset happens even when
                // the table is already full and nothing is stored. The later cases that clear
                // Flag_Init, from Fuego on, do it only after a color has been stored.
                case Numerador.Effect_Type.Scroll:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    // Strict less-than against the palette's Total_Colores. Example: with
                    // Total_Colores at 3 and Total_Color at 2, one more append is allowed and
                    // Total_Color becomes 3, and the next call fails the check and is ignored.
                    // With Total_Colores at 0, 0 < 0 is false and nothing is ever stored.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        // Flag_Colors belongs to the palette control, not to any one effect. A
                        // pending replace therefore applies to whichever effect is called next and
                        // passes its guard. It is not cleared when the guard fails, so it stays
                        // pending across rejected calls.
                        if (this.Flag_Colors)
                        {
                            // Writes index 0 directly, so the table must already hold an entry
                            // there. Total_Color is left unchanged because the table did not grow.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            // Clearing here means only the first accepted pick after Flag_Colors
                            // is set becomes a replacement, and every later pick appends until
                            // Flag_Colors is set again.
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // The Add and the increment on the next line go together, so that
                            // Total_Color keeps pace with the appends that the guard above is
                            // limiting.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            // Incrementing after the Add lets the next call's guard see the new
                            // count. Example: the limit is 4 and the count goes from 3 to 4 here,
                            // so the following call is rejected.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color++;
                        }
                    }
                    return;

                // Change effect: the same replace-or-append scheme on ColorTableChange, counted by
                // Total_Change and capped by ColorChanged.Total_Colores. Unlike Scroll, this case
                // resets no flag before the guard.
                case Numerador.Effect_Type.ColorChange:
                    // If Total_Change already equals or exceeds Total_Colores, for instance 5
                    // against 5, the whole block is skipped and Flag_Colors keeps whatever value
                    // it had.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // A replace keeps Total_Change as it was. Example: with the count at 2
                            // and the limit at 3, a replace leaves one append still allowed.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // Appends the picked color at the end of ColorTableChange. The count
                            // rises on the next line so the guard tracks it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change++;
                        }
                    }
                    return;

                // Fade effect: colors go to ColorTablePWM, counted by Total_PWM, under the same
                // palette limit and the same Flag_Colors rule.
                case Numerador.Effect_Type.ColorsFade:
                    // Rejects the pick once Total_PWM has reached Total_Colores. No flag is reset
                    // in that case.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Overwrites the first fade color with the pick. Entry 0 must already
                            // exist, and Total_PWM does not move.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to the fade table. Total_PWM is raised on the next line to
                            // match.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM++;
                        }
                    }
                    return;

                // Snake effect: ColorTableSnake is counted by Total_Snake. As in the fade case,
                // nothing is reset before the guard.
                case Numerador.Effect_Type.SnakeColor:
                    // Example: with the limit at 2, counts 0 and 1 pass and append, and at 2 the
                    // pick is dropped.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Replaces the first snake color without counting it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Total_Snake++;
                        }
                    }
                    return;

                // Sine effect: ColorTableSeno is counted by Total_Color_Seno, with the same limit
                // and replace rule.
                case Numerador.Effect_Type.Senoide:
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Slot 0 of the sine table is overwritten in place, and
                            // Total_Color_Seno stays the same.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            // Only this append path increments Total_Color_Seno.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Total_Color_Seno++;
                        }
                    }
                    return;

                // Pongs and every later case except Rain first clear the control's Flag_UnaVez,
                // whether or not the guard below lets a color in. The cases above this one leave
                // Flag_UnaVez untouched.
                case Numerador.Effect_Type.Pongs:
                    // Runs before the guard, so Flag_UnaVez is cleared even when the ping table is
                    // already full.
                    this.Flag_UnaVez = false;
                    // Ping colors are capped by the palette limit and counted by Total_Color_Ping.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Replaces ping color 0 and consumes the pending Flag_Colors.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Total_Color_Ping++;
                        }
                    }
                    return;

                // Rain does not clear Flag_UnaVez, unlike the Pongs case before it and the
                // Explosion case after it. Its table is ColorTableRain, counted by
                // TotalColor_Rain.
                case Numerador.Effect_Type.Rain:
                    // Example: with Total_Colores at 4 and TotalColor_Rain at 4, the block is
                    // skipped and the call has no effect at all.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.TotalColor_Rain++;
                        }
                    }
                    return;

                // Explosion clears Flag_UnaVez first. It then stores into ColorTableExplo under
                // Total_Color_Explo with the palette limit.
                case Numerador.Effect_Type.Explosion:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Overwrites the first explosion color without counting it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Total_Color_Explo++;
                        }
                    }
                    return;

                // Lines effect: Flag_UnaVez is cleared, and then ColorTableLines is filled up to
                // the palette limit, counted by Total_Color_Lines.
                case Numerador.Effect_Type.Lineas:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Total_Color_Lines++;
                        }
                    }
                    return;

                // Shapes effect: Flag_UnaVez is cleared, and then ColorTableShapes grows under
                // Total_Color_Shapes up to the palette limit.
                case Numerador.Effect_Type.Objetos:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Replace path for shapes, which leaves Total_Color_Shapes unchanged.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Total_Color_Shapes++;
                        }
                    }
                    return;

                // Worm effect: ColorTableGusanos is counted by Total_ColorGusanos, after
                // Flag_UnaVez is cleared.
                case Numerador.Effect_Type.Gusanos:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Total_ColorGusanos++;
                        }
                    }
                    return;

                // In/out shapes effect: ColorTableObjetosInOut is counted by Total_ColorInOut,
                // after Flag_UnaVez is cleared.
                case Numerador.Effect_Type.ObjetosInOut:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to the in/out table. Total_ColorInOut rises on the next
                            // line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Total_ColorInOut++;
                        }
                    }
                    return;

                // Petal effect: ColorTablePetalos is counted by Total_ColorPetalos, with the same
                // limit and replace rule.
                case Numerador.Effect_Type.Petalos:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Total_ColorPetalos++;
                        }
                    }
                    return;

                // Hurricane effect: ColorTableHuracan is counted by Total_Color_Huracan, after
                // Flag_UnaVez is cleared.
                case Numerador.Effect_Type.Huracan:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Total_Color_Huracan++;
                        }
                    }
                    return;

                // Radar effect: ColorTableRadar is counted by Total_Color_Radar, after Flag_UnaVez
                // is cleared.
                case Numerador.Effect_Type.Radar:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Total_Color_Radar++;
                        }
                    }
                    return;

                // The mosaic effect does not use ColorChanged.Total_Colores. Its table is capped
                // at a fixed two appends instead.
                case Numerador.Effect_Type.Mosaico:
                    this.Flag_UnaVez = false;
                    // Trace from a count of 0: 0 < 2 appends and the count becomes 1, 1 < 2
                    // appends and it becomes 2, then 2 < 2 is false and further picks are dropped.
                    // A replace of slot 0 while Flag_Colors is set is not counted toward the two.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico < 2)
                    {
                        if (this.Flag_Colors)
                        {
                            // Overwrites mosaic color 0 in place, and TotalColor_Mosaico does not
                            // change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.TotalColor_Mosaico++;
                        }
                    }
                    return;

                // Orbit and the cases after it use the generic member names ColorTable and
                // Total_Color, each reached through its own sub-layer member, here LayerOrbita.
                case Numerador.Effect_Type.Orbitando:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Replaces the first orbit color and leaves Total_Color alone.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Total_Color++;
                        }
                    }
                    return;

                // Spatial effect: the same pattern on LayerEspacial's ColorTable and Total_Color,
                // after Flag_UnaVez is cleared.
                case Numerador.Effect_Type.Espacial:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // Appends the pick to the spatial table. The increment follows so the
                            // guard stays accurate.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.Total_Color++;
                        }
                    }
                    return;

                // Fire takes its cap from its own TOTALCOLOR member rather than from the palette's
                // Total_Colores, so the palette setting does not limit this table.
                case Numerador.Effect_Type.Fuego:
                    this.Flag_UnaVez = false;
                    // Example: with TOTALCOLOR at 4 and Total_Color at 4, nothing is stored, and
                    // both Flag_Init and Flag_Colors keep their values.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.TOTALCOLOR)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Total_Color++;
                        }
                        // Flag_Init is cleared only after a color was actually stored, on both the
                        // replace path and the append path. A call rejected by the guard leaves it
                        // as it was.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Plasma works like Fire: it is capped by LayerPlasma's own TOTALCOLOR rather than
                // the palette limit, and it clears Flag_Init after storing.
                case Numerador.Effect_Type.Plasma:
                    this.Flag_UnaVez = false;
                    // Example: with TOTALCOLOR at 3, counts 0, 1 and 2 each accept one append, and
                    // the fourth call is ignored.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.TOTALCOLOR)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.Total_Color++;
                        }
                        // Reached only when the guard passed, so Flag_Init is reset only after a
                        // plasma color was written.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Fan effect: the palette's Total_Colores is the limit again, but like Fire and
                // Plasma it clears Flag_Init after storing. The same holds for each case after it.
                case Numerador.Effect_Type.Ventilador:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Total_Color++;
                        }
                        // Clears Flag_Init after either the replace or the append of a fan color.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Star field effect: LayerStarField's ColorTable and Total_Color, with Flag_Init
                // cleared after each stored color.
                case Numerador.Effect_Type.Estrellas:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Total_Color++;
                        }
                        // Not reached when the star table is full, so a rejected pick leaves
                        // Flag_Init as it was.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Drops effect: the same pattern on LayerGotas, with Flag_UnaVez cleared first and
                // Flag_Init cleared after storing.
                case Numerador.Effect_Type.Gotas:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Overwrites drop color 0 and consumes the pending Flag_Colors.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Total_Color++;
                        }
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Metaball effect: LayerMetaBolas's ColorTable is capped by the palette limit, and
                // Flag_Init is reset on success.
                case Numerador.Effect_Type.MetaBolas:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Total_Color++;
                        }
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Satellite effect: LayerSatelite follows the same store-then-clear-Flag_Init
                // order.
                case Numerador.Effect_Type.Satelite:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            // Appends the satellite color. Total_Color is incremented next, and
                            // then Flag_Init is cleared.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.Total_Color++;
                        }
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Rotation effect: LayerRotacion's ColorTable and Total_Color, with the same limit
                // and flag resets.
                case Numerador.Effect_Type.Rotacion:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Total_Color++;
                        }
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Zoom effect: LayerObjetoZoom's table grows up to the palette limit, and
                // Flag_Init is reset once a color is in.
                case Numerador.Effect_Type.Acercamiento:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            // Replaces zoom color 0 without changing Total_Color.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Total_Color++;
                        }
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;

                // Fill effect: LayerRelleno follows the same pattern as the cases above.
                case Numerador.Effect_Type.Relleno:
                    this.Flag_UnaVez = false;
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color < this.ColorChanged.Total_Colores)
                    {
                        if (this.Flag_Colors)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            this.Flag_Colors = false;
                        }
                        else
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Total_Color++;
                        }
                        // Clears Flag_Init only after a fill color was stored, matching the other
                        // cases from Fire on.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    }
                    return;
            }
        }
    }
}
