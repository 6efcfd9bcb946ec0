/*
 * Takes the color in the selected layer's Color_RGB_Pick and records it in the color list of
 * whatever effect that layer runs. Agregar_Colores acts only while FlagAplicaColor is set and
 * clears it on entry. It then clears Flag_Init and one of the two board init flags, and branches
 * on TypeEffect to the matching layer object. Every storing branch follows one pattern driven by
 * Flag_Colors: the first accepted pick overwrites slot 0, and later picks append and raise that
 * effect's own counter until a cap is met. The layer is always found through VariablesGlobal
 * (MtcsTrabajo.pantalla1, No_Boton, No_Layer_Selected, QueEfxEs), so those must be set before a
 * call, and the Ajedrez branch hands the pick to agregaColorAj1 or agregaColorAj2 instead of
 * storing it here.
 */
using System.Windows.Forms;
//
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using GRAFICODISPLAY;
using ALVEREN;
using RCLightningWifiLib;
using EVVAVEL;
using LAYERROBOTICA;

namespace ALDEREX
{
    public partial class PaletaColores : UserControl
    {

       

        /// <summary>
        /// Stores Color_RGB_Pick of the selected layer into that effect's color table. The layer is
        /// taken from lyrUser[No_Layer_Selected] of button lstBtns[No_Boton] on pantalla1, all read
        /// through VariablesGlobal, so those indices must be valid when this runs. Each case keeps
        /// a table and a count in step: the first pick replaces index 0, later picks append and
        /// bump the count until the effect's limit is reached.
        /// </summary>
        private void Agregar_Colores()
        {
           
            // Nothing in the method runs unless FlagAplicaColor is true. A call with no pending
            // pick reads no VariablesGlobal index and resets no layer flag. Setting
            // FlagAplicaColor to true is what arms the next call.
            if (FlagAplicaColor)
            {
                // FlagAplicaColor is cleared before anything else, so each pick is applied at most
                // once. A second call without a new pick does nothing. If any step below throws,
                // the flag is already false and the same pick is not applied again.
                FlagAplicaColor = false;
                //Inicializar el efecto para que de aplique.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;//Nos salimos del efecto para que configure nuevamente con los nuevos datos.
                // QueEfxEs decides which board flag is reset. Only the value 1 selects
                // Flag_Init1Aj; every other value clears Flag_Init2Aj. This runs for every effect
                // type, not only Ajedrez, and it uses the same test as the Ajedrez case below.
                if (VariablesGlobal.QueEfxEs == 1)
                {
                    // Only one of the two board flags is cleared on each call. The board selected
                    // by the other QueEfxEs value keeps whatever init state it had.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init1Aj = false;
                }
                else
                {
                    // The test is an equality with 1, not a range check. For example, QueEfxEs
                    // values of 0 and 2 both reach this branch.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init2Aj = false;
                }


                // The branch is chosen by the selected layer's TypeEffect. A type with no case
                // here stores no color, but the init flags above have already been reset, so the
                // effect still restarts.
                switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
                {

                    // Scroll clears Flag_Init again before the limit check and does not touch
                    // Flag_UnaVez. Its table is ColorTable and its count is Total_Color.
                    case Numerador.Effect_Type.Scroll://5
                        // Compare this with the cases from Fuego onward, where the extra Flag_Init
                        // write sits inside the limit block and is skipped when the cap is
                        // reached. Here it runs whether or not the pick is stored.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // The limit check comes before the replace/append choice. When the count
                        // has already reached ColorChanged.Total_Colores, the pick is dropped,
                        // even the slot 0 replacement, and Flag_Colors stays set. Example with a
                        // limit of 4 and a count of 1: the first pick replaces slot 0 (count 1),
                        // the next three append (counts 2, 3, 4), and the fifth pick is ignored.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color < ColorChanged.Total_Colores)
                        {
                            // Flag_Colors is read only after the limit test passes. A pick dropped
                            // by the cap therefore leaves it set, and the next accepted pick
                            // replaces slot 0 even if it lands in a different effect.
                            if (Flag_Colors)
                            {
                                // The first pick after Flag_Colors is set overwrites slot 0 and
                                // leaves Total_Color unchanged, so the count stays in step with
                                // the table. This assumes ColorTable already holds an entry at
                                // index 0. Flag_Colors is a field of this control, not of the
                                // layer, so clearing it here makes the next pick append even if
                                // another layer or effect is selected by then.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Add and the increment on the next line must stay paired. The
                                // limit test reads Total_Color, not the table's length, so if one
                                // is changed without the other the cap drifts away from the real
                                // number of colors.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // Example with a cap of 4: Total_Color of 3 passes the test, the
                                // pick is appended, and the count becomes 4. The next call then
                                // fails the limit test and stores nothing.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color += 1;
                            }
                        }
                        // Each case ends in break because C# does not let one non-empty case fall
                        // into the next. Removing a break is a compile error, not a silent merge
                        // of two effects' tables.
                        break;

                    // For Change, the table is ColorTableChange and its count is Total_Change.
                    // Both must move together.
                    case Numerador.Effect_Type.ColorChange://3
                        // ColorChange keeps its count in LayerChgd.Total_Change and shares the
                        // ColorChanged.Total_Colores cap with Scroll. For this effect, only the
                        // reset at the top of the method clears Flag_Init.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // On the first pick after Flag_Colors was set, the color already
                                // in slot 0 is overwritten. Every later entry stays in place and
                                // keeps its order.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appended colors go to the end of ColorTableChange. The list
                                // therefore keeps colors in the order they were picked, after the
                                // slot 0 entry.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // The count is raised after Add. If Add throws, Total_Change is
                                // not raised, and FlagAplicaColor has already been cleared, so the
                                // same pick is not retried.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change += 1;
                            }
                        }
                        break;

                    // For PWM, the table is ColorTablePWM and its count is Total_PWM.
                    case Numerador.Effect_Type.ColorsFade://4
                        // The enum value is ColorsFade, but the member written is LayerPWM. A
                        // change here must edit LayerPWM.ColorTablePWM and LayerPWM.Total_PWM
                        // together.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM < ColorChanged.Total_Colores)
                        {
                            // Flag_Colors only chooses between replacing and appending. It never
                            // bypasses the limit test that encloses it.
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // Example: with Total_PWM at 0 and Flag_Colors clear, two picks
                                // append and leave Total_PWM at 2.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM += 1;
                            }
                        }
                        break;

                    // For Snake, the table is ColorTableSnake and its count is Total_Snake.
                    case Numerador.Effect_Type.SnakeColor://9
                        // SnakeColor compares LayerSnake.Total_Snake with the shared cap before
                        // any write. A full table leaves LayerSnake untouched, and Flag_UnaVez is
                        // not changed by this case.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // The count rises only in this append branch. A replacement at
                                // slot 0 never moves Total_Snake, so a table that starts with one
                                // entry and a count of one stays in step.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake += 1;
                            }
                        }
                        break;

                    // For Seno, the table is ColorTableSeno and its count is Total_Color_Seno.
                    case Numerador.Effect_Type.Senoide://10
                        // The test is strictly less-than. A Total_Color_Seno already above the
                        // cap, not only equal to it, also blocks every pick, including the slot 0
                        // replacement.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Add and the increment on the next line run in that order. The
                                // count only grows after the color has been placed in
                                // ColorTableSeno.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno += 1;
                            }
                        }
                        break;

                    // For Pings, the table is ColorTablePing and its count is Total_Color_Ping.
                    case Numerador.Effect_Type.Pongs://11
                        // Flag_UnaVez is cleared from Pings onward. Scroll, Change, PWM, Snake,
                        // Seno and Rain leave it as it was.
                        Flag_UnaVez = false;
                        // Flag_UnaVez was cleared just before this test. It ends up false even
                        // when LayerPings is full and the pick is dropped.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // The enum value is Pongs, but the member written is LayerPings,
                                // whose table is ColorTablePing.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.ColorTablePing[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.ColorTablePing.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping += 1;
                            }
                        }
                        break;

                    // For Rain, the table is ColorTableRain and its count is TotalColor_Rain.
                    // Flag_UnaVez is left unchanged here.
                    case Numerador.Effect_Type.Rain://6
                        // Rain sits after Pongs in the switch yet does not clear Flag_UnaVez. Each
                        // case decides that on its own, and its position in the switch has no
                        // effect.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // The name TotalColor_Rain differs in form from the other
                                // counters. The limit test and this increment must both use it, or
                                // the cap stops tracking the table.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain += 1;
                            }
                        }
                        break;

                    // For Exploding, the table is ColorTableExplo and its count is
                    // Total_Color_Explo.
                    case Numerador.Effect_Type.Explosion://13
                        // The member written for Explosion is LayerExplo, with ColorTableExplo and
                        // Total_Color_Explo.
                        Flag_UnaVez = false;
                        // Example with a cap of 5: Total_Color_Explo of 4 lets the pick append and
                        // reach 5. A sixth call at count 5 still clears Flag_UnaVez but stores
                        // nothing.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.ColorTableExplo[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.ColorTableExplo.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo += 1;
                            }
                        }
                        break;

                    // For Lines, the table is ColorTableLines and its count is Total_Color_Lines.
                    case Numerador.Effect_Type.Lineas://14
                        Flag_UnaVez = false;
                        // The cap is read again on every call. Raising ColorChanged.Total_Colores
                        // between picks lets a full LayerLines table accept more colors, and no
                        // reset is needed here.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // As in the other cases, this write needs ColorTableLines to
                                // already hold an entry at index 0.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.ColorTableLines[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.ColorTableLines.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines += 1;
                            }
                        }
                        break;

                    // For Shapes, the table is ColorTableShapes and its count is
                    // Total_Color_Shapes.
                    case Numerador.Effect_Type.Objetos://16
                        // The enum value Objetos is stored through LayerShapes. The table and
                        // count names follow the layer, not the enum.
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Replacing slot 0 with the color already there leaves the table
                                // unchanged. It still clears Flag_Colors, so the next pick
                                // appends.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ColorTableShapes[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // No duplicate check is made. Picking the same color twice appends
                                // it twice and uses two of the allowed slots.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ColorTableShapes.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes += 1;
                            }
                        }
                        break;

                    // For Gusanos, the table is ColorTableGusanos and its count is
                    // Total_ColorGusanos.
                    case Numerador.Effect_Type.Gusanos://17
                        Flag_UnaVez = false;
                        // Example with a cap of 3, Total_ColorGusanos of 2 and Flag_Colors set:
                        // the test passes, the pick replaces slot 0, and the count stays 2. A
                        // later append is still allowed and reaches 3.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ColorTableGusanos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ColorTableGusanos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos += 1;
                            }
                        }
                        break;

                    // For ObjetosInOut, the table is ColorTableObjetosInOut and its count is
                    // Total_ColorInOut.
                    case Numerador.Effect_Type.ObjetosInOut://18
                        Flag_UnaVez = false;
                        // Each case reads only its own layer object. Colors chosen while
                        // ObjetosInOut is selected never reach LayerShapes, which the Objetos case
                        // writes.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // Clearing Flag_Colors here affects every effect, because the flag
                                // is not stored per layer. The next accepted pick in any case
                                // appends.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut += 1;
                            }
                        }
                        break;

                    // For Petalos, the table is ColorTablePetalos and its count is
                    // Total_ColorPetalos.
                    case Numerador.Effect_Type.Petalos://19
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // When Flag_Colors is false on entry, this case never writes slot
                                // 0. The first color already in LayerPetalos stays as it was.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.ColorTablePetalos[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.ColorTablePetalos.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // The cap compares Total_ColorPetalos, not the table's own length.
                                // Entries placed in ColorTablePetalos by other code do not count
                                // against the limit unless that counter was raised too.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos += 1;
                            }
                        }
                        break;

                    // This case reads LayerHuracan, not a member named after the enum value.
                    case Numerador.Effect_Type.Huracan://20
                        Flag_UnaVez = false;
                        // Unlike the cases from Fuego onward, no second Flag_Init write follows
                        // the store here. The only reset for this layer is the one at the top of
                        // the method.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.ColorTableHuracan[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.ColorTableHuracan.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // Example with a cap of 4: counts 1, 2 and 3 each allow one more
                                // append. At 4, every later pick is dropped until the count or the
                                // cap changes.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan += 1;
                            }
                        }
                        break;

                    // For Radar, the table is ColorTableRadar and its count is Total_Color_Radar.
                    case Numerador.Effect_Type.Radar://21
                        Flag_UnaVez = false;
                        // Example with a cap of 2, a count of 0 and Flag_Colors clear: the first
                        // pick appends (count 1), the second appends (count 2), and the third is
                        // dropped.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.ColorTableRadar[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.ColorTableRadar.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar += 1;
                            }
                        }
                        break;

                    // For Mosaico, the table is ColorTableMosaico and its count is
                    // TotalColor_Mosaico. See the fixed cap in the check below.
                    case Numerador.Effect_Type.Mosaico://22
                        Flag_UnaVez = false;
                        // Mosaico is capped by the literal 2, not by ColorChanged.Total_Colores.
                        // With a count of 0 or 1 a color is still stored; at 2 every further pick
                        // is dropped.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico < 2)
                        {
                            // Example with TotalColor_Mosaico at 0 and Flag_Colors set: the first
                            // pick replaces slot 0 and the count stays 0. The next two picks
                            // append (counts 1, then 2), and the fourth is dropped. That is three
                            // accepted picks.
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ColorTableMosaico[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ColorTableMosaico.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // Because the cap is the literal 2, changing
                                // ColorChanged.Total_Colores has no effect on how many colors
                                // Mosaico accepts.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico += 1;
                            }
                        }
                        break;

                    // From Orbita onward, every layer uses the common names ColorTable and
                    // Total_Color.
                    case Numerador.Effect_Type.Orbitando://23
                        Flag_UnaVez = false;
                        // Many layers share the member names ColorTable and Total_Color. The layer
                        // object (LayerOrbita here) is the only thing telling these cases apart,
                        // and it appears in four places in each case, all of which must change
                        // together when a case is copied.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color += 1;
                            }
                        }
                        break;

                    // The case order here does not follow the enum values: Espacial is listed
                    // before Fuego. Since cases in a switch are matched by value, moving them does
                    // not change behaviour.
                    case Numerador.Effect_Type.Espacial://25
                        Flag_UnaVez = false;
                        // Espacial uses the shared cap and has no second Flag_Init write. It
                        // behaves like Orbitando, not like the Fuego case that follows it in the
                        // switch.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color += 1;
                            }
                        }
                        break;

                    // From this case on, Flag_Init is cleared a second time once a color has been
                    // stored.
                    case Numerador.Effect_Type.Fuego://24
                        Flag_UnaVez = false;
                        // Fuego is capped by the layer's own TOTALCOLOR, not by
                        // ColorChanged.Total_Colores. Changing the shared limit does not change
                        // how many colors this effect accepts.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.TOTALCOLOR)
                        {
                            if (Flag_Colors)
                            {
                                // Example with TOTALCOLOR 4 and Total_Color 4: the whole block is
                                // skipped, so neither the color nor the second Flag_Init write
                                // happens. At Total_Color 3 the pick is appended, the count
                                // becomes 4, and Flag_Init is cleared again.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // Appending only raises Total_Color. TOTALCOLOR is read but never
                                // written here, so the cap for LayerFuego stays fixed across
                                // picks.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color += 1;
                            }
                            // From Fuego onward, Flag_Init is cleared again inside the limit
                            // block, after the color is stored or replaced. When the limit blocks
                            // the pick, only the reset at the top of the method applies.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // Plasma writes LayerPlasma. Like Fuego, it clears Flag_UnaVez before the cap
                    // test and Flag_Init after a store.
                    case Numerador.Effect_Type.Plasma://26
                        Flag_UnaVez = false;
                        // Plasma, like Fuego, is bounded by its own TOTALCOLOR instead of the
                        // shared ColorChanged.Total_Colores.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.TOTALCOLOR)
                        {
                            if (Flag_Colors)
                            {
                                // If TOTALCOLOR for LayerPlasma is 0 or less, the test never
                                // passes. Neither this replacement nor the append below can run.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // From Fan back to the shared limit ColorChanged.Total_Colores. Flag_Init is
                    // still cleared inside the block.
                    case Numerador.Effect_Type.Ventilador://27
                        // Ventilador is served by LayerFan and uses the shared cap, while
                        // LayerFuego and LayerPlasma use their own TOTALCOLOR. The two kinds of
                        // cap cannot be changed in one place.
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color += 1;
                            }
                            // This write is inside the cap test. A full LayerFan table leaves
                            // Flag_Init as the top of the method set it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // StarField follows the same replace-then-append pattern and also resets
                    // Flag_Init after storing.
                    case Numerador.Effect_Type.Estrellas://28
                        Flag_UnaVez = false;
                        // Estrellas is stored through LayerStarField, with the shared cap and the
                        // common ColorTable and Total_Color names.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                // The appended value comes from Color_RGB_Pick on the selected
                                // layer itself, one level above LayerStarField. Every case draws
                                // from that same single pick.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // For Gotas, the pattern is the same. Flag_Init is reset only when the pick
                    // was within the limit.
                    case Numerador.Effect_Type.Gotas://29
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                // If an earlier pick left Flag_Colors set because another effect's
                                // cap dropped it, that flag is consumed here. Gotas then replaces
                                // its slot 0 instead of appending.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // For MetaBolas, the pattern is the same, with the shared limit.
                    case Numerador.Effect_Type.MetaBolas://30
                        Flag_UnaVez = false;
                        // Example with a cap of 3, a count of 0 and Flag_Colors clear: three picks
                        // append and bring the count to 3. Each of those calls clears Flag_Init
                        // twice, and the fourth call clears it only once, at the top.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // For Satelite, the pattern is the same, with the shared limit.
                    case Numerador.Effect_Type.Satelite://31
                        Flag_UnaVez = false;
                        // The cap is read fresh on each call. A Total_Color already above it, for
                        // example after the cap is lowered, stops every further pick for
                        // LayerSatelite.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                // The count is raised once per append. A pick that replaces slot 0
                                // passes the limit test but does not move Total_Color toward the
                                // cap.
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // This case reads LayerRotacion for the enum value Rotacion1.
                    case Numerador.Effect_Type.Rotacion://32
                        // The enum value here is Rotacion and the member written is LayerRotacion.
                        // Its table and count use the common names.
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color += 1;
                            }
                            // The second Flag_Init write comes after the store, so it is skipped
                            // if either the replacement or the append throws.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // This case reads LayerObjetoZoom for the enum value ObjetZoom.
                    case Numerador.Effect_Type.Acercamiento://33
                        // The enum value Acercamiento is stored through LayerObjetoZoom. That
                        // layer's ColorTable and Total_Color are what this case changes.
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color += 1;
                            }
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // This case reads LayerRelleno for the enum value RellenoObjeto.
                    case Numerador.Effect_Type.Relleno://34
                        // Relleno writes LayerRelleno with the shared cap. It follows the same
                        // replace-then-append pattern and second Flag_Init write as the cases from
                        // Fuego on.
                        Flag_UnaVez = false;
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color < ColorChanged.Total_Colores)
                        {
                            if (Flag_Colors)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ColorTable[0] = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
                                Flag_Colors = false;
                            }
                            else
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ColorTable.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick);
                                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color += 1;

                            }
                            // Ajedrez, the case after this one, has no such write inside this
                            // method. For that effect, Flag_Init is left as the top of the method
                            // set it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        }
                        break;

                    // Ajedrez stores nothing in its own tables. It hands the pick to the chosen
                    // board layer, and Flag_Colors and the limits are handled by the called
                    // method.
                    case Numerador.Effect_Type.Ajedrez://35
                        // Flag_UnaVez is cleared before the board is chosen, so it is false on
                        // both board branches.
                        Flag_UnaVez = false;
                        // The default value is never used. Both branches below assign EfxEs before
                        // it is passed on.
                        LAYERDATOS.Numerador.Effect_Type EfxEs = new Numerador.Effect_Type();
                        // QueEfxEs == 1 picks the first board layer (LyrAj1); any other value goes
                        // to LyrAj2. The effect type passed on is the nested layer's TypeEffect,
                        // not Ajedrez itself, so the color lands in that inner effect's table.
                        if (VariablesGlobal.QueEfxEs == 1)//Ajedrez 1
                        {
                            // Only the nested board layer's TypeEffect is read. This method writes
                            // nothing into LayerAjedrez itself.
                            EfxEs = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect;
                            // This is only reached when QueEfxEs is 1, matching the Flag_Init1Aj
                            // reset at the top.
                            agregaColorAj1(EfxEs);//Funcion para darle nuevo valor asignado por el seleccionador de colores a la lista de colores del ajedrez 1
                        }
                        else //Ajedrez 2
                        {
                            // LyrAj2 is read on the same selected layer. The board chosen by
                            // QueEfxEs and the layer chosen by No_Layer_Selected must both be set
                            // before the call.
                            EfxEs = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect;
                            // This is reached for every QueEfxEs other than 1, matching the
                            // Flag_Init2Aj reset at the top.
                            agregaColorAj2(EfxEs);//Funcion para darle nuevo valor asignado por el seleccionador de colores a la lista de colores del ajedrez 2
                        }
                        // Whichever case ran, the method ends without a return value. Callers see
                        // the result only through the layer's tables, counts and flags and through
                        // Flag_Colors and Flag_UnaVez.
                        break;


                }
            }
        }
    }

}
