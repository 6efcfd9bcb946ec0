/*
 * Turns the stored fader values of the selected button's selected layer into working effect
 * parameters, scaling them by the selected matrix's width and height and keeping several of them
 * at 1 or more. It also copies stored values back into sliders and text boxes, positions the
 * palette and direction-button controls, and creates or reuses the sliders in Panel_Edit_Efect.
 * Every method reaches its data through VariablesGlobal.MtcsTrabajo.pantalla1, indexed by No_Boton
 * and then No_Layer_Selected, so both indices must be valid before any call. A derived parameter
 * keeps its old value until the matching Refresh method runs again after its fader changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ALDEREX
{
	public partial class FrmEfxAjedrez : Form
	{
		/// <summary>
		/// Recomputes the LayerExplo parameters from their faders. Gravity uses float division, so
		/// it keeps fractions: a fader of 33 gives 10.0.
		/// </summary>
		public void RefreshValueFaderExplosion()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Gravity = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Gravity / 3.3f;
			// The int cast truncates, so fader values 0 to 3 give 0. The check below raises that
			// to 1, so Particle_Length is never 0.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Length / 4f);
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Length = 1;
			}
			// Sizes the explosion from the smaller matrix side. On a 64x32 matrix a fader of 50
			// gives 50 / 100 * 32 = 16. A square matrix takes the else branch and uses the width.
			if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
			}
			else
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Size_Explo / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			}
			// A small fader or a small matrix can truncate the size to 0. It is raised to 1 so the
			// explosion keeps at least one unit.
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Size_Explo = 1;
			}
			// Particle_Step is the fader divided by 8 and truncated, so 7 gives 0, which becomes 1
			// below, and 20 gives 2.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Fader_Particle_Step / 8f);
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Particle_Step = 1;
			}
		}

		/// <summary>
		/// Converts the orbit's SlidX and SlidY from a percentage of the matrix into matrix
		/// coordinates. SlidX 50 on a 64-wide matrix gives PosX 32. Neither value is clamped here.
		/// </summary>
		public void RefreshValueFaderOrbita()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.PosX = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidX / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.PosY = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidY / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
		}

		public void RefreshValueFaderObjetosInOut()
		{
			// Step_Promedio is Fader_Step percent of a quarter of the matrix width. A width of 64
			// and a fader of 50 give 0.5 * 16 = 8. Small faders or narrow matrices truncate to 0,
			// which is raised to 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step / 100f * (float)((float)VariablesGlobal.GetMatrixWidthSelected() / 4f));
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio == 0)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio = 1;
			}
			// The copy runs after the clamp, so StepObjetos is also at least 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Step_Promedio;
		}

		/// <summary>
		/// Works the other way from the methods above: it pushes the stored petal SlidX and SlidY
		/// into sliders 2 and 3. The null checks are needed because AgregaSlider creates sliders
		/// only on first use.
		/// </summary>
		public void RefreshValueFaderPetalos()
		{
			if (SliderA[2] != null)
			{
				SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidX;
			}
			if (SliderA[3] != null)
			{
				SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidY;
			}
		}

		/// <summary>
		/// Same percentage-to-coordinate conversion as the orbit, applied to the radar position.
		/// </summary>
		public void RefreshValueFaderRadar()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.PosX = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidX / 100f * (float)VariablesGlobal.GetMatrixWidthSelected());
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.PosY = (int)((float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidY / 100f * (float)VariablesGlobal.GetMatrixHeightSelected());
		}

		/// <summary>
		/// Places panelrgbw two fader heights plus 12 pixels below Fader_Brillo1. The palette is
		/// then sized from the panel width and a height of 110, scaled by porcentajeX and
		/// porcentajeY, and placed 5 scaled pixels below the panel. Convert.ToInt16 rounds rather
		/// than truncates, and it throws if a scaled value leaves the Int16 range.
		/// </summary>
		private void On_Paleta()
		{
			panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height + 12);
			PaletaColor1Ajedrez.Size = new Size((int)Convert.ToInt16(panelrgbw.Width * porcentajeX), (int)Convert.ToInt16(110 * porcentajeY));
			PaletaColor1Ajedrez.Location = new Point(panelrgbw.Location.X, Convert.ToInt16(5 * porcentajeY) + panelrgbw.Location.Y + panelrgbw.Height);
		}

		/// <summary>
		/// Shows the layer's stored red, green, blue and white values as text in the four RGBW
		/// boxes.
		/// </summary>
		private void RefrescaRGBW1()
		{
			redrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.red.ToString();
			greenrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.green.ToString();
			bluergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.blue.ToString();
			whitergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.white.ToString();
		}

		/// <summary>
		/// The button is not hidden. It is moved to a position scaled from (1000, 1000) by
		/// porcentajeX and porcentajeY.
		/// </summary>
		private void Off_Botones()
		{
			Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		}

		/// <summary>
		/// On first use of an index, creates the slider, attaches SliderA_Scroll and adds it to the
		/// panel. Later calls reuse the same control, so the handler is attached only once and only
		/// the properties below are reset.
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
			// Minimum and Maximum are assigned before Value, so the new value is applied against
			// the new range.
			SliderA[No_Slider].Minimum = MinimoValor;
			SliderA[No_Slider].Maximum = MaximoValor;
			SliderA[No_Slider].Value = DataIn;
			// Records the slider's own index on the control.
			SliderA[No_Slider].NumSlider = No_Slider;
			int x = 10;
			int pixEntreSliders = 4;
			// Slider 0 always sits at x 10, y 24, and the method returns before the stacking
			// logic, which has no earlier slider to measure from.
			if (No_Slider == 0)
			{
				SliderA[No_Slider].Location = new Point(x, 20 + pixEntreSliders);
				return;
			}
			// Stacks each slider below the previous one: slider 0 at y 24 with height 20 puts
			// slider 1 at 48. This reads SliderA[No_Slider - 1], so sliders must be added in index
			// order.
			int y = SliderA[No_Slider - 1].Location.Y + SliderA[No_Slider - 1].Height + pixEntreSliders;
			// The slider is moved only if its top, less the spacing, stays above the panel height
			// minus 20. Otherwise it keeps whatever location it already had.
			if (y - pixEntreSliders < Panel_Edit_Efect.Height - 20)
			{
				SliderA[No_Slider].Location = new Point(x, y);
			}
		}
	}
}
