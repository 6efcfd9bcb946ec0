/*
 * Fills the main form's effect editor for the plasma and fan effects, and attaches those effects
 * to the selected layer. The Select methods run the GIF image clearing routine for their screen
 * and then pass the selected layer of the current button to MetodosAgregarEfectos. The CargarDatos
 * methods lay out the shared editor controls and copy that layer's stored fader values and flags
 * into them. Screen 1 uses SliderA, the unsuffixed controls, pantalla1 and No_Layer_Selected;
 * screen 2 uses SliderB, the controls ending in 2 or B, pantalla2 and No_Layer_Selected2.
 * Positions are scaled by the form fields porcentajeX and porcentajeY, and a control the effect
 * leaves out is moved to the scaled point 1000,1000.
 */
#define DB
using System;
using System.Drawing;
using System.Windows.Forms;

using EVVAVEL;
using PANTA_LAYER;		//17-04-12
using ALVEREN;		//17-04-12



using System.Runtime.Serialization.Formatters.Binary;




using System.Management;

using System.Drawing.Drawing2D;





namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        //----------------------------------------------------------------------
        //Carga los datos del efecto plasma de la capa seleccionada, pantalla 1
        //----------------------------------------------------------------------
        private void CargarDatosPlasma()
        {
            // Same opening as CargarDatosVentilador: refresh the screen-1 RGBW controls, then
            // relabel btnEff1 with the effect name.
            RefrescaRGBW1();
            btnEff1.Text = "Plasma";

	        // If porcentajeX holds a fractional value, Convert.ToInt16 rounds the product and
	        // throws OverflowException past 32767; for porcentajeX 1.25, 1000 * 1.25 gives X 1250.
	        // The angle selector gets X 1000 like the parked controls but Y only 10.
	        Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(10 * porcentajeY));
	        // The angle text button is put on exactly the same point as Select_Angulo, so the two
	        // always share one position.
	        Btn_TextAngulo.Location = new Point (Select_Angulo.Location.X,Select_Angulo.Location.Y);

            On_Paleta();
            // Slots 0 to 3 of the slider set are set up here with a label and three numbers each.
            // The stored plasma values are copied into the same slots further down, after this
            // setup, so those copies are the last values written.
            AgregaSlider(0, "Tam", 5, 1, 200);
	        AgregaSlider(1,"Vel1",2,1,300);
            AgregaSlider(2, "Vel2", 2, 1, 300);
            AgregaSlider(3, "Selec", 0, 0, 100);

	        // Btn_Borrar is right-aligned in Panel_Edit_Efect with a 4 px margin and placed 4 px
	        // below the palette; with a panel 300 wide and a button 60 wide, X = 300 - 60 - 4 =
	        // 236.
	        Btn_Borrar.Location = new Point (Panel_Edit_Efect.Width-Btn_Borrar.Width-4,PaletaColor1.Location.Y + PaletaColor1.Height+4);
	        // Fader_Speed takes the brightness fader's X and starts 10 px above its bottom edge,
	        // so the two overlap by 10 px.
	        Fader_Speed.Location = new Point (Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            // The direction buttons and Chk_Rnm_Color are parked at scaled 1000,1000, as are most
            // controls from here to the end of the method.
            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Each slot reads from the selected layer of the current screen-1 button: lstBtns
            // indexed by No_Boton, then lyrUser indexed by No_Layer_Selected. A bad index throws
            // before slot 0 is written. Slot 0 gets FaderZoom, 1 FaderSpeed, 2 FaderSpeed2 and 3
            // FaderSelect.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSpeed2;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.FaderSelect;

            // Invalidate only queues a repaint of the palette; it is drawn on the next paint pass,
            // not during this call.
            PaletaColor1.Invalidate();

            // The shape, load, text, screen-capture and font controls are all parked for plasma.
            Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			// The shape combo is refreshed even though it has just been parked.
			Refresh_Cb_Sel_Figura();

			// The audio buttons stay in a row to the right of comboEffect1, on its Y. For a combo
			// at X 10 and 120 wide, Btn_ActiveAudio lands at 10 + 120 + 6 = 136, and Btn_OpenAudio
			// lands 3 px past its right edge.
			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6,comboEffect1.Location.Y);
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3,Btn_ActiveAudio.Location.Y);
			Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			// Plasma blanks Lbl_Sentido, while the fan loader writes Sentido into it. lblinvertir
			// and lbldoblar get their texts back but are parked here.
			Lbl_Sentido.Text = "";
			Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			// The 3D X and Y radio buttons lose their text, and all four 3D options are parked.
			rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		
			// The fade-type combo and button are parked for plasma; the fan loader shows them and
			// sets the combo from MixType.
			CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			BtnMsico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


			// btnefx, which the fan loader shows and colors from Flag_Doblar, is parked here
			// together with the text color panel.
			btnefx.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The chessboard buttons, combos and open buttons are the last controls parked. A
            // Location only changes when a loader sets it, so a control added to the editor must
            // be parked in each loader here, or it keeps the spot another effect gave it.
            btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }
        //----------------------------------------------------------------------
        //Agrega el efecto plasma a la capa seleccionada, pantalla 1
        //----------------------------------------------------------------------
        private void SelectPlasma()
        {
        	// The screen-1 GIF image clearing routine runs before the plasma effect is attached.
        	LimpiarImagenesGifImagen();
        	
			// AgregaEfxPlasma receives lstBtns[No_Boton].lyrUser[No_Layer_Selected] of pantalla1,
			// the same element CargarDatosPlasma reads its faders from.
			MetodosAgregarEfectos.AgregaEfxPlasma(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);

        }
        /// <summary>
        /// Screen-2 copy of SelectPlasma. The B clearing routine, pantalla2 with its own No_Boton,
        /// and No_Layer_Selected2 replace their screen-1 counterparts.
        /// </summary>
        private void SelectPlasma2()						// 15-06-12  		Version para cuando trabajen los botones de la pantalla 2, frame 2
        {
            LimpiarImagenesGifImagenB();
        	
			// The plasma call is the same as on screen 1; only the layer lookup differs.
			MetodosAgregarEfectos.AgregaEfxPlasma(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
			
        }
        //----------------------------------------------------------------------
        //Carga los datos del efecto plasma de la capa seleccionada, pantalla 2
        //----------------------------------------------------------------------
        private void CargarDatosPlasma2()
        {
            // Mirror of CargarDatosPlasma for screen 2. It uses the same numbers and layout rules,
            // but every control, SliderB and the layer lookup belong to screen 2, so a change to
            // one loader needs the same change in the other.
            RefrescaRGBW2();
            btnEff2.Text = "Plasma";
			
	        // Same angle selector placement as screen 1: X 1000 and Y 10, both scaled, with the
	        // text button on the same point.
	        Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(10 * porcentajeY));
	        Btn_TextAngulo2.Location = new Point (Select_Angulo2.Location.X,Select_Angulo2.Location.Y);

            On_Paleta2();
            // The SliderB slots 0 to 3 get the same labels and numbers as SliderA in the screen-1
            // loader.
            AgregaSliderB(0, "Tam", 5, 1, 200);
	        AgregaSliderB(1,"Vel1",2,1,300);
            AgregaSliderB(2, "Vel2", 2, 1, 300);
            AgregaSliderB(3, "Selec", 0, 0, 100);

	        // Btn_Borrar2 is right-aligned in Panel_Edit_Efect2 with a 4 px margin, 4 px below
	        // PaletaColor2.
	        Btn_Borrar2.Location = new Point (Panel_Edit_Efect2.Width-Btn_Borrar2.Width-4,PaletaColor2.Location.Y + PaletaColor2.Height+4);
	        Fader_Speed2.Location = new Point (Fader_Brillo2.Location.X,Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            Btn_Direccion2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The values come from
            // pantalla2.lstBtns[pantalla2.No_Boton].lyrUser[No_Layer_Selected2]. The field order
            // is the same as on screen 1: FaderZoom, FaderSpeed, FaderSpeed2, FaderSelect.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderZoom;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSpeed;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSpeed2;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSelect;

            // Queues a repaint of the screen-2 palette.
            PaletaColor2.Invalidate();

            Btn_Figura2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			Refresh_Cb_Sel_Figura2();

			// The screen-2 audio buttons follow comboEffect2 with the same 6 px and 3 px gaps.
			Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6,comboEffect2.Location.Y);
			Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3,Btn_ActiveAudioB.Location.Y);
			Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			// The screen-2 direction label is blanked and parked, matching the screen-1 plasma
			// layout.
			Lbl_SentidoB.Text = "";
			Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lblinvertir2.Text = "Invertir";
			lblinvertir2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar2.Text = "Doblar";
			lbldoblar2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			LblPulso2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			// The screen-2 3D options lose their texts and are parked, as on screen 1.
			rb3DX2.Text = "";
			rb3DY2.Text = "";
			rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		
			// The B fade-type combo and button are parked for plasma.
			CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			BtnMsico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


			// btnefx2 and the screen-2 text color panel are parked.
			btnefx2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The screen-2 chessboard controls are parked last, so they do not keep a spot given
            // by another effect.
            btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
	
        }
        /// <summary>
        /// Attaches the fan effect to the selected screen-1 layer, after running the screen-1 GIF
        /// image clearing routine, in the same order as SelectPlasma.
        /// </summary>
        private void SelectVentilador()
        {

          LimpiarImagenesGifImagen();

		  // AgregaEfxFan gets the same layer element that CargarDatosVentilador reads LayerFan
		  // from.
		  MetodosAgregarEfectos.AgregaEfxFan(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);


        }

        /// <summary>
        /// Loads the fan editor for screen 1. Unlike plasma, it places several controls in view:
        /// ten sliders, the Color Fade check box, the fade-type combo, and three toggle buttons
        /// with labels beside them. Each of these is filled from LayerFan of the selected layer.
        /// </summary>
        private void CargarDatosVentilador()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Ventilador";

	        Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(10 * porcentajeY));
	        Btn_TextAngulo.Location = new Point (Select_Angulo.Location.X,Select_Angulo.Location.Y);

            On_Paleta();
            // Ten slots, 0 to 9, are set up here, against four for plasma. The assignments below
            // write every one of them, so SliderA must hold at least ten entries.
            AgregaSlider(0, "Helice", 349, 1, 500);
	        AgregaSlider(1,"Vel",50,0,300);
	        AgregaSlider(2,"Distor",408,0,500);
	        AgregaSlider(3,"Vel2",50,0,300);
	        AgregaSlider(4,"Posx",50,0,100);
	        AgregaSlider(5,"Posy",50,0,100);
	        AgregaSlider(6,"Sel",0,0,100);
            AgregaSlider(7, "Rotx", 0, 0, 100);
            AgregaSlider(8, "Roty", 0, 0, 100);
            AgregaSlider(9, "Giro", 0, 0, 100);
            
	        Btn_Borrar.Location = new Point (Panel_Edit_Efect.Width-Btn_Borrar.Width-4,PaletaColor1.Location.Y + PaletaColor1.Height+4);
	        Fader_Speed.Location = new Point (Fader_Brillo1.Location.X,Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);

            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Text = "Color Fade";
            // Chk_Rnm_Color is relabelled Color Fade and placed at scaled 300,18. If porcentajeY
            // is 1.25, the Y is 18 * 1.25 = 22.5, which Convert.ToInt16 rounds to the even value
            // 22.
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(18 * porcentajeY));
            // Checked mirrors LayerFan.Flag_Fade. Setting Checked from code raises CheckedChanged
            // when the value differs, so any handler on the box runs during loading.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Fade;

            // Slot-to-field map: 0 Helice to FaderZoom, 1 Vel to FaderSpeed, 2 Distor to
            // FaderZoom2, 3 Vel2 to FaderSpeed2, 4 FaderPosX, 5 FaderPosY, 6 FaderSelect, 7
            // FaderRotx, 8 FaderRoty, 9 Giro to FaderGiroGrados. The label order above and this
            // order must stay in step.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderZoom2;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSpeed2;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderPosX;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderPosY;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderSelect;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderRotx;
            SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderRoty;
            SliderA[9].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.FaderGiroGrados;
            
            PaletaColor1.Invalidate();

            Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
			Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			Refresh_Cb_Sel_Figura();

			Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6,comboEffect1.Location.Y);
			Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3,Btn_ActiveAudio.Location.Y);
			// Three toggle buttons are stacked at X 300 with Y 100, 120 and 140. Their labels sit
			// at X 320 on the same rows: Btn_GifUpDwn with Sentido, Btn_vaiven with Invertir, and
			// btnefx with Doblar.
			Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(100 * porcentajeY));
			Btn_vaiven.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(120 * porcentajeY));
			btnefx.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(140 * porcentajeY));
			// lbl_grados and LblPulso1 stay parked for the fan layout.
			lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Lbl_Sentido.Text = "Sentido";
			Lbl_Sentido.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(100 * porcentajeY));
			lblinvertir.Text = "Invertir";
			lblinvertir.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(120 * porcentajeY));
			lbldoblar.Text = "Doblar";
			lbldoblar.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(140 * porcentajeY));
			LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

		    rb3DX.Text = "";
			rb3DY.Text = "";
			rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
		
			// CbTipoFade and BtnTipoFade are given the same point, so they overlap and the z-order
			// decides which one shows on top.
			CbTipoFade.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(55 * porcentajeY));
			BtnTipoFade.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(55 * porcentajeY));
			
			// MixType is cast to int and used as the item index. A value below -1, or at or beyond
			// the item count, makes SelectedIndex throw ArgumentOutOfRangeException; a change of
			// index raises SelectedIndexChanged.
			CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.MixType;

			BtnMsico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			// Each toggle's back color reflects a LayerFan value. Direction true gives
			// Btn_GifUpDwn ColorActive, and false gives ColorInActive.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Direction){
				Btn_GifUpDwn.BackColor = ColorActive;
			}else{
				Btn_GifUpDwn.BackColor = ColorInActive;
			}
			// Sentido2 counts as on only when it equals exactly 1; 0, 2 or any other value shows
			// ColorInActive.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Sentido2 == 1){
				Btn_vaiven.BackColor = ColorActive;
			}else{
				Btn_vaiven.BackColor = ColorInActive;
			}
			// Flag_Doblar drives btnefx, the button placed next to the Doblar label.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Doblar){
				btnefx.BackColor = ColorActive;
			}else{
				btnefx.BackColor = ColorInActive;
			}

			  // The text color panel and the chessboard controls are parked, as in the plasma
			  // loader.
			  panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

			  btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
              btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
              cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
              cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
              btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
              btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


        }
        /// <summary>
        /// Screen-2 version of SelectVentilador. It uses the B clearing routine and the selected
        /// layer of the current pantalla2 button.
        /// </summary>
        private void SelectVentilador2()					//15-06-12  Version para cuando trabajen los botones de la pantalla 2, frame 2
        {
            LimpiarImagenesGifImagenB();
        	
			// This is the same AgregaEfxFan call as on screen 1; only the layer comes from
			// pantalla2 with No_Layer_Selected2.
			MetodosAgregarEfectos.AgregaEfxFan(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
			
        }

    }
}
