/*
 * Loads the saved settings of one LyrAj1 effect into the shared controls of FrmEfxAjedrez, with
 * one loader each for LayerPlasma, LayerFan and LayerStarField. Every loader reads the selected
 * layer of the selected button on MtcsTrabajo.pantalla1, found through the global indexes No_Boton
 * and No_Layer_Selected, and uses the form's scale factors porcentajeX and porcentajeY. The steps
 * run in a fixed order: RefrescaRGBW1, the angle controls, AgregaSlider set-up, the stored slider
 * values, then the placement of the other controls, so every position taken from SliderA[0] is
 * read after the sliders exist. Controls an effect shows sit at offsets from SliderA[0], and the
 * others go to the scaled point (1000, 1000). The loaders themselves contain no assignment back to
 * the layer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
public partial class FrmEfxAjedrez : Form
{
	// CargarDatosPlasma, CargarDatosVentilador y CargarDatosEstrellas de la capa LyrAj1 de la
	// pantalla 1, como en FrmEfxAjedrez_2 (pantalla 2).
	void CargarDatosPlasma()
	{
		// RefrescaRGBW1 is the first call in all three loaders, ahead of any slider or control
		// change, so whatever it sets up is in place before the sliders are built.
		RefrescaRGBW1();
		
		// Select_Angulo goes to scaled x 1000 on row 10. Convert.ToInt16 rounds to the nearest
		// integer and sends halves to the even neighbour, so porcentajeY 1.25 gives 12.5 → 12. It
		// throws OverflowException when a product leaves the Int16 range, which for the factor
		// 1000 means porcentajeX above about 32.77.
		Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
        // Btn_TextAngulo is laid exactly over Select_Angulo by copying its new location, so this
        // line must stay after the one above or it would take the old position.
        Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

		/********************************************************* Sliders *********************************************************/		
		
		this.AgregaSlider(0,"Tam",5,1,200);
		// The four plasma sliders take indexes 0 to 3, and the SliderA assignments further down
		// fill the same indexes from LayerPlasma: 0 from FaderZoom, 1 from FaderSpeed, 2 from
		// FaderSpeed2 and 3 from FaderSelect. Adding or reordering a slider means changing both
		// places.
		this.AgregaSlider(1,"Vel1",2,1,300);
		this.AgregaSlider(2,"Vel2",2,1,300);
		this.AgregaSlider(3,"Selec",0,0,100);

		// Fader_Speed is hung directly under Fader_Brillo1 with a 10-pixel gap that is not
		// multiplied by the scale factors. Fader_Brillo1 at Y 40 with Height 200 puts Fader_Speed
		// at Y 250 on the same X, and the same line appears in all three loaders.
		Fader_Speed.Location  = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10 );
		
		/**************************************** Buttons *******************************************/
		
		Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		// Plasma places both direction buttons on the scaled point (1000, 1000), the spot where
		// this loader sends every control it does not lay out.
		Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// For plasma the check box is only moved, so its text and Checked state keep whatever an
		// earlier loader gave them. The LayerFan and LayerStarField loaders set both.
		Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// The stored plasma values are assigned after the AgregaSlider calls, so they replace
		// whatever value those calls left in each slider and the panel opens with the layer's
		// saved settings.
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderZoom;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSpeed2;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPlasma.FaderSelect;
		
		// Only the first palette is asked to repaint, and none of the three loaders assigns a
		// colour to it.
		PaletaColor1Ajedrez.Invalidate();
		
		/********************************* Para la imagen **********************************************/
		
		Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		// Together with Btn_Figura above, all image, text and screen-capture controls are parked
		// for plasma. Only the starfield loader brings Btn_Figura and Cb_Figura back, next to
		// SliderA[0].
		Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// Refresh_Cb_Sel_Figura is called in every loader of this part, here after Cb_Figura has
		// just been moved to the parking point.
		Refresh_Cb_Sel_Figura();
		
		Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// Plasma blanks the direction label's text, while the other two loaders set it to
		// "Sentido". The label is parked here and in the starfield loader, and only the fan loader
		// places it next to the sliders.
		Lbl_Sentido.Text = "";
		Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		lblinvertir.Text = "Invertir";
		lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		lbldoblar.Text = "Doblar";
		lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		// All three loaders clear the captions of the X and Y 3D options and then park all four 3D
		// options. The captions of rb3DNormal and rb3DXY are left as they are.
		rb3DX.Text = "";
		rb3DY.Text = "";

		rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		// On_Paleta runs after every other control has been placed, and panelBtnsColortext is
		// parked only after it, so the panel ends at (1000, 1000) whatever location On_Paleta
		// gives it.
		this.On_Paleta();
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}
	
	/// <summary>
	/// The LayerFan loader differs from the plasma one in showing ten sliders, the Color Fade check
	/// box, the mix-type list and three toggle buttons with their labels, and in colouring those
	/// buttons from the stored flags.
	/// </summary>
	void CargarDatosVentilador()
	{		
		RefrescaRGBW1();
		
		Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(10 * porcentajeY));
        Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

		/********************************************************* Sliders *********************************************************/

		this.AgregaSlider(0,"Helice",349,1,500);
		// Slider indexes 0 to 9 map one to one onto the SliderA assignments below. Index 2 is
		// filled from FaderZoom2 and index 9 from FaderGiroGrados, so the labels and the field
		// names do not line up.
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
		// The check box goes 10 pixels right of SliderA[0]'s right edge, and that sum is then
		// scaled. X 20 and Width 60 give 90, which with porcentajeX 1.25 is 112.5 → 112 after
		// rounding to even. The Y is a fixed 18, scaled.
		Chk_Rnm_Color.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(18 * porcentajeY));
		Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
		
		// As in the plasma loader, each stored LayerFan value is written over whatever the
		// AgregaSlider call left in the slider of the same index.
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderZoom;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderZoom2;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSpeed2;
		
		SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderPosX;
		SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderPosY;
		SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderSelect;
		SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderRotx;
		SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderRoty;
		SliderA[9].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.FaderGiroGrados;
		
		PaletaColor1Ajedrez.Invalidate();
		
		/********************************* Para la imagen **********************************************/
		
		Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		Refresh_Cb_Sel_Figura();
		
		/************************* Botones para el efecto *******************************/
		
		Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10)* porcentajeX),Convert.ToInt16(100 * porcentajeY));
		// Btn_GifUpDwn above, Btn_vaiven and btnefx form one column 10 pixels right of SliderA[0],
		// at scaled rows 100, 120 and 140. Their labels below take the same rows 20 pixels further
		// right. With the right edge at 300, the buttons start at 310 and the labels at 330 before
		// scaling.
		Btn_vaiven.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(120 * porcentajeY));
		btnefx.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(140 * porcentajeY));
		lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
		
		Lbl_Sentido.Text = "Sentido";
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
		
		// CbTipoFade and BtnTipoFade share one point on scaled row 55, 10 pixels right of
		// SliderA[0], so the two controls overlap.
		CbTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
		BtnTipoFade.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width + 10) * porcentajeX),Convert.ToInt16(55 * porcentajeY));
		
		// The stored MixType is cast to int and used directly as the list position, so its numeric
		// values must follow the order of the items in CbTipoFade.
		CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.MixType;
		
		this.On_Paleta();
		
		// Each toggle's colour mirrors one stored field: Direction true shows Btn_GifUpDwn in
		// ColorActive, and false shows it in ColorInActive.
		if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Direction)
		{
			this.Btn_GifUpDwn.BackColor = ColorActive;
		}
		else
		{
			this.Btn_GifUpDwn.BackColor = ColorInActive;
		}
		
		// Sentido2 is compared as a number. Only 1 shows Btn_vaiven active, while 0 or any other
		// value, negative ones included, shows it inactive.
		if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Sentido2 == 1)
		{
			this.Btn_vaiven.BackColor = ColorActive;
		}
		else
		{
			this.Btn_vaiven.BackColor = ColorInActive;
		}

		// Flag_Doblar drives the colour of btnefx, the button placed on the same row as the
		// "Doblar" label.
		if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Flag_Doblar)
		{
			this.btnefx.BackColor = ColorActive;
		}
		else
		{
			this.btnefx.BackColor = ColorInActive;
		}
		
		// The colour-text panel is parked last, after On_Paleta, as in the other two loaders.
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}

	/// <summary>
	/// The LayerStarField loader shows eight sliders and the figure selector. It parks the toggle
	/// buttons, their labels, the check box and the mix-type list.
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
		// Giro is the only slider in these loaders with a negative lower bound, running from -90
		// to 90, and it is filled from FaderGiroGrados.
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
		Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.Flag_Fade;
		
		SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderCantidad;
		SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderSize;
		SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderSpeed;
		SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderGiroGrados;
		SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderZoom;
		SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderRotx;
		SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.FaderRoty;
		// Slider 7 takes FadeValor from the layer itself rather than from LayerStarField, so it
		// shows a value held at layer level.
		SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
		
		PaletaColor1Ajedrez.Invalidate();
		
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
		
		// The direction label gets its text even though this loader parks it.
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
		
		CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFan.MixType;
		
		this.On_Paleta();
		panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
	}
}
}
