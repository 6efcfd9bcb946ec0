/*
 * Lays out the chess-effect form's controls for four color modes (plain color, color change, color
 * fade and scroll) and loads the selected layer's stored settings into them. Each method calls
 * RefrescaRGBW1 first. It then moves each control either to a mode-specific position or to a
 * shared point, 1000,1000 scaled by porcentajeX and porcentajeY, so the controls a mode does not
 * place elsewhere all end up stacked at that one point. Every layer value is read through
 * pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].LayerAjedrez.LyrAj1 of
 * VariablesGlobal.MtcsTrabajo, so both indexes must be valid before any call. The change, fade and
 * scroll methods position controls from SliderA[0], so slider 0 must exist when they run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace ALDEREX
{
public partial class FrmEfxAjedrez : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets up plain-color mode. Apart from the palette, the RGBW panel and the label texts,
		/// every control here goes to the shared scaled point, and no slider position is read.
		/// </summary>
		private void CargarDatosColor()
		{
			RefrescaRGBW1();

			// Convert.ToInt16 rounds the scaled double to the nearest whole number (ties to even)
			// and throws OverflowException above 32767. For example, porcentajeX 0.75 gives X 750,
			// and any factor above about 32.7 makes this line throw.
			Select_Angulo.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			// Btn_TextAngulo copies Select_Angulo's location, so this line must come after
			// Select_Angulo is placed. In all four methods the two controls share one point.
			Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			Fader_Speed.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			// In this mode the palette shows the layer's single stored color rather than an entry
			// from a color table.
			PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerColor.Color;
			LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			#region Si usa negro se apagan siempre los efectos 
			// The comparison is against fully opaque black, alpha 255 with all channels zero.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerColor.Color == Color.FromArgb(255,0,0,0))
			{
				// Hay_Efecto is cleared only when the first layer is selected and the button holds
				// exactly one layer. With more layers, a black color leaves the flag untouched,
				// and nothing here ever sets it back to true.
				if(VariablesGlobal.No_Layer_Selected==0 && VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers==1)
				{
					VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto=false;
				}
			}
			#endregion
			// The fade-type selector and its button go to the shared point in this mode. Only
			// scroll mode places them beside slider 0.
			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			// Invalidate queues a repaint so the palette draws the ColorSet assigned above.
			// On_Paleta follows it.
			PaletaColor1Ajedrez.Invalidate();
			On_Paleta();
			// panelrgbw is placed from Fader_Brillo1's current position without scaling, at the
			// same X and at Y plus twice the fader height minus 12. For example, Y 100 and height
			// 40 give Y 168. Fader_Brillo1 is not moved in this method, so its position must
			// already be final.
			panelrgbw.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height-12);
			Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
		}
		/// <summary>
		/// Sets up color-change mode. The palette shows the last entry of the layer's change table,
		/// and several controls are lined up to the right of slider 0.
		/// </summary>
		private void CargarDatosColorChange()
		{
			RefrescaRGBW1();
			// Of the four methods, only this one sets Fader_Speed's range, fixing it at 0 to
			// 10000.
			Fader_Speed.Maximum=10000;	
			Fader_Speed.Minimum=0;	

			// Unlike plain-color mode, the Y here is 10 scaled, so only the X sends the angle
			// selector to the far position.
			Select_Angulo.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Fader_Speed goes straight below Fader_Brillo1 with an unscaled 10-pixel gap. For
			// example, Y 100 and height 40 give Y 150.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y +Fader_Brillo1.Height+10);
			On_Paleta();
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			// Off_Botones runs before any position is taken from SliderA[0].
			Off_Botones();
			// The whole sum is rounded and then scaled. For example, slider X 50, width 200 and
			// porcentajeX 1.2 give (50+200+210)*1.2 = 552, with Y at 500 scaled. Txt_Text,
			// Btn_Load1 and Chk_Captura_Pantalla use the same formula, so all four sit at one
			// point.
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X +SliderA[0].Width+ 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X +SliderA[0].Width+ 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			// The palette takes the last entry of ColorTableChange, at index Total_Change-1. For
			// example, Total_Change 4 reads index 3. A Total_Change of zero asks for index -1 and
			// throws.
			PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerChgd.Total_Change-1];
			// Repaints the palette with the color just loaded.
			PaletaColor1Ajedrez.Invalidate();
			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));

			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			
			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
		}
		/// <summary>
		/// Sets up color-fade mode. The layout matches color-change mode, but slider 0 is added
		/// here and loaded with the layer's transition value, and the palette reads the PWM color
		/// table.
		/// </summary>
		private void CargarDatosColorFade()
		{
			RefrescaRGBW1();
			Select_Angulo.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			// Same unscaled placement below Fader_Brillo1 as in color-change mode, at Y plus
			// height plus 10.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			On_Paleta();
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Off_Botones();
			// AgregaSlider must run before SliderA[0]'s location is read below, so the controls to
			// its right are positioned from slider 0 as this call leaves it.
			AgregaSlider(0,"Fade",8,1,100);
			// The same sum-then-scale formula as color-change mode, with offset 210 and Y at 500
			// scaled.
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X +SliderA[0].Width+ 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X +SliderA[0].Width+ 210)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));

			// Slider 0 shows the layer's Transition_Color from its PWM settings. This happens
			// after AgregaSlider, so the stored value replaces whatever the call set.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Transition_Color;
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			// The palette takes the last PWM table entry, at index Total_PWM-1. A Total_PWM of
			// zero would ask for index -1 and throw.
			PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.ColorTablePWM[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPWM.Total_PWM-1];
			PaletaColor1Ajedrez.Invalidate();
			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
	
			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
		}	
		/// <summary>
		/// Sets up scroll mode, the richest layout. It adds six sliders and loads each from
		/// LayerScroll, puts the direction, figure, color-fade and fade-type controls beside slider
		/// 0, and shows the last entry of the scroll color table.
		/// </summary>
		private void CargarDatosScroll()
		{
			RefrescaRGBW1();
			Select_Angulo.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			On_Paleta();
			ImprimeBtnScroll();
			// Sliders 0 to 5 are created in order. Their values are loaded further down from
			// FaderZoom, FaderSpeed, Faderrotar, FaderRotx, FaderRoty and FaderPixel, in that
			// index order.
			AgregaSlider(0,"Ancho",5,1,100);
			AgregaSlider(1,"Acel",0,0,100);
			AgregaSlider(2,"Giro",0,-100,100);
			AgregaSlider(3,"RotX",0,-100,100);
			AgregaSlider(4,"RotY",0,-100,100);
			AgregaSlider(5,"Pixel",1,1,1000);
			// In this mode Btn_Direccion_8_1 sits 30 units right of slider 0 (sum then scaled) at
			// Y 90 scaled, while Btn_Direccion goes to the shared point.
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30)*porcentajeX),(int)Convert.ToInt16(90*porcentajeY));
			Btn_Direccion.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			// None of the other three methods resets this text, so the checkbox keeps reading
			// "Color Fade" when they run afterwards.
			Chk_Rnm_Color.Text = "Color Fade";
			// Here only the 10 offset is scaled, not the whole sum. For example, X 50, width 200
			// and porcentajeX 1.5 give 250+15 = 265, whereas the +30 formula above gives (280)*1.5
			// = 420.
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10*porcentajeX),(int)Convert.ToInt16(33*porcentajeY));
			// Checked reflects the layer's scroll Flag_Fade. The same assignment is made again
			// after the sliders are loaded.
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade;

			// Btn_Figura and Cb_Figura share Btn_Direccion_8_1's X but sit near the top, at Y 10
			// scaled.
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30)*porcentajeX),(int)Convert.ToInt16(10*porcentajeY)); 
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30)*porcentajeX),(int)Convert.ToInt16(10*porcentajeY));
			PaletaColor1Ajedrez.Invalidate();
			// The load button, text box and capture checkbox use offset 200 here instead of the
			// 210 used in the change and fade modes, all at Y 500 scaled.
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 200)*porcentajeX),(int)Convert.ToInt16(500*porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			// Each slider is loaded only after all six AgregaSlider calls, so the stored
			// LayerScroll values replace whatever those calls set.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderZoom;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderSpeed;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Faderrotar;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderRotx;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderRoty;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.FaderPixel;
			Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Flag_Fade;
			// The palette takes the last scroll color, at index Total_Color-1. A Total_Color of
			// zero would ask for index -1 and throw.
			PaletaColor1Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.ColorTable[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Total_Color-1];
			Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			
			// The fade-type selector and its button share one point, 10 units right of slider 0
			// (sum then scaled), at Y 55 scaled.
			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)*porcentajeX),(int)Convert.ToInt16(55*porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)*porcentajeX),(int)Convert.ToInt16(55*porcentajeY));							
			// TypeForm is cast to int and used directly as the selection index, so it must be a
			// valid position in CbTipoFade's items.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.TypeForm;
			Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
			
			// All four methods send panelBtnsColortext to the shared scaled point.
			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000*porcentajeX),(int)Convert.ToInt16(1000*porcentajeY));
		}

}
}
