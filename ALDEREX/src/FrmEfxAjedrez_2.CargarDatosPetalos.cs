/*
 * Configures the form's shared controls for one of three effects (petals, hurricane, radar) and
 * loads the selected layer's stored settings into them. Each loader calls RefrescaRGBW1 first,
 * then creates its labelled sliders with AgregaSlider and copies stored values into SliderA by
 * index. It then places the controls the effect keeps, relative to SliderA[0] and Fader_Brillo1,
 * and moves every other control to the shared scaled point (1000, 1000). All positions come from
 * the porcentajeX and porcentajeY scale factors. The layer is found through VariablesGlobal's
 * current button and selected-layer indices, so those must already point at a valid layer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LAYERDATOS;
using ALVEREN;
using EVVAVEL;
using GRAFICODISPLAY;
namespace ALDEREX
{
	public partial class FrmEfxAjedrez_2 : Form
	{

































		/// <summary>
		/// Lays out the form for the petals effect and fills nine sliders (indices 0 to 8) from the
		/// layer's LayerPetalos settings. It is the only loader of the three that shows all four 3D
		/// options and also moves panelrgbw.
		/// </summary>
		private void CargarDatosPetalos()
		{
			this.RefrescaRGBW1();
			// Convert.ToInt16 on a double rounds to the nearest integer and throws
			// OverflowException outside -32768..32767. So for X, with porcentajeX = 1.25, 1000 *
			// 1.25 gives 1250, but a factor above about 32.7 would throw. The Y value here uses 10
			// rather than 1000.
			this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
			// Btn_TextAngulo copies Select_Angulo's point, so the two controls stay stacked
			// wherever Select_Angulo is moved.
			this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			// Here On_Paleta runs before the sliders are built, while the hurricane and radar
			// loaders call it near their end.
			this.On_Paleta();
			// Sliders are created by index before anything reads SliderA, because the value
			// assignments and the 3D-option column below both depend on these entries, including
			// SliderA[0]'s location and width.
			this.AgregaSlider(0, "Fade", 0, 0, 100);
			this.AgregaSlider(1, "Cantidad", 2, 1, 60);
			this.AgregaSlider(2, "PosX", 50, 0, 100);
			this.AgregaSlider(3, "PosY", 50, 0, 100);
			this.AgregaSlider(4, "Grueso", 1, 1, 100);
			this.AgregaSlider(5, "Factor", 0, 1, 100);
			this.AgregaSlider(6, "Giro", 1, 0, 100);
			this.AgregaSlider(7, "Distor", 1, 0, 500);
			this.AgregaSlider(8, "Girar", 0, -90, 90);
			// Fader_Speed goes 10 unscaled pixels below Fader_Brillo1. For example, Brillo1 at Y =
			// 300 with height 40 puts Fader_Speed at Y = 350.
			this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
			// This and the later moves to (1000 * porcentajeX, 1000 * porcentajeY) put every
			// control this layout does not use on the same scaled point. With factors of 1.0, that
			// is (1000, 1000).
			this.Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// Every assignment re-walks pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2].
			// An index out of range in either list throws before the slider is set. Fade comes
			// from the user layer itself, and the others come from
			// LayerAjedrez.LyrAj1.LayerPetalos.
			this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.CantidadPetalos;
			this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.SlidX;
			this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.SlidY;
			this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.FaderGrosor;
			this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.Factor;
			// The slider labelled "Giro" is loaded from FaderWalk, while the later "Girar" slider
			// (index 8) is loaded from FaderGiro. The labels and stored fields pair up only by
			// index.
			this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.FaderWalk;
			this.SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.FaderDistor;
			this.SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.FaderGiro;
			// Invalidate only queues a repaint of the palette control. It is redrawn on the next
			// paint cycle with the current state.
			this.PaletaColor2Ajedrez.Invalidate();
			this.Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// Refresh_Cb_Sel_Figura runs after Cb_Figura and its neighbours have been moved aside,
			// so whatever it refreshes happens with them already positioned.
			this.Refresh_Cb_Sel_Figura();
			this.Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// The caption is set even though the label is moved to the shared point on the next
			// line. The text is therefore already in place if a later layout moves it back.
			this.lblinvertir.Text = "Invertir";
			this.lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbldoblar.Text = "Doblar";
			this.lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// The four 3D options form one column 60 pixels right of the first slider, stepping 20
			// scaled pixels down from Y = 70. For example, SliderA[0] at X = 20 with width 200
			// gives 280, and with porcentajeX = 1.5 that becomes X = 420. The scaling applies to a
			// position already in form pixels.
			this.rb3DNormal.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(70 * this.porcentajeY));
			this.rb3DX.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(90 * this.porcentajeY));
			this.rb3DY.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(110 * this.porcentajeY));
			this.rb3DXY.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(130 * this.porcentajeY));
			// The stored TypeVision selects exactly one radio button. The checks go in order
			// Normal, X, Y.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Normal)
			{
				this.rb3DNormal.Checked = true;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdx)
			{
				this.rb3DX.Checked = true;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdy)
			{
				this.rb3DY.Checked = true;
			}
			else
			{
				// Any value that is not Normal, X or Y, including the XY value, checks the XY
				// option, so one option is always selected.
				this.rb3DXY.Checked = true;
			}
			this.CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// panelrgbw sits 2 heights minus 10 pixels below Fader_Brillo1's top. For example, Y =
			// 300 with height 40 gives 370, just under Fader_Speed at 350. Only this loader moves
			// it, so the other effects leave it wherever it last was.
			this.panelrgbw.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + 2 * this.Fader_Brillo1.Height - 10);
			this.Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
		}

		/// <summary>
		/// Lays out the form for the hurricane effect and fills eight sliders (indices 0 to 7) from
		/// LayerHuracan. It shows the direction label with its button and three 3D options, and it
		/// sets its own captions on the X and Y options.
		/// </summary>
		private void CargarDatosHuracan()
		{
			this.RefrescaRGBW1();
			this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
			this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			// Compared with the petals layout, PosX and PosY here start their ranges at 1, and
			// Cantidad stops at 30. No slider at index 8 is configured by this loader.
			this.AgregaSlider(0, "Fade", 5, 0, 100);
			this.AgregaSlider(1, "Cantidad", 5, 1, 30);
			this.AgregaSlider(2, "PosX", 50, 1, 100);
			this.AgregaSlider(3, "PosY", 50, 1, 100);
			this.AgregaSlider(4, "Pasos", 1, 0, 100);
			this.AgregaSlider(5, "Ancho", 1, 1, 100);
			this.AgregaSlider(6, "Acercar", 0, 0, 500);
			this.AgregaSlider(7, "Distorsion", 0, 0, 360);
			this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
			this.Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			// Cantidad is read from TotalElem and Ancho from FaderGrosor. Slider labels and stored
			// field names differ, so the mapping is fixed by index only.
			this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.TotalElem;
			this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidX;
			this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidY;
			this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Pasos;
			this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.FaderGrosor;
			// The "Acercar" slider shows SlidRadio, and the "Distorsion" slider on the next line
			// shows Distor converted to int.
			this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.SlidRadio;
			this.SliderA[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.Distor;
			this.PaletaColor2Ajedrez.Invalidate();
			this.Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Refresh_Cb_Sel_Figura();
			// The direction button shares the Y = 38 row with Lbl_Sentido and sits 38 pixels
			// further right, at +98 against +60 from the first slider's right edge. For example,
			// 20 + 200 + 98 = 318 before scaling by porcentajeX.
			this.Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 98)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
			this.Lbl_Sentido.Text = "Sentido";
			// The caption is set here because the petals layout never sets this label's text and
			// moves it aside instead.
			this.Lbl_Sentido.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
			this.lblinvertir.Text = "Invertir";
			this.lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbldoblar.Text = "Doblar";
			this.lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// These captions are written on every hurricane load, so they show in any layout that
			// later reuses the options without setting its own text.
			this.rb3DX.Text = "3D X";
			this.rb3DY.Text = "3D Y";
			this.rb3DNormal.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(70 * this.porcentajeY));
			this.rb3DX.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(90 * this.porcentajeY));
			this.rb3DY.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(110 * this.porcentajeY));
			// Moving the XY option aside leaves three visible choices, stacked at Y = 70, 90 and
			// 110 like the first three in the petals layout.
			this.rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// Any stored type other than Normal or X, such as Y, checks the Y option.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
			{
				this.rb3DNormal.Checked = true;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx)
			{
				// Only the Normal and X cases are tested explicitly, so the final else covers
				// every remaining stored value.
				this.rb3DX.Checked = true;
			}
			else
			{
				this.rb3DY.Checked = true;
			}
			// The fade-type controls, swing button, degree label and effect button are not used by
			// this layout and go to the shared point.
			this.CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// On_Paleta is called after all control moves here, unlike the petals loader, which
			// calls it before the sliders.
			this.On_Paleta();
			this.panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
		}

		/// <summary>
		/// Lays out the form for the radar effect and fills six sliders (indices 0 to 5) from
		/// LayerRadar. It has the same direction row as the hurricane layout but no 3D options and
		/// no stored view type.
		/// </summary>
		private void CargarDatosRadar()
		{
			this.RefrescaRGBW1();
			this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
			this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
			// Only indices 0 to 5 are configured. Pasos and Ancho use the same slider indices and
			// layer fields as in the hurricane loader, but Cantidad goes up to 50 and Ancho starts
			// from 2.
			this.AgregaSlider(0, "Fade", 5, 0, 100);
			this.AgregaSlider(1, "Cantidad", 5, 1, 50);
			this.AgregaSlider(2, "PosX", 50, 0, 100);
			this.AgregaSlider(3, "PosY", 50, 0, 100);
			this.AgregaSlider(4, "Pasos", 1, 0, 100);
			this.AgregaSlider(5, "Ancho", 2, 1, 100);
			this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
			this.Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
			// As in the hurricane loader, Cantidad maps to TotalElem and Ancho to FaderGrosor.
			// Fade again comes from the user layer rather than from LayerRadar.
			this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.TotalElem;
			this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.SlidX;
			this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.SlidY;
			this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.Pasos;
			this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRadar.FaderGrosor;
			this.PaletaColor2Ajedrez.Invalidate();
			this.Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Refresh_Cb_Sel_Figura();
			// This uses the same Y = 38 row as the hurricane layout: the button at +98 and the
			// label at +60 from the right edge of SliderA[0], scaled by porcentajeX.
			this.Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 98)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
			this.Lbl_Sentido.Text = "Sentido";
			this.Lbl_Sentido.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
			this.lblinvertir.Text = "Invertir";
			this.lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbldoblar.Text = "Doblar";
			this.lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// All four 3D options are moved to the shared point, and no TypeVision is read, so
			// their checked states are left as the previous layout set them.
			this.rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.rb3DX.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.rb3DY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			this.btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
			// On_Paleta runs last before the colour-text panel is moved aside, in the same order
			// as the hurricane loader.
			this.On_Paleta();
			this.panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
		}
	}
}
