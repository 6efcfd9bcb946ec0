/*
 * Loads the stored settings of one effect of the currently selected layer into the shared editor
 * controls of FrmEfxAjedrez1_2_2. Three loaders handle the Plasma, Fan and StarField effects. Each
 * one calls RefrescaRGBW1, builds its labelled sliders with AgregaSlider, and copies values into
 * SliderA from the layer that the global indices VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton
 * and VariablesGlobal.No_Layer_Selected2 pick out. It then repositions the other controls, scaled
 * by porcentajeX and porcentajeY, and calls On_Paleta. The AgregaSlider calls must come before any
 * line that reads SliderA, because the values and some positions depend on the sliders they
 * create.
 */
namespace ALDEREX
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Media;
	using LAYERDATOS;

	using System.Management;

	public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Sets up the form for the Plasma effect with four sliders. Almost every other control
		/// goes to the point built from 1000 scaled by porcentajeX and porcentajeY, so those
		/// controls all overlap at that one spot.
		/// </summary>
		private void CargarDatosPlasma()
		{
			// Runs first in all three loaders, before any slider or control on the form is
			// touched.
			RefrescaRGBW1();
			// X uses the shared 1000-based point but Y uses 10, so only the horizontal position is
			// moved away. With porcentajeX = 1.25 and porcentajeY = 0.8 this gives (1250, 8).
			// Convert.ToInt16 throws OverflowException once a product passes 32767, for example
			// when porcentajeX is above about 32.7.
			this.Select_Angulo.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(10*this.porcentajeY)));
			this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			this.AgregaSlider(0, "Tam", 5, 1, 200);
			this.AgregaSlider(1, "Vel1", 2, 1, 300);
			this.AgregaSlider(2, "Vel2", 2, 1, 300);
			this.AgregaSlider(3, "Selec", 0, 0, 100);
			// Stacks Fader_Speed 10 unscaled pixels below Fader_Brillo1. For example, with
			// Fader_Brillo1 at Y = 40 and a height of 150, Fader_Speed lands at Y = 200 with the
			// same X.
			this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y+this.Fader_Brillo1.Height+10);
			this.Btn_Direccion.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Direccion_8_1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Chk_Rnm_Color.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			// Slider 0, captioned "Tam", shows the plasma FaderZoom value. The whole lookup chain
			// is walked again on each of these lines, so both global indices must point at an
			// existing button and layer before this method runs.
			this.SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom;
			this.SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed;
			this.SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2;
			this.SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect;
			// Invalidate only queues a repaint, so the palette redraws later on the message loop
			// and not at this line.
			this.PaletaColor2Ajedrez.Invalidate();
			this.Btn_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Cb_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Load1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Txt_Text.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Fuente.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Refresh_Cb_Sel_Figura();
			this.Btn_GifUpDwn.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_vaiven.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.lbl_grados.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			// Plasma clears this label, while the Fan and StarField loaders set it to "Sentido".
			// The control is shared, so its text stays as whatever the last loader assigned.
			this.Lbl_Sentido.Text="";
			this.Lbl_Sentido.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			// These labels get their text even though they are then moved to the shared point,
			// which keeps their captions the same across all three loaders.
			this.lblinvertir.Text="Invertir";
			this.lblinvertir.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.lbldoblar.Text="Doblar";
			this.lbldoblar.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.LblPulso1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
           
			// The captions of rb3DX and rb3DY are emptied in all three loaders; rb3DNormal and
			// rb3DXY keep their text.
			this.rb3DX.Text="";
			this.rb3DY.Text="";
			this.rb3DNormal.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DX.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DXY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.CbTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.BtnTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
            this.btnefx.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000 * this.porcentajeX)), (int)(System.Convert.ToInt16(1000 * this.porcentajeY)));
			// On_Paleta runs after the controls are placed and before the colour-text panel is
			// moved, the same order the other two loaders use.
			On_Paleta();
			this.panelBtnsColortext.Location= new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
		}
		/// <summary>
		/// Sets up the form for the Fan effect with ten sliders. The toggle buttons and their
		/// labels go into a column to the right of slider 0, and the buttons' back colours reflect
		/// the stored flags.
		/// </summary>
		private void CargarDatosVentilador()
		{
			RefrescaRGBW1();
			this.Select_Angulo.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(10*this.porcentajeY)));
			this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
           
			this.AgregaSlider(0, "Helice", 349, 1, 500);
			this.AgregaSlider(1, "Vel", 50, 0, 300);
			this.AgregaSlider(2, "Distor", 408, 0, 500);
			this.AgregaSlider(3, "Vel2", 50, 0, 300);
			this.AgregaSlider(4, "Posx", 50, 0, 100);
			this.AgregaSlider(5, "Posy", 50, 0, 100);
			this.AgregaSlider(6, "Sel", 0, 0, 100);
			this.AgregaSlider(7, "Rotx", 0, 0, 100);
			this.AgregaSlider(8, "Roty", 0, 0, 100);
			this.AgregaSlider(9, "Giro", 0, 0, 100);

			this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y+this.Fader_Brillo1.Height+10);
			this.Btn_Direccion.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Direccion_8_1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			// Chk_Rnm_Color is given a caption here, unlike in the Plasma loader, which only moves
			// it.
			this.Chk_Rnm_Color.Text="Color Fade";
            // X is one column past slider 0. For example, with the slider at X = 20 and width 200,
            // the sum is 230; times porcentajeX = 1.25 it gives 287.5, which Convert.ToInt16
            // rounds to the even 288 when porcentajeX is fractional. Y is 18 times porcentajeY.
            // Slider 0 is scaled again here even though its location already comes from the form.
            this.Chk_Rnm_Color.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16(18 * this.porcentajeY)));
			// The checkbox mirrors the Flag_Fade field of the fan layer.
			this.Chk_Rnm_Color.Checked=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;
			
			// Slider 0, captioned "Helice", maps to FaderZoom. Slider 2, captioned "Distor", maps
			// to FaderZoom2. The slider captions and the field names do not match one-to-one, so
			// use this mapping when adding a slider.
			this.SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderZoom;
			this.SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed;
			this.SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderZoom2;
			this.SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2;
			this.SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderPosX;
			this.SliderA[5].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderPosY;
			this.SliderA[6].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSelect;
			this.SliderA[7].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderRotx;
			this.SliderA[8].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderRoty;
			this.SliderA[9].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados;
			this.PaletaColor2Ajedrez.Invalidate();
			this.Btn_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Cb_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Load1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Txt_Text.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Fuente.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));

			this.Refresh_Cb_Sel_Figura();
            this.Btn_GifUpDwn.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16(100 * this.porcentajeY))); //abajo
            this.Btn_vaiven.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16(120 * this.porcentajeY))); //---- ventilador
            this.btnefx.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16((140) * this.porcentajeY))); //---- ventilador
			
			this.lbl_grados.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Lbl_Sentido.Text="Sentido";
			// The labels use an offset of 30 instead of 10, so each label sits 20 pixels further
			// right than its button before scaling, on the same row: "Sentido" with Btn_GifUpDwn,
			// "Invertir" with Btn_vaiven and "Doblar" with btnefx.
			this.Lbl_Sentido.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * this.porcentajeX)), (int)(System.Convert.ToInt16(100 * this.porcentajeY)));
            
			this.lblinvertir.Text="Invertir";
			this.lblinvertir.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * this.porcentajeX)), (int)(System.Convert.ToInt16((120) * this.porcentajeY)));
            this.lbldoblar.Text="Doblar";
			this.lbldoblar.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * this.porcentajeX)), (int)(System.Convert.ToInt16((140) * this.porcentajeY)));
			
			this.LblPulso1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DX.Text="";
			this.rb3DY.Text="";
			this.rb3DNormal.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DX.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DXY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			// CbTipoFade and BtnTipoFade get the same point at Y = 55 times porcentajeY, so they
			// overlap in the column beside slider 0.
			this.CbTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10)*this.porcentajeX)), (int)(System.Convert.ToInt16(55*this.porcentajeY)));
			this.BtnTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10)*this.porcentajeX)), (int)(System.Convert.ToInt16(55*this.porcentajeY)));
			// The stored MixType is cast to int and used directly as the list position. Its
			// numeric values must therefore follow the order of the items in CbTipoFade, or the
			// wrong entry is selected.
			this.CbTipoFade.SelectedIndex=(int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.MixType;
			On_Paleta();
            
            // The back colour of Btn_GifUpDwn shows the Direction flag: ColorActive when it is
            // true and ColorInActive otherwise.
            if ((bool)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Direction)
            {
                this.Btn_GifUpDwn.BackColor = ColorActive;
            }
            else
            {
                this.Btn_GifUpDwn.BackColor = ColorInActive;
            }
			
            // Only a Sentido2 value of exactly 1 highlights Btn_vaiven; 0 and any other number
            // show it as inactive.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Sentido2 == 1)
            {
                this.Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                this.Btn_vaiven.BackColor = ColorInActive;
            }

			// btnefx, labelled "Doblar" by lbldoblar beside it, shows the Flag_Doblar state the
			// same way.
			if ((bool)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar)
            {
                this.btnefx.BackColor = ColorActive;
            }
            else
            {
                this.btnefx.BackColor = ColorInActive;
            }
			// The colour-text panel goes to the shared point in this loader too, after On_Paleta.
			this.panelBtnsColortext.Location= new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
		}

		/// <summary>
		/// Sets up the form for the StarField effect with eight sliders. The figure selector goes
		/// beside slider 0, and most other controls go to the shared point.
		/// </summary>
		private void CargarDatosEstrellas()
		{
           
			RefrescaRGBW1();
			this.Select_Angulo.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(10*this.porcentajeY)));
			this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

			this.AgregaSlider(0, "Cantidad", 50, 1, 200);  
			this.AgregaSlider(1, "Tam", 10, 1, 100);      
			this.AgregaSlider(2, "Vel", 50, 0, 100);   
			this.AgregaSlider(3, "Giro", 0, -90, 90);  
			this.AgregaSlider(4, "Prof", 4, 1, 100); 
			this.AgregaSlider(5, "Rotx", 0, 0, 100); 
			this.AgregaSlider(6, "Roty", 0, 0, 100); 
			this.AgregaSlider(7, "Fade", 0, 0, 100);

			this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y+this.Fader_Brillo1.Height+10);
			this.Btn_Direccion.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Direccion_8_1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
		
			// The caption is set before the control is moved to the shared point, so "Color Fade"
			// carries over if a later loader moves the control back without setting its text.
			this.Chk_Rnm_Color.Text="Color Fade";
			this.Chk_Rnm_Color.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			
			// The checkbox state comes from the Flag_Fade field of the fan layer (LayerFan), not
			// from LayerStarField.
			this.Chk_Rnm_Color.Checked=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;
			// Captions and fields differ here as well. "Cantidad" reads FaderCantidad, "Tam" reads
			// FaderSize, and slider 4, captioned "Prof", reads FaderZoom.
			this.SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad;
			this.SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderSize;
			this.SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed;
			this.SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados;
			this.SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderZoom;
			this.SliderA[5].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderRotx;
			this.SliderA[6].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderRoty;
			// Slider 7, captioned "Fade", reads FadeValor directly from the selected user layer,
			// outside the LayerAjedrez chain that the other sliders use.
			this.SliderA[7].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			this.PaletaColor2Ajedrez.Invalidate();
            
			this.Btn_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16(10 * this.porcentajeY)));
			this.Cb_Figura.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(System.Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX)), (int)(System.Convert.ToInt16(10 * this.porcentajeY)));
			
			this.Btn_Load1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Txt_Text.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_Fuente.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
            
			// Refresh_Cb_Sel_Figura runs after Btn_Figura and Cb_Figura have been placed, which
			// matches the order in the other two loaders.
			this.Refresh_Cb_Sel_Figura();

			this.Btn_GifUpDwn.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Btn_vaiven.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
            this.btnefx.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000 * this.porcentajeX)), (int)(System.Convert.ToInt16(1000 * this.porcentajeY)));
            this.lbl_grados.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.Lbl_Sentido.Text="Sentido";
			this.Lbl_Sentido.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
            
			this.lblinvertir.Text="Invertir";
			this.lblinvertir.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
            this.lbldoblar.Text="Doblar";
			this.lbldoblar.Location=new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			
			this.LblPulso1.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DX.Text="";
			this.rb3DY.Text="";
			this.rb3DNormal.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DX.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.rb3DXY.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.CbTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.BtnTipoFade.Location = new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
			this.CbTipoFade.SelectedIndex=(int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.MixType;
            // On_Paleta is called once all the controls above have been placed, just before the
            // colour-text panel moves.
            On_Paleta();
			this.panelBtnsColortext.Location= new System.Drawing.Point((int)(System.Convert.ToInt16(1000*this.porcentajeX)), (int)(System.Convert.ToInt16(1000*this.porcentajeY)));
       
		}
	}
}
