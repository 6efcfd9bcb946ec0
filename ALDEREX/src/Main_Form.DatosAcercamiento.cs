/*
 * Fills the second-screen effect editor for a rotation effect and both editors for a zoom
 * ("Acercamiento") effect, and attaches zoom or fill effects to the selected layer. Each Cargar
 * method reads one layer at
 * VariablesGlobal.MtcsTrabajo.pantallaN.lstBtns[No_Boton].lyrUser[selected layer] and copies its
 * stored values into the slider bank, checkbox, combo and figure slider. It also repositions
 * controls: the ones the effect shows sit beside existing controls, and the rest go to the scaled
 * point (1000, 1000), called the far point below. Unsuffixed methods use pantalla1,
 * No_Layer_Selected, SliderA and the "1" controls, while "2" methods use pantalla2,
 * No_Layer_Selected2, SliderB and the "2"/"B" controls, so the two screens keep separate state.
 * The Select methods first call LimpiarImagenesGifImagen and then pass that same layer object to a
 * MetodosAgregarEfectos method.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Media;
using System.Windows.Forms;

/////////////
////////////

namespace ALDEREX
{
	//----------------------------------------------------------------------
	// CLASE PRINCIPAL --- MAIN_FORM
	//----------------------------------------------------------------------
	public partial class Main_Form : System.Windows.Forms.Form
	{
		
		// CARGA DE DATOS DE ROTACION EN EL PANEL Y ASIGNA LOS EVENTOS
		private void CargarDatosRotacion2()
		{
			//----------------------------------
			// RESTABLECE BOTONES RGB EN MINIMO
			RefrescaRGBW2();
			//----------------------------------
			// TITULO DE EFECTOS
			btnEff2.Text = "Rotación";
			//---------------------------------
			// ANGULO SELECT
			Select_Angulo2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// The text button copies the position just computed for Select_Angulo2, so both share
			// one spot whose X is scaled from 1000 and Y from 10. For example, porcentajeX 1.2 and
			// porcentajeY 1.0 give (1200, 10). Convert.ToInt16 rounds to the nearest integer and
			// throws OverflowException past 32767, so every scale factor multiplied by 1000 in
			// this file must stay below about 32.7.
			Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
			//--------------------------------------
			// ACTIVA PANEL DE PALETA
			On_Paleta2();
			//--------------------------------------
			// AGREGA SLIDERS
			AgregaSliderB(0, "Fade", 0, 0, 100);
			// Eight slots, 0 to 7, are configured for rotation, against five in the zoom editors.
			// Each slot set up here gets the layer's stored value further down, so adding a slot
			// means adding both a call here and a matching SliderB assignment below.
			AgregaSliderB(1, "Tam", 4, 1, 100);
			// "Avance" and, further down, "Pasos" receive negative fourth arguments (-200 and
			// -300), while every other slot starts at 0 or 1.
			AgregaSliderB(2, "Avance", 60, -200, 200);
			AgregaSliderB(3, "Amplitud", 90, 1, 120);
			AgregaSliderB(4, "Cantidad", 4, 1, 50);
			AgregaSliderB(5, "Zoom", 10, 1, 100);
			// AGREGADOS
			AgregaSliderB(6, "Pasos", 60, -300, 300);
			AgregaSliderB(7, "Separ", 4, 1, 100);
			// LEVANTA BOTON BORRAR EFECTO
			Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
			// Btn_Borrar2 above is right-aligned 4 px inside Panel_Edit_Efect2 and 4 px under
			// PaletaColor2; for example, panel width 800 and button width 80 give X 716.
			// Fader_Speed2 takes Fader_Brillo2's X and starts 10 px above that fader's bottom
			// edge, so the two overlap; Fader_Brillo2 at Y 200 with height 150 puts it at Y 340.
			// These offsets are raw pixels, not multiplied by porcentajeX or porcentajeY.
			Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
			// OCULTA EL BOTON DE DIRECCION
			Btn_Direccion2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Both direction buttons end at the same far point.
			Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Chk_Rnm_Color2.Text = "Color Fade";
			// The zoom editors park this checkbox, but rotation shows it at scaled (300, 33) with
			// the caption "Color Fade".
			Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(300f * porcentajeX), Convert.ToInt16(33f * porcentajeY));
			// Both branches assign Checked, so the box always ends up matching
			// LayerRotacion.Flag_Fade instead of keeping whatever state it had before. This is the
			// first read of the layer path, so No_Boton and No_Layer_Selected2 must already be
			// valid indexes into lstBtns and lyrUser.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Flag_Fade == true)
			{
				Chk_Rnm_Color2.Checked = true;
			}
			else
			{
				Chk_Rnm_Color2.Checked = false;
			}
			// Slot 0 reads FadeValor from the layer itself, while slots 1 to 7 read from its
			// LayerRotacion sub-object. For example, a stored FaderSize of 4 appears as 4 on slot
			// 1. These writes run after the AgregaSliderB calls, so they replace whatever value
			// those calls left in each slot.
			SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderSize;
			SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAvance;
			SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAmplitud;
			SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderCantidad;
			SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderZoom;
			// Slot 6, labelled "Pasos", loads FaderAvance2, and slot 7, labelled "Separ", loads
			// FaderSeparacion. Slot 2 ("Avance") holds FaderAvance, so the two advance values stay
			// in separate slots.
			SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAvance2;
			SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderSeparacion;
			// con esto salva el mismo color en la paleta 
			PaletaColor2.Invalidate();
		
			// Levanta Boton de figura
			Btn_Figura2.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// The figure button and combo share one point in the column to the right of slot 0. X
			// is (slot X + slot width + 20) multiplied by porcentajeX, so the slot's pixel
			// position is scaled again. For example, slot 0 at X 100 with width 60 and porcentajeX
			// 1.5 gives (100+60+20)*1.5 = 270. SliderB[0] is read after the AgregaSliderB calls,
			// so the result uses the position those calls left.
			Cb_Figura2.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// Esconde el boton de load
			Btn_Load2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The load button, text box, screen-capture checkbox and font button all go to the far
			// point; this file gives them no other position.
			Txt_Text2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Btn_Fuente2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Restablece el combo gif.
			Refresh_Cb_Sel_Figura2();
			//---------------------------------------
			Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
			// The audio buttons chain to the right of comboEffect2 with a 6 px gap and then a 3 px
			// gap, keeping the combo's Y. The open button reads the activate button's new
			// Location, so these two lines must keep this order. For example, combo X 20 with
			// width 150 puts Btn_ActiveAudioB at 176, and with width 30 Btn_OpenAudioB lands at
			// 209.
			Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
			//---------------------------------------
			// Oculta Gif efect
			Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Esconde Btn VaiVen
			Btn_vaiven2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Esconde Btn Efx Lineal
			btnefx2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The degree label is parked together with btnefx2.
			lbl_grados2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Sentido Giro
			Lbl_SentidoB.Text = "Sentido";
			// Each label's caption is written before it is parked, so its text is set even while
			// it sits at the far point.
			Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			LblPulso2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//------------------------------------
			// TIPO 3D ROTACION
			rb3DX2.Text = "";
			// Both 3D axis radio buttons lose their text, and these four lines park all four 3D
			// buttons.
			rb3DY2.Text = "";
			rb3DNormal2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DX2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DXY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			
			// TIPO DE FADE
			CbTipoFadeB.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(55f * porcentajeY));
			// The fade-type combo and button stack in the same column as Btn_Figura2, but at
			// scaled Y 55 instead of 10. For example, porcentajeY 1.2 gives Y 66 against 12 for
			// the figure controls. Both zoom editors park these two controls instead.
			BtnTipoFadeB.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(55f * porcentajeY));
			// TypeForm is cast to int and used directly as the combo index, so its numeric value
			// must match an item position in CbTipoFadeB's list.
			CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.TypeForm;
			
			// BOTON DE MECICO 3 ESFERAS
			BtnMsico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// COMBO DE TIPO EFECTOS DE MOSAICO
			Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// GIRO DE FIGURA 
			sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
			// PANEL COLORES DE TEXTO 
			panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// APAGA EFECTO AJEDREZ Y BOTONERA
			btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The second chess-effect button, both chess combos and both open buttons follow
			// btnEff1aj1_2 to the far point, removing every chess control from the rotation
			// layout.
			btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
		}
		
		// SELECCIONA ACERCAMIENTO
		private void SelectAcercamiento()
		{			
			// DESHABILITA LOS GIFS
			LimpiarImagenesGifImagen();	
			// Agrega ACERCAMIENTO
			MetodosAgregarEfectos.AgregaEfxObjetosZoom(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}
		// CARGA DE DATOS DE ACERCAMIENTO
		private void CargarDatosAcercamiento()
		{
			//----------------------------------
			// RESTABLECE BOTONES RGB EN MINIMO
			RefrescaRGBW1();
			//----------------------------------
			// TITULO DE EFECTOS
			btnEff1.Text = "Acercamiento";
			//---------------------------------
			// ANGULO SELECT
			Select_Angulo.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// This uses the same angle-selector placement as the screen-2 loaders, applied to the
			// screen-1 controls.
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			//--------------------------------------
			// ACTIVA PANEL DE PALETA
			On_Paleta();
			//--------------------------------------
			// AGREGA SLIDERS       
			AgregaSlider(0, "Fade", 0, 0, 100);
			// Five slots are configured for zoom. "Avance" here gets -500 and 500, against -200
			// and 200 in rotation, and slot 3 is "Cantidad" instead of "Amplitud".
			AgregaSlider(1, "Tam", 4, 1, 100);
			AgregaSlider(2, "Avance", 60, -500, 500);
			AgregaSlider(3, "Cantidad", 10, 1, 100);
			AgregaSlider(4, "Veloz", 1, 1, 100);
			// LEVANTA BOTON BORRAR EFECTO
			Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
			// As on screen 2, Btn_Borrar is right-aligned 4 px inside Panel_Edit_Efect and 4 px
			// below PaletaColor1. Fader_Speed starts 10 px above Fader_Brillo1's bottom edge.
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
			//---------------------------------
			// OCULTA EL BOTON DE DIRECCION
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));			
			//---------------------------------
			Chk_Rnm_Color.Text = "Color Fade";
			// Zoom parks the "Color Fade" checkbox and never reads or writes its Checked state in
			// this method, so the box keeps whatever state was last set on it.
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// SETEA LOS VALORES DE INICIO
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			// Slot 1 loads LayerObjetoZoom.FaderSize, slot 2 shows FaderGiroGrados under the label
			// "Avance", slot 3 loads FaderCantidad, and slot 4 loads FaderSpeed under "Veloz".
			// Slot 0 again comes from the layer's own FadeValor. Every read goes through
			// pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so both indexes must be in
			// range.
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderSize;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderGiroGrados;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderCantidad;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.FaderSpeed;
			// con esto salva el mismo color en la paleta 
			PaletaColor1.Invalidate();
			// Levanta Boton de figura
			Btn_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// This uses the same column formula as the rotation editor, based on SliderA[0]. For
			// example, the slot at X 80 with width 60 and porcentajeX 1.0 gives X 160 for both
			// figure controls.
			Cb_Figura.Location = new Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// Esconde el boton de load
			Btn_Load1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Txt_Text.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Restablece el combo gif.
			Refresh_Cb_Sel_Figura();
			//---------------------------------------
			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
			// Btn_OpenAudio reads the Location just assigned to Btn_ActiveAudio, so this line must
			// stay after it.
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);			
			//---------------------------------------
			// Oculta Gif efect
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Esconde Btn VaiVen
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Esconde Btn Efx Lineal
			btnefx.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Sentido Giro
			Lbl_Sentido.Text = "Sentido";
			// The Sentido, Invertir and Doblar labels, plus LblPulso1, get their captions reset
			// and are then parked.
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//------------------------------------
			// TIPO 3D ROTACION
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// TIPO DE FADE
			CbTipoFade.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Unlike the rotation editor, zoom parks the fade-type combo and button and leaves the
			// combo's selected index unchanged.
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//---------------------------------------
			// BOTON DE MECICO 3 ESFERAS
			BtnMsico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// COMBO DE TIPO EFECTOS DE MOSAICO
			Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// GIRO DE FIGURA 
			sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
			// PANEL COLORES DE TEXTO 
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));		
			// APAGA EFECTO AJEDREZ Y BOTONERA
			btnEff1aj1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The remaining chess controls are parked with btnEff1aj1, so none of them stays in
			// the zoom layout.
			btnEff1aj2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
		}
		
		
		// SELECCIONA ACERCAMIENTO
		private void SelectAcercamiento2()
		{			
			// DESHABILITA LOS GIFS
			LimpiarImagenesGifImagen();	
			// Agrega ACERCAMIENTO
			MetodosAgregarEfectos.AgregaEfxObjetosZoom(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
		}
		// CARGA DE DATOS DE ACERCAMIENTO
		private void CargarDatosAcercamiento2()
		{
			//----------------------------------
			// RESTABLECE BOTONES RGB EN MINIMO
			RefrescaRGBW2();
			//----------------------------------
			// TITULO DE EFECTOS
			btnEff2.Text = "Acercamiento";
			//---------------------------------
			// ANGULO SELECT
			Select_Angulo2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// CargarDatosAcercamiento2 repeats CargarDatosAcercamiento for screen 2, with the same
			// labels and arguments, using pantalla2, No_Layer_Selected2 and SliderB.
			Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
			//--------------------------------------
			// ACTIVA PANEL DE PALETA
			On_Paleta2();
			//--------------------------------------
			// AGREGA SLIDERS
			AgregaSliderB(0, "Fade", 0, 0, 100);
			// Only slots 0 to 4 are configured and loaded here. CargarDatosRotacion2 uses eight
			// SliderB slots, and this method neither configures nor writes slots 5 to 7.
			AgregaSliderB(1, "Tam", 4, 1, 100);
			AgregaSliderB(2, "Avance", 60, -500, 500);
			AgregaSliderB(3, "Cantidad", 10, 1, 100);
			AgregaSliderB(4, "Veloz", 1, 1, 100);
			// LEVANTA BOTON BORRAR EFECTO
			Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
			Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
			// OCULTA EL BOTON DE DIRECCION
			Btn_Direccion2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Btn_Direccion_8_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Chk_Rnm_Color2.Text = "Color Fade";
			// Here the checkbox is parked, whereas CargarDatosRotacion2 places this same control
			// at (300, 33) and syncs it with Flag_Fade.
			Chk_Rnm_Color2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Slots 1 to 4 are filled from LayerObjetoZoom; the same layer's LayerRotacion fields
			// are not read, so values from a previous rotation edit remain only in that
			// sub-object.
			SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderSize;
			// Slot 2 is labelled "Avance" but displays FaderGiroGrados, exactly as on screen 1.
			SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderGiroGrados;
			SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderCantidad;
			SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderSpeed;
			// con esto salva el mismo color en la paleta 
			PaletaColor2.Invalidate();
		
			// Levanta Boton de figura
			Btn_Figura2.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// The column is based on SliderB[0]; for example, X 90 with width 60 and porcentajeX
			// 2.0 gives (90+60+20)*2 = 340.
			Cb_Figura2.Location = new Point(Convert.ToInt16((SliderB[0].Location.X + SliderB[0].Width + 20) * porcentajeX), Convert.ToInt16(10f * porcentajeY));
			// Esconde el boton de load
			Btn_Load2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Txt_Text2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Chk_Captura_Pantalla2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			Btn_Fuente2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Restablece el combo gif.
			Refresh_Cb_Sel_Figura2();
			//---------------------------------------
			Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
			// This line depends on the Btn_ActiveAudioB position assigned just above, so both
			// lines must keep their order.
			Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);						
			//---------------------------------------
			// Oculta Gif efect
			Btn_GifUpDwnB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Esconde Btn VaiVen
			Btn_vaiven2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Esconde Btn Efx Lineal
			btnefx2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The degree label is parked with btnefx2, matching the rotation editor.
			lbl_grados2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//--------------------------------------
			// Sentido Giro
			Lbl_SentidoB.Text = "Sentido";
			// As in the other loaders, the direction, invert, double and pulse labels are parked
			// after their captions are written.
			Lbl_SentidoB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			LblPulso2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			//------------------------------------
			// TIPO 3D ROTACION
			rb3DX2.Text = "";
			rb3DY2.Text = "";
			rb3DNormal2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DX2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			rb3DXY2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// TIPO DE FADE
			CbTipoFadeB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// The fade-type combo and button are parked here, whereas the rotation loader shows
			// them at Y 55 and sets the combo's index from TypeForm.
			BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			
			// BOTON DE MECICO 3 ESFERAS
			BtnMsico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// COMBO DE TIPO EFECTOS DE MOSAICO
			Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// GIRO DE FIGURA 
			sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;
			// PANEL COLORES DE TEXTO 
			panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));		
			// APAGA EFECTO AJEDREZ Y BOTONERA
			btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			// Both chess buttons, both combos and both open buttons are parked, matching
			// CargarDatosRotacion2.
			btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
			btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000f * porcentajeX), Convert.ToInt16(1000f * porcentajeY));
		}
		
		// SELECCIONA RELLENO
		private void SelectRelleno()
		{
			// DESHABILITA LOS GIFS
			LimpiarImagenesGifImagen();	
			// Agrega RELLENO
			MetodosAgregarEfectos.AgregaEfxRelleno(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}
	}
}
