using System;
using System.Drawing;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using ALVEREN;
using PANTA_LAYER;
using LAYERROBOTICA;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using System.Management;

namespace ALDEREX {
	public partial class Main_Form : System.Windows.Forms.Form {

		/// <summary>
		/// Lays out the panel-1 edit controls for the Mosaico effect and loads the selected layer's
		/// mosaic settings into SliderA. Every control sent to the scaled point (1000, 1000) shares
		/// that one position. Only the remaining controls get a layout specific to Mosaico.
		/// </summary>
		void CargarDatosMosaico() {

			RefrescaRGBW1();
			
			btnEff1.Text = "Mosaico";
			
		
			// Positions scale by porcentajeX and porcentajeY. For example, porcentajeX = 1.25 and
			// porcentajeY = 0.8 give the point (1250, 8). Convert.ToInt16 rounds a fractional
			// product to the nearest whole number, with halves going to even. It throws
			// OverflowException above 32767, so at the 1000 factor porcentajeX must stay below
			// about 32.77.
			Select_Angulo.Location = new System.Drawing.Point(( int) Convert.ToInt16(1000 * porcentajeX),  (int)Convert.ToInt16(10 * porcentajeY));
			// Btn_TextAngulo copies Select_Angulo's location, so this line must follow that
			// assignment. The two controls share one spot.
			Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			On_Paleta();
			AgregaSlider(0, "CantidadX", 5, 1, 50);
			AgregaSlider(1, "CantidadY", 5, 1, 50);
			AgregaSlider(2, "Fade", 5, 0, 100);
			AgregaSlider(3, "Grosor", 1, 1, 100);
			AgregaSlider(4, "Rotar", 0, -45, 45);
			// Right-aligns Btn_Borrar 4 px inside Panel_Edit_Efect and 4 px below PaletaColor1,
			// reading the palette's position as it stands after On_Paleta. For example, a panel
			// width of 300 and a button width of 60 give X = 236.
			Btn_Borrar.Location = new System.Drawing.Point((int)(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4), PaletaColor1.Location.Y + PaletaColor1.Height + 4);
			// Fader_Speed starts 10 px above the bottom edge of Fader_Brillo1, so the two controls
			// overlap by 10 px.
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
			Btn_Direccion.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			// The values are written after the AgregaSlider calls, so the stored layer settings
			// replace whatever those calls put in the sliders. No_Boton and No_Layer_Selected must
			// index an existing button and layer, or the indexers fail before any slider is set.
			SliderA[0].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.CantidadX;
			SliderA[1].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.CantidadY;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.Fadergrosor;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.FaderRotar;

			
			// Invalidate only queues a repaint, so the palette redraws on the next paint message
			// rather than here.
			PaletaColor1.Invalidate();
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			
			
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			Refresh_Cb_Sel_Figura();
			// Btn_ActiveAudio sits 6 px right of comboEffect1 on the same row, and Btn_OpenAudio
			// sits 3 px right of Btn_ActiveAudio. These two lines must stay in this order.
			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			// Lbl_Sentido uses a Y factor of 38 rather than 1000, so only its X is at the 1000
			// factor.
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(38 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(38 * porcentajeY));
			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			// BtnMsico and Cb_EfectMosaico share the scaled point (300, 10).
			BtnMsico.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			Cb_EfectMosaico.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

			
			Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			btnEff1aj1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnEff1aj2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			cb_ajedrez1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			cb_ajedrez2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj1_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		}

		/// <summary>
		/// Adds the Mosaico effect to the selected layer of the selected button on pantalla2, after
		/// clearing that panel's GIF images with LimpiarImagenesGifImagenB.
		/// </summary>
		void SelectMosaico2()
		{
			LimpiarImagenesGifImagenB();
			MetodosAgregarEfectos.AgregaEfxMosaico(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
		}
		/// <summary>
		/// Panel-2 counterpart of CargarDatosMosaico, using the B and 2 controls, pantalla2 and
		/// No_Layer_Selected2. It registers three sliders instead of five.
		/// </summary>
		void CargarDatosMosaico2()
		{
			RefrescaRGBW2();
			btnEff2.Text = "Mosaico";
			Select_Angulo2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X,Select_Angulo2.Location.Y);
			On_Paleta2();
			AgregaSliderB(0,"CantidadX",5,1,50);
			AgregaSliderB(1,"CantidadY",5,1,50);
			AgregaSliderB(2,"Fade",5,0,100);
			// Same layout rule as panel 1: 4 px inside the right edge of Panel_Edit_Efect2 and 4
			// px below PaletaColor2.
			Btn_Borrar2.Location = new System.Drawing.Point((int)(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4), PaletaColor2.Location.Y + PaletaColor2.Height + 4);
			Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
			Btn_Direccion2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Direccion_8_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			
			// The button index comes from pantalla2 and the layer index from No_Layer_Selected2.
			// Both must point at existing entries.
			SliderB[0].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.CantidadX;
			SliderB[1].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.CantidadY;
			SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

			
			PaletaColor2.Invalidate();
			Btn_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			
			
			Btn_Load2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Txt_Text2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			Refresh_Cb_Sel_Figura2();
			// Btn_OpenAudioB reads Btn_ActiveAudioB's new location, so the order of these two
			// lines matters.
			Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
			Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);

			Btn_GifUpDwnB.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_SentidoB.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(38 * porcentajeY));

			LblPulso2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(38 * porcentajeY));
			rb3DNormal2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			CbTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFadeB.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			BtnMsico2.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			Cb_EfectMosaico2.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

			Btn_vaiven2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnefx2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			panelBtnsColortext2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			btnEff1aj1_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnEff1aj2_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			cb_ajedrez1_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			cb_ajedrez2_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		}

		/// <summary>
		/// Adds the Fuego effect to the selected layer on pantalla1, after clearing the panel-1 GIF
		/// images.
		/// </summary>
		void SelectFuego() {
			LimpiarImagenesGifImagen();
			MetodosAgregarEfectos.AgregaEfxFuego(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
		}
		/// <summary>
		/// Lays out panel 1 for the Fuego effect and loads the layer's fire settings into SliderA.
		/// Unlike the Mosaico loader, it also writes to the layer itself: TypeEffect becomes Fuego
		/// and Flag_Init is cleared.
		/// </summary>
		void CargarDatosFuego() {
			RefrescaRGBW1();
			LimpiarImagenesGifImagen();

			this.btnEff1.Text = "Fuego";
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect = Numerador.Effect_Type.Fuego;
			// Flag_Init is reset to false every time this panel loads, so code that reads it sees
			// the layer as not yet initialised.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
			
		
			this.Select_Angulo.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),  (int)Convert.ToInt16(10 * porcentajeY));
			this.Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X,Select_Angulo.Location.Y);
			On_Paleta();
			// Five sliders are registered. SliderA[4] is loaded from LayerFuego.FaderResolucion
			// under the label "humo".
			AgregaSlider(0, "Chispas", 1, 1, 100);
			AgregaSlider(1, "Relleno", 5, 1, 300);
			AgregaSlider(2, "Fuerza", 190, 190, 270);
			AgregaSlider(3, "Pasos", 0, 0, 100);
			AgregaSlider(4, "humo", 100, 0, 1024);
			Btn_Borrar.Location = new System.Drawing.Point((int)(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4), PaletaColor1.Location.Y + PaletaColor1.Height + 4);
			Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
			// Btn_Direccion goes to the scaled point (320, 50) here, while the Mosaico layout puts
			// it at (1000, 1000).
			Btn_Direccion.Location = new System.Drawing.Point((int)Convert.ToInt16(320 * porcentajeX),(int)Convert.ToInt16(50 * porcentajeY));
			
			Btn_Direccion_8_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Rnm_Color.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderSepX;
			SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Sparking;
			SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderRelleno;
			SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderFuerza;
			SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderPasos;
			SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.FaderResolucion;

			PaletaColor1.Invalidate();
			// Btn_Figura and Cb_Figura share the scaled point (300, 10), the spot the Mosaico
			// layout gives BtnMsico and Cb_EfectMosaico.
			Btn_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			Cb_Figura.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			
			
			Btn_Load1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			Txt_Text.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			Refresh_Cb_Sel_Figura();
			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);

			Btn_GifUpDwn.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			LblPulso1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DNormal.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			
			this.Btn_vaiven.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			this.lbl_grados.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			this.btnefx.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			CbTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			panelBtnsColortext.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			btnEff1aj1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnEff1aj2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			cb_ajedrez1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			cb_ajedrez2.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj1_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			btnAbrirAj2_1.Location = new System.Drawing.Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		}
		/// <summary>
		/// Panel-2 counterpart of SelectFuego, working on pantalla2 and No_Layer_Selected2 after
		/// clearing the panel-2 GIF images.
		/// </summary>
		void SelectFuego2()
		{
			LimpiarImagenesGifImagenB();
			MetodosAgregarEfectos.AgregaEfxFuego(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
		}

	}
}
