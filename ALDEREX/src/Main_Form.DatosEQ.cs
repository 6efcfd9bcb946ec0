/*
 * Loads the stored settings of the selected layer into the layer editor when the EQ or Pongs
 * effect is chosen, and attaches the EQ or explosion effect to a layer. The editor has two sides.
 * Methods and controls ending in B or 2 work on pantalla2 through
 * VariablesGlobal.No_Layer_Selected2, and the others work on pantalla1 through
 * VariablesGlobal.No_Layer_Selected. Each CargarDatos method first repositions controls from
 * design coordinates multiplied by porcentajeX and porcentajeY and rebuilds the effect's sliders
 * with AgregaSlider or AgregaSliderB. It then copies the layer's stored values into SliderA or
 * SliderB and, for EQ, into the palette. Each Select method calls a LimpiarImagenesGif method
 * first and then hands the selected layer object to MetodosAgregarEfectos.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Drawing.Text;
using System.Windows.Forms;
using RCLightningWifiLib;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using System.Management;
using System.Xml.Serialization;


namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        #region Deslizadores del Layer Editor


        #endregion
        /// <summary>
        /// Scale factors for every position in the loaders. Each design coordinate is multiplied by
        /// one of these before conversion to a 16-bit value.
        /// </summary>
        /// <summary>
        /// Cleared by CargarDatosPingB each time it loads.
        /// </summary>
        public bool Flag_UnaVez2 = false;

        #region Objetos del LayerEditor

        /// <summary>
        /// Only its Width is read in this file: CargarDatosPingB uses it to right-align Btn_Borrar2
        /// inside the panel with a 4-pixel margin.
        /// </summary>
        private Panel Panel_Edit_Efect2;
        /// <summary>
        /// Anchor for the side-one audio buttons: CargarDatosEQ puts Btn_ActiveAudio 6 pixels past
        /// this combo's right edge, at the same Y.
        /// </summary>
        private ComboBox comboEffect1;
        /// <summary>
        /// Anchor for the side-two audio buttons in both CargarDatosPingB and CargarDatosEQB;
        /// Btn_ActiveAudioB goes 6 pixels past its right edge, at the same Y.
        /// </summary>
        private ComboBox comboEffect2;
   

        #region Imprimir Textos

   

        #endregion

        #region Objetos del Layer EQ


        #endregion

        #region Objetos del Nuevos Layers

        //---------------------------------------
        //------------------  NEW  --------------
        //---------------------------------------
        private BotonCirc Btn_Direccion2;
 

        #endregion

        #region Offset y mas


        #endregion







        /// <summary>
        /// Rotation slider of side two; CargarDatosPingB loads it from the layer's
        /// Fader_GiroFigura, while CargarDatosEQB leaves its value unchanged.
        /// </summary>
        public SliderSpeed sliderGiro2;
        //---------------------------------- 

        

        #endregion


        //----------------- funciones del layer editor
        
        private void CargarDatosPingB()
        {
            // Prepares side two for the Pongs effect of the layer at
            // pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2]. It lays out the controls,
            // builds four sliders, fills them from the layer's LayerPings and FadeValor, and fills
            // sliderGiro2 from Fader_GiroFigura. The only value it writes back to the layer is
            // Flag_Init.
            this.RefrescaRGBW2();

            this.btnEff2.Text = "Pongs";

            // CargarDatosEQB does not touch this flag, so among these loaders only choosing Pongs
            // resets it.
            Flag_UnaVez2 = false;

            // Positions are design coordinates scaled by porcentajeX and porcentajeY and converted
            // with Convert.ToInt16. With factors of 1.25 and 0.8, the point (1000, 10) becomes
            // (1250, 8). A fractional product is rounded to a whole number, and a product outside
            // -32768 to 32767 throws OverflowException.
            this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            // The text button sits exactly on top of the angle selector, so it has to be placed
            // after Select_Angulo2 has its new location.
            this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);

            // The speed fader starts 10 pixels above the bottom edge of the brightness fader, so
            // the two overlap. For example, Fader_Brillo2 at Y 40 with Height 120 puts
            // Fader_Speed2 at Y 150, with the same X.
            this.Fader_Speed2.Location = new Point( this.Fader_Brillo2.Location.X, this.Fader_Brillo2.Location.Y + this.Fader_Brillo2.Height - 10);

            this.On_Paleta2();

            // Right-aligned in Panel_Edit_Efect2 with a 4-pixel margin and 4 pixels below the
            // palette; a panel width of 400 and a button width of 80 give X 316. It reads
            // PaletaColor2's location after On_Paleta2 has run, so it sees the palette as that
            // call leaves it.
            this.Btn_Borrar2.Location = new Point(this.Panel_Edit_Efect2.Width - this.Btn_Borrar2.Width - 4,this.PaletaColor2.Location.Y + this.PaletaColor2.Height + 4);

            //----------- Metodos para este boton

            this.Fader_Speed2.Maximum = 10000;
            // The Pongs speed range is 1 to 10000, the same minimum CargarDatosEQB uses; side
            // one's EQ loader allows 0.
            this.Fader_Speed2.Minimum = 1;
            //-----------------
            this.Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            //-----------------
            //---------- Ubicar los parametros iniciales
            this.Off_Botones2();
            //----------

            this.AgregaSliderB(0, "Alto", 4, 1, 100);
            // Indices 0 to 3 here are the SliderB entries filled from the layer further down: 0
            // Alto from SizeY_Ping, 1 Ancho from SizeX_Ping, 2 Cantidad from Cantidad_Shapes and 3
            // Fade from FadeValor.
            this.AgregaSliderB(1, "Ancho", 4, 1, 100);
            this.AgregaSliderB(2, "Cantidad", 10, 1, 100);
            this.AgregaSliderB(3, "Fade", 1, 0, 100);

            // Like most controls below, this one is sent to the shared scaled point (1000, 1000)
            // instead of a layout of its own.
            this.Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            
                //------------------
                // Posicionar textos de Figura
            this.Btn_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            // Cb_Figura2 gets the same point as Btn_Figura2, so the two occupy one spot.
            this.Cb_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

           

            // This method never assigns PaletaColor2.ColorSet, unlike CargarDatosEQB, so the
            // repaint shows whatever color set the palette already holds.
            this.PaletaColor2.Invalidate();
            //-----------
            this.Btn_Load2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            // Btn_Load2, Txt_Text2 and Chk_Captura_Pantalla2 all share the scaled point (490,
            // 500).
            this.Txt_Text2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //------

            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].LayerPings.SizeY_Ping;
            // These assignments come after the AgregaSliderB calls, so whatever those calls set,
            // the sliders end up holding the layer's stored values. The button index is
            // pantalla2.No_Boton and the layer index is No_Layer_Selected2.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].LayerPings.SizeX_Ping;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].LayerPings.Cantidad_Shapes;
            // Fade is read from the layer itself, not from its LayerPings object like the three
            // values above.
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].FadeValor;
    

            this.Refresh_Cb_Sel_Figura2();

            //--------------------------  NEW   -----------------------
            this.Btn_ActiveAudioB.Location = new Point(this.comboEffect2.Location.X + this.comboEffect2.Width + 6, this.comboEffect2.Location.Y);
            // Chained after Btn_ActiveAudioB, 3 pixels past its right edge and at the same Y. With
            // comboEffect2 at X 10 and Width 150, the first button lands at X 166; with a Width of
            // 30, this one lands at X 199.
            this.Btn_OpenAudioB.Location = new Point(this.Btn_ActiveAudioB.Location.X + this.Btn_ActiveAudioB.Width + 3, this.Btn_ActiveAudioB.Location.Y);



            // Direccion de las figuras extra
            this.Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


            this.LblPulso2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // The 3D radio buttons of side two go to the shared point; rb3DXY2 is moved only by
            // CargarDatosEQB.
            this.rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Reinicializar la inicializacion de ese boton
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

            this.CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnMsico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // The caption is set on every load, just before the label is moved.
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            
            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY)); ;
            // Angulo del Giro
            this.sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;

            this.panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The btnEff1aj, cb_ajedrez and btnAbrirAj controls of side two all receive the shared
            // point (1000, 1000), the same as in CargarDatosEQB.
            this.btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Calls LimpiarImagenesGifImagen, then passes the side-one layer at
        /// pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected] to AgregaEfxEcualo.
        /// </summary>
        private void SelectEq()
        {
            this.LimpiarImagenesGifImagen();

            MetodosAgregarEfectos.AgregaEfxEcualo(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Side-one EQ loader. It loads the selected pantalla1 layer's LayerEq values into two
        /// sliders and the palette's color set. Unlike CargarDatosPingB, it clears no flags and
        /// writes nothing to the layer.
        /// </summary>
        private void CargarDatosEQ()
        {
            this.RefrescaRGBW1();

            this.btnEff1.Text = "EQ";

            // X uses 1000 but Y only 10, so the angle selector and its text button get a point
            // different from the fully shared (1000, 1000).
            this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

          
            this.ImprimeBtnEQ();

            // Same overlap rule as side two: 10 pixels above the bottom of Fader_Brillo1, at the
            // same X.
            this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height - 10);

            this.On_Paleta();

            //----------- Metodos para este boton

            this.Fader_Speed.Maximum = 10000;
            // Side one allows a speed of 0, while both side-two loaders set the minimum to 1.
            this.Fader_Speed.Minimum = 0;

            // EQ sets up only slider indices 0 and 1; below, they are filled from Height_Eq and
            // With_Eq.
            this.AgregaSlider(0, "Alto", 20, 1, 100);
            this.AgregaSlider(1, "Ancho", 4, 1, 100);
            //-----------------
            this.Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //---------- Ubicar los parametros iniciales
            this.Btn_Direccion.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(50 * porcentajeY));

            //---------- Generar efectos de texto

            this.Chk_Rnm_Color.Text = "Fade Color";

            // The caption changes to Fade Color on each load, and the checkbox then goes to the
            // shared point.
            this.Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //------------------
            // Posicionar textos de Figura
            this.Btn_Figura.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            // Same point as Btn_Figura, so the button and the combo overlap.
            this.Cb_Figura.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

            // Unlike the Pongs loader, which right-aligns its delete button under the palette, EQ
            // sends Btn_Borrar to the shared point.
            this.Btn_Borrar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Btn_Load1, Txt_Text and Chk_Captura_Pantalla all share the scaled point (490, 500).
            this.Btn_Load1.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Txt_Text.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //------------

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected].LayerEq.Height_Eq;
            // These come after the AgregaSlider calls, so the stored Height_Eq and With_Eq win
            // over anything those calls set on indices 0 and 1.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected].LayerEq.With_Eq;
            // The palette takes the layer's ColorTableEq; the Invalidate at the end of the method
            // requests a repaint afterwards.
            this.PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[ VariablesGlobal.No_Layer_Selected].LayerEq.ColorTableEq;

            this.Refresh_Cb_Sel_Figura();

            //--------------------------  NEW   -----------------------
            this.Btn_ActiveAudio.Location = new Point(this.comboEffect1.Location.X + this.comboEffect1.Width + 6, this.comboEffect1.Location.Y);
            // Same chaining as side two: 6 pixels after comboEffect1, then 3 pixels after
            // Btn_ActiveAudio.
            this.Btn_OpenAudio.Location = new Point(this.Btn_ActiveAudio.Location.X + this.Btn_ActiveAudio.Width + 3, this.Btn_ActiveAudio.Location.Y);



            // Direccion de las figuras extra
            this.Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Both label captions are set before their labels move to the shared point.
            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY)); ;
            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY)); ;


            this.LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // rb3DXY exists on both sides, but on side two only CargarDatosEQB moves its
            // counterpart.
            this.rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.CbTipoFade.Location  = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.BtnMsico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnefx.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
                          
            this.btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


            // Invalidate only marks the palette for repainting; the paint happens later on the UI
            // thread, using the ColorSet assigned above.
            this.PaletaColor1.Invalidate();
        }

        /// <summary>
        /// Side-two counterpart of SelectEq: calls LimpiarImagenesGifImagenB, then passes
        /// pantalla2's layer at lstBtns[No_Boton].lyrUser[No_Layer_Selected2] to AgregaEfxEcualo.
        /// </summary>
        private void SelectEqB()
        {
            this.LimpiarImagenesGifImagenB();

            MetodosAgregarEfectos.AgregaEfxEcualo(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }

        /// <summary>
        /// Side-two EQ loader, with two sliders from Height_Eq and With_Eq and
        /// PaletaColor2.ColorSet from ColorTableEq. Unlike CargarDatosPingB, it leaves
        /// Flag_UnaVez2, the layer's Flag_Init and sliderGiro2 untouched, and it places
        /// Btn_Direccion2 and moves rb3DXY2.
        /// </summary>
        private void CargarDatosEQB()
        {

           this.RefrescaRGBW2();

            this.btnEff2.Text = "EQ";

            this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);

            // Side-two counterpart of the ImprimeBtnEQ call in CargarDatosEQ, run before the speed
            // fader is placed.
            this.ImprimeBtnEQ2();

            this.Fader_Speed2.Location = new Point(this.Fader_Brillo2.Location.X, this.Fader_Brillo2.Location.Y + this.Fader_Brillo2.Height - 10);
            
            this.On_Paleta2();

            //----------- Metodos para este boton

            this.Fader_Speed2.Maximum = 10000;
            // Minimum of 1, matching CargarDatosPingB but not side one's EQ loader.
            this.Fader_Speed2.Minimum = 1;

            //----------- Offsets
            this.AgregaSliderB(0, "Alto", 20, 1, 100);
            // Only indices 0 and 1 are set up, matching the two SliderB assignments below; indices
            // 2 and 3 from a previous Pongs load are not touched here.
            this.AgregaSliderB(1, "Ancho", 4, 1, 100);

            //------------------
            this.Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //------------------
            // Posicionar textos de Figura
            this.Btn_Direccion2.Location = new Point((int)Convert.ToInt16(320 * porcentajeX), (int)Convert.ToInt16(50 * porcentajeY));


            //---------- Generar efectos de texto

            this.Chk_Rnm_Color2.Text = "Fade Color";

            // The caption changes to Fade Color, and the checkbox then goes to the shared point.
            this.Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


          
            //------------------
            // Posicionar textos de Figura
            this.Btn_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            // Overlaps Btn_Figura2 at the same scaled point.
            this.Cb_Figura2.Location = new Point((int)Convert.ToInt16(300 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
           

            // EQ moves Btn_Borrar2 to the shared point, where CargarDatosPingB right-aligns it
            // below the palette.
            this.Btn_Borrar2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Btn_Load2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Txt_Text2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(490 * porcentajeX), (int)Convert.ToInt16(500 * porcentajeY));
            this.Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            //------------
          
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Height_Eq;
            // Assigned after AgregaSliderB, so the layer's Height_Eq and With_Eq are what the
            // sliders keep.
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.With_Eq;
            // The color table is assigned before the Invalidate further down, so the queued
            // repaint uses it.
            this.PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.ColorTableEq;

            this.Refresh_Cb_Sel_Figura2();

            //--------------------------  NEW   -----------------------
            this.Btn_ActiveAudioB.Location = new Point(this.comboEffect2.Location.X + this.comboEffect2.Width + 6, this.comboEffect2.Location.Y);
            // Same chaining as in CargarDatosPingB: 6 pixels after comboEffect2, then 3 pixels
            // after Btn_ActiveAudioB.
            this.Btn_OpenAudioB.Location = new Point(this.Btn_ActiveAudioB.Location.X + this.Btn_ActiveAudioB.Width + 3, this.Btn_ActiveAudioB.Location.Y);


            // Direccion de las figuras extra
            this.Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.LblPulso2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DX2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.rb3DY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Only this loader moves rb3DXY2; CargarDatosPingB leaves it where it was.
            this.rb3DXY2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.BtnMsico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Called mid-layout, after ColorSet has been assigned; the moves that follow do not
            // depend on it.
            this.PaletaColor2.Invalidate();

            this.Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.lbl_grados2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnefx2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Captions are set on each load, then the labels go to the shared point.
            this.lblinvertir2.Text = "Invertir";
            this.lblinvertir2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.lbldoblar2.Text = "Doblar";
            this.lbldoblar2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            this.panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The same group of side-two controls that CargarDatosPingB sends to (1000, 1000).
            this.btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            this.btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Same pattern as SelectEq on side one: calls LimpiarImagenesGifImagen, then hands the
        /// selected pantalla1 layer to AgregaEfxExplo instead.
        /// </summary>
        private void SelectExplosion()
        {

            this.LimpiarImagenesGifImagen();

            MetodosAgregarEfectos.AgregaEfxExplo(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        //------------
     


    }
}
