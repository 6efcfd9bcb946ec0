/*
 * Draws a hover cursor that previews the selected colour order and LED wiring pattern, and
 * switches the matrix form between pixel and robotic editing. Hovering the colour-order or
 * connection-mode control calls DrawCursorInfoRGB, which paints the preview from
 * VariablesGlobal.CombiRGB and VariablesGlobal.ConexionMode and installs it on both the form and
 * drawArea. Leaving either control restores the default cursor on both. btnPixel_Click and
 * btnRobotic_Click swap which library selectors are shown and set varRobotic.flagIsRobotic, which
 * HacerLibRObot later reads. Many mode flags have a twin on drawArea that is cleared alongside the
 * form's copy.
 */
using System;
using System.Management;
using System.Drawing.Drawing2D;
using LAYERROBOTICA;
using System.Windows.Forms;
using System.Drawing;
using GRAFICODISPLAY;
using PANTA_LAYER;

namespace ALDEREX
{
	/// <summary>
	/// Description of Frm_MatrixLed.
	/// </summary>
	public partial class Frm_Matrix : Form
	{
		// --------------------------------------------------------------
		#region Combinacion y Conexion
		private void DrawCursorInfoRGB()
		{
			// The preview's coordinates come from w and h, so w/2 = h/2 = 100 for this 200x200
			// bitmap. The arrow tip sits at the bitmap centre (100,100), and the panel fills the
			// upper-right area.
			Bitmap pix = new Bitmap(200, 200);
			float w = pix.Width;
			float h = pix.Height;



			// The Graphics is released when this block ends, but the cursors are built inside it,
			// so every drawing step must come before the icon conversion.
			using (Graphics graphics = Graphics.FromImage(pix))
			{
				// The bitmap is cleared to transparent so that only the painted shapes appear in
				// the cursor.
				graphics.Clear(Color.Transparent);

				// The panel spans x 86..200 and y 0..89 with beveled corners. Its first and last
				// points form a tail down to (100,100), which joins it to the arrow tip. Example:
				// (w-4, 0) = (196, 0) begins the top-right bevel.
				PointF[] fondoNegro = {
					new PointF(w/2, h/2),
					new PointF(w/2, h/2-11),
					new PointF(w/2-10, h/2-11),
					new PointF(w/2-14, h/2-15),
					new PointF(w/2-14, 4),
					new PointF(w/2-10, 0),
					new PointF(w-4, 0),
					new PointF(w, 4),
					new PointF(w, h/2-15),
					new PointF(w-4, h/2-11),
					new PointF(w/2+15, h/2-11),
				};

				// Alpha 230 leaves the near-black panel slightly see-through.
				using (SolidBrush brocha = new SolidBrush(Color.FromArgb(230, 10, 10, 10))) graphics.FillPolygon(brocha, fondoNegro);

				// -----------------------------------------------------------------------
				// Dibujar flecha blanca

				PointF[] Flecha = {
					new PointF(w/2, h/2),
					new PointF(w/2+12.5f, h/2+12),
					new PointF(w/2+6.5f, h/2+12),
					new PointF(w/2+9, h/2+19),
					new PointF(w/2+6, h/2+19.5f),
					new PointF(w/2+4, h/2+13),
					new PointF(w/2, h/2+16.5f),
				};

				// The arrow is filled white and then outlined in black, and the yellow panel
				// border is drawn last so it stays on top of the fill.
				using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 255, 255))) graphics.FillPolygon(brocha, Flecha);

				// Borde de la flecha
				using (Pen perroD = new Pen(Color.FromArgb(255, 0, 0, 0), 1)) graphics.DrawPolygon(perroD, Flecha);

				// Borde del fondo
				using (Pen perroD = new Pen(Color.FromArgb(200, 255, 255, 0), 2)) graphics.DrawPolygon(perroD, fondoNegro);


				// -----------------------------------------------------------------------
				// Dibujar tres discos de color

				switch (VariablesGlobal.CombiRGB)
				{
					// Each case draws three 20-pixel discs at x = 104, 130 and 156 (w/2+4, w/2+30,
					// w/2+56) and y = 6, in the order the case's label shows. Values 0 to 5 are
					// handled; any other value draws no discs.
					case 0://"RGB":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
					case 4://"BGR":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
					case 5://"BRG":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
					case 2://"GBR":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
					case 3://"GRB":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
					case 1://"RBG":
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 255, 0, 0))) graphics.FillEllipse(brocha, w / 2 + 4, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 0, 255))) graphics.FillEllipse(brocha, w / 2 + 10 + 20, 6, 20, 20);
						using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 0, 255, 0))) graphics.FillEllipse(brocha, w / 2 + 16 + 40, 6, 20, 20);
						break;
				}
				// ------------------------------------------------------

				switch (VariablesGlobal.ConexionMode)
				{
					// Rows run at y 33, 48, 63 and 78/79, and the right-hand column is at x 178,
					// matching the dot grid below. This case joins rows with short vertical turns
					// that alternate right, left, right, tracing a serpentine.
					case 1:
						//"Serpentina por fila ascendente"
						//1. Zeile von links nach rechts
						// 2. Zeile von rechts nach links
						// 3. Zeile von links nach rechts
						// 4. Zeile von rechts nach links

						// ------------ Horizontal --------------
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 33, w / 2 + 78, 33);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 33, w / 2 + 78, 48);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 48, w / 2 + 78, 48);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 3, 48, w / 2 + 3, 63);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 63, w / 2 + 78, 63);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 63, w / 2 + 78, 82);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 79, w / 2 + 78, 79);

						break;
					// Each row is drawn left to right, and a diagonal runs from the right end of
					// one row back to the left start of the next.
					case 0:
						//"Serpentina por fila descendente"
						//1. Zeile von links nach rechts
						// 2. Zeile von rechts nach links
						// 3. Zeile von links nach rechts
						// 4. Zeile von rechts nach links

						// ------------ Horizontal --------------
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 33, w / 2 + 78, 33);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 33, w / 2, 48);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 48, w / 2 + 78, 48);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 48, w / 2, 63);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 63, w / 2 + 78, 63);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 63, w / 2, 78);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2, 78, w / 2 + 78, 78);
						break;
					// Four vertical column lines at x 103, 129, 154 and 178 are joined alternately
					// at the top (y 33) and the bottom (y 79), forming a column serpentine.
					case 3:
						//Serpentina por columna ascendente
						/*            X
						 * 1 5 9 13      1
						 * 2 6 10 14     2
						 * 3 7 11 15     3  Y
						 * 4 8 12 16     4
						 */
						// ------------ Vertical --------------
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 3, 33, w / 2 + 3, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 3, 33, w / 2 + 30, 33);//oben
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 29, 33, w / 2 + 29, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 30, 79, w / 2 + 54, 79);//unterzeile
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 54, 33, w / 2 + 54, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 54, 33, w / 2 + 78, 33);//oben
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 33, w / 2 + 78, 79);
						break;
					// The same four column lines are drawn, but neighbouring columns are joined by
					// diagonals from the top of one to the bottom of the next.
					case 2:
						//"Serpentina por columna descendente"
						/*            X
						 * 13 9 5 1      1
						 * 14 10 6 2     2
						 * 15 11 7 3     3  Y
						 * 16 12 8 4     4
						 */
						// ------------ Vertical --------------
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 3, 33, w / 2 + 3, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 3, 33, w / 2 + 30, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 29, 33, w / 2 + 29, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 30, 33, w / 2 + 54, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 54, 33, w / 2 + 54, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 54, 33, w / 2 + 78, 79);
						using (Pen perroD = new Pen(Color.FromArgb(200, 90, 90, 90), 1)) graphics.DrawLine(perroD, w / 2 + 78, 33, w / 2 + 78, 79);
						break;
				}
				// Sixteen 7-pixel dots form a 4x4 grid at x offsets 0, 25, 50 and 75 and y 30, 45,
				// 60 and 75. They are drawn after the wiring lines so the dots cover the line
				// ends. The trailing comments give row-column.
				using (SolidBrush brocha = new SolidBrush(Color.FromArgb(255, 90, 90, 90)))
				{
					graphics.FillEllipse(brocha, w / 2 + 0, 30, 7, 7);//o-0
					graphics.FillEllipse(brocha, w / 2 + 0 + 25, 30, 7, 7);//o-1
					graphics.FillEllipse(brocha, w / 2 + 0 + 50, 30, 7, 7);//o-2
					graphics.FillEllipse(brocha, w / 2 + 0 + 75, 30, 7, 7);//o-3

					graphics.FillEllipse(brocha, w / 2 + 0, 45, 7, 7);//1-0
					graphics.FillEllipse(brocha, w / 2 + 0 + 25, 45, 7, 7);//1-1
					graphics.FillEllipse(brocha, w / 2 + 0 + 50, 45, 7, 7);//1-2
					graphics.FillEllipse(brocha, w / 2 + 0 + 75, 45, 7, 7);//1-3

					graphics.FillEllipse(brocha, w / 2 + 0, 60, 7, 7);//2-0
					graphics.FillEllipse(brocha, w / 2 + 0 + 25, 60, 7, 7);//2-1
					graphics.FillEllipse(brocha, w / 2 + 0 + 50, 60, 7, 7);//2-2
					graphics.FillEllipse(brocha, w / 2 + 0 + 75, 60, 7, 7);//2-3

					graphics.FillEllipse(brocha, w / 2 + 0, 75, 7, 7);//3-0
					graphics.FillEllipse(brocha, w / 2 + 0 + 25, 75, 7, 7);//3-1
					graphics.FillEllipse(brocha, w / 2 + 0 + 50, 75, 7, 7);//3-2
					graphics.FillEllipse(brocha, w / 2 + 0 + 75, 75, 7, 7);//3-3
				}

				// The form and drawArea each get their own Cursor object, both built from the same
				// icon handle.
				Icon icon = FunctionEfect.ConvertoToIcon(pix);
				this.Cursor = new Cursor(icon.Handle);
				drawArea.Cursormine = new Cursor(icon.Handle);
			}
			// The bitmap is disposed only after the Graphics has been released and both cursors
			// have been created.
			pix.Dispose();
		}

		/// <summary>
		/// Both the form and drawArea cursors are reset, because drawArea keeps its own Cursormine.
		/// </summary>
		private void Cb_CombinacionRgb_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
			drawArea.Cursormine = Cursors.Default;
		}

		/// <summary>
		/// The preview is rebuilt on every hover, so it always reflects the current CombiRGB and
		/// ConexionMode values.
		/// </summary>
		private void Cb_CombinacionRgb_MouseHover(object sender, EventArgs e)
		{
			DrawCursorInfoRGB();
		}

		/// <summary>
		/// The connection-mode control shows the same preview, because the cursor shows both the
		/// colour order and the wiring.
		/// </summary>
		private void Cb_Modo_Conexion_MouseHover(object sender, EventArgs e)
		{
			DrawCursorInfoRGB();
		}

		private void Cb_Modo_Conexion_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
			drawArea.Cursormine = Cursors.Default;
		}
		#endregion
		private void toolRobotica_Click(object sender, EventArgs e)
		{
			HacerLibRObot();
		} //	toolRobotica_Click
		/// <summary>
		/// Clears the matrix and resets every editing flag, but only after the user confirms the
		/// warning with Yes; any other answer leaves the current state as it is.
		/// </summary>
		private void HacerLibRObot()
		{
			// esta Accion BORRARA su parcheo
			DialogResult Confirmacion = MessageBox.Show("Esta Accion BORRARA su parcheo", "Editar Robotica",
			                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (Confirmacion == DialogResult.Yes)
			{
				// FlagPixelRob is saved before LimpiarMatrix and the flag resets, then written
				// back at the end, so the pixel-robot setting survives the reset.
				bool F = false;
				F = FlagPixelRob;
				LimpiarMatrix();
				Flag_Mul = false;
				FlagMoverAll = false;
				drawArea.FlagMoverAll = false;
				Flag_Copy = false;
				drawArea.Flag_Copy = false;
				Flag_Pegar = false;
				drawArea.Flag_Pegar = false;
				Flag_Borrar = false;
				Flag_EditPixel = false;
				Flag_MoverPixel = false;
				FlagActivarMoverPixel = false;
				drawArea.FlagActivarMoverPixel = false;
				Flag_EditPixel = false;
				Flag_SaveLibrary = false;
				Flag_InitPixel = false;
				drawArea.Flag_InitPixel = false;
				// Flag_SaveLibrary_Robotica is the only flag this reset sets to true.
				Flag_SaveLibrary_Robotica = true;

				Flag_Cancel_Robotica = false;
				Flag_RoboticaLoad = false;
				drawArea.Flag_RoboticaLoad = false;
				flagButtonRobotic = false;
				FlagPixelRob = F;
				// The Pixel Rob. image and the editing group are updated only in robotic mode.
				// Images[1] marks the on state and Images[0] the off state, the same pairing
				// Btn_PixelRobot_Click uses.
				if (varRobotic.flagIsRobotic)
				{
					if (FlagPixelRob)
					{
						Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[1];
						GrupEditarMatriz.Enabled = true;
					}
					else
					{
						Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[0];
						GrupEditarMatriz.Enabled = false;
					}
				}
				// DrawCursorRobotica runs before the two GetHicon calls, so both cursors are built
				// from bm after it has drawn. Each GetHicon call makes a separate icon handle.
				DrawCursorRobotica();
				this.Cursor = new Cursor(bm.GetHicon());
				drawArea.Cursormine = new Cursor(bm.GetHicon());
				// The draw area is repainted so the cleared matrix shows at once.
				drawArea.Invalidate();
			} //	Confirmacion == DialogResult.Yes
		} //	HacerLibRObot
		
		// Pixel Rob. switches the LED fixture mode (FlagPixelRob) on and off, with the image
		// HacerLibRObot gives each state.
		private void Btn_PixelRobot_Click(object sender, EventArgs e)
		{
			// Only the flag and the button image change here. The editing group is enabled or
			// disabled later, by HacerLibRObot or btnRobotic_Click.
			FlagPixelRob = !FlagPixelRob;
			if (FlagPixelRob)
				Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[1];
			else
				Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[0];
		}

		// ---------------------------------------------------------
		private void cbEsLed_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Switches to pixel mode. It does nothing while a paste is pending (Flag_Pegar true).
		/// </summary>
		private void btnPixel_Click(object sender, EventArgs e)
		{
			if (!Flag_Pegar)
			{
				// Shows the factory and user pixel library selectors and hides the robotic ones,
				// which is the reverse of btnRobotic_Click.
				Lbl_FactoryLibrary.Visible = true;
				Lbl_FactoryLibrary.Enabled = true;
				Sel_LibraryFact.Visible = true;
				Sel_LibraryFact.Enabled = true;
				Lbl_LibraryUser.Visible = true;
				Lbl_LibraryUser.Enabled = true;
				Sel_LibraryUser.Visible = true;
				Sel_LibraryUser.Enabled = true;

				lblRoboticFact.Visible = false;
				lblRoboticFact.Enabled = false;
				Sel_RoboticFact.Visible = false;
				Sel_RoboticFact.Enabled = false;
				lblRoboticUser.Visible = false;
				lblRoboticUser.Enabled = false;
				Sel_RoboticUser.Visible = false;
				Sel_RoboticUser.Enabled = false;
				varRobotic.flagIsRobotic = false;
				// Images[1] marks the active mode button and Images[0] the inactive one. The text
				// colour flips so it stays readable on each image.
				btnPixel.BackgroundImage = imageListMatrix.Images[1];
				btnRobotic.BackgroundImage = imageListMatrix.Images[0];
				btnPixel.ForeColor = Color.Black;
				btnRobotic.ForeColor = Color.White;
				RdioBtnGrupo1.Enabled = true;
				RdioBtnGrupo2.Enabled = true;
				RdioBtnGrupo3.Enabled = true;
				RdioBtnGrupo4.Enabled = true;
				// Pixel mode always starts with group 1 selected, while all four group radio
				// buttons stay enabled.
				RdioBtnGrupo1.Checked = true;
				RdioBtnGrupo2.Checked = false;
				RdioBtnGrupo3.Checked = false;
				RdioBtnGrupo4.Checked = false;
				Lbl_SizeG2.Enabled = true;
				Lbl_SizeG3.Enabled = true;
				Lbl_SizeG4.Enabled = true;
				Cb_TipoChip.Enabled = true;

				grptest.Enabled = true;

				// The robotics library tool is only usable in robotic mode, so it is disabled
				// here.
				toolRobotica.Enabled = false;
				GrupEditarMatriz.Enabled = true;
				lblQEs.Text = "Tipo : PIXEL";
				// These are the same flag resets as HacerLibRObot, except that
				// Flag_SaveLibrary_Robotica is cleared rather than set.
				Flag_Mul = false;
				FlagMoverAll = false;
				drawArea.FlagMoverAll = false;
				Flag_Copy = false;
				drawArea.Flag_Copy = false;
				Flag_Pegar = false;
				drawArea.Flag_Pegar = false;
				Flag_Borrar = false;
				Flag_EditPixel = false;
				Flag_InitPixel = false;
				drawArea.Flag_InitPixel = false;
				Flag_MoverPixel = false;
				FlagActivarMoverPixel = false;
				drawArea.FlagActivarMoverPixel = false;
				Flag_SaveLibrary = false;
				Flag_SaveLibrary_Robotica = false;
				Flag_Cancel_Robotica = false;
				// Pixel mode uses the crosshair cursor.
				DrawCursorCruz();
			}
		}

		/// <summary>
		/// Switches to robotic mode. Unlike btnPixel_Click, it has no Flag_Pegar check and clears
		/// no editing flags.
		/// </summary>
		private void btnRobotic_Click(object sender, EventArgs e)
		{
			Lbl_FactoryLibrary.Visible = false;
			Lbl_FactoryLibrary.Enabled = false;
			Sel_LibraryFact.Visible = false;
			Sel_LibraryFact.Enabled = false;
			Lbl_LibraryUser.Visible = false;
			Lbl_LibraryUser.Enabled = false;
			Sel_LibraryUser.Visible = false;
			Sel_LibraryUser.Enabled = false;

			lblRoboticFact.Visible = true;
			lblRoboticFact.Enabled = true;
			Sel_RoboticFact.Visible = true;
			Sel_RoboticFact.Enabled = true;
			lblRoboticUser.Visible = true;
			lblRoboticUser.Enabled = true;
			Sel_RoboticUser.Visible = true;
			Sel_RoboticUser.Enabled = true;
			varRobotic.flagIsRobotic = true;
			btnPixel.BackgroundImage = imageListMatrix.Images[0];
			btnRobotic.BackgroundImage = imageListMatrix.Images[1];
			btnPixel.ForeColor = Color.White;
			btnRobotic.ForeColor = Color.Black;
			RdioBtnGrupo1.Enabled = true;
			RdioBtnGrupo2.Enabled = true;
			RdioBtnGrupo3.Enabled = true;
			RdioBtnGrupo4.Enabled = true;
			RdioBtnGrupo1.Checked = true;
			RdioBtnGrupo2.Checked = false;
			RdioBtnGrupo3.Checked = false;
			RdioBtnGrupo4.Checked = false;
			Lbl_SizeG2.Enabled = true;
			Lbl_SizeG3.Enabled = true;
			Lbl_SizeG4.Enabled = true;
			// The chip type is locked. The combo index is the integer value of ChipType.DMX512, so
			// the list order must match that enumeration.
			Cb_TipoChip.Enabled = false;
			Cb_TipoChip.SelectedIndex = Convert.ToInt32(LAYERDATOS.Numerador.ChipType.DMX512);
			Lbl_Chip.Text = "DMX512";

			// The quick test is shut down: its flag is cleared, its timer stopped and its button
			// image reset, so no test keeps running in robotic mode.
			grptest.Enabled = false;
			VariablesGlobal.Flag_TestRapida = false;
			Tmr_Test.Enabled = false;
			Btn_Test.BackgroundImage = imageListMatrix.Images[0];
			Sel_EndTest.Enabled = false;
			Sel_InitTest.Enabled = false;
			rdioBtn1_1.Enabled = false;
			rdioBtnR.Enabled = false;
			rdioBtnG.Enabled = false;
			rdioBtnB.Enabled = false;
			rdioBtnRGB.Enabled = false;
			// The test option is reset to its first choice, even while all test controls are
			// disabled.
			rdioBtn1_1.Checked = true;
			rdioBtnR.Checked = false;
			rdioBtnG.Checked = false;
			rdioBtnB.Checked = false;
			rdioBtnRGB.Checked = false;
			SelTimeTest.Enabled = false;
			lbl_rapidez.Enabled = false;

			// Matrix editing is allowed in robotic mode only while FlagPixelRob is on.
			toolRobotica.Enabled = true;
			if (!FlagPixelRob)
			{
				GrupEditarMatriz.Enabled = false;
			}
			else
			{
				GrupEditarMatriz.Enabled = true;
			}
			lblQEs.Text = "Tipo : ROBOTICA";
		} //	btnRobotic_Click
	}
}
