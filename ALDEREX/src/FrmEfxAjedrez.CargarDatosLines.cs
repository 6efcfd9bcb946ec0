/*
 * Sets up the chess-effect editor panel for four effect modes: lines, shapes, worms and in/out
 * objects. Each loader refreshes the RGBW controls and the palette, builds its slider set with
 * AgregaSlider, then copies the settings stored on the selected layer of the current button into
 * those sliders. The rest of each method moves controls using the form's porcentajeX and
 * porcentajeY scale factors. Controls a mode does not place elsewhere all go to one shared scaled
 * point. All four read the same path through VariablesGlobal.MtcsTrabajo.pantalla1, so the current
 * button index and the selected layer index must be set before any loader runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using ALVEREN;
using GRAFICODISPLAY;
using EVVAVEL;
using RCLightningWifiLib;
using PANTA_LAYER;
using System.IO.Ports;
using Microsoft.VisualBasic;
using LAYERROBOTICA;

namespace ALDEREX
{
	public partial class FrmEfxAjedrez:System.Windows.Forms.Form
	{
		/// <summary>
		/// Configures the panel for the lines mode. Four sliders (count, union, fade, thickness)
		/// are filled from the selected layer's LayerLines settings and its FadeValor. Unlike the
		/// shapes and worms loaders, the figure button and combo go to the shared point instead of
		/// beside the sliders.
		/// </summary>
		private void CargarDatosLines()
		{
			
			RefrescaRGBW1();

			// Convert.ToInt16 rounds a fractional scaled product to the nearest integer, with ties
			// going to even, and throws OverflowException above 32767. With porcentajeX = 1.25 and
			// porcentajeY = 0.8 the selector lands at (1250, 8).
			Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			// The angle text button copies the selector's already-scaled position, so the two
			// overlap exactly and follow each other if the selector's position above is changed.
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Fader_Speed is stacked under Fader_Brillo1 with a fixed 10-pixel gap. The position
			// is read from Fader_Brillo1's live location and height, so it is not multiplied by
			// the scale factors here.
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			
			
			On_Paleta();

			// Each call configures SliderA at the given index. The Value writes below depend on
			// these calls having already run for the same indices, and on the label order matching
			// the stored fields assigned to each index.
			AgregaSlider(0, "Cantidad", 20, 1, 100);
			AgregaSlider(1, "Union", 15, 1, 100);
			AgregaSlider(2, "Fade", 1, 0, 100);
			AgregaSlider(3, "Grosor", 10, 1, 100);

			// Stored values come from the selected layer of the current button, and both index
			// lookups need existing entries. These writes follow the AgregaSlider calls, so they
			// are the last values written to the sliders in this method. Slider 1, labelled Union,
			// receives FaderCantidad_Puntos. Slider 2 takes FadeValor from the layer itself rather
			// than from LayerAjedrez.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Lines;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderCantidad_Puntos;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerLines.FaderGrosor_Lines;
			
			// Every control moved to (1000 * porcentajeX, 1000 * porcentajeY) lands on the same
			// point, so this whole group overlaps. With porcentajeX = 0.9 it sits at X = 900. The
			// same point recurs in every loader for the controls that mode stacks there.
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// Three of the four loaders write this same text. The in/out loader only moves this
			// checkbox and leaves whatever text was last set.
			Chk_Rnm_Color.Text = "Fade Color";
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// In this mode the figure button and combo go to the shared point. The shapes, worms
			// and in/out loaders place them to the right of SliderA[0] instead.
			Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			// Invalidate only queues a repaint of the palette control. The redraw happens later on
			// the UI message loop, after this method returns.
			PaletaColor1Ajedrez.Invalidate();
			
			// The X offset is SliderA[0]'s current X plus its width plus 210, converted to a
			// short, then multiplied by porcentajeX and converted again. Example: X = 40 and Width
			// = 200 give 450, and with porcentajeX = 1.2 the button goes to X = 540. Y is 500
			// scaled. The result depends on SliderA[0]'s layout as left by AgregaSlider.
			Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			// The text box and the capture checkbox receive exactly the same point as Btn_Load1,
			// so the three overlap.
			Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// The four 3D radio buttons and the fade-type combo and button all share one point.
			rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Configures the panel for the shapes mode. Sliders for count, width (labelled Acho),
		/// height and fade are filled from LayerShapes and the layer's FadeValor. The figure button
		/// and combo are placed beside the first slider before the combo is refreshed.
		/// </summary>
		private void CargarDatosObjetos()
		{
			
			RefrescaRGBW1();
			
			Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			
			
			On_Paleta();
			
			AgregaSlider(0, "Cantidad", 20, 1, 100);
			// The label text is passed as it stands. SliderA[1] receives FaderSizeXShapes and
			// SliderA[2] receives FaderSizeYShapes.
			AgregaSlider(1, "Acho", 15, 1, 100);
			AgregaSlider(2, "Alto", 15, 1, 100);
			AgregaSlider(3, "Fade", 0, 0 , 100);
			
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderCantidadShapes;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeXShapes;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.FaderSizeYShapes;
			// Fade sits at index 3 here, at index 2 in the lines loader and at index 0 in the
			// in/out loader, so the same slider index holds a different setting in each mode.
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Chk_Rnm_Color.Text = "Fade Color";
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// The figure controls sit 10 pixels right of SliderA[0]'s right edge at Y = 10 scaled.
			// The sum is converted to a short, scaled by porcentajeX and converted again. Example:
			// X = 40 and Width = 200 give 250, which stays 250 at porcentajeX = 1.0.
			Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			PaletaColor1Ajedrez.Invalidate();
			
			Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// The figure combo is refreshed after it has been positioned. The lines loader does
			// not make this call.
			Refresh_Cb_Sel_Figura();
			
			
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Configures the panel for the worms mode with the shapes layout plus a fifth slider.
		/// Count, width, height, fade and acceleration are read from LayerGusanos and the layer's
		/// FadeValor.
		/// </summary>
		private void CargarDatosGusanos()
		{
			
			RefrescaRGBW1();
			
			Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			
			On_Paleta();
			
			AgregaSlider(0, "Cantidad", 20, 1, 100);
			AgregaSlider(1, "Acho", 15, 1, 100);
			AgregaSlider(2, "Alto", 15, 1, 100);
			AgregaSlider(3, "Fade", 0, 0, 100);
			// Only this loader builds slider index 4; the other three stop at index 3.
			AgregaSlider(4, "Acel", 0, 0, 100);
			
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderCantidadGusanos;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeXGusanos;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.FaderSizeYGusanos;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			// The Acel slider is fed the worms layer's Pasos field.
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Pasos;
			
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Chk_Rnm_Color.Text = "Fade Color";
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			PaletaColor1Ajedrez.Invalidate();
			
			Btn_Load1.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Txt_Text.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210) * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// As in the shapes loader, the figure combo is refreshed after being moved beside
			// SliderA[0].
			Refresh_Cb_Sel_Figura();
			
			
			
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Configures the panel for the in/out objects mode. The Paro slider's range is limited to
		/// half of the smaller matrix side. The sliders are filled from FadeValor and
		/// LayerObjetosInOut, and the palette takes the layer's stored pick colour. Unlike the
		/// other loaders, Fader_Speed is placed after the sliders are built, and the load, text and
		/// capture controls go to the shared point.
		/// </summary>
		private void CargarDatosObjetosInOut()
		{
			
			RefrescaRGBW1();
			
			Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			
			On_Paleta();
			
			// width becomes the top of the Paro range: half of the smaller matrix side minus one,
			// truncated, and never below 1.
			int width = 1;
			
			// When the two sides are equal, the else branch runs and gives the same result.
			// Example: a 32 × 16 matrix uses height 16, so (16 − 1) / 2f = 7.5, which the int cast
			// truncates to 7.
			if (VariablesGlobal.GetMatrixWidth() < VariablesGlobal.GetMatrixHeight())
			{
				width = (int)((VariablesGlobal.GetMatrixWidth() - 1) / 2f);
			}
			else
			{
				width = (int)((VariablesGlobal.GetMatrixHeight() - 1) / 2f);
			}
			
			// A 1 × 1 or 2 × 2 matrix yields 0 from the division, so this floor keeps the Paro
			// slider's third and fifth arguments at least 1.
			if (width < 1)
			{
				width = 1;
			}
			
			AgregaSlider(0, "Fade", 5, 0, 100);
			AgregaSlider(1, "Pasos", 5, 0, 100);
			AgregaSlider(2, "Grosor", 2, 1, 100);
			// Paro passes width both as its third argument and as its maximum, so a 32 × 16 matrix
			// gives it a range of 0 to 7.
			AgregaSlider(3, "Paro", width, 0, width);
			
			// Fader_Speed is positioned here, after the sliders, rather than near the top as in
			// the other loaders. It reads only Fader_Brillo1, so this order does not change where
			// it lands.
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			// In this mode Fade is at index 0. Fade and the three LayerObjetosInOut fields are
			// written only after all four AgregaSlider calls have run.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Fader_Step;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Grueso;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.FaderStop;
			PaletaColor1Ajedrez.Invalidate();
			
			Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			
			// The load, text and capture controls go to the shared point here instead of beside
			// SliderA[0], as they do in the other three loaders.
			Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			
			// The palette's ColorSet is taken from the layer's Color_RGB_Pick. Among these
			// loaders, only the in/out one sets it.
			PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Color_RGB_Pick;

			
			// The figure combo is refreshed after Cb_Figura has been moved beside SliderA[0], in
			// the same order as the shapes and worms loaders.
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
		}
	}
}
