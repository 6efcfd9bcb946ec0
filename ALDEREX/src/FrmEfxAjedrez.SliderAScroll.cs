/*
 * Copies the value of a moved slider control into the settings of the chess-type layer of the
 * currently selected button and layer, then redraws the display. The event sender is cast to
 * Deslizable, and its NumSlider index chooses which setting of the current effect receives Value.
 * The outer switch on the layer's TypeEffect chooses which group of settings (LayerScroll,
 * LayerRain, LayerSeno, LayerExplo, etc.) the slider indexes refer to, so the same slider index
 * means something different for each effect. Several branches also set the slider's own Minimum
 * and Maximum, resize the per-element arrays the effect keeps, or clear Flag_Init. Some effects
 * then call a matching RefreshValueFader method, and RefrescarDisplay1 always runs last.
 */
using System;
using LAYERDATOS;
using System.Collections.Generic;
using System.Windows.Forms;
namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Scroll handler shared by all effect sliders of this form, so the sender must be a
        /// Deslizable; any other control would fail the cast. Every write goes through the same
        /// long path, the lyrUser entry picked by VariablesGlobal.No_Layer_Selected inside the
        /// lstBtns entry picked by pantalla1.No_Boton. The path is evaluated again at each access,
        /// so the target is whatever layer those two global indexes select when the event fires.
        /// Nothing here checks the indexes or the slider value against the arrays they address.
        /// </summary>
        private void SliderA_Scroll(object sender, EventArgs e)
        {

            // Cleared on every scroll, before the effect type is even looked at, so any slider
            // movement on any effect leaves Flag_Init1Aj false. This is separate from Flag_Init,
            // which only the branches below clear, mostly where a count, size or array shape
            // changes.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init1Aj = false;
            // The cast gives access to NumSlider, which tells the sliders of one effect apart, and
            // to Value, Minimum and Maximum. Value is used both as a stored setting and as an
            // array length further down, so it is handled as a whole number.
            Deslizable Slider = (Deslizable)sender;

            // TypeEffect chooses the effect, and the effect decides how NumSlider is read. A
            // TypeEffect with no matching case skips the switch and goes straight to the display
            // refresh at the end.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect)
            {
                // Color has no slider settings here; a scroll only clears Flag_Init1Aj above and
                // redraws through RefrescarDisplay1.
                case Numerador.Effect_Type.Color:

                    break;
                // ColorChange does the same as Color: nothing is stored, and only the common reset
                // and redraw take place.
                case Numerador.Effect_Type.ColorChange:

                    break;
                // ColorsFade reacts to slider 0 only; any other slider index stores nothing for
                // this effect.
                case Numerador.Effect_Type.ColorsFade:
                    if (Slider.NumSlider == 0)
                    {
                        // The byte cast keeps only the low eight bits of Value, so a value from 0
                        // to 255 is stored as it is, while a larger value would wrap, for example
                        // 256 becomes 0. The setting lives on LayerPWM, not on a per-effect layer
                        // object.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Transition_Color = (byte)Slider.Value;

                    }
                  break;
                // Scroll maps slider indexes 0 to 5 onto LayerScroll. Each of these six sliders
                // also clears Flag_Init, so a change of zoom, speed, rotation or pixel setting
                // resets the effect's init flag, not just the stored number.
                case Numerador.Effect_Type.Scroll:
                    if (Slider.NumSlider == 0)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Zoom is stored as a byte like the ColorsFade colour, so it has the same
                        // 0 to 255 limit; the other Scroll settings below take Value without a
                        // cast.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderZoom = (byte)Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        // The range is set on the slider inside its own scroll event, so the 0 to
                        // 100 limits are applied to the control each time it moves. Value is read
                        // only after the limits have been assigned.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Speed is stored as the raw slider value, with no scaling to the matrix
                        // size.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Slider 2 is stored in Faderrotar, and sliders 3 and 4 in FaderRotx and
                        // FaderRoty, one setting per rotation slider.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Faderrotar = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderRotx = Slider.Value;

                    }
                    else if (Slider.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderRoty = Slider.Value;

                    }

                    else if (Slider.NumSlider == 5)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Slider 5 is the last Scroll setting; indexes above 5 match no branch and
                        // store nothing, though Flag_Init1Aj was still cleared and the display is
                        // still refreshed.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderPixel = Slider.Value;
                    }

                    // Scroll does not call a RefreshValueFader method; only the general
                    // RefrescarDisplay1 at the end runs for it.
                    break;
                // Rain uses sliders 0 to 3. Slider 0 is the layer-wide fade, while 1 to 3 go to
                // LayerRain, and RefreshValueFaderRain runs after any of them.
                case Numerador.Effect_Type.Rain:


                    if (Slider.NumSlider == 0)
                    {

                        // Fade sliders are kept to 0 to 100 here, as in most effects below that
                        // write FadeValor.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // FadeValor belongs to the lyrUser layer itself, not to LayerAjedrez, so
                        // many effects share this one field through their own fade slider index.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // Size changes clear Flag_Init, like the count change below, while the
                        // acceleration slider (index 3) does not touch the flag.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderSize = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // The drop count is stored first and then used to size both coordinate
                        // arrays.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.FaderCountX_Rain = Slider.Value;
                        // Both arrays get one more element than the count, for example a value of
                        // 10 gives 11 entries each. Creating new arrays drops all earlier drop
                        // positions, and the X and Y arrays always have the same length after this
                        // branch.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.XRain = new float[Slider.Value + 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.YRain = new float[Slider.Value + 1];

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // Acceleration is stored without clearing Flag_Init and without resizing
                        // anything.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Acelera = Slider.Value;

                    }
                    // Runs after any Rain slider, including an index that matched no branch above.
                    RefreshValueFaderRain();

                    break;
                // RunningText maps sliders 0 to 4 onto LayerText, except slider 3, which writes
                // the layer-wide fade. Only slider 4 clears Flag_Init.
                case Numerador.Effect_Type.RunningText:
                    if (Slider.NumSlider == 0)
                    {

                        // Text step and the two offsets below take Value as it is, with no range
                        // set on the slider and no init reset.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.Step_Text = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.OffSet_X = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.OffSet_Y = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // Slider 3 is the fade for RunningText, with the usual 0 to 100 range.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // The PWM factor is kept to 0 to 100, and Flag_Init is cleared after it is
                        // stored, the only RunningText setting that does so.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerText.FaderFactorPWM = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                    }



                    // No RefreshValueFader method runs for RunningText.
                    break;
                // SnakeColor uses sliders 0 to 5: sizes and offsets first, then fade, then steps.
                // None of these branches clears Flag_Init.
                case Numerador.Effect_Type.SnakeColor:

                    if (Slider.NumSlider == 0)
                    {

                        // Sizes and offsets are stored as raw values, with no range set by this
                        // handler.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeX_Snake = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderSizeY_Snake = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.OffSetX_Snake = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.OffSetY_Snake = Slider.Value;


                    }
                    else if (Slider.NumSlider == 4)
                    {
                        // Slider 4 is the fade for SnakeColor, limited to 0 to 100.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;



                    }
                    else if (Slider.NumSlider == 5)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // The raw percentage is kept in FaderPasos, and a scaled step count is
                        // computed next.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.FaderPasos = Slider.Value;
                        // Pasos is the slider percentage of half the matrix diagonal, truncated to
                        // int. For a 32 by 24 matrix the diagonal is sqrt(1024 + 576) = 40, half
                        // of it is 20, and a value of 50 gives 0.5 × 20 = 10 steps. A value of 0
                        // gives 0 steps.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Pasos = (int)((Slider.Value / 100.0f) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)) / 2f));

                    }

                    break;
                // Senoide uses sliders 0 to 5, with slider 4 as the layer fade, and always ends
                // with RefreshValueFaderSeno.
                case Numerador.Effect_Type.Senoide:


                    if (Slider.NumSlider == 0)
                    {

                        // Height, width and pitch are stored as raw slider values, with no range
                        // set and no init reset.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Height_Seno = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.With_Seno = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Pitch = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // The frequency is cast to int explicitly before storage.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.FrecuenciaSeno = (int)Slider.Value;

                    }

                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // Slider 4 is the Senoide fade, limited to 0 to 100.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // The same value goes to both FaderOffSet and OffSet, so the slider
                        // setting and the offset in use stay equal.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.FaderOffSet = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.OffSet = Slider.Value;

                    }
                    // Runs after any Senoide slider, including an unmatched index.
                    RefreshValueFaderSeno();
                    break;
                // Pongs uses sliders 0 to 3. Slider 0 sets the Y size and slider 1 the X size, in
                // that order. Slider 2 changes the shape count and slider 3 is the fade.
                case Numerador.Effect_Type.Pongs:



                    if (Slider.NumSlider == 0)
                    {


                        // Sizes are stored without clearing Flag_Init.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.SizeY_Ping = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.SizeX_Ping = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        // Flag_Init is cleared before the count and arrays change.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                        // The shape count and the four position arrays below all use the same
                        // slider value, so after this branch each array length equals
                        // Cantidad_Shapes.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Cantidad_Shapes = Slider.Value;
                       
                        // New arrays replace the old ones, so all earlier positions and back
                        // positions are dropped; a value of 5 gives four arrays of 5 zeros each.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.X_Ping = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Y_Ping = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.X_PingBack = new int[Slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Y_PingBack = new int[Slider.Value];

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // Slider 3 is the Pongs fade, limited to 0 to 100.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }

                    // Pongs does not call a RefreshValueFader method.
                    break;
                // EQ uses only sliders 0 and 1, for height and width, stored raw with no init
                // reset or refresh call.
                case Numerador.Effect_Type.EQ:

                     if (Slider.NumSlider == 0)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Height_Eq = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.With_Eq = Slider.Value;

                    }

                    break;
                // Explosion uses sliders 0 to 6. After the inner branch, the shared arrays are
                // always created again from the current particle and explosion counts, whichever
                // slider moved.
                case Numerador.Effect_Type.Explosion:
                    if (Slider.NumSlider == 0)
                    {

                        // The particle count is stored and the four arrays are created from it
                        // right away. The statements after this if-chain create all four arrays
                        // again, so their final shape comes from those later lines.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles = Slider.Value;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.particle_speed = new int[Slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.particle_angle = new int[Slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.pos_x = new int[Slider.Value]; ;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.pos_y = new int[Slider.Value];

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        // Gravity, particle step, particle length and explosion size (sliders 1 to
                        // 4) are stored as raw values.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length = Slider.Value;

                    }
                    else if (Slider.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo = Slider.Value;

                    }
                    else if (Slider.NumSlider == 5)
                    {
                        // Slider 5 is the Explosion fade, limited to 0 to 100.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;



                    }
                    else if (Slider.NumSlider == 6)
                    {

                        // The explosion count is limited to 1 to 10, and the limits are set before
                        // Value is read.
                        Slider.Maximum = 10;
                        Slider.Minimum = 1;
                      
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones = Slider.Value;

                    }

                    // These four lines run for every Explosion slider. pos_x and pos_y get one
                    // entry per explosion, and the speed and angle arrays become [particles,
                    // explosions]; for example 20 particles and 3 explosions give two 20 by 3
                    // arrays and two arrays of 3. Each run drops the earlier contents.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.pos_x = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.pos_y = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones];
                    // The particle dimension comes first and the explosion dimension second,
                    // unlike the [count, 1] shape created inside slider 0's branch.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.particle_speed = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.particle_angle = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.FaderCantidadExplosiones];

                    // Runs after any Explosion slider, once the arrays have their new sizes.
                    RefreshValueFaderExplosion();
                    break;
                // Lineas uses sliders 0 to 3. Sliders 0 and 1 change one dimension each of four
                // 2-D arrays, slider 2 is the fade and slider 3 the line thickness.
                case Numerador.Effect_Type.Lineas:

                    if (Slider.NumSlider == 0)
                    {

                        // Only the maximum is set for the line count; the minimum is left as the
                        // slider already has it.
                        Slider.Maximum = 50;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines = Slider.Value;
                        // All four arrays are shaped [line count, point count], using the new line
                        // count and the current point count, so the same shape rule holds
                        // whichever of the two sliders moved. For example 10 lines and 5 points
                        // give four 10 by 5 arrays, and the earlier contents are dropped.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        // Flag_Init is cleared after the arrays are replaced, as in the
                        // point-count branch.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                    }
                    else if (Slider.NumSlider == 1)
                    {
                        // Point count is capped at 20; like the line count, only the maximum is
                        // set.
                        Slider.Maximum = 20;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos = Slider.Value;
                        // Same reshaping as for the line count, now with the new point count as
                        // the second dimension.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        // Slider 2 is the Lineas fade, limited to 0 to 100.
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        // The raw thickness is kept in FaderGrosor_Lines, and a pixel thickness is
                        // derived from it next.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines = Slider.Value;
                        // The thickness is the slider percentage of the full matrix diagonal,
                        // truncated to int. With a 32 by 24 matrix (diagonal 40), a value of 10
                        // gives 4, and a value of 1 gives 0.4, truncated to 0.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines = (int)((Slider.Value / 100.0f) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2))));

                        // A result of 0 is raised to 1, so the stored thickness is never below 1
                        // for non-negative values; the value-1 example above ends as 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines == 0)
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.PromedioGrosor_Lines = 1;

                    }

                    break;

                // Objetos uses sliders 0 to 3: count, X size, Y size and fade, then always calls
                // RefreshValueFaderObjetos.
                case Numerador.Effect_Type.Objetos:

                    if (Slider.NumSlider == 0)
                    {

                        // Only the maximum is set for count and sizes, so the minimum stays at
                        // whatever the slider had. No arrays are resized and Flag_Init is not
                        // cleared here.
                        Slider.Maximum = 100;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes = Slider.Value;

                    }
                    else if (Slider.NumSlider == 1)
                    {

                        Slider.Maximum = 100;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // Slider 3 is the Objetos fade, limited to 0 to 100.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    // Runs after any Objetos slider.
                    RefreshValueFaderObjetos();

                    break;
                // Gusanos uses sliders 0 to 4. Count and sizes are kept to 1 to 100, while fade
                // and steps are kept to 0 to 100.
                case Numerador.Effect_Type.Gusanos:

                    if (Slider.NumSlider == 0)
                    {
                        // The lower limit of 1 is set before Value is read, for count and size
                        // alike.
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos = Slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                        // DX and DY are sized from the stored count read back from the layer, so
                        // both arrays match FaderCantidadGusanos. New arrays drop the earlier
                        // direction values; a count of 8 gives two arrays of 8 zeros.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.DX_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos];
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.DY_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos];

                    }
                    else if (Slider.NumSlider == 1)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        // Sizes are stored without resizing arrays or clearing Flag_Init.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos = Slider.Value;

                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos = Slider.Value;

                    }
                    else if (Slider.NumSlider == 3)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // Slider 3 is the Gusanos fade, limited to 0 to 100.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;

                    }
                    else if (Slider.NumSlider == 4)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        // Steps are stored as raw values from 0 to 100.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Pasos = Slider.Value;

                    }
                    // Runs after any Gusanos slider.
                    RefreshValueFaderGusanos();
                    break;
                // ObjetosInOut uses sliders 0 to 3. Slider 0 is the fade here, slider 1 the step,
                // slider 2 the thickness and slider 3 a stop position bounded by the matrix size.
                case Numerador.Effect_Type.ObjetosInOut:
                    if (Slider.NumSlider == 0)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                    }
                    else if (Slider.NumSlider == 1)
                    {


                        // The step is limited to 1 to 100 before it is read.
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step = Slider.Value;


                    }
                    else if (Slider.NumSlider == 2)
                    {
                        Slider.Maximum = 100;
                        Slider.Minimum = 1;

                        // The raw thickness is kept in Grueso, and a scaled value derived from the
                        // matrix diagonal is stored next to it.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso = Slider.Value;
                        // Thickness is the value divided by 300, times the matrix diagonal, kept
                        // as a float. With a diagonal of 40, a value of 30 gives 4.0, and a value
                        // of 6 gives 0.8.
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso = (Slider.Value / 300.0f) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));
                        // Anything below 1 is raised to 1, so the 0.8 example above is stored as
                        // 1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso < 1)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.PromedioGrueso = 1;
                        }

                    }
                    else if (Slider.NumSlider == 3)
                    {
                       

                        // The stop limit is one less than the smaller matrix side. For a 32 by 24
                        // matrix that is 24 − 1 = 23.
                        int Minimo = (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight()) ? VariablesGlobal.GetMatrixWidth() - 1 : VariablesGlobal.GetMatrixHeight() - 1;

                        // A matrix with a side of 1 or less would give 0 or less; the limit is
                        // raised to 1 so the slider keeps a range from 0 to at least 1.
                        if (Minimo < 1)
                            Minimo = 1;

                        // The range depends on the matrix size read at this moment, so it is
                        // recomputed on every move of this slider.
                        Slider.Maximum = Minimo;
                        Slider.Minimum = 0;

                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.FaderStop = Slider.Value;



                    }
                    // Runs after any ObjetosInOut slider.
                    RefreshValueFaderObjetosInOut();

                    break;
                // Petalos switches on NumSlider directly, with cases 0 to 8. Case 0 is the fade;
                // the other cases go to LayerPetalos. RefreshValueFaderPetalos runs afterwards,
                // even for an index with no case.
                case Numerador.Effect_Type.Petalos:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            // The petal count is limited to 1 to 20.
                            Slider.Maximum = 20;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos = Slider.Value;


                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            // SlidX and SlidY are stored through Convert.ToInt32. SlidX is kept to
                            // 1 to 100 and SlidY to 0 to 100.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidX = Convert.ToInt32(Slider.Value);


                            break;
                        case 3:

                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidY = Convert.ToInt32(Slider.Value);


                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            // The raw thickness goes to FaderGrosor, and the scaled thickness is
                            // derived next.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor = Slider.Value;
                            // Grosor is the value percentage of one eighth of the matrix diagonal.
                            // With a diagonal of 40, a value of 50 gives 0.5 × 40 / 8 = 2.5.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Grosor = (float)(Slider.Value / 100.0f * (float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2))) / 8);


                            break;
                        case 5:
                            // Factor is limited to 1 to 90.
                            Slider.Maximum = 90;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Factor = Slider.Value;

                            break;

                        case 6:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderWalk = Slider.Value;
                            // Walk is the value divided by 50, so the 0 to 100 range maps to 0.0
                            // to 2.0; a value of 25 gives 0.5.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.PromedioWalk = Slider.Value / 50.0f;


                            break;
                        case 7:
                            // Distortion is limited to 0 to 500 and stored both raw and divided by
                            // 10, so 123 becomes 12.3 and the top of the range is 50.0.
                            Slider.Maximum = 500;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Distor = Slider.Value / 10.0f;


                            break;
                        case 8:
                           
                            // Slider 8 sets no range and stores the raw turn value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro = Slider.Value;
                            break;

                    }
                    // Runs after any Petalos slider.
                    RefreshValueFaderPetalos();
                    break;
                // Huracan uses cases 0 to 7: fade, element count, X and Y position, steps,
                // thickness, radius and distortion. Unlike Petalos and Radar, it calls no
                // RefreshValueFader method afterwards.
                case Numerador.Effect_Type.Huracan:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            // The element count is limited to 1 to 30.
                            Slider.Maximum = 30;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.TotalElem = Slider.Value;

                            // The old list is emptied and then replaced by a new list whose
                            // capacity is set from the value. A capacity does not add elements, so
                            // Cantidad has Count 0 after this branch.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Cantidad = new List<float>(Slider.Value);
                            // Flag_Init is cleared only after the list is replaced.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;


                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            // The raw X percentage is kept in SlidX, and a position in matrix
                            // units is computed next.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidX = Convert.ToInt32(Slider.Value);
                            // PosX is the value percentage of the selected matrix width, truncated
                            // to int; a value of 50 on a width of 64 gives 32. This uses
                            // GetMatrixWidthSelected, while the thickness and radius below use
                            // GetMatrixWidth.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosX = (int)(Slider.Value / 100.0f * VariablesGlobal.GetMatrixWidthSelected());


                            break;
                        case 3:

                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidY = Convert.ToInt32(Slider.Value);
                            // PosY follows the same rule on the selected matrix height; a value of
                            // 25 on a height of 32 gives 8.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.PosY = (int)(Slider.Value / 100.0f * VariablesGlobal.GetMatrixHeightSelected());


                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            // Steps are limited to 1 to 100 and stored raw.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Pasos = Slider.Value;


                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor = Slider.Value;

                            // Grosor is the value divided by 70, times the matrix diagonal. With a
                            // diagonal of 40, a value of 7 gives 0.1 × 40 = 4.0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Grosor = (float)(Slider.Value / 70.0f) * (float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));


                            break;
                        case 6:
                            Slider.Maximum = 500;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio = Slider.Value;

                            // Radio is the value divided by 10000, times the diagonal. With a
                            // diagonal of 40, the top value of 500 gives 2.0, and 250 gives 1.0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Radio = (float)(Slider.Value / 10000.0f) * (float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));


                            break;
                        case 7:
                            Slider.Maximum = 360;
                            Slider.Minimum = 0;

                            // Distortion is limited to 0 to 360 and stored as a float holding a
                            // whole number.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Distor = (float)Convert.ToInt32(Slider.Value);


                            break;

                    }
                    // No RefreshValueFader call for Huracan; only RefrescarDisplay1 at the end
                    // runs.
                    break;
                // Radar has the same layout as Huracan for cases 0 to 5 (fade, count, X, Y, steps,
                // thickness), with different limits and no radius or distortion case, and it ends
                // with RefreshValueFaderRadar.
                case Numerador.Effect_Type.Radar:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            // The element count is limited to 1 to 50. The list is replaced the
                            // same way as in Huracan, leaving Count 0 with a capacity of Value.
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.TotalElem = Slider.Value;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Cantidad = new List<float>(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;


                            break;
                        case 2:
                            // Radar allows a position of 0, while Huracan's position sliders start
                            // at 1.
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidX = Convert.ToInt32(Slider.Value);
                            // PosX is the value percentage of the selected matrix width,
                            // truncated; a value of 0 gives 0 and 100 gives the full width.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.PosX = (int)(Slider.Value / 100.0f * VariablesGlobal.GetMatrixWidthSelected());


                            break;
                        case 3:

                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidY = Convert.ToInt32(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.PosY = (int)(Slider.Value / 100.0f * VariablesGlobal.GetMatrixHeightSelected());


                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Pasos = Slider.Value;


                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor = Slider.Value;

                            // Thickness is the value divided by 100, times the matrix diagonal; a
                            // value of 5 with a diagonal of 40 gives 2.0.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Grosor = (float)(Slider.Value / 100.0f) * (float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));


                            break;


                    }
                    // Runs after any Radar slider.
                    RefreshValueFaderRadar();
                    break;
                // Fuego uses cases 0 to 4. Sparking, fill, strength and resolution clear
                // Flag_Init; the steps slider does not. No RefreshValueFader method runs
                // afterwards.
                case Numerador.Effect_Type.Fuego:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // Sparking is limited to 1 to 100, and Flag_Init is cleared before the
                            // value is stored.
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderSparking = Slider.Value;


                            break;
                        case 1:
                            // Fill allows up to 300, the widest range among the Fuego sliders.
                            Slider.Maximum = 300;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;


                            break;
                        case 2:
                           

                            // Strength and resolution set no range, so they keep whatever limits
                            // the slider already has.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;


                            break;
                        case 3:

                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            // Steps are limited to 0 to 100 and stored without clearing Flag_Init.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderPasos = Slider.Value;


                            break;
                        case 4:

                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;


                            break;
                     

                    }
                    // Fuego stores its values and goes straight to the final display refresh.
                    break;
                // Mosaico uses cases 0 to 4: tile counts in X and Y, fade, line thickness and
                // rotation. No init reset or RefreshValueFader call is made.
                case Numerador.Effect_Type.Mosaico:



                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // Tile counts are limited to 1 to 50 and stored as floats.
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.CantidadX = (float)Slider.Value;


                            break;
                        case 1:
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.CantidadY = (float)Slider.Value;


                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;




                            break;
                        case 3:

                            Slider.Maximum = 100;
                            // Thickness is limited to 1 to 100 and stored raw.
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.Fadergrosor = Slider.Value;

                            break;
                        case 4:
                            Slider.Maximum = 45;
                            // Rotation runs from −45 to 45, the only slider range here with a
                            // negative minimum.
                            Slider.Minimum = -45;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMosaico.FaderRotar = Slider.Value;


                            break;



                    }
                    break;
                // Orbitando uses cases 0 to 7. Every case except the fade and the swing angle
                // clears Flag_Init, and RefreshValueFaderOrbita runs afterwards.
                case Numerador.Effect_Type.Orbitando:
                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            Slider.Maximum = 50;
                            Slider.Minimum = 1;

                            // The element count is limited to 1 to 50, and the list is replaced as
                            // in Huracan and Radar, empty with a capacity of Value.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.TotalElem = Slider.Value;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Cantidad = new List<float>(Slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                            break;
                        case 2:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;

                            // For the X and Y sliders, Flag_Init is cleared before SlidX or SlidY
                            // is stored, and no matrix-based position is computed here.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidX = Convert.ToInt32(Slider.Value);

                            break;
                        case 3:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidY = Convert.ToInt32(Slider.Value);

                            break;
                        case 4:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            // Steps and sizes are kept to 1 to 100, each clearing Flag_Init.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Pasos = Slider.Value;



                            break;
                        case 5:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX = Slider.Value;

                            break;
                        case 6:
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY = Slider.Value;

                            break;
                        case 7:
                            Slider.Maximum = 360;
                            // The swing angle runs from 10 to 360 and does not clear Flag_Init.
                            Slider.Minimum = 10;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven = Slider.Value;


                            break;



                    }
                   
                    // Runs after any Orbitando slider.
                    RefreshValueFaderOrbita();
                    break;
                // Espacial uses cases 0 to 5. Count, size, amplitude and speed clear Flag_Init
                // before setting the range; the fade and the advance angle do not.
                case Numerador.Effect_Type.Espacial:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            Slider.Maximum = 100;
                            Slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            // Count, size, amplitude and speed are each limited to 1 to 100.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad = Slider.Value;


                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderSize = Slider.Value;


                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud = Slider.Value;
                            break;
                        case 4:
                            // The advance angle is limited to 1 to 90.
                            Slider.Maximum = 90;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance = Slider.Value;


                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            Slider.Maximum = 100;
                            Slider.Minimum = 1;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed = Slider.Value;

                            break;



                    }
                    break;
                // Plasma uses cases 0 to 4. Each case clears Flag_Init before storing, and none of
                // them sets a slider range.
                case Numerador.Effect_Type.Plasma:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                           

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom = Slider.Value;


                            break;
                        case 1:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed = Slider.Value;


                            break;
                        case 2:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2 = Slider.Value;


                            break;
                        case 3:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect = Slider.Value;
                            break;
                        case 4:
                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderColor = Slider.Value;

                            break;



                    }
                    break;
                // Ventilador uses cases 0 to 9. Only zoom (case 0) and second zoom (case 2) clear
                // Flag_Init; speeds, positions, selection, rotations and turn angle are stored
                // with no reset and no range.
                case Numerador.Effect_Type.Ventilador:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            

                            // Zoom changes clear Flag_Init first; the speed in case 1 does not.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderZoom = Slider.Value;


                            break;
                        case 1:
                           

                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed = Slider.Value;


                            break;
                        case 2:
                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderZoom2 = Slider.Value;


                            break;
                        case 3:
                          
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2 = Slider.Value;


                            break;
                        case 4:
                          
                            // The positions are stored as raw values, with no scaling to the
                            // matrix size.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderPosX = Slider.Value;

                            break;

                        case 5:
                            
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderPosY = Slider.Value;


                            break;
                        case 6:
                            
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSelect = Slider.Value;

                            break;

                        case 7:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderRotx = Slider.Value;

                            break;

                        case 8:
                            
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderRoty = Slider.Value;

                            break;



                        case 9:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados = Slider.Value;

                            break;



                    }


                    break;
                // Estrellas uses cases 0 to 7. Count, size, speed and the two rotations clear
                // Flag_Init; second speed, zoom and fade do not. No slider range is set.
                case Numerador.Effect_Type.Estrellas:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                           
                            // Flag_Init is cleared before the count is stored; in the size case it
                            // is cleared after, and for this flag the order makes no difference.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad = Slider.Value;


                            break;
                        case 1:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderSize = Slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                            break;
                        case 2:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed = Slider.Value;
                            break;
                        case 3:

                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed2 = Slider.Value;

                            break;
                        case 4:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderZoom = Slider.Value;

                            break;
                        case 5:
                           
                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderRotx = Slider.Value;
                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            break;
                        case 6:

                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderRoty = Slider.Value;
                             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            break;
                        case 7:

                            // The fade is the last slider here (case 7), and no 0 to 100 limit is
                            // set for it.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;
                            break;



                    }
                    break;
                // Gotas has only two cases: the count clears Flag_Init, while zoom does not.
                case Numerador.Effect_Type.Gotas:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad = Slider.Value;


                            break;
                        case 1:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.FaderZoom = Slider.Value;


                            break;




                    }
                    break;
                // MetaBolas uses cases 0 to 2. Count and pixel size clear Flag_Init; zoom does
                // not.
                case Numerador.Effect_Type.MetaBolas:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad = Slider.Value;


                            break;
                        case 1:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom = Slider.Value;


                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel = Slider.Value;


                            break;




                    }
                    break;
                // Satelite uses cases 0 to 5 with the fade first. Only the size change clears
                // Flag_Init, and no range is set.
                case Numerador.Effect_Type.Satelite:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                           
                            // The fade is stored without a range, unlike the 0 to 100 fade sliders
                            // of the earlier effects.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad = Slider.Value;

                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderSize = Slider.Value;


                            break;
                        case 3:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud = Slider.Value;

                            break;
                        case 4:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance = Slider.Value;

                            break;
                        case 5:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados = Slider.Value;

                            break;



                    }
                    break;
                // Rotacion uses cases 0 to 7 with the fade first. Only size (case 1) clears
                // Flag_Init; avance, amplitude, count, zoom, second avance and separation are
                // stored raw.
                case Numerador.Effect_Type.Rotacion:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                           
                            // Flag_Init is cleared before the size is stored; the count in case 4
                            // is stored without a reset.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderSize = Slider.Value;


                            break;
                        case 2:
                            
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance = Slider.Value;


                            break;
                        case 3:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud = Slider.Value;

                            break;
                        case 4:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad = Slider.Value;

                            break;

                        case 5:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom = Slider.Value;

                            break;



                        case 6:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2 = Slider.Value;

                            break;
                        case 7:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion = Slider.Value;

                            break;



                    }
                    break;
                // Acercamiento uses cases 0 to 4. Size, turn angle and count clear Flag_Init,
                // while the fade and speed do not.
                case Numerador.Effect_Type.Acercamiento:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                           
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize = Slider.Value;


                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados = Slider.Value;


                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad = Slider.Value;


                            break;

                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed = Slider.Value;

                            break;





                    }
                    break;
                // Relleno uses cases 0 to 7 with the fade first. None of them clears Flag_Init or
                // sets a range; each stores the raw value in one LayerRelleno field.
                case Numerador.Effect_Type.Relleno:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor = Slider.Value;


                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar = Slider.Value;


                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx = Slider.Value;


                            break;
                        case 3:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty = Slider.Value;

                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel = Slider.Value;

                            break;

                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor = Slider.Value;

                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro = Slider.Value;

                            break;



                        case 7:

                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos = Slider.Value;

                            break;



                    }
                    break;
                // Ajedrez writes its two sizes straight onto LayerAjedrez, not onto LyrAj1 like
                // every other effect here.
                case Numerador.Effect_Type.Ajedrez:

                    switch (Slider.NumSlider)
                    {
                        case 0:
                            // Case 0 sets the X size and case 1 the Y size; no range is set and
                            // Flag_Init is not touched, though Flag_Init1Aj was already cleared at
                            // the start.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeX = Slider.Value;


                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.FaderSizeY = Slider.Value;


                            break;

                    }
                    break;

            }

           // Runs after every scroll, for every effect type including those with no matching case,
           // so the display reflects the values just stored. It also runs after any
           // RefreshValueFader call made inside the effect's case.
           RefrescarDisplay1();
        }
    }
}
