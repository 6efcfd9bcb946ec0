/*
 * Turns the robotic-fixture state and the network-interface state held by varMaster into two
 * separate byte arrays, each built by a BinaryWriter over a MemoryStream. SerializeRobotic walks a
 * fixed sequence of lists, writing each as an int count followed by its items field by field. It
 * descends the same way into nested groups, fixtures, layers, effects and sequences. SerializeNet
 * writes two global timing values and the interface list, then, when that list is non-empty, one
 * extra interface record taken from a deep copy of m_layerxrcaux. No field carries a tag or type
 * marker, so a reader must consume the same fields in exactly this order and with the same types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static LAYERDATOS.Numerador;
using EfxSenoRobot = LAYERROBOTICA.EfxSenoRobot;
using EfxManualRobot = LAYERROBOTICA.EfxManualRobot;
using EfxCuadroRobot = LAYERROBOTICA.EfxCuadroRobot;
using EfxCirculoRobot = LAYERROBOTICA.EfxCirculoRobot;
namespace ALDEREX
{
	public partial class varMaster
	{
		/// <summary>
		/// Builds the robotic snapshot. It writes the pixel count from VariablesGlobal and then,
		/// only when m_canalesdmx is set, twelve count-prefixed sections in a fixed order. Every
		/// count is a List Count or array length written as a 4-byte int, so a reader knows how
		/// many items to read before it reads them.
		/// </summary>
		public byte[] SerializeRobotic()
		{
			// The checked context makes integer overflow inside this block throw instead of
			// wrapping; the Convert.ToByte calls below range-check on their own regardless.
			checked
			{
				byte[] result;
				// Disposing the writer flushes it and closes this stream, which is why ToArray is
				// only called after the inner using block has ended.
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
					{
						// The pixel count is written before the null test, so even a snapshot with
						// nothing else in it carries this value.
						binaryWriter.Write(ALDEREX.VariablesGlobal.Nopixelesroboticas);
						// When m_canalesdmx is null nothing else is written: every later list is
						// skipped, and the array holds only the pixel count. Inside this branch
						// the other lists are dereferenced without checks, so each must be
						// non-null or a NullReferenceException aborts the whole snapshot.
						if (this.m_canalesdmx != null)
						{
							// Six fields per channel. Example: two channels write the int 2
							// followed by two six-field records, each starting with Position.
							binaryWriter.Write(this.m_canalesdmx.Count);
							foreach (CanalDMX current in this.m_canalesdmx)
							{
								// BinaryWriter picks the overload, and so the byte width, from
								// each field's declared type; changing a field's type changes the
								// layout even when the order stays the same.
								binaryWriter.Write(current.Position);
								binaryWriter.Write(current.Valor);
								binaryWriter.Write(current.No_interfase);
								binaryWriter.Write(current.No_Grupo);
								binaryWriter.Write(current.No_Universo);
								binaryWriter.Write(current.No_Escena);
							}
							// Fade channels use four fields; the No_Grupo and No_Escena written
							// for plain channels are not part of this record.
							binaryWriter.Write(this.m_canalesdmxfade.Count);
							foreach (CanalDMXFade current2 in this.m_canalesdmxfade)
							{
								binaryWriter.Write(current2.Position);
								binaryWriter.Write(current2.Valor);
								binaryWriter.Write(current2.No_interfase);
								binaryWriter.Write(current2.No_Universo);
							}
							// Seven fields per assignment, ending with the fixture number
							// No_Robotica.
							binaryWriter.Write(this.m_asignardmx.Count);
							foreach (AsignarDMX current3 in this.m_asignardmx)
							{
								binaryWriter.Write(current3.MinValueDMX);
								binaryWriter.Write(current3.ValorAnterior);
								binaryWriter.Write(current3.ValorOriginal);
								binaryWriter.Write(current3.DireccionDMX);
								binaryWriter.Write(current3.No_interfase);
								binaryWriter.Write(current3.No_Universo);
								binaryWriter.Write(current3.No_Robotica);
							}
							// m_pointersecu and m_pointersecuplay share the same three-field
							// SecuenciasDMX record: FlagYaseGrabo, PointerSecuencia and
							// TotalSecuencia.
							binaryWriter.Write(this.m_pointersecu.Count);
							foreach (SecuenciasDMX current4 in this.m_pointersecu)
							{
								binaryWriter.Write(current4.FlagYaseGrabo);
								binaryWriter.Write(current4.PointerSecuencia);
								binaryWriter.Write(current4.TotalSecuencia);
							}
							// This is the same record as the list above, but it forms a separate
							// section, so the two lists keep their own counts and their own order.
							binaryWriter.Write(this.m_pointersecuplay.Count);
							foreach (SecuenciasDMX current5 in this.m_pointersecuplay)
							{
								binaryWriter.Write(current5.FlagYaseGrabo);
								binaryWriter.Write(current5.PointerSecuencia);
								binaryWriter.Write(current5.TotalSecuencia);
							}
							// GetLength(0) of this one-dimensional array equals its Length, so the
							// count matches the loop below. Each bool becomes a single byte, 1 for
							// true and 0 for false.
							binaryWriter.Write(this.m_flag_isrobot.GetLength(0));
							bool[] flag_isrobot = this.m_flag_isrobot;
							for (int i = 0; i < flag_isrobot.Length; i++)
							{
								bool value = flag_isrobot[i];
								binaryWriter.Write(value);
							}
							// Seven-field Botones record: the click flag, the model name, then
							// five numbers. The identical record is written again for every robot
							// inside m_grupo, so both copies must change together to keep the
							// layout consistent.
							binaryWriter.Write(this.m_boton.Count);
							using (List<Botones>.Enumerator enumerator5 = this.m_boton.GetEnumerator())
							{
								while (enumerator5.MoveNext())
								{
									Botones current6 = enumerator5.Current;
									binaryWriter.Write(current6.FlagClickRobot);
									binaryWriter.Write(current6.NombreModelo);
									binaryWriter.Write(current6.No_Btns);
									binaryWriter.Write(current6.No_Robot);
									binaryWriter.Write(current6.No_Grupo);
									binaryWriter.Write(current6.UniversoRobot);
									binaryWriter.Write(current6.No_interfase);
								}
							}
							// Only the Text of each model button is saved. BinaryWriter stores a
							// string as a length prefix plus UTF-8 bytes and throws
							// ArgumentNullException on a null string.
							binaryWriter.Write(this.m_btn_modelorobot_text.Count);
							using (List<Button>.Enumerator enumerator6 = this.m_btn_modelorobot_text.GetEnumerator())
							{
								while (enumerator6.MoveNext())
								{
									Button current7 = enumerator6.Current;
									binaryWriter.Write(current7.Text);
								}
							}
							// Groups are written three levels deep. For each group the writer
							// emits the count of selections; for each selection, the count of
							// robots and their Botones records; finally the group's totals and its
							// list of names.
							binaryWriter.Write(this.m_grupo.Count);
							using (List<GruposEscenas>.Enumerator enumerator8 = this.m_grupo.GetEnumerator())
							{
								while (enumerator8.MoveNext())
								{
									GruposEscenas current8 = enumerator8.Current;
									// Example: a group with two selections holding three robots
									// and one robot writes 2, then 3 and three Botones records,
									// then 1 and one record, before TotalGrp.
									binaryWriter.Write(current8.GrpSelected.Count);
									using (List<GrupoSelect>.Enumerator enumerator9 = current8.GrpSelected.GetEnumerator())
									{
										while (enumerator9.MoveNext())
										{
											GrupoSelect current9 = enumerator9.Current;
											// Each selection's robot list has its own count, so
											// selections of different sizes can follow one another
											// without separators.
											binaryWriter.Write(current9.Robots.Count);
											using (List<Botones>.Enumerator enumerator10 = current9.Robots.GetEnumerator())
											{
												while (enumerator10.MoveNext())
												{
													Botones current10 = enumerator10.Current;
													binaryWriter.Write(current10.FlagClickRobot);
													binaryWriter.Write(current10.NombreModelo);
													binaryWriter.Write(current10.No_Btns);
													binaryWriter.Write(current10.No_Robot);
													binaryWriter.Write(current10.No_Grupo);
													binaryWriter.Write(current10.UniversoRobot);
													binaryWriter.Write(current10.No_interfase);
												}
											}
										}
									}
									// TotalGrp and No_Grupo come after the nested selections, so a
									// reader only reaches them after consuming every robot in the
									// group.
									binaryWriter.Write(current8.TotalGrp);
									binaryWriter.Write(current8.No_Grupo);
									// The group's names close its record, so the next group's
									// selection count follows the last name directly.
									binaryWriter.Write(current8.Name.Count);
									using (List<string>.Enumerator enumerator12 = current8.Name.GetEnumerator())
									{
										while (enumerator12.MoveNext())
										{
											string current11 = enumerator12.Current;
											binaryWriter.Write(current11);
										}
									}
								}
							}
							// Each fixture record has eleven scalar fields, then two
							// count-prefixed lists, then the two fields Flag_Click and
							// No_PixelesRobot.
							binaryWriter.Write(this.m_robotica.Count);
							using (List<Roboticas>.Enumerator enumerator14 = this.m_robotica.GetEnumerator())
							{
								while (enumerator14.MoveNext())
								{
									Roboticas current12 = enumerator14.Current;
									binaryWriter.Write(current12.No_Robotica);
									binaryWriter.Write(current12.X);
									binaryWriter.Write(current12.Y);
									binaryWriter.Write(current12.FlagEsLED);
									binaryWriter.Write(current12.No_interfase);
									binaryWriter.Write(current12.No_Universo);
									binaryWriter.Write(current12.TotalCanalesDMX);
									binaryWriter.Write(current12.DireccionDMX);
									binaryWriter.Write(current12.InitRGB);
									binaryWriter.Write(current12.Marca);
									binaryWriter.Write(current12.Modelo);
									// Each channel function is stored as one byte. Convert.ToByte
									// on the enum converts its underlying value and throws
									// OverflowException outside 0 to 255. Example: three functions
									// write the int 3 and then three bytes.
									binaryWriter.Write(current12.CodeCanalDMX.Count);
									using (List<FuncionesRoboticas>.Enumerator enumerator15 = current12.CodeCanalDMX.GetEnumerator())
									{
										while (enumerator15.MoveNext())
										{
											FuncionesRoboticas current13 = enumerator15.Current;
											binaryWriter.Write(Convert.ToByte(current13));
										}
									}
									// Convert.ToByte on a bool yields 1 or 0. That is the same
									// single byte BinaryWriter writes for a bool elsewhere in this
									// method, so both encodings read back identically.
									binaryWriter.Write(current12.FlagChLED.Count);
									using (List<bool>.Enumerator enumerator16 = current12.FlagChLED.GetEnumerator())
									{
										while (enumerator16.MoveNext())
										{
											bool current14 = enumerator16.Current;
											binaryWriter.Write(Convert.ToByte(current14));
										}
									}
									binaryWriter.Write(current12.Flag_Click);
									binaryWriter.Write(current12.No_PixelesRobot);
								}
							}
							// Effect layers. Each LayerRobot record is fourteen scalar fields,
							// then five count-prefixed value lists, then four count-prefixed
							// effect lists in the order sine, manual, square, circle. The
							// identical record is written again for every layer inside
							// m_layerrbticasecuencia, so both copies have to change together.
							binaryWriter.Write(this.m_layerrbtica.Count);
							using (List<LayerRobot>.Enumerator enumerator18 = this.m_layerrbtica.GetEnumerator())
							{
								while (enumerator18.MoveNext())
								{
									LayerRobot current15 = enumerator18.Current;
									binaryWriter.Write(current15.FlagPlay);
									binaryWriter.Write(current15.No_Robotica);
									binaryWriter.Write(current15.No_BtnModelo);
									binaryWriter.Write(current15.Flag_ClikLayerFuntion);
									binaryWriter.Write(current15.TotalBtnsLayer);
									binaryWriter.Write(current15.No_Interfaz);
									binaryWriter.Write(current15.No_LayerEfect);
									binaryWriter.Write(current15.Total_LayerEfect);
									binaryWriter.Write(current15.No_Secuencia);
									binaryWriter.Write(current15.No_Boton);
									binaryWriter.Write(current15.NameRobot);
									binaryWriter.Write(current15.No_Grupo);
									binaryWriter.Write(current15.No_OUT);
									binaryWriter.Write(current15.No_escena);
									// The count gives the number of names, not bytes; each string
									// then carries its own length prefix.
									binaryWriter.Write(current15.NameLayer.Count);
									using (List<string>.Enumerator enumerator19 = current15.NameLayer.GetEnumerator())
									{
										while (enumerator19.MoveNext())
										{
											string current16 = enumerator19.Current;
											binaryWriter.Write(current16);
										}
									}
									// Effect types are narrowed to one byte each, with the same
									// range check as the fixture channel functions.
									binaryWriter.Write(current15.TypeEfect.Count);
									using (List<FuncionMoverRobotica>.Enumerator enumerator20 = current15.TypeEfect.GetEnumerator())
									{
										while (enumerator20.MoveNext())
										{
											FuncionMoverRobotica current17 = enumerator20.Current;
											binaryWriter.Write(Convert.ToByte(current17));
										}
									}
									// Channel numbers are written as full 4-byte ints, unlike the
									// byte-sized effect types above.
									binaryWriter.Write(current15.CanalesDMX.Count);
									using (List<int>.Enumerator enumerator21 = current15.CanalesDMX.GetEnumerator())
									{
										while (enumerator21.MoveNext())
										{
											int current18 = enumerator21.Current;
											binaryWriter.Write(current18);
										}
									}
									// FlagManual and FlagAsignacionGral are independent lists with
									// separate counts; nothing here ties their lengths to
									// CanalesDMX or to each other.
									binaryWriter.Write(current15.FlagManual.Count);
									using (List<bool>.Enumerator enumerator22 = current15.FlagManual.GetEnumerator())
									{
										while (enumerator22.MoveNext())
										{
											bool current19 = enumerator22.Current;
											binaryWriter.Write(current19);
										}
									}
									binaryWriter.Write(current15.FlagAsignacionGral.Count);
									using (List<bool>.Enumerator enumerator23 = current15.FlagAsignacionGral.GetEnumerator())
									{
										while (enumerator23.MoveNext())
										{
											bool current20 = enumerator23.Current;
											binaryWriter.Write(current20);
										}
									}
									// Sine effect layout: Amplitud and Fase, the DecABin pair,
									// Frecuencia, the DecABin pair again, then angle, button,
									// step, Y offset and DesFase, three count-prefixed lists, and
									// finally Xseno and YSeno.
									binaryWriter.Write(current15.EfxSenRbt.Count);
									using (List<EfxSenoRobot>.Enumerator enumerator24 = current15.EfxSenRbt.GetEnumerator())
									{
										while (enumerator24.MoveNext())
										{
											EfxSenoRobot current21 = enumerator24.Current;
											binaryWriter.Write(current21.Amplitud);
											binaryWriter.Write(current21.Fase);
											// DecABin.uno and DecABin.dos are read from shared
											// static state at the moment of writing, not from the
											// effect. Every effect written in one call therefore
											// gets whatever those members hold then, and a reader
											// must still consume them at these positions.
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current21.Frecuencia);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current21.Grados_Seno);
											binaryWriter.Write(current21.No_Btn_LayerEfect);
											binaryWriter.Write(current21.Step_Grados_Seno);
											binaryWriter.Write(current21.YOffSet);
											binaryWriter.Write(current21.DesFase);
											// FlagAsigancion, FlagAsigancionManual and CanalDMX
											// appear in this order, each with its own count, in
											// all four effect kinds.
											binaryWriter.Write(current21.FlagAsigancion.Count);
											using (List<bool>.Enumerator enumerator25 = current21.FlagAsigancion.GetEnumerator())
											{
												while (enumerator25.MoveNext())
												{
													bool current22 = enumerator25.Current;
													binaryWriter.Write(current22);
												}
											}
											binaryWriter.Write(current21.FlagAsigancionManual.Count);
											using (List<bool>.Enumerator enumerator26 = current21.FlagAsigancionManual.GetEnumerator())
											{
												while (enumerator26.MoveNext())
												{
													bool current23 = enumerator26.Current;
													binaryWriter.Write(current23);
												}
											}
											binaryWriter.Write(current21.CanalDMX.Count);
											using (List<int>.Enumerator enumerator27 = current21.CanalDMX.GetEnumerator())
											{
												while (enumerator27.MoveNext())
												{
													int current24 = enumerator27.Current;
													binaryWriter.Write(current24);
												}
											}
											// Xseno and YSeno follow the variable-length lists, so
											// their offset inside the record depends on how many
											// flags and channels precede them.
											binaryWriter.Write(current21.Xseno);
											binaryWriter.Write(current21.YSeno);
										}
									}
									// Manual effects carry only their button number and the three
									// per-channel lists, with no DecABin pair.
									binaryWriter.Write(current15.EfxManualRobot.Count);
									using (List<EfxManualRobot>.Enumerator enumerator28 = current15.EfxManualRobot.GetEnumerator())
									{
										while (enumerator28.MoveNext())
										{
											EfxManualRobot current25 = enumerator28.Current;
											binaryWriter.Write(current25.No_Btn_LayerEfect);
											binaryWriter.Write(current25.FlagAsigancion.Count);
											using (List<bool>.Enumerator enumerator29 = current25.FlagAsigancion.GetEnumerator())
											{
												while (enumerator29.MoveNext())
												{
													bool current26 = enumerator29.Current;
													binaryWriter.Write(current26);
												}
											}
											binaryWriter.Write(current25.FlagAsigancionManual.Count);
											using (List<bool>.Enumerator enumerator30 = current25.FlagAsigancionManual.GetEnumerator())
											{
												while (enumerator30.MoveNext())
												{
													bool current27 = enumerator30.Current;
													binaryWriter.Write(current27);
												}
											}
											binaryWriter.Write(current25.CanalDMX.Count);
											using (List<int>.Enumerator enumerator31 = current25.CanalDMX.GetEnumerator())
											{
												while (enumerator31.MoveNext())
												{
													int current28 = enumerator31.Current;
													binaryWriter.Write(current28);
												}
											}
										}
									}
									// Square effects write the DecABin pair three times, after
									// Fase, after Frecuencia and after GradosCuadro, one pair more
									// than the sine record.
									binaryWriter.Write(current15.EfxCuadroRbt.Count);
									using (List<EfxCuadroRobot>.Enumerator enumerator32 = current15.EfxCuadroRbt.GetEnumerator())
									{
										while (enumerator32.MoveNext())
										{
											EfxCuadroRobot current29 = enumerator32.Current;
											binaryWriter.Write(current29.AmplitudCuadro);
											binaryWriter.Write(current29.Fase);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current29.Frecuencia);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current29.GradosCuadro);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current29.No_Btn_LayerEfect);
											binaryWriter.Write(current29.OffsetY_Cuadro);
											binaryWriter.Write(current29.XLong_Cuadro);
											binaryWriter.Write(current29.StepCuadro);
											binaryWriter.Write(current29.DesFase);
											binaryWriter.Write(current29.FlagAsigancion.Count);
											using (List<bool>.Enumerator enumerator33 = current29.FlagAsigancion.GetEnumerator())
											{
												while (enumerator33.MoveNext())
												{
													bool current30 = enumerator33.Current;
													binaryWriter.Write(current30);
												}
											}
											binaryWriter.Write(current29.FlagAsigancionManual.Count);
											using (List<bool>.Enumerator enumerator34 = current29.FlagAsigancionManual.GetEnumerator())
											{
												while (enumerator34.MoveNext())
												{
													bool current31 = enumerator34.Current;
													binaryWriter.Write(current31);
												}
											}
											binaryWriter.Write(current29.CanalDMX.Count);
											using (List<int>.Enumerator enumerator35 = current29.CanalDMX.GetEnumerator())
											{
												while (enumerator35.MoveNext())
												{
													int current32 = enumerator35.Current;
													binaryWriter.Write(current32);
												}
											}
											// Two fields trail the lists here, as in the sine
											// record, so a reader must not stop after CanalDMX.
											binaryWriter.Write(current29.SeñalCuadrada);
											binaryWriter.Write(current29.X_Cuadro);
										}
									}
									// Circle effects write the DecABin pair twice, after Fase and
									// after GradosCirculo, and end with the three lists; unlike
									// the sine and square records, nothing follows them.
									binaryWriter.Write(current15.EfxCircRbt.Count);
									using (List<EfxCirculoRobot>.Enumerator enumerator36 = current15.EfxCircRbt.GetEnumerator())
									{
										while (enumerator36.MoveNext())
										{
											EfxCirculoRobot current33 = enumerator36.Current;
											binaryWriter.Write(current33.Radio);
											binaryWriter.Write(current33.Fase);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current33.GradosCirculo);
											binaryWriter.Write(DecABin.uno);
											binaryWriter.Write(DecABin.dos);
											binaryWriter.Write(current33.OffsetX_Circ);
											binaryWriter.Write(current33.OffsetY_Circ);
											binaryWriter.Write(current33.SentidoCirculo);
											binaryWriter.Write(current33.StepGrados);
											binaryWriter.Write(current33.No_Btn_LayerEfect);
											binaryWriter.Write(current33.DesFase);
											binaryWriter.Write(current33.FlagAsigancion.Count);
											using (List<bool>.Enumerator enumerator37 = current33.FlagAsigancion.GetEnumerator())
											{
												while (enumerator37.MoveNext())
												{
													bool current34 = enumerator37.Current;
													binaryWriter.Write(current34);
												}
											}
											binaryWriter.Write(current33.FlagAsigancionManual.Count);
											using (List<bool>.Enumerator enumerator38 = current33.FlagAsigancionManual.GetEnumerator())
											{
												while (enumerator38.MoveNext())
												{
													bool current35 = enumerator38.Current;
													binaryWriter.Write(current35);
												}
											}
											binaryWriter.Write(current33.CanalDMX.Count);
											using (List<int>.Enumerator enumerator39 = current33.CanalDMX.GetEnumerator())
											{
												while (enumerator39.MoveNext())
												{
													int current36 = enumerator39.Current;
													binaryWriter.Write(current36);
												}
											}
										}
									}
								}
							}
							// Sequences: three header fields, the DecABin pair, then a
							// count-prefixed list of LayerRobot records written exactly as in the
							// m_layerrbtica section, effect lists included. Example: a sequence
							// with two layers writes its header, the int 2 and two full layer
							// records.
							binaryWriter.Write(this.m_layerrbticasecuencia.Count);
							using (List<LayerRobotSecuencia>.Enumerator enumerator41 = this.m_layerrbticasecuencia.GetEnumerator())
							{
								while (enumerator41.MoveNext())
								{
									LayerRobotSecuencia current37 = enumerator41.Current;
									binaryWriter.Write(current37.No_Secuencia);
									binaryWriter.Write(current37.No_escena);
									binaryWriter.Write(current37.Ciclo);
									// The DecABin pair appears here after Ciclo too, taken from
									// the same static values as in the effect records.
									binaryWriter.Write(DecABin.uno);
									binaryWriter.Write(DecABin.dos);
									binaryWriter.Write(current37.LayerRobot.Count);
									using (List<LayerRobot>.Enumerator enumerator42 = current37.LayerRobot.GetEnumerator())
									{
										while (enumerator42.MoveNext())
										{
											// The field order from here to the end of this loop
											// mirrors the top-level layer section, so a single
											// layer-reading routine can parse both.
											LayerRobot current38 = enumerator42.Current;
											binaryWriter.Write(current38.FlagPlay);
											binaryWriter.Write(current38.No_Robotica);
											binaryWriter.Write(current38.No_BtnModelo);
											binaryWriter.Write(current38.Flag_ClikLayerFuntion);
											binaryWriter.Write(current38.TotalBtnsLayer);
											binaryWriter.Write(current38.No_Interfaz);
											binaryWriter.Write(current38.No_LayerEfect);
											binaryWriter.Write(current38.Total_LayerEfect);
											binaryWriter.Write(current38.No_Secuencia);
											binaryWriter.Write(current38.No_Boton);
											binaryWriter.Write(current38.NameRobot);
											binaryWriter.Write(current38.No_Grupo);
											binaryWriter.Write(current38.No_OUT);
											binaryWriter.Write(current38.No_escena);
											binaryWriter.Write(current38.NameLayer.Count);
											using (List<string>.Enumerator enumerator43 = current38.NameLayer.GetEnumerator())
											{
												while (enumerator43.MoveNext())
												{
													string current39 = enumerator43.Current;
													binaryWriter.Write(current39);
												}
											}
											binaryWriter.Write(current38.TypeEfect.Count);
											using (List<FuncionMoverRobotica>.Enumerator enumerator44 = current38.TypeEfect.GetEnumerator())
											{
												while (enumerator44.MoveNext())
												{
													FuncionMoverRobotica current40 = enumerator44.Current;
													binaryWriter.Write(Convert.ToByte(current40));
												}
											}
											binaryWriter.Write(current38.CanalesDMX.Count);
											using (List<int>.Enumerator enumerator45 = current38.CanalesDMX.GetEnumerator())
											{
												while (enumerator45.MoveNext())
												{
													int current41 = enumerator45.Current;
													binaryWriter.Write(current41);
												}
											}
											binaryWriter.Write(current38.FlagManual.Count);
											using (List<bool>.Enumerator enumerator46 = current38.FlagManual.GetEnumerator())
											{
												while (enumerator46.MoveNext())
												{
													bool current42 = enumerator46.Current;
													binaryWriter.Write(current42);
												}
											}
											binaryWriter.Write(current38.FlagAsignacionGral.Count);
											using (List<bool>.Enumerator enumerator47 = current38.FlagAsignacionGral.GetEnumerator())
											{
												while (enumerator47.MoveNext())
												{
													bool current43 = enumerator47.Current;
													binaryWriter.Write(current43);
												}
											}
											// Same sine layout as in the top-level layer list,
											// including the two DecABin pairs.
											binaryWriter.Write(current38.EfxSenRbt.Count);
											using (List<EfxSenoRobot>.Enumerator enumerator48 = current38.EfxSenRbt.GetEnumerator())
											{
												while (enumerator48.MoveNext())
												{
													EfxSenoRobot current44 = enumerator48.Current;
													binaryWriter.Write(current44.Amplitud);
													binaryWriter.Write(current44.Fase);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current44.Frecuencia);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current44.Grados_Seno);
													binaryWriter.Write(current44.No_Btn_LayerEfect);
													binaryWriter.Write(current44.Step_Grados_Seno);
													binaryWriter.Write(current44.YOffSet);
													binaryWriter.Write(current44.DesFase);
													binaryWriter.Write(current44.FlagAsigancion.Count);
													using (List<bool>.Enumerator enumerator49 = current44.FlagAsigancion.GetEnumerator())
													{
														while (enumerator49.MoveNext())
														{
															bool current45 = enumerator49.Current;
															binaryWriter.Write(current45);
														}
													}
													binaryWriter.Write(current44.FlagAsigancionManual.Count);
													using (List<bool>.Enumerator enumerator50 = current44.FlagAsigancionManual.GetEnumerator())
													{
														while (enumerator50.MoveNext())
														{
															bool current46 = enumerator50.Current;
															binaryWriter.Write(current46);
														}
													}
													binaryWriter.Write(current44.CanalDMX.Count);
													using (List<int>.Enumerator enumerator51 = current44.CanalDMX.GetEnumerator())
													{
														while (enumerator51.MoveNext())
														{
															int current47 = enumerator51.Current;
															binaryWriter.Write(current47);
														}
													}
													binaryWriter.Write(current44.Xseno);
													binaryWriter.Write(current44.YSeno);
												}
											}
											// Same manual layout as in the top-level layer list:
											// button number plus three lists.
											binaryWriter.Write(current38.EfxManualRobot.Count);
											using (List<EfxManualRobot>.Enumerator enumerator52 = current38.EfxManualRobot.GetEnumerator())
											{
												while (enumerator52.MoveNext())
												{
													EfxManualRobot current48 = enumerator52.Current;
													binaryWriter.Write(current48.No_Btn_LayerEfect);
													binaryWriter.Write(current48.FlagAsigancion.Count);
													using (List<bool>.Enumerator enumerator53 = current48.FlagAsigancion.GetEnumerator())
													{
														while (enumerator53.MoveNext())
														{
															bool current49 = enumerator53.Current;
															binaryWriter.Write(current49);
														}
													}
													binaryWriter.Write(current48.FlagAsigancionManual.Count);
													using (List<bool>.Enumerator enumerator54 = current48.FlagAsigancionManual.GetEnumerator())
													{
														while (enumerator54.MoveNext())
														{
															bool current50 = enumerator54.Current;
															binaryWriter.Write(current50);
														}
													}
													binaryWriter.Write(current48.CanalDMX.Count);
													using (List<int>.Enumerator enumerator55 = current48.CanalDMX.GetEnumerator())
													{
														while (enumerator55.MoveNext())
														{
															int current51 = enumerator55.Current;
															binaryWriter.Write(current51);
														}
													}
												}
											}
											// Same square layout as in the top-level layer list,
											// with three DecABin pairs and two trailing fields.
											binaryWriter.Write(current38.EfxCuadroRbt.Count);
											using (List<EfxCuadroRobot>.Enumerator enumerator56 = current38.EfxCuadroRbt.GetEnumerator())
											{
												while (enumerator56.MoveNext())
												{
													EfxCuadroRobot current52 = enumerator56.Current;
													binaryWriter.Write(current52.AmplitudCuadro);
													binaryWriter.Write(current52.Fase);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current52.Frecuencia);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current52.GradosCuadro);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current52.No_Btn_LayerEfect);
													binaryWriter.Write(current52.OffsetY_Cuadro);
													binaryWriter.Write(current52.XLong_Cuadro);
													binaryWriter.Write(current52.StepCuadro);
													binaryWriter.Write(current52.DesFase);
													binaryWriter.Write(current52.FlagAsigancion.Count);
													using (List<bool>.Enumerator enumerator57 = current52.FlagAsigancion.GetEnumerator())
													{
														while (enumerator57.MoveNext())
														{
															bool current53 = enumerator57.Current;
															binaryWriter.Write(current53);
														}
													}
													binaryWriter.Write(current52.FlagAsigancionManual.Count);
													using (List<bool>.Enumerator enumerator58 = current52.FlagAsigancionManual.GetEnumerator())
													{
														while (enumerator58.MoveNext())
														{
															bool current54 = enumerator58.Current;
															binaryWriter.Write(current54);
														}
													}
													binaryWriter.Write(current52.CanalDMX.Count);
													using (List<int>.Enumerator enumerator59 = current52.CanalDMX.GetEnumerator())
													{
														while (enumerator59.MoveNext())
														{
															int current55 = enumerator59.Current;
															binaryWriter.Write(current55);
														}
													}
													binaryWriter.Write(current52.SeñalCuadrada);
													binaryWriter.Write(current52.X_Cuadro);
												}
											}
											// Same circle layout as in the top-level layer list,
											// ending with its lists.
											binaryWriter.Write(current38.EfxCircRbt.Count);
											using (List<EfxCirculoRobot>.Enumerator enumerator60 = current38.EfxCircRbt.GetEnumerator())
											{
												while (enumerator60.MoveNext())
												{
													EfxCirculoRobot current56 = enumerator60.Current;
													binaryWriter.Write(current56.Radio);
													binaryWriter.Write(current56.Fase);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current56.GradosCirculo);
													binaryWriter.Write(DecABin.uno);
													binaryWriter.Write(DecABin.dos);
													binaryWriter.Write(current56.OffsetX_Circ);
													binaryWriter.Write(current56.OffsetY_Circ);
													binaryWriter.Write(current56.SentidoCirculo);
													binaryWriter.Write(current56.StepGrados);
													binaryWriter.Write(current56.No_Btn_LayerEfect);
													binaryWriter.Write(current56.DesFase);
													binaryWriter.Write(current56.FlagAsigancion.Count);
													using (List<bool>.Enumerator enumerator61 = current56.FlagAsigancion.GetEnumerator())
													{
														while (enumerator61.MoveNext())
														{
															bool current57 = enumerator61.Current;
															binaryWriter.Write(current57);
														}
													}
													binaryWriter.Write(current56.FlagAsigancionManual.Count);
													using (List<bool>.Enumerator enumerator62 = current56.FlagAsigancionManual.GetEnumerator())
													{
														while (enumerator62.MoveNext())
														{
															bool current58 = enumerator62.Current;
															binaryWriter.Write(current58);
														}
													}
													binaryWriter.Write(current56.CanalDMX.Count);
													using (List<int>.Enumerator enumerator63 = current56.CanalDMX.GetEnumerator())
													{
														while (enumerator63.MoveNext())
														{
															int current59 = enumerator63.Current;
															binaryWriter.Write(current59);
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
					// The copy is taken after the writer's using block has disposed the writer, so
					// every buffered write has reached the stream; MemoryStream.ToArray still
					// returns the contents of a closed stream.
					result = memoryStream.ToArray();
				}
				return result;
			}
		}
		/// <summary>
		/// Builds the network snapshot: two frame-timing values, the count and records of
		/// m_layerxrcnet, then the auxiliary interface record when at least one interface exists.
		/// Example: with no interfaces the array holds the two timing values and the int 0; with
		/// one interface it holds that record followed by the auxiliary record.
		/// </summary>
		public byte[] SerializeNet()
		{
			checked
			{
				byte[] result;
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
					{
						// Both timing values come from static globals, so the snapshot reflects
						// whatever they hold at the moment this runs.
						binaryWriter.Write(VariablesGlobal.TiempoFrameValor);
						binaryWriter.Write(ALDEREX.VariablesGlobal.timesinc);
						// Each interface record is a fixed run of scalar fields followed by two
						// count-prefixed int lists, so its length varies only with those lists and
						// any strings.
						binaryWriter.Write(this.m_layerxrcnet.Count);
						foreach (LayerXRCNet current in this.m_layerxrcnet)
						{
							binaryWriter.Write(current.CantidadPuertos);
							binaryWriter.Write(current.CantidadUniversosDMX);
							binaryWriter.Write(current.CantidadUniversosSPI);
							// IpNetint, MacNetInt and SubNetInt are written element by element at
							// fixed indexes. They therefore need at least four, six and four
							// entries, and a shorter array throws IndexOutOfRangeException.
							binaryWriter.Write(current.IpNetint[0]);
							binaryWriter.Write(current.IpNetint[1]);
							binaryWriter.Write(current.IpNetint[2]);
							binaryWriter.Write(current.IpNetint[3]);
							binaryWriter.Write(current.LiberaArtNet);
							binaryWriter.Write(current.MacNetInt[0]);
							binaryWriter.Write(current.MacNetInt[1]);
							binaryWriter.Write(current.MacNetInt[2]);
							binaryWriter.Write(current.MacNetInt[3]);
							binaryWriter.Write(current.MacNetInt[4]);
							binaryWriter.Write(current.MacNetInt[5]);
							binaryWriter.Write(current.Manufactura);
							binaryWriter.Write(current.NoInterfase);
							binaryWriter.Write(current.Nombre);
							binaryWriter.Write(current.Password);
							binaryWriter.Write(current.PuertoInterfase);
							binaryWriter.Write(current.SubNetInt[0]);
							binaryWriter.Write(current.SubNetInt[1]);
							binaryWriter.Write(current.SubNetInt[2]);
							binaryWriter.Write(current.SubNetInt[3]);
							// TypeChip is stored as one byte through Convert.ToByte, which throws
							// OverflowException for values outside 0 to 255.
							binaryWriter.Write(Convert.ToByte(current.TypeChip));
							binaryWriter.Write(current.Version);
							// Two trailing int lists close the record, DMX outputs first and then
							// SPI outputs, each preceded by its count.
							binaryWriter.Write(current.CantidadUniversosDMXOUT.Count);
							foreach (int current2 in current.CantidadUniversosDMXOUT)
							{
								int value = current2;
								binaryWriter.Write(value);
							}
							binaryWriter.Write(current.CantidadUniversosSPIOUT.Count);
							foreach (int current3 in current.CantidadUniversosSPIOUT)
							{
								int value2 = current3;
								binaryWriter.Write(value2);
							}
						}
						// The auxiliary record is read from a deep copy of m_layerxrcaux. The copy
						// is made before the count test, so it is taken even when nothing from it
						// is written.
						LayerXRCNet layerXRCNet = Estaticos.DeepClone<LayerXRCNet>(this.m_layerxrcaux);
						// No flag marks whether the auxiliary record is present. A reader decides
						// from the interface count written earlier, reading one more record only
						// when that count was above zero.
						if (this.m_layerxrcnet.Count > 0)
						{
							// Same field order as each interface record above, so the same reading
							// code can parse it.
							binaryWriter.Write(layerXRCNet.CantidadPuertos);
							binaryWriter.Write(layerXRCNet.CantidadUniversosDMX);
							binaryWriter.Write(layerXRCNet.CantidadUniversosSPI);
							binaryWriter.Write(layerXRCNet.IpNetint[0]);
							binaryWriter.Write(layerXRCNet.IpNetint[1]);
							binaryWriter.Write(layerXRCNet.IpNetint[2]);
							binaryWriter.Write(layerXRCNet.IpNetint[3]);
							binaryWriter.Write(layerXRCNet.LiberaArtNet);
							binaryWriter.Write(layerXRCNet.MacNetInt[0]);
							binaryWriter.Write(layerXRCNet.MacNetInt[1]);
							binaryWriter.Write(layerXRCNet.MacNetInt[2]);
							binaryWriter.Write(layerXRCNet.MacNetInt[3]);
							binaryWriter.Write(layerXRCNet.MacNetInt[4]);
							binaryWriter.Write(layerXRCNet.MacNetInt[5]);
							binaryWriter.Write(layerXRCNet.Manufactura);
							binaryWriter.Write(layerXRCNet.NoInterfase);
							binaryWriter.Write(layerXRCNet.Nombre);
							binaryWriter.Write(layerXRCNet.Password);
							binaryWriter.Write(layerXRCNet.PuertoInterfase);
							binaryWriter.Write(layerXRCNet.SubNetInt[0]);
							binaryWriter.Write(layerXRCNet.SubNetInt[1]);
							binaryWriter.Write(layerXRCNet.SubNetInt[2]);
							binaryWriter.Write(layerXRCNet.SubNetInt[3]);
							binaryWriter.Write(Convert.ToByte(layerXRCNet.TypeChip));
							binaryWriter.Write(layerXRCNet.Version);
							// As in each interface record, the output lists end the record and
							// nothing follows them in the stream.
							binaryWriter.Write(layerXRCNet.CantidadUniversosDMXOUT.Count);
							foreach (int current4 in layerXRCNet.CantidadUniversosDMXOUT)
							{
								int value3 = current4;
								binaryWriter.Write(value3);
							}
							binaryWriter.Write(layerXRCNet.CantidadUniversosSPIOUT.Count);
							foreach (int current5 in layerXRCNet.CantidadUniversosSPIOUT)
							{
								int value4 = current5;
								binaryWriter.Write(value4);
							}
						}
					}
					// Taken only after the writer is disposed and the stream closed, so the
					// flushed bytes are all included.
					result = memoryStream.ToArray();
				}
				return result;
			}
		}
	}
}
