/*
 * Two methods prepare the same effect-editing panel for two effect modes. Each does the same steps
 * in the same order: it refreshes colour state, builds the sliders, fills them from the layer
 * currently selected in VariablesGlobal, and then places every control. A control is either put at
 * a position worked out from another control or moved to the common point (1000*porcentajeX,
 * 1000*porcentajeY). The porcentajeX/porcentajeY factors scale every such point. The fill method
 * reads its values from LayerRelleno, while the approach method reads from LayerObjetoZoom and
 * places a few figure controls at real positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ALDEREX
{
	public partial class FrmEfxAjedrez : System.Windows.Forms.Form
	{	

		/// <summary>
		/// Sets up the panel for fill mode, using eight sliders (indices 0 to 7) whose values come
		/// from the selected layer's LayerRelleno settings.
		/// </summary>
		private void CargarDatosRelleno()
		{
			
			RefrescaRGBW1();
			
			// Convert.ToInt16 rounds the scaled value and throws OverflowException outside
			// -32768..32767. For example, porcentajeX = 1.25 gives 1250, but porcentajeX = 40
			// gives 40000 and throws.
			Select_Angulo.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			Btn_TextAngulo.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			
			// In every call here the third number lies between the fourth and the fifth, for
			// example 60 within -500..500. Index 6 reuses the label "Giro" from index 1 but has a
			// wider range of -800..800.
			AgregaSlider(0, "Fade",0,0,100);
			AgregaSlider(1, "Giro",0,-100,100);
			AgregaSlider(2, "RotX",0,-100,100);
			AgregaSlider(3, "RotY",0,-100,100);
			AgregaSlider(4, "Pixel",1,1,1000);
			AgregaSlider(5, "Factor",1,1,500);
			AgregaSlider(6, "Giro",0,-800,800);
			AgregaSlider(7, "Pasos",1,1,100);
			
			// Puts the button against the right edge of Panel_Edit_Efect with a 4 px margin, 4 px
			// below the palette. For example, a panel width of 300 and a button width of 60 give X
			// = 236.
			Btn_Borrar.Location = new System.Drawing.Point(Panel_Edit_Efect.Width - Btn_Borrar.Width-4,  PaletaColor1Ajedrez.Location.Y+ PaletaColor1Ajedrez.Height + 4);
			
			// Here Fader_Speed overlaps the bottom 10 px of Fader_Brillo1 (Height - 10). Approach
			// mode leaves a 10 px gap instead.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+ Fader_Brillo1.Height -10 );
			
			
			
			// se Resetean los botones de direccion del efecto
			
			Btn_Direccion.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			
			
			
			
			// The label text is set before the move, so the checkbox keeps "Color Fade" wherever
			// it ends up.
			Chk_Rnm_Color.Text="Color Fade";
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			
			
			// The whole chain has to be valid: No_Boton must index lstBtns and No_Layer_Selected
			// must index lyrUser. These assignments come after the AgregaSlider calls, so they
			// depend on indices 0 to 7 having been set up first. FadeValor is read from the layer
			// itself, not from LayerRelleno, so both modes share it.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

			// The slider indices follow the AgregaSlider order: 1 Faderrotar, 2 FaderRotx, 3
			// FaderRoty, 4 FaderPixel, 5 FaderFactor, 6 FaderGiro, 7 FaderPasos.
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor;
			SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro;
			SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos;
			
			// Invalidate only queues a repaint of the palette after the slider values change; the
			// control is redrawn later by the message loop.
			PaletaColor1Ajedrez.Invalidate();

			
			
			// se Resetean los elementos de las figuras
			
			Btn_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			// The combo box gets the same common point as Btn_Figura, so the two overlap there.
			Cb_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			Btn_Load1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			
			
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			
			
			// se Resetean los botones de direccion del efecto y seccion Figuras
			
			Refresh_Cb_Sel_Figura();
			// Refresh_Cb_Sel_Figura runs before the remaining controls are placed, so none of
			// these moves can be undone by it.
			Btn_GifUpDwn.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			
			
			
			Btn_vaiven.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
			btnefx.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			Lbl_Sentido.Text="Sentido";
			Lbl_Sentido.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			lblinvertir.Text="Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			lbldoblar.Text="Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			LblPulso1.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			// The 3D radio buttons rb3DX and rb3DY lose their captions; rb3DNormal and rb3DXY keep
			// theirs. All four then share one point.
			rb3DX.Text="";
			rb3DY.Text="";
			
			rb3DNormal.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			CbTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location= new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
			// On_Paleta runs before panelBtnsColortext is moved. The assignment on the next line
			// therefore overrides any location On_Paleta sets for that panel.
			On_Paleta();
			panelBtnsColortext.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
			
		}
		
		/// <summary>
		/// Sets up the panel for approach mode, using five sliders (indices 0 to 4) whose values
		/// come from LayerObjetoZoom. Unlike fill mode, it does not reposition Btn_Borrar.
		/// </summary>
		private void CargarDatosAcercamiento()
		{
			RefrescaRGBW1();
			
				// The angle selector stays off screen in the same column as in fill mode, with Y
				// scaled from 10. The angle button then follows it to the same point.
				Select_Angulo.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(10*porcentajeY) );
				// Copying Select_Angulo's point keeps the two controls together; changing the
				// selector's formula moves both.
				Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,  Select_Angulo.Location.Y );
				AgregaSlider(0, "Fade",0,0,100);
				// These calls replace labels and ranges on the same indices fill mode used. For
				// example, index 1 becomes "Tam" with 1..100 instead of "Giro" with -100..100.
				AgregaSlider(1, "Tam",4,1,100);
				AgregaSlider(2, "Avance",60,-500,500);
				AgregaSlider(3, "Cantidad",10,1,100);
				AgregaSlider(4, "Veloz",1,1,100);
			
				// Here the speed fader sits 10 px below Fader_Brillo1 instead of overlapping it.
				Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+ Fader_Brillo1.Height + 10 );

				// se Resetean los botones de direccion del efecto

				Btn_Direccion.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
				Btn_Direccion_8_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );



				Chk_Rnm_Color.Text="Color Fade";
				Chk_Rnm_Color.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );


				// As in fill mode, the layer lookup must resolve. Fade comes from the layer
				// itself, so it shows the same value in both modes.
				SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

				// Slider 1 reads FaderSize, 2 reads FaderGiroGrados (labelled "Avance"), 3 reads
				// FaderCantidad and 4 reads FaderSpeed.
				SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize;
				SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados;
				SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad;
				SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed;
			
				PaletaColor1Ajedrez.Invalidate();


				// se Resetean los elementos de las figuras
			
				Btn_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310*porcentajeX),(int)System.Convert.ToInt16(10*porcentajeY));
				// The figure button and combo box are placed at the scaled point (310, 10), both
				// at the same spot. For example, porcentajeX = 1.25 gives X = 388 after rounding
				// 387.5 to even with Convert.ToInt16.
				Cb_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310*porcentajeX),(int)System.Convert.ToInt16(10*porcentajeY));
				
				Btn_Load1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				Txt_Text.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				
				
				
				Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				Btn_Fuente.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

			
				// se Resetean los botones de direccion del efecto y seccion Figuras
			
				Refresh_Cb_Sel_Figura();
				// The remaining direction, label and 3D controls follow the fill-mode layout
				// exactly, so a change to one method usually needs the same change in the other.
				Btn_GifUpDwn.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );


				
				Btn_vaiven.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY) );
				btnefx.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				lbl_grados.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				Lbl_Sentido.Text="Sentido";
				Lbl_Sentido.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				lblinvertir.Text="Invertir";
				lblinvertir.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				lbldoblar.Text="Doblar";
				lbldoblar.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				LblPulso1.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				rb3DX.Text="";
				rb3DY.Text="";
				
				rb3DNormal.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				rb3DX.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				rb3DY.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				rb3DXY.Location  = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));

				CbTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				BtnTipoFade.Location= new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
							 
				// As in fill mode, panelBtnsColortext is placed after On_Paleta, so this final
				// location wins.
				On_Paleta();
				panelBtnsColortext.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000*porcentajeX),(int)System.Convert.ToInt16(1000*porcentajeY));
				
			
		}
	}
}
