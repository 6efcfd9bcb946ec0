/*
 * Takes a scroll from any parameter slider and writes its position into the effect settings of the
 * layer that is currently selected. The handler reaches that layer through global state: the
 * current screen's button index plus VariablesGlobal.No_Layer_Selected. It picks a branch first by
 * the layer's active TypeEffect and then by the slider's NumSlider index, so one index means a
 * different parameter for each effect. Some branches also set the slider's range, convert the
 * value into a size based on the matrix dimensions or diagonal, rebuild per-element arrays or
 * lists, or clear Flag_Init. Several effects then call their RefreshValueFader method, and every
 * call ends with RefrescarDisplay1. The Numerador alias binds Numerador.Effect_Type to the
 * LAYERDATOS enum, whatever the other imported namespaces contain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using Microsoft.VisualBasic;
using EVVAVEL;
using PANTA_LAYER;
using ALVEREN;
namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2
    {
        /// <summary>
        /// One Scroll handler is shared by all of the form's sliders, and the sliders are told
        /// apart only by NumSlider. All state it reads or writes is reached through
        /// VariablesGlobal, so it changes whichever button and layer are selected when the scroll
        /// happens. Nothing is returned: every result is a field assignment on that layer, followed
        /// by a redraw.
        /// </summary>
        private void SliderA_Scroll(object sender, EventArgs e)
        {
            // This flag is cleared before any branch runs. So even an effect type with no case
            // below, or a slider index that a case ignores, still leaves Flag_Init2Aj false after
            // a scroll.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init2Aj = false;
            Deslizable S1;
            // The cast throws InvalidCastException if the handler is attached to a control that is
            // not a Deslizable. Nothing else in the method checks the sender or its type.
            S1 = (Deslizable)sender;
            // The switch has no default branch. An effect type that is not listed writes nothing
            // at all, and the method goes straight to RefrescarDisplay1 at the end.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect)
            {
                // Color takes no slider values. The case still ends in the flag reset above and
                // the display refresh below, just like any unlisted type.
                case Numerador.Effect_Type.Color:
                    break;
                // ColorsFade uses only index 0. Any other index stores nothing and still triggers
                // the final redraw.
                case Numerador.Effect_Type.ColorsFade:
                    if (S1.NumSlider == 0)
                    {
                        // In the default unchecked context, the Byte cast keeps only the low eight
                        // bits of the value. A slider at 300 would store 44, while values from 0
                        // to 255 pass through unchanged.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPWM.Transition_Color = (Byte)S1.Value;
                    }
                    break;
                // Scroll maps indexes 0 to 5 onto the LayerScroll faders. Each branch clears
                // Flag_Init in the same step that stores its value, and there is no refresh call
                // for this effect.
                case Numerador.Effect_Type.Scroll:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // The value goes through Byte before widening back to int, so FaderZoom
                        // always lands in 0..255. Out-of-range values wrap rather than saturate:
                        // 256 becomes 0 and 260 becomes 4.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderZoom = (int)((Byte)S1.Value);
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // The range is assigned before Value is read. The stored speed is
                        // therefore the value the control reports once its bounds are 0..100.
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // FaderSpeed takes the value as it is, with no Byte cast, unlike the zoom
                        // at index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // Faderrotar here, and FaderRotx, FaderRoty and FaderPixel below, take the
                        // raw slider value with no range reset. Their bounds are whatever the
                        // slider already had when the effect was chosen.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.Faderrotar = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderRotx = S1.Value;
                    }
                    else if (S1.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderRoty = S1.Value;
                    }
                    else if (S1.NumSlider == 5)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerScroll.FaderPixel = S1.Value;
                    }
                    // Any NumSlider above 5 falls out of the if chain with nothing stored for this
                    // effect.
                    break;
                // Rain differs from the other if-chain cases by calling RefreshValueFaderRain
                // after every slider index, including indexes the chain does not handle.
                case Numerador.Effect_Type.Rain:
                    if (S1.NumSlider == 0)
                    {
                        // Every fade slider that sets a range in this method gets this same 0..100
                        // range.
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // FadeValor lives on the layer itself, not inside LyrAj2. Each effect
                        // routes a different slider index to this one field; here it is index 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // A size change clears Flag_Init but allocates nothing, unlike the column
                        // count handled next.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderSize = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // The count is stored first, and both coordinate arrays are then rebuilt
                        // with one element more than the count. For example, a count of 10 gives
                        // indexes 0 through 10.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain = S1.Value;
                        // The new arrays start zero-filled, so the previous drop positions are
                        // dropped. A negative value would make this allocation throw
                        // OverflowException, so the slider is expected to report non-negative
                        // counts.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.XRain = new Single[S1.Value + 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.YRain = new Single[S1.Value + 1];
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // Acelera is stored without clearing Flag_Init, and the existing rain
                        // arrays stay in place.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRain.Acelera = S1.Value;
                    }
                    // The refresh is called only after the branch has stored its value, so it sees
                    // the new setting.
                    RefreshValueFaderRain();
                    break;
                // RunningText writes straight into LayerText. Only index 4 clears Flag_Init, and
                // there is no refresh call for this effect.
                case Numerador.Effect_Type.RunningText:
                    if (S1.NumSlider == 0)
                    {
                        // Step_Text and the two offsets below take the raw slider value, with no
                        // range change and no flag reset.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.Step_Text = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // OffSet_X is assigned exactly as reported. A negative value reaches the
                        // field only if the slider's own range allows it.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.OffSet_X = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.OffSet_Y = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // Index 3 is this effect's fade slider, placed after the three text
                        // settings.
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 4)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // FaderFactorPWM gets the same 0..100 range as the fade. It is the only
                        // RunningText setting that also clears Flag_Init.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM = S1.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    break;
                // SnakeColor stores sizes and offsets raw for indexes 0 to 3. It derives Pasos
                // from the matrix diagonal at index 5, and it has no refresh call.
                case Numerador.Effect_Type.SnakeColor:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // Index 1 holds the vertical size and index 0 the horizontal one. Neither
                        // has a range set here.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // Both offsets go in unscaled, so they are not tied to the matrix size the
                        // way Pasos is.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake = S1.Value;
                    }
                    else if (S1.NumSlider == 4)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // The fade slider sits at index 4 for this effect.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 5)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // FaderPasos keeps the raw 0..100 position, while Pasos holds the step
                        // count converted from it. Both numbers are kept side by side.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.FaderPasos = S1.Value;
                        // Pasos is the slider percentage of half the matrix diagonal, truncated
                        // toward zero. On a 32 by 24 matrix the diagonal is sqrt(1024 + 576) = 40
                        // and half of it is 20, so a value of 50 gives 0.5 * 20 = 10 steps. Values
                        // up to 4 give 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSnake.Pasos = (int)((S1.Value / 100.0F) * ((Single)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)) / 2.0F));
                    }
                    break;
                // Senoide stores every index raw, then calls RefreshValueFaderSeno whichever index
                // moved.
                case Numerador.Effect_Type.Senoide:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // With_Seno is the horizontal counterpart of Height_Seno. Neither is given
                        // a range here.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.With_Seno = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Pitch = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // FrecuenciaSeno is stored unscaled. Any conversion to an actual frequency
                        // is left to whatever reads the field.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno = S1.Value;
                    }
                    else if (S1.NumSlider == 4)
                    {
                        // The fade slider sits at index 4 for this effect, as in SnakeColor.
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 5)
                    {
                        // Index 5 writes the same value to FaderOffSet and OffSet. After a scroll
                        // the two are equal, with none of the scaling used for Grosor or Pasos
                        // elsewhere.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet = S1.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.OffSet = S1.Value;
                    }
                    // This runs for all Senoide indexes, including ones with no branch above.
                    RefreshValueFaderSeno();
                    break;
                // Pongs maps index 0 to the vertical size and index 1 to the horizontal size. Only
                // the shape count at index 2 rebuilds state.
                case Numerador.Effect_Type.Pongs:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        // Flag_Init is cleared together with the reallocation below, in the same
                        // branch.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes = S1.Value;
                        // The four coordinate arrays are rebuilt with exactly Cantidad_Shapes
                        // elements, unlike the Rain arrays, which get one extra. A value of 0
                        // leaves them empty, and because the new arrays are zero-filled, earlier
                        // positions are lost.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.X_Ping = new int[S1.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Y_Ping = new int[S1.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.X_PingBack = new int[S1.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Y_PingBack = new int[S1.Value];
                    }
                    else if (S1.NumSlider == 3)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // Pongs puts its fade on index 3 and has no refresh call.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    break;
                // EQ only stores a height and a width, with no range change, no flag reset and no
                // refresh.
                case Numerador.Effect_Type.EQ:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Height_Eq = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // With_Eq is stored exactly as the slider reports it.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.With_Eq = S1.Value;
                    }
                    break;
                // Explosion is the one case whose arrays are rebuilt after the if chain, for every
                // slider index. Whichever index moved, the particle and position arrays end up
                // sized from the two count fields as they stand.
                case Numerador.Effect_Type.Explosion:
                    if (S1.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles = S1.Value;
                        // The arrays built here, with a second dimension of 1, are replaced by the
                        // statements after the chain before the method returns. Only the
                        // Fader_Particles value from this branch lasts.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.particle_speed = new int[S1.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.particle_angle = new int[S1.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.pos_x = new int[S1.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.pos_y = new int[S1.Value];
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // Gravity, step, length and size are stored raw, and none of them clears
                        // Flag_Init. The arrays after the chain are still rebuilt when these
                        // sliders move.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length = S1.Value;
                    }
                    else if (S1.NumSlider == 4)
                    {
                        // Fader_Size_Explo takes the raw value. Unlike the width settings of other
                        // effects, it is not converted using the matrix diagonal.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo = S1.Value;
                    }
                    else if (S1.NumSlider == 5)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // The fade slider sits at index 5 for this effect.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 6)
                    {
                        // The explosion count is limited to 1..10. That value sets the length of
                        // both position arrays and the second dimension of both particle arrays
                        // below.
                        S1.Maximum = 10;
                        S1.Minimum = 01;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones = S1.Value;
                    }
                    // pos_x and pos_y get one slot per explosion, so with FaderCantidadExplosiones
                    // at 3 both have length 3. Because they are rebuilt on every scroll, they come
                    // back zero-filled even when only gravity or step moved.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.pos_x = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.pos_y = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
                    // The particle arrays are sized particles by explosions: with Fader_Particles
                    // at 20 and 3 explosions, each is 20 by 3. Both dimensions come from stored
                    // fields, so they reflect the latest value of each slider, including sliders
                    // that were not the one scrolled.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.particle_speed = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.particle_angle = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
                    // The refresh runs only after the arrays have been rebuilt.
                    RefreshValueFaderExplosion();
                    break;
                // Lineas keeps four point arrays sized lines by points. Indexes 0 and 1 each
                // rebuild all four of them from the two stored counts.
                case Numerador.Effect_Type.Lineas:
                    if (S1.NumSlider == 0)
                    {
                        // Only the maximum is set here, capping the count at 50 lines; the minimum
                        // stays whatever the slider already had.
                        S1.Maximum = 50;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines = S1.Value;
                        // All four arrays take the new line count as their first dimension and the
                        // stored point count as the second. For example, 10 lines with 5 points
                        // gives four zero-filled 10 by 5 arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        // Flag_Init is cleared after the arrays are replaced, in both count
                        // branches.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        // The point count is capped at 20, and as with the line count no minimum
                        // is set.
                        S1.Maximum = 20;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos = S1.Value;
                        // These are the same four rebuilds as at index 0, now using the stored
                        // line count first and the new point count second.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // The fade slider sits at index 2 for this effect.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // FaderGrosor_Lines keeps the raw percentage, and PromedioGrosor_Lines
                        // holds the width it is converted to.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines = S1.Value;
                        // The width is the slider percentage of the full matrix diagonal,
                        // truncated. With a diagonal of 40, a value of 50 gives 20, and a value of
                        // 2 gives 0.8, which truncates to 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = (int)(S1.Value / 100.0F * (Single)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)));
                        // A result of exactly 0 is raised to 1, so a non-negative slider value
                        // never leaves a width of 0. Using the earlier example, a value of 2 ends
                        // up stored as 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = 1;
                        }
                    }
                    break;
                // Objetos only stores a count, two sizes and the fade. It sets a maximum of 100 on
                // the first three without setting any minimum.
                case Numerador.Effect_Type.Objetos:
                    if (S1.NumSlider == 0)
                    {
                        S1.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes = S1.Value;
                    }
                    else if (S1.NumSlider == 1)
                    {
                        S1.Maximum = 100;
                        // FaderSizeXShapes and FaderSizeYShapes keep the raw percentage and are
                        // not converted to pixels in this branch.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        S1.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // The fade slider sits at index 3 for this effect.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    // This refresh runs for every Objetos index, after the value is stored.
                    RefreshValueFaderObjetos();
                    break;
                // Gusanos sets a minimum of 1 on its count and both sizes, and a minimum of 0 on
                // the fade and the step.
                case Numerador.Effect_Type.Gusanos:
                    if (S1.NumSlider == 0)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        // The count is stored first, and the two arrays below are then sized from
                        // the stored field.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos = S1.Value;
                        // Flag_Init is cleared between storing the count and rebuilding the
                        // arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                        // DX_Gusanos and DY_Gusanos get one element per unit of
                        // FaderCantidadGusanos, so a count of 8 gives two zero-filled arrays of 8.
                        // Earlier contents are dropped.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos];
                    }
                    else if (S1.NumSlider == 1)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos = S1.Value;
                    }
                    else if (S1.NumSlider == 3)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 4)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        // Pasos is stored as the raw slider value here, unlike SnakeColor, where a
                        // field of the same name is derived from the diagonal.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGusanos.Pasos = S1.Value;
                    }
                    // The refresh runs for every Gusanos index.
                    RefreshValueFaderGusanos();
                    break;
                // ObjetosInOut puts its fade on index 0. For indexes 2 and 3 it computes a
                // thickness from the diagonal and an upper limit from the matrix dimensions.
                case Numerador.Effect_Type.ObjetosInOut:
                    if (S1.NumSlider == 0)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 1)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        // Fader_Step is kept in 1..100 and stored raw.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        // Grueso keeps the raw percentage that PromedioGrueso is derived from.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso = S1.Value;
                        // PromedioGrueso applies the percentage to one third of the diagonal and
                        // stays a float, with no truncation. On a 32 by 24 matrix, a value of 30
                        // gives 30 / 300 * 40 = 4.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso = (S1.Value / 300.0F) * (Single)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
                        // Results under 1 are raised to 1. For example, a value of 5 gives about
                        // 0.67 there, which is stored as 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso < 1)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso = 1;
                        }
                    }
                    else if (S1.NumSlider == 3)
                    {
                        // The upper limit for this slider is the smaller matrix dimension minus
                        // one. The starting value of 1 is always overwritten by one of the two
                        // branches.
                        int Maxium = 1;
                        // When width and height are equal the else branch runs, which gives the
                        // same number because both dimensions match.
                        if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
                        {
                            Maxium = (VariablesGlobal.GetMatrixWidth() - 01);
                        }
                        else
                        {
                            Maxium = (VariablesGlobal.GetMatrixHeight() - 01);
                        }
                        // A dimension of 1 would give a limit of 0, and a dimension of 0 would
                        // give -1, so the limit is raised to 1. On a 32 by 24 matrix the limit is
                        // 23.
                        if (Maxium < 01)
                        {
                            Maxium = 01;
                        }
                        // The bounds follow the current matrix size every time this slider moves,
                        // and they are set before Value is read.
                        S1.Maximum = Maxium;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.FaderStop = (Int32)(S1.Value);
                    }
                    // The refresh runs for every ObjetosInOut index.
                    RefreshValueFaderObjetosInOut();
                    break;
                // Petalos mixes raw values with scaled ones. Each scaled setting keeps the raw
                // position in a Fader field and the converted value in a second field.
                case Numerador.Effect_Type.Petalos:
                    if (S1.NumSlider == 0)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                    }
                    else if (S1.NumSlider == 1)
                    {
                        S1.Maximum = 20;
                        S1.Minimum = 01;
                        // The petal count is limited to 1..20 and is stored without rebuilding any
                        // arrays or clearing Flag_Init.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos = S1.Value;
                    }
                    else if (S1.NumSlider == 2)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 01;
                        // SlidX and SlidY only store the position, with no conversion to matrix
                        // coordinates, unlike Huracan and Radar. SlidX starts at 1 and SlidY at 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidX = (Int32)(S1.Value);
                    }
                    else if (S1.NumSlider == 3)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidY = (Int32)(S1.Value);
                    }
                    else if (S1.NumSlider == 4)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor = S1.Value;
                        // Grosor is the percentage of one eighth of the diagonal and stays a
                        // float. With a diagonal of 40 and a value of 50, that is 0.5 * 40 / 8 =
                        // 2.5. A value of 0 stays 0, because no floor is applied here as it is for
                        // the Lineas and ObjetosInOut widths.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Grosor = (S1.Value / 100.0F) * (Single)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)) / 8.0F;
                    }
                    else if (S1.NumSlider == 5)
                    {
                        S1.Maximum = 90;
                        S1.Minimum = 01;
                        // Factor is limited to 1..90.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Factor = (Int32)(S1.Value);
                    }
                    else if (S1.NumSlider == 6)
                    {
                        S1.Maximum = 100;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderWalk = S1.Value;
                        // PromedioWalk maps 0..100 onto 0..2 by dividing by 50, so 25 gives 0.5
                        // and 100 gives 2.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.PromedioWalk = S1.Value / 50.0F;
                    }
                    else if (S1.NumSlider == 7)
                    {
                        S1.Maximum = 500;
                        S1.Minimum = 00;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor = S1.Value;
                        // Distor maps 0..500 onto 0..50 in steps of one tenth. For example, a
                        // value of 123 gives 12.3.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Distor = S1.Value / 10.0F;
                    }
                    else if (S1.NumSlider == 8)
                    {
                        // FaderGiro is stored without a range reset, so its bounds are whatever
                        // the slider already had.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro = S1.Value;
                    }
                    // The refresh runs for every Petalos index.
                    RefreshValueFaderPetalos();
                    break;
                // Huracan, and every case after it, uses a nested switch on NumSlider; an index
                // with no case simply breaks out.
                case Numerador.Effect_Type.Huracan:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            // The fade sits at index 0 for this effect, with the usual 0..100
                            // range.
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                            break;
                        case 1:
                            S1.Maximum = 30;
                            S1.Minimum = 01;
                            // The element count is limited to 1..30.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.TotalElem = S1.Value;
                            // Cantidad is emptied before it is replaced, so anything else still
                            // holding the old list also sees it empty. The new list only reserves
                            // TotalElem slots of capacity and starts with a Count of 0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Cantidad = new List<Single>(S1.Value);
                            // Flag_Init is cleared after the list has been replaced.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 2:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidX = (Int32)(S1.Value);
                            // PosX is the percentage of GetMatrixWidthSelected, truncated: a
                            // selected width of 64 and a value of 25 give 16. The position uses
                            // the Selected dimensions, while the thickness and radius below use
                            // GetMatrixWidth and GetMatrixHeight.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosX = (int)((S1.Value / 100.0F) * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidY = (Int32)(S1.Value);
                            // PosY is computed the same way from the selected height. A height of
                            // 20 with a value of 33 gives 6.6, which is stored as 6.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.PosY = (int)((S1.Value / 100.0F) * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        case 4:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            // Pasos is stored raw, in 1..100.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Pasos = S1.Value;
                            break;
                        case 5:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor = S1.Value;
                            // Grosor divides by 70, so the range goes past the diagonal. With a
                            // diagonal of 40, the top value of 100 gives about 57.1 and the bottom
                            // value of 1 gives about 0.57, both kept as floats.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Grosor = (S1.Value / 70.0F) * (Single)Math.Sqrt((Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)));
                            break;
                        case 6:
                            S1.Maximum = 500;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio = S1.Value;
                            // Radio is value / 10000 of the diagonal. At the maximum of 500 that
                            // is one twentieth, so a diagonal of 40 gives 2, and a value of 0
                            // gives 0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Radio = (S1.Value / 10000.0F) * (Single)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
                            break;
                        case 7:
                            S1.Maximum = 360;
                            S1.Minimum = 00;
                            // Distor accepts 0..360 and is stored without scaling.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Distor = (Int32)(S1.Value);
                            break;
                    }
                    // No refresh call follows the Huracan branch; only RefrescarDisplay1 at the
                    // end runs.
                    break;
                // Radar follows Huracan's layout for indexes 0 to 5. It allows at most 50
                // elements, lets the position sliders start at 0, and then calls
                // RefreshValueFaderRadar.
                case Numerador.Effect_Type.Radar:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                            break;
                        case 1:
                            S1.Maximum = 50;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.TotalElem = S1.Value;
                            // As with Huracan, Cantidad is emptied and then replaced by a list
                            // with capacity TotalElem and no items.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Cantidad = new List<Single>(S1.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 2:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidX = (Int32)(S1.Value);
                            // A value of 0 is allowed here and gives PosX 0; 100 gives the full
                            // selected width.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.PosX = (int)((S1.Value / 100.0F) * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidY = (Int32)(S1.Value);
                            // PosY uses the selected height with the same truncation, so 50 on a
                            // height of 15 gives 7.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.PosY = (int)((S1.Value / 100.0F) * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        case 4:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Pasos = S1.Value;
                            break;
                        case 5:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor = S1.Value;
                            // Grosor here is the plain percentage of the diagonal: 50 on a
                            // diagonal of 40 gives 20. Huracan, by contrast, divides by 70.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Grosor = (S1.Value / 100.0F) * (Single)Math.Sqrt((Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)));
                            break;
                    }
                    // The refresh runs after whichever Radar index was handled, and after indexes
                    // with no case.
                    RefreshValueFaderRadar();
                    break;
                // Fuego clears Flag_Init for every index except 3, so changing FaderPasos on its
                // own leaves that flag as it was.
                case Numerador.Effect_Type.Fuego:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderSparking = S1.Value;
                            break;
                        case 1:
                            // FaderRelleno accepts up to 300, the widest range in this case.
                            S1.Maximum = 300;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 2:
                            // FaderFuerza and FaderResolucion get no range reset, only the flag
                            // clear.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 3:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderPasos = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                    }
                    break;
                // Mosaico has no flag reset and no refresh; it only stores values.
                case Numerador.Effect_Type.Mosaico:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            S1.Maximum = 50;
                            S1.Minimum = 01;
                            // The tile counts in both directions are limited to 1..50, so the
                            // tiling never gets a count of 0 from these branches.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.CantidadX = S1.Value;
                            break;
                        case 1:
                            S1.Maximum = 50;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.CantidadY = S1.Value;
                            break;
                        case 2:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                            break;
                        case 3:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            // Fadergrosor is limited to 1..100 and stored raw.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.Fadergrosor = S1.Value;
                            break;
                        case 4:
                            S1.Maximum = 45;
                            // This is the only range in the method that goes below 0. FaderRotar
                            // runs from -45 to 45, so negative values reach the field.
                            S1.Minimum = -45;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMosaico.FaderRotar = S1.Value;
                            break;
                    }
                    break;
                // Orbitando clears Flag_Init for the count at index 1 and for every index from 2
                // to 6, but not for the fade at 0 or the angle at 7.
                case Numerador.Effect_Type.Orbitando:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                            break;
                        case 1:
                            S1.Maximum = 50;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.TotalElem = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Clear();
                            // Cantidad is again emptied, then replaced by an empty list with
                            // capacity TotalElem.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Cantidad = new List<Single>(S1.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 2:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            // SlidX and SlidY are stored raw here, with no conversion to matrix
                            // positions.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidX = (Int32)(S1.Value);
                            break;
                        case 3:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidY = (Int32)(S1.Value);
                            break;
                        case 4:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            // Pasos is kept in 1..100, and changing it clears Flag_Init, unlike
                            // Huracan's and Radar's Pasos.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Pasos = S1.Value;
                            break;
                        case 5:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX = S1.Value;
                            break;
                        case 6:
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY = S1.Value;
                            break;
                        case 7:
                            S1.Maximum = 360;
                            // FaderGradosVaiven runs from 10 to 360, the only minimum of 10 in
                            // this method.
                            S1.Minimum = 10;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven = (Int32)(S1.Value);
                            break;
                    }
                    // The refresh runs for every Orbitando index.
                    RefreshValueFaderOrbita();
                    break;
                // Espacial clears Flag_Init before its range reset on indexes 1, 2, 3 and 5. The
                // fade at 0 and FaderGradosAvance at 4 leave the flag alone.
                case Numerador.Effect_Type.Espacial:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            S1.Maximum = 100;
                            S1.Minimum = 00;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = (S1.Value);
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderSize = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud = S1.Value;
                            break;
                        case 4:
                            S1.Maximum = 90;
                            S1.Minimum = 01;
                            // FaderGradosAvance is limited to 1..90.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            S1.Maximum = 100;
                            S1.Minimum = 01;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = S1.Value;
                            break;
                    }
                    break;
                // Plasma and Ventilador set no ranges at all, so every slider keeps the bounds it
                // was given elsewhere. Plasma clears Flag_Init for each of its five indexes.
                case Numerador.Effect_Type.Plasma:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2 = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            // FaderSelect and FaderColor are stored as plain slider values, with
                            // no mapping onto an enumeration or table in this method.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderColor = S1.Value;
                            break;
                    }
                    break;
                // Ventilador clears Flag_Init only for the two zoom sliders, at indexes 0 and 2.
                // Speed, position, selection and rotation changes are stored without clearing it.
                case Numerador.Effect_Type.Ventilador:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderZoom = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderZoom2 = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2 = S1.Value;
                            break;
                        case 4:
                            // FaderPosX and FaderPosY keep the raw value, with no conversion to
                            // matrix coordinates as in Huracan or Radar.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderPosX = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderPosY = S1.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSelect = S1.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderRotx = S1.Value;
                            break;
                        case 8:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderRoty = S1.Value;
                            break;
                        case 9:
                            // FaderGiroGrados is stored as given, with no range limit set here.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados = S1.Value;
                            break;
                    }
                    break;
                // Estrellas clears Flag_Init for count, size, speed and both rotations, but not
                // for FaderSpeed2 or FaderZoom.
                case Numerador.Effect_Type.Estrellas:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderSize = S1.Value;
                            // Here the flag is cleared after the size is stored; at index 0 it is
                            // cleared before. Both orders leave the same state once the branch
                            // ends.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2 = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderZoom = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderRotx = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderRoty = S1.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            break;
                        case 7:
                            // Unlike the fade sliders of most earlier effects, this one gets no
                            // 0..100 range before its value is stored. The same holds for
                            // Satelite, Rotacion, Acercamiento and Relleno.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = S1.Value;
                            break;
                    }
                    break;
                // Gotas clears Flag_Init only for its count, not for FaderZoom.
                case Numerador.Effect_Type.Gotas:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerGotas.FaderZoom = S1.Value;
                            break;
                    }
                    break;
                // MetaBolas clears Flag_Init for the count and for FaderPixel, but not for
                // FaderZoom.
                case Numerador.Effect_Type.MetaBolas:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel = S1.Value;
                            break;
                    }
                    break;
                // Satelite clears Flag_Init only for its size. The count at index 1 is stored
                // without clearing it, unlike the count branches of most other effects.
                case Numerador.Effect_Type.Satelite:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderSize = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud = S1.Value;
                            break;
                        case 4:
                            // FaderAvance and FaderGrados are stored raw, with no range reset.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados = S1.Value;
                            break;
                    }
                    break;
                // Rotacion clears Flag_Init only for its size at index 1. The seven other indexes,
                // including the count at 4, store raw values only.
                case Numerador.Effect_Type.Rotacion:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderSize = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom = S1.Value;
                            break;
                        case 6:
                            // FaderAvance2 is the second advance setting, kept separate from
                            // FaderAvance at index 2.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2 = S1.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion = S1.Value;
                            break;
                    }
                    break;
                // Acercamiento clears Flag_Init for size, rotation angle and count, but not for
                // FaderSpeed.
                case Numerador.Effect_Type.Acercamiento:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed = S1.Value;
                            break;
                    }
                    break;
                // Relleno clears no flag and sets no ranges; its eight indexes only store raw
                // values.
                case Numerador.Effect_Type.Relleno:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar = S1.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx = S1.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty = S1.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel = S1.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor = S1.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro = S1.Value;
                            break;
                        case 7:
                            // FaderPasos is the last Relleno setting, at index 7.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos = S1.Value;
                            break;
                    }
                    break;
                // Ajedrez writes FaderSizeX and FaderSizeY onto LayerAjedrez itself, not onto
                // LyrAj2, which every other case targets.
                case Numerador.Effect_Type.Ajedrez:
                    switch (S1.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeX = S1.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeY = S1.Value;
                            break;
                    }
                    break;
            }
            // This runs after every scroll, whatever the effect or index, and after any
            // RefreshValueFader call made in the chosen case.
            RefrescarDisplay1();
        }
    }
}
