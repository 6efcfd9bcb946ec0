/*
 * Turns a move of any Deslizable slider on the main form into a change to the selected layer of
 * the current button in pantalla1. The handler branches twice: first on that layer's TypeEffect,
 * then on the slider's NumSlider, so the same slider number stands for a different setting under
 * each effect type. A branch may reset the control's Minimum and Maximum before reading Value,
 * store the raw position, derive a scaled number from the matrix size, rebuild per-element arrays
 * or lists, and clear the layer's Flag_Init. Some effect types then call their own
 * RefreshValueFader method, and RefrescarDisplay1 runs last on any path that does not throw.
 */
using System;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Media;
using System.Management;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using ALVEREN;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Handles every effect slider on the form. The sender's NumSlider picks which setting of
        /// the selected layer's current effect receives the new value. Each effect type decides for
        /// itself which sliders it handles, what range each slider gets, and which derived values
        /// or buffers it rebuilds. After the switch, the preview is always redrawn, whatever the
        /// effect type or slider number.
        /// </summary>
        private void SliderA_Scroll(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to Deslizable
            // controls. Any other sender throws InvalidCastException before any state is touched.
            Deslizable Slider;
            // Slider is both the source of Value and the control whose range many branches
            // rewrite. Each range change below therefore applies to the very slider that raised
            // this event, and to the position it reports within the same call.
            Slider = (Deslizable)sender;
            // The target layer is looked up from the button index in pantalla1 and the global
            // selected-layer index on every access. Both indexes must be valid for the current
            // button's lyrUser, or any branch below throws.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                // No slider changes a COLOR effect, but the preview is still redrawn at the end.
                case LAYERDATOS.Numerador.Effect_Type.Color:

                    break;
                // No slider changes a FILLMATRIX effect, but the preview is still redrawn at the
                // end.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:

                    // An effect type with no case in this switch behaves the same way as these two
                    // cases: nothing is stored on the layer and only the redraw after the switch
                    // runs.
                    break;
                // ColorsFade writes into LayerPWM, not into a fader field. It sets no range on the
                // control, so the value arrives in whatever range the slider was given before this
                // event, and the byte cast below is the only limit applied. Flag_Init is not
                // touched for this effect.
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    // PWM only reacts to slider 0. Other slider numbers fall through to the redraw
                    // without changing anything.
                    if (Slider.NumSlider == 0)
                    {
                        // The byte cast keeps only the low 8 bits in the default unchecked
                        // context. Values 0 to 255 pass through unchanged, but 300 would be stored
                        // as 44.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Transition_Color = (byte)(Slider.Value);
                    }
                    // No RefreshValueFader method is called for ColorsFade. The outer
                    // RefrescarDisplay1 is the only follow-up to this store.
                    break;
                // SCROLL reads NumSlider 0 to 5, and any other number leaves LayerScroll and
                // Flag_Init untouched. No refresh method runs for this effect. Only the speed
                // slider has its range set here, so the other five positions arrive in whatever
                // range the control already holds.
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    // Every SCROLL setting clears Flag_Init before storing its value.
                    if (Slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // The value goes through byte before widening to int, so only 0 to 255 is
                        // kept as is. For example, 256 becomes 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderZoom = (int)((byte)(Slider.Value));
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // The 0 to 100 range is set on the control inside the handler, before
                        // Value is read. From this event on, the speed slider works in that range.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // FaderSpeed gets Value unchanged, without the byte cast used for
                        // FaderZoom, so no wrapping at 256 applies to it. With the range just set,
                        // positions run from 0 to 100 as long as the control keeps Value inside
                        // its bounds.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderSpeed = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // Sliders 2 to 5 follow one pattern: clear Flag_Init, then copy Value
                        // unchanged into one LayerScroll field. Each slider owns exactly one
                        // field, so moving one of them never changes the values held by the
                        // others.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Faderrotar = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderRotx = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderRoty = Slider.Value;
                    }
                    else if (Slider.NumSlider == 5)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // Slider 5 is the last SCROLL setting. A NumSlider of 6 or more matches no
                        // branch and falls through to the redraw with nothing changed.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.FaderPixel = Slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    // For RAIN, slider 0 is the shared layer fade. Sliders 1 and 2 clear
                    // Flag_Init. Slider 3 stores Acelera without clearing it.
                    if (Slider.NumSlider == 0)
                    {
                        // Most effects clamp their fade slider to 0 to 100 here, so FadeValor is
                        // kept in that range.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // FadeValor sits on the layer itself rather than inside LayerRain. Several
                        // effects write this same field from their fade slider, each under a
                        // different NumSlider: 0 here, 3 for TEXT and 4 for SNAKE, for example.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // FaderSize clears Flag_Init but reallocates nothing, because no RAIN
                        // buffer here is sized from it. Only the drop count on slider 2 triggers
                        // the XRain and YRain rebuild.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderSize = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // The drop count and the two coordinate buffers must change together, so
                        // the buffers always match FaderCountX_Rain.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderCountX_Rain = Slider.Value;
                        // The buffers get one more slot than the count. For example, a count of 10
                        // gives 11-element XRain and YRain arrays, and a count of 0 still gives
                        // one slot.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.XRain = new float[Slider.Value + 1];
                        // Both arrays are fresh and zero-filled, so earlier drop positions are
                        // discarded, not carried over. A Value of -1 would still give empty
                        // arrays. Anything lower makes the size negative, and the XRain allocation
                        // throws OverflowException after Flag_Init and FaderCountX_Rain have
                        // already been written.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.YRain = new float[Slider.Value + 1];
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // Acelera has no range set here, so it takes whatever bounds the control
                        // already holds.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Acelera = Slider.Value;
                    }
                    // Runs for every RAIN slider, including numbers not handled above, so the rain
                    // readouts stay in step with the layer.
                    RefreshValueFaderRain();
                    // By the time this break is reached, RefreshValueFaderRain has run against the
                    // values just stored, and the outer redraw follows. SENO, EXPLOSION, SHAPES,
                    // WORMS, INOUT, PETALOS, RADAR and ORBITA use the same order: store first,
                    // then refresh.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    // TEXT sliders 0 to 2 store step and offsets without clearing Flag_Init. Only
                    // the PWM factor on slider 4 clears it.
                    if (Slider.NumSlider == 0)
                    {
                        // Step_Text, OffSet_X and OffSet_Y are copied from Value with no range
                        // set. Their bounds are whatever the control was configured with before
                        // this event, including any negative minimum it may hold.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Step_Text = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.OffSet_X = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.OffSet_Y = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // Slider 3 is the shared layer fade for TEXT, kept in 0 to 100.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        // Slider 4 gets the same 0 to 100 range as the TEXT fade on slider 3. Its
                        // value feeds LayerText.FaderFactorPWM instead of FadeValor.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.FaderFactorPWM = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                    }
                    // TEXT calls no refresh method. After any of its five sliders, only the outer
                    // redraw runs.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    // SNAKE sliders 0 to 3 store size and offset only, without clearing Flag_Init
                    // or rebuilding anything.
                    if (Slider.NumSlider == 0)
                    {
                        // FaderSizeX_Snake and FaderSizeY_Snake come from separate sliders with no
                        // range set. Width and height therefore change one at a time, and nothing
                        // here keeps them in proportion.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        // OffSetX_Snake and OffSetY_Snake are stored without any bounds check in
                        // this handler.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.OffSetX_Snake = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.OffSetY_Snake = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // FaderPasos keeps the raw 0 to 100 slider position. Pasos is the derived
                        // step count used with it.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // Slider.Value / 100f is a float division. With the integer 100, every
                        // position below 100 would give 0 before the multiply. Pasos is computed
                        // from the matrix size at the moment slider 5 moves, so a later resize
                        // leaves it unchanged until this slider moves again. On a 16x8 matrix the
                        // half diagonal is about 8.94, so 10 gives 0.89, which is stored as 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderPasos = Slider.Value;
                        // Pasos is the slider percentage of half the matrix diagonal, truncated.
                        // For a 32x16 matrix the diagonal is sqrt(1024+256) ≈ 35.78 and half is ≈
                        // 17.89, so 50 gives 8 and 100 gives 17. Small matrices can give 0 at low
                        // settings.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Pasos =(int)( (Slider.Value / 100f) * 
                            ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)) / 2f));
                    }
                    // SNAKE has no refresh call, and Pasos has no floor. Unlike
                    // PromedioGrosor_Lines and PromedioGrueso further down, a truncated 0 is
                    // stored as it is.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    // SENO sliders store their values without clearing Flag_Init. The readouts are
                    // refreshed after any of them.
                    if (Slider.NumSlider == 0)
                    {
                        // The four SENO values on sliders 0 to 3 are copied with no range set.
                        // None of them is scaled by the matrix size, unlike the derived values in
                        // SNAKE and LINES.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Height_Seno = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.With_Seno = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Pitch = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.FrecuenciaSeno = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // The slider position is stored both as the fader value and as the working
                        // offset, so both always hold the same number.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.FaderOffSet = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.OffSet = Slider.Value;
                    }
                    // Runs for every SENO slider, including unhandled numbers.
                    RefreshValueFaderSeno();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    // Slider 0 sets the Y size and slider 1 the X size. This order matters to
                    // anyone wiring the sliders.
                    if (Slider.NumSlider == 0)
                    {
                        // Neither size slider sets a range or clears Flag_Init. PONGS calls no
                        // refresh method after any of its sliders.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.SizeY_Ping = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.SizeX_Ping = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        // Changing the shape count clears Flag_Init and replaces all four position
                        // arrays. The effect then starts from zeroed positions sized to the new
                        // count.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // The count is written before the arrays, and each array is sized from
                        // Value directly, so all four lengths equal Cantidad_Shapes. For example,
                        // 6 shapes give four 6-element arrays, all filled with zeros.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Cantidad_Shapes = Slider.Value;
                        // The arrays are sized exactly to the count, with no spare slot. A count
                        // of 0 gives empty arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.X_Ping = new int[Slider.Value];
                        // If Value were negative, the X_Ping allocation just above would throw
                        // OverflowException. By then Flag_Init and Cantidad_Shapes would already
                        // be written, and all four arrays would be left as they were.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Y_Ping = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.X_PingBack = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Y_PingBack = new int[Slider.Value];
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    break;
                // EQ handles only sliders 0 and 1. It sets no range, leaves Flag_Init alone and
                // calls no refresh method. Any other NumSlider reaches the redraw with nothing
                // stored.
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    if (Slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Height_Eq = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.With_Eq = Slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    // Slider 0 allocates arrays here, but the block after the if-chain replaces
                    // them. Only the sizes set below are what the effect sees.
                    if (Slider.NumSlider == 0)
                    {
                        // Fader_Particles is what actually resizes the particle grids. The block
                        // after the chain reads it back as their first dimension, so storing it
                        // here matters even though the arrays built in this branch are thrown
                        // away.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particles = Slider.Value;
                        // With Value 20, these lines briefly give 20x1 grids and 20-element pos_x
                        // and pos_y arrays. The rebuild then replaces them with pos arrays of
                        // length FaderCantidadExplosiones and grids of 20 by that count.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.particle_speed = new int[Slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.particle_angle = new int[Slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.pos_x = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.pos_y = new int[Slider.Value];
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // Sliders 1 to 4 each store one value, but they still fall through to the
                        // rebuild after the chain. Moving gravity, step, length or size therefore
                        // also replaces the speed, angle and position buffers with zeroed ones.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Gravity = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Step = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Length = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        // Sliders 1 to 4 set no range, so their values arrive in whatever bounds
                        // the control already has.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Size_Explo = Slider.Value;
                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // This fade slider also reaches the rebuild after the chain, so moving it
                        // zeroes the particle buffers as well.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 6)
                    {
                        // The explosion count is held to 1 to 10 on this slider. It becomes the
                        // second dimension of the particle arrays below.
                        Slider.Maximum = 10;
                        // Maximum drops to 10 before Minimum rises to 1, and Value is read only
                        // afterwards. The stored count therefore depends on how the control treats
                        // a position that lay outside the new range, for example 50 from an
                        // earlier 0 to 100 range.
                        Slider.Minimum = 1;
                        // While the control keeps Value inside its bounds, this gives pos_x and
                        // pos_y between 1 and 10 slots after the rebuild. Before this slider has
                        // moved, they follow whatever FaderCantidadExplosiones already held, which
                        // yields empty arrays if that value is 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones = Slider.Value;
                    }
                    // Runs after any EXPLOSION slider, not only the count sliders. All four
                    // buffers are rebuilt, and their contents zeroed, from the current
                    // Fader_Particles and FaderCantidadExplosiones. For example, 20 particles and
                    // 3 explosions give pos_x and pos_y of length 3 and 20x3 speed and angle
                    // grids.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.pos_x = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones];
                    // pos_x and pos_y are sized by FaderCantidadExplosiones, not by
                    // Fader_Particles, so they hold one slot per unit of that count whatever the
                    // particle setting is.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.pos_y = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones];
                    // The first dimension is the particle count and the second is the explosion
                    // index. This layout must match whatever reads particle_speed and
                    // particle_angle.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.particle_speed = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones];
                    // Both grids read Fader_Particles and FaderCantidadExplosiones back from the
                    // layer rather than from Value, so their shape is right whichever slider
                    // raised the event. A negative stored count would make these allocations throw
                    // OverflowException after pos_x and pos_y had already been replaced.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.particle_angle = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.FaderCantidadExplosiones];
                    // Runs for every EXPLOSION slider, after the buffers have been rebuilt.
                    RefreshValueFaderExplosion();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    // LINES buffers are two-dimensional, lines by points. Both sliders 0 and 1
                    // rebuild all four of them from the current pair of counts, so neither count
                    // can go out of step with the arrays.
                    if (Slider.NumSlider == 0)
                    {
                        // Only the maximum is set here, at 50 lines. The minimum stays at whatever
                        // the control already holds.
                        Slider.Maximum = 50;
                        // The line count is written before the allocations because each of them
                        // reads FaderCantidad_Lines back from the layer. FaderCantidad_Puntos,
                        // used in the same expressions, is whatever slider 1 stored last.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines = Slider.Value;
                        // Each array is FaderCantidad_Lines by FaderCantidad_Puntos, read after
                        // the new line count is stored. For example, 10 lines and 5 points give a
                        // 10x5 grid. A zero in either count gives an empty grid.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        // Each allocation reads both counts again, so the four grids share one
                        // shape even though they are created one after another.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        // Flag_Init is cleared after the buffers are replaced, so the next pass
                        // starts from the new zeroed arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // The point count is capped at 20. The same four arrays are rebuilt with
                        // the stored line count and the new point count.
                        Slider.Maximum = 20;
                        // As with slider 0, the new count is stored before the rebuild so the
                        // allocations see it. For example, 10 lines with 20 points give four 10x20
                        // grids. Only Maximum is set, so the lower bound comes from the control.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderCantidad_Puntos];
                        // Because Flag_Init is cleared last, a throw in any allocation above
                        // leaves it as it was, while any grids already replaced by then stay
                        // replaced.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // FaderGrosor_Lines keeps the slider position. PromedioGrosor_Lines is the
                        // width in matrix units.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.FaderGrosor_Lines = Slider.Value;
                        // The width is the slider percentage of the full matrix diagonal,
                        // truncated. For a 32x16 matrix (diagonal ≈ 35.78), 10 gives 3 and 100
                        // gives 35.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.PromedioGrosor_Lines = (int)((Slider.Value / 100f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));
                        // Truncation can give 0 at low settings or on small matrices, so the width
                        // is raised to at least 1. For example, 1 on a 32x16 matrix gives 0.36,
                        // which is then stored as 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.PromedioGrosor_Lines == 0)
                        {
                            // Position 0 also lands here, since 0 times the diagonal truncates to
                            // 0. That makes 1 the smallest width this handler stores.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.PromedioGrosor_Lines = 1;
                        }
                    }
                    // LINES calls no refresh method, so only the outer redraw follows.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    // SHAPES sliders store values without clearing Flag_Init or rebuilding
                    // buffers. Only the maximum is set for sliders 0 to 2.
                    if (Slider.NumSlider == 0)
                    {
                        // Sliders 0 to 2 raise Maximum to 100 but leave Minimum as it was, so
                        // their lower bound comes from the control's earlier setup. The fade on
                        // slider 3 sets both ends of its range.
                        Slider.Maximum = 100;
                        // FaderCantidadShapes is stored without rebuilding any array or clearing
                        // Flag_Init, unlike the counts in PONGS, LINES and WORMS.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderCantidadShapes = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        Slider.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeXShapes = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeYShapes = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    // Runs for every SHAPES slider.
                    RefreshValueFaderObjetos();
                    break;
                // WORMS uses sliders 0 to 4. Only the count on slider 0 clears Flag_Init and
                // rebuilds buffers. The sizes, fade and Pasos each store one value, and all five
                // sliders reach RefreshValueFaderGusanos.
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    if (Slider.NumSlider == 0)
                    {
                        // The worm count is kept at 1 or more, so the direction arrays are never
                        // empty.
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderCantidadGusanos = Slider.Value;
                        // Flag_Init is cleared together with the new count. The DX and DY arrays
                        // are replaced right after, sized to the stored count.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                        // The arrays are read back from FaderCantidadGusanos, not from Value, so
                        // they always match the stored count. For example, 12 worms give two
                        // 12-element arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.DX_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderCantidadGusanos];
                        // The new DX_Gusanos and DY_Gusanos arrays are zero-filled, so any
                        // direction values held before are discarded rather than copied.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.DY_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderCantidadGusanos];
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        // The size sliders share the count's minimum of 1. The fade on slider 3
                        // and Pasos on slider 4 allow 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderSizeXGusanos = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderSizeYGusanos = Slider.Value;
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // LayerGusanos.Pasos takes the raw position, while LayerSnake.Pasos is
                        // derived from the matrix diagonal. The two fields share a name but hold
                        // numbers on different scales.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Pasos = Slider.Value;
                    }
                    // Runs for every WORMS slider.
                    RefreshValueFaderGusanos();
                    break;
                // INOUT uses sliders 0 to 3: the fade, Fader_Step, Grueso with its derived
                // PromedioGrueso, and FaderStop, whose maximum comes from the matrix size. None of
                // them clears Flag_Init.
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    if (Slider.NumSlider == 0)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // The step is kept at 1 or more.
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Fader_Step = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        // Even with Grueso held at 1 or more, PromedioGrueso can fall below 1 on
                        // small matrices. On a 32x16 matrix the crossover lies between 8, which
                        // gives about 0.95 and is raised to 1, and 9, which gives about 1.07 and
                        // is kept.
                        Slider.Minimum = 1;
                        // Grueso keeps the slider position. PromedioGrueso is the thickness in
                        // matrix units.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Grueso = Slider.Value;
                        // The thickness is the slider value over 300 times the matrix diagonal,
                        // kept as a float. For a 32x16 matrix (≈ 35.78), 30 gives ≈ 3.58 and 100
                        // gives ≈ 11.93.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.PromedioGrueso = (Slider.Value / 300f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2));
                        // Small values are raised to 1. For example, 5 on a 32x16 matrix gives ≈
                        // 0.60, which is stored as 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.PromedioGrueso < 1)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.PromedioGrueso = 1;
                        }
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // The stop slider's maximum comes from the matrix, not a fixed number. It
                        // is the smaller side minus one, at least 1.
                        int _width = 1;
                        if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
                        {
                            // Width is the smaller side here. Equal sides take the else branch,
                            // which gives the same result.
                            _width = VariablesGlobal.GetMatrixWidth() - 1;
                        }
                        else
                        {
                            _width = VariablesGlobal.GetMatrixHeight() - 1;
                        }
                        // A 1-pixel side would give 0, and a maximum of 0 would leave the slider
                        // with a single position. The floor keeps at least the range 0 to 1. For
                        // example, 32x16 gives 15 and 1x1 gives 1.
                        if (_width < 1)
                        {
                            _width = 1;
                        }
                        // The range is set before Value is read, and the matrix size is read again
                        // on every move. A resized matrix takes effect the next time this slider
                        // moves.
                        Slider.Maximum = _width;
                        Slider.Minimum = 0;
                        // FaderStop holds the raw position only, and nothing is derived from it
                        // here. A value stored for a larger matrix stays as it is after a resize
                        // until this slider moves again.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.FaderStop = Slider.Value;
                    }
                    // Runs for every INOUT slider.
                    RefreshValueFaderObjetosInOut();
                    break;
                // PETALOS spreads nine settings over sliders 0 to 8. Sliders 4, 6 and 7 store both
                // the raw position and a derived float, and the rest store only the position. No
                // PETALOS slider clears Flag_Init or rebuilds a buffer.
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    if (Slider.NumSlider == 0)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // The petal count is held to 1 to 20.
                        Slider.Maximum = 20;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.CantidadPetalos = Slider.Value;
                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        // SlidX has a minimum of 1 but SlidY has a minimum of 0. Each keeps its
                        // own slider range.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidX = Convert.ToInt32(Slider.Value);
                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // SlidX and SlidY are stored as positions only. No PosX or PosY is derived
                        // from them, unlike the HURACANES and RADAR position sliders.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidY = Convert.ToInt32(Slider.Value);
                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // FaderGrosor keeps the position, and Grosor below is computed from the
                        // same Value. Grosor has no floor, so position 0 gives a Grosor of 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderGrosor = Slider.Value;
                        // Grosor is the slider percentage of the matrix diagonal divided by 8. For
                        // a 32x16 matrix (≈ 35.78), 40 gives ≈ 1.79 and 100 gives ≈ 4.47.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Grosor = (Slider.Value / 100f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)) / 8f;
                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // Factor is held to 1 to 90.
                        Slider.Maximum = 90;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Factor = Slider.Value;
                    }
                    else if (Slider.NumSlider == 6)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // The f suffix in the line below makes the division a float division, so
                        // 75 gives 1.5 rather than the integer quotient 1.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderWalk = Slider.Value;
                        // The walk value is the position over 50. The 0 to 100 range maps to 0 to
                        // 2, so 75 gives 1.5.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.PromedioWalk = (Slider.Value / 50f);
                    }
                    else if (Slider.NumSlider == 7)
                    {
                        // The distortion slider runs to 500 and Distor is a tenth of it, from 0 to
                        // 50. For example, 250 gives 25.
                        Slider.Maximum = 500;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderDistor = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Distor = (Slider.Value / 10f);
                    }
                    else if (Slider.NumSlider == 8)
                    {
                        // FaderGiro takes the control's current range, because no range is set for
                        // this slider.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.FaderGiro = Slider.Value;
                    }
                    // Runs for every PETALOS slider.
                    RefreshValueFaderPetalos();
                    break;
                // HURACANES handles sliders 0 to 7 through an inner switch with no default, so
                // higher numbers change nothing. Only the element count on slider 1 clears
                // Flag_Init. The fade, positions, Pasos, Grosor, Radio and Distor are stored
                // without clearing it.
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            // Element count is held to 1 to 30. Changing it clears Flag_Init and
                            // resets the Cantidad list.
                            Slider.Maximum = 30;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.TotalElem = Slider.Value;
                            // The old list is cleared, then replaced by a new empty list. The new
                            // list has capacity for Value items but holds none, so the effect has
                            // to fill it again.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Cantidad.Clear();
                            // Clear empties the old list object before the field is pointed at a
                            // new one, so any other holder of that old list sees it emptied too.
                            // If Cantidad were null, Clear would throw before the new list is
                            // assigned and before Flag_Init is cleared.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Cantidad = new List<float>(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        // The raw position goes to SlidX and the cell position to PosX in the same
                        // case, so after this slider moves both come from one Value. On a 32-wide
                        // matrix, 3 gives 0.96 and is stored as 0, while 4 gives 1.28 and is
                        // stored as 1.
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidX = Convert.ToInt32(Slider.Value);
                            // The position is the slider percentage of the selected matrix width,
                            // truncated. For a width of 32, 50 gives 16. With the minimum at 1,
                            // the position never reaches 0 for widths of 100 or more.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosX = (int)((Slider.Value / 100f) * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidY = Convert.ToInt32(Slider.Value);
                            // Same mapping on the selected matrix height. For a height of 16, 50
                            // gives 8.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosY = (int)((Slider.Value / 100f) * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        // Pasos is stored raw in 1 to 100. Unlike Grosor and Radio, nothing here
                        // scales it by the matrix size.
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Pasos = Slider.Value;
                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.FaderGrosor = Slider.Value;
                            // Grosor is the slider value over 70 times the full matrix diagonal,
                            // so 70 already equals one diagonal and 100 gives about 1.43
                            // diagonals. For a 32x16 matrix, 35 gives ≈ 17.89.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Grosor = (Slider.Value / 70f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)); 
                            break;
                        case 6:
                            // SlidRadio runs to 500, five times the usual 100. With the 10000
                            // divisor below, the top position still gives only one twentieth of
                            // the diagonal.
                            Slider.Maximum = 500;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidRadio = Slider.Value;
                            // The radius is the slider value over 10000 times the diagonal, which
                            // is very fine steps. For a 32x16 matrix, 100 gives ≈ 0.36 and 500
                            // gives ≈ 1.79.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Radio = (Slider.Value / 10000f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)); 
                            break;
                        case 7:
                            // The distortion is stored in 0 to 360.
                            Slider.Maximum = 360;
                            Slider.Minimum = 0;
                            // Distor takes the whole position here, while LayerPetalos.Distor is a
                            // tenth of its slider position. Equal slider settings therefore store
                            // different numbers in the two effects.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Distor =
                                Convert.ToInt32(Slider.Value);
                            break;
                    }
                    // No readout refresh runs for HURACANES, unlike RADAR and ORBITA.
                    break;
                // RADAR handles sliders 0 to 5 through an inner switch, and only the element count
                // on slider 1 clears Flag_Init. Its Pasos and Grosor sliders have the same 1 to
                // 100 range as in HURACANES, but its position sliders allow 0 and Grosor divides
                // by 100 instead of 70.
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            // The RADAR element count is held to 1 to 50. Changing it resets
                            // Cantidad to a new empty list and clears Flag_Init.
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.TotalElem = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Cantidad.Clear();
                            // The capacity passed here only reserves room. The new list starts
                            // with a Count of 0 and can still grow past Value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Cantidad = new List<float>(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidX = Convert.ToInt32(Slider.Value);
                            // Unlike HURACANES, the RADAR position sliders allow 0, so the
                            // position can sit at the matrix edge. For example, 0 gives 0 and 100
                            // on a 32-wide matrix gives 32.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.PosX = (int)((Slider.Value / 100f) * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidY = Convert.ToInt32(Slider.Value);
                            // PosX and PosY use the selected matrix size from
                            // GetMatrixWidthSelected and GetMatrixHeightSelected. Grosor below
                            // uses GetMatrixWidth and GetMatrixHeight instead. On a selected
                            // height of 16, position 25 gives 4.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.PosY = (int)((Slider.Value / 100f) * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Pasos = Slider.Value;
                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            // FaderGrosor and Grosor are written from the same Value. Grosor has
                            // no floor, so position 1 on a 32x16 matrix gives about 0.36.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.FaderGrosor = Slider.Value;
                            // Grosor is the slider percentage of the full diagonal. For a 32x16
                            // matrix, 20 gives ≈ 7.16.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Grosor = (Slider.Value / 100f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)); 
                            break;
                    }
                    // Runs for every RADAR slider.
                    RefreshValueFaderRadar();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    // Every FUEGO slider except pasos on slider 3 clears Flag_Init.
                    switch (Slider.NumSlider)
                    {
                        // FaderPasos on slider 3 is the only FUEGO range set here that starts at
                        // 0. Sliders 0 and 1 both start at 1.
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderSparking = Slider.Value;
                            break;
                        case 1:
                            // FaderRelleno allows up to 300, unlike the other 100-step sliders.
                            Slider.Maximum = 300;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderRelleno = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 2:
                            // Sliders 2 and 4 take the control's current range, because no range
                            // is set here.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderFuerza = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderPasos = Slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderResolucion = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                    }
                    // FUEGO calls no refresh method, so only the outer redraw follows.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    // No MOSAICO slider clears Flag_Init. The values are stored as they are.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // The tile counts along X and Y are each held to 1 to 50.
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;
                            // CantidadX and CantidadY are set by separate sliders with the same
                            // range. Any pair from 1x1 to 50x50 can be reached, one side at a
                            // time.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.CantidadX = Slider.Value;
                            break;
                        case 1:
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.CantidadY = Slider.Value;
                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            // Fadergrosor has a minimum of 1, while the MOSAICO fade on slider 2
                            // may be 0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.Fadergrosor = Slider.Value;
                            break;
                        case 4:
                            // The rotation is symmetric around 0, from -45 to 45, so FaderRotar
                            // can be negative.
                            Slider.Maximum = 45;
                            Slider.Minimum = -45;
                            // Maximum is raised to 45 before Minimum is lowered to -45, which
                            // gives a range centred on 0. A position of -30 is stored as -30.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.FaderRotar = Slider.Value;
                            break;
                    }
                    // MOSAICO calls no refresh method.
                    break;
                // ORBITA uses sliders 0 to 7 and ends with RefreshValueFaderOrbita. Sliders 1 to 6
                // clear Flag_Init. The fade on slider 0 and the swing angle on slider 7 do not.
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            // The orbit element count is held to 1 to 50. Changing it resets
                            // Cantidad to a new empty list and clears Flag_Init.
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TotalElem = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Cantidad = new List<float>(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            // For ORBITA, position, step and size changes also clear Flag_Init.
                            // The swing angle on slider 7 does not.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            // Unlike HURACANES and RADAR, ORBITA stores only SlidX and SlidY here,
                            // with no PosX or PosY derived from the matrix size.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidX = Convert.ToInt32(Slider.Value);
                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidY = Convert.ToInt32(Slider.Value);
                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Pasos = Slider.Value;
                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            // FaderSizeX and FaderSizeY keep the raw position with a minimum of 1.
                            // No size is derived from the matrix for ORBITA.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderSizeX = Slider.Value;
                            break;
                        case 6:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderSizeY = Slider.Value;
                            break;
                        case 7:
                            // The swing angle is held to 10 to 360 degrees.
                            Slider.Maximum = 360;
                            Slider.Minimum = 10;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderGradosVaiven = Slider.Value;
                            break;
                    }
                    // Runs for every ORBITA slider.
                    RefreshValueFaderOrbita();
                    break;
                // ESPACIAL uses sliders 0 to 5, sets a range on each of them and calls no refresh
                // method.
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            // In ESPACIAL, Flag_Init is cleared before the range and value are
                            // set. The advance angle on slider 4 does not clear it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            // The count is stored raw, and no list or array is rebuilt for
                            // ESPACIAL. Apart from the new value, clearing Flag_Init is the only
                            // change this slider makes before the redraw.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderCantidad = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderSize = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderAmplitud = Slider.Value;
                            break;
                        case 4:
                            // The advance angle is held to 1 to 90.
                            Slider.Maximum = 90;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderGradosAvance = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            // FaderSpeed shares the 1 to 100 range of the count, size and
                            // amplitude sliders. Only the advance angle on slider 4 uses a
                            // different upper bound.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.FaderSpeed = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    // Every PLASMA slider clears Flag_Init and takes the control's current range,
                    // because no range is set.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderZoom = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSpeed = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSpeed2 = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            // FaderSelect gets the raw position, and this handler applies no
                            // mapping to it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSelect = Slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderColor = Slider.Value;
                            break;
                    }
                    // PLASMA handles sliders 0 to 4 and calls no refresh method.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    // In FAN, only the zoom sliders 0 and 2 clear Flag_Init. Speed, position,
                    // selection and rotation values are stored without it.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderZoom = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSpeed = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderZoom2 = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSpeed2 = Slider.Value;
                            break;
                        case 4:
                            // FaderPosX and FaderPosY keep the raw position. No position is
                            // derived from the matrix size, unlike RADAR and HURACANES.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderPosX = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderPosY = Slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSelect = Slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderRotx = Slider.Value;
                            break;
                        case 8:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderRoty = Slider.Value;
                            break;
                        case 9:
                            // FAN's last setting sits on slider 9, the highest NumSlider any
                            // effect reads in this handler. A slider number of ten or above
                            // changes nothing.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderGiroGrados = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    // In STARS, count, size, speed and both rotations clear Flag_Init. Speed2 and
                    // zoom do not.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderCantidad = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderSize = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderSpeed = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderSpeed2 = Slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderZoom = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderRotx = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderRoty = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        // The STARS fade is on slider 7 and has no 0 to 100 clamp, unlike most
                        // other effects.
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                    }
                    // STARS calls no refresh method, and none of its eight sliders sets a range.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    // Only the GOTAS count clears Flag_Init. Zoom is stored as is.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.FaderCantidad = Slider.Value;
                            break;
                        case 1:
                            // Only sliders 0 and 1 are read for GOTAS. Neither sets a range, and
                            // no refresh method follows.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.FaderZoom = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    // The METABOLAS count and pixel size clear Flag_Init. Zoom does not.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderCantidad = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderZoom = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.FaderPixel = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    // The SATELITE fade is on slider 0, with no range set. Only the size change
                    // clears Flag_Init.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            // The SATELITE count does not clear Flag_Init, unlike the counts of
                            // GOTAS, METABOLAS and STARS.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderCantidad = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderSize = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderAmplitud = Slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderAvance = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.FaderGrados = Slider.Value;
                            break;
                    }
                    // SATELITE calls no refresh method and sets no range on any slider.
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    // In ROTACIONES, only the size on slider 1 clears Flag_Init. The other values
                    // are stored without it.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderSize = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderAvance = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderAmplitud = Slider.Value;
                            break;
                        case 4:
                            // The ROTACIONES count sits on slider 4 and, like the SATELITE count,
                            // leaves Flag_Init alone.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderCantidad = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderZoom = Slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderAvance2 = Slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.FaderSeparacion = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    // In OBJETOZOM, size, rotation and count clear Flag_Init. Speed and fade do
                    // not.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // The fade is on slider 0 with no range set, as in SATELITE,
                            // ROTACIONES and RELLENO.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderSize = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderGiroGrados = Slider.Value;
                            break; 
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderCantidad = Slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderSpeed = Slider.Value;
                            break;
                    } 
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    // No RELLENO slider clears Flag_Init or sets a range.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Faderrotar = Slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderRotx = Slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderRoty = Slider.Value;
                            break;
                        case 4:
                            // FaderPixel here belongs to LayerRelleno and is separate from the
                            // SCROLL and METABOLAS fields of the same name.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderPixel = Slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderFactor = Slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderGiro = Slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.FaderPasos = Slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
                    // AJEDREZ only stores the square sizes. No range is set and Flag_Init is not
                    // cleared.
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // Each size is written by its own slider. AJEDREZ has no fade, no
                            // refresh call and no derived value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeX = Slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeY = Slider.Value;
                            break;
                    }
                    break;
            }

            // The redraw runs after every slider move, including effect types and slider numbers
            // that changed nothing.
            RefrescarDisplay1(); // Actualiza display1
        }
    }
}
