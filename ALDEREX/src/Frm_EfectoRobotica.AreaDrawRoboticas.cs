/*
 * Runs the scene strip and the fixture-selection drawing area of the robotics effect form, with
 * most state held in static fields of VariablesGlobal. Adding a scene builds sequence data, an
 * empty group entry and a scene button; pressing a scene button selects its index. Mouse events on
 * the drawing area go through the fixtures that ObtieneIndiceRobotica accepts for the current
 * interface and universe and whose model matches the selected model button, and test the pointer
 * or drag box against RectRobot. A separate counter indexes RectRobot and advances only for
 * fixtures that pass the filter. Hits set or clear Flag_Click and the current group's
 * FlagClickRobot, then DibujaRobotsSelected redraws and a translucent box marks the drag. The
 * output buttons switch universe and re-click the model and layer buttons so the view is rebuilt
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LAYERDATOS;
using System.Linq;
using RCLightningWifiLib;
using System.Management;
namespace ALDEREX
{
	public partial class Frm_EfectoRobotica : Form
	{
		/// <summary>
		/// Adds a new scene and makes it current, keeping banderaPlayindividual true while it
		/// works. Both branches below leave IndiceEscena equal to Btn_Escena.Count. With 3 buttons,
		/// index 1 jumps to 3 and index 2 steps to 3, so the new scene always goes after the
		/// existing ones.
		/// </summary>
		private void Btn_agregarEscena_Click(object sender, EventArgs e)
		{
			VariablesGlobal.banderaPlayindividual = true;
			if (VariablesGlobal.IndiceEscena != VariablesGlobal.Btn_Escena.Count - 1)
			{
				VariablesGlobal.IndiceEscena = VariablesGlobal.Btn_Escena.Count;
			}
			else
			{
				VariablesGlobal.IndiceEscena++;
			}
			// Sequence storage for the new index is created before any code below reads
			// PointerSecuPlay[IndiceEscena].
			VariablesGlobal.AgregarSecuencia();
			VariablesGlobal.AgregarSecuenciaPlay();
			// Leaves both play modes off and shows the play and test buttons as off, so the new
			// scene opens in manual editing with the edit panels enabled.
			VariablesGlobal.Flag_Play = (VariablesGlobal.Flag_PlaySecuencias = false);
			this.Btn_PlaySecuencias.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_PlaySecuencias.ForeColor = Color.White;
			this.Btn_PlayTestFunction.Enabled = true;
			this.Btn_PlayTestFunction.ForeColor = Color.White;
			this.Btn_Agregar.Enabled = true;
			this.Btn_Eliminar.Enabled = true;
			this.Btn_LimpiarEfectos.Enabled = true;
			this.BtnLimpiarAll.Enabled = true;
			this.PanelBtnLayer.Enabled = true;
			this.PanelEfx.Enabled = true;
			this.PnlSave.Enabled = true;
			Frm_EfectoRobotica.Typeeffect = Numerador.FuncionMoverRobotica.Manual;
			this.Btn_ResetEfectos.Enabled = false;
			VariablesGlobal.Flag_PlayFuntion = false;
			this.Btn_PlayTestFunction.BackgroundImage = this.imgn[this.Btn_off].Image;
			VariablesGlobal.Flag_Play = false;
			this.Btn_PlayTestFunction.ForeColor = Color.White;
			this.Btn_Funcion.Text = "Manual";
			// Each scene gets one group entry with a single name, "Grupo1", and an empty selection
			// list. Later code reads GrupoEscenas[IndiceEscena], so this Add must come before
			// those reads.
			VariablesGlobal.GrupoEscenas.Add(new GruposEscenas
			{
				Name = new List<string>
				{
					"Grupo1"
				},
				GrpSelected = new List<GrupoSelect>()
			});
			this.AgregaGrupoRoboticasClicks();
			// This text is replaced further down by the group's name.
			this.lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo.ToString();
			// The strip holds at most 13 buttons, indices 0 to 12. Past that no button is made,
			// the index is set back to 12, and the last existing button is clicked below.
			if (VariablesGlobal.IndiceEscena < 13)
			{
				this.AgregaLayersModelos();
				VariablesGlobal.Btn_Escena.Add(new Button());
				// Buttons sit in one row. LocationXBtnEscena is the running x offset and grows by
				// each new button's width.
				this.panelEscenas.Controls.Add(VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena]);
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Location = new Point(2 + VariablesGlobal.LocationXBtnEscena, 2);
				// The button's Name holds its scene index as text; Btn_Escena_MouseDown parses it
				// back with Convert.ToInt16.
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Name = VariablesGlobal.IndiceEscena.ToString();
				// The label is 1-based: the button added at index 3 shows "Escena4".
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Text = "Escena" + VariablesGlobal.Btn_Escena.Count;
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].FlatStyle = FlatStyle.Popup;
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].BackgroundImage = this.imgn[this.Btn_off].Image;
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].BackgroundImageLayout = ImageLayout.Stretch;
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].ForeColor = Color.FromArgb(200, 200, 200);
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Click += this.Btn_Escena_Click;
				VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].MouseDown += this.Btn_Escena_MouseDown;
				VariablesGlobal.LocationXBtnEscena += VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Width;
			}
			else
			{
				VariablesGlobal.IndiceEscena = 12;
			}
			// A new scene starts at its first sequence, and the label shows this as 1.
			VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
			this.lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
			VariablesGlobal.ResetEfectos();
			// Group numbers are stored from 0 and shown from 1.
			this.LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
			this.lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];
			// Assigns LayerRbtica to LayerRbticaMomentaneo before the scene button's click handler
			// runs.
			VariablesGlobal.LayerRbticaMomentaneo = VariablesGlobal.LayerRbtica;
			// Clicking the scene's button in code runs Btn_Escena_Click, so a new scene loads the
			// same way as one the user picks.
			VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].PerformClick();
			VariablesGlobal.banderaPlayindividual = false;
		}
		/// <summary>
		/// Any mouse button makes the pressed scene current by reading the index stored in the
		/// button's Name. A right press also opens the scene edit dialog at the pointer's screen
		/// position. ShowDialog is modal, so this handler waits until the dialog closes.
		/// </summary>
		private void Btn_Escena_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			VariablesGlobal.IndiceEscena = Convert.ToInt16(button.Name);
			if (e.Button == MouseButtons.Right)
			{
				int x = Control.MousePosition.X;
				int y = Control.MousePosition.Y;
				Form_EditBtnEscena.frmeditlayernameEscena.Location = new Point(x, y);
				Form_EditBtnEscena.frmeditlayernameEscena.ShowDialog();
			}
		}
		/// <summary>
		/// Replaces the drawing area's image with a new blank bitmap of the area's size, which
		/// removes the previous selection box and markings before the next redraw.
		/// </summary>
		private void PreparaAreaDrwaRoboticas()
		{
			this.BmpDiplayMatriz = new Bitmap(this.AreaDrawRoboticas.Width, this.AreaDrawRoboticas.Height);
			this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
		}
		/// <summary>
		/// Returns true when any group of the current scene has FlagClickRobot set for fixture
		/// nrbt, including the current group. It returns false when the scene has no groups. Each
		/// group's Robots list must have more than nrbt entries.
		/// </summary>
		private bool ExisteRooticaEnGrupo(int nrbt)
		{
			bool result = false;
			for (int i = 0; i < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; i++)
			{
				if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[nrbt].FlagClickRobot)
				{
					result = true;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// The press point serves both as the hit-test point and as the drag origin for
		/// AreaDrawRoboticas_MouseMove.
		/// </summary>
		private void AreaDrawRoboticas_MouseDown(object sender, MouseEventArgs e)
		{
			this.currentPoint = new PointF((float)e.X, (float)e.Y);
			this.PosicionMouseInit.X = e.X;
			this.PosicionMouseInit.Y = e.Y;
			this.PreparaAreaDrwaRoboticas();
			int num = 0;
			int num2 = 0;
			if (e.Button == MouseButtons.Left)
			{
				// Left press selects the fixture under the pointer. The loop does not stop at the
				// first hit, so every matching rectangle that contains the point is handled.
				for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
				{
					// A result of -1 means the fixture at this position is not on the current
					// interface and universe, so it is skipped without advancing num2.
					num = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
					if (num != -1)
					{
						string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
						VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
						if (VariablesGlobal.Robotica[num].Modelo == modelo)
						{
							// num2 counts only fixtures that pass both checks, so RectRobot is
							// read in the order of the filtered fixtures, not in the order of
							// Robotica.
							if (VariablesGlobal.RectRobot[num2].Contains(this.currentPoint))
							{
								// A fixture already in any group of this scene is not selected
								// again. The handler redraws and returns at once, so later
								// fixtures are not tested on this press.
								if (this.ExisteRooticaEnGrupo(i))
								{
									this.DibujaRobotsSelected();
									return;
								}
								// Two flags are set: the fixture's own Flag_Click and the current
								// group's FlagClickRobot at loop position i.
								VariablesGlobal.Robotica[num].Flag_Click = true;
								VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots[i].FlagClickRobot = true;
							}
							num2++;
						}
					}
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				// Right press clears both flags for the fixture under the pointer, and unlike the
				// left press it does not check group membership.
				for (int j = 0; j < VariablesGlobal.Robotica.Count; j++)
				{
					num = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, j);
					if (num != -1)
					{
						string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
						VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
						if (VariablesGlobal.Robotica[num].Modelo == modelo)
						{
							if (VariablesGlobal.RectRobot[num2].Contains(this.currentPoint))
							{
								VariablesGlobal.Robotica[num].Flag_Click = false;
								VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots[j].FlagClickRobot = false;
							}
							num2++;
						}
					}
				}
			}
			this.DibujaRobotsSelected();
		}
		/// <summary>
		/// Clears Flag_Click on every fixture whose model, interface and universe match the current
		/// selection. It also clears the current group's FlagClickRobot at the position held in
		/// num2. That position comes from ObtieneIndiceRobotica for this i, or is 0 when that call
		/// returns -1.
		/// </summary>
		private void LimpiaRobotsClick()
		{
			int num = 0;
			int num2 = 0;
			for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
			{
				num = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
				num2 = num;
				if (num == -1)
				{
					num2 = 0;
					num = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
				}
				string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
				VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
				if (VariablesGlobal.Robotica[i].Modelo == modelo && VariablesGlobal.Robotica[i].No_interfase == this.No_InterfaseRobotica && VariablesGlobal.Robotica[i].No_Universo == VariablesGlobal.UniversoDMX512)
				{
					VariablesGlobal.Robotica[i].Flag_Click = false;
					int no_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
					VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[no_Grupo].Robots[num2].FlagClickRobot = false;
					num2++;
				}
			}
		}
		/// <summary>
		/// Finds the first filtered fixture whose rectangle contains currentPoint, loads its model,
		/// address and make, and draws the info cursor. It stops at that first hit. This filter
		/// also compares the interface on Robotica, and num2 advances only for fixtures that pass
		/// it.
		/// </summary>
		private void DetectaQueRobotEs()
		{
			int num = 0;
			int num2 = 0;
			for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
			{
				num = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
				if (num != -1)
				{
					string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
					VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
					if (VariablesGlobal.Robotica[num].Modelo == modelo && VariablesGlobal.Robotica[num].No_interfase == this.No_InterfaseRobotica)
					{
						if (VariablesGlobal.RectRobot[num2].Contains(this.currentPoint))
						{
							this.LeerModeloDireccionMarca(num);
							this.DrawCursorInfoRobotica();
							break;
						}
						num2++;
					}
				}
			}
		}
		/// <summary>
		/// Hover events carry no position, so the test uses the last point stored by MouseDown or
		/// MouseMove.
		/// </summary>
		private void AreaDrawRoboticas_MouseHover(object sender, EventArgs e)
		{
			this.DetectaQueRobotEs();
		}
		/// <summary>
		/// Each move clears the selection box and updates the hover info. A left drag selects the
		/// boxed fixtures and a right drag clears them, and both repaint the area. A move with no
		/// button pressed only refreshes the hover info.
		/// </summary>
		private void AreaDrawRoboticas_MouseMove(object sender, MouseEventArgs e)
		{
			VariablesGlobal.RectRobotSeleccion = new RectangleF(0f, 0f, 0f, 0f);
			this.Cursor = Cursors.Default;
			this.currentPoint = new PointF((float)e.X, (float)e.Y);
			this.DetectaQueRobotEs();
			if (e.Button == MouseButtons.Left)
			{
				this.BmpDiplayMatriz = new Bitmap(this.AreaDrawRoboticas.Width, this.AreaDrawRoboticas.Height);
				this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
				this.PosicionMouseFinal.X = e.X;
				this.PosicionMouseFinal.Y = e.Y;
				// Width and height are absolute values, and each quadrant case below picks the
				// top-left corner.
				int num = Math.Abs(this.PosicionMouseInit.X - this.PosicionMouseFinal.X);
				int num2 = Math.Abs(this.PosicionMouseInit.Y - this.PosicionMouseFinal.Y);
				// For example, a press at (50,40) and current point (20,90) match the second case
				// and give the box (20,40,30,50). The comparisons are strict, so when either axis
				// has not moved no case applies and the box stays empty from the reset above.
				if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseInit.X, (float)this.PosicionMouseInit.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseFinal.X, (float)this.PosicionMouseInit.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseInit.X, (float)this.PosicionMouseFinal.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseFinal.X, (float)this.PosicionMouseFinal.Y, (float)num, (float)num2);
				}
				// A move back onto the press point leaves both axes equal, so nothing is selected.
				if (this.PosicionMouseInit.X != this.PosicionMouseFinal.X || this.PosicionMouseInit.Y != this.PosicionMouseFinal.Y)
				{
					int num3 = 0;
					int num4 = 0;
					// num4 walks Robotica and num3 counts filtered fixtures, so it matches the
					// RectRobot order used in MouseDown.
					while (num4 < VariablesGlobal.Robotica.Count)
					{
						int num5 = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, num4);
						if (num5 != -1)
						{
							string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
							VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
							if (VariablesGlobal.Robotica[num5].Modelo == modelo)
							{
								PointF loc = new PointF(VariablesGlobal.RectRobot[num3].Location.X + (float)VariablesGlobal.RectRobot[num3].Width, VariablesGlobal.RectRobot[num3].Location.Y);
								PointF loc2 = new PointF(VariablesGlobal.RectRobot[num3].Location.X + (float)VariablesGlobal.RectRobot[num3].Width, VariablesGlobal.RectRobot[num3].Location.Y + (float)VariablesGlobal.RectRobot[num3].Height);
								PointF loc3 = new PointF(VariablesGlobal.RectRobot[num3].Location.X, VariablesGlobal.RectRobot[num3].Location.Y + (float)VariablesGlobal.RectRobot[num3].Height);
								// A fixture counts as boxed when the box holds its whole
								// rectangle, or its top-right, bottom-right or bottom-left corner.
								if (VariablesGlobal.RectRobotSeleccion.Contains(VariablesGlobal.RectRobot[num3]) || VariablesGlobal.RectRobotSeleccion.Contains(loc) || VariablesGlobal.RectRobotSeleccion.Contains(loc2) || VariablesGlobal.RectRobotSeleccion.Contains(loc3))
								{
									// When a boxed fixture already belongs to a group other than
									// the current one, the box is painted and the drag stops there.
									// Fixtures later in the order are then not selected during
									// this move.
									if (this.ExisteRooticaEnGrupo(num3) && !VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots[num3].FlagClickRobot)
									{
										// The box is painted here because the return below skips
										// the painting at the end of this branch.
										Graphics graphics = Graphics.FromImage(this.BmpDiplayMatriz);
										try
										{
											Brush brush = new SolidBrush(Color.FromArgb(90, 70, 70, 70));
											if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
											{
												graphics.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseInit.Y, num, num2);
											}
											else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
											{
												graphics.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseInit.Y, num, num2);
											}
											else if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
											{
												graphics.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseFinal.Y, num, num2);
											}
											else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
											{
												graphics.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseFinal.Y, num, num2);
											}
										}
										finally
										{
											if (graphics != null)
											{
												graphics.Dispose();
											}
										}
										this.DibujaRobotsSelected();
										return;
									}
									// Sets Flag_Click on Robotica at loop position num4, and the
									// group flag at layout position num3.
									VariablesGlobal.Robotica[num4].Flag_Click = true;
									VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots[num3].FlagClickRobot = true;
								}
								num3++;
							}
						}
						num4++;
					}
				}
				// The selection marks are drawn first, then a gray box with alpha 90 is painted
				// over them on the same bitmap.
				this.DibujaRobotsSelected();
				Graphics graphics2 = Graphics.FromImage(this.BmpDiplayMatriz);
				try
				{
					Brush brush = new SolidBrush(Color.FromArgb(90, 70, 70, 70));
					if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
					{
						graphics2.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseInit.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
					{
						graphics2.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseInit.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
					{
						graphics2.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseFinal.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
					{
						graphics2.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseFinal.Y, num, num2);
					}
					// The return ends the handler after the left-drag painting; the finally block
					// still disposes the Graphics.
					return;
				}
				finally
				{
					if (graphics2 != null)
					{
						graphics2.Dispose();
					}
				}
			}
			// Right drag builds the same normalized box as the left drag and clears both flags on
			// every boxed fixture, with no group check, then repaints with the same overlay.
			if (e.Button == MouseButtons.Right)
			{
				this.BmpDiplayMatriz = new Bitmap(this.AreaDrawRoboticas.Width, this.AreaDrawRoboticas.Height);
				this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
				this.PosicionMouseFinal.X = e.X;
				this.PosicionMouseFinal.Y = e.Y;
				int num = Math.Abs(this.PosicionMouseInit.X - this.PosicionMouseFinal.X);
				int num2 = Math.Abs(this.PosicionMouseInit.Y - this.PosicionMouseFinal.Y);
				if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseInit.X, (float)this.PosicionMouseInit.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseFinal.X, (float)this.PosicionMouseInit.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseInit.X, (float)this.PosicionMouseFinal.Y, (float)num, (float)num2);
				}
				else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
				{
					VariablesGlobal.RectRobotSeleccion = new RectangleF((float)this.PosicionMouseFinal.X, (float)this.PosicionMouseFinal.Y, (float)num, (float)num2);
				}
				if (this.PosicionMouseInit.X != this.PosicionMouseFinal.X || this.PosicionMouseInit.Y != this.PosicionMouseFinal.Y)
				{
					int num3 = 0;
					int num4 = 0;
					while (num4 < VariablesGlobal.Robotica.Count)
					{
						int num5 = VariablesGlobal.ObtieneIndiceRobotica(this.No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, num4);
						if (num5 != -1)
						{
							string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
							VariablesGlobal.ObtieneIndiceBtnRobot(modelo);
							if (VariablesGlobal.Robotica[num5].Modelo == modelo)
							{
								PointF loc = new PointF(VariablesGlobal.RectRobot[num3].Location.X + (float)VariablesGlobal.RectRobot[num3].Width, VariablesGlobal.RectRobot[num3].Location.Y);
								PointF loc2 = new PointF(VariablesGlobal.RectRobot[num3].Location.X + (float)VariablesGlobal.RectRobot[num3].Width, VariablesGlobal.RectRobot[num3].Location.Y + (float)VariablesGlobal.RectRobot[num3].Height);
								PointF loc3 = new PointF(VariablesGlobal.RectRobot[num3].Location.X, VariablesGlobal.RectRobot[num3].Location.Y + (float)VariablesGlobal.RectRobot[num3].Height);
								if (VariablesGlobal.RectRobotSeleccion.Contains(VariablesGlobal.RectRobot[num3]) || VariablesGlobal.RectRobotSeleccion.Contains(loc) || VariablesGlobal.RectRobotSeleccion.Contains(loc2) || VariablesGlobal.RectRobotSeleccion.Contains(loc3))
								{
									VariablesGlobal.Robotica[num4].Flag_Click = false;
									VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots[num3].FlagClickRobot = false;
								}
								num3++;
							}
						}
						num4++;
					}
				}
				this.DibujaRobotsSelected();
				Graphics graphics3 = Graphics.FromImage(this.BmpDiplayMatriz);
				try
				{
					Brush brush = new SolidBrush(Color.FromArgb(90, 70, 70, 70));
					if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
					{
						graphics3.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseInit.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y < this.PosicionMouseFinal.Y)
					{
						graphics3.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseInit.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X < this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
					{
						graphics3.FillRectangle(brush, this.PosicionMouseInit.X, this.PosicionMouseFinal.Y, num, num2);
					}
					else if (this.PosicionMouseInit.X > this.PosicionMouseFinal.X && this.PosicionMouseInit.Y > this.PosicionMouseFinal.Y)
					{
						graphics3.FillRectangle(brush, this.PosicionMouseFinal.X, this.PosicionMouseFinal.Y, num, num2);
					}
				}
				finally
				{
					if (graphics3 != null)
					{
						graphics3.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Replaces the drawing area's image with a new blank bitmap of the area's size, the same
		/// steps as PreparaAreaDrwaRoboticas.
		/// </summary>
		private void LimpiarAreaDibujoRobots()
		{
			this.BmpDiplayMatriz = new Bitmap(this.AreaDrawRoboticas.Width, this.AreaDrawRoboticas.Height);
			this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
		}
		/// <summary>
		/// Switches the editor to universe 0. The steps run in this order: reset the model index,
		/// clear the drawing, rebuild the universe controls, and zero ContarCanalesRoboticas. Then
		/// the area is filled again by clicking model and layer buttons in code.
		/// </summary>
		private void Btn_Out1_Click(object sender, EventArgs e)
		{
			VariablesGlobal.UniversoDMX512 = 0;
			this.No_BtnModeloRobot = 0;
			this.LimpiarAreaDibujoRobots();
			this.InitComponentUni();
			FunctionEfect.ContarCanalesRoboticas = 0;
			// With two or more model buttons the second one, index 1, is clicked. With one button
			// the first is clicked, and with none no model click happens.
			if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
			{
				if (VariablesGlobal.Btn_ModeloRobot.Count > 1)
				{
					VariablesGlobal.Btn_ModeloRobot[1].PerformClick();
				}
				else
				{
					VariablesGlobal.Btn_ModeloRobot[0].PerformClick();
				}
			}
			// Clicks the last layer-effect button. The clamp to 0 and the Count check mean nothing
			// is clicked when there are no layer buttons.
			int num = VariablesGlobal.Btn_LayerEfecto.Count - 1;
			if (num < 0)
			{
				num = 0;
			}
			if (VariablesGlobal.Btn_LayerEfecto.Count > 0)
			{
				VariablesGlobal.Btn_LayerEfecto[num].PerformClick();
			}
			// Only the active output button gets the on image and black text; the other three are
			// shown off with white text.
			this.Btn_Out1.BackgroundImage = this.imgn[this.Btn_On].Image;
			this.Btn_Out2.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out3.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out4.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out1.ForeColor = Color.Black;
			this.Btn_Out2.ForeColor = Color.White;
			this.Btn_Out3.ForeColor = Color.White;
			this.Btn_Out4.ForeColor = Color.White;
		}
		/// <summary>
		/// Same steps as Btn_Out1_Click, for universe 1; only button 2 is shown as active.
		/// </summary>
		private void Btn_Out2_Click(object sender, EventArgs e)
		{
			VariablesGlobal.UniversoDMX512 = 1;
			this.No_BtnModeloRobot = 0;
			this.LimpiarAreaDibujoRobots();
			this.InitComponentUni();
			FunctionEfect.ContarCanalesRoboticas = 0;
			if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
			{
				if (VariablesGlobal.Btn_ModeloRobot.Count > 1)
				{
					VariablesGlobal.Btn_ModeloRobot[1].PerformClick();
				}
				else
				{
					VariablesGlobal.Btn_ModeloRobot[0].PerformClick();
				}
			}
			int num = VariablesGlobal.Btn_LayerEfecto.Count - 1;
			if (num < 0)
			{
				num = 0;
			}
			if (VariablesGlobal.Btn_LayerEfecto.Count > 0)
			{
				VariablesGlobal.Btn_LayerEfecto[num].PerformClick();
			}
			this.Btn_Out1.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out2.BackgroundImage = this.imgn[this.Btn_On].Image;
			this.Btn_Out3.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out4.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out1.ForeColor = Color.White;
			this.Btn_Out2.ForeColor = Color.Black;
			this.Btn_Out3.ForeColor = Color.White;
			this.Btn_Out4.ForeColor = Color.White;
		}
		/// <summary>
		/// Same steps as Btn_Out1_Click, for universe 2; only button 3 is shown as active.
		/// </summary>
		private void Btn_Out3_Click(object sender, EventArgs e)
		{
			VariablesGlobal.UniversoDMX512 = 2;
			this.No_BtnModeloRobot = 0;
			this.LimpiarAreaDibujoRobots();
			this.InitComponentUni();
			FunctionEfect.ContarCanalesRoboticas = 0;
			if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
			{
				if (VariablesGlobal.Btn_ModeloRobot.Count > 1)
				{
					VariablesGlobal.Btn_ModeloRobot[1].PerformClick();
				}
				else
				{
					VariablesGlobal.Btn_ModeloRobot[0].PerformClick();
				}
			}
			int num = VariablesGlobal.Btn_LayerEfecto.Count - 1;
			if (num < 0)
			{
				num = 0;
			}
			if (VariablesGlobal.Btn_LayerEfecto.Count > 0)
			{
				VariablesGlobal.Btn_LayerEfecto[num].PerformClick();
			}
			this.Btn_Out1.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out2.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out3.BackgroundImage = this.imgn[this.Btn_On].Image;
			this.Btn_Out4.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out1.ForeColor = Color.White;
			this.Btn_Out2.ForeColor = Color.White;
			this.Btn_Out3.ForeColor = Color.Black;
			this.Btn_Out4.ForeColor = Color.White;
		}
		/// <summary>
		/// Same steps as Btn_Out1_Click, for universe 3; only button 4 is shown as active.
		/// </summary>
		private void Btn_Out4_Click(object sender, EventArgs e)
		{
			VariablesGlobal.UniversoDMX512 = 3;
			this.No_BtnModeloRobot = 0;
			this.LimpiarAreaDibujoRobots();
			this.InitComponentUni();
			FunctionEfect.ContarCanalesRoboticas = 0;
			if (VariablesGlobal.Btn_ModeloRobot.Count > 0)
			{
				if (VariablesGlobal.Btn_ModeloRobot.Count > 1)
				{
					VariablesGlobal.Btn_ModeloRobot[1].PerformClick();
				}
				else
				{
					VariablesGlobal.Btn_ModeloRobot[0].PerformClick();
				}
			}
			int num = VariablesGlobal.Btn_LayerEfecto.Count - 1;
			if (num < 0)
			{
				num = 0;
			}
			if (VariablesGlobal.Btn_LayerEfecto.Count > 0)
			{
				VariablesGlobal.Btn_LayerEfecto[num].PerformClick();
			}
			this.Btn_Out1.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out2.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out3.BackgroundImage = this.imgn[this.Btn_off].Image;
			this.Btn_Out4.BackgroundImage = this.imgn[this.Btn_On].Image;
			this.Btn_Out1.ForeColor = Color.White;
			this.Btn_Out2.ForeColor = Color.White;
			this.Btn_Out3.ForeColor = Color.White;
			this.Btn_Out4.ForeColor = Color.Black;
		}
		/// <summary>
		/// Returns 0 for every input and reads neither parameter.
		/// </summary>
		public static int INDICEMASTERPlay(int nscna, int nout)
		{
			int result = 0;
			return result;
		}
		/// <summary>
		/// Rebuilds the three per-slider lists of the layer that INDICEMASTER returns; a result of
		/// -1 leaves every layer unchanged.
		/// </summary>
		private void AgregaBanderasAsignacion()
		{
			int num = VariablesGlobal.INDICEMASTER();
			if (num != -1)
			{
				VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Clear();
				// The Clear just above empties FlagAsignacionGral, so this test holds each time
				// and all three lists are rebuilt from empty.
				if (VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Count <= 0)
				{
					VariablesGlobal.LayerRbtica[num].FlagManual.Clear();
					VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Clear();
					VariablesGlobal.LayerRbtica[num].CanalesDMX.Clear();
					// Adds one entry to each list per slider: FlagManual false, FlagAsignacionGral
					// false and CanalesDMX 0. With Total_Slider 16 each list ends with 16 entries.
					// The inner test holds on every pass, because the count grows from 0 to
					// Total_Slider minus 1. A Total_Slider of 0 or less leaves the lists empty.
					for (int i = 0; i < this.Total_Slider; i++)
					{
						if (VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Count >= 0 && VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Count < this.Total_Slider)
						{
							VariablesGlobal.LayerRbtica[num].FlagManual.Add(false);
							VariablesGlobal.LayerRbtica[num].FlagAsignacionGral.Add(false);
							VariablesGlobal.LayerRbtica[num].CanalesDMX.Add(0);
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the add-effect flag and manual effect type before AgregaEfectos runs, so the new
		/// effect is added in manual mode.
		/// </summary>
		private void Btn_Agregar_Click(object sender, EventArgs e)
		{
			VariablesGlobal.Flag_AgregarEfecto = true;
			Frm_EfectoRobotica.Typeeffect = Numerador.FuncionMoverRobotica.Manual;
			this.AgregaEfectos();
		}
	}
}
