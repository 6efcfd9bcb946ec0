/*
 * Loads one effect mode's settings into the form's shared controls. Each of the three methods
 * refreshes the RGBW display, lays out the controls its mode uses and builds that mode's sliders.
 * It then copies the stored values of the selected layer into the sliders, the reused checkbox and
 * the color palette. That layer is always reached through the same chain: the button at
 * pantalla2.No_Boton, then its lyrUser entry at VariablesGlobal.No_Layer_Selected2, so both
 * indexes must be valid before any of these methods runs. Positions are scaled by porcentajeX and
 * porcentajeY, and every control a mode does not lay out is moved to one common point, (1000,1000)
 * scaled.
 */
using LAYERDATOS;
using EVVAVEL;
using ALVEREN;
using PANTA_LAYER;
using LAYERROBOTICA;
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ALDEREX
{
	public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form
	{
		#region Cargar Datos de las Propiedades del Botón
		/// <summary>
		/// Sets up Rain mode. It builds four sliders bound to the layer's FadeValor and three
		/// LayerRain fields, relabels the shared checkbox "Random Color" and binds it to
		/// LyrAj2.Flag_Init, and sets the palette to the last counted Rain color.
		/// </summary>
		private void CargarDatosRain()
		{
			// RefrescaRGBW1 is called first in each of the three methods, before any layout or
			// value loading.
			RefrescaRGBW1();
			
			// Scaling example: with porcentajeX = 1.2 and porcentajeY = 0.9, this point is (1200,
			// 9). Convert.ToInt16 rounds the double to the nearest whole value, with ties going to
			// the even value. It throws OverflowException above 32767, which here would need
			// porcentajeX above about 32.7.
			Select_Angulo.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));			
			// The angle text button is put exactly on top of Select_Angulo by reusing its already
			// scaled location, so it follows whatever position that control gets in each mode.
			Btn_TextAngulo.Location=new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			// Fader_Speed is stacked under Fader_Brillo1 with an unscaled 10 pixel gap. For
			// example, Fader_Brillo1 at Y = 40 with Height = 150 puts Fader_Speed at Y = 200, with
			// the same X.
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);			
			//TipoF_*/------------------------------------------------------------------------------------
			On_Paleta();
			ImprimeBtnRain();
			//Slider---------------------------------------------------------------------
			AgregaSlider(0,"Fade",0,0,100);
			AgregaSlider(1,"Ancho",5,1,100);
			AgregaSlider(2,"Cantidad",10,1,100);
			AgregaSlider(3,"Pasos",0,0,100);
			
			PaletaColor2Ajedrez.Invalidate();
			
			Btn_Direccion_8_1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// This runs after AgregaSlider, so it uses the rebuilt SliderA[0]. The inner sum is
			// converted to short first and then scaled: X = 20 and Width = 200 give 20 + 200 + 10
			// = 230, and times porcentajeX 1.5 that is 345. Rain offsets Btn_Direccion by 10 past
			// the slider edge, while the other two modes use 30.
			Btn_Direccion.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+10)*porcentajeX),Convert.ToInt16(50*porcentajeY));
			
			//Ch_Rnm_Color--------------------------------------------------------
			Chk_Rnm_Color.Text="Random Color";
			// The checkbox, Btn_Figura and Cb_Figura share one X, the slider edge plus 30, scaled.
			// The two figure controls share a single point at Y 10, and the checkbox sits at Y 33.
			// Further down, Btn_Load1, Txt_Text and Chk_Captura_Pantalla are all given one point,
			// 210 past the slider edge at Y 500.
			Chk_Rnm_Color.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+30)*porcentajeX),Convert.ToInt16(33*porcentajeY));

			//Btn_Figura-----------------------------------
			Btn_Figura.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+30)*porcentajeX),Convert.ToInt16(10*porcentajeY));
			
			//ComboBox Select Figura
			Cb_Figura.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+30)*porcentajeX),Convert.ToInt16(10*porcentajeY));
			
			//Btn_Load1----------------------------------------------------------
			Btn_Load1.Location =new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			//txbNombreBoton-----------------------------------------------------

			Txt_Text.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			
			//ch_dds_System_Screen----------------------------------------------
			Chk_Captura_Pantalla.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));

			// Slider values are written after AgregaSlider, so the stored layer values replace any
			// value AgregaSlider set. Slider 0 (Fade) takes the layer-wide FadeValor rather than a
			// LayerRain field.
			SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderSize;
			SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain;
			// Slider 3, labeled "Pasos", is loaded from LayerRain.Acelera.
			SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Acelera;
			//Btn_Fuente---------------------------------------------------------
			Btn_Fuente.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//ch_Random_Color----------------------------------------------------
			Chk_Rnm_Color.Checked=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init;

			// Shows the Rain color at index TotalColor_Rain - 1, the last one counted; with
			// TotalColor_Rain = 3 that is entry 2. TotalColor_Rain has to be at least 1 for this
			// index to be non-negative.
			PaletaColor2Ajedrez.ColorSet=(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.ColorTableRain[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.TotalColor_Rain-1]);
			Refresh_Cb_Sel_Figura();
			//Btn_GifUpDwn--------------------------------------------------------
			Btn_GifUpDwn.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lbeSentido----------------------------------------------------------
			Lbl_Sentido.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Lbl_Espejo----------------------------------------------------------
			lblinvertir.Text="Invertir";
			// lblinvertir and lbldoblar get their texts set even though both are moved to the
			// common parking point with the other controls this mode does not use.
			lblinvertir.Location= new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lblVoltear----------------------------------------------------------
			lbldoblar.Text="Doblar";
			lbldoblar.Location= new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lblPulso------------------------------------------------------------
			LblPulso1.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));

			//Efecto 3 Dimenciones-----------------------------------------------------------
			rb3DNormal.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// The four 3D radio buttons all get the same parking point, so they overlap there.
			rb3DX.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//TipoF_Btn-----------------------------------------------------------
			CbTipoFade.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//BtnTipoFade---------------------------------------------------------
			BtnTipoFade.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//Btn_vaiven----------------------------------------------------------
			Btn_vaiven.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//lbl_grados----------------------------------------------------------
			lbl_grados.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//btn_efect-----------------------------------------------------------
			btnefx.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//panel1Btn_colortext-------------------------------------------------
			panelBtnsColortext.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
		}
		
		/// <summary>
		/// Sets up running text mode. It builds five sliders bound to LayerText fields and
		/// FadeValor, fills Txt_Text with the stored Texto and relabels the shared checkbox for
		/// font size. It shows either the text color or the background color in the palette. Unlike
		/// the other two modes, it parks Btn_Figura and Cb_Figura and places Btn_Fuente.
		/// </summary>
		private void CargarDatosRunningText()
		{
			#region Running

			RefrescaRGBW1();
			
			// This reads SliderA[0] before AgregaSlider runs below. The position therefore comes
			// from the slider as it stands when the method starts.
			Select_Angulo.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+10)*porcentajeX),Convert.ToInt16(10*porcentajeY));
			
			Btn_TextAngulo.Location=new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			//Fader_Velocidad------------------------------------------------------
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			//TipoF_*/------------------------------------------------------------------------------------
			On_Paleta();
			//Slider---------------------------------------------------------------------
			AgregaSlider(0,"Pasos",3,1,100);
			// PosicionX and PosicionY are the only sliders in this file given -100 among their
			// numbers; they are loaded from OffSet_X and OffSet_Y below.
			AgregaSlider(1,"PosicionX",0,-100,100);
			AgregaSlider(2,"PosicionY",0,-100,100);
			AgregaSlider(3,"Fade",1,1,100);
			AgregaSlider(4,"Efecto",0,0,100);
			//botones-------------------------------------------------------------
			ImprimeBtnText();
			
			//Btn_Fiugura-----------------------------------
			Btn_Figura.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//ComboBox Select Figura
			Cb_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//Btn_Direccion-------------------------------------------------------
			Btn_Direccion.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+30)*porcentajeX),Convert.ToInt16(50*porcentajeY));
			// Btn_Direccion_8_1 is parked in all three modes. Btn_Direccion is placed beside the
			// sliders instead, here 30 past SliderA[0]'s right edge, after the sliders have been
			// rebuilt.
			Btn_Direccion_8_1.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//Ch_Ramdon_Color-----------------------------------------------------
			Chk_Rnm_Color.Text="Tamaño de fuente";
			// The checkbox sits left of the slider's right edge (minus 10) at Y 200. Txt_Text
			// shares that row at X 10, and Btn_Fuente sits at Y 195.
			Chk_Rnm_Color.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width - 10)*porcentajeX),Convert.ToInt16(200*porcentajeY));
			
			//txtText
			Txt_Text.Location=new Point(Convert.ToInt16((10)*porcentajeX),Convert.ToInt16(200*porcentajeY));
			
			//fueBtn
			Btn_Fuente.Location= new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width-30)*porcentajeX),Convert.ToInt16(195*porcentajeY));
			
			// Slider index to stored field: 0 "Pasos" from Step_Text, 1 "PosicionX" from OffSet_X,
			// 2 "PosicionY" from OffSet_Y, 3 "Fade" from the layer-wide FadeValor, 4 "Efecto" from
			// FaderFactorPWM.
			SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Step_Text;
			SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.OffSet_X;
			SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.OffSet_Y;
			SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM;
			//btnLoad-------------------------------------------------------------
			Btn_Load1.Location =new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+200)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			//txbNombreBoton------------------------------------------------------
			Txt_Text.Text =VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Texto;
			
			//ch_dds_System_Screen-----------------------------------------------
			Chk_Captura_Pantalla.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+200)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			// The checkbox simply mirrors Flag_Size_Fuente: true checks it and false clears it.
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Flag_Size_Fuente==true)
				Chk_Rnm_Color.Checked=true;
			else
				Chk_Rnm_Color.Checked=false;
			
			// Flag_Fondo_Texto picks which stored color the palette shows: false gives ColorText
			// and true gives ColorFondo.
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Flag_Fondo_Texto==false)
				PaletaColor2Ajedrez.ColorSet=(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.ColorText);
			else
				PaletaColor2Ajedrez.ColorSet=(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.ColorFondo);
			
			//Btn_GifUpDwn--------------------------------------------------------
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lbeSentido----------------------------------------------------------
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Lbl_Espejo----------------------------------------------------------
			lblinvertir.Text="Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lblVoltear----------------------------------------------------------
			lbldoblar.Text="Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//LblPulso------------------------------------------------------------
			LblPulso1.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Efecto 3 Dimenciones-----------------------------------------------------------
			rb3DNormal.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//TipoF_Btn-----------------------------------------------------------
			CbTipoFade.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//BtnTipoFade---------------------------------------------------------
			BtnTipoFade.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Btn_vaiven----------------------------------------------------------
			Btn_vaiven.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lbl_grados----------------------------------------------------------
			lbl_grados.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//btn_efect-----------------------------------------------------------
			btnefx.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			#endregion
			// The palette repaint is requested last here, after ColorSet has been chosen above.
			PaletaColor2Ajedrez.Invalidate();
		}
		
		/// <summary>
		/// Sets up Snake mode. It builds six sliders bound to LayerSnake sizes, offsets, FaderPasos
		/// and the layer's FadeValor. It relabels the shared checkbox "Snake" and binds it to
		/// Flag_Snake, and sets the palette to the last counted Snake color.
		/// </summary>
		private void CargarDatosSnake()
		{
			#region Snake
			RefrescaRGBW1();
			
			// As in Rain, Select_Angulo keeps a scaled Y of 10 but gets the common X of 1000
			// scaled, and Btn_TextAngulo follows it.
			Select_Angulo.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			
			Btn_TextAngulo.Location= new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			//botones-------------------------------------------------------------
			ImprimeBtnSnake();
			//Fader_Velocidad------------------------------------------------------
			Fader_Speed.Location= new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			//TipoF_*/------------------------------------------------------------------------------------
			On_Paleta();
			//Slider---------------------------------------------------------------------
			AgregaSlider(0,"Alto",4,1,100);
			AgregaSlider(1,"Ancho",4,1,100);
			AgregaSlider(2,"Paso X",4,1,100);
			AgregaSlider(3,"Paso Y",4,1,100);
			AgregaSlider(4,"Eco",4,0,100);
			AgregaSlider(5,"Dist",0,10,100);
			Chk_Rnm_Color.Text="Snake";
			// In Snake mode the checkbox, Btn_Figura and Cb_Figura sit 10 past the slider's right
			// edge, and Btn_Direccion sits 30 past it. With X = 20, Width = 200 and porcentajeX =
			// 1, that puts the checkbox at 230 and Btn_Direccion at 250.
			Chk_Rnm_Color.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+10)*porcentajeX),Convert.ToInt16(33*porcentajeY));
			
			//Btn_Fiugura-----------------------------------
			Btn_Figura.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+10)*porcentajeX),Convert.ToInt16(10*porcentajeY));
			//ComboBox Select Figura
			Cb_Figura.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+10)*porcentajeX),Convert.ToInt16(10*porcentajeY));
			
			// The repaint is requested here, before ColorSet is assigned near the end of the Snake
			// region.
			PaletaColor2Ajedrez.Invalidate();
			
			
			//Btn_Direccion-------------------------------------------------------
			Btn_Direccion_8_1.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+30)*porcentajeX),Convert.ToInt16(50*porcentajeY));
			
			//btnLoad-------------------------------------------------------------
			Btn_Load1.Location= new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			//txbNombreBoton------------------------------------------------------

			Txt_Text.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			//ch_dds_System_Screen----------------------------------------------
			Chk_Captura_Pantalla.Location=new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+210)*porcentajeX),Convert.ToInt16(500*porcentajeY));
			
			// Btn_Fuente is laid out only in running text mode; Snake parks it, as Rain does.
			Btn_Fuente.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//Cargar valores del Layer
			SliderA[0].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake;
			SliderA[1].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake;
			SliderA[2].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake;
			SliderA[3].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake;
			SliderA[4].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[5].Value=	VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderPasos;
			//Flag_Snake
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Flag_Snake==true)
				Chk_Rnm_Color.Checked=true;
			else
				Chk_Rnm_Color.Checked=false;			
			//PanelColor1_2_1--------------------------
			
			PaletaColor2Ajedrez.ColorSet=(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.ColorTableSnake[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Total_Snake-1]);
			// As in Rain, the Snake color index is Total_Snake - 1, so Total_Snake must be at
			// least 1. Refresh_Cb_Sel_Figura is called only after the palette color is set.
			Refresh_Cb_Sel_Figura();
			#endregion
	
			#region Btn_invi_
			//Btn_GifUpDwn--------------------------------------------------------
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lbeSentido----------------------------------------------------------
			Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Lbl_Espejo----------------------------------------------------------
			lblinvertir.Text="Invertir";
			lblinvertir.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//lblVoltear----------------------------------------------------------
			lbldoblar.Text="Doblar";
			lbldoblar.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//LblPulso------------------------------------------------------------
			LblPulso1.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			//Efecto 3 Dimenciones-----------------------------------------------------------
			rb3DNormal.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));

			//TipoF_Btn-----------------------------------------------------------
			CbTipoFade.Location =new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			//BtnTipoFade---------------------------------------------------------
			BtnTipoFade.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_vaiven.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			btnefx.Location=new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			

			#endregion
			// panelBtnsColortext is parked in Rain and Snake modes; the running text method leaves
			// its location unchanged.
			panelBtnsColortext.Location= new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));

		}
		
		#endregion
	}
}
