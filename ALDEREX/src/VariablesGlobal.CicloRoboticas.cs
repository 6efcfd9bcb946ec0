/*
 * Plays robot movement effects (manual, sine, pulse and circle) one step at a time, and writes the
 * resulting channel values into the DMX output and the effect form's sliders. CicloRoboticas gates
 * each step on a millisecond timer and then takes one of three paths: the live layers in
 * LayerRbtica, a sequence layer played continuously, or a sequence layer played in counted loops
 * with a pause after each loop. The continuous path can also capture a deep copy of CanalesDMXFade
 * on each step for a later save. Other methods add, replace or remove an effect slot on the master
 * layer, and marshal slider and effect updates onto the form's thread. All state is shared through
 * static VariablesGlobal fields, so a step sees whatever flags, indexes and lists the form last
 * set.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading ;
using System.Management;
using LAYERDATOS;

namespace ALDEREX
{
	public partial class VariablesGlobal
	{
		/// <summary>
		/// Does at most one step per FaderSpeedDMX milliseconds and returns at once otherwise.
		/// Flag_PlayFuntion is checked before Flag_PlaySecuencias and returns when done, so when
		/// both flags are set only the live layers play. Inside either path, setting
		/// banderaPlayindividual stops the step at the next effect; effects already run in that
		/// step keep their output.
		/// </summary>
		public static void CicloRoboticas()
		{
			// PointerSecuPlay must have entries because the sequence paths index it with
			// IndiceEscena.
			if (Flag_Play && VariablesGlobal.PointerSecuPlay.Count > 0)
			{
				// Elapsed time is the distance between the current TickCount and the last step.
				// Example: start 1000, FaderSpeedDMX 40, a TickCount of 1039 does nothing and 1040
				// runs a step. Math.Abs also makes a TickCount that has wrapped to a smaller value
				// count as elapsed.
				if (Math.Abs(Environment.TickCount - VariablesGlobal.startTimePlayDMX) >= VariablesGlobal.FaderSpeedDMX)
				{
					// The timer restarts at the moment the step fires, so a late step pushes later
					// ones back instead of being caught up.
					VariablesGlobal.startTimePlayDMX = (double)Environment.TickCount;
					// Live-layer playback: each effect slot i of each layer l in LayerRbtica is
					// handed to the effect form as the pair (i, l).
					if (VariablesGlobal.Flag_PlayFuntion)
					{
                        for (int l = 0; l < VariablesGlobal.LayerRbtica.Count; l++)
                        {

                            if (l != -1)
                            {
                                for (int i = 0; i < VariablesGlobal.LayerRbtica[l].TypeEfect.Count; i++)
	                            {
		                            if (VariablesGlobal.banderaPlayindividual)
		                            {
			                            return;
		                            }
	                            	int k = 0;
                                    if (VariablesGlobal.LayerRbtica[l].TypeEfect.Count > 0)
                                    {
                                        // TypeEfect[i] picks the effect kind for slot i. Manual
                                        // effects run directly, and the other three kinds first
                                        // look up their record for slot i and are skipped on -1.
                                        switch (VariablesGlobal.LayerRbtica[l].TypeEfect[i])
                                        {
                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                                VariablesGlobal.frmefectorobotica.ManualRobot(i, l);
                                                break;
                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                                // Only the -1 test uses k. SenoRobot gets the slot
                                                // and layer, not the record index.
                                                k = obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[l].EfxSenRbt, i);
                                                if (k != -1)
                                                {
                                                    VariablesGlobal.frmefectorobotica.SenoRobot(i, l);
                                                    break;
                                                }
                                                break;
                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                                // Pulse slots are matched against EfxCuadroRbt, and
                                                // circle slots below against EfxCircRbt, with the
                                                // same skip on -1.
                                                k = obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[l].EfxCuadroRbt, i);
                                                if (k != -1)
                                                {
                                                    VariablesGlobal.frmefectorobotica.CuadradoRobot(i, l);
                                                    break;
                                                }
                                                break;
                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                                k = obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[l].EfxCircRbt, i);
                                                if (k != -1)
                                                {
                                                    VariablesGlobal.frmefectorobotica.CirculoRobot(i, l);
                                                    break;
                                                }
                                                break;
                                        }

                                    }
                                } 
                            }
                        }
						// Returning here keeps the sequence branch from also running in a
						// live-layer step.
						return ;
					}
					// Sequence playback. Flag_Ciclo chooses between continuous play, which may
					// capture frames, and play in counted loops with a wait after each loop.
					if (VariablesGlobal.Flag_PlaySecuencias)
					{
						if (!VariablesGlobal.Flag_Ciclo)
						{
							// The layer comes from the scene index and that scene's current
							// sequence pointer. On -1 nothing plays and no frame is captured.
							int l = obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
							if (l != -1)
							{


                                // Walks every robot layer i of the sequence layer and every effect
                                // slot x of that robot layer. The static helpers receive (x, l, i,
                                // k), where k is the index of the effect record found for that
                                // slot.
                                for (int i = 0; i < VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot.Count; i++)
                                {

                                    if (i != -1)
                                    {
                                        for (int x = 0; x < VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect.Count; x++)
                                        {
                                            if (VariablesGlobal.banderaPlayindividual)
                                            {
                                                return;
                                            }
                                            int k = 0;
                                            if (i != -1)
                                            {
                                                if (VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect.Count > 0)
                                                {
                                                    switch (VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect[x])
                                                    {
                                                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                                            {
                                                                // Manual effects inside a sequence are looked up
                                                                // with obtieneIndexFxManualRobotSecuencia, and only a
                                                                // result other than -1 lets the effect run.
                                                                k = obtieneIndexFxManualRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                if (k != -1)
                                                                {
                                                                    ManualRobot(x, l, i, k);

                                                                }
                                                                break;
                                                            }
                                                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                                            {
                                                                // Sine slots are found with the sequence sine
                                                                // lookup, and pulse and circle slots below with
                                                                // their own lookups. Each one is skipped on -1.
                                                                k = obtieneIndexFxSenoRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                if (k != -1)
                                                                {
                                                                    SenoRobot(x, l, i, k);

                                                                }
                                                                break;
                                                            }
                                                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                                            {
                                                                k = obtieneIndexFxCuadroRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                if (k != -1)
                                                                {
                                                                    CuadroRobot(x, l, i, k);

                                                                }
                                                                break;
                                                            }
                                                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                                            {
                                                                k = obtieneIndexFxCirculoRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                if (k != -1)
                                                                {
                                                                    CirculoRobot(x, l, i, k);

                                                                }
                                                                break;
                                                            }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                } 
								// Frame capture adds one snapshot per step after the effects have
								// written their values. It stops when contarFramesRoboticasSD
								// reaches TotalFramesRoboticasSD or the list holds 5000 frames.
								// Example: with TotalFramesRoboticasSD 300, frames are added while
								// the counter is 0 to 299, and the step that finds 300 runs the
								// finishing branch instead.
								if (VariablesGlobal.banderagenerasd)
								{
									if (VariablesGlobal.rbt_canalesSD_Save.Count < 5000)
									{
										if (VariablesGlobal.contarFramesRoboticasSD < VariablesGlobal.TotalFramesRoboticasSD)
										{
											// DeepClone keeps the stored frame from changing when
											// later steps update CanalesDMXFade.
											VariablesGlobal.rbt_canalesSD_Save.Add(new RoboticaSD
											{
												dmx_canales_sd = ALDEREX.Estaticos.DeepClone<List<CanalDMXFade>>(VariablesGlobal.CanalesDMXFade)
											});
											VariablesGlobal.contarFramesRoboticasSD++;
											// Each captured frame starts its own thread running
											// eventoframesrobot, so the step does not wait for it.
											new Thread(new ThreadStart(eventoframesrobot)).Start();
										}
										else
										{
											// Ends capture: calls eventoplay, restores the three
											// buttons to the Btn_off image with white text,
											// re-enables the panel and the frame-count selector,
											// and clears banderagenerasd so the next step does not
											// capture.
											VariablesGlobal.frmefectorobotica.eventoplay();
											VariablesGlobal.frmefectorobotica.Btn_generar.ForeColor = Color.White;
											VariablesGlobal.frmefectorobotica.Btn_generar.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
											VariablesGlobal.frmefectorobotica.Btn_generar.Enabled = true;
											VariablesGlobal.frmefectorobotica.Btn_guardaSD.ForeColor = Color.White;
											VariablesGlobal.frmefectorobotica.Btn_guardaSD.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
											VariablesGlobal.frmefectorobotica.Btn_guardaSD.Enabled = true;
											VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.ForeColor = Color.White;
											VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
											VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.Enabled = true;
											VariablesGlobal.frmefectorobotica.panel3.Enabled = true;
											VariablesGlobal.banderagenerasd = false;
											VariablesGlobal.frmefectorobotica.SelectTotalFrames.Enabled = true;
										}
									}
									else
									{
										// Same ending when the list has reached 5000 frames, even
										// if TotalFramesRoboticasSD asks for more.
										VariablesGlobal.frmefectorobotica.eventoplay();
										VariablesGlobal.frmefectorobotica.Btn_generar.ForeColor = Color.White;
										VariablesGlobal.frmefectorobotica.Btn_generar.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
										VariablesGlobal.frmefectorobotica.Btn_generar.Enabled = true;
										VariablesGlobal.frmefectorobotica.Btn_guardaSD.ForeColor = Color.White;
										VariablesGlobal.frmefectorobotica.Btn_guardaSD.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
										VariablesGlobal.frmefectorobotica.Btn_guardaSD.Enabled = true;
										VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.ForeColor = Color.White;
										VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[VariablesGlobal.frmefectorobotica.Btn_off].Image;
										VariablesGlobal.frmefectorobotica.BTtn_agregarFrames.Enabled = true;
										VariablesGlobal.frmefectorobotica.panel3.Enabled = true;
										VariablesGlobal.banderagenerasd = false;
										VariablesGlobal.frmefectorobotica.SelectTotalFrames.Enabled = true;
									}
								}
							}
						}
						else
						{
							// In loop mode every step counts, including steps spent in the wait
							// below. The wait therefore uses up part of the 128 steps of the next
							// loop.
							VariablesGlobal.contadorCiclos++;
							int l = obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
							if (l != -1)
							{
								// Every 128th step ends a loop: the wait timer starts, the step
								// counter resets and the layer's loop count goes up. Example: with
								// FaderSpeedDMX 20, a loop lasts about 128 × 20 = 2560 ms.
								if (VariablesGlobal.contadorCiclos >= 128)
								{
									VariablesGlobal.startTimePlayDMXWait = (double)Environment.TickCount;
									VariablesGlobal.FlagTimeWait = true;
									VariablesGlobal.contadorCiclos = 0;
									VariablesGlobal.LayerRbticaSecuencia[l].Cuenta_Ciclo++;
									// After Ciclo loops the sequence advances. Example: with Ciclo
									// 3, Cuenta_Ciclo goes 1, 2, 3, then resets to 0 and the
									// pointer moves on.
									if (VariablesGlobal.LayerRbticaSecuencia[l].Cuenta_Ciclo >= VariablesGlobal.LayerRbticaSecuencia[l].Ciclo)
									{
										VariablesGlobal.LayerRbticaSecuencia[l].Cuenta_Ciclo = 0;
										VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia++;
										// The pointer wraps to 0 past the last sequence. Example:
										// TotalSecuencia 3 and pointer 2 become 3, which is
										// greater than 2, so the pointer becomes 0.
										if (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia > VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].TotalSecuencia - 1)
										{
											VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
										}
										VariablesGlobal.frmefectorobotica.RefrescaBtnsSecuencias();
										// The label is 1-based, so pointer 0 shows "1". The text
										// field is set before the thread that refreshes the label
										// starts.
										VariablesGlobal.TextLabelmonitorSecuencia = checked((VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1)).ToString();
										new Thread(new ThreadStart(RefrescaLblsecuencia)).Start();
										// The layer is looked up again so that the loop labels and
										// the effects below use the new sequence rather than the
										// one just finished.
										l = obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);

										MostrarTypeEfecto(0, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512,VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
									}
                                    // If the lookup above returned -1, the labels are left as
                                    // they are. The labels are only updated at a loop boundary,
                                    // not on every tick.
                                    if (l != -1)
                                    {
                                    VariablesGlobal.TextLabelmmonitoLoops = checked((VariablesGlobal.LayerRbticaSecuencia[l].Ciclo)).ToString();
                                    new Thread(new ThreadStart(RefrescaLblloops)).Start();
									// This label is also 1-based: right after a sequence change
									// Cuenta_Ciclo is 0 and the label shows "1".
									VariablesGlobal.TextLabelmonitorciclos = checked((VariablesGlobal.LayerRbticaSecuencia[l].Cuenta_Ciclo + 1)).ToString();
									new Thread(new ThreadStart(RefrescaLblmonitorciclos)).Start();
                                    }
								}
							}
							// The wait ends once FaderTimeWait milliseconds have passed since the
							// loop boundary. It is checked on every step, including the boundary
							// step itself.
							if (Math.Abs(Environment.TickCount - VariablesGlobal.startTimePlayDMXWait) >= VariablesGlobal.FaderTimeWait)
							{
								VariablesGlobal.FlagTimeWait = false;
							}
							// While waiting, no effect runs and the DMX output keeps its last
							// values.
							if (!VariablesGlobal.FlagTimeWait)
							{
								if (l != -1)
								{


                                    // Same traversal as continuous play, except that robot layers
                                    // with no effect slots are skipped entirely.
                                    for (int i = 0; i < VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot.Count; i++)
                                    {

                                        if (i != -1)
                                        {
                                            if (VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect.Count != 0)
                                            {
                                                for (int x = 0; x < VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect.Count; x++)
                                                {
                                                    if (VariablesGlobal.banderaPlayindividual)
                                                    {
                                                        return;
                                                    }
                                                    int k = 0;
                                                    if (i != -1)
                                                    {
                                                        switch (VariablesGlobal.LayerRbticaSecuencia[l].LayerRobot[i].TypeEfect[x])
                                                        {
                                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                                                {
                                                                    // The same index rules apply here as in non-cycle
                                                                    // playback: manual effects use the manual sequence
                                                                    // lookup, and a -1 result skips the effect.
                                                                    k = obtieneIndexFxManualRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                    if (k != -1)
                                                                    {
                                                                        ManualRobot(x, l, i, k);
                                                                    }
                                                                    break;
                                                                }
                                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                                                {
                                                                    k = obtieneIndexFxSenoRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                    if (k != -1)
                                                                    {
                                                                        SenoRobot(x, l, i, k);
                                                                    }
                                                                    break;
                                                                }
                                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                                                {
                                                                    k = obtieneIndexFxCuadroRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                    if (k != -1)
                                                                    {
                                                                        CuadroRobot(x, l, i, k);
                                                                    }
                                                                    break;
                                                                }
                                                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                                                {
                                                                    k = obtieneIndexFxCirculoRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, l, i, x);
                                                                    if (k != -1)
                                                                    {
                                                                        CirculoRobot(x, l, i, k);
                                                                    }
                                                                    break;
                                                                }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Saves the effect being edited into the master layer's slot No_LayerEfect. The Agrega
		/// helper is chosen by Frm_EfectoRobotica.Typeeffect, and TypeEfect is then updated to
		/// match.
		/// </summary>
		public static void SalvaLayerEfecto()
		{
			int l = INDICEMASTER();
			switch (Frm_EfectoRobotica.Typeeffect)
			{
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
					AgregaLayerEfectoManual(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
					AgregaLayerEfectoSeno(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
					AgregaLayerEfectoCuadro(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
					AgregaLayerEfectoCirculo(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
			}
			// When editing (Flag_AgregarEfecto false), the old type is removed so the insert below
			// replaces it. When adding, the insert shifts later slots up. Example: [Seno, Circulo]
			// with slot 1 and Pulso gives [Seno, Pulso] on edit and [Seno, Pulso, Circulo] on add.
			if (!VariablesGlobal.Flag_AgregarEfecto)
			{
				VariablesGlobal.LayerRbtica[l].TypeEfect.RemoveAt(VariablesGlobal.LayerRbtica[l].No_LayerEfect);
			}
            VariablesGlobal.LayerRbtica[l].TypeEfect.Insert(VariablesGlobal.LayerRbtica[l].No_LayerEfect, Frm_EfectoRobotica.Typeeffect);
		}
		
		/// <summary>
		/// Removes the effect record in the master layer's slot No_LayerEfect. The type stored at
		/// that slot picks the Elimina helper, so the slot must hold a valid index into TypeEfect.
		/// </summary>
		public static void RemueveLayerEfecto()
		{
			int l = INDICEMASTER();
			switch (VariablesGlobal.LayerRbtica[l].TypeEfect[VariablesGlobal.LayerRbtica[l].No_LayerEfect])
			{
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
					EliminaLayerEfectoManual(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
					EliminaLayerEfectoSeno(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
					EliminaLayerEfectoCuadro(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
				case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
					EliminaLayerEfectoCirculo(VariablesGlobal.LayerRbtica, l, VariablesGlobal.LayerRbtica[l].No_LayerEfect);
					break;
			}
		}
		
		/// <summary>
		/// For each channel of the robot layer, the effect kind at nlyr selects the effect record
		/// at indice_layer. FlagAsigancion[i] sends the computed value data, and
		/// FlagAsigancionManual[i] sends the record's own CanalDMX[i]. When both flags are set, the
		/// manual value is written second and is the one left on the channel. Manual records honor
		/// only the manual flag. Every flag and CanalDMX array must be at least as long as
		/// CanalesDMX.
		/// </summary>
		public static void AsignarCanalEfectoSecuencias(int data, int nlyr, int indicesecuencia, int indice, int indice_layer)
		{
			checked
			{

                // checked makes any int overflow in this block throw OverflowException instead of
                // wrapping.
                for (int i = 0; i < VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].CanalesDMX.Count; i++)
                {

                    switch (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].TypeEfect[nlyr])
                    {
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                            if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxManualRobot[indice_layer].FlagAsigancionManual[i])
                            {
                                VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxManualRobot[indice_layer].CanalDMX[i], indice);
                            }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                            if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxSenRbt[indice_layer].FlagAsigancion[i])
                            {
                                VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, data, indice);
                            }
                            if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxSenRbt[indice_layer].FlagAsigancionManual[i])
                            {
                                VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxSenRbt[indice_layer].CanalDMX[i], indice);
                            }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].FlagAsigancion[i])
                                {
                                    VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, data, indice);
                                }
                                if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].FlagAsigancionManual[i])
                                {
                                    VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].CanalDMX[i], indice);

                                }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                            if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCircRbt[indice_layer].FlagAsigancion[i])
                            {
                                VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, data, indice);
                            }
                            if (VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCircRbt[indice_layer].FlagAsigancionManual[i])
                            {
                                VariablesGlobal.AsignarDatoEfectoPlaySecuencias(i, VariablesGlobal.LayerRbticaSecuencia[indicesecuencia].LayerRobot[indice].EfxCircRbt[indice_layer].CanalDMX[i], indice);
                            }
                            break;
                    }
                }
			}
		}
		
		/// <summary>
		/// Writes a circle effect's two computed values, valuex to channel nxch and valuey to
		/// channel nych, to every matching robot. Every other channel of the robot gets its base
		/// value from the sequence robot layer's CanalesDMX. A robot matches when it is on a robot
		/// interface, its model and interface agree with Robotica at the same index, its layer
		/// index equals indice and FlagClickRobot is set.
		/// </summary>
		public static void AsignarDatoEfectoPlaySecuenciasCirculo(int nxch, int nych, int valuex, int valuey, int indice, int indiceSecuencia)
		{
			int contador = 0;
			int ultimaInterfase = TOTAL_INTERFACE - 1;
			checked
			{

                // Only interfaces flagged in Flag_IsRobot are searched. Robots on other interfaces
                // are never written.
                for (int i = 0; i <= ultimaInterfase; i++)
                {
                    if (VariablesGlobal.Flag_IsRobot[i] && i < VariablesGlobal.TOTAL_INTERFACE)
                    {
                        contador = 0;
                        int salida = 0;
                        // The three while(true) loops run salida from 0 to TOTALSALIDASXINTERFASE
                        // - 1, grupo over GrpSelected, and robot over Robotica. An empty list
                        // gives a last index of -1, so that loop does not run.
                        while (true)
                        {
                            int salidaActual = salida;
                            int ultimaSalida = TOTALSALIDASXINTERFASE - 1;
                            if (salidaActual > ultimaSalida)
                            {
                                break;
                            }
                            int ultimoGrupo = GrupoEscenas[IndiceEscena].GrpSelected.Count - 1;
                            int grupo = 0;
                            while (true)
                            {
                                int grupoActual = grupo;
                                int limiteGrupo = ultimoGrupo;
                                if (grupoActual > limiteGrupo)
                                {
                                    break;
                                }
                                int ultimoRobot = VariablesGlobal.Robotica.Count - 1;
                                int robot = 0;
                                while (true)
                                {
                                    int robotActual = robot;
                                    int limiteRobot = ultimoRobot;
                                    if (robotActual > limiteRobot)
                                    {
                                        break;
                                    }

                                    // The same index robot is used for the group's Robots list and
                                    // for Robotica. Each selected group therefore needs at least
                                    // Robotica.Count robots, or the indexer throws.
                                    if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].No_interfase == i)
                                    {
                                        string modelo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].NombreModelo;
                                        int startch = VariablesGlobal.Robotica[robot].DireccionDMX;
                                        int chs = VariablesGlobal.Robotica[robot].TotalCanalesDMX;
                                        if (VariablesGlobal.Robotica[robot].Modelo == modelo && VariablesGlobal.Robotica[robot].No_interfase == i)
                                        {
                                            // The layer index depends on interface, scene, output,
                                            // group and model, so the same robot can belong to
                                            // different layers on different outputs.
                                            int indicelayer = obtieneIndexLayerRobot(i, VariablesGlobal.IndiceEscena, salida, grupo, modelo);
                                            if (indice == indicelayer && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].FlagClickRobot)
                                            {
                                                int ultimoCanal = chs - 1;
                                                for (int j = 0; j <= ultimoCanal; j++)
                                                {
                                                    int ind = 0;
                                                    if (j == nxch)
                                                    {
                                                        // Inside checked, the (byte) cast throws
                                                        // OverflowException for any value outside 0 to 255.
                                                        FunctionEfect.ActualizaDMXRobotica(startch, j, (byte)valuex, i, salida);
                                                        ind = ObtieneIndiceCanalesDMX(i, startch + j, salida);
                                                        // The fade entry is added before its index is looked
                                                        // up, so the -1 test only catches a failed add.
                                                        AgregarCanalesDMXFade(i, startch + j, salida);
                                                        int index = ObtieneIndiceCanalesDMXFade(i, startch + j, salida);
                                                        if (index != -1)
                                                        {
                                                            VariablesGlobal.CanalesDMXFade[index].Valor = valuex;
                                                            // Sliders are inverted: a channel value of 200 puts
                                                            // the slider at 55. The x and y channels read the
                                                            // slider value back from CanalesDMX, while the other
                                                            // channels use the value just written.
                                                            frmefectorobotica.MoveSlider(j, 255 - CanalesDMX[ind].Valor);
                                                        }

                                                    }
                                                    else if (j == nych)
                                                    {
                                                        FunctionEfect.ActualizaDMXRobotica(startch, j, (byte)valuey, i, salida);
                                                        ind = ObtieneIndiceCanalesDMX(i, startch + j, salida);
                                                        AgregarCanalesDMXFade(i, startch + j, salida);
                                                        int index = ObtieneIndiceCanalesDMXFade(i, startch + j, salida);
                                                        if (index != -1)
                                                        {
                                                            VariablesGlobal.CanalesDMXFade[index].Valor = valuey;
                                                            frmefectorobotica.MoveSlider(j, 255 - CanalesDMX[ind].Valor);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        int valor = 0;
                                                        // The base value comes from the layer and sequence
                                                        // being played, not from the robot's current output.
                                                        valor = VariablesGlobal.LayerRbticaSecuencia[indiceSecuencia].LayerRobot[indice].CanalesDMX[j];

                                                        FunctionEfect.ActualizaDMXRobotica(startch, j, (byte)valor, i, salida);
                                                        ind = ObtieneIndiceCanalesDMX(i, startch + j, salida);
                                                        AgregarCanalesDMXFade(i, startch + j, salida);
                                                        int index = ObtieneIndiceCanalesDMXFade(i, startch + j, salida);
                                                        if (index != -1)
                                                        {

                                                            VariablesGlobal.CanalesDMXFade[index].Valor = valor;
                                                            frmefectorobotica.MoveSlider(j, 255 - valor);
                                                        }
                                                    }
                                                }
                                                contador++;
                                            }
                                        }
                                    }
                                    robot++;
                                }
                                grupo++;
                            }
                            salida++;
                        }


                        
                    }
                }
			}
		}
		
		/// <summary>
		/// Writes one value to a single channel nocanal of every matching robot and leaves its
		/// other channels alone. Robots are matched by the same rules as the circle version. Called
		/// once for each assigned channel from AsignarCanalEfectoSecuencias.
		/// </summary>
		public static void AsignarDatoEfectoPlaySecuencias(int nocanal, int value, int indice)
		{
			int contador = 0;
			int ultimaInterfase = TOTAL_INTERFACE - 1;
			checked
			{
				for (int i = 0; i <= ultimaInterfase; i++)
				{
                    if (VariablesGlobal.Flag_IsRobot[i] && i < VariablesGlobal.TOTAL_INTERFACE)
					{
						contador = 0;
						int salida = 0;
                        // The while conditions and the breaks at the last index both end the loops
                        // after the final element, so each index from 0 to the last is visited
                        // once. A zero output count or empty list skips the loop.
                        while (salida <= TOTALSALIDASXINTERFASE - 1)
						{
							int ultimoGrupo = GrupoEscenas[IndiceEscena].GrpSelected.Count - 1;
							int grupo = 0;

                            while (grupo <= ultimoGrupo)
							{
								int ultimoRobot = VariablesGlobal.Robotica.Count - 1;
								int robot = 0;
								while (robot <= ultimoRobot)
								{
                                    // As in the circle version, robot indexes both the group's
                                    // Robots list and Robotica, so the two must be at least as
                                    // long as each other in that direction.
                                    if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].No_interfase == i)
                                    {
                                        string modelo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].NombreModelo;
                                        int startch = VariablesGlobal.Robotica[robot].DireccionDMX;
                                        int chs = VariablesGlobal.Robotica[robot].TotalCanalesDMX;
                                        if (VariablesGlobal.Robotica[robot].Modelo == modelo && VariablesGlobal.Robotica[robot].No_interfase == i)
                                        {
                                            int indicelayer = obtieneIndexLayerRobot(i, VariablesGlobal.IndiceEscena, salida, grupo, modelo);
										    
   											if (indice == indicelayer && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[grupo].Robots[robot].FlagClickRobot)
										    {
										        int ultimoCanal = chs - 1;

										        for (int j = 0; j <= ultimoCanal; j++)
										        {
										            int ind = 0;
										            if (j == nocanal)
										            {
										                // The value must be within 0 to 255, or the checked
										                // byte cast throws.
										                FunctionEfect.ActualizaDMXRobotica(startch, j, (byte)value, i, salida);
                                                        ind = ObtieneIndiceCanalesDMX(i, startch + j, salida);
                                                        AgregarCanalesDMXFade(i, startch + j, salida);
                                                        int index = ObtieneIndiceCanalesDMXFade(i, startch + j, salida);
                                                        if (index != -1)
                                                        {
                                                            VariablesGlobal.CanalesDMXFade[index].Valor = value;
                                                            // Moves the slider for this channel only, to 255
                                                            // minus the value now held in CanalesDMX.
                                                            frmefectorobotica.MoveSlider(j, 255 - CanalesDMX[ind].Valor);
                                                        }
										                
									                }
								                }
								                contador++;
							                }
						                }
					                }
					                if (robot == ultimoRobot)
					                {
						                break;
					                }
					                robot++;
				                }
							if (grupo == ultimoGrupo)
							{
								break;
							}
							grupo++;
						}
						if (salida == TOTALSALIDASXINTERFASE - 1)
						{
							break;
						}
						salida++;
					}
				}
			}
			}
		}
						
		/// <summary>
		/// Takes no parameters so it can be used as a ThreadStart. It reads Apuntarfuncion,
		/// LblFunction, Datofunction, MinFunction and MaxFunction when it runs, so they must be set
		/// before the thread starts.
		/// </summary>
		public static void EventoAgregaSlider()
		{
			_eventoAgregaSlider(Apuntarfuncion, LblFunction, Datofunction, MinFunction, MaxFunction);
		}
		
		/// <summary>
		/// From a worker thread, Invoke re-enters this method on the form's thread and blocks until
		/// it finishes. There InvokeRequired is false and AgregaSliderFunction runs.
		/// </summary>
		public static void _eventoAgregaSlider(int apuntar, string lbl, int dato, int min, int max)
		{
			if (VariablesGlobal.frmefectorobotica.InvokeRequired)
			{
                VariablesGlobal.frmefectorobotica.Invoke(new Action<int, string, int, int, int>(_eventoAgregaSlider), new object[]
				{
					apuntar,
					lbl,
					dato,
					min,
					max
				});
				return;
			}
			VariablesGlobal.frmefectorobotica.AgregaSliderFunction(apuntar, lbl, dato, min, max);
		}
		
		/// <summary>
		/// Parameterless wrapper that passes the shared dato1 to dato5 fields, read at call time.
		/// </summary>
		public static void EventoSeno()
		{
			_eventoseno(dato1, dato2, dato3, dato4, dato5);
		}
		
		public static void _eventoseno(float d1, float d2, float d3, int d4, int d5)
		{
			if (VariablesGlobal.frmefectorobotica.InvokeRequired)
			{
                // Invoke blocks the calling thread until the form's thread has run the delegate
                // with the same five values.
                VariablesGlobal.frmefectorobotica.Invoke(new Action<float, float, float, int, int>(_eventoseno), new object[]
				{
					d1,
					d2,
					d3,
					d4,
					d5
				});
			}
		}
		
		public static void EventoCuadro()
		{
			// Parameterless wrapper that converts dato1 and dato2 to the int parameters
			// _eventocuadro expects, while dato3 to dato5 pass through.
			_eventocuadro((int)dato1, (int)dato2, dato3, dato4, dato5);
		}
		
		public static void _eventocuadro(int d1, int d2, float d3, int d4, int d5)
		{
			if (VariablesGlobal.frmefectorobotica.InvokeRequired)
			{
                // As with the sine event, Invoke blocks the calling thread until the form's thread
                // has run this method with the same values.
                VariablesGlobal.frmefectorobotica.Invoke(new Action<int, int, float, int, int>(_eventocuadro), new object[]
				{
					d1,
					d2,
					d3,
					d4,
					d5
				});
			}
		}
	}
}
