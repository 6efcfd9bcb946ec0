/*
 * Stores a picked color into the color table of the effect that the selected layer runs, as part
 * of the PaletaColoresB user control. Agregar_Colores first calls RefrescaIndice. It then acts
 * only when FlagAplicaColor is set, and it clears that flag, so one request adds one color. The
 * target layer is reached through shared state in VariablesGlobal: the working screen pantalla2,
 * its current button No_Boton and the layer index No_Layer_Selected2. A switch on the layer's
 * TypeEffect picks that effect's table and counter. Flag_Colors decides whether slot 0 is
 * overwritten or a new entry is appended, and Ajedrez hands off to agregaColorAj1 or
 * agregaColorAj2.
 */
using System.Windows.Forms;

using ALVEREN;
using EVVAVEL;
using PANTA_LAYER;
using GRAFICODISPLAY;
using System.Drawing.Drawing2D;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
namespace ALDEREX
{
	public partial class PaletaColoresB : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Takes Color_RGB_Pick from the selected layer and records it for that layer's effect.
        /// Nearly every branch follows one pattern. If the effect's counter is below its limit, the
        /// method either overwrites index 0 (when Flag_Colors is set, which also clears the flag)
        /// or appends to the table and adds one to the counter. A counter already at its limit
        /// leaves the table unchanged, so extra picks are dropped with no message. Nothing is
        /// returned; every result is written into the layer objects reached through
        /// VariablesGlobal.
        /// </summary>
        private void Agregar_Colores()
        {
            // RefrescaIndice runs on every call, before the FlagAplicaColor check. Whatever it
            // updates is therefore refreshed even when no color ends up being applied. Moving it
            // inside the guard would change that timing.
            RefrescaIndice();
            //Antes de iniciar la aplicacion de puede verificar si ya se debe limpiar   
            if (FlagAplicaColor)
            {
                //buscamos de donde seleccionar y aplicar el color y la barra
                FlagAplicaColor = false;
                // FlagAplicaColor was cleared just above, so a second call without a new request
                // skips this whole block. Flag_Init on the selected layer is set to false here for
                // every effect type, including types that have no case in the switch. Several
                // branches below clear the same flag with the note about clearing the frame so the
                // model is drawn with the effect.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

                // QueEfxEs2 chooses which of the two sub-layer init flags to clear. The value 1
                // clears Flag_Init1Aj; any other value, such as 0 or 2, clears Flag_Init2Aj. The
                // Ajedrez case applies the same test to choose between LyrAj1 and LyrAj2, so the
                // flag cleared here matches the sub-layer that receives the color.
                if (VariablesGlobal.QueEfxEs2 == 1) 
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init1Aj = false;
                else
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init2Aj = false;


                // The switch reads TypeEffect from the same layer whose flags were just cleared.
                // Each named effect has its own color table and counter, for example
                // LayerScroll.ColorTable with Total_Color, or LayerChgd.ColorTableChange with
                // Total_Change. An effect type with no case here leaves the switch at once, so for
                // it only the init flags above change and no color is stored.
                switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
                {
                    // Scroll stores colors in LayerScroll, using ColorTable for the entries and
                    // Total_Color as the count. This branch leaves Flag_UnaVez as it is, like the
                    // other effect cases before Pongs.
                    case Numerador.Effect_Type.Scroll:
                      	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        // A color is accepted only while LayerScroll.Total_Color is below
                        // ColorChanged.Total_Colores, the limit shared by most effects. Example:
                        // with a limit of 4 and Total_Color at 3, one append raises the count to
                        // 4. The next call then skips this block and leaves ColorTable as it is.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Flag_Colors selects replace mode. Instead of growing the table, the
                            // picked color overwrites entry 0, so ColorTable must already hold at
                            // least one entry. In this mode the counter is not changed, so a
                            // replace never uses up room under the limit.
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                // Clearing Flag_Colors makes replace mode last for one color. The
                                // next call with FlagAplicaColor set appends instead of
                                // overwriting index 0 again. Flag_Colors is a single field of the
                                // control shared by every effect, so the one replace goes to
                                // whichever effect is selected first.
                                Flag_Colors = false;
                            }
                            else
                            {
                                // In append mode the picked color goes to the end of ColorTable,
                                // and the next line adds one to Total_Color. The limit check
                                // compares that counter, not the table's length, so the add and
                                // the increment must stay together for the limit to hold.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color + 1;
                            }
                        }
                        break;
                    // ColorChange applies the same replace-or-append rule to LayerChgd, whose
                    // table is ColorTableChange and whose counter is Total_Change. Like Scroll, it
                    // does not touch Flag_UnaVez.
                    case Numerador.Effect_Type.ColorChange:
                        // Total_Change must be below ColorChanged.Total_Colores. Once the two are
                        // equal, further picks for this layer are ignored, because nothing in this
                        // method lowers the counter.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change < ColorChanged.Total_Colores)
                        {
                            // With Flag_Colors set, index 0 of ColorTableChange is overwritten and
                            // Total_Change stays where it was. Example: a table holding two colors
                            // still counts 2 afterwards, with only its first color replaced.
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The append and the increment on the next line move
                                // ColorTableChange and Total_Change together. Example: a table
                                // with 2 colors and Total_Change at 2 ends with 3 entries and a
                                // count of 3.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change + 1;
                            }
                        }
                        break;
                    // ColorsFade stores colors in LayerPWM, using ColorTablePWM for the entries
                    // and Total_PWM as the count. Like the cases above, it leaves Flag_UnaVez
                    // untouched.
                    case Numerador.Effect_Type.ColorsFade:
                    	// Total_PWM is checked against the shared ColorChanged.Total_Colores
                    	// limit. Mosaico, Fuego and Plasma are the cases further down that use a
                    	// different limit.
                    	if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM < ColorChanged.Total_Colores)
                        {
                            // Replace mode for ColorsFade writes into ColorTablePWM[0] and uses up
                            // the pending Flag_Colors request. Total_PWM is left as it was.
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for ColorsFade. Total_PWM rises by one on the next
                                // line, so the limit check on the following call counts this new
                                // entry.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM + 1;

                            }
                        }
                        break;
                    // SnakeColor keeps its colors in LayerSnake.ColorTableSnake and counts them in
                    // Total_Snake, with the same replace-or-append rule. Flag_UnaVez is left as it
                    // is.
                    case Numerador.Effect_Type.SnakeColor:
                        // Below the shared limit a color is stored. Example: with Total_Snake
                        // equal to ColorChanged.Total_Colores, the whole block is skipped and the
                        // pick is lost.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Overwriting ColorTableSnake[0] needs an existing first entry.
                                // Total_Snake is not raised for a replace.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Each append to ColorTableSnake is paired with the Total_Snake
                                // increment that follows, which keeps the count in line with the
                                // colors this method has added.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake + 1;
                            }
                        }
                        break;
                    // Senoide works on LayerSeno: ColorTableSeno holds the colors and
                    // Total_Color_Seno counts them. It is the last of the first five cases that do
                    // not clear Flag_UnaVez.
                    case Numerador.Effect_Type.Senoide:
                        // Senoide is gated by the same shared limit. Example: at a limit of 4, a
                        // count of 2 accepts the color and a count of 4 does not.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode puts the pick in ColorTableSeno[0]; the count stays
                                // the same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode adds to ColorTableSeno and then raises
                                // Total_Color_Seno by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno + 1;
                            }
                        }
                        break;
                    // Pongs is the first case that clears Flag_UnaVez. It does so before the limit
                    // check, so the flag is reset even when the table is already full and no color
                    // is stored. Every case from Explosion to Ajedrez does the same; Rain does
                    // not.
                    case Numerador.Effect_Type.Pongs:
                        Flag_UnaVez = false;
                        // LayerPings counts its colors with Total_Color_Ping, which must be below
                        // ColorChanged.Total_Colores for the pick to be stored in ColorTablePing.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un eficto que ya tenga una linea seleccionada
                            if (Flag_Colors)
                            {
                                // When Flag_Colors is set, ColorTablePing[0] takes the new color
                                // and the count is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode grows ColorTablePing by one. The next line raises
                                // Total_Color_Ping, so from a count of 1 the table and the counter
                                // both move to 2.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping + 1;
                            }

                        }
                        break;
                    // Rain works on LayerRain, with ColorTableRain as the table and
                    // TotalColor_Rain as the count. Unlike Pongs and the cases after it, this
                    // branch does not clear Flag_UnaVez.
                    case Numerador.Effect_Type.Rain:
                        // TotalColor_Rain is compared with the shared limit. When it is not below
                        // that limit, the replace path is skipped too, so a pending Flag_Colors
                        // stays set for a later call.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un eficto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode for Rain overwrites ColorTableRain[0] and clears
                                // Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for Rain, followed by the TotalColor_Rain increment
                                // that keeps the count in line with the entries added here.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain + 1;
                            }
                        }
                        break;
                    // Explosion uses LayerExplo, whose table is ColorTableExplo and whose count is
                    // Total_Color_Explo. Flag_UnaVez is cleared first, whether or not a color
                    // fits.
                    case Numerador.Effect_Type.Explosion:
                        Flag_UnaVez = false;
                        // The shared limit applies. At the limit, neither replace nor append runs
                        // and Flag_Colors keeps its value.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // The first entry of ColorTableExplo is overwritten with the pick;
                                // Total_Color_Explo does not change.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false; 
                            }
                            else
                            {
                                // The pick is added at the end of ColorTableExplo, and
                                // Total_Color_Explo rises by one on the next line.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo + 1;
                            }
                        }
                        break;
                    // Lineas stores into LayerLines.ColorTableLines and counts with
                    // Total_Color_Lines. Flag_UnaVez is cleared before the check.
                    case Numerador.Effect_Type.Lineas:
                        Flag_UnaVez = false;
                        // The shared limit applies. Example: with Total_Color_Lines at 0, the
                        // first non-replace pick becomes entry one and the count becomes 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode overwrites ColorTableLines[0]; the count is
                                // unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to ColorTableLines and raise Total_Color_Lines, keeping
                                // the two together.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines + 1;
                            }
                        }
                        break;
                    // Objetos keeps its colors in LayerShapes, with ColorTableShapes and
                    // Total_Color_Shapes. Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.Objetos:
                        Flag_UnaVez = false;
                        // Total_Color_Shapes is checked against ColorChanged.Total_Colores; at or
                        // above it, the pick is dropped.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace writes ColorTableShapes[0] and uses up Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false; 
                            }
                            else
                            {
                                // Append writes a new ColorTableShapes entry; the following
                                // increment keeps Total_Color_Shapes counting it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes + 1;
                            } 
                        }
                        break;

                    // Gusanos uses LayerGusanos, with ColorTableGusanos for the colors and
                    // Total_ColorGusanos as the count. Flag_UnaVez is reset before the check.
                    case Numerador.Effect_Type.Gusanos:
                        Flag_UnaVez = false;
                        // The shared limit applies. The space inside the MtcsTrabajo member access
                        // does not change which object is read.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo .pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode for Gusanos sets ColorTableGusanos[0]; the count is
                                // unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to ColorTableGusanos; the next line raises
                                // Total_ColorGusanos by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos + 1;
                            } 
                        }
                        break;
                    
                    // ObjetosInOut works on LayerObjetosInOut, with ColorTableObjetosInOut and
                    // Total_ColorInOut. Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.ObjetosInOut:
                        Flag_UnaVez = false;
                        // A color is stored only while Total_ColorInOut is below
                        // ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode overwrites the first entry of
                                // ColorTableObjetosInOut.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false; 
                            }
                            else
                            {
                                // Append adds a new entry, and Total_ColorInOut is raised right
                                // after it.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut + 1;
                            }
                        }
                        break;
                    
                    // Petalos stores into LayerPetalos.ColorTablePetalos and counts with
                    // Total_ColorPetalos. Flag_UnaVez is reset before the check.
                    case Numerador.Effect_Type.Petalos:
                        Flag_UnaVez = false;
                        // The shared limit gates Petalos. Example: with a limit of 4 and a count
                        // of 3, one more color is accepted.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace sets ColorTablePetalos[0] without touching the count.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append plus increment keep ColorTablePetalos and
                                // Total_ColorPetalos moving together.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos + 1;
                            } 
                        }
                        break;

                    // Huracan uses LayerHuracan: ColorTableHuracan for the colors and
                    // Total_Color_Huracan as the count. Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.Huracan:
                        Flag_UnaVez = false;
                        // The shared limit is checked against Total_Color_Huracan before any
                        // write.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode for Huracan overwrites index 0 and clears
                                // Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for Huracan; the next line adds one to
                                // Total_Color_Huracan.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan + 1;
                            }
                        }
                        break;
                    // Radar keeps its colors in LayerRadar.ColorTableRadar, counted by
                    // Total_Color_Radar. Flag_UnaVez is reset before the check.
                    case Numerador.Effect_Type.Radar:
                        Flag_UnaVez = false;
                        // Total_Color_Radar must be below ColorChanged.Total_Colores for either
                        // replace or append to run.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar < ColorChanged.Total_Colores)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // The first Radar color is replaced by the pick; the count stays
                                // as it was.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The pick is appended to ColorTableRadar, then Total_Color_Radar
                                // rises by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar + 1;
                            }
                        }
                        break; 
                    // Mosaico stores into LayerMosaico.ColorTableMosaico, counted by
                    // TotalColor_Mosaico. Its limit is the fixed value 2 rather than
                    // ColorChanged.Total_Colores.
                    case Numerador.Effect_Type.Mosaico:
                        Flag_UnaVez = false;
                        // Only counts of 0 or 1 pass. Example: starting at 0, two appends bring
                        // TotalColor_Mosaico to 2, and every later pick is skipped. Replace mode
                        // still works at count 0 or 1, because it does not raise the count.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico < 2)
                        {
                            //Seleccionamos un efecto que ya tenga una barra seleccionada
                            if (Flag_Colors)
                            {
                                // Replace mode for Mosaico overwrites ColorTableMosaico[0] and
                                // clears Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for Mosaico; with the increment on the next line,
                                // the count can go from 0 to 2 at most.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico + 1;
                            }
                            
                        }
                        break;
                    // Orbitando works on LayerOrbita, which uses the member names ColorTable and
                    // Total_Color, the same names as LayerScroll but on a different object.
                    // Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.Orbitando:
                        Flag_UnaVez = false;
                        // LayerOrbita.Total_Color is checked against the shared
                        // ColorChanged.Total_Colores limit.
                        if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode writes the pick into LayerOrbita.ColorTable[0].
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode adds to LayerOrbita.ColorTable and raises its
                                // Total_Color by one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick); 
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color + 1;
                            }
                        }
                        break;
                    // Espacial uses LayerEspacial with ColorTable and Total_Color. Flag_UnaVez is
                    // reset before the check.
                    case Numerador.Effect_Type.Espacial:
                        Flag_UnaVez = false;
                        // The shared limit applies to LayerEspacial.Total_Color.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace overwrites LayerEspacial.ColorTable[0]; the count is
                                // unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerEspacial.ColorTable, followed by the matching
                                // Total_Color increment.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color + 1;
                            }
                        }
                        break;
                    // Fuego is one of the cases that sets Flag_Init to false again inside its
                    // accepted block. That repeats, only when a color is accepted, the reset done
                    // before the switch. Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.Fuego:
                        Flag_UnaVez = false;
                        // The limit comes from the layer itself: LayerFuego.TOTALCOLOR replaces
                        // ColorChanged.Total_Colores, so each Fuego layer carries its own cap.
                        // Example: with TOTALCOLOR 3 and Total_Color 3, nothing is stored.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.TOTALCOLOR)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode overwrites LayerFuego.ColorTable[0] and clears
                                // Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerFuego.ColorTable; Total_Color is raised on the
                                // next line, so the cap is measured against that counter.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Plasma, like Fuego, reads its cap from the layer (LayerPlasma.TOTALCOLOR)
                    // and clears Flag_Init again after a color is accepted. Flag_UnaVez is reset
                    // first.
                    case Numerador.Effect_Type.Plasma:
                        Flag_UnaVez = false;
                        // Example: with LayerPlasma.TOTALCOLOR 5 and Total_Color 4, one more color
                        // is accepted; at 5 the block is skipped.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.TOTALCOLOR)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode puts the pick in LayerPlasma.ColorTable[0];
                                // Total_Color is unchanged.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for Plasma, paired with the Total_Color increment
                                // that follows.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Ventilador uses LayerFan with ColorTable and Total_Color under the shared
                    // limit. It clears Flag_Init again only when a color is accepted.
                    case Numerador.Effect_Type.Ventilador:
                        Flag_UnaVez = false;
                        // LayerFan.Total_Color must be below ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode overwrites LayerFan.ColorTable[0].
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode adds to LayerFan.ColorTable and raises its count by
                                // one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Estrellas stores into LayerStarField with the shared limit and resets
                    // Flag_Init inside the accepted block. Flag_UnaVez is cleared first.
                    case Numerador.Effect_Type.Estrellas:
                        Flag_UnaVez = false;
                        // The limit check uses LayerStarField.Total_Color.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace sets LayerStarField.ColorTable[0]; the count stays the
                                // same.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerStarField.ColorTable, then increment Total_Color.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Gotas uses LayerGotas under the shared limit and resets Flag_Init after
                    // storing a color.
                    case Numerador.Effect_Type.Gotas:
                        Flag_UnaVez = false;
                        // LayerGotas.Total_Color is compared with ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode writes LayerGotas.ColorTable[0] and uses up
                                // Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode grows LayerGotas.ColorTable; the next line keeps
                                // Total_Color in step.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;

                    // MetaBolas stores into LayerMetaBolas with the shared limit and resets
                    // Flag_Init once a color is accepted.
                    case Numerador.Effect_Type.MetaBolas:
                        Flag_UnaVez = false;
                        // The limit check uses LayerMetaBolas.Total_Color.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace overwrites the first entry of LayerMetaBolas.ColorTable.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerMetaBolas.ColorTable and raise Total_Color by
                                // one.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Satelite uses LayerSatelite under the shared limit, with the same Flag_Init
                    // reset on the accepted path.
                    case Numerador.Effect_Type.Satelite:
                        Flag_UnaVez = false;
                        // LayerSatelite.Total_Color must be below ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode for Satelite sets ColorTable[0].
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode for Satelite, followed by the Total_Color increment.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Rotacion stores into LayerRotacion under the shared limit and resets
                    // Flag_Init after a color is stored.
                    case Numerador.Effect_Type.Rotacion:
                        Flag_UnaVez = false;
                        // The limit check uses LayerRotacion.Total_Color.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace writes LayerRotacion.ColorTable[0] and clears
                                // Flag_Colors.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerRotacion.ColorTable and raise its count.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Acercamiento keeps its colors in LayerObjetoZoom, under the shared limit,
                    // with the Flag_Init reset on the accepted path.
                    case Numerador.Effect_Type.Acercamiento:
                        Flag_UnaVez = false;
                        // LayerObjetoZoom.Total_Color is checked against
                        // ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace mode overwrites LayerObjetoZoom.ColorTable[0].
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append mode adds to LayerObjetoZoom.ColorTable; Total_Color
                                // rises by one right after.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;
                    // Relleno uses LayerRelleno under the shared limit and resets Flag_Init once a
                    // color is accepted.
                    case Numerador.Effect_Type.Relleno:
                        Flag_UnaVez = false;
                        // The limit check uses LayerRelleno.Total_Color.
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replace writes LayerRelleno.ColorTable[0] without changing the
                                // count.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Append to LayerRelleno.ColorTable and keep Total_Color in step.
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color + 1;
                            }
                            //Limpiamos el cuadro, para dibujar el modelo con el efecto
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false; 
                        }
                        break;

                    // Ajedrez holds two sub-layers, LyrAj1 and LyrAj2, each with its own
                    // TypeEffect. This case stores nothing itself and applies no limit check or
                    // Flag_Colors handling here; it passes the chosen sub-layer's effect type to a
                    // helper.
                    case Numerador.Effect_Type.Ajedrez:
                        Flag_UnaVez = false;
                        // tEfx starts at the enum default but is assigned in both branches below,
                        // so the default value is never passed on.
                        Numerador.Effect_Type tEfx = default(Numerador.Effect_Type);
                        // The same QueEfxEs2 test used before the switch runs here. The value 1
                        // routes to LyrAj1 and agregaColorAj1, matching the earlier clearing of
                        // Flag_Init1Aj; any other value routes to LyrAj2 and agregaColorAj2.
                        if (VariablesGlobal.QueEfxEs2 == 1)
                        {
                            tEfx = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect;
                            // Only the sub-layer's effect type is passed. No color, button or
                            // layer index is handed to agregaColorAj1 from here.
                            agregaColorAj1(tEfx);
                        }
                        else
                        {
                            tEfx = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect;
                            // The second sub-layer's effect type goes to agregaColorAj2, the
                            // counterpart chosen when QueEfxEs2 is not 1.
                            agregaColorAj2(tEfx);
                        }

                        break;
                    }

            }
        }

	}
}
