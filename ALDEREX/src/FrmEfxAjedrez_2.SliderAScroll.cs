/*
 * Routes each slider scroll into the settings of the layer being edited. The handler finds the
 * layer from global indexes, then picks a target field first by the effect's TypeEffect and then
 * by the slider's NumSlider. Many branches also reset the slider's range, clear the effect's
 * Flag_Init, rebuild per-element arrays from the new counts, or scale the value against the matrix
 * diagonal from DiagonalMatriz. Several effect types then call their own RefreshValueFader method.
 * Every scroll ends with RefrescarDisplay1, once all writes and reallocations are done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Returns the length of the matrix diagonal in the units of GetMatrixWidth and
        /// GetMatrixHeight, using Pythagoras. Several branches scale a 0 to 100 slider value
        /// against it, so derived sizes follow the matrix dimensions. For a 32 by 24 matrix:
        /// sqrt(32² + 24²) = sqrt(1024 + 576) = sqrt(1600) = 40. A zero by zero matrix gives 0,
        /// which makes every value multiplied by it zero as well.
        /// </summary>
        private static float DiagonalMatriz()
        {
            // The squares and the root are computed in double; only the final length is narrowed
            // to float.
            return (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2d) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2d));
        }

        /// <summary>
        /// One Scroll handler is shared by all effect sliders, and NumSlider tells them apart. The
        /// same NumSlider means a different parameter for each effect type, so a given index cannot
        /// be read without also knowing TypeEffect.
        /// </summary>
        private void SliderA_Scroll(object sender, EventArgs e)
        {
            // Finds the layer through two global indexes: pantalla2.No_Boton picks the button in
            // lstBtns, and No_Layer_Selected2 picks the user layer within that button. Both must
            // point at existing entries before a scroll arrives, because nothing here checks them.
            var layer = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2];
            // The effect branches edit only LyrAj1 of the layer's LayerAjedrez. The fade sliders
            // write FadeValor on the layer itself, and the Ajedrez case writes to LayerAjedrez
            // directly.
            var efecto = layer.LayerAjedrez.LyrAj1;
            // Cleared on every scroll, before the effect type is examined. It therefore reads
            // false even when no case or slider index below matches.
            efecto.Flag_Init1Aj = false;
            // This is a direct cast, so a sender of any other type throws InvalidCastException. By
            // then Flag_Init1Aj has already been cleared.
            Deslizable slider = (Deslizable)sender;

            // Up to Ajedrez, each case writes only to the sub-object named after its effect, such
            // as LayerScroll or LayerRain. An effect type with no case here changes nothing except
            // Flag_Init1Aj before the display refresh.
            switch (efecto.TypeEffect)
            {
                case Numerador.Effect_Type.ColorsFade:
                    // ColorsFade reacts only to slider 0, and no range is assigned to it here.
                    if (slider.NumSlider == 0)
                    {
                        // The cast to byte runs in the default unchecked context, so only the low
                        // eight bits are kept. Values 0 to 255 pass unchanged, while 300 would
                        // become 44.
                        efecto.LayerPWM.Transition_Color = (byte)slider.Value;
                    }
                    break;

                case Numerador.Effect_Type.Scroll:
                    // In Scroll, all six sliders clear Flag_Init together with storing their
                    // value, and none of them except slider 1 gets a range here.
                    if (slider.NumSlider == 0)
                    {
                        efecto.Flag_Init = false;
                        // FaderZoom is narrowed to a byte the same way as Transition_Color, so it
                        // wraps above 255.
                        efecto.LayerScroll.FaderZoom = (byte)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        // The 0 to 100 range is written back on every scroll of this slider,
                        // before Value is read for storage.
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.Flag_Init = false;
                        efecto.LayerScroll.FaderSpeed = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.Flag_Init = false;
                        efecto.LayerScroll.Faderrotar = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.Flag_Init = false;
                        efecto.LayerScroll.FaderRotx = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        efecto.Flag_Init = false;
                        efecto.LayerScroll.FaderRoty = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        efecto.Flag_Init = false;
                        // FaderPixel is stored raw, with no range assigned in this branch.
                        efecto.LayerScroll.FaderPixel = slider.Value;
                    }
                    break;

                case Numerador.Effect_Type.Rain:
                    if (slider.NumSlider == 0)
                    {
                        // Rain slider 0 is the layer fade. Like most fade sliders in this handler,
                        // it gets a 0 to 100 range and writes FadeValor on the layer rather than
                        // into LayerRain.
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.Flag_Init = false;
                        // Size and drop count clear Flag_Init; Acelera and the fade leave it
                        // unchanged.
                        efecto.LayerRain.FaderSize = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.Flag_Init = false;
                        efecto.LayerRain.FaderCountX_Rain = slider.Value;
                        // The drop position arrays are recreated on every count change with one
                        // slot more than the count: a count of 10 gives XRain and YRain 11 entries
                        // each. Any earlier positions are discarded along with the old arrays.
                        efecto.LayerRain.XRain = new float[slider.Value + 1];
                        efecto.LayerRain.YRain = new float[slider.Value + 1];
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.LayerRain.Acelera = slider.Value;
                    }
                    // Runs after any Rain slider, including a NumSlider that matched no branch
                    // above.
                    RefreshValueFaderRain();
                    break;

                case Numerador.Effect_Type.RunningText:
                    if (slider.NumSlider == 0)
                    {
                        // In RunningText, step and both offsets go straight into LayerText with no
                        // range assigned. Only sliders 3 and 4 get a 0 to 100 range, and only
                        // slider 4 clears Flag_Init.
                        efecto.LayerText.Step_Text = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerText.OffSet_X = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.LayerText.OffSet_Y = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.LayerText.FaderFactorPWM = slider.Value;
                        efecto.Flag_Init = false;
                    }
                    break;

                case Numerador.Effect_Type.SnakeColor:
                    if (slider.NumSlider == 0)
                    {
                        // In SnakeColor, sizes and offsets are stored unchanged, and no slider of
                        // this effect clears Flag_Init.
                        efecto.LayerSnake.FaderSizeX_Snake = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerSnake.FaderSizeY_Snake = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.LayerSnake.OffSetX_Snake = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.LayerSnake.OffSetY_Snake = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        // FaderPasos keeps the raw slider value, while Pasos receives the scaled
                        // step count derived from it below.
                        efecto.LayerSnake.FaderPasos = slider.Value;
                        // Scales the 0 to 100 value to half the diagonal, and the int cast
                        // truncates toward zero. On a 32 by 24 matrix, value 50 gives 50 / 100 ×
                        // (40 / 2) = 10 and value 100 gives 20. Any value below 5 gives 0 there.
                        efecto.LayerSnake.Pasos = (int)(slider.Value / 100f * (DiagonalMatriz() / 2f));
                    }
                    break;

                case Numerador.Effect_Type.Senoide:
                    if (slider.NumSlider == 0)
                    {
                        // In Senoide, height, width, pitch and frequency are stored raw. Only the
                        // fade gets a range, and no slider touches Flag_Init.
                        efecto.LayerSeno.Height_Seno = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerSeno.With_Seno = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.LayerSeno.Pitch = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.LayerSeno.FrecuenciaSeno = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        efecto.LayerSeno.FaderOffSet = slider.Value;
                        // OffSet and FaderOffSet receive the same value, so the stored slider
                        // position and the offset in use stay equal.
                        efecto.LayerSeno.OffSet = slider.Value;
                    }
                    // Runs after any Senoide slider, whether or not a branch matched.
                    RefreshValueFaderSeno();
                    break;

                case Numerador.Effect_Type.Pongs:
                    if (slider.NumSlider == 0)
                    {
                        // In Pongs, slider 0 sets the Y size and slider 1 the X size, the reverse
                        // of the order used by SnakeColor, Objetos and Gusanos.
                        efecto.LayerPings.SizeY_Ping = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerPings.SizeX_Ping = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.Flag_Init = false;
                        // Only the shape count clears Flag_Init, because this branch replaces all
                        // four position arrays.
                        efecto.LayerPings.Cantidad_Shapes = slider.Value;
                        // The arrays get exactly Cantidad_Shapes entries: a count of 8 gives four
                        // arrays of 8, and a count of 0 gives four empty arrays. Earlier positions
                        // and their back copies are lost.
                        efecto.LayerPings.X_Ping = new int[slider.Value];
                        efecto.LayerPings.Y_Ping = new int[slider.Value];
                        efecto.LayerPings.X_PingBack = new int[slider.Value];
                        efecto.LayerPings.Y_PingBack = new int[slider.Value];
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    break;

                case Numerador.Effect_Type.EQ:
                    if (slider.NumSlider == 0)
                    {
                        // EQ has only two sliders. Neither sets a range or clears Flag_Init, and
                        // no refresh method follows.
                        efecto.LayerEq.Height_Eq = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerEq.With_Eq = slider.Value;
                    }
                    break;

                case Numerador.Effect_Type.Explosion:
                    if (slider.NumSlider == 0)
                    {
                        // Besides storing the particle count, this branch allocates arrays with a
                        // second dimension of 1. The shared block after the if chain then replaces
                        // all four arrays, so what remains is sized by the stored counts.
                        efecto.LayerExplo.Fader_Particles = slider.Value;
                        efecto.LayerExplo.particle_speed = new int[slider.Value, 1];
                        efecto.LayerExplo.particle_angle = new int[slider.Value, 1];
                        efecto.LayerExplo.pos_x = new int[slider.Value];
                        efecto.LayerExplo.pos_y = new int[slider.Value];
                    }
                    else if (slider.NumSlider == 1)
                    {
                        efecto.LayerExplo.Fader_Gravity = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        efecto.LayerExplo.Fader_Particle_Step = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.LayerExplo.Fader_Particle_Length = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        efecto.LayerExplo.Fader_Size_Explo = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 6)
                    {
                        // The number of simultaneous explosions is limited to 1 to 10, and this
                        // also sets the first size of pos_x and pos_y below.
                        slider.Maximum = 10;
                        slider.Minimum = 1;
                        efecto.LayerExplo.FaderCantidadExplosiones = slider.Value;
                    }
                    // Runs for every Explosion slider, even gravity, step or length, so all four
                    // arrays are recreated on any Explosion scroll and their previous contents are
                    // lost. With 20 particles and 3 explosions, pos_x and pos_y get 3 entries and
                    // particle_speed and particle_angle become 20 by 3. Flag_Init is not cleared
                    // here.
                    efecto.LayerExplo.pos_x = new int[efecto.LayerExplo.FaderCantidadExplosiones];
                    efecto.LayerExplo.pos_y = new int[efecto.LayerExplo.FaderCantidadExplosiones];
                    efecto.LayerExplo.particle_speed = new int[efecto.LayerExplo.Fader_Particles, efecto.LayerExplo.FaderCantidadExplosiones];
                    efecto.LayerExplo.particle_angle = new int[efecto.LayerExplo.Fader_Particles, efecto.LayerExplo.FaderCantidadExplosiones];
                    // Runs after the reallocation, so it sees arrays that already match the stored
                    // counts.
                    RefreshValueFaderExplosion();
                    break;

                case Numerador.Effect_Type.Lineas:
                    if (slider.NumSlider == 0)
                    {
                        // In Lines, the maximum is 50 lines, but this branch assigns no minimum.
                        slider.Maximum = 50;
                        efecto.LayerLines.FaderCantidad_Lines = slider.Value;
                        // All four coordinate arrays are sized lines by points from the stored
                        // counts, so changing one count keeps the other. For example, 5 lines with
                        // 4 points gives 5 by 4 arrays. Both count sliders rebuild all four arrays
                        // and clear Flag_Init, discarding existing coordinates.
                        efecto.LayerLines.X_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.Y_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.XOffset_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.YOffset_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.Flag_Init = false;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        // Points per line are capped at 20, with no minimum assigned here.
                        slider.Maximum = 20;
                        efecto.LayerLines.FaderCantidad_Puntos = slider.Value;
                        efecto.LayerLines.X_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.Y_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.XOffset_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.LayerLines.YOffset_lines = new int[efecto.LayerLines.FaderCantidad_Lines, efecto.LayerLines.FaderCantidad_Puntos];
                        efecto.Flag_Init = false;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        efecto.LayerLines.FaderGrosor_Lines = slider.Value;
                        // Thickness is a percentage of the full diagonal, truncated to a whole
                        // number by the int cast. Value 10 on a 40 diagonal gives 4. Value 2 gives
                        // 0.8, which truncates to 0.
                        efecto.LayerLines.PromedioGrosor_Lines = (int)(slider.Value / 100f * DiagonalMatriz());
                        // Only an exact 0 is raised to 1, so a small slider value still leaves a
                        // thickness of one unit.
                        if (efecto.LayerLines.PromedioGrosor_Lines == 0f)
                        {
                            efecto.LayerLines.PromedioGrosor_Lines = 1f;
                        }
                    }
                    break;

                case Numerador.Effect_Type.Objetos:
                    if (slider.NumSlider == 0)
                    {
                        // In Objetos, every slider reassigns Maximum to 100, but only the fade
                        // slider sets a minimum. No slider clears Flag_Init.
                        slider.Maximum = 100;
                        efecto.LayerShapes.FaderCantidadShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        efecto.LayerShapes.FaderSizeXShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        efecto.LayerShapes.FaderSizeYShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    // Runs after any Objetos slider.
                    RefreshValueFaderObjetos();
                    break;

                case Numerador.Effect_Type.Gusanos:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        // The worm count is limited to 1 to 100. Changing it recreates DX_Gusanos
                        // and DY_Gusanos with one entry per worm and clears Flag_Init, so earlier
                        // directions are dropped.
                        efecto.LayerGusanos.FaderCantidadGusanos = slider.Value;
                        efecto.Flag_Init = false;
                        efecto.LayerGusanos.DX_Gusanos = new int[efecto.LayerGusanos.FaderCantidadGusanos];
                        efecto.LayerGusanos.DY_Gusanos = new int[efecto.LayerGusanos.FaderCantidadGusanos];
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        // The X and Y sizes each have a minimum of 1. Pasos, further down, can be
                        // 0.
                        efecto.LayerGusanos.FaderSizeXGusanos = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        efecto.LayerGusanos.FaderSizeYGusanos = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.LayerGusanos.Pasos = slider.Value;
                    }
                    // Runs after any Gusanos slider, including the fade.
                    RefreshValueFaderGusanos();
                    break;

                case Numerador.Effect_Type.ObjetosInOut:
                    if (slider.NumSlider == 0)
                    {
                        // ObjetosInOut puts its fade on slider 0. No slider of this effect clears
                        // Flag_Init.
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        // The step is stored raw within 1 to 100.
                        efecto.LayerObjetosInOut.Fader_Step = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        efecto.LayerObjetosInOut.Grueso = slider.Value;
                        // At most a third of the diagonal: value 30 on a 40 diagonal gives 30 /
                        // 300 × 40 = 4, and value 100 gives about 13.3. Unlike the Lines
                        // thickness, the result is not truncated.
                        efecto.LayerObjetosInOut.PromedioGrueso = slider.Value / 300f * DiagonalMatriz();
                        // Results below 1 are raised to 1, for example value 5 on a 40 diagonal,
                        // which gives about 0.67.
                        if (efecto.LayerObjetosInOut.PromedioGrueso < 1f)
                        {
                            efecto.LayerObjetosInOut.PromedioGrueso = 1f;
                        }
                    }
                    else if (slider.NumSlider == 3)
                    {
                        // The stop slider's maximum is one less than the shorter matrix side: a 32
                        // by 24 matrix gives 23. When width equals height, the else branch applies
                        // and gives the same result.
                        int limite = 1;
                        if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
                        {
                            limite = VariablesGlobal.GetMatrixWidth() - 1;
                        }
                        else
                        {
                            limite = VariablesGlobal.GetMatrixHeight() - 1;
                        }
                        // A side of 1 or less would give 0 or a negative maximum, so the limit is
                        // raised to 1, keeping the range at least 0 to 1.
                        if (limite < 1)
                        {
                            limite = 1;
                        }
                        slider.Maximum = limite;
                        slider.Minimum = 0;
                        // The value is read after the new range is assigned, and it is stored raw.
                        efecto.LayerObjetosInOut.FaderStop = slider.Value;
                    }
                    // Runs after any ObjetosInOut slider.
                    RefreshValueFaderObjetosInOut();
                    break;

                case Numerador.Effect_Type.Petalos:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        layer.FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 20;
                        slider.Minimum = 1;
                        // The petal count is limited to 1 to 20.
                        efecto.LayerPetalos.CantidadPetalos = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        // Both position sliders are stored through Convert.ToInt32. X has a
                        // minimum of 1, while Y allows 0.
                        efecto.LayerPetalos.SlidX = Convert.ToInt32(slider.Value);
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.LayerPetalos.SlidY = Convert.ToInt32(slider.Value);
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.LayerPetalos.FaderGrosor = slider.Value;
                        // At full scale the thickness is an eighth of the diagonal: value 100 on a
                        // 40 diagonal gives 100 / 100 × 40 / 8 = 5, and value 20 gives 1. It stays
                        // fractional, with no lower clamp.
                        efecto.LayerPetalos.Grosor = slider.Value / 100f * DiagonalMatriz() / 8f;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 90;
                        slider.Minimum = 1;
                        // The factor is limited to 1 to 90 and stored raw.
                        efecto.LayerPetalos.Factor = slider.Value;
                    }
                    else if (slider.NumSlider == 6)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        efecto.LayerPetalos.FaderWalk = slider.Value;
                        // Maps 0 to 100 onto 0 to 2, so value 50 gives 1 and value 25 gives 0.5.
                        efecto.LayerPetalos.PromedioWalk = slider.Value / 50f;
                    }
                    else if (slider.NumSlider == 7)
                    {
                        slider.Maximum = 500;
                        slider.Minimum = 0;
                        efecto.LayerPetalos.FaderDistor = slider.Value;
                        // Maps 0 to 500 onto 0 to 50 in steps of 0.1, so value 125 gives 12.5.
                        efecto.LayerPetalos.Distor = slider.Value / 10f;
                    }
                    else if (slider.NumSlider == 8)
                    {
                        // FaderGiro gets no range here, so the slider keeps whatever limits it
                        // already has.
                        efecto.LayerPetalos.FaderGiro = slider.Value;
                    }
                    // Runs after any Petalos slider.
                    RefreshValueFaderPetalos();
                    break;

                case Numerador.Effect_Type.Huracan:
                    // From Huracan on, the effects use a nested switch on NumSlider. An index with
                    // no case writes nothing, but the outer case's refresh call, if any, still
                    // runs.
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 30;
                            slider.Minimum = 1;
                            // TotalElem stores the element count limited to 1 to 30. The old list
                            // is then emptied and replaced by a new, empty List whose capacity
                            // equals the count; it holds no elements until something adds them.
                            // Clear empties the old list object itself, so any other reference to
                            // it also sees it empty. Flag_Init is cleared.
                            efecto.LayerHuracan.TotalElem = slider.Value;
                            efecto.LayerHuracan.Cantidad.Clear();
                            efecto.LayerHuracan.Cantidad = new List<float>(slider.Value);
                            efecto.Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerHuracan.SlidX = Convert.ToInt32(slider.Value);
                            // Position is a percentage of the selected matrix width, truncated:
                            // value 50 on a selected width of 64 gives 32. This uses
                            // GetMatrixWidthSelected, not the width that DiagonalMatriz uses.
                            efecto.LayerHuracan.PosX = (int)(slider.Value / 100f * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerHuracan.SlidY = Convert.ToInt32(slider.Value);
                            // Same scaling against the selected height: value 25 on a selected
                            // height of 32 gives 8.
                            efecto.LayerHuracan.PosY = (int)(slider.Value / 100f * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerHuracan.Pasos = slider.Value;
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerHuracan.FaderGrosor = slider.Value;
                            // Dividing by 70 lets values above 70 exceed the diagonal: on a 40
                            // diagonal, value 70 gives 40 and value 100 gives about 57.1.
                            efecto.LayerHuracan.Grosor = slider.Value / 70f * DiagonalMatriz();
                            break;
                        case 6:
                            slider.Maximum = 500;
                            slider.Minimum = 0;
                            efecto.LayerHuracan.SlidRadio = slider.Value;
                            // The 0 to 500 value maps onto at most 5 percent of the diagonal:
                            // value 500 on a 40 diagonal gives 2, and value 125 gives 0.5.
                            efecto.LayerHuracan.Radio = slider.Value / 10000f * DiagonalMatriz();
                            break;
                        case 7:
                            slider.Maximum = 360;
                            slider.Minimum = 0;
                            // The 0 to 360 value is stored as an integer through Convert.ToInt32.
                            efecto.LayerHuracan.Distor = Convert.ToInt32(slider.Value);
                            break;
                    }
                    // Huracan calls no refresh method, unlike Radar below.
                    break;

                case Numerador.Effect_Type.Radar:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            // Radar rebuilds its list the same way as Huracan, but allows up to 50
                            // elements.
                            efecto.LayerRadar.TotalElem = slider.Value;
                            efecto.LayerRadar.Cantidad.Clear();
                            efecto.LayerRadar.Cantidad = new List<float>(slider.Value);
                            efecto.Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            efecto.LayerRadar.SlidX = Convert.ToInt32(slider.Value);
                            // Radar's position sliders allow 0, giving PosX or PosY of 0, whereas
                            // Huracan's start at 1.
                            efecto.LayerRadar.PosX = (int)(slider.Value / 100f * VariablesGlobal.GetMatrixWidthSelected());
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            efecto.LayerRadar.SlidY = Convert.ToInt32(slider.Value);
                            efecto.LayerRadar.PosY = (int)(slider.Value / 100f * VariablesGlobal.GetMatrixHeightSelected());
                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerRadar.Pasos = slider.Value;
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerRadar.FaderGrosor = slider.Value;
                            // At value 100 the thickness equals the full diagonal: value 50 on a
                            // 40 diagonal gives 20.
                            efecto.LayerRadar.Grosor = slider.Value / 100f * DiagonalMatriz();
                            break;
                    }
                    // Runs after any Radar slider.
                    RefreshValueFaderRadar();
                    break;

                case Numerador.Effect_Type.Fuego:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Fuego, sparking (1 to 100), fill (1 to 300) and steps (0 to 100)
                            // get ranges here. Force and resolution keep their existing limits.
                            // Every Fuego slider except steps clears Flag_Init.
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.Flag_Init = false;
                            efecto.LayerFuego.FaderSparking = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 300;
                            slider.Minimum = 1;
                            efecto.LayerFuego.FaderRelleno = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                        case 2:
                            efecto.LayerFuego.FaderFuerza = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            efecto.LayerFuego.FaderPasos = slider.Value;
                            break;
                        case 4:
                            efecto.LayerFuego.FaderResolucion = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Mosaico:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Mosaico, the tile counts in X and Y are each limited to 1 to 50.
                            // No slider clears Flag_Init.
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            efecto.LayerMosaico.CantidadX = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            efecto.LayerMosaico.CantidadY = slider.Value;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            layer.FadeValor = slider.Value;
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerMosaico.Fadergrosor = slider.Value;
                            break;
                        case 4:
                            // This is the only range in the handler that goes below zero, allowing
                            // rotation from -45 to 45.
                            slider.Maximum = 45;
                            slider.Minimum = -45;
                            efecto.LayerMosaico.FaderRotar = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Orbitando:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            // Orbitando rebuilds its list as in Huracan, with up to 50 elements.
                            // Every Orbitando slider except the fade and the swing angle clears
                            // Flag_Init.
                            efecto.LayerOrbita.TotalElem = slider.Value;
                            efecto.LayerOrbita.Cantidad.Clear();
                            efecto.LayerOrbita.Cantidad = new List<float>(slider.Value);
                            efecto.Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            efecto.Flag_Init = false;
                            efecto.LayerOrbita.SlidX = Convert.ToInt32(slider.Value);
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            efecto.Flag_Init = false;
                            efecto.LayerOrbita.SlidY = Convert.ToInt32(slider.Value);
                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.Flag_Init = false;
                            efecto.LayerOrbita.Pasos = slider.Value;
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.Flag_Init = false;
                            efecto.LayerOrbita.FaderSizeX = slider.Value;
                            break;
                        case 6:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.Flag_Init = false;
                            efecto.LayerOrbita.FaderSizeY = slider.Value;
                            break;
                        case 7:
                            slider.Maximum = 360;
                            // The swing angle is limited to 10 to 360, the only range here with a
                            // minimum of 10.
                            slider.Minimum = 10;
                            efecto.LayerOrbita.FaderGradosVaiven = slider.Value;
                            break;
                    }
                    // Runs after any Orbitando slider.
                    RefreshValueFaderOrbita();
                    break;

                case Numerador.Effect_Type.Espacial:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            // In Espacial, count, size, amplitude and speed clear Flag_Init before
                            // their 1 to 100 range is set. The advance angle, limited to 1 to 90,
                            // and the fade leave it unchanged.
                            efecto.Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerEspacial.FaderCantidad = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerEspacial.FaderSize = slider.Value;
                            break;
                        case 3:
                            efecto.Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerEspacial.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            slider.Maximum = 90;
                            slider.Minimum = 1;
                            efecto.LayerEspacial.FaderGradosAvance = slider.Value;
                            break;
                        case 5:
                            efecto.Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            efecto.LayerEspacial.FaderSpeed = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Plasma:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Plasma, all five sliders clear Flag_Init, and none gets a range
                            // here.
                            efecto.Flag_Init = false;
                            efecto.LayerPlasma.FaderZoom = slider.Value;
                            break;
                        case 1:
                            efecto.Flag_Init = false;
                            efecto.LayerPlasma.FaderSpeed = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerPlasma.FaderSpeed2 = slider.Value;
                            break;
                        case 3:
                            efecto.Flag_Init = false;
                            efecto.LayerPlasma.FaderSelect = slider.Value;
                            break;
                        case 4:
                            efecto.Flag_Init = false;
                            efecto.LayerPlasma.FaderColor = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Ventilador:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Ventilador, only the two zoom sliders, 0 and 2, clear Flag_Init.
                            // Speeds, position, selection, rotation and spin angle are stored
                            // without it, and no range is set.
                            efecto.Flag_Init = false;
                            efecto.LayerFan.FaderZoom = slider.Value;
                            break;
                        case 1:
                            efecto.LayerFan.FaderSpeed = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerFan.FaderZoom2 = slider.Value;
                            break;
                        case 3:
                            efecto.LayerFan.FaderSpeed2 = slider.Value;
                            break;
                        case 4:
                            efecto.LayerFan.FaderPosX = slider.Value;
                            break;
                        case 5:
                            efecto.LayerFan.FaderPosY = slider.Value;
                            break;
                        case 6:
                            efecto.LayerFan.FaderSelect = slider.Value;
                            break;
                        case 7:
                            efecto.LayerFan.FaderRotx = slider.Value;
                            break;
                        case 8:
                            efecto.LayerFan.FaderRoty = slider.Value;
                            break;
                        case 9:
                            efecto.LayerFan.FaderGiroGrados = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Estrellas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Estrellas, count, size, first speed and both rotations clear
                            // Flag_Init, while the second speed and zoom do not. The fade is
                            // slider 7 here and gets no range.
                            efecto.Flag_Init = false;
                            efecto.LayerStarField.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            efecto.LayerStarField.FaderSize = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerStarField.FaderSpeed = slider.Value;
                            break;
                        case 3:
                            efecto.LayerStarField.FaderSpeed2 = slider.Value;
                            break;
                        case 4:
                            efecto.LayerStarField.FaderZoom = slider.Value;
                            break;
                        case 5:
                            efecto.LayerStarField.FaderRotx = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                        case 6:
                            efecto.LayerStarField.FaderRoty = slider.Value;
                            efecto.Flag_Init = false;
                            break;
                        case 7:
                            layer.FadeValor = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Gotas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Gotas, only the count clears Flag_Init.
                            efecto.Flag_Init = false;
                            efecto.LayerGotas.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            efecto.LayerGotas.FaderZoom = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.MetaBolas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In MetaBolas, count and pixel clear Flag_Init, while zoom does not.
                            efecto.Flag_Init = false;
                            efecto.LayerMetaBolas.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            efecto.LayerMetaBolas.FaderZoom = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerMetaBolas.FaderPixel = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Satelite:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Satelite, the fade is stored without a range, and only the size
                            // slider clears Flag_Init.
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            efecto.LayerSatelite.FaderCantidad = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerSatelite.FaderSize = slider.Value;
                            break;
                        case 3:
                            efecto.LayerSatelite.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            efecto.LayerSatelite.FaderAvance = slider.Value;
                            break;
                        case 5:
                            efecto.LayerSatelite.FaderGrados = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Rotacion:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Rotacion, only the size slider clears Flag_Init. The other seven
                            // values are stored raw, with no range assigned.
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            efecto.Flag_Init = false;
                            efecto.LayerRotacion.FaderSize = slider.Value;
                            break;
                        case 2:
                            efecto.LayerRotacion.FaderAvance = slider.Value;
                            break;
                        case 3:
                            efecto.LayerRotacion.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            efecto.LayerRotacion.FaderCantidad = slider.Value;
                            break;
                        case 5:
                            efecto.LayerRotacion.FaderZoom = slider.Value;
                            break;
                        case 6:
                            efecto.LayerRotacion.FaderAvance2 = slider.Value;
                            break;
                        case 7:
                            efecto.LayerRotacion.FaderSeparacion = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Acercamiento:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            // In Acercamiento, size, spin and count clear Flag_Init, while speed
                            // and fade do not.
                            efecto.Flag_Init = false;
                            efecto.LayerObjetoZoom.FaderSize = slider.Value;
                            break;
                        case 2:
                            efecto.Flag_Init = false;
                            efecto.LayerObjetoZoom.FaderGiroGrados = slider.Value;
                            break;
                        case 3:
                            efecto.Flag_Init = false;
                            efecto.LayerObjetoZoom.FaderCantidad = slider.Value;
                            break;
                        case 4:
                            efecto.LayerObjetoZoom.FaderSpeed = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Relleno:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // In Relleno, all eight sliders are stored raw; none sets a range or
                            // clears Flag_Init.
                            layer.FadeValor = slider.Value;
                            break;
                        case 1:
                            efecto.LayerRelleno.Faderrotar = slider.Value;
                            break;
                        case 2:
                            efecto.LayerRelleno.FaderRotx = slider.Value;
                            break;
                        case 3:
                            efecto.LayerRelleno.FaderRoty = slider.Value;
                            break;
                        case 4:
                            efecto.LayerRelleno.FaderPixel = slider.Value;
                            break;
                        case 5:
                            efecto.LayerRelleno.FaderFactor = slider.Value;
                            break;
                        case 6:
                            efecto.LayerRelleno.FaderGiro = slider.Value;
                            break;
                        case 7:
                            efecto.LayerRelleno.FaderPasos = slider.Value;
                            break;
                    }
                    break;

                case Numerador.Effect_Type.Ajedrez:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            // Ajedrez writes into the layer's LayerAjedrez rather than LyrAj1.
                            // Apart from Flag_Init1Aj at the top, it changes no flags.
                            layer.LayerAjedrez.FaderSizeX = slider.Value;
                            break;
                        case 1:
                            layer.LayerAjedrez.FaderSizeY = slider.Value;
                            break;
                    }
                    break;
            }

            // Runs after every scroll, whatever the effect type or slider, including types with no
            // case above.
            RefrescarDisplay1();
        }
    }
}
