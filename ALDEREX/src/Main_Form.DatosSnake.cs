/*
 * Loads the effect-editing panels of the main form for two effects: running text on the second
 * screen, and snake color on either screen. Each Cargar method relabels the effect button and
 * places controls at design coordinates scaled by porcentajeX and porcentajeY. It then creates the
 * effect's sliders and copies the stored values of the selected layer (button No_Boton, layer
 * No_Layer_Selected or No_Layer_Selected2) into the sliders, the check box and the color palette.
 * Controls the effect does not use are moved to the scaled point (1000, 1000). The Select methods
 * clear the gif images and then attach a snake effect to the selected layer through
 * MetodosAgregarEfectos.AgregaEfxSnake. Methods ending in B read pantalla2, and the others read
 * pantalla1.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Xml.Serialization;
using LAYERDATOS;
using GRAFICODISPLAY;
using System.Drawing.Text;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using ALVEREN;
using EVVAVEL;
using RCLightningWifiLib;
#endregion

namespace ALDEREX
{
	public partial class Main_Form : Form
	{
        /// <summary>
        /// Sets up the second editing panel for a Running Text layer. It reads the layer at
        /// lstBtns[No_Boton].lyrUser[No_Layer_Selected2] of pantalla2 and shows its text settings.
        /// The panel's controls are shared with other effects, so each one gets a position, label
        /// and value again here; any control not repositioned keeps whatever the previous effect
        /// left.
        /// </summary>
        private void CargarDatosRunningTextB()
        {
            this.RefrescaRGBW2();
            this.btnEff2.Text = "Running Text";
            // Positions are design coordinates times the scale factors, passed through
            // Convert.ToInt16, which rounds to the nearest whole number. With porcentajeX 1.5 and
            // porcentajeY 0.8 this gives (450, 8). A product outside the Int16 range would throw
            // OverflowException.
            this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(300*porcentajeX), (int)Convert.ToInt16(10*porcentajeY));  //Yservidor
            // The angle button is given exactly the same point as the angle selector, so the two
            // sit on top of each other.
            this.Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            // The speed fader is placed under the brightness fader at the same X and overlaps its
            // last 10 pixels. With Fader_Brillo2 at Y 100 and height 60, Fader_Speed2 goes to Y
            // 150.
            this.Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y+Fader_Brillo2.Height-10);
            On_Paleta2();
            // The five sliders are created before their values are loaded further down. The Value
            // assignments that follow therefore index SliderB[0] to SliderB[4] and need these
            // calls to have run first.
            AgregaSliderB(0, "Pasos", 3, 1, 100);
            AgregaSliderB(1, "PosicionX", 0, -100, 100);
            AgregaSliderB(2, "PosicionY", 0, -100, 100);
            AgregaSliderB(3, "Fade", 1, 1, 100);
            AgregaSliderB(4, "Efecto", 0, 0, 100);
            ImprimeBtnText2();

            // Btn_Borrar2, Btn_Load2 and Chk_Captura_Pantalla2 all get the same scaled point (490,
            // 500) in this method.
            this.Btn_Borrar2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Btn_Figura2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Cb_Figura2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Btn_Direccion2.Location=new Point((int)Convert.ToInt16(320*porcentajeX), (int)Convert.ToInt16(50*porcentajeY));  //YServidor
            this.Btn_Direccion_8_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));

            // This check box is reused: for running text it is labelled as the font-size option
            // and bound to Flag_Size_Fuente. The snake methods label it "Snake" and bind it to
            // Flag_Snake.
            this.Chk_Rnm_Color2.Text = "Tamaño de fuente";
            this.Chk_Rnm_Color2.Location=new Point((int)Convert.ToInt16(270*porcentajeX), (int)Convert.ToInt16(200*porcentajeY));  //Yservidor
            // Txt_Text2 and Btn_Fuente2 get visible working positions here. The snake method moves
            // both away.
            this.Txt_Text2.Location=new Point((int)Convert.ToInt16(10*porcentajeX), (int)Convert.ToInt16(200*porcentajeY));
            this.Btn_Fuente2.Location = new Point((int)Convert.ToInt16(230 * porcentajeX), (int)Convert.ToInt16(195 * porcentajeY)); 

            // Slider-to-field mapping for running text: 0 is Step_Text, 1 is OffSet_X, 2 is
            // OffSet_Y, 3 is the layer's FadeValor and 4 is FaderFactorPWM. The same order must be
            // kept wherever slider changes are written back.
            this.SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Step_Text;
            this.SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.OffSet_X;
            this.SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.OffSet_Y;
            // FadeValor is read from the layer itself, not from LayerText, unlike the other four
            // values.
            this.SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            this.SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.FaderFactorPWM;

            this.Btn_Load2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor

            // The stored text is shown in the editable box so the user can change it.
            this.Txt_Text2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Texto;
            this.Chk_Captura_Pantalla2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Flag_Size_Fuente;

            // Flag_Fondo_Texto decides which color the palette edits. When it is false the palette
            // shows ColorText; when it is true it shows ColorFondo.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Flag_Fondo_Texto == false)
            {
                PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.ColorText;

                // The two color buttons swap images 0 and 1 of Btn_Image_List, so their images
                // follow which of the two colors the palette is showing.
                this.BtnColorFondo2.BackgroundImage = Btn_Image_List.Images[0];
                this.BtnColorTexto2.BackgroundImage = Btn_Image_List.Images[1];
            }
            else
            {
                PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.ColorFondo;

                this.BtnColorFondo2.BackgroundImage = Btn_Image_List.Images[1];
                this.BtnColorTexto2.BackgroundImage = Btn_Image_List.Images[0];
            }

            // These two audio buttons are placed at a fixed (1000, 1000) without scaling, unlike
            // the other parked controls.
            this.Btn_ActiveAudioB.Location = new Point(1000, 1000);
            this.Btn_OpenAudioB.Location = new Point(1000, 1000);
            this.Btn_GifUpDwnB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Lbl_SentidoB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnMsico2.Location= new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Invalidate queues a repaint so the palette redraws with the ColorSet just assigned.
            this.PaletaColor2.Invalidate();
            this.Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The text-color panel is placed at the X of the layer button group and above its top
            // edge by half the panel height plus 2. With the group at Y 400 and a panel height of
            // 40, the panel goes to Y 378.
            this.panelBtnsColortext2.Location = new Point(Grupo_Btn_Layer2.Location.X, Grupo_Btn_Layer2.Location.Y - this.panelBtnsColortext2.Height / 2 - 2);

            this.btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            PaletaColor2.Invalidate();
        }

        /// <summary>
        /// Turns the selected layer of the first screen into a snake effect. The gif images are
        /// cleared first, then AgregaEfxSnake receives the layer object at
        /// pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected].
        /// </summary>
        private void SelectSnake()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxSnake(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Sets up the first editing panel for a Snake Color layer of pantalla1, following the same
        /// steps as the second-screen version. It builds six sliders, binds the shared check box to
        /// Flag_Snake and shows the last color of the snake color table.
        /// </summary>
        private void CargarDatosSnake()
        {
            this.RefrescaRGBW1();
            this.btnEff1.Text = "Snake Color";
            // The angle selector gets X 1000 scaled and Y 10 scaled; the angle button then copies
            // that point.
            this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(10*porcentajeY));  //Yservidor
            this.Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Runs before the palette and sliders are set up.
            ImprimeBtnSnake();

            this.Fader_Speed.Location=new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y+Fader_Brillo1.Height-10);

            On_Paleta();

            // The erase button is right-aligned inside Panel_Edit_Efect with a 4-pixel margin and
            // sits 4 pixels below the palette. With a panel width of 500 and a button width of 80
            // it goes to X 416. This reads the palette's position, so it must come after On_Paleta
            // has run.
            this.Btn_Borrar.Location = new System.Drawing.Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height +4);

            // Six sliders are built for snake, one more than for running text. Slider 5 ("Dist")
            // is declared with 10 and 100 in the last two arguments, while "Eco" uses 0.
            AgregaSlider(0, "Alto", 4, 1, 100);
            AgregaSlider(1, "Ancho", 4, 1, 100);
            AgregaSlider(2, "Paso X", 4, 1, 100);
            AgregaSlider(3, "Paso Y", 4, 1, 100);
            AgregaSlider(4, "Eco", 4, 0, 100);
            AgregaSlider(5, "Dist", 0, 10, 100);

            this.Chk_Rnm_Color.Text = "Snake";
            this.Chk_Rnm_Color.Location=new Point((int)Convert.ToInt16(300*porcentajeX), (int)Convert.ToInt16(33*porcentajeY));  //YServidor
            this.Btn_Figura.Location=new Point((int)Convert.ToInt16(300*porcentajeX), (int)Convert.ToInt16(10*porcentajeY));  //YServidor
            this.Cb_Figura.Location=new Point((int)Convert.ToInt16(300*porcentajeX), (int)Convert.ToInt16(10*porcentajeY));  //YServidor

            this.PaletaColor1.Invalidate();
            this.Btn_Direccion_8_1.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Btn_Direccion.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(50 * porcentajeY));  //YServidor

            this.Btn_Load1.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Txt_Text.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));  //YServidor

            this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));  //YServidor

            this.Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));  //YServidor

//Asisgnacion de valores al slider de edicion
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeY_Snake;
            // Snake slider mapping: 0 is FaderSizeY_Snake, 1 is FaderSizeX_Snake, 2 is
            // OffSetX_Snake, 3 is OffSetY_Snake, 4 is the layer's FadeValor and 5 is FaderPasos.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderSizeX_Snake;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.OffSetX_Snake;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.OffSetY_Snake;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.FaderPasos;

            // The next statement sets the palette to ColorTableSnake[Total_Snake - 1], the last
            // used table entry. With Total_Snake 3 the palette shows entry 2, so Total_Snake must
            // be at least 1.
            this.Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Flag_Snake;
      
//Asignamos el color
            this.PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake - 1];

            // Called after the layer values are loaded.
            Refresh_Cb_Sel_Figura();


            // The audio buttons line up to the right of the effect combo: the activate button 6
            // pixels after it, and the open button 3 pixels after that.
            this.Btn_ActiveAudio.Location=new Point(comboEffect1.Location.X + comboEffect1.Width + 6,comboEffect1.Location.Y);
            this.Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
            this.Btn_GifUpDwn.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Lbl_Sentido.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnMsico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // These three second-panel controls are also moved to the parked point from this
            // first-panel method.
            this.Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The text-color panel is only used by running text, so snake parks it instead of
            // placing it over the layer group.
            this.panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

        }


        /// <summary>
        /// Does the same as SelectSnake but for pantalla2, using the second panel's gif clearing
        /// and No_Layer_Selected2.
        /// </summary>
        private void SelectSnakeB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxSnake(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Sets up the second editing panel for a Snake Color layer of pantalla2. It mirrors
        /// CargarDatosSnake step for step, using SliderB, the 2-suffixed controls and
        /// No_Layer_Selected2.
        /// </summary>
        private void CargarDatosSnakeB()
        {
            this.RefrescaRGBW2();
            this.btnEff2.Text = "Snake Color";
            // The angle selector and its button are shifted to X 1000 scaled, as in the first
            // panel. Running text puts them at X 300 instead.
            this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000*porcentajeX),(int) Convert.ToInt16(10*porcentajeY));  //YServidor
            this.Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            ImprimeBtnSnake2();

            this.Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);

            On_Paleta2();
            // The erase button is right-aligned in Panel_Edit_Efect2 and sits under the palette,
            // so it depends on On_Paleta2 having placed the palette.
            this.Btn_Borrar2.Location = new System.Drawing.Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height +4);

            // These six slider definitions must match the first-panel snake sliders for the two
            // screens to behave alike.
            AgregaSliderB(0, "Alto", 4, 1, 100);
            AgregaSliderB(1, "Ancho", 4, 1, 100);
            AgregaSliderB(2, "Paso X", 4, 1, 100);
            AgregaSliderB(3, "Paso Y", 4, 1, 100);
            AgregaSliderB(4, "Eco", 4, 0, 100);
            AgregaSliderB(5, "Dist", 0, 10, 100);



            // The shared check box becomes the Snake option here, replacing the font-size label
            // that running text gives it.
            this.Chk_Rnm_Color2.Text = "Snake";
            this.Chk_Rnm_Color2.Location=new Point((int)Convert.ToInt16(300*porcentajeX), (int)Convert.ToInt16(33*porcentajeY));  //YServidor
            this.Btn_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));  //YServidor
            this.Cb_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));  //YServidor

            this.PaletaColor2.Invalidate();
            this.Btn_Direccion_8_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Btn_Direccion2.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(50 * porcentajeY));  //YServidor

            // Btn_Load2, Txt_Text2 and Chk_Captura_Pantalla2 all share the scaled point (490,
            // 500). This also moves the text box away from the spot running text gives it.
            this.Btn_Load2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Txt_Text2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Chk_Captura_Pantalla2.Location=new Point((int)Convert.ToInt16(490*porcentajeX), (int)Convert.ToInt16(500*porcentajeY));  //YServidor
            this.Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));  //YServidor


            // The slider order here is the same as in the first panel. FadeValor again comes from
            // the layer rather than from LayerSnake.
            this.SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake;
            this.SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake;
            this.SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.OffSetX_Snake;
            this.SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.OffSetY_Snake;
            this.SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            this.SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderPasos;
            this.Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Flag_Snake;

            // The palette shows the table entry at index Total_Snake - 1, so a layer with
            // Total_Snake 0 has no entry to show.
            this.PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.ColorTableSnake[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake - 1];

            Refresh_Cb_Sel_Figura2();
            
            // The audio buttons are placed to the right of comboEffect2 with gaps of 6 and 3
            // pixels. Running text moves them to the fixed point (1000, 1000) instead.
            this.Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            this.Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            // Everything from here down is parked at the scaled point (1000, 1000) because snake
            // does not use it.
            this.Btn_GifUpDwnB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Lbl_SentidoB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.LblPulso2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.rb3DNormal2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.rb3DX2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.rb3DY2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.rb3DXY2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.CbTipoFadeB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.BtnTipoFadeB.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.BtnMsico2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.Cb_EfectMosaico2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));

            this.Btn_vaiven2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.lbl_grados2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.btnefx2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.lblinvertir2.Text="Invertir";
            this.lblinvertir2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));

            
            this.lbldoblar2.Text="Doblar";
            this.lbldoblar2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));


            // The text-color panel is parked here. Running text places it above the layer group
            // instead.
            this.panelBtnsColortext2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.btnEff1aj1_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.btnEff1aj2_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.cb_ajedrez1_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.cb_ajedrez2_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.btnAbrirAj1_1_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));
            this.btnAbrirAj2_1_2.Location=new Point((int)Convert.ToInt16(1000*porcentajeX), (int)Convert.ToInt16(1000*porcentajeY));

        }


	}
}
