/*
 * Lays out the chess-effect form's shared controls for one of four sub-layers (LayerGotas,
 * LayerMetaBolas, LayerSatelite, LayerRotacion) and loads the values stored for the current
 * button's selected layer. Each method runs the same sequence: refresh the colour controls, place
 * the angle controls, label a set of SliderA slots with AgregaSlider, copy stored values into
 * those slots, the fade checkbox and CbTipoFade, then call Refresh_Cb_Sel_Figura and On_Paleta.
 * Controls a method leaves out are moved to one common point, design coordinates (1000, 1000)
 * scaled by porcentajeX and porcentajeY. Every scaled coordinate passes through Convert.ToInt16,
 * which rounds halves to even and throws OverflowException above 32767.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

 
namespace ALDEREX
{
	public partial class FrmEfxAjedrez_2 : Form
	{
		#region init
		/// <summary>
		/// Sets up two slider slots and reads Flag_Fade, FaderCantidad, FaderZoom and TypeForm from
		/// the LayerGotas of the layer picked by VariablesGlobal.No_Layer_Selected2 under the
		/// button picked by pantalla2.No_Boton. Btn_Figura, Cb_Figura and the fade-type controls
		/// are all placed at the parking point or beside slider 0.
		/// </summary>
		void CargarDatosGotas()
		{
			// color 1, colors text
			RefrescaRGBW1(); 
			// X is parked at the scaled 1000 while Y uses the scaled design value 10; with
			// porcentajeY = 1.25 the product 12.5 rounds half to even, giving Y = 12.
			Select_Angulo.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
			// Copies Select_Angulo's new Location, so it must come after the line above or it
			// would pick up the old position.
			Btn_TextAngulo.Location= new Point (Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Slot 0 and slot 1 are labelled here, before SliderA[0] and SliderA[1] are read
			// below; the index in each later read matches the first argument of the call that
			// labelled it.
			AgregaSlider(0, "Cantidad",  1, 1, 50);
			AgregaSlider(1, "Tam",    80, 1, 100); 
			
			// Stacks Fader_Speed 10 pixels under Fader_Brillo1 in unscaled pixels, because it
			// builds on Fader_Brillo1's actual position: at Y = 40 with Height = 100 it lands at Y
			// = 150.
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			// Both direction buttons go to the common parking point; 1000 * porcentajeX overflows
			// Convert.ToInt16 only when porcentajeX exceeds 32.767.
			Btn_Direccion.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));				 
			Btn_Direccion_8_1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			Chk_Rnm_Color.Text = "Color Fade";
			// The slider's right edge plus a 30 pixel gap is converted to Int16, multiplied by
			// porcentajeX, then converted again: X = 20 and Width = 150 give 200, and porcentajeX
			// = 1.1 gives 220.
			Chk_Rnm_Color.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX),Convert.ToInt16(33 * porcentajeY));
			// The chain indexes lstBtns with pantalla2.No_Boton and lyrUser with
			// VariablesGlobal.No_Layer_Selected2, so both globals must already point at existing
			// entries when this method runs.
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.Flag_Fade;			 		
			// Writes the stored fader values into the slots labelled above; Value is set after
			// AgregaSlider, so the configuration call does not replace what was loaded.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.FaderCantidad;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.FaderZoom;
		 
			// Requests a repaint of the palette control once the stored colour-related values have
			// been loaded.
			PaletaColor2Ajedrez.Invalidate();
			//Figure
			Btn_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			// The figure selector and the text, font, load and screen-capture controls below are
			// all parked, because this sub-layer takes no figure input here.
			Cb_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Load1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Txt_Text.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Chk_Captura_Pantalla.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Fuente.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			// Runs after Btn_Figura and Cb_Figura have been placed, so it works with the figure
			// controls at their final positions.
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_vaiven.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			// The two 3D radio buttons lose their captions and, with rb3DNormal and rb3DXY, are
			// all moved to the parking point.
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DXY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			// CbTipoFade and BtnTipoFade share one point, 10 pixels right of slider 0 instead of
			// the checkbox's 30, and 55 design units down, so with X = 20, Width = 150 and
			// porcentajeX = 1 they sit at X = 180.
			CbTipoFade.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));			
			BtnTipoFade. Location= new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
			// TypeForm is cast to int and used directly as the list position, so each stored value
			// must map to an existing entry in CbTipoFade in the same order.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGotas.TypeForm;
			// Called after CbTipoFade.SelectedIndex has been set, so it runs with the loaded fade
			// type already in place.
			On_Paleta();
			
			// The colour-text button panel is parked last.
			panelBtnsColortext.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Follows the same sequence as CargarDatosGotas but reads LayerMetaBolas and labels three
		/// slots, the third holding FaderPixel; the fade checkbox and fade-type controls again sit
		/// beside slider 0.
		/// </summary>
		void CargarDatosMetaBolas()
		{
			// color 1, colors text
			RefrescaRGBW1(); 
			Select_Angulo.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location= new Point (Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Slot 0 runs from 1 to 7 here, against 1 to 50 for LayerGotas, so FaderCantidad for
			// this sub-layer must fall in that narrower span.
			AgregaSlider(0, "Cantidad",  4, 1, 7);
			AgregaSlider(1, "Tam",    200, 1, 500); 
			// Slot 2 exists only for this sub-layer among the first two methods; its stored value
			// is FaderPixel, read further down.
			AgregaSlider(2, "Pixel",    1, 1, 1000); 
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
			Btn_Direccion.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));				 
			Btn_Direccion_8_1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			// Same placement as in CargarDatosGotas: 30 pixels past slider 0's right edge, scaled
			// twice through Int16.
			Chk_Rnm_Color.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX),Convert.ToInt16(33 * porcentajeY));
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.Flag_Fade;			 		
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderCantidad;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderZoom;
			// Slot 2 must be labelled above before this read, or SliderA[2] would not hold the
			// slot this value belongs to.
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.FaderPixel;
			PaletaColor2Ajedrez.Invalidate();
			//Figure
			Btn_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			// As with LayerGotas, the figure and text controls below are all parked.
			Cb_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Load1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Txt_Text.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Chk_Captura_Pantalla.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Fuente.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_vaiven.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DXY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			// The fade-type selector and its button take the 10 pixel offset from slider 0 and the
			// design Y of 55.
			CbTipoFade.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));			
			BtnTipoFade. Location= new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
			// TypeForm of LayerMetaBolas selects the CbTipoFade entry by position.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerMetaBolas.TypeForm;
			On_Paleta();
			
			panelBtnsColortext.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Loads six slots for LayerSatelite, but the fade checkbox and CbTipoFade take their
		/// values from LayerFan, and slot 0 takes FadeValor from the layer entry itself. Here the
		/// figure controls are shown beside slider 0 while the fade checkbox and fade-type controls
		/// are parked.
		/// </summary>
		void CargarDatosSatelite()
		{
			// color 1, colors text
			RefrescaRGBW1(); 
			Select_Angulo.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location= new Point (Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Slot 0 is the only one here whose range starts at 0, matching the layer-wide
			// FadeValor it receives below.
			AgregaSlider(0, "Fade",  0, 0, 90);
			AgregaSlider(1, "Cantidad",   5, 1, 1000);
			AgregaSlider(2, "Tam",   12, 1, 100); 
			AgregaSlider(3, "Amplitud", 90, 1, 100); 
			// Slot 4 spans -1000 to 1000, so the stored value read into it may be negative.
			AgregaSlider(4, "Giro", 60, -1000, 1000); 
			AgregaSlider(5, "Separ", 60, 1, 1000); 
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);			 
			Btn_Direccion.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			// Unlike the other three methods, the fade checkbox is parked here, though its Checked
			// state is still loaded below.
			Chk_Rnm_Color.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			// Flag_Fade is read from LayerFan, not LayerSatelite.
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
			
			// FadeValor belongs to the selected lyrUser entry rather than to LayerSatelite, so it
			// is shared by whatever sub-layer that entry shows.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;	 
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.FaderCantidad;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.FaderSize;	 
 			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.FaderAmplitud;
			// Slot 4, labelled Giro, receives FaderAvance, and slot 5, labelled Separ, receives
			// FaderGrados; a new slot must keep this label-to-field pairing in step.
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.FaderAvance;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSatelite.FaderGrados;
			
			

			PaletaColor2Ajedrez.Invalidate();
			//Figure
			Btn_Figura.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(10 * porcentajeY));	
			Cb_Figura.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(10 * porcentajeY));	
			Btn_Load1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Txt_Text.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Chk_Captura_Pantalla.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Fuente.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_vaiven.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DXY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			// The fade-type selector and its button are parked, yet CbTipoFade.SelectedIndex is
			// still set below.
			CbTipoFade.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			BtnTipoFade. Location= new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			// Here the selector index comes from LayerFan.MixType, cast to int and used as the
			// list position.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.MixType;
			On_Paleta();
			
			panelBtnsColortext.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Loads eight slots for LayerRotacion, with slot 0 again taking the layer-wide FadeValor.
		/// The figure controls and the fade-type controls use fixed scaled X positions of 310
		/// rather than offsets from slider 0.
		/// </summary>
		void CargarDatosRotacion()
		{
			// color 1, colors text
			RefrescaRGBW1(); 
			Select_Angulo.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location= new Point (Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Slots 0 through 7 are all labelled before any SliderA value is read, since reads
			// reach as far as SliderA[7].
			AgregaSlider(0, "Fade",  0, 0, 100);
			AgregaSlider(1, "Tam",   4, 1, 100); 
			// Slots 2 and 6 allow negative values, down to -200 and -300.
			AgregaSlider(2, "Avance",   60, -200, 200);
			AgregaSlider(3, "Amplitud", 90, 1, 120); 
			AgregaSlider(4, "Cantidad", 4, 1, 50); 	
			AgregaSlider(5, "Zoom", 10, 1, 100); 
			AgregaSlider(6, "Pasos", 60, -300, 300); 
			AgregaSlider(7, "Separ", 4, 1, 100); 
			
			
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);			 
			Btn_Direccion.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Text = "Color Fade";
			// The fade checkbox sits only 10 pixels past slider 0's right edge here, against 30
			// for LayerGotas and LayerMetaBolas.
			Chk_Rnm_Color.Location = new Point (Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(33 * porcentajeY));
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Flag_Fade;
			//LayerRotacion
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;	 
			// Slot 1 receives FaderSize; the remaining slots follow the order avance, amplitud,
			// cantidad, zoom, avance2, separacion as read from LayerRotacion.
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderSize;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance;	 
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderAmplitud;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderCantidad;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderZoom;
			// Slot 6, labelled Pasos, receives FaderAvance2, while slot 2, labelled Avance,
			// received FaderAvance.
			SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderAvance2;
			SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.FaderSeparacion;
			
 

			PaletaColor2Ajedrez.Invalidate();
			//Figure
			Btn_Figura.Location = new Point (Convert.ToInt16(310 * porcentajeX),Convert.ToInt16(10 * porcentajeY));	
			// A fixed design X of 310 keeps the figure selector in place regardless of slider 0's
			// width; porcentajeX = 1.5 gives X = 465.
			Cb_Figura.Location = new Point (Convert.ToInt16(310 * porcentajeX),Convert.ToInt16(10 * porcentajeY));	
			Btn_Load1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Txt_Text.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Chk_Captura_Pantalla.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_Fuente.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			Btn_vaiven.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			rb3DX.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			rb3DXY.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));			
			// The fade-type selector and its button share the fixed point (310, 55) in design
			// units.
			CbTipoFade.Location = new Point (Convert.ToInt16(310 * porcentajeX),Convert.ToInt16(55 * porcentajeY));			
			BtnTipoFade. Location= new Point (Convert.ToInt16(310 * porcentajeX),Convert.ToInt16(55 * porcentajeY));
			// TypeForm of LayerRotacion selects the CbTipoFade entry by position, as in the first
			// two methods.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.TypeForm;
			On_Paleta();
			
			// The colour-text button panel is parked last, as in the other three methods.
			panelBtnsColortext.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		}
		#endregion init
	}
}
