/*
 * Loads the chess-effect editor form for one of three sub-effects, selected by which loader runs:
 * the LayerPlasma, LayerFan or LayerStarField settings. Each loader first calls RefrescaRGBW1,
 * then configures numbered sliders with AgregaSlider. It copies the stored values into the
 * controls from the global work model, reading the button at pantalla2.No_Boton and its user layer
 * at VariablesGlobal.No_Layer_Selected2. Both indices must point at existing entries before a
 * call, or the first read fails. All three loaders assign a Location to the same set of shared
 * controls. Each control lands either in a column beside slider 0 or at the common scaled point
 * (1000, 1000), with coordinates scaled by porcentajeX and porcentajeY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
public partial class FrmEfxAjedrez_2 : Form
{
	
	/// <summary>
	/// Fills the form for the LayerPlasma settings: four sliders, the palette, and no per-effect
	/// buttons, so every shared control except the angle selector, the speed fader and the sliders
	/// goes to the common scaled point.
	/// </summary>
	void CargarDatosPlasma()
	{
		// Runs before any layout or value loading, as in the other two loaders.
		RefrescaRGBW1();
		
		// Scaled coordinates go through Convert.ToInt16, which rounds half to even and throws
		// OverflowException outside −32768..32767. With porcentajeY = 1.25, 10 × 1.25 = 12.5
		// rounds to 12; with porcentajeX = 0.8, 1000 × 0.8 gives 800.
		Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
        // Copies the selector's final Location, so it has to come after the line above; the two
        // controls always end up at the same point.
        Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

		/********************************************************* Sliders *********************************************************/		
		
		this.AgregaSlider(0,"Tam",5,1,200);
		// Slots 0–3 configured here are the SliderA entries whose Value is loaded below, so these
		// calls come before those assignments.
		this.AgregaSlider(1,"Vel1",2,1,300);
		this.AgregaSlider(2,"Vel2",2,1,300);
		this.AgregaSlider(3,"Selec",0,0,100);

		// Stacks Fader_Speed under Fader_Brillo1 with a 10-pixel gap and no porcentaje scaling;
		// for example, Y = 40 and Height = 150 give Y = 210.
		Fader_Speed.Location  = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10 );
		
		/**************************************** Buttons *******************************************/
		
		Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		// Btn_Direccion and this control share the same scaled point (1000, 1000), as do all the
		// other controls below that use it.
		Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// The path is: work model, then screen 2's button list at No_Boton, then that button's
		// user layer at No_Layer_Selected2, then its LayerAjedrez.LyrAj1.LayerPlasma. Slider 0
		// takes FaderZoom and sliders 1–3 take FaderSpeed, FaderSpeed2 and FaderSelect in that
		// order.
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect;
		
		// Invalidate only marks the palette for repainting; the actual redraw happens on the next
		// paint message, after this method returns.
		PaletaColor2Ajedrez.Invalidate();
		
		/********************************* Para la imagen **********************************************/
		
		Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// Called after Cb_Figura has been given its position for this effect; the same order is
		// kept in the other two loaders.
		Refresh_Cb_Sel_Figura();
		
		Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		Lbl_Sentido.Text = "";
		Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// Label texts are reassigned on every load, so the text does not depend on which loader
		// ran before.
		lblinvertir.Text = "Invertir";
		lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbldoblar.Text = "Doblar";
		lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// rb3DX and rb3DY lose their captions, while rb3DNormal and rb3DXY keep theirs. All four
		// are then sent to the common scaled point.
		rb3DX.Text = "";
		rb3DY.Text = "";

		rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		this.On_Paleta();
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}
	
	/// <summary>
	/// Fills the form for the LayerFan settings: ten sliders, plus a column of fade and toggle
	/// controls placed just right of slider 0. Because that column is computed from SliderA[0], the
	/// slider setup has to come first.
	/// </summary>
	void CargarDatosVentilador()
	{		
		RefrescaRGBW1();
		
		Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
        Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

		/********************************************************* Sliders *********************************************************/

		this.AgregaSlider(0,"Helice",349,1,500);
		// Here and in slots 2–9 the third argument can be 0, whereas slot 0 and every plasma slot
		// use 1 there.
		this.AgregaSlider(1,"Vel",50,0,300);
		this.AgregaSlider(2,"Distor",408,0,500);
		this.AgregaSlider(3,"Vel2",50,0,300);
		this.AgregaSlider(4,"Posx",50,0,100);
		this.AgregaSlider(5,"Posy",50,0,100);
		this.AgregaSlider(6,"Sel",0,0,100);
		this.AgregaSlider(7,"Rotx",0,0,100);
		this.AgregaSlider(8,"Roty",0,0,100);
		this.AgregaSlider(9,"Giro",0,0,100);
		
		Fader_Speed.Location  = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10 );
		
		/**************************************** Buttons *******************************************/
		
		Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		Chk_Rnm_Color.Text = "Color Fade";
		// The X position is slider 0's right edge plus 10, converted to Int16 and then scaled by
		// porcentajeX. For example, X = 20 and Width = 60 give 90, and with porcentajeX = 1.5 that
		// becomes 135. Y is the fixed 18 scaled by porcentajeY.
		Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(18 * porcentajeY));
		// The checkbox state mirrors LayerFan.Flag_Fade directly; nothing here writes it back.
		Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
		
		// Sliders 0–3 take FaderZoom, FaderSpeed, FaderZoom2 and FaderSpeed2 in that order; note
		// that slot 2 reads FaderZoom2 although AgregaSlider labelled it "Distor".
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderZoom;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderZoom2;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2;
		
		// Slots 4–9 read position, select, rotation and FaderGiroGrados, in the same order as the
		// labels given to AgregaSlider.
		SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderPosX;
		SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderPosY;
		SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderSelect;
		SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderRotx;
		SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderRoty;
		SliderA[9].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados;
		
		PaletaColor2Ajedrez.Invalidate();
		
		/********************************* Para la imagen **********************************************/
		
		Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// Btn_Figura and the other image controls were all sent to the common point above, so the
		// list is refreshed while it is not laid out beside the sliders.
		Refresh_Cb_Sel_Figura();
		
		/************************* Botones para el efecto *******************************/
		
		Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10)* porcentajeX),Convert.ToInt16(100 * porcentajeY));
		Btn_vaiven.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(120 * porcentajeY));
		btnefx.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(140 * porcentajeY));
		lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		Lbl_Sentido.Text = "Sentido";
		// The labels use a column 20 pixels further right (+30 instead of +10) at the same three Y
		// values, so each label sits on the row of one toggle button: Sentido, Invertir, Doblar.
		Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 30) * porcentajeX),Convert.ToInt16(100 * porcentajeY));
		
		lblinvertir.Text = "Invertir";
		lblinvertir.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 30) * porcentajeX),Convert.ToInt16(120 * porcentajeY));
		
		lbldoblar.Text = "Doblar";
		lbldoblar.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 30) * porcentajeX),Convert.ToInt16(140 * porcentajeY));
		
		LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		rb3DX.Text = "";
		rb3DY.Text = "";

		rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// The combo box and BtnTipoFade are placed at the same scaled point, (edge + 10, 55).
		CbTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
		BtnTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
		
		// The stored MixType is cast to int and used directly as the list position, so the item
		// order in CbTipoFade has to follow that numbering.
		CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.MixType;
		
		this.On_Paleta();
		
		// Direction is shown only through the button's colour: ColorActive when true,
		// ColorInActive when false.
		if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Direction)
		{
			this.Btn_GifUpDwn.BackColor = ColorActive;
		}
		else
		{
			this.Btn_GifUpDwn.BackColor = ColorInActive;
		}
		
		// Only the exact value 1 shows Btn_vaiven as active; 0, 2 or any other value shows
		// ColorInActive.
		if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Sentido2 == 1)
		{
			this.Btn_vaiven.BackColor = ColorActive;
		}
		else
		{
			this.Btn_vaiven.BackColor = ColorInActive;
		}

		// Flag_Doblar drives btnefx, whose row is labelled "Doblar" by lbldoblar above.
		if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar)
		{
			this.btnefx.BackColor = ColorActive;
		}
		else
		{
			this.btnefx.BackColor = ColorInActive;
		}
		
		// The colour text panel goes to the common point after On_Paleta has run, the same order
		// as in the plasma loader.
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}

	/// <summary>
	/// Fills the form for the LayerStarField settings: eight sliders, with the figure button and
	/// combo box placed beside slider 0 and the other shared controls at the common point.
	/// </summary>
	void CargarDatosEstrellas()
	{
		RefrescaRGBW1();
		
		Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
        Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

		/********************************************************* Sliders *********************************************************/
		
		this.AgregaSlider(0,"Cantidad",50,1,200);
		this.AgregaSlider(1,"Tam",10,1,100);
		this.AgregaSlider(2,"Vel",50,0,100);
		// This is the only slot in the file whose numeric range starts below zero, running from
		// −90 to 90.
		this.AgregaSlider(3,"Giro",0,-90,90);
		this.AgregaSlider(4,"Prof",4,1,100);
		this.AgregaSlider(5,"Rotx",0,0,100);
		this.AgregaSlider(6,"Roty",0,0,100);
		this.AgregaSlider(7,"Fade",0,0,100);
		
		Fader_Speed.Location  = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10 );
		
		/**************************************** Buttons *******************************************/
		
		Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		Chk_Rnm_Color.Text = "Color Fade";
		Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		// Checked is read from LayerFan.Flag_Fade even here, although the checkbox is sent to the
		// common point.
		Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
		
		// Sliders 0–6 read LayerStarField fields. Slot 3 takes FaderGiroGrados and slot 4 takes
		// FaderZoom, although AgregaSlider labelled slot 4 "Prof".
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderSize;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados;
		SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderZoom;
		SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderRotx;
		SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.FaderRoty;
		// Slider 7 is the one value in this loader read from the user layer itself (FadeValor)
		// instead of from LyrAj1.
		SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
		
		PaletaColor2Ajedrez.Invalidate();
		
		/********************************* Para la imagen **********************************************/
		
		Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(10 * porcentajeY));
		Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(10 * porcentajeY));
		Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY)); 

		Refresh_Cb_Sel_Figura();
		
		Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_vaiven.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		btnefx.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// The label text is set even though the label is sent to the common point in the next
		// line.
		Lbl_Sentido.Text = "Sentido";
		Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lblinvertir.Text = "Invertir";
		lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbldoblar.Text = "Doblar";
		lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		rb3DX.Text = "";
		rb3DY.Text = "";
		
		rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// As in the fan loader, the position comes from LayerFan.MixType cast to int, so the same
		// list-order rule applies.
		CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFan.MixType;
		
		this.On_Paleta();
		// Placed last, after On_Paleta, matching the other two loaders.
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}
	
}
}
