using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Media;
using System.Net.Sockets;
using System.Management;
using GRAFICODISPLAY;
using ALVEREN;
using LAYERDATOS;
using System.Security.Cryptography;
using PANTA_LAYER;

namespace ALDEREX
{
	public partial class Main_Form : Form
	{
		// B
		void CargarDatosColorB () {
			
			// This lays out screen 2 for a plain colour. The palette is shown and almost
			// everything else is parked. It also writes StoreMem2 state, clearing Hay_Efecto for a
			// black single-layer button.
			RefrescaRGBW2();
			
			btnEff2.Text = "Color";
			// The angle selector is parked only horizontally: X uses 1000 and Y stays at 10.
			// Convert.ToInt16 on the float product rounds halves to the even number, so 10 × 0.25
			// = 2.5 gives 2 and 10 × 0.75 = 7.5 gives 8.
			Select_Angulo2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo2.Location = new Point (Select_Angulo2.Location.X, Select_Angulo2.Location.Y) ;
			
			On_Paleta2 ();
			
			LblPulso2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Fader_Speed2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Borrar2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Figura2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Load2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Txt_Text2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			// ColorSet is assigned before the Invalidate further down, so the repaint shows the
			// layer's LayerColor.Color.
			PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerColor.Color;
			Btn_ActiveAudioB.Location = new Point(1000, 1000);
			Btn_OpenAudioB.Location = new Point(1000, 1000);
			Btn_GifUpDwnB.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Lbl_SentidoB.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DNormal2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DX2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DY2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DXY2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			// Color's == operator compares the stored name and known-colour state as well as the
			// ARGB value. A pick held as Color.Black therefore does not match; only an unnamed
			// opaque black does.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Color_RGB_Pick == Color.FromArgb(255, 0, 0, 0))
			{
				// Hay_Efecto is cleared only when the picked colour is black, the first layer is
				// selected and the button holds exactly one layer. With more layers, or another
				// layer selected, it is left as it was. StoreMem2 is indexed by the same No_Boton
				// as lstBtns, so both must cover it.
				if (VariablesGlobal.No_Layer_Selected2 == 0 && VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers == 1)
				{
					VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = false;
				}
			}
			
			CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			PaletaColor2.Invalidate();

			// panelrgbw2 goes two fader heights below the top of Fader_Brillo2, less 12 pixels.
			// With Fader_Brillo2 at Y 100 and 40 pixels high, its Y is 100 + 80 − 12 = 168.
			// Fader_Speed2 is parked in this mode.
			panelrgbw2.Location = new Point(Fader_Brillo2.Location.X,Fader_Brillo2.Location.Y+ 2 * Fader_Brillo2.Height - 12);
			
			Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			
			btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			
			cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
					
		}
		
		/// <summary>
		/// This clears screen 1's GIF and image data, then adds the GIF effect to the selected
		/// layer of the current button.
		/// </summary>
		void SelectCargarGif () {
			
			LimpiarImagenesGifImagen();
			MetodosAgregarEfectos.AgregarEfxGif(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}

		/// <summary>
		/// This lays out screen 1 for a GIF layer. It shows the angle, speed, palette, Sentido and
		/// audio controls, and loads the layer's GIF colour and direction state.
		/// </summary>
		void CargarDatosGif () {

			RefrescaRGBW1();

			btnEff1.Text = "Cargar Gif";
			Select_Angulo.Location = new Point (Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo.Location = new Point (Select_Angulo.Location.X, Select_Angulo.Location.Y) ;
			// Fader_Speed's top is 10 pixels above the bottom of Fader_Brillo1, so the two overlap
			// by 10. At Y 100 with a height of 40, it goes to 130.
			Fader_Speed.Location = new Point (Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
			On_Paleta ();
			Btn_Borrar.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Btn_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_1.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Off_Botones ();
			Lbl_Sentido.Text = "Sentido";
			// The Sentido label at 310 and its button at 390 share row 38, with the label on the
			// left.
			Btn_GifUpDwn.Location = new Point (Convert.ToInt16(390 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
			Lbl_Sentido.Location = new Point (Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Btn_Load1.Location = new Point (Convert.ToInt16(20 * porcentajeX), Convert.ToInt16(220 * porcentajeY));
			Txt_Text.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Btn_Fuente.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ColorImagenGif;
			
			// The audio buttons sit right of comboEffect1 with a 6-pixel gap, and Btn_OpenAudio
			// sits 3 pixels right of Btn_ActiveAudio. With the combo at X 100 and 120 wide, and
			// the first button 30 wide, they land at X 226 and 259. The next line reads the
			// position set here, so this order must stay.
			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
			
			// This writes to the layer, not only to the form, so opening the GIF layout sets
			// Contador_Capas_Gif to 0 on the selected layer every time.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.Contador_Capas_Gif = 0;
			
			// Only a negative ContadorUpDwn gives the button ColorActive; zero counts as inactive.
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ContadorUpDwn < 0) {
				Btn_GifUpDwn.BackColor = ColorActive;
			} else {
				Btn_GifUpDwn.BackColor = ColorInActive;
			}

			// Setting Checked raises CheckedChanged when the value changes, and this happens
			// before the button is moved off screen.
			rb3DNormal.Checked = true;
			rb3DNormal.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			BtnMsico.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Cb_EfectMosaico.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			PaletaColor1.Invalidate();
			
			Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

			btnEff1aj1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnEff1aj2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			
			cb_ajedrez1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			cb_ajedrez2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnAbrirAj1_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
		}

		void SelectCargarGifB () {
			
			LimpiarImagenesGifImagenB();
			MetodosAgregarEfectos.AgregarEfxGif(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
		}

		/// <summary>
		/// This is the screen 2 counterpart of CargarDatosGif, placing the audio buttons next to
		/// comboEffect2.
		/// </summary>
		void CargarDatosGifB () {
			RefrescaRGBW2();
			btnEff2.Text = "Cargar Gif";
			Select_Angulo2.Location = new Point (Convert.ToInt16(300 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo2.Location = new Point (Select_Angulo2.Location.X, Select_Angulo2.Location.Y) ;
			Fader_Speed2.Location = new Point (Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
			On_Paleta2 ();
			Btn_Borrar2.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Btn_Figura2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

			Off_Botones2 ();
			Lbl_SentidoB.Text = "Sentido";
			Btn_GifUpDwnB.Location = new Point (Convert.ToInt16(390 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
			Lbl_SentidoB.Location = new Point (Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(38 * porcentajeY));
			
			LblPulso2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			Btn_Load2.Location = new Point (Convert.ToInt16(20 * porcentajeX), Convert.ToInt16(220 * porcentajeY));
			Txt_Text2.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Chk_Captura_Pantalla2.Location = new Point (Convert.ToInt16(490 * porcentajeX), Convert.ToInt16(500 * porcentajeY));
			Btn_Fuente2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ColorImagenGif;
			
			Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
			Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
			
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.Contador_Capas_Gif = 0;
			
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ContadorUpDwn < 0) {
				Btn_GifUpDwnB.BackColor = ColorActive;
			} else {
				Btn_GifUpDwnB.BackColor = ColorInActive;
			}
			
			// Unlike the screen 1 version, rb3DNormal2 is only parked; its Checked state is left
			// as it was.
			rb3DNormal2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DX2.Location = new Point (Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			rb3DY2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			rb3DXY2.Location = new Point (Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
			
			CbTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFadeB.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			BtnMsico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			Cb_EfectMosaico2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			PaletaColor2.Invalidate();

			Btn_vaiven2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbl_grados2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnefx2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			
			panelBtnsColortext2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			
			btnEff1aj1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnEff1aj2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			
			cb_ajedrez1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			cb_ajedrez2_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));	
			btnAbrirAj1_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1_2.Location = new Point(Convert.ToInt16(1000 * porcentajeX),Convert.ToInt16(1000 * porcentajeY));

		}

		/// <summary>
		/// This follows the same order as SelectCargarGif but adds the AgregaEfxChgd effect.
		/// </summary>
		void SelectColorChange () {
			
			LimpiarImagenesGifImagen();
			MetodosAgregarEfectos.AgregaEfxChgd(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}
	}
}
