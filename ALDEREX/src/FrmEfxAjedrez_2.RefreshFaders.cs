/*
 * Turns fader values stored on the selected chess-pattern layer into working parameters scaled to
 * the selected matrix size, and lays out the edit panel's sliders and colour controls. Each data
 * method reaches its layer through one chain: the current screen's button at No_Boton, then the
 * user layer at No_Layer_Selected2, so both indices must be valid before any call. Most refresh
 * methods treat a fader as a percentage, dividing by 100 and multiplying by a matrix dimension,
 * then write the result back onto the same layer object. RefreshValueFaderPetalos works the other
 * way, copying stored values into sliders that AgregaSlider creates.
 */
using GRAFICODISPLAY;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
	public partial class FrmEfxAjedrez_2 : Form
	{
		/// <summary>
		/// Derives four explosion parameters from their faders, raising three integer results to at
		/// least 1 when truncation gives zero.
		/// </summary>
		public void RefreshValueFaderExplosion()
		{
			// Gravity stays a float and gets no lower bound, so a zero fader gives zero gravity.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Gravity = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity / 3.3f;
			// The int cast truncates, so a fader of 10 gives 2.5 and then 2, and a fader of 3
			// gives 0, which the next check turns into 1.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length / 4f);
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = 1;
			}
			// Size is a percentage of the smaller matrix side. On a 64x32 matrix with
			// Fader_Size_Explo 50 this gives 0.5 * 32 = 16. Equal sides take the else branch,
			// which gives the same value.
			if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
			}
			else
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			}
			// A small fader on a small matrix truncates to zero, for example 2 on 32 gives 0.64
			// and then 0, so size is raised to 1.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = 1;
			}
			// A fader of 20 gives 2.5 and then 2. Any fader below 8 gives 0, which is raised to 1.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step / 8f);
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = 1;
			}
		}

		/// <summary>
		/// Maps the orbit's SlidX and SlidY percentages to a position on the matrix. The
		/// (float)(int) cast stores a float that holds whole pixels only. For example, 33 on width
		/// 64 gives 21.12 and then 21.0.
		/// </summary>
		public void RefreshValueFaderOrbita()
		{
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.PosX = (float)(int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.SlidX / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.PosY = (float)(int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.SlidY / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
		}

		/// <summary>
		/// The step is a percentage of a quarter of the matrix width. With Fader_Step 50 and width
		/// 64, 0.5 * 16 gives 8.
		/// </summary>
		public void RefreshValueFaderObjetosInOut()
		{
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step / 100f * ((float)VariablesGlobal.GetMatrixWidthSelected() / 4f));
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = 1;
			}
			// StepObjetos is copied after the zero check, so it gets the clamped value and not the
			// raw truncated zero.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio;
		}

		/// <summary>
		/// Pushes the stored petal X and Y values into sliders 2 and 3. The null checks cover the
		/// case where AgregaSlider has not yet created those sliders.
		/// </summary>
		public void RefreshValueFaderPetalos()
		{
			if (SliderA[2] != null)
			{
				SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.SlidX;
			}
			if (SliderA[3] != null)
			{
				SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.SlidY;
			}
		}

		/// <summary>
		/// Uses the same percentage-to-pixel mapping as the orbit, truncating to whole pixels on a
		/// float.
		/// </summary>
		public void RefreshValueFaderRadar()
		{
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.PosX = (float)(int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.SlidX / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.PosY = (float)(int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.SlidY / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
		}

		/// <summary>
		/// Positions the RGBW panel below Fader_Brillo1, leaving two fader heights plus 12, then
		/// sizes the palette to the panel width and to 110 units scaled by porcentajeY.
		/// </summary>
		private void On_Paleta()
		{
			// The panel is placed first because the palette's location reads the panel's new
			// position and height. Convert.ToInt16 rounds scaled values and throws if they exceed
			// the Int16 range.
			panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height + 12);
			PaletaColor2Ajedrez.Size = new Size(Convert.ToInt16(panelrgbw.Width * porcentajeX), Convert.ToInt16(110 * porcentajeY));
			PaletaColor2Ajedrez.Location = new Point(panelrgbw.Location.X, Convert.ToInt16(5 * porcentajeY) + panelrgbw.Location.Y + panelrgbw.Height);
		}

		/// <summary>
		/// Shows the selected layer's four channel values as text in the RGBW boxes.
		/// </summary>
		private void RefrescaRGBW1()
		{
			redrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.red.ToString();
			greenrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.green.ToString();
			bluergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.blue.ToString();
			whitergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.white.ToString();
		}

		private void Off_Botones()
		{
			// The button is moved to a distant scaled offset instead of being removed, so it stays
			// in its container and keeps its state.
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
		}

		/// <summary>
		/// Creates the slider at this index on first use, attaching the Scroll handler and adding
		/// it to the panel only then. Later calls reconfigure the same instance, so the handler is
		/// never attached twice.
		/// </summary>
		private void AgregaSlider(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor)
		{
			if (SliderA[No_Slider] == null)
			{
				SliderA[No_Slider] = new Deslizable();
				SliderA[No_Slider].Scroll += SliderA_Scroll;
				Panel_Edit_Efect.Controls.Add(SliderA[No_Slider]);
			}
			SliderA[No_Slider].Height = 20;
			SliderA[No_Slider].BackColor = Color.Transparent;
			SliderA[No_Slider].TextLabel = label;
			// Minimum and Maximum are set before Value. This means DataIn is applied with the new
			// range already in force.
			SliderA[No_Slider].Minimum = MinimoValor;
			SliderA[No_Slider].Maximum = MaximoValor;
			SliderA[No_Slider].Value = DataIn;
			SliderA[No_Slider].NumSlider = No_Slider;
			// Sliders stack 4 pixels apart with a fixed height of 20: slider 0 sits at y 24,
			// slider 1 at 48, slider 2 at 72. Every slider after slider 0 reads the one before it,
			// so sliders must be added in ascending index order.
			int left = 10;
			int spacing = 4;
			if (No_Slider == 0)
			{
				SliderA[No_Slider].Location = new Point(left, 20 + spacing);
			}
			else
			{
				int nextY = SliderA[No_Slider - 1].Location.Y + SliderA[No_Slider - 1].Height + spacing;
				// A slider whose top would fall too close to the panel's bottom is not positioned.
				// A new slider then keeps its default location, and a reused one keeps its old
				// location. For example, with a panel height of 100, slider 3 has nextY 96, and 92
				// is not below 80, so it is not placed.
				if (nextY - spacing < Panel_Edit_Efect.Height - 20)
				{
					SliderA[No_Slider].Location = new Point(left, nextY);
				}
			}
		}
	}
}
