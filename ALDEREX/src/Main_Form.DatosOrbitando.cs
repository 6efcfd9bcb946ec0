/*
 * Sets up the effect editor panels of the main form. CargarDatosFuego2 configures the second panel
 * (pantalla2) for the fire effect, and CargarDatosOrbitando configures the first panel (pantalla1)
 * for the orbit effect. SelectOrbitando and SelectOrbitando2 clear each panel's GIF images and
 * hand that panel's selected layer to MetodosAgregarEfectos.AgregaEfxOrbita. Both Cargar methods
 * share one pattern: place the controls the effect uses at points scaled by
 * porcentajeX/porcentajeY, park the others at the scaled point (1000, 1000), name the sliders and
 * set their ranges, then copy the layer's saved values into them. Every layer is reached through
 * the current screen's No_Boton and the selected layer index (No_Layer_Selected or
 * No_Layer_Selected2).
 */
using LAYERDATOS;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Resources;
using System.Xml.Serialization;
using RCLightningWifiLib;
using System.Linq; // usado para buscar dentro de un array o lista
using Microsoft.VisualBasic;
using System.Management;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {

        /// <summary>
        /// Slider slots for the first panel, indexed 0 to 9; CargarDatosOrbitando fills and reads
        /// indices 0 to 7.
        /// </summary>
        public Deslizable[] SliderA = new Deslizable[10];
        /// <summary>
        /// Slider slots for the second panel, indexed 0 to 9; CargarDatosFuego2 fills and reads
        /// indices 0 to 4.
        /// </summary>
        public Deslizable[] SliderB = new Deslizable[10];

        /// <summary>
        /// Container of the first editor panel; its Width sets the right-aligned position of
        /// Btn_Borrar in CargarDatosOrbitando.
        /// </summary>
        private System.Windows.Forms.Panel Panel_Edit_Efect;
        /// <summary>
        /// Rotation slider of the first panel; CargarDatosOrbitando loads it from the layer's
        /// Fader_GiroFigura.
        /// </summary>
        public SliderSpeed sliderGiro1;



        /// <summary>
        /// Switches the second panel to the fire effect. The selected layer is marked as Fuego and
        /// its Flag_Init is set to false. The controls are then arranged, and the five SliderB
        /// sliders are loaded from the layer's LayerFuego values.
        /// </summary>
        private void CargarDatosFuego2()
        {
            RefrescaRGBW2();
            LimpiarImagenesGifImagenB();

            btnEff2.Text = "Fuego";
            // The layer is the one at lyrUser[No_Layer_Selected2] of the button at
            // pantalla2.No_Boton; the next line writes to that same layer.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect = Numerador.Effect_Type.Fuego;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

            // Each position is Convert.ToInt16 of a design coordinate times a scale factor,
            // rounded to the nearest whole number. With porcentajeX = 1.25, x = 1250. A product
            // above 32767 makes Convert.ToInt16 throw an OverflowException.
            Select_Angulo2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            // Reads the location set on the previous line, so Btn_TextAngulo2 sits exactly on
            // Select_Angulo2. These two lines must stay in this order.
            Btn_TextAngulo2.Location = new System.Drawing.Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            On_Paleta2();   // activa la paleta
            // Ubica Acomodar y cargar los valores del slider o deslizadores
            AgregaSliderB(0, "Chispas", 1, 1, 100); // NOMBRE,  VALOR , MINIMO, MAXIMO
            AgregaSliderB(1, "Relleno", 5, 1, 300);
            AgregaSliderB(2, "Fuerza", 190, 190, 270);
            AgregaSliderB(3, "Pasos", 0, 0, 100);
            AgregaSliderB(4, "humo", 100, 0, 1024);
            // Right-aligns the button 4 px inside the panel, 4 px below the palette. With a panel
            // 400 wide and a button 60 wide, x = 400 - 60 - 4 = 336.
            Btn_Borrar2.Location = new System.Drawing.Point((Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4), PaletaColor2.Location.Y + PaletaColor2.Height + 4);	//Boton
            // Places the speed fader under the brightness fader, overlapping its last 10 px, since
            // y = brightness Y + height - 10.
            Fader_Speed2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // The direction button gets a visible scaled spot at (320, 50), while the 8-way
            // direction control and the random-color check are parked.
            Btn_Direccion2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(320 * porcentajeX), (int)System.Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            SliderB[0].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderSepX;
            // cargar datos de efectos
            SliderB[0].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Sparking;
            // Order of the values: Sparking goes to slider 0, FaderRelleno to 1, FaderFuerza to 2,
            // FaderPasos to 3 and FaderResolucion to 4. This matches the Chispas, Relleno, Fuerza,
            // Pasos and humo sliders set up above.
            SliderB[1].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderRelleno;
            SliderB[2].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderFuerza;
            SliderB[3].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderPasos;
            SliderB[4].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderResolucion;
            // Queues a repaint of the palette after On_Paleta2 and the slider updates.
            PaletaColor2.Invalidate();
            // Btn_Figura2 and Cb_Figura2 get the same point, so they overlap at the scaled (300,
            // 10).
            Btn_Figura2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            Cb_Figura2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            Btn_Load2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura2();

            // Acomodar boton de cargar el archivo AUDIO 2
            Btn_ActiveAudioB.Location = new System.Drawing.Point((int)(comboEffect2.Location.X + comboEffect2.Width + 6), comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new System.Drawing.Point((int)(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3), Btn_ActiveAudioB.Location.Y);

            Btn_GifUpDwnB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));	//boton
            // The label texts are set even though the labels are parked at (1000, 1000).
            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            LblPulso2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            lbl_grados2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            btnefx2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            CbTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFadeB.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            //Ajedres 2
            btnEff1aj1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // The checkerboard buttons, combos and open buttons of the second panel are all
            // parked; the fire effect does not use them.
            btnEff1aj2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            //Fin AJedrez 2
        }


        /// <summary>
        /// Clears the first panel's GIF images, then passes the selected layer of pantalla1's
        /// current button to AgregaEfxOrbita.
        /// </summary>
        private void SelectOrbitando()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxOrbita(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Mirror of the fire setup, but for the first panel and the orbit effect. Unlike
        /// CargarDatosFuego2, it does not write TypeEffect or Flag_Init and does not clear GIF
        /// images. It also places the direction, swing and in/out controls and shows the layer's
        /// in/out mode and swing flag.
        /// </summary>
        private void CargarDatosOrbitando()
        {
            RefrescaRGBW1();

            btnEff1.Text = "Orbitando";

            Select_Angulo.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            // Must follow the previous line, because it copies Select_Angulo's freshly set
            // location.
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);//ubica en posicion el layer				
            On_Paleta();   // activa la paleta

            // Ubica Acomodar y cargar los valores del slider o deslizadores
            AgregaSlider(0, "Fade", 5, 0, 100); // NOMBRE,  VALOR , MINIMO, MAXIMO
            // Ranges: Cantidad 1 to 50; PosX and PosY 0 to 100 with 50 as the value; Pasos 0 to
            // 100; TamX and TamY 1 to 100.
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "TamX", 2, 1, 100);
            AgregaSlider(6, "TamY", 2, 1, 100);
            AgregaSlider(7, "Grados", 2, 10, 360);
            // Same right alignment as in the fire setup: panel width minus button width minus 4,
            // placed 4 px below PaletaColor1.
            Btn_Borrar.Location = new System.Drawing.Point((Panel_Edit_Efect.Width - Btn_Borrar.Width - 4), PaletaColor1.Location.Y + PaletaColor1.Height + 4);	//Boton
            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Slider 0 reads FadeValor from the layer itself. Sliders 1 to 7 read from the layer's
            // LayerOrbita.
            SliderA[0].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // LayerOrbita fields map to sliders as follows: TotalElem to 1, SlidX to 2, SlidY to
            // 3, Pasos to 4, FaderSizeX to 5, FaderSizeY to 6 and FaderGradosVaiven to 7.
            SliderA[1].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TotalElem;
            SliderA[2].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidX;
            SliderA[3].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidY;
            SliderA[4].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Pasos;
            SliderA[5].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderSizeX;
            SliderA[6].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderSizeY;
            SliderA[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.FaderGradosVaiven;
            PaletaColor1.Invalidate();
            // Btn_Figura and Cb_Figura share the scaled point (300, 10).
            Btn_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point((int)System.Convert.ToInt16(300 * porcentajeX), (int)System.Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();
            // Acomodar boton de cargar el archivo AUDIO 1
            Btn_ActiveAudio.Location = new System.Drawing.Point((int)(comboEffect1.Location.X + comboEffect1.Width + 6), comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new System.Drawing.Point((int)(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3), Btn_ActiveAudio.Location.Y);

            // A two-column layout: the labels sit at scaled x = 310 and their buttons at x = 390.
            // Sentido pairs with Btn_GifUpDwn on row 38, and the degrees label pairs with
            // Btn_vaiven on row 135.
            Btn_GifUpDwn.Location = new System.Drawing.Point((int)System.Convert.ToInt16(390 * porcentajeX), (int)System.Convert.ToInt16(38 * porcentajeY));	//boton
            Btn_vaiven.Location = new System.Drawing.Point((int)System.Convert.ToInt16(390 * porcentajeX), (int)System.Convert.ToInt16(135 * porcentajeY));	//boton
            lbl_grados.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310 * porcentajeX), (int)System.Convert.ToInt16(135 * porcentajeY));
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310 * porcentajeX), (int)System.Convert.ToInt16(38 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // The X and Y radio buttons are relabeled Fuera and Dentro, which match the TipoInOut
            // cases checked in the switch below.
            rb3DX.Text = "Fuera";
            rb3DY.Text = "Dentro";


            // The three in/out radio buttons stack at scaled y = 70, 90 and 110, while rb3DXY is
            // parked.
            rb3DNormal.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310 * porcentajeX), (int)System.Convert.ToInt16(70 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310 * porcentajeX), (int)System.Convert.ToInt16(90 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point((int)System.Convert.ToInt16(310 * porcentajeX), (int)System.Convert.ToInt16(110 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            BtnMsico.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));

            // Checks the radio button that matches the saved in/out mode: Normal checks
            // rb3DNormal, dentro checks rb3DY and fuera checks rb3DX. For any other value no case
            // matches, and the radio buttons keep their previous state.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.TipoInOut)
            {
                case (LAYERDATOS.Numerador.TypeInout.Normal): rb3DNormal.Checked = true; break;
                case (LAYERDATOS.Numerador.TypeInout.dentro): rb3DY.Checked = true; break;
                case (LAYERDATOS.Numerador.TypeInout.fuera): rb3DX.Checked = true; break;


            }
            // The swing button's back color shows BanderaVaiven: ColorActive when the flag is
            // true, otherwise ColorInActive.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.BanderaVaiven == true)
            {
                Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven.BackColor = ColorInActive;
            }

            btnefx.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // Assigned without a cast, so Fader_GiroFigura must already have the type that
            // sliderGiro1.Value expects.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;
            panelBtnsColortext.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            //Ajedrez 1
            btnEff1aj1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            // The checkerboard controls of the first panel are all parked at (1000, 1000).
            btnEff1aj2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new System.Drawing.Point((int)System.Convert.ToInt16(1000 * porcentajeX), (int)System.Convert.ToInt16(1000 * porcentajeY));
            //FIN Ajedrez 1

        }


        /// <summary>
        /// Second-panel counterpart of SelectOrbitando. It uses LimpiarImagenesGifImagenB,
        /// pantalla2 and No_Layer_Selected2 to pick the layer handed to AgregaEfxOrbita.
        /// </summary>
        private void SelectOrbitando2()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxOrbita(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
    }
}
