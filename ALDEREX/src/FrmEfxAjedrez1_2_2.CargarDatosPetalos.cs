/*
 * Three loaders set up the same form for the petal, hurricane and radar animations. Each relabels
 * and re-ranges a shared bank of sliders, fills them from the selected layer's stored settings,
 * and moves every control that effect does not use to a scaled (1000, 1000) point. All data is
 * read through one path: the layer at lyrUser[No_Layer_Selected2] of the button at
 * lstBtns[No_Boton] inside VariablesGlobal.MtcsTrabajo.pantalla2, so both indices must be valid
 * before a loader runs. Controls are shared across effects and keep their Location between calls,
 * so each loader places every control it touches itself.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using LAYERDATOS;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace ALDEREX
{
	public partial class FrmEfxAjedrez1_2_2 : Form
	{
		
		/// <summary>
		/// Cargar los controles correspondientes a la animacion Petalos Mandalas
		/// </summary>
		private void CargarDatosPetalos()
		{
			RefrescaRGBW1();
			
			// X uses the same 1000-unit parking offset as the controls below, but Y stays at 10
			// scaled units; with porcentajeX = 1.2 the point is x = 1200. Convert.ToInt16 rounds
			// the double product to the nearest integer and throws OverflowException above 32767,
			// so porcentajeX beyond about 32.7 would fail here.
			Select_Angulo.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			// Btn_TextAngulo is put on exactly the same point as Select_Angulo, so the two always
			// move together.
			Btn_TextAngulo.Location=new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			// The petal loader calls On_Paleta before adding sliders, while the hurricane and
			// radar loaders call it near their end, after all layout is done.
			On_Paleta();			
			
			// The first argument is the SliderA slot that is filled from the layer further down.
			// Labels and stored fields line up only through this index.
			AgregaSlider(0,"Fade",0,0,100);
			AgregaSlider(1,"Cantidad",2,1,60);
			AgregaSlider(2,"PosX",50,0,100);
			AgregaSlider(3,"PosY",50,0,100);
			AgregaSlider(4,"Grueso",1,1,100);
			AgregaSlider(5,"Factor",0,1,100);
			AgregaSlider(6,"Giro",1,0,100);
			AgregaSlider(7,"Distor",1,0,500);
			AgregaSlider(8,"Girar",0,-90,90);
			
			// Fader_Speed sits 10 pixels under Fader_Brillo1 with no porcentaje scaling, because
			// both coordinates come from a control already placed. With Brillo at Y = 200 and
			// height 30, Speed lands at Y = 240.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			// From here on, controls the petal effect does not use are moved to the scaled (1000,
			// 1000) point. Their Visible state is not touched, so a later loader brings one back
			// just by assigning its Location.
			Btn_Direccion.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location= new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// Slider values are written after all AgregaSlider calls and matched by index. Slot 0
			// takes the layer-wide FadeValor; slot 1 takes CantidadPetalos, 6 ('Giro') takes
			// FaderWalk, and 8 ('Girar') takes FaderGiro. The others come from the LayerPetalos
			// fields of the same name. Keep this mapping in step with the labels above when adding
			// or reordering sliders.
			SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos;
			SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidX;
			SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidY;
			SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor;
			SliderA[5].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Factor;
			SliderA[6].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderWalk;
			SliderA[7].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor;
			SliderA[8].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro;
			
			// Invalidate only queues a repaint of the palette panel, so it redraws on the next
			// paint cycle after the slider values are set.
			PaletaColor2Ajedrez.Invalidate();
			
			Btn_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// All three loaders call Refresh_Cb_Sel_Figura at this same point, right after the
			// figure, text, capture and font controls have been parked.
			Refresh_Cb_Sel_Figura();
			
			Btn_GifUpDwn.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			lblinvertir.Text="Invertir";
			lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text="Doblar";
			lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			LblPulso1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// The four 3D radios form a column 60 units right of slider 0's right edge, at scaled
			// Y 70, 90, 110 and 130. The inner Convert.ToInt16 converts the pixel sum first, and
			// the sum is then multiplied by porcentajeX. Example: slider 0 at X = 20 with width
			// 200 gives 280, which becomes 336 with porcentajeX = 1.2.
			rb3DNormal.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(70*porcentajeY));
			rb3DX.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(90*porcentajeY));
			rb3DY.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(110*porcentajeY));
			rb3DXY.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(130*porcentajeY));
			
			// Exactly one radio is checked from the stored TypeVision. Normal, Tresdx and Tresdy
			// map to their own radios, and every other value falls through to rb3DXY.
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision==LAYERDATOS.Numerador.TypeTresd.Normal)
			{
				rb3DNormal.Checked=true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision==LAYERDATOS.Numerador.TypeTresd.Tresdx)
			{
				rb3DX.Checked=true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision==LAYERDATOS.Numerador.TypeTresd.Tresdy)
			{
				rb3DY.Checked=true;
			}
			else
			{
				rb3DXY.Checked=true;
			}
			
			CbTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
         	BtnTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
         	// Unlike the hurricane and radar loaders, this one places panelrgbw: at
         	// Fader_Brillo1's top plus twice its height, minus 10. With Y = 200 and height 30 that
         	// is Y = 250, 10 pixels below where Fader_Speed starts.
         	panelrgbw.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+2*Fader_Brillo1.Height-10);
			
			Btn_vaiven.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			btnefx.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			panelBtnsColortext.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
		}
		
		/// <summary>
		/// Cargar los controles correspondientes a la animacion HURACAN
		/// </summary>
		private void CargarDatosHuracan()
		{
			RefrescaRGBW1();
			
			Select_Angulo.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location=new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			// Slots 0 to 3 keep the labels Fade, Cantidad, PosX and PosY, but here PosX and PosY
			// have a minimum of 1 instead of 0, and Fade starts at 5.
			AgregaSlider(0,"Fade",5,0,100);
			AgregaSlider(1,"Cantidad",5,1,30);
			AgregaSlider(2,"PosX",50,1,100);
			AgregaSlider(3,"PosY",50,1,100);
			AgregaSlider(4,"Pasos",1,0,100);
			AgregaSlider(5,"Ancho",1,1,100);
			AgregaSlider(6,"Acercar",0,0,500);
			AgregaSlider(7,"Distorsion",0,0,360);
			
			// Speed is placed under Brillo by the same rule as in the petal loader. This loader
			// does not move panelrgbw, so that panel stays wherever it was last placed.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			Btn_Direccion.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location= new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// Slot 1 takes TotalElem, 4 Pasos, 5 ('Ancho') FaderGrosor, 6 ('Acercar') SlidRadio
			// and 7 ('Distorsion') Distor. All except FadeValor come from LayerHuracan.
			SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.TotalElem;
			SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidX;
			SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidY;
			SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Pasos;
			SliderA[5].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor;
			SliderA[6].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio;
			// Distor is not stored as an int, so it needs the explicit cast. For a floating value
			// the cast drops the fraction toward zero, for example 12.7 becomes 12.
			SliderA[7].Value=(int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Distor;
			
			PaletaColor2Ajedrez.Invalidate();
			
			Btn_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			Refresh_Cb_Sel_Figura();
			
			// The direction button and its label share a scaled Y of 38 and the slider-0-based X
			// rule. The button is placed 98 units past the slider edge and the label 60, so before
			// scaling the button starts 38 units right of the label. With porcentajeX = 1.5 that
			// gap is about 57.
			Btn_GifUpDwn.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+98)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			Lbl_Sentido.Text="Sentido";
			Lbl_Sentido.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			
			lblinvertir.Text="Invertir";
			lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text="Doblar";
			lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			LblPulso1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// These captions are assigned here. The petal loader above positions the same radios
			// but does not assign their captions itself.
			rb3DX.Text="3D X";
			rb3DY.Text="3D Y";
			rb3DNormal.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(70*porcentajeY));
			rb3DX.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(90*porcentajeY));
			rb3DY.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(110*porcentajeY));
			// Hurricane shows only three view options. rb3DXY is moved to the hidden offset.
			rb3DXY.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// When TypeVision is neither Normal nor X, such as Y, the Y radio is checked.
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.TypeVision==LAYERDATOS.Numerador.TypeTresd.Normal)
			{
				// Checking this radio follows the stored TypeVision exactly as in the petal
				// loader, but with three choices instead of four.
				rb3DNormal.Checked=true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.TypeVision==LAYERDATOS.Numerador.TypeTresd.Tresdx)
			{
				rb3DX.Checked=true;
			}
			else
			{
				rb3DY.Checked=true;
			}
			
			CbTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
         	BtnTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
         	
			// The back-and-forth and degrees controls are parked here as in the petal loader.
			Btn_vaiven.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			btnefx.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			On_Paleta();
			
			panelBtnsColortext.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
		}

		/// <summary>
		/// Cargar los controles correspondientes a la animacion Radar
		/// </summary>
		private void CargarDatosRadar()
		{
			RefrescaRGBW1();
			
			Select_Angulo.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location=new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			// Radar uses the same six labels, in the same order, as hurricane's first six slots.
			// The ranges differ: Cantidad tops out at 50, PosX and PosY start at 0, and Ancho
			// starts at 2.
			AgregaSlider(0,"Fade",5,0,100);
			AgregaSlider(1,"Cantidad",5,1,50);
			AgregaSlider(2,"PosX",50,0,100);
			AgregaSlider(3,"PosY",50,0,100);
			AgregaSlider(4,"Pasos",1,0,100);
			AgregaSlider(5,"Ancho",2,1,100);
			
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			Btn_Direccion.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location= new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// The same indices map to the same field names as in hurricane, here read from
			// LayerRadar.
			SliderA[0].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			SliderA[1].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.TotalElem;
			SliderA[2].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidX;
			SliderA[3].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidY;
			SliderA[4].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Pasos;
			SliderA[5].Value=VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor;
			
			PaletaColor2Ajedrez.Invalidate();
			
			
			Btn_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Txt_Text.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			Refresh_Cb_Sel_Figura();
			
			// Sentido label and button use the same slider-0-based row at scaled Y 38 as in the
			// hurricane loader.
			Btn_GifUpDwn.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+98)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			Lbl_Sentido.Text="Sentido";
			Lbl_Sentido.Location=new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			
			lblinvertir.Text="Invertir";
			lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text="Doblar";
			lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			LblPulso1.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// All four 3D radios are parked. This loader reads no TypeVision, so their Checked
			// states stay as the previous loader left them.
			rb3DNormal.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			CbTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
         	BtnTipoFade.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
         	
			Btn_vaiven.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			btnefx.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// As in the hurricane loader, On_Paleta runs after every control has been placed and
			// the slider values have been loaded.
			On_Paleta();
			
			panelBtnsColortext.Location=new System.Drawing.Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
		}
	}
}
