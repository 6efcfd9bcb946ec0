/*
 * Lets the user select, drag and reassign pixels on the Frm_Matrix grid, and refreshes the form's
 * pixel-count labels. SelectPixelesToMover gathers the pixels inside a dragged rectangle into
 * VariablesGlobal.CopiarMatriz and snapshots their start positions in MatrizPixelesReal.
 * MoverPixeles then offsets those snapshots by the pointer's distance from the click anchor
 * PXClick/PYClick and writes the new positions back into MatrizPixeles, matched by No_Pixel. So
 * SelectPixelesToMover must run before MoverPixeles. Set_IntiPixel moves a run of pixels from one
 * interface output to the selected one and keeps the ConfigMODE counts in step; ShowValoresText
 * fills the labels from ConfigMODE and MatrizPixeles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
	// Token: 0x020000FB RID: 251
	public partial class Frm_Matrix : Form
	{
		// Token: 0x06000FE7 RID: 4071 RVA: 0x000FE73C File Offset: 0x000FC93C
		public void ShowValoresText()
		{
			// Total_pixeles is zeroed before and after ObtieneToralPix, so the loop below starts
			// from zero whatever that call leaves in it.
			Frm_Matrix.Total_pixeles = 0;
			int num = 0;
			this.ObtieneToralPix();
			int num2 = 0;
			int num3 = 0;
			Frm_Matrix.Total_pixeles = 0;
			for (int num4 = 0; num4 < VariablesGlobal.TOTAL_INTERFACE; num4++)
			{
				for (int num5 = 0; num5 < 16; num5++)
				{
					// The count rule depends on chip type. DINAMICO adds Total_Pix, or Total_Pix /
					// 3 on a robot interface. DMX512 adds Total_Pix / 3, and only on non-robot
					// interfaces. Any other chip adds the output's No_PixelesOUT entry on
					// non-robot interfaces.
					int num6 = VariablesGlobal.ObtieneIndiceConfigMODE(num4);
					if (num6 != -1)
					{
						if (VariablesGlobal.ConfigMODE[num6].TipoChip == Numerador.ChipType.DINAMICO)
						{
							if (VariablesGlobal.Flag_IsRobot[num4])
							{
								num2 += VariablesGlobal.ConfigMODE[num6].Total_Pix / 3;
								Frm_Matrix.Total_pixeles += VariablesGlobal.ConfigMODE[num6].Total_Pix / 3;
							}
							else
							{
								num2 += VariablesGlobal.ConfigMODE[num6].Total_Pix;
								Frm_Matrix.Total_pixeles += VariablesGlobal.ConfigMODE[num6].Total_Pix;
							}
						}
						else if (VariablesGlobal.ConfigMODE[num6].TipoChip == Numerador.ChipType.DMX512)
						{
							if (!VariablesGlobal.Flag_IsRobot[num4])
							{
								num2 += VariablesGlobal.ConfigMODE[num6].Total_Pix / 3;
								Frm_Matrix.Total_pixeles += VariablesGlobal.ConfigMODE[num6].Total_Pix / 3;
							}
						}
						else if (!VariablesGlobal.Flag_IsRobot[num4])
						{
							num3 += VariablesGlobal.ConfigMODE[num6].No_PixelesOUT[num5];
							Frm_Matrix.Total_pixeles += VariablesGlobal.ConfigMODE[num6].No_PixelesOUT[num5];
						}
					}
					else
					{
						// An interface with no ConfigMODE entry (index -1) zeroes all running
						// sums, so only interfaces after the last unconfigured one contribute.
						num3 = 0;
						Frm_Matrix.Total_pixeles = 0;
						num2 = 0;
					}
				}
			}
			// The pixel label for the selected interface shows Total_Pix / 3 for robot interfaces
			// and for DMX512, so 300 shows as "100". Other cases show Total_Pix, and "0" is shown
			// when no config exists.
			num = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
			if (num != -1)
			{
				if (VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface])
				{
					this.Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[num].Total_Pix / 3);
				}
				else if (VariablesGlobal.ConfigMODE[num].TipoChip == Numerador.ChipType.DMX512)
				{
					this.Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[num].Total_Pix / 3);
				}
				else
				{
					this.Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[num].Total_Pix);
				}
			}
			else
			{
				this.Lbl_No_Pixeles.Text = "0";
			}
			// The total label counts the entries in MatrizPixeles, not the per-interface sums
			// gathered above.
			Frm_Matrix.Total_pixeles = VariablesGlobal.MatrizPixeles.Count;
			this.Lbl_PixelesTotal.Text = " Pixeles : " + Frm_Matrix.Total_pixeles.ToString();
			this.lblPixTot.Text = " Pixeles : " + Frm_Matrix.Total_pixeles.ToString();
			num = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
			if (num != -1)
			{
				// Each of the 16 output labels reads one No_PixelesOUT entry, so that list must
				// hold at least 16 items.
				this.Lbl_SizeG1.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[0].ToString();
				this.Lbl_SizeG2.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[1].ToString();
				this.Lbl_SizeG3.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[2].ToString();
				this.Lbl_SizeG4.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[3].ToString();
				this.Lbl_SizeG5.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[4].ToString();
				this.Lbl_SizeG6.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[5].ToString();
				this.Lbl_SizeG7.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[6].ToString();
				this.Lbl_SizeG8.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[7].ToString();
				this.Lbl_SizeG9.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[8].ToString();
				this.Lbl_SizeG10.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[9].ToString();
				this.Lbl_SizeG11.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[10].ToString();
				this.Lbl_SizeG12.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[11].ToString();
				this.Lbl_SizeG13.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[12].ToString();
				this.Lbl_SizeG14.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[13].ToString();
				this.Lbl_SizeG15.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[14].ToString();
				this.Lbl_SizeG16.Text = VariablesGlobal.ConfigMODE[num].No_PixelesOUT[15].ToString();
				this.Lbl_Chip.Text = this.Cb_TipoChip.Text;
			}
			else
			{
				this.Lbl_SizeG1.Text = "0";
				this.Lbl_SizeG2.Text = "0";
				this.Lbl_SizeG3.Text = "0";
				this.Lbl_SizeG4.Text = "0";
				this.Lbl_SizeG5.Text = "0";
				this.Lbl_SizeG6.Text = "0";
				this.Lbl_SizeG7.Text = "0";
				this.Lbl_SizeG8.Text = "0";
				this.Lbl_SizeG9.Text = "0";
				this.Lbl_SizeG10.Text = "0";
				this.Lbl_SizeG11.Text = "0";
				this.Lbl_SizeG12.Text = "0";
				this.Lbl_SizeG13.Text = "0";
				this.Lbl_SizeG14.Text = "0";
				this.Lbl_SizeG15.Text = "0";
				this.Lbl_SizeG16.Text = "0";
				this.Lbl_Chip.Text = this.Cb_TipoChip.Text;
			}
			// Only one factory label is refreshed, chosen by whether robotic mode is active.
			if (!varRobotic.flagIsRobotic)
			{
				this.Lbl_FactoryLibrary.Text = this.Sel_LibraryFact.Text;
			}
			else
			{
				this.lblRoboticFact.Text = this.Sel_RoboticFact.Text;
			}
			// A CombiRGB of 0 leaves the combination label blank instead of copying the combo
			// text.
			if (VariablesGlobal.CombiRGB == 0)
			{
				this.Lbl_Combi.Text = "";
			}
			else
			{
				this.Lbl_Combi.Text = this.Cb_CombinacionRgb.Text;
			}
			this.Lbl_Modo.Text = this.Cb_Modo_Conexion.Text;
		}

		// Token: 0x06000FE8 RID: 4072 RVA: 0x000FEC74 File Offset: 0x000FCE74
		private void SelectPixelesToMover()
		{
			int noInterfasePosicion = this.No_InterfasePosicion;
			this.MenorX = 0;
			this.MenorY = 0;
			this.MayorX = 0;
			this.MayorY = 0;
			// MenorX/MayorX and MenorY/MayorY hold the two mouse points with each axis ordered
			// small to large.
			if (this.PosicionMouse[0].X < this.PosicionMouse[1].X)
			{
				this.MenorX = this.PosicionMouse[0].X;
				this.MayorX = this.PosicionMouse[1].X;
			}
			else
			{
				this.MenorX = this.PosicionMouse[1].X;
				this.MayorX = this.PosicionMouse[0].X;
			}
			if (this.PosicionMouse[0].Y < this.PosicionMouse[1].Y)
			{
				this.MenorY = this.PosicionMouse[0].Y;
				this.MayorY = this.PosicionMouse[1].Y;
			}
			else
			{
				this.MenorY = this.PosicionMouse[1].Y;
				this.MayorY = this.PosicionMouse[0].Y;
			}
			Rectangle normalizedRectangle = default(Rectangle);
			// The selection runs from the click anchor minus one on each axis to the second mouse
			// point. For example, PXClick 10 and a release X of 5 give x from 5 to 9.
			normalizedRectangle = Frm_Matrix.GetNormalizedRectangle(Frm_Matrix.PXClick - 1, Frm_Matrix.PYClick - 1, this.PosicionMouse[1].X, this.PosicionMouse[1].Y);
			// Both lists are rebuilt from scratch, and entries are added to them in pairs, so
			// index n refers to the same pixel in each.
			VariablesGlobal.CopiarMatriz.Clear();
			VariablesGlobal.MatrizMover.Clear();
			int num = VariablesGlobal.ObtieneIndiceConfigMODE(noInterfasePosicion);
			int num2 = 0;
			// The bounds are inclusive (<=) because GetNormalizedRectangle returns width x2 - x1.
			// A width of 4 therefore scans 5 columns, taking in both corners.
			for (int i = normalizedRectangle.Y; i <= normalizedRectangle.Y + normalizedRectangle.Height; i++)
			{
				for (int j = normalizedRectangle.X; j <= normalizedRectangle.X + normalizedRectangle.Width; j++)
				{
					// Every grid cell scans the whole MatrizPixeles list. All pixels at a cell are
					// taken, in row-major order by Y and then X.
					for (int k = 0; k < VariablesGlobal.MatrizPixeles.Count; k++)
					{
						if (j == VariablesGlobal.MatrizPixeles[k].X && i == VariablesGlobal.MatrizPixeles[k].Y)
						{
							VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
							VariablesGlobal.CopiarMatriz[num2].Flag_Pixel = true;
							VariablesGlobal.CopiarMatriz[num2].X = VariablesGlobal.MatrizPixeles[k].X;
							VariablesGlobal.CopiarMatriz[num2].Y = VariablesGlobal.MatrizPixeles[k].Y;
							VariablesGlobal.CopiarMatriz[num2].No_Pixel = VariablesGlobal.MatrizPixeles[k].No_Pixel;
							VariablesGlobal.MatrizMover.Add(new MatrizPixel());
							VariablesGlobal.MatrizMover[num2].X = VariablesGlobal.MatrizPixeles[k].X;
							VariablesGlobal.MatrizMover[num2].Y = VariablesGlobal.MatrizPixeles[k].Y;
							VariablesGlobal.MatrizMover[num2].No_Pixel = VariablesGlobal.MatrizPixeles[k].No_Pixel;
							num2++;
						}
					}
				}
			}
			// Three separate deep copies are made: MatrizPixelesReal keeps the start positions
			// that MoverPixeles offsets from, and the other two serve as the original and the
			// rotation base. Later edits to CopiarMatriz do not change them.
			List<MatrizPixel> list = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatriz);
			VariablesGlobal.MatrizPixelesReal.Clear();
			VariablesGlobal.MatrizPixelesReal = new List<MatrizPixel>(list);
			List<MatrizPixel> list2 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatriz);
			VariablesGlobal.CopiarMatrizOriginal.Clear();
			VariablesGlobal.CopiarMatrizOriginal = new List<MatrizPixel>(list2);
			List<MatrizPixel> list3 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatriz);
			VariablesGlobal.CopiarMatrizRotar.Clear();
			VariablesGlobal.CopiarMatrizRotar = new List<MatrizPixel>(list3);
			// Rotation restarts at 0 for each new selection.
			VariablesGlobal.RotacionMatrix = 0;
			// BuscaMayorMenorPixel sets menorx, menory, wr and hr from the selected pixels, and
			// the move rectangle is fitted to that box.
			VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.CopiarMatriz);
			this.rectmover.X = VariablesGlobal.menorx;
			this.rectmover.Y = VariablesGlobal.menory;
			this.rectmover.Width = VariablesGlobal.wr;
			this.rectmover.Height = VariablesGlobal.hr;
		}

		// Token: 0x06000FE9 RID: 4073 RVA: 0x000FF0E8 File Offset: 0x000FD2E8
		public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
		{
			// The coordinates are swapped so the rectangle always has x1 <= x2 and y1 <= y2. For
			// example, (7,3,2,8) gives Rectangle(2,3,5,5). Width and height are plain differences
			// with no +1, so a single point gives a 0x0 rectangle.
			if (x2 < x1)
			{
				int num = x2;
				x2 = x1;
				x1 = num;
			}
			if (y2 < y1)
			{
				int num = y2;
				y2 = y1;
				y1 = num;
			}
			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		// Token: 0x06000FEA RID: 4074 RVA: 0x000FF138 File Offset: 0x000FD338
		private void ChecaMovimientoXY(int X, int Y)
		{
			// A pan component changes only when that coordinate moved. On an unchanged axis _panX
			// or _panY keeps its previous value.
			if (X != Frm_Matrix.PXClick)
			{
				Frm_Matrix._panX = X - Frm_Matrix.PXClick;
			}
			if (Y != Frm_Matrix.PYClick)
			{
				Frm_Matrix._panY = Y - Frm_Matrix.PYClick;
			}
			this.rectmover.X = X;
			this.rectmover.Y = Y;
			// The size counts cells inclusively: menorx 2 and mayorx 5 give a width of 4.
			this.rectmover.Width = VariablesGlobal.mayorx - VariablesGlobal.menorx + 1;
			this.rectmover.Height = VariablesGlobal.mayory - VariablesGlobal.menory + 1;
			// The current point becomes the new anchor, so the next call measures its offset from
			// here.
			Frm_Matrix.PXClick = X;
			Frm_Matrix.PYClick = Y;
		}

		// Token: 0x06000FEB RID: 4075 RVA: 0x000FF1C0 File Offset: 0x000FD3C0
		private void MoverPixeles(int X, int Y)
		{
			int num = this.No_InterfasePosicion;
			int num2 = 0;
			int num3 = VariablesGlobal.ObtieneIndiceConfigMODE(num);
			VariablesGlobal.MatrizMover.Clear();
			Rectangle normalizedRectangle = default(Rectangle);
			normalizedRectangle = Frm_Matrix.GetNormalizedRectangle(Frm_Matrix.PXClick, Frm_Matrix.PYClick, X, Y);
			// The pan is measured from the anchor set at click time and PXClick is not updated
			// here. Each call therefore gives the total offset since the click, not an increment.
			Frm_Matrix._panX = X - Frm_Matrix.PXClick;
			Frm_Matrix._panY = Y - Frm_Matrix.PYClick;
			VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.CopiarMatriz);
			this.rectmover.X = VariablesGlobal.menorx;
			this.rectmover.Y = VariablesGlobal.menory;
			this.rectmover.Width = VariablesGlobal.wr;
			this.rectmover.Height = VariablesGlobal.hr;
			// Rectangle.Contains includes the left and top edges but not the right and bottom
			// ones. With the one-cell shift, X from 1 to No_Pixeles_X is accepted. Outside that
			// range nothing is moved, although MatrizMover has already been cleared and rectmover
			// updated.
			Rectangle rect = new Rectangle(0, 0, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
			if (rect.Contains(X - 1, Y - 1))
			{
				VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.MatrizPixelesReal);
				// MatrizMover is replaced by a deep copy, so later position writes into
				// CopiarMatriz do not touch it.
				List<MatrizPixel> list = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.CopiarMatriz);
				VariablesGlobal.MatrizMover.Clear();
				VariablesGlobal.MatrizMover = new List<MatrizPixel>(list);
				VariablesGlobal.BuscaMayorMenorPixel(VariablesGlobal.CopiarMatriz);
				// The selected pixels are first cleared from MatrizPixeles by No_Pixel. They are
				// flagged again in the last pass below once they have their new positions.
				for (int i = 0; i < VariablesGlobal.MatrizPixeles.Count; i++)
				{
					for (int j = 0; j < VariablesGlobal.MatrizPixelesReal.Count; j++)
					{
						if (VariablesGlobal.MatrizPixeles[i].No_Pixel == VariablesGlobal.MatrizPixelesReal[j].No_Pixel)
						{
							VariablesGlobal.MatrizPixeles[i].Flag_Pixel = false;
						}
					}
				}
				this.SemovioPixel = true;
				// The box loops serve only as a counter over the selection. The num2 < Count check
				// stops writes at the end of CopiarMatriz.
				for (int k = VariablesGlobal.menory; k <= VariablesGlobal.mayory; k++)
				{
					for (int l = VariablesGlobal.menorx; l <= VariablesGlobal.mayorx; l++)
					{
						if (num2 < VariablesGlobal.CopiarMatriz.Count)
						{
							// New positions come from the start snapshot plus the pan, so repeated
							// drag events do not add up. For example, a start of (4,6) with
							// PXClick 10 and X 13 gives a pan of 3 and a new position of (7,6).
							VariablesGlobal.CopiarMatriz[num2].X = VariablesGlobal.MatrizPixelesReal[num2].X + Frm_Matrix._panX;
							VariablesGlobal.CopiarMatriz[num2].Y = VariablesGlobal.MatrizPixelesReal[num2].Y + Frm_Matrix._panY;
							VariablesGlobal.MatrizMover[num2].X = VariablesGlobal.MatrizPixelesReal[num2].X + Frm_Matrix._panX;
							VariablesGlobal.MatrizMover[num2].Y = VariablesGlobal.MatrizPixelesReal[num2].Y + Frm_Matrix._panY;
							num2++;
						}
					}
				}
				for (int i = 0; i < VariablesGlobal.MatrizPixeles.Count; i++)
				{
					for (int j = 0; j < VariablesGlobal.MatrizPixelesReal.Count; j++)
					{
						// Index j is valid in both CopiarMatriz and MatrizPixelesReal because both
						// were cloned from the same list in SelectPixelesToMover. If several
						// entries share a No_Pixel, the last matching j sets the position.
						if (VariablesGlobal.MatrizPixeles[i].No_Pixel == VariablesGlobal.MatrizPixelesReal[j].No_Pixel)
						{
							VariablesGlobal.MatrizPixeles[i].Flag_Pixel = true;
							VariablesGlobal.MatrizPixeles[i].X = VariablesGlobal.CopiarMatriz[j].X;
							VariablesGlobal.MatrizPixeles[i].Y = VariablesGlobal.CopiarMatriz[j].Y;
						}
					}
				}
			}
		}

		// Token: 0x06000FEC RID: 4076 RVA: 0x000FF4F4 File Offset: 0x000FD6F4
		private void Set_IntiPixel(int X, int Y)
		{
			int no_Interface = VariablesGlobal.No_Interface;
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			bool flag = false;
			int num4 = 0;
			// AplicarCfg_Matriz runs before the search, so the search sees the state it leaves in
			// MatrizPixeles.
			VariablesGlobal.CopiarMatriz.Clear();
			this.AplicarCfg_Matriz();
			int num5 = 0;
			// Interfaces are searched in order, and the search stops after the first interface
			// that has a visible pixel at (X,Y). Within that interface the last matching index
			// wins.
			while (num5 < VariablesGlobal.TOTAL_INTERFACE && !flag)
			{
				num4 = VariablesGlobal.ObtieneIndiceConfigMODE(num5);
				for (int i = 0; i < VariablesGlobal.MatrizPixeles.Count; i++)
				{
					if (X == VariablesGlobal.MatrizPixeles[i].X && Y == VariablesGlobal.MatrizPixeles[i].Y && VariablesGlobal.MatrizPixeles[i].No_Interfase == num5 && VariablesGlobal.MatrizPixeles[i].Flag_Pixel)
					{
						num = i;
						num2 = num5;
						flag = true;
						num3 = VariablesGlobal.MatrizPixeles[i].No_Out;
					}
				}
				num5++;
			}
			if (flag)
			{
				num4 = VariablesGlobal.ObtieneIndiceConfigMODE(num2);
				int num6 = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[num3];
				if (num6 - num > Frm_Matrix.Limite_Pixeles / 16)
				{
					num6 = Frm_Matrix.Limite_Pixeles / 16;
				}
				// This assignment replaces the capped value computed just above with Total_Pix,
				// plus the current interface's total when the interfaces differ.
				num6 = VariablesGlobal.ConfigMODE[num4].Total_Pix;
				num4 = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
				int total_Pix = VariablesGlobal.ConfigMODE[num4].Total_Pix;
				if (VariablesGlobal.No_Interface != num2)
				{
					num6 += total_Pix;
				}
				// The index j walks MatrizPixeles from the found pixel to the end of the list.
				for (int j = num; j < VariablesGlobal.MatrizPixeles.Count; j++)
				{
					// Only pixels on the same interface and output as the clicked one are moved to
					// the selected interface and output No_Out. Pixels earlier in the list stay
					// where they are.
					if (VariablesGlobal.MatrizPixeles[j].No_Interfase == num2 && num3 == VariablesGlobal.MatrizPixeles[j].No_Out)
					{
						num4 = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
						// The destination count is re-read for each pixel, so moves stop once that
						// output reaches Limite_Pixeles / 4. For example, with a limit of 4096 at
						// most 1024 pixels fit, and the rest keep their source output.
						if (VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[Frm_Matrix.No_Out] < Frm_Matrix.Limite_Pixeles / 4)
						{
							VariablesGlobal.MatrizPixeles[j].No_Interfase = VariablesGlobal.No_Interface;
							VariablesGlobal.MatrizPixeles[j].No_Out = Frm_Matrix.No_Out;
							// Each moved pixel adds 1 to the destination output count and takes 1
							// from the source. When source and destination are the same output,
							// the two changes cancel.
							List<int> no_PixelesOUT = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT;
							int no_Out;
							int index = no_Out = Frm_Matrix.No_Out;
							int num7 = no_PixelesOUT[no_Out];
							no_PixelesOUT[index] = num7 + 1;
							num4 = VariablesGlobal.ObtieneIndiceConfigMODE(num2);
							no_PixelesOUT = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT;
							index = (no_Out = num3);
							num7 = no_PixelesOUT[no_Out];
							no_PixelesOUT[index] = num7 - 1;
						}
					}
				}
				num4 = VariablesGlobal.ObtieneIndiceConfigMODE(num2);
				// Total_Pix is rebuilt from all 16 outputs.
				VariablesGlobal.ConfigMODE[num4].Total_Pix = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[0] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[1] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[2] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[3] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[4] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[5] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[6] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[7] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[8] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[9] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[10] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[11] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[12] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[13] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[14] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[15];
				num4 = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
				// The destination config takes its interface number, output mode and chip type
				// from the form's current settings. Its Total_Pix is then rebuilt like the
				// source's.
				VariablesGlobal.ConfigMODE[num4].No_Interfase = VariablesGlobal.No_Interface;
				VariablesGlobal.ConfigMODE[num4].ModoSalida = Frm_Matrix.Modo_Salida;
				VariablesGlobal.ConfigMODE[num4].TipoChip = Frm_Matrix.Tipo_Chip;
				VariablesGlobal.ConfigMODE[num4].Total_Pix = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[0] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[1] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[2] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[3] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[4] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[5] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[6] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[7] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[8] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[9] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[10] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[11] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[12] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[13] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[14] + VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[15];
				this.Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[num4].Total_Pix);
				// The swatch color is looked up by interface number in the drawing area's
				// Color_Interfase table.
				this.Color_Inter.BackColor = this.drawArea.Color_Interfase[VariablesGlobal.No_Interface];
				this.Lbl_SizeG1.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[0].ToString();
				this.Lbl_SizeG2.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[1].ToString();
				this.Lbl_SizeG3.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[2].ToString();
				this.Lbl_SizeG4.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[3].ToString();
				this.Lbl_SizeG5.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[4].ToString();
				this.Lbl_SizeG6.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[5].ToString();
				this.Lbl_SizeG7.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[6].ToString();
				this.Lbl_SizeG8.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[7].ToString();
				this.Lbl_SizeG9.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[8].ToString();
				this.Lbl_SizeG10.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[9].ToString();
				this.Lbl_SizeG11.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[10].ToString();
				this.Lbl_SizeG12.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[11].ToString();
				this.Lbl_SizeG13.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[12].ToString();
				this.Lbl_SizeG14.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[13].ToString();
				this.Lbl_SizeG15.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[14].ToString();
				this.Lbl_SizeG16.Text = VariablesGlobal.ConfigMODE[num4].No_PixelesOUT[15].ToString();
			}
		}
	}
}
