/*
 * Runs the sequence playback controls and the per-channel assignment buttons of the robotics
 * effect form. The up and down buttons move a per-scene play pointer through the recorded
 * sequences in VariablesGlobal.LayerRbticaSecuencia, wrapping at both ends, and then show that
 * sequence's effect and refresh the sequence buttons. The play and loop buttons each start a
 * worker thread whose method calls itself back on the UI thread through Invoke, then toggles the
 * shared flags Flag_PlaySecuencias or Flag_Ciclo and updates the controls to match. Clicks on the
 * fader area are hit-tested against the Auto and Gral button rectangles, which toggle the
 * assignment flags of the master layer's current effect and redraw those buttons on the shared
 * drawing surface. The last two methods look up a robot by model name and robotic interface within
 * the current scene's selected group.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : Form
    {
        /// <summary>
        /// Lowers the global loop count by one but never below 1, then mirrors it into TextLoops;
        /// for example, pressing at 1 gives 0, which is clamped back to 1, so the box still shows
        /// "1".
        /// </summary>
        private void Btn_Downtime_Click(object sender, EventArgs e)
        {
            VariablesGlobal.No_Loops--;
            if(VariablesGlobal.No_Loops < 1)
            {
                VariablesGlobal.No_Loops = 1;
            }
            TextLoops.Text = VariablesGlobal.No_Loops.ToString();
        }

       /// <summary>
       /// Asks for confirmation and, on OK, removes every recorded sequence and resets the current
       /// scene's sequence pointers and labels.
       /// </summary>
       private void BtnLimpiarAll_Click(object sender, EventArgs e)
        {
            // Only OK changes anything; Cancel and any other result leave the sequences, pointers
            // and labels as they were.
            DialogResult r = MessageBox.Show("Desea Eliminar todo ?", "Play Secuencias", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            switch (r)
            {
                case DialogResult.OK:
                    lbl_totalSecuencia.Text = "0";
                    VariablesGlobal.TotalSecuencias = 0;
                    // No_BtnModeloRobot on the shared form instance becomes 1 when at least one
                    // robot exists and 0 when the robot list is empty.
                    if (VariablesGlobal.Robotica.Count > 0)
                    {
                        VariablesGlobal.frmefectorobotica.No_BtnModeloRobot = 1;
                    }
                    else
                    {
                        VariablesGlobal.frmefectorobotica.No_BtnModeloRobot = 0;
                    }
                    lblSecuencia.Text = "0";
                    // The whole shared sequence list is cleared, but only the pointer entry of the
                    // current scene (IndiceEscena) is reset below.
                    VariablesGlobal.LayerRbticaSecuencia.Clear();
                    VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
                    VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].FlagYaseGrabo = false;
                    VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia = 0;
                    // Reloads the effect values once the sequence state is back to zero.
                    InitLoadValoresEfectos();
                    
                    break;

                case DialogResult.Cancel:
                    break;

            }       
        }

       /// <summary>
       /// Steps the current scene's play pointer forward by one sequence, wrapping to the first,
       /// and shows that sequence's loop count and effect.
       /// </summary>
       private void BtnUpSecuencia_Click(object sender, EventArgs e)
        {

            // With no recorded sequences there is nothing to index, so the method returns before
            // touching the pointer.
            if (VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia < 1)
            {
                return;
            }
            // PointerSecu holds the scene's recorded total, while PointerSecuPlay holds the
            // position being played; the two per-scene arrays are kept separate.
            VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia += 1;
            // Wraps past the last sequence: with TotalSecuencia 3 and the pointer at 2, it becomes
            // 3, which is greater than 2, so it goes back to 0.
            if (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia > VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia - 1)
            {
                VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
            }

            // The pointer is zero-based while the label is one-based, so pointer 0 shows "1".
            lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
            // The play pointer indexes LayerRbticaSecuencia directly, so the Ciclo shown belongs
            // to the list entry at that position.
            VariablesGlobal.frmefectorobotica.TextLoops.Text = VariablesGlobal.LayerRbticaSecuencia[VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia].Ciclo.ToString();
            // Displays the effect of the chosen sequence for the current scene, DMX universe and
            // the scene's group number.
            VariablesGlobal.MostrarTypeEfecto(0, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512,VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo,
                VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);

            // Effects are reset after the new sequence is shown, and the sequence buttons are then
            // redrawn to reflect the new position.
            VariablesGlobal.ResetEfectos();
            RefrescaBtnsSecuencias();
            
        }

       /// <summary>
       /// Mirror of BtnUpSecuencia_Click that moves the play pointer one sequence back.
       /// </summary>
       private void BtnDownSecuencia_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia < 1)
            {
                return;
            }
            // Stepping back below the first sequence wraps to the last sequence of this scene.
            VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia -= 1;
            if (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia < 0)
            {
                // For example, with TotalSecuencia 3 and the pointer at 0, it drops to -1 and is
                // set to 2.
                VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia - 1;
            }

            lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
            VariablesGlobal.frmefectorobotica.TextLoops.Text = VariablesGlobal.LayerRbticaSecuencia[VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia].Ciclo.ToString();
            VariablesGlobal.MostrarTypeEfecto(0, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo,
                VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);

            VariablesGlobal.ResetEfectos();
            RefrescaBtnsSecuencias();
        }

        /// <summary>
        /// Toggles the global loop flag Flag_Ciclo and shows the new state on Btn_Loop: the on
        /// image with black text, or the off image with white text.
        /// </summary>
        private void eventociclo()
        {
            // Btn_Loop_Click runs this on a worker thread, where InvokeRequired is true, so the
            // call is re-run on the UI thread and only that pass reaches the else branch that
            // touches controls.
            if (InvokeRequired)
            {
                Invoke(new Action(eventociclo));
            }
            else
            {
                if (!VariablesGlobal.Flag_Ciclo)
                {
                    VariablesGlobal.Flag_Ciclo = true;
                    Btn_Loop.BackgroundImage = imgn[Btn_On].Image;
                    Btn_Loop.ForeColor = Color.Black;
                }
                else
                {
                    VariablesGlobal.Flag_Ciclo = false;
                    Btn_Loop.BackgroundImage = imgn[Btn_off].Image;
                    Btn_Loop.ForeColor = Color.White;
                }
            }

        }

       private void Btn_Loop_Click(object sender, EventArgs e)
        {
            // Each click starts a new thread, and that thread does no work of its own besides
            // handing eventociclo to the UI thread through Invoke.
            Thread hilo = new Thread(new ThreadStart(eventociclo));
            hilo.Start();
        }

        /// <summary>
        /// Starts sequence playback when it is stopped and stops it when it is running, provided
        /// the current scene has recorded sequences; it also disables the editing controls during
        /// playback and enables them again afterwards.
        /// </summary>
        public void eventoplay()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(eventoplay));
            }
            else
            {
                
                // A scene with no sequences forces playback off instead of toggling it.
                if (VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia > 0)
                {
                    if (!VariablesGlobal.Flag_PlaySecuencias)
                    {
                        // Starting playback resets the cycle counter, sets Flag_Play and clears
                        // Flag_PlayFuntion, so the test-function button is drawn off and disabled
                        // while sequences play.
                        VariablesGlobal.contadorCiclos = 0;
                        VariablesGlobal.Flag_PlaySecuencias = true;
                        VariablesGlobal.Flag_PlayFuntion = false;
                        Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                        Btn_SalvaGrupo.Enabled = false;
                        VariablesGlobal.Flag_Play = true;
                        Btn_PlaySecuencias.ForeColor = Color.Black;
                        Btn_PlayTestFunction.Enabled = false;
                        Btn_Agregar.Enabled = false;
                        Btn_Eliminar.Enabled = false;
                        Btn_Eliminar.Enabled = false;
                        Btn_LimpiarEfectos.Enabled = false;
                        BtnLimpiarAll.Enabled = false;
                        // When banderagenerasd is set, playback resumes from the current pointer
                        // instead of starting at the first sequence.
                        if (!VariablesGlobal.banderagenerasd)
                        {
                            VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
                        }
                        lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
                        // Shows the loop count (Ciclo) of the sequence that playback starts from.
                        TextLoops.Text = VariablesGlobal.LayerRbticaSecuencia[VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia].Ciclo.ToString();
                        VariablesGlobal.ResetEfectos();
                        Btn_ResetEfectos.Enabled = false;
                        PanelBtnLayer.Enabled = false;
                        PanelEfx.Enabled = false;
                        PnlSave.Enabled = false;
                        int i = 0;
                        // Each sequence's cycle counter starts again from zero, so counts from an
                        // earlier run do not carry over.
                        for (i = 0; i < VariablesGlobal.LayerRbticaSecuencia.Count; i++)
                        {
                            VariablesGlobal.LayerRbticaSecuencia[i].Cuenta_Ciclo = 0;
                        }

                        i = VariablesGlobal.obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
                        // The monitor shows the first list entry's cycle count plus one, which is
                        // "1" right after the reset above.
                        Lbl_monitorciclos.Text = (VariablesGlobal.LayerRbticaSecuencia[0].Cuenta_Ciclo + 1).ToString();
 
                        Btn_PlaySecuencias.BackgroundImage = imgn[Btn_On].Image;
                        // Forces an immediate repaint so that the disabled panels and the on image
                        // appear at once.
                        Refresh();
                    }
                    else
                    {
                        // Stopping clears both play flags and enables again the buttons and panels
                        // that the start branch disabled.
                        VariablesGlobal.Flag_Play = false;
                        VariablesGlobal.Flag_PlaySecuencias = false;
                        Btn_SalvaGrupo.Enabled = true;
                        Btn_PlaySecuencias.BackgroundImage = imgn[Btn_off].Image;
                        Btn_PlaySecuencias.ForeColor = Color.White;
                        Btn_PlayTestFunction.Enabled = true;
                        Btn_PlayTestFunction.ForeColor = Color.White;
                        Btn_Agregar.Enabled = true;
                        Btn_Eliminar.Enabled = true;
                        Btn_Eliminar.Enabled = true;
                        Btn_LimpiarEfectos.Enabled = true;
                        BtnLimpiarAll.Enabled = true;
                        PanelBtnLayer.Enabled = true;
                        PanelEfx.Enabled = true;
                        PnlSave.Enabled = true;
                    }
                }
                else
                {
                    // Without sequences the method only clears the flag and shows the off image;
                    // the enabled state of the other controls is left as it is.
                    VariablesGlobal.Flag_PlaySecuencias = false;
                    Btn_PlaySecuencias.BackgroundImage = imgn[Btn_off].Image;
                }
                
            }
        }

       /// <summary>
       /// Uses the same worker-thread-then-Invoke pattern as Btn_Loop_Click, so eventoplay always
       /// does its work on the UI thread.
       /// </summary>
       private void Btn_PlaySecuencias_Click(object sender, EventArgs e)
        {
            Thread hilo = new Thread(new ThreadStart(eventoplay));
            hilo.Start();
        }

        /// <summary>
        /// Clears the general assignment of channel No_CanalActivado in the master layer's current
        /// effect; it only turns the channel off and never turns it on.
        /// </summary>
        private void asignaBtnGralOcupado(int No_CanalActivado)
        {
            // INDICEMASTER yields -1 when there is no master layer, and nothing is changed in that
            // case.
            int id = VariablesGlobal.INDICEMASTER();
            int index = 0;

            if(id != -1)
            {
                // A layer with no effect types has no current effect, so the switch is skipped;
                // the type at No_LayerEfect is read only when the list is non-empty.
                if (VariablesGlobal.LayerRbtica[id].TypeEfect.Count > 0)
                {
                    // The current effect type selects which effect list (manual, sine, pulse or
                    // circle) and which lookup to use; each case then follows the same steps on
                    // its own list.
                    switch (VariablesGlobal.LayerRbtica[id].TypeEfect[VariablesGlobal.LayerRbtica[id].No_LayerEfect])
                    {
                        case Numerador.FuncionMoverRobotica.Manual:
                            index = VariablesGlobal.obtieneIndexFxmanual(VariablesGlobal.LayerRbtica[id].EfxManualRobot,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            // A lookup result of -1 means the layer has no entry of this type for
                            // No_LayerEfect, and the channel is left untouched.
                            if (index != -1)
                            {
                                // Clearing happens only if the general flag is set, so clicking a
                                // Gral button that is already off changes nothing.
                                if (VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado])
                                {
                                    VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancion[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancionManual[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                    // Only the Gral and Manual buttons are redrawn as off here;
                                    // the Auto button keeps its current drawing.
                                    DrawBtnOffAsignGral(No_CanalActivado);
                                    DrawBtnOffAsignManual(No_CanalActivado);
                                }
                            }
                            break;
                        // Same steps as the manual case, applied to the sine effect list.
                        case Numerador.FuncionMoverRobotica.Seno:
                            index = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[id].EfxSenRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado])
                                {
                                    VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                    DrawBtnOffAsignGral(No_CanalActivado);
                                    DrawBtnOffAsignManual(No_CanalActivado);
                                }
                            }
                            break;
                        // Same steps applied to the pulse effect list (EfxCuadroRbt).
                        case Numerador.FuncionMoverRobotica.Pulso:
                            index = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[id].EfxCuadroRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado])
                                {
                                    VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                    DrawBtnOffAsignGral(No_CanalActivado);
                                    DrawBtnOffAsignManual(No_CanalActivado);
                                }
                            }
                            break;
                        // Same steps applied to the circle effect list.
                        case Numerador.FuncionMoverRobotica.Circulo:
                            index = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[id].EfxCircRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado])
                                {
                                    VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                    VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                    DrawBtnOffAsignGral(No_CanalActivado);
                                    DrawBtnOffAsignManual(No_CanalActivado);
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs for clicks on an Auto button and toggles that channel's assignment in the master
        /// layer's current effect, keeping the general flag equal to the new assignment state and
        /// clearing the manual flag either way.
        /// </summary>
        private void asignaBtnManualOcupado(int No_CanalActivado)
        {
            int id = VariablesGlobal.INDICEMASTER();
            int index = 0;

            if (id != -1)
            {
                if (VariablesGlobal.LayerRbtica[id].TypeEfect.Count > 0)
                {
                    switch (VariablesGlobal.LayerRbtica[id].TypeEfect[VariablesGlobal.LayerRbtica[id].No_LayerEfect])
                    {
                        case Numerador.FuncionMoverRobotica.Manual:
                            index = VariablesGlobal.obtieneIndexFxmanual(VariablesGlobal.LayerRbtica[id].EfxManualRobot,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            // As in asignaBtnGralOcupado, -1 leaves the channel untouched.
                            if (index == -1) break;
                            // Turning on sets FlagAsigancion and FlagAsignacionGral, clears
                            // FlagAsigancionManual, and draws Auto and Gral as on and Manual as
                            // off.
                            if (!VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancion[No_CanalActivado])
                            {
                                VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancion[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancionManual[No_CanalActivado] = false;
                                DrawBtnOnAsignAuto(No_CanalActivado);
                                DrawBtnOnAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                            }
                            else
                            {
                                // Turning off clears all three flags and draws all three buttons
                                // as off, so a second click on an Auto button undoes the first.
                                VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancion[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancion[No_CanalActivado] = false;
                                DrawBtnOffAsignAuto(No_CanalActivado);
                                DrawBtnOffAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                                VariablesGlobal.LayerRbtica[id].EfxManualRobot[index].FlagAsigancionManual[No_CanalActivado] = false;
                            }
                            break;
                        // Same toggle applied to the sine effect list.
                        case Numerador.FuncionMoverRobotica.Seno:
                            index = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[id].EfxSenRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index == -1) break;
                            if (!VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancion[No_CanalActivado])
                            {
                                VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancion[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                DrawBtnOnAsignAuto(No_CanalActivado);
                                DrawBtnOnAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                            }
                            else
                            {
                                VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                DrawBtnOffAsignAuto(No_CanalActivado);
                                DrawBtnOffAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                                VariablesGlobal.LayerRbtica[id].EfxSenRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                            }
                            break;
                        // Same toggle applied to the pulse effect list.
                        case Numerador.FuncionMoverRobotica.Pulso:
                            index = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[id].EfxCuadroRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index == -1) break;
                            if (!VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancion[No_CanalActivado])
                            {
                                VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancion[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                DrawBtnOnAsignAuto(No_CanalActivado);
                                DrawBtnOnAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                            }
                            else
                            {
                                VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                DrawBtnOffAsignAuto(No_CanalActivado);
                                DrawBtnOffAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                                VariablesGlobal.LayerRbtica[id].EfxCuadroRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                            }
                            break;
                        // Same toggle applied to the circle effect list.
                        case Numerador.FuncionMoverRobotica.Circulo:
                            index = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[id].EfxCircRbt,VariablesGlobal.LayerRbtica[id].No_LayerEfect);
                            if (index == -1) break;
                            if (!VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancion[No_CanalActivado])
                            {
                                VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancion[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = true;
                                VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                                DrawBtnOnAsignAuto(No_CanalActivado);
                                DrawBtnOnAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                            }
                            else
                            {
                                VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].FlagAsignacionGral[No_CanalActivado] = false;
                                VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancion[No_CanalActivado] = false;
                                DrawBtnOffAsignAuto(No_CanalActivado);
                                DrawBtnOffAsignGral(No_CanalActivado);
                                DrawBtnOffAsignManual(No_CanalActivado);
                                VariablesGlobal.LayerRbtica[id].EfxCircRbt[index].FlagAsigancionManual[No_CanalActivado] = false;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Draws channel nbtn's Manual button in its on state on the shared button surface: the
        /// image, a one-based number and a 2-pixel black frame.
        /// </summary>
        private void DrawBtnOnAsignManual(int nbtn)
        {
            // bordeIzq is the left edge of button nbtn; with a width of 30 and a separation of 5,
            // button 2 starts at 70 and its number is drawn at 80.
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));
           DibujoArea.gDrawBtns.DrawImage(imgn[4].Image,VariablesGlobal.RectBtnManual[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            // On buttons get a black number and off buttons a white one, so the label contrasts
            // with the image behind it.
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.Black, bordeIzq + 10, VariablesGlobal.RectBtnManual[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoManual[nbtn]);
            // Invalidating Grp_Faders queues a repaint so that what was drawn on gDrawBtns becomes
            // visible.
            Grp_Faders.Invalidate();
        }

        /// <summary>
        /// Off counterpart of DrawBtnOnAsignManual, drawn with the Btn_off image and a white number
        /// in the same RectBtnManual slot.
        /// </summary>
        private void DrawBtnOffAsignManual(int nbtn)
        {
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));
            DibujoArea.gDrawBtns.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnManual[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.White, bordeIzq + 10, VariablesGlobal.RectBtnManual[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoManual[nbtn]);
            Grp_Faders.Invalidate();
        }

        /// <summary>
        /// Draws channel nbtn's Gral button as on, inside RectBtnGral and framed by
        /// RectRobotMarcoGral.
        /// </summary>
        private void DrawBtnOnAsignGral(int nbtn)
        {
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));

            DibujoArea.gDrawBtns.DrawImage(imgn[Btn_On].Image, VariablesGlobal.RectBtnGral[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.Black, bordeIzq + 10, VariablesGlobal.RectBtnGral[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoGral[nbtn]);
            Grp_Faders.Invalidate();
        }

        /// <summary>
        /// Draws channel nbtn's Gral button as off, in the same rectangles as DrawBtnOnAsignGral.
        /// </summary>
        private void DrawBtnOffAsignGral(int nbtn)
        {
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));

            DibujoArea.gDrawBtns.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnGral[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.White, bordeIzq + 10, VariablesGlobal.RectBtnGral[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoGral[nbtn]);
            Grp_Faders.Invalidate();
        }

        /// <summary>
        /// Draws channel nbtn's Auto button as on, inside RectBtnAuto and framed by
        /// RectRobotMarcoAuto.
        /// </summary>
        private void DrawBtnOnAsignAuto(int nbtn)
        {
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));

            DibujoArea.gDrawBtns.DrawImage(imgn[Btn_On].Image, VariablesGlobal.RectBtnAuto[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.Black, bordeIzq + 10, VariablesGlobal.RectBtnAuto[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoAuto[nbtn]);
            Grp_Faders.Invalidate();
        }

        /// <summary>
        /// Draws channel nbtn's Auto button as off, in the same rectangles as DrawBtnOnAsignAuto.
        /// </summary>
        private void DrawBtnOffAsignAuto(int nbtn)
        {
            int bordeIzq = (nbtn * (SizeWBtnAsignar + SeparacionFader));

            Pen mypen = new Pen(Color.FromArgb(0x00, 0x00, 0x00), 2);
            Brush miBrochtexto = new SolidBrush(Color.FromArgb(200, 200, 0));

            DibujoArea.gDrawBtns.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnAuto[nbtn]);
            Font miFuentehex = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            DibujoArea.gDrawBtns.DrawString((nbtn + 1).ToString(), miFuentehex, Brushes.White, bordeIzq + 10, VariablesGlobal.RectBtnAuto[nbtn].Location.Y + 5);
            DibujoArea.gDrawBtns.DrawRectangle(mypen, VariablesGlobal.RectRobotMarcoAuto[nbtn]);
            Grp_Faders.Invalidate();
        }

        private void Grp_Faders_MouseDown(object sender, MouseEventArgs e)
        {
            // The horizontal scroll offset is added so the click is tested in content coordinates;
            // with ValorBarraHoriz at 100, a click at x 20 is tested at x 120.
            PointF miPX = new PointF((e.X + ValorBarraHoriz), e.Y);
            int bordeIzq = 0;
            // Every one of the Total_Slider channels is checked, and the Auto and Gral rectangles
            // are tested separately, so a point inside both would trigger both handlers.
            for (int i = 0; i < Total_Slider; i++)
            {
                if (VariablesGlobal.RectBtnAuto[i].Contains(miPX))
                {
                    asignaBtnManualOcupado(i);
                }

                if (VariablesGlobal.RectBtnGral[i].Contains(miPX))
                {
                    asignaBtnGralOcupado(i);
                }

                bordeIzq = bordeIzq + SizeWBtnAsignar + SeparacionFader;
            }
        }

        private void AreaDrawRoboticas_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default cursor when the mouse leaves the drawing area.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A right-click opens the group-name editor as a modal dialog at the cursor; other buttons
        /// are ignored.
        /// </summary>
        private void lblnameGrp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Cursor.Position is in screen coordinates, which are used directly as the
                // dialog's location.
                int x = Cursor.Position.X;
                int y = Cursor.Position.Y;
                Form_EditNameGrupo.frmeditnameGrupo.Location = new System.Drawing.Point(x, y);
                Form_EditNameGrupo.frmeditnameGrupo.ShowDialog();
            }
        }

        private void Btn_3D_Click(object sender, EventArgs e)
        {
            // Shows the shared Frm_3D.frm3d instance instead of creating a new form.
            Frm_3D.frm3d.Show();
        }

        /// <summary>
        /// Obtiene el indice del robot del grupo actual que tiene el modelo indicado
        /// y la misma interfase robotica.
        /// </summary>
        private int QueModeloRobotEs(String nameModelo)
        {
            // Only the Count of GrpSelected is checked before it is indexed with the scene's group
            // number ngrp.
            int ngrp = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
            int ik = 0;

            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count > 0)
            {
                // The first robot whose model name and interface both match ends the search and
                // its index is returned.
                for (ik = 0; ik < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[ngrp].Robots.Count; ik++)
                {
                    if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[ngrp].Robots[ik].NombreModelo == nameModelo)
                    {
                       if(VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[ngrp].Robots[ik].No_interfase == No_InterfaseRobotica)
                        return ik;
                    }                  
                }
            }

            // With no match the loop ends with ik equal to the robot count; for example, three
            // robots with no match return 3, while an empty GrpSelected returns 0.
            return ik;
        }

        /// <summary>
        /// Finds the index, within the current group, of a robot matching the current interface,
        /// using the global robot list and the model names of the group.
        /// </summary>
        private int ObtenerNo_ModeloBoton()
        {
            int i = 0;
            int j = 0;
            int ix = 0;
            int iModelo = 0;

            // Resets the No_BtnModeloRobot field as a side effect, so the button text read below
            // always comes from button 0.
            No_BtnModeloRobot = 0;
            for (i = 0; i < VariablesGlobal.Robotica.Count; i++)
            {
                // Looks up a robot by interface, DMX universe and ix; when that gives -1, ix is
                // reset to 0 and the lookup is tried again.
                j = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, ix);
                if (j == -1)
                {
                    ix = 0;
                    j = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, ix);
                }

                if (j != -1)
                {
                    string name = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    int iix = VariablesGlobal.ObtieneIndiceBtnRobot(name);
                    int ngrp = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                    // The name read from the button is replaced by the model name of the group
                    // robot at iModelo, which is still 0 at this point, so the first robot of the
                    // group is used.
                    name = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[ngrp].Robots[iModelo].NombreModelo;

                    // Returns at the first global robot entry whose model and interface match,
                    // handing the name to QueModeloRobotEs for the index within the group.
                    if (VariablesGlobal.Robotica[i].Modelo == name && VariablesGlobal.Robotica[i].No_interfase == No_InterfaseRobotica)
                    {
                        iModelo = QueModeloRobotEs(name);
                        ix++;
                        return iModelo;
                    }
                }
            }

            // When no robot entry matches, the result is 0.
            return iModelo;
        }
    }
}
