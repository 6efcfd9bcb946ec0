/*
 * Loads one chessboard-effect variant (petals, whirl or radar) into the shared form controls,
 * rearranging them each time. Every method reads the layer chosen by
 * VariablesGlobal.No_Layer_Selected on the button VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton.
 * It copies that layer's stored numbers into the SliderA sliders set up just before by
 * AgregaSlider. Controls a variant doesn't place go to one shared point, (1000·porcentajeX,
 * 1000·porcentajeY), so nothing from the previously loaded variant stays in its old spot. The
 * placement steps are independent, but slider values must be read only after their AgregaSlider
 * calls, and layout based on SliderA[0] needs that slider in place.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;




namespace ALDEREX
{
	public partial class FrmEfxAjedrez : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the form for the petal variant, using nine sliders (indices 0–8) bound to fields
		/// of LayerPetalos plus the layer-wide FadeValor.
		/// </summary>
		private void CargarDatosPetalos()
		{
			// The same RGBW refresh opens all three loaders, before any control is moved.
			RefrescaRGBW1();
			
			
			// Select_Angulo keeps the far X offset but gets a small Y of 10·porcentajeY, and
			// Btn_TextAngulo is then stacked exactly on it; with porcentajeX = 1 and porcentajeY =
			// 1 both sit at (1000, 10).
			Select_Angulo.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			
			On_Paleta();
			// Each call passes a slider index, a caption and three numbers; index 8 ("Girar") is
			// the only one here with a negative number, −90.
			AgregaSlider(0,"Fade",0,0, 100 );
			AgregaSlider(1,"Cantidad",2,1, 60 );
			AgregaSlider(2,"PosX",50,0, 100 );
			AgregaSlider(3,"PosY",50,0,100);
			AgregaSlider(4,"Grueso",1,1,100);
			AgregaSlider(5,"Factor",0,1,100);
			AgregaSlider(6,"Giro",1,0,100);
			AgregaSlider(7,"Distor",1,0,500);
			AgregaSlider(8,"Girar",0,-90,90);
			// Fader_Speed goes directly under Fader_Brillo1 with a 10-pixel gap, so
			// Fader_Brillo1's position and height must already be final; for example, Y = 200 and
			// Height = 150 place it at Y = 360.
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			// These controls are parked at the shared far point because the petal variant doesn't
			// use them. Convert.ToInt16 rounds 1000·porcentaje to the nearest whole number and
			// throws OverflowException above 32767, that is, once a factor passes 32.767.
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			
			// Each slider gets its stored value only after every AgregaSlider call above, so these
			// stored numbers are the last ones written and are what the sliders end up holding;
			// index 0 reads FadeValor from the layer itself, the rest from LayerPetalos.
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidX;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.SlidY;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.Factor;
			SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderWalk;
			SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor;
			SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro;
			
			
			// Invalidate only queues a repaint of the palette, so it draws later with the state
			// set during this method.
			PaletaColor1Ajedrez.Invalidate();
			
			
			// The figure, text, font and capture controls are all parked for petals before
			// Refresh_Cb_Sel_Figura reloads the figure list.
			Btn_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			Txt_Text.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// The figure list is refreshed even though Cb_Figura has just been parked.
			Refresh_Cb_Sel_Figura();
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Lbl_Sentido.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			// The captions are reset every load, even though both labels are then parked.
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// The four 3D radios form a column 60 scaled pixels to the right of SliderA[0]'s right
			// edge. With X = 20, Width = 300 and porcentajeX = 1 that gives X = 380, and Y steps
			// of 20 (70, 90, 110, 130) times porcentajeY.
			rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(70*porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(90*porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(110*porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(130*porcentajeY));
			// Exactly one radio is checked from the stored TypeVision; Normal, Tresdx and Tresdy
			// match their radios, and every other value falls through to rb3DXY.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Normal)
			{
				rb3DNormal.Checked = true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdx)
			{
				rb3DX.Checked = true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdy)
			{
				rb3DY.Checked = true;
			}
			else
			{
				// Unlike the whirl loader, the radio captions aren't set here, so they keep
				// whatever text they had before.
				rb3DXY.Checked = true;
			}
			
			CbTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// panelrgbw starts at Fader_Brillo1's top plus twice its height minus 10; with Y = 200
			// and Height = 150 that is Y = 490. It is placed only by the petal loader, so the
			// other two variants leave it wherever it last was.
			panelrgbw.Location = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+2*Fader_Brillo1.Height-10);
			
			// The back-and-forth button, the degree label, btnefx and the text colour panel aren't
			// used by petals and are parked.
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
		}
		
		/// <summary>
		/// Fills the form for the whirl variant from LayerHuracan with eight sliders (0–7). Unlike
		/// petals, it shows the direction button and the "Sentido" label, and offers only three 3D
		/// views.
		/// </summary>
		private void CargarDatosHuracan()
		{
			RefrescaRGBW1();
			
			
			Select_Angulo.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

			
			// The whirl slider set differs from petals from index 4 on: Pasos, Ancho, Acercar and
			// Distorsion, with Acercar given 500 and Distorsion 360 as their last numbers.
			AgregaSlider(0,"Fade",5,0, 100 );
			AgregaSlider(1,"Cantidad",5,1, 30 );
			AgregaSlider(2,"PosX",50,1, 100 );
			AgregaSlider(3,"PosY",50,1,100);
			AgregaSlider(4,"Pasos",1,0,100);
			AgregaSlider(5,"Ancho",1,1,100);
			AgregaSlider(6,"Acercar",0,0,500);
			AgregaSlider(7,"Distorsion",0,0,360);
			// The speed fader is placed after the sliders, in the same spot as in the other two
			// loaders.
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			
			// The values come from the selected layer: FadeValor from the layer itself, and the
			// rest from LayerHuracan fields, for example TotalElem for "Cantidad" and SlidRadio
			// for "Acercar".
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.TotalElem;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidX;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidY;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Pasos;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor;
			SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio;
			// Distor needs an explicit (int) conversion before it can be a slider value, unlike
			// the other fields copied here.
			SliderA[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.Distor;
			
			
			
			// Repaints the palette after the slider values are set.
			PaletaColor1Ajedrez.Invalidate();
			
			
			Btn_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			Txt_Text.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Refresh_Cb_Sel_Figura();
			// Btn_GifUpDwn sits 98 scaled pixels right of SliderA[0]'s right edge, at height 38.
			// Lbl_Sentido goes at 60 on the same row, so with porcentajeX = 1 the label starts 38
			// pixels left of the button.
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+98)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// The X and Y captions are written here, so a later petal load, which doesn't set
			// captions, shows these texts.
			rb3DX.Text = "3D X";
			rb3DY.Text = "3D Y";
			// Only three radios get the column positions used by petals (Y = 70, 90, 110 scaled).
			rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(70*porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(90*porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(110*porcentajeY));
			// rb3DXY is parked: the whirl has no XY view.
			rb3DXY.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
            // Any value other than Normal or X, such as Y, checks the Y radio.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
			{
				rb3DNormal.Checked = true;
			}
			else if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx)
			{
				rb3DX.Checked = true;
			}
			else
			{
				rb3DY.Checked = true;
			}
			
			CbTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			
			
			// The same unused extras as for petals are parked here.
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// On_Paleta runs near the end here, after the layout, whereas the petal loader calls
			// it before adding sliders.
			On_Paleta();
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
		}
		
		
		/// <summary>
		/// Fills the form for the radar variant from LayerRadar with six sliders (0–5). The
		/// direction button and label are laid out as for the whirl, and every 3D radio is parked.
		/// </summary>
		private void CargarDatosRadar()
		{
			RefrescaRGBW1();
			
			
			Select_Angulo.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(10*porcentajeY));
			Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);

			
			// Only six sliders are set up, so any SliderA entries above index 5 aren't touched by
			// this loader.
			AgregaSlider(0,"Fade",5,0, 100 );
			AgregaSlider(1,"Cantidad",5,1, 50 );
			AgregaSlider(2,"PosX",50,0, 100 );
			AgregaSlider(3,"PosY",50,0,100);
			AgregaSlider(4,"Pasos",1,0,100);
			AgregaSlider(5,"Ancho",2,1,100);
			Fader_Speed.Location = new Point(Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y+Fader_Brillo1.Height+10);
			
			Btn_Direccion.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			
			// As in the other loaders, these are the last writes to the slider values, with
			// TotalElem feeding "Cantidad" and FaderGrosor feeding "Ancho".
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.TotalElem;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidX;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.SlidY;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.Pasos;
			SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor;
			
			
			
			// Queues a palette repaint before the remaining controls are moved.
			PaletaColor1Ajedrez.Invalidate();
			
			
			// The figure and text controls are parked here as well.
			Btn_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Cb_Figura.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Load1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			Txt_Text.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Btn_Fuente.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			Refresh_Cb_Sel_Figura();
			// Uses the same offsets as the whirl loader: the button is 98 and the label 60 scaled
			// pixels past SliderA[0]'s right edge, both at scaled Y 38.
			Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+98)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X+SliderA[0].Width+60)*porcentajeX),Convert.ToInt16(38*porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			LblPulso1.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// All four 3D radios are parked and none is checked here, so the checked state from
			// the previous load stays in place.
			rb3DNormal.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DX.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DY.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			rb3DXY.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			CbTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
			
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			lbl_grados.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			// As in the whirl loader, the palette call comes after the layout and before the text
			// colour panel is parked.
			On_Paleta();
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
			
		}
		
		
		
		
		
	}
}
