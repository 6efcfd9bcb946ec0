/*
 * Stores a picked colour in the colour settings of the LyrAj2 sub-layer, which belongs to the
 * selected user layer of the selected button on pantalla1, and picks the target by effect type.
 * The plain Color effect only overwrites one colour. Every other effect follows one pattern: while
 * the effect's colour counter is below its limit, a set Flag_Colors makes the layer's
 * Color_RGB_Pick overwrite entry 0 of the effect's table and clears the flag, and otherwise the
 * pick is appended and the counter goes up by one. Flag_Colors and Flag_UnaVez are fields of
 * PaletaColores shared across calls, so each write here changes how the next call behaves. Many
 * effects also clear the sub-layer's Flag_Init, some before the limit check and some only after a
 * colour is stored.
 */
using System.Drawing;
using System.Windows.Forms;
using GRAFICODISPLAY;

using LAYERROBOTICA;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;


namespace ALDEREX
{
    public partial class PaletaColores : UserControl
    {
        /// <summary>
        /// Resolves the target sub-layer from VariablesGlobal again at every access.
        /// MtcsTrabajo.pantalla1.No_Boton selects the entry of lstBtns and
        /// VariablesGlobal.No_Layer_Selected selects the entry of lyrUser, so both must be valid
        /// positions when the method runs or the indexing throws. It returns nothing. All of its
        /// work is side effects on that sub-layer and on this control's Flag_Colors and
        /// Flag_UnaVez.
        /// </summary>
        public void agregaColorAj2(Numerador.Effect_Type Effect_Type)
        {
            // Each case ends in break, so only one branch runs per call. An effect type with no
            // case below leaves every table, counter and flag unchanged.
            switch (Effect_Type)
            {
                // The plain colour effect has no table and no counter. It assigns ColorSet, this
                // control's current colour, where every other case uses the layer's
                // Color_RGB_Pick. It has no limit check and does not touch Flag_Colors, so
                // repeated calls simply replace the single colour and a pending replace request
                // stays pending.
                case (Numerador.Effect_Type.Color):
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerColor.Color = ColorSet;
                    break;
                // Scroll clears Flag_Init before the limit check. The reset therefore happens even
                // when the table is full and the pick is dropped. Fuego, Plasma and the cases from
                // Ventilador on clear it only inside the guarded block.
                case (Numerador.Effect_Type.Scroll):
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    // The guard lets colours in only while Total_Color is below
                    // ColorChanged.Total_Colores. For example, with a limit of 4 and a counter of
                    // 3, one append passes and raises the counter to 4, and every later call for
                    // this effect stores nothing. An overwrite of entry 0 leaves the counter as it
                    // is, so it never uses up a slot.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color < ColorChanged.Total_Colores)
                    {
                        // Flag_Colors decides between replacing and appending. Only the first pick
                        // after the flag is set overwrites slot 0, because the flag is cleared
                        // right away and later picks append. This method only clears the flag and
                        // never sets it.
                        if (Flag_Colors == true)
                        {
                            // Assigning index 0 requires ColorTable to hold at least one entry
                            // already. On an empty list the indexer throws and adds nothing.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            // Clearing the flag here makes the overwrite happen once. The flag is
                            // shared by all the cases, so after a replace in Scroll the next pick
                            // for any effect appends.
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Add and the counter increment on the next line go together, so
                            // Total_Color grows by exactly one for each colour appended here. If
                            // one of them changed without the other, the limit check would drift
                            // from the number of entries actually added.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Total_Color += 1;
                        }
                    }
                    break;
                // ColorChange works on LayerChgd, counts in Total_Change and stores in
                // ColorTableChange, under the same shared limit ColorChanged.Total_Colores. Unlike
                // Scroll it leaves Flag_Init alone, and it does not touch Flag_UnaVez.
                case (Numerador.Effect_Type.ColorChange):
                    // When Total_Change has reached the limit, the whole block is skipped,
                    // including the Flag_Colors test. A set flag then stays set and acts on the
                    // next call whose effect still has room.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // This overwrites ColorTableChange[0] and keeps the counter. For
                            // example, a table of [A, B] with Total_Change 2, the flag set and
                            // pick C becomes [C, B], and Total_Change stays 2.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // On the append path, a table of [A, B] with Total_Change 2 and pick C
                            // becomes [A, B, C] after the next line raises Total_Change to 3. This
                            // only happens if 2 was below ColorChanged.Total_Colores.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerChgd.Total_Change += 1;
                        }
                    }
                    break;
                // ColorsFade stores into ColorTablePWM of LayerPWM, with Total_PWM as its counter
                // and the shared limit. Besides the table and counter it changes only Flag_Colors.
                case (Numerador.Effect_Type.ColorsFade):
                    // With a limit of 3 and Total_PWM already at 3, the call leaves the table, the
                    // counter and Flag_Colors as they were.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // This overwrites the first fade colour in place, so the table must
                            // already hold an entry. Total_PWM does not change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // The pick is appended at the end of ColorTablePWM, and Total_PWM is
                            // raised on the next line to keep it in step.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Total_PWM += 1;
                        }
                    }
                    break;
                // SnakeColor uses LayerSnake, ColorTableSnake and Total_Snake, with the same
                // replace-or-append rule and the ColorChanged.Total_Colores limit. It resets no
                // other flags.
                case (Numerador.Effect_Type.SnakeColor):
                    // Reaching the limit makes the call do nothing, and a pending Flag_Colors
                    // request carries over to a later call.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replacing slot 0 of ColorTableSnake needs a non-empty table. The
                            // count of appended colours does not change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appending grows ColorTableSnake by one, and Total_Snake is raised on
                            // the next line to match.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake += 1;
                        }
                    }
                    break;
                // Senoide uses LayerSeno, with Total_Color_Seno as its counter and ColorTableSeno
                // as its table. It clears neither Flag_Init nor Flag_UnaVez.
                case (Numerador.Effect_Type.Senoide):
                    // For example, with a shared limit of 2 and Total_Color_Seno at 1, one more
                    // append brings the counter to 2 and closes the guard.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first sine colour. Total_Color_Seno stays the same,
                            // so this does not count toward the limit.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableSeno, and Total_Color_Seno is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno += 1;
                        }
                    }
                    break;
                // Pongs is the first case to clear Flag_UnaVez, and it clears it before the limit
                // check, so the reset happens even when the pick is dropped. Rain does not touch
                // the flag. Explosion and every case after it clear it the same way.
                case (Numerador.Effect_Type.Pongs):
                    Flag_UnaVez = false;
                    // The guard compares Total_Color_Ping on LayerPings against
                    // ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces ColorTablePing[0] with the pick. The table must already
                            // contain an element.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTablePing, and Total_Color_Ping is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Total_Color_Ping += 1;
                        }
                    }
                    break;
                // Rain uses LayerRain, with TotalColor_Rain as its counter and ColorTableRain as
                // its table. It is the last case that clears neither Flag_UnaVez nor Flag_Init.
                case (Numerador.Effect_Type.Rain):
                    // Once TotalColor_Rain reaches the shared limit, picks for this effect are
                    // ignored.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first rain colour, and TotalColor_Rain keeps its
                            // value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableRain, and TotalColor_Rain is raised on the next
                            // line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain += 1;
                        }
                    }
                    break;
                // Explosion clears Flag_UnaVez first, whether or not a colour is then stored, and
                // works on LayerExplo.
                case (Numerador.Effect_Type.Explosion):
                    Flag_UnaVez = false;
                    // The guard compares Total_Color_Explo with ColorChanged.Total_Colores. At or
                    // above the limit, only Flag_UnaVez has changed.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces entry 0 of ColorTableExplo. The table must not be empty.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableExplo, and Total_Color_Explo is raised on the
                            // next line to count the new entry.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Total_Color_Explo += 1;
                        }
                    }
                    break;
                // Lineas clears Flag_UnaVez unconditionally and then applies the shared rule to
                // LayerLines.
                case (Numerador.Effect_Type.Lineas):
                    Flag_UnaVez = false;
                    // Total_Color_Lines must be below the shared limit before anything is stored.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites ColorTableLines[0], and Total_Color_Lines does not
                            // change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableLines, and the next line raises
                            // Total_Color_Lines to match.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Total_Color_Lines += 1;
                        }
                    }
                    break;
                // Objetos works on LayerShapes, with Total_Color_Shapes as its counter and
                // ColorTableShapes as its table. It clears Flag_UnaVez before the guard.
                case (Numerador.Effect_Type.Objetos):
                    Flag_UnaVez = false;
                    // For example, with a limit of 5 and Total_Color_Shapes at 5, the pick is
                    // discarded and Flag_Colors keeps its value.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces the first shape colour. This path does not change the
                            // count.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableShapes, and Total_Color_Shapes is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.Total_Color_Shapes += 1;
                        }
                    }
                    break;
                // Gusanos applies the same steps to LayerGusanos and clears Flag_UnaVez first.
                case (Numerador.Effect_Type.Gusanos):
                    Flag_UnaVez = false;
                    // The guard uses Total_ColorGusanos against ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces ColorTableGusanos[0] and clears the shared flag, so the
                            // next pick for any effect appends.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableGusanos, and Total_ColorGusanos is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Total_ColorGusanos += 1;
                        }
                    }
                    break;
                // ObjetosInOut works on LayerObjetosInOut, with Total_ColorInOut as its counter
                // and ColorTableObjetosInOut as its table. It clears Flag_UnaVez first.
                case (Numerador.Effect_Type.ObjetosInOut):
                    Flag_UnaVez = false;
                    // Nothing is stored once Total_ColorInOut has reached the shared limit.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first entry of ColorTableObjetosInOut, and the
                            // counter does not change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableObjetosInOut, and the next line keeps
                            // Total_ColorInOut in step.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Total_ColorInOut += 1;
                        }
                    }
                    break;
                // Petalos applies the shared rule to LayerPetalos after clearing Flag_UnaVez.
                case (Numerador.Effect_Type.Petalos):
                    Flag_UnaVez = false;
                    // The guard compares Total_ColorPetalos with ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces ColorTablePetalos[0]. The table must hold an entry.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTablePetalos, and Total_ColorPetalos is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Total_ColorPetalos += 1;
                        }
                    }
                    break;
                // Huracan uses LayerHuracan, with Total_Color_Huracan as its counter and
                // ColorTableHuracan as its table. It clears Flag_UnaVez first.
                case (Numerador.Effect_Type.Huracan):
                    Flag_UnaVez = false;
                    // Picks beyond the shared limit are dropped without changing the table.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first hurricane colour, and Total_Color_Huracan keeps
                            // its value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableHuracan, and Total_Color_Huracan is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Total_Color_Huracan += 1;
                        }
                    }
                    break;
                // Radar clears Flag_UnaVez and then applies the rule to LayerRadar.
                case (Numerador.Effect_Type.Radar):
                    Flag_UnaVez = false;
                    // The guard uses Total_Color_Radar against the shared limit.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces ColorTableRadar[0]. This path does not change the count.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableRadar, and Total_Color_Radar is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Total_Color_Radar += 1;
                        }
                    }
                    break;
                // Mosaico clears Flag_UnaVez like its neighbours, but its limit is the literal 2
                // and not ColorChanged.Total_Colores.
                case (Numerador.Effect_Type.Mosaico):
                    Flag_UnaVez = false;
                    // With the fixed limit, a counter of 0 allows two appends and a counter of 1
                    // allows one. At 2 or more every pick is ignored, whatever
                    // ColorChanged.Total_Colores holds.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico < 2)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites ColorTableMosaico[0], and TotalColor_Mosaico does not
                            // change, so the limit of 2 still counts only appends.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to ColorTableMosaico, and TotalColor_Mosaico is raised on
                            // the next line toward the limit of 2.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.TotalColor_Mosaico += 1;
                        }
                    }
                    break;
                // Orbitando works on LayerOrbita through its ColorTable and Total_Color members,
                // with the shared limit. It clears Flag_UnaVez first.
                case (Numerador.Effect_Type.Orbitando):
                    Flag_UnaVez = false;
                    // Total_Color on LayerOrbita must be below ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerOrbita.ColorTable[0], which must already exist.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerOrbita.ColorTable, and its Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Total_Color += 1;
                        }
                    }
                    break;
                // Espacial applies the same steps to LayerEspacial after clearing Flag_UnaVez.
                case (Numerador.Effect_Type.Espacial):
                    Flag_UnaVez = false;
                    // The guard uses Total_Color against the shared limit.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first colour of LayerEspacial.ColorTable, and the
                            // counter stays the same.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerEspacial.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.Total_Color += 1;
                        }
                    }
                    break;
                // Fuego takes its limit from its own TOTALCOLOR member, not from
                // ColorChanged.Total_Colores. From here on, Flag_Init is also cleared after a
                // colour is stored.
                case (Numerador.Effect_Type.Fuego):
                    Flag_UnaVez = false;
                    // For example, with TOTALCOLOR 3 and Total_Color 2, one append passes and
                    // brings Total_Color to 3, and later calls store nothing and leave Flag_Init
                    // as it was.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.TOTALCOLOR)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerFuego.ColorTable[0], which must already exist.
                            // Flag_Init is still cleared afterwards.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerFuego.ColorTable, and Total_Color is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Total_Color += 1;
                        }
                        // This sits inside the guarded block after either path, so Flag_Init is
                        // cleared only when a colour was written. Scroll clears it even when the
                        // pick is rejected.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Plasma, like Fuego, is bounded by its own TOTALCOLOR and clears Flag_UnaVez
                // before the check.
                case (Numerador.Effect_Type.Plasma):
                    Flag_UnaVez = false;
                    // The limit is read from LayerPlasma itself, so the number of colours it
                    // accepts can differ from the effects bounded by ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.TOTALCOLOR)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites LayerPlasma.ColorTable[0], and the counter does not
                            // change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerPlasma.ColorTable, and Total_Color is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.Total_Color += 1;
                        }
                        // Flag_Init is cleared only after a stored colour. A rejected pick leaves
                        // it untouched.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Ventilador goes back to the shared limit but keeps the Flag_Init reset after
                // each stored colour. It clears Flag_UnaVez first.
                case (Numerador.Effect_Type.Ventilador):
                    Flag_UnaVez = false;
                    // The guard compares LayerFan.Total_Color with ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerFan.ColorTable[0], which must exist.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerFan.ColorTable, and Total_Color is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Total_Color += 1;
                        }
                        // Flag_Init is reset here only when the fan table was changed.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Estrellas applies the rule to LayerStarField with the shared limit, clearing
                // Flag_UnaVez before the check and Flag_Init after a stored colour.
                case (Numerador.Effect_Type.Estrellas):
                    Flag_UnaVez = false;
                    // At the limit, the call changes only Flag_UnaVez.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first star colour, and Total_Color stays the same.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerStarField.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.Total_Color += 1;
                        }
                        // Cleared after either path, and only inside the guard.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Gotas works on LayerGotas with the same flag handling as Estrellas.
                case (Numerador.Effect_Type.Gotas):
                    Flag_UnaVez = false;
                    // LayerGotas.Total_Color must be below the shared limit before anything is
                    // stored.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerGotas.ColorTable[0]. The table must not be empty.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerGotas.ColorTable, and the counter is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.Total_Color += 1;
                        }
                        // Flag_Init is reset only when a drop colour was stored.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // MetaBolas applies the shared rule to LayerMetaBolas, clearing Flag_UnaVez first
                // and Flag_Init after a stored colour.
                case (Numerador.Effect_Type.MetaBolas):
                    Flag_UnaVez = false;
                    // The guard uses LayerMetaBolas.Total_Color against
                    // ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites entry 0 and keeps the count.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerMetaBolas.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.Total_Color += 1;
                        }
                        // This runs only inside the guard, after either path.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Satelite repeats the same steps on LayerSatelite.
                case (Numerador.Effect_Type.Satelite):
                    Flag_UnaVez = false;
                    // Picks beyond the shared limit are ignored, and Flag_Colors stays as it was.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerSatelite.ColorTable[0], which must exist.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerSatelite.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.Total_Color += 1;
                        }
                        // Flag_Init is cleared only after a colour is stored.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Rotacion repeats the same steps on LayerRotacion.
                case (Numerador.Effect_Type.Rotacion):
                    Flag_UnaVez = false;
                    // The guard uses LayerRotacion.Total_Color against the shared limit.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites the first rotation colour, and the counter does not
                            // change.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerRotacion.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.Total_Color += 1;
                        }
                        // Reset only when the rotation table was written.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Acercamiento stores into LayerObjetoZoom with the same flag handling as the
                // cases above.
                case (Numerador.Effect_Type.Acercamiento):
                    Flag_UnaVez = false;
                    // LayerObjetoZoom.Total_Color must be below ColorChanged.Total_Colores.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Replaces LayerObjetoZoom.ColorTable[0], which must already exist.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerObjetoZoom.ColorTable, and Total_Color is raised on
                            // the next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.Total_Color += 1;
                        }
                        // Flag_Init is cleared only after a zoom colour was stored.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // Relleno is the last handled effect and applies the same pattern to LayerRelleno.
                // Any other effect type falls out of the switch with no change.
                case (Numerador.Effect_Type.Relleno):
                    Flag_UnaVez = false;
                    // The guard uses LayerRelleno.Total_Color against the shared limit.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color < ColorChanged.Total_Colores)
                    {
                        if (Flag_Colors == true)
                        {
                            // Overwrites LayerRelleno.ColorTable[0], and the counter keeps its
                            // value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                            Flag_Colors = false;
                        }
                        else
                        {
                            // Appends to LayerRelleno.ColorTable, and Total_Color is raised on the
                            // next line.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Total_Color += 1;
                        }
                        // Flag_Init is reset only when the fill table was changed.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
            }
        }
    }
}
