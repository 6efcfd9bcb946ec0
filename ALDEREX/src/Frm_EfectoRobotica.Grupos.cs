/*
 * Edits motion effects for robotic fixtures (sine, pulse, circle and manual), kept per layer in
 * the shared VariablesGlobal.LayerRbtica list, with groups and saved sequences per scene. Most
 * handlers take the master layer from VariablesGlobal.INDICEMASTER and its current slot
 * No_LayerEfect, then find the effect record bound to that slot and write into it. Parameter
 * sliders push the edited values to DisplayGraf.MeTimer for preview and zero the running angle,
 * while DMX faders store inverted channel values and flag channels as manual. Group and interface
 * buttons move indices and then rebuild faders, effect panel and drawings. Saving clones the live
 * layers into the scene's sequence store.
 */
#region USING DIRIVES
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GRAFICODISPLAY;
using LAYERDATOS;
using System.Drawing.Printing;
using RCLightningWifiLib;
#endregion
namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : System.Windows.Forms.Form
    {
        #region FUNCTION
        /// <summary>
        /// Walks every layer and every button slot j, and zeroes the running angle of each sine,
        /// pulse or circle record bound to that slot so playback restarts from the beginning. Pulse
        /// records also get their starting X_Cuadro and SeñalCuadrada rebuilt from Fase, because a
        /// pulse's position depends on which half-wave the phase falls in, not only on the angle.
        /// </summary>
        private void Btn_ResetEfectos_Click(object sender, EventArgs e)
        {
            // Holds the index of the effect record for slot j; each case overwrites it, so no
            // value carries over between slots.
            int t = 0;
            for (int i = 0; i < VariablesGlobal.LayerRbtica.Count; i++)
            {
                for (int j = 0; j < VariablesGlobal.LayerRbtica[i].TotalBtnsLayer; j++)
                {
                    // Layers with no effect types are skipped. Otherwise TypeEfect is indexed by j
                    // up to TotalBtnsLayer, so the list is expected to hold one entry per button.
                    if (VariablesGlobal.LayerRbtica[i].TypeEfect.Count > 0)
                    {
                        switch (VariablesGlobal.LayerRbtica[i].TypeEfect[j])
                        {
                            case Numerador.FuncionMoverRobotica.Seno:
                                // A result of -1 means no sine record is bound to slot j, and the
                                // record is left alone.
                                t = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[i].EfxSenRbt, j);
                                if (t != -1)
                                {
                                    VariablesGlobal.LayerRbtica[i].EfxSenRbt[t].Grados_Seno = 0;
                                }
                                break;
                            case Numerador.FuncionMoverRobotica.Pulso:
                                t = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[i].EfxCuadroRbt, j);
                                if (t != -1)
                                {
                                    VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].GradosCuadro = 0;
                                    // left_1 starts at the phase and is stepped back one width
                                    // (XLong_Cuadro) at a time, toggling the signal on each step,
                                    // until what remains is shorter than one width. That remainder
                                    // becomes the offset inside the current half-wave.
                                    int left_1 = VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].Fase;
                                    VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 1;
                                    // At most nine steps. Trace with Fase 25 and width 10: step 1
                                    // gives left 15 and signal 0, with no stop. Step 2 gives left
                                    // 5 and signal 1; since 5 is below 10 and not negative,
                                    // X_Cuadro becomes 5 and the signal flips to 0. If Fase is ten
                                    // or more widths, or the width is 0 with Fase not negative,
                                    // neither stop fires, X_Cuadro keeps its earlier value and the
                                    // signal ends after nine flips.
                                    for (int k = 1; k < 10; k++)
                                    {
                                        left_1 = left_1 - VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].XLong_Cuadro;
                                        if (VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada == 1)
                                            VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 0;
                                        else
                                            VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 1;
                                        if (Math.Abs(left_1) < VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].XLong_Cuadro)
                                        {
                                            // Trace with Fase 5 and width 10: step 1 gives left
                                            // -5, so the signal is 0 and X_Cuadro is 10 - 5 = 5,
                                            // counted from the far end of the half-wave.
                                            if (left_1 < 0)
                                            {
                                                VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 0;
                                                VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].X_Cuadro = VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].XLong_Cuadro - Math.Abs(left_1);
                                            }
                                            else
                                            {
                                                // A non-negative remainder is used directly as the
                                                // offset, and the extra flip undoes the toggle made
                                                // at the top of this step.
                                                VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].X_Cuadro = Math.Abs(left_1);
                                                if (VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada == 1)
                                                    VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 0;
                                                else
                                                    VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 1;
                                            }
                                            // This break leaves only the k loop; the switch case
                                            // still ends at its own break below.
                                            break;
                                        }
                                        else
                                        {
                                            // The remainder went negative by a full width or more.
                                            // Example: Fase 0 and width 10 give left -10. The
                                            // offset then falls back to the raw phase with the
                                            // signal low.
                                            if (left_1 < 0)
                                            {
                                                VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].X_Cuadro = VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].Fase;
                                                VariablesGlobal.LayerRbtica[i].EfxCuadroRbt[t].SeñalCuadrada = 0;
                                                break;
                                            }
                                        }
                                    }
                                }
                                break;
                            case Numerador.FuncionMoverRobotica.Circulo:
                                t = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[i].EfxCircRbt, j);
                                if (t != -1)
                                {
                                    VariablesGlobal.LayerRbtica[i].EfxCircRbt[t].GradosCirculo = 0;
                                }
                                break;

                        }
                    }

                }
            }
        }
        /// <summary>
        /// Switching the effect type clears every general and manual assignment flag of the master
        /// layer, so the channels can be assigned again under the new effect. FlagManual is indexed
        /// with the same i, so it must be at least as long as FlagAsignacionGral.
        /// </summary>
        private void Cb_EfectRobot_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indice;
            indice = VariablesGlobal.INDICEMASTER();
            if (indice != -1)
            {
                // Nothing happens until the master layer already holds at least one effect type.
                if (VariablesGlobal.LayerRbtica[indice].TypeEfect.Count > 0)
                {
                    for (int i = 0; i < VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral.Count; i++)
                    {
                        VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[i] = false;
                        VariablesGlobal.LayerRbtica[indice].FlagManual[i] = false;
                    }
                    VariablesGlobal.Flag_AgregarEfecto = false;
                    Btn_Funcion.Text = Cb_EfectRobot.Text;
                    // The combo's SelectedIndex is cast straight to the enum, so the order of the
                    // combo items must match the order of FuncionMoverRobotica's values.
                    LAYERDATOS.Numerador.FuncionMoverRobotica t = (LAYERDATOS.Numerador.FuncionMoverRobotica)Cb_EfectRobot.SelectedIndex;
                    Typeeffect = t;
                    // Typeeffect is set before AgregaEfectosSelect runs, so that call sees the
                    // type just picked.
                    AgregaEfectosSelect();
                }
            }
        }
        #region TYPE EFFECT
        /// <summary>
        /// Static, so it is shared by every instance of the form and holds the last type chosen in
        /// Cb_EfectRobot.
        /// </summary>
        public static LAYERDATOS.Numerador.FuncionMoverRobotica Typeeffect;
        #endregion
        /// <summary>
        /// Public entry that can be called from any thread; the work is passed to the helper below,
        /// which moves it to the UI thread.
        /// </summary>
        public void mostrartypeefecto()
        {
            _eventomostartypeefecto();
        }
        /// <summary>
        /// When called off the UI thread it re-invokes itself through Invoke, which blocks the
        /// caller until the UI thread has run MostrarTypeEfecto with the current
        /// PointerLayerFuncion.
        /// </summary>
        private void _eventomostartypeefecto()
        {
            if (this.InvokeRequired)
                this.Invoke((Action)(() => _eventomostartypeefecto()));
            else
                this.MostrarTypeEfecto(PointerLayerFuncion);
        }
        #region DESLIZABLE
        /// <summary>
        /// Appends a new slider and then addresses it as SliderA[No_Slider], so No_Slider must
        /// equal the list's count before the call; any other value configures a different slider or
        /// throws. Every slider shares the SliderA_Scroll handler, and NumSlider tells that handler
        /// which parameter it edits.
        /// </summary>
        public void AgregaSliderFunction(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor)
        {
            SliderA.Add(new Deslizable());
            SliderA[No_Slider].Scroll += new System.EventHandler(this.SliderA_Scroll);
            this.panelFadersFunciones.Controls.Add(SliderA[No_Slider]);
            SliderA[No_Slider].BackColor = System.Drawing.Color.Transparent;
            SliderA[No_Slider].TextLabel = label;
            SliderA[No_Slider].Minimum = MinimoValor;
            SliderA[No_Slider].Maximum = MaximoValor;
            SliderA[No_Slider].Value = DataIn;
            SliderA[No_Slider].NumSlider = No_Slider;
            int offset_X = 2;
            int offset_Y = 1;

            // Sliders stack downward at x 2. The first sits at y 0, and each later one sits 1
            // pixel below the previous one's bottom. Example: a first slider of height 40 puts the
            // second at y 41.
            if (No_Slider == 0)
            {
                SliderA[No_Slider].Location = new System.Drawing.Point(offset_X, 0);
            }
            else
            {
                int y2 = SliderA[No_Slider - 1].Location.Y + SliderA[No_Slider - 1].Height + offset_Y;
                SliderA[No_Slider].Location = new System.Drawing.Point(offset_X, y2);
            }
        }
        #endregion
        /// <summary>
        /// Applies a DMX fader move to the master layer's current effect slot. The stored value is
        /// inverted, so a fader value of 55 becomes 200. LayerActivo is used without a -1 check, so
        /// a master layer must exist when a fader moves.
        /// </summary>
        private void AsignarValorManualCANALDMX(int no_slider, int SlidValue)
        {
            int LayerActivo;
            LayerActivo = VariablesGlobal.INDICEMASTER();
            int indexTipo = 0;
            // Dispatches on the effect type in the active slot, and each branch finds the record
            // of that type bound to the slot.
            switch (VariablesGlobal.LayerRbtica[LayerActivo].TypeEfect[VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect])
            {
                // Manual effects always take the value and always use the first EfxManualRobot
                // record, because indexTipo is still 0 here.
                case Numerador.FuncionMoverRobotica.Manual:
                    AsignarDatoEfecto(no_slider, 255 - SlidValue, LayerActivo);
                    // Marks the channel as manually driven in the effect record and clears its
                    // effect-assigned flag; the layer-wide flags and the two button drawings
                    // mirror that state.
                    VariablesGlobal.LayerRbtica[LayerActivo].EfxManualRobot[indexTipo].FlagAsigancionManual[no_slider] = true;
                    VariablesGlobal.LayerRbtica[LayerActivo].EfxManualRobot[indexTipo].FlagAsigancion[no_slider] = false;
                    VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] = true;
                    VariablesGlobal.LayerRbtica[LayerActivo].FlagManual[no_slider] = true;
                    DrawBtnOnAsignGral(no_slider);
                    DrawBtnOnAsignManual(no_slider);
                    break;
                case Numerador.FuncionMoverRobotica.Seno:
                    indexTipo = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                    // A sine channel accepts a manual value only while it is not assigned yet.
                    // Once FlagAsignacionGral is set, further fader moves are ignored until the
                    // flags are cleared, for example by changing the effect type.
                    if (VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] == false)
                    {
                        AsignarDatoEfecto(no_slider, 255 - SlidValue, LayerActivo);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].FlagAsigancionManual[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].FlagAsigancion[no_slider] = false;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagManual[no_slider] = true;
                        DrawBtnOnAsignGral(no_slider);
                        DrawBtnOnAsignManual(no_slider);
                    }
                    break;
                case Numerador.FuncionMoverRobotica.Pulso:
                    indexTipo = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                    // Unlike sine and circle, pulse also accepts the value when the channel is
                    // already manual, so a manually set pulse channel keeps following the fader.
                    if (VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] == false || VariablesGlobal.LayerRbtica[LayerActivo].FlagManual[no_slider] == true)
                    {
                        AsignarDatoEfecto(no_slider, 255 - SlidValue, LayerActivo);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].FlagAsigancionManual[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].FlagAsigancion[no_slider] = false;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagManual[no_slider] = true;
                        DrawBtnOnAsignGral(no_slider);
                        DrawBtnOnAsignManual(no_slider);
                    }
                    break;
                case Numerador.FuncionMoverRobotica.Circulo:
                    indexTipo = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                    // Same rule as sine: a channel that is already assigned ignores the fader.
                    if (VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] == false)
                    {
                        AsignarDatoEfecto(no_slider, 255 - SlidValue, LayerActivo);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].FlagAsigancionManual[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].FlagAsigancion[no_slider] = false;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagAsignacionGral[no_slider] = true;
                        VariablesGlobal.LayerRbtica[LayerActivo].FlagManual[no_slider] = true;
                        DrawBtnOnAsignGral(no_slider);
                        DrawBtnOnAsignManual(no_slider);
                    }
                    break;

            }
        }
        /// <summary>
        /// FaderMaster's NumSlider is the channel number. SalvaDatoDMXEfecto stores the same
        /// inverted value even when the assignment above ignored the move.
        /// </summary>
        private void FaderDMX_Scroll(object sender, EventArgs e)
        {
            FaderMaster fader = (FaderMaster)sender;
            AsignarValorManualCANALDMX(fader.NumSlider, fader.Value);
            VariablesGlobal.SalvaDatoDMXEfecto(255 - fader.Value, fader.NumSlider);
        }       
        /// <summary>
        /// Stores a parameter slider's value in the active slot's effect record, picking the field
        /// by NumSlider, then refreshes the preview and zeroes the running angle so the effect
        /// restarts with the new shape.
        /// </summary>
        private void SliderA_Scroll(object sender, EventArgs e)
        {
            Deslizable Slider = (Deslizable)sender;
            int LayerActivo;
            LayerActivo = VariablesGlobal.INDICEMASTER();
            int indexTipo = 0;
            // INDICEMASTER returns -1 when there is no master layer, and then the handler does
            // nothing.
            if (LayerActivo != -1)
            {
                switch (VariablesGlobal.LayerRbtica[LayerActivo].TypeEfect[VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect])
                {
                    case Numerador.FuncionMoverRobotica.Seno:
                        indexTipo = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                        if (Slider.NumSlider == 0)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].YOffSet = Slider.Value;
                        }
                        else if (Slider.NumSlider == 1)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Amplitud = Slider.Value;
                        }
                        else if (Slider.NumSlider == 2)
                        {
                            // Frequency moves in half steps: a slider value of 7 gives 3.5.
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Frecuencia = (float)Slider.Value / 2;
                        }
                        else if (Slider.NumSlider == 3)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Step_Grados_Seno = Slider.Value;
                        }
                        else if (Slider.NumSlider == 4)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Fase = Slider.Value;
                        }
                        else if (Slider.NumSlider == 5)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].DesFase = Slider.Value;
                        }

                        // The preview timer uses the LAYERROBOTICA enum, a separate type from the
                        // LAYERDATOS one in the switch, so each case sets it explicitly.
                        DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Seno;
                        // DesFase is stored in the record, but the preview receives 0 in its
                        // place.
                        DisplayGraf.MeTimer.SetValorSenoGrafica(VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].YOffSet, VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Amplitud, VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Frecuencia, VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Step_Grados_Seno, VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Fase, 0);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxSenRbt[indexTipo].Grados_Seno = 0;
                        break;
                    case Numerador.FuncionMoverRobotica.Pulso:
                        indexTipo = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                        if (Slider.NumSlider == 0)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].OffsetY_Cuadro = Slider.Value;
                        }
                        else if (Slider.NumSlider == 1)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].AmplitudCuadro = Slider.Value;
                        }
                        else if (Slider.NumSlider == 2)
                        {
                            // XLong_Cuadro is the width that the reset handler steps Fase back by,
                            // so changing it moves where a pulse starts after a reset.
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].XLong_Cuadro = Slider.Value;
                        }
                        else if (Slider.NumSlider == 3)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].StepCuadro = Slider.Value;
                        }
                        else if (Slider.NumSlider == 4)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].Fase = Slider.Value;
                        }
                        else if (Slider.NumSlider == 5)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].DesFase = Slider.Value;
                        }
                        DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Pulso;
                        // As with sine, the preview gets 0 instead of the stored DesFase.
                        DisplayGraf.MeTimer.SetValorPulsoGrafica(VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].OffsetY_Cuadro, VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].AmplitudCuadro, VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].XLong_Cuadro, VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].StepCuadro, VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].Fase, 0);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].GradosCuadro = 0;
                        // Pulse also zeroes its in-wave offset, not just its angle, so the wave
                        // restarts at its first edge.
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCuadroRbt[indexTipo].X_Cuadro = 0;
                        break;
                    case Numerador.FuncionMoverRobotica.Circulo:
                        indexTipo = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt, VariablesGlobal.LayerRbtica[LayerActivo].No_LayerEfect);
                        // Circle has only five sliders (0 to 4), and SentidoCirculo is read from
                        // the record without any slider changing it.
                        if (Slider.NumSlider == 0)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].Radio = Slider.Value;
                        }
                        else if (Slider.NumSlider == 1)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].OffsetX_Circ = Slider.Value;
                        }
                        else if (Slider.NumSlider == 2)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].OffsetY_Circ = Slider.Value;
                        }
                        else if (Slider.NumSlider == 3)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].StepGrados = Slider.Value;
                        }
                        else if (Slider.NumSlider == 4)
                        {
                            VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].DesFase = Slider.Value;
                        }
                        DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Circulo;
                        DisplayGraf.MeTimer.SetValorCirculoGrafica(VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].Radio, VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].OffsetX_Circ, VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].OffsetY_Circ, VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].StepGrados, VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].SentidoCirculo);
                        VariablesGlobal.LayerRbtica[LayerActivo].EfxCircRbt[indexTipo].GradosCirculo = 0;
                        break;

                }
            }
        }
        #endregion
        #region BUTTON
        /// <summary>
        /// Toggles test playback of the edited effect, but only while sequence playback is off;
        /// otherwise the click does nothing. Starting also enables the reset button and sets the
        /// loop count back to 10. Stopping disables the reset button and clears Flag_Play.
        /// </summary>
        private void Btn_PlayTestFunction_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.Flag_PlaySecuencias == false)
            {
                if (VariablesGlobal.Flag_PlayFuntion == false)
                {
                    Btn_ResetEfectos.Enabled = true;
                    VariablesGlobal.Flag_PlayFuntion = true;
                    Btn_PlayTestFunction.BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Flag_Play = true;
                    Btn_PlayTestFunction.ForeColor = System.Drawing.Color.Black;
                    VariablesGlobal.No_Loops = 10;
                    TextLoops.Text = VariablesGlobal.No_Loops.ToString();
                }
                else
                {
                    Btn_ResetEfectos.Enabled = false;
                    VariablesGlobal.Flag_PlayFuntion = false;
                    Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                    VariablesGlobal.Flag_Play = false;
                    Btn_PlayTestFunction.ForeColor = System.Drawing.Color.White;
                }
            }
        }
        /// <summary>
        /// The speed master's value is copied straight into the shared setting with no scaling.
        /// </summary>
        private void Fader_SpdMaster_Scroll(object sender, EventArgs e)
        {
            VariablesGlobal.FaderSpeedDMX = Fader_SpdMaster.Value;
        }
        /// <summary>
        /// The global Blackout is 0 while the button shows on and 1 while it shows off, the reverse
        /// of Flag_BlackOut.
        /// </summary>
        private void Btn_BlackOut_Click(object sender, EventArgs e)
        {
            if (Flag_BlackOut == false)
            {
                Flag_BlackOut = true;
                VariablesGlobal.Blackout = 0;
                Btn_BlackOut.BackgroundImage = imgn[Btn_On].Image;
            }
            else
            {
                Flag_BlackOut = false;
                VariablesGlobal.Blackout = 1;
                Btn_BlackOut.BackgroundImage = imgn[Btn_off].Image;
            }
        }
        #endregion
        

        /// <summary>
        /// Adds a group to the current scene, up to 20 additions, then rebuilds layers, assignment
        /// flags, faders, effect panel and robot drawings for it. No_Grupo is zero-based and ends
        /// equal to TotalGrp, so Name must hold TotalGrp + 1 entries. Example: with TotalGrp 0 and
        /// Name holding "Grupo1", a click makes TotalGrp 1 and No_Grupo 1, appends "Grupo2" at
        /// Name[1] and shows 2.
        /// </summary>
        private void BtnAgregaGrp_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].TotalGrp < 20)
            {
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Add(new GrupoSelect());
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].TotalGrp += 1;
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].TotalGrp;
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name.Add("Grupo" + ((VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1)).ToString());
                LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
                lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];
                AgregaLayersModelos();
                int indice = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0);
                string NameButton = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                // The robot type comes from the text of the currently selected model button, and
                // it sets both the DMX faders shown and NoRobotica.
                int tipo = QueRobotEs(NameButton);
                AgregaBanderasAsignacion();
                MostrarFadersDMX(tipo);
                NoRobotica = tipo;
                MostrarEfecto();
                AgregaGrupoRoboticasClicks();
                PreparaAreaDrwaRoboticas();
                DibujaRobots(NameButton);
                DibujaRobotsSelected();
            }
        }
        /// <summary>
        /// Clears the fader panel, shows the layer buttons and, when the master layer has buttons,
        /// shows its last effect type and highlights its current effect slot button.
        /// </summary>
        private void MostrarEfecto()
        {
            panelFadersFunciones.Controls.Clear();
            this.panelFadersFunciones.Controls.Clear();
            int indice = VariablesGlobal.INDICEMASTER();
            MostrarLayer();
            if (indice != -1)
            {
                if (VariablesGlobal.LayerRbtica[indice].TotalBtnsLayer > 0)
                {
                    // The argument is the index of the last entry in TypeEfect, so the panel
                    // reflects the most recently added effect.
                    MostrarTypeEfecto(VariablesGlobal.LayerRbtica[indice].TypeEfect.Count - 1);
                    VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[indice].No_LayerEfect].BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[indice].No_LayerEfect].ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// Moves to the next group, wrapping within 0 to TotalGrp inclusive. Example with TotalGrp
        /// 2: 0, 1, 2, then back to 0. The label shows the one-based number.
        /// </summary>
        private void Btn_upGrp_Click(object sender, EventArgs e)
        {
            VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo += 1;
            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo > VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].TotalGrp)
            {
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo = 0;
            }
            LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
            lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];            
            MostrarEfecto();
            int indice = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0);
            string NameButton = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
            int tipo = QueRobotEs(NameButton);
            MostrarFadersDMX(tipo);
            NoRobotica = tipo;
            PreparaAreaDrwaRoboticas();
            DibujaRobots(NameButton);
            DibujaRobotsSelected();
        }
        /// <summary>
        /// Moves to the previous group. From 0 it wraps to TotalGrp, the highest valid index, so
        /// Name must hold an entry there.
        /// </summary>
        private void Btn_DownGrp_Click(object sender, EventArgs e)
        {
            VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo -= 1;
            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo < 0)
            {
                VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].TotalGrp;
            }
            LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
            lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];
            MostrarEfecto();
            int indice = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0);
            string NameButton = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
            int tipo = QueRobotEs(NameButton);
            MostrarFadersDMX(tipo);
            NoRobotica = tipo;
            PreparaAreaDrwaRoboticas();
            DibujaRobots(NameButton);
            DibujaRobotsSelected(); 
        }

        /// <summary>
        /// Steps the selected interface through 0 to 99, wrapping from 99 to 0 and showing it
        /// one-based, so Flag_IsRobot must hold at least 100 entries.
        /// </summary>
        private void BtnUpInterfase_Click(object sender, EventArgs e)
        {
            No_InterfaseRobotica++;
            if (No_InterfaseRobotica > 99)
                No_InterfaseRobotica = 0;
            LblInterfase.Text = (No_InterfaseRobotica + 1).ToString();
            // On a robot interface, the first scene group is created with the name "Grupo1" if
            // none exist. On any other interface, test playback is switched off and its button is
            // reset.
            if (VariablesGlobal.Flag_IsRobot[No_InterfaseRobotica] == true)
            {
                if (VariablesGlobal.GrupoEscenas.Count == 0)
                {
                    VariablesGlobal.GrupoEscenas.Add(new GruposEscenas { Name = new List<string> { "Grupo1" }, GrpSelected = new List<GrupoSelect>(0) });
                }
            }
            else
            {
                
                VariablesGlobal.Flag_Play = false;
                Btn_ResetEfectos.Enabled = false;
                VariablesGlobal.Flag_PlayFuntion = false;
                Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                VariablesGlobal.Flag_Play = false;
                this.Btn_PlayTestFunction.ForeColor = System.Drawing.Color.White;
            }
            ChecaInterfazRobotica();
            InitComponentUni();
            if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
            {
                MostrarEfecto();
            }
            PreparaAreaDrwaRoboticas();
            if (VariablesGlobal.Flag_IsRobot[No_InterfaseRobotica] == true)
            {
                if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
                {
                    int indice = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0);
                    string NameButton = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    DibujaRobots(NameButton);
                    DibujaRobotsSelected();
                    // Clicking the current model button again runs its own handler, so the form
                    // reselects that model for the new interface.
                    VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].PerformClick();
                }
            }
        }
        /// <summary>
        /// Mirror of BtnUpInterfase_Click: from 0 it wraps to 99, and it applies the same robot
        /// checks, rebuild and model reselection.
        /// </summary>
        private void BtnDownInterfase_Click(object sender, EventArgs e)
        {
            No_InterfaseRobotica--;
            if (No_InterfaseRobotica < 0)
            {
                No_InterfaseRobotica = 99;
            }
            LblInterfase.Text = (No_InterfaseRobotica + 1).ToString();

            if (VariablesGlobal.Flag_IsRobot[No_InterfaseRobotica] == true)
            {
                if (VariablesGlobal.GrupoEscenas.Count == 0)
                {
                    VariablesGlobal.GrupoEscenas.Add(new GruposEscenas { Name = new List<string> { "Grupo1" }, GrpSelected = new List<GrupoSelect>(0) });
                }
            }
            else
            {
                
                VariablesGlobal.Flag_Play = false;
                Btn_ResetEfectos.Enabled = false;
                VariablesGlobal.Flag_PlayFuntion = false;
                Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                VariablesGlobal.Flag_Play = false;
                this.Btn_PlayTestFunction.ForeColor = System.Drawing.Color.White;
            }
            ChecaInterfazRobotica();
            InitComponentUni();
            if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
            {
                MostrarEfecto();
            }
            PreparaAreaDrwaRoboticas();
            if (VariablesGlobal.Flag_IsRobot[No_InterfaseRobotica] == true)
            {
                if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
                {
                    int indice = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, 0);
                    string NameButton = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    DibujaRobots(NameButton);
                    DibujaRobotsSelected();
                    VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].PerformClick();
                }
            }
        }
        /// <summary>
        /// Saves the live layers to the scene's sequence store. Outside edit mode it appends a new
        /// step at PointerSecuencia, for up to 100 steps (0 to 99). In edit mode it overwrites the
        /// step being edited and re-enables the sequence controls that editing had turned off.
        /// </summary>
        private void Btn_SalvaGrupo_Click(object sender, EventArgs e)
        {
            if (Flag_EditSecu == false)
            {
                if (VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia < 100)
                {
                    List<LayerRobot> Tmp;
                    Tmp = Estaticos.DeepClone(VariablesGlobal.LayerRbtica);
                    // Only the first layer is stamped with the step number, so the layer list must
                    // not be empty.
                    Tmp[0].No_Secuencia = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia;
                    VariablesGlobal.LayerRbtica.Clear();
                    // The global list is replaced by one built from the clone, so the live layers
                    // from now on are the cloned objects carrying the stamp.
                    VariablesGlobal.LayerRbtica = new List<LayerRobot>(Tmp);
                    int hasloop;
                    hasloop = VariablesGlobal.AgregaLayerSecuenciaFunction(VariablesGlobal.LayerRbticaSecuencia, VariablesGlobal.LayerRbtica, VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia, VariablesGlobal.No_Loops);
                    // The pointer advances after storing, so the first save writes step 0 and the
                    // label then shows 1; the scene's TotalSecuencia and the global total follow
                    // it.
                    VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia += 1;
                    lbl_totalSecuencia.Text = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia.ToString();
                    VariablesGlobal.TotalSecuencias = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia;
                    VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia;
                }
            }
            else
            {
                Btn_eliminarEscena.Enabled = true;
                Btn_agregarEscena.Enabled = true;
                Btn_PlaySecuencias.Enabled = true;
                BtnLimpiarAll.Enabled = true;
                Btn_Loop.Enabled = true;
                BtnUpSecuencia.Enabled = true;
                BtnDownSecuencia.Enabled = true;                
                Flag_EditSecu = false;
                Btn_EditSecu.BackgroundImage = imgn[Btn_off].Image;
                                
                int indice;
                int grupo;
                List<LayerRobot> Tmp;                
                int hasloop;
                // The stored entry is found from the scene and the step selected for playback,
                // PointerSecuPlay, not from the append pointer.
                indice = VariablesGlobal.obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
                grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                hasloop = VariablesGlobal.obtieneIndexLayerRobotSecuenciaEfecto(indice, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, grupo);
                Tmp = Estaticos.DeepClone(VariablesGlobal.LayerRbtica);
                VariablesGlobal.LayerRbticaSecuencia[indice].Ciclo = VariablesGlobal.No_Loops;
                // The stored entry's layers are replaced by a clone of the live list, and its
                // cycle count is set from the current No_Loops.
                VariablesGlobal.LayerRbticaSecuencia[indice].LayerRobot = new List<LayerRobot>(Tmp);
                VariablesGlobal.LayerRbticaSecuencia[indice].Ciclo = VariablesGlobal.No_Loops;
            }
        }
        /// <summary>
        /// Adds one loop and clamps the count at 100, so a click at 100 leaves it at 100.
        /// </summary>
        private void Btn_Uptime_Click(object sender, EventArgs e)
        {
            VariablesGlobal.No_Loops += 1;
            if(VariablesGlobal.No_Loops>100)
            VariablesGlobal.No_Loops = 100;
            TextLoops.Text = VariablesGlobal.No_Loops.ToString(); 
        }
    }
}
