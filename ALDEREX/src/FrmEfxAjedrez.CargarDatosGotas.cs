/*
 * Reconfigures the form's shared effect panel for one of four chess-board layer effects (Gotas,
 * MetaBolas, Satelite, Rotacion), one method per effect. Each method runs the same sequence:
 * RefrescaRGBW1, then a set of AgregaSlider calls, then copies the stored values of the selected
 * button's selected user layer into the checkbox, sliders and selected index. Controls the effect
 * does not use are all moved to the same scaled point (1000, 1000). Positions depend on the shared
 * scale factors porcentajeX and porcentajeY and on where SliderA[0] sits once the sliders have
 * been added. Finally On_Paleta runs, and panelBtnsColortext is moved last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GRAFICODISPLAY;
using ALVEREN;
using EVVAVEL;

namespace ALDEREX
{
	public partial class FrmEfxAjedrez : Form
	{
		/// <summary>
		/// Sets up the panel for Gotas with two sliders, Cantidad and Tam, and loads Flag_Fade,
		/// FaderCantidad, FaderZoom and TypeForm from the LayerGotas object of the selected layer.
		/// The checkbox and the fade-type controls go to the right of SliderA[0]. Figure, text,
		/// font, direction and 3D controls are moved to the common point (1000, 1000).
		/// </summary>
		private void CargarDatosGotas()
		{
			RefrescaRGBW1();
			// Design coordinates are multiplied by the scale factors and converted with
			// Convert.ToInt16, which rounds to the nearest whole number and throws
			// OverflowException above 32767. For example, with porcentajeX = 1.25 and porcentajeY
			// = 0.8 this gives X = 1250 and Y = 8.
			Select_Angulo.Location =  new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			// Copies the position Select_Angulo has just received, so the two controls always
			// occupy the same point.
			Btn_TextAngulo.Location =  new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			// Each call passes a slider index, a label and three numbers. Only indexes 0 and 1 are
			// set up here, and they are the only SliderA entries this method reads afterwards.
			AgregaSlider(0, "Cantidad",1,1,50);
			AgregaSlider(1, "Tam",80 ,1,100);
			// Derived from Fader_Brillo1's current pixel position without applying porcentaje,
			// because that position is already on screen. For example, Fader_Brillo1 at Y = 200
			// with Height = 30 puts Fader_Speed at Y = 240.
			Fader_Speed.Location =  new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			// Here 1000 is the shared point where every control this effect does not use is
			// placed. With porcentajeX = porcentajeY = 1 the point is (1000, 1000).
			Btn_Direccion.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			// Reads SliderA[0]'s location and width as they are after the AgregaSlider calls, so
			// this line has to stay below them. The sum is then multiplied by porcentajeX. For
			// example, X = 20 and Width = 200 give (220 + 30) * 1.0 = 250.
			Chk_Rnm_Color.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 30)*porcentajeX), (int)System.Convert.ToInt16(33*porcentajeY));
			// Both indexes, No_Boton and No_Layer_Selected, are read from globals at call time, so
			// the panel shows whichever button and layer are selected when the method runs.
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade;
			// Assigning the stored value replaces whatever Value AgregaSlider left on the slider,
			// so the sliders reflect the saved layer rather than the numbers passed above.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.FaderZoom;
			// Invalidate only queues a repaint of the palette, so it is drawn on the next paint
			// cycle and not during this method.
			PaletaColor1Ajedrez.Invalidate();
			Btn_Figura.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// Runs after Cb_Figura has been moved to its position for this effect.
			Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// Only rb3DX and rb3DY have their text cleared. rb3DNormal and rb3DXY keep theirs.
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// CbTipoFade and BtnTipoFade get the same point, 10 to the right of SliderA[0]'s edge,
			// while the checkbox above uses 30. The Y value of 55 places them below the checkbox's
			// 33.
			CbTipoFade.Location = new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			BtnTipoFade.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			// The stored TypeForm is cast to int and used directly as the selected position, so
			// the combo's list order must match the numbering of TypeForm.
			CbTipoFade.SelectedIndex =  (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGotas.TypeForm;
			On_Paleta();
			// panelBtnsColortext is moved only after On_Paleta has run.
			panelBtnsColortext.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
		}
		/// <summary>
		/// Follows the same layout as CargarDatosGotas but adds a third slider, Pixel, and reads
		/// every stored value from LayerMetaBolas instead of LayerGotas.
		/// </summary>
		private void CargarDatosMetaBolas()
		{
			RefrescaRGBW1();
			Select_Angulo.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location =  new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			// The Cantidad numbers here differ from Gotas (4, 1, 7 instead of 1, 1, 50), so each
			// effect sets up its own slider settings for the same label.
			AgregaSlider(0, "Cantidad",4,1,7);
			AgregaSlider(1, "Tam",200,1,500);
			// Index 2 is added only for this effect, so SliderA[2] is read below only after this
			// call.
			AgregaSlider(2, "Pixel",1,1,1000);
			Fader_Speed.Location =  new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			Btn_Direccion.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			Chk_Rnm_Color.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 30)*porcentajeX), (int)System.Convert.ToInt16(33*porcentajeY));
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade;
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom;
			// FaderPixel fills the slider at index 2, the one labelled Pixel.
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel;
			PaletaColor1Ajedrez.Invalidate();
			Btn_Figura.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			btnefx.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// The combo and its button share one point, in the same position as in
			// CargarDatosGotas.
			CbTipoFade.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			BtnTipoFade.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			// As in Gotas, the TypeForm value becomes the selected index, here read from
			// LayerMetaBolas.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm;
			On_Paleta();
			panelBtnsColortext.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
		}
		/// <summary>
		/// Sets up Satelite with six sliders. Index 0 holds Fade, which is read from the user layer
		/// itself. The other five are read from LayerSatelite. Here the figure button and combo are
		/// placed beside SliderA[0], and the Color Fade checkbox and both fade-type controls are
		/// moved to the common point.
		/// </summary>
		private void CargarDatosSatelite()
		{
			RefrescaRGBW1();
			Select_Angulo.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location =  new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			// Fade is slider 0 here, so every index after it moves up by one compared with Gotas,
			// where Cantidad is 0.
			AgregaSlider(0, "Fade", 0 , 0 , 90);
			AgregaSlider(1, "Cantidad",5,1,1000);
			AgregaSlider(2, "Tam",12 ,1,100);
			AgregaSlider(3, "Amplitud",90,1,100);
			// Giro is given -1000 and 1000 as its last two numbers, the only call in this method
			// with a negative number.
			AgregaSlider(4, "Giro",60 ,-1000,1000);
			AgregaSlider(5, "Separ",60,1,1000);
			Fader_Speed.Location =  new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			Btn_Direccion.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			Chk_Rnm_Color.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
			// FadeValor sits on the lyrUser entry and not on an effect object, so
			// CargarDatosRotacion reads the same stored field into its own slider 0.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderSize;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud;
			// The label and the field name differ: the slider labelled Giro (index 4) receives
			// FaderAvance, and the one labelled Separ (index 5) receives FaderGrados. Any change
			// to the slider order must keep this pairing.
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados;
			PaletaColor1Ajedrez.Invalidate();
			// Placed 10 to the right of SliderA[0]'s right edge, scaled by porcentajeX, at scaled
			// Y 10. For example, X = 20 and Width = 200 with scale 1 give (230, 10).
			Btn_Figura.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Cb_Figura.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Btn_Load1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// Runs after Cb_Figura has been given its position beside the sliders.
			Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// In this method CbTipoFade and BtnTipoFade are moved to the common point, although
			// the selected index is still set below.
			CbTipoFade.Location = new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.MixType;
			On_Paleta();
			panelBtnsColortext.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
		}
		/// <summary>
		/// Sets up Rotacion with eight sliders. Slider 0 is the layer-level FadeValor and the rest
		/// come from LayerRotacion. The figure button, combo and fade-type controls are placed at a
		/// fixed scaled X of 310 rather than relative to the sliders.
		/// </summary>
		private void CargarDatosRotacion()
		{
            RefrescaRGBW1();
			Select_Angulo.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location =  new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			// Fade again takes index 0, so this method and Satelite both write FadeValor into
			// SliderA[0].
			AgregaSlider(0, "Fade", 0 , 0 , 100);
			AgregaSlider(1, "Tam",  4 ,1,100);
			// Avance and Pasos (index 6) are the only sliders in this method given negative
			// numbers, -200 and -300.
			AgregaSlider(2, "Avance", 60  ,-200,200);
			AgregaSlider(3, "Amplitud", 90  ,1, 120);
			AgregaSlider(4, "Cantidad",  4  ,1,50);
			AgregaSlider(5, "Zoom",  10 ,1,100);
			AgregaSlider(6, "Pasos",  60 ,-300,300);
			AgregaSlider(7, "Separ",  4 ,1,100);
			Fader_Speed.Location =  new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			Btn_Direccion.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			// The offset here is 10 from SliderA[0]'s right edge, not the 30 used by Gotas and
			// MetaBolas, so with X = 20 and Width = 200 the checkbox lands at 230.
			Chk_Rnm_Color.Location =  new Point((int)System.Convert.ToInt16(((SliderA[0].Location.X+SliderA[0].Width)+ 10)*porcentajeX), (int)System.Convert.ToInt16(33*porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade;
			// The same FadeValor field that CargarDatosSatelite loads, on the selected lyrUser
			// entry.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderSize;
			// The slider labelled Avance receives FaderAvance. The slider labelled Pasos (index 6)
			// receives FaderAvance2 below, so the two fields map to different indexes.
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad;
			// The slider labelled Zoom (index 5) receives FaderZoom, while Tam (index 1) receives
			// FaderSize.
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom;
			SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2;
			// Separ receives FaderSeparacion here, whereas Satelite's Separ slider is loaded from
			// FaderGrados.
			SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion;
			PaletaColor1Ajedrez.Invalidate();
			// A fixed design X of 310 is used, not SliderA[0]'s edge, so this position does not
			// follow changes in slider width. With porcentajeX = 1.5 it becomes 465.
			Btn_Figura.Location =  new Point((int)System.Convert.ToInt16(310*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Cb_Figura.Location =  new Point((int)System.Convert.ToInt16(310*porcentajeX), (int)System.Convert.ToInt16(10*porcentajeY));
			Btn_Load1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
            Btn_Fuente.Location = new Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // Runs after Cb_Figura is placed at its fixed position.
            Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
			// Uses the same fixed X of 310 as the figure controls, at scaled Y 55, so the
			// fade-type combo sits below Cb_Figura in the same column.
			CbTipoFade.Location = new Point((int)System.Convert.ToInt16(310*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			BtnTipoFade.Location =  new Point((int)System.Convert.ToInt16(310*porcentajeX), (int)System.Convert.ToInt16(55*porcentajeY));
			// The TypeForm value of LayerRotacion is cast to int and becomes the combo's selected
			// index.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.TypeForm;
			On_Paleta();
			panelBtnsColortext.Location =  new Point((int)System.Convert.ToInt16(1000*porcentajeX), (int)System.Convert.ToInt16(1000*porcentajeY));
		}
	}
}
