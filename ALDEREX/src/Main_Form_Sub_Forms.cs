/*
 * Loads one effect layer's stored settings into Main_Form's effect-editing controls: a fan layer
 * on the second screen and a star-field layer on the first. It also attaches a star effect to a
 * layer on either screen. Each layer is reached through VariablesGlobal.MtcsTrabajo, using that
 * screen's current button (No_Boton) and selected layer index (No_Layer_Selected for screen 1,
 * No_Layer_Selected2 for screen 2). Each loader first builds its slider set with AgregaSlider or
 * AgregaSliderB and only then copies layer fields into those sliders, so the build calls must stay
 * ahead of the Value assignments. Controls an effect uses get small scaled coordinates, while the
 * ones it does not use are all sent to the scaled point 1000,1000.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        #region Llena los sliders del fan y los números
        /// <summary>
        /// Sets up the screen-2 editor for a fan layer. It reads from the layer at
        /// No_Layer_Selected2 on screen 2's current button and lays out the controls in the B or 2
        /// suffixed set. Those controls are separate from the ones the screen-1 star loader below
        /// uses.
        /// </summary>
        private void CargarDatosVentilador2()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Ventilador";

            // Every position is a base number times porcentajeX or porcentajeY, passed through
            // Convert.ToInt16. That call rounds half to even and throws OverflowException past
            // 32767, so 1000 * porcentajeX must stay in short range. With porcentajeX 1.25 and
            // porcentajeY 1.25 this gives X 1250 and Y 12, because 12.5 rounds to 12.
            Select_Angulo2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            // Btn_TextAngulo2 takes Select_Angulo2's point, so the two controls sit on the same
            // spot.
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            On_Paleta2();

            // The first argument is the SliderB slot that the Value assignments below fill, so
            // these indexes and those must match. The label and the three numbers are passed as
            // they stand. Each slot's Value is afterwards set from the layer.
            AgregaSliderB(0, "Helice", 349, 1, 500);
            AgregaSliderB(1, "Vel", 50, 0, 300);
            AgregaSliderB(2, "Distor", 408, 0, 500);
            AgregaSliderB(3, "Vel2", 50, 0, 300);
            AgregaSliderB(4, "Posx", 50, 0, 100);
            AgregaSliderB(5, "Posy", 50, 0, 100);
            AgregaSliderB(6, "Sel", 0, 0, 100);
            AgregaSliderB(7, "Rotx", 0, 0, 100);
            AgregaSliderB(8, "Roty", 0, 0, 100);
            AgregaSliderB(9, "Giro", 0, 0, 100);



            // Right-aligns Btn_Borrar2 inside Panel_Edit_Efect2 with a 4-pixel margin and puts it
            // 4 pixels under PaletaColor2. For example, a panel width of 400 and a button width of
            // 80 give X 316. These sizes are raw pixels read from the live controls, not scaled
            // values.
            Btn_Borrar2.Location = new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
            // Fader_Speed2 starts 10 pixels above Fader_Brillo2's bottom edge, so the two overlap
            // by 10 pixels.
            Fader_Speed2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + Fader_Brillo2.Height - 10);
            // Both direction buttons are sent to the 1000,1000 point with the other controls the
            // fan editor does not use.
            Btn_Direccion2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color2.Text = "Color Fade";
            // Unlike the star editor, the fan editor shows this checkbox, at scaled 300,18. Its
            // checked state mirrors the layer's Flag_Fade.
            Chk_Rnm_Color2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(18 * porcentajeY));
            Chk_Rnm_Color2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Flag_Fade;

            // Slots 0 to 9 take LayerFan's FaderZoom, FaderSpeed, FaderZoom2, FaderSpeed2,
            // FaderPosX, FaderPosY, FaderSelect, FaderRotx, FaderRoty and FaderGiroGrados. This
            // follows the order of the AgregaSliderB calls above, so slot 0 labelled Helice shows
            // FaderZoom.
            SliderB[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderZoom;
            SliderB[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSpeed;
            SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderZoom2;
            SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSpeed2;
            SliderB[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderPosX;
            SliderB[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderPosY;
            SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSelect;
            SliderB[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderRotx;
            SliderB[8].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderRoty;
            SliderB[9].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderGiroGrados;

            // Requests a repaint of the palette once the layer data is in place.
            PaletaColor2.Invalidate();
            // The shape, load, text, screen-capture and font controls are all sent to 1000,1000,
            // since the fan editor does not use them.
            Btn_Figura2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura2();

            // Chains the audio buttons to the right of comboEffect2: the first sits 6 pixels after
            // the combo and the second 3 pixels after the first. A combo at X 20 with width 150
            // puts Btn_ActiveAudioB at 176, and with that button 30 wide Btn_OpenAudioB lands at
            // 209.
            Btn_ActiveAudioB.Location = new Point((comboEffect2.Location.X + comboEffect2.Width + 6), comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point((Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3), Btn_ActiveAudioB.Location.Y);
            // The three toggle buttons stack in scaled column 300 at rows 100, 120 and 140. The
            // labels Sentido, Invertir and Doblar sit on the same rows at column 320.
            Btn_GifUpDwnB.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(100 * porcentajeY));
            Btn_vaiven2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(120 * porcentajeY));
            btnefx2.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(140 * porcentajeY));
            lbl_grados2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Lbl_SentidoB.Text = "Sentido";
            Lbl_SentidoB.Location = new Point((short)Convert.ToInt16(320 * porcentajeX), (short)Convert.ToInt16(100 * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((short)Convert.ToInt16(320 * porcentajeX), (short)Convert.ToInt16(120 * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((short)Convert.ToInt16(320 * porcentajeX), (short)Convert.ToInt16(140 * porcentajeY));
            LblPulso2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));


            // Clears the text of two of the 3D radio buttons; all four are then sent to 1000,1000.
            rb3DX2.Text = "";
            rb3DY2.Text = "";

            rb3DNormal2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DX2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DY2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // CbTipoFadeB and BtnTipoFadeB share the scaled point 300,55, so they overlap.
            CbTipoFadeB.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(55 * porcentajeY));
            BtnTipoFadeB.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(55 * porcentajeY));

            // MixType is cast to int and used directly as the combo index, so the enum's values
            // must match the item order. ComboBox.SelectedIndex throws ArgumentOutOfRangeException
            // for anything below -1 or at or above the item count.
            CbTipoFadeB.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.MixType;

            BtnMsico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // Each toggle shows its layer flag by back colour alone. Btn_GifUpDwnB follows
            // Direction, and Btn_vaiven2 is active only when Sentido2 equals exactly 1, so any
            // other number shows inactive. btnefx2 follows Flag_Doblar.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Direction == true)
            {
                Btn_GifUpDwnB.BackColor = ColorActive;
            }
            else
            {
                Btn_GifUpDwnB.BackColor = ColorInActive;
            }

            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Sentido2 == 1)
            {
                Btn_vaiven2.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven2.BackColor = ColorInActive;
            }

            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Flag_Doblar == true)
            {
                btnefx2.BackColor = ColorActive;
            }
            else
            {
                btnefx2.BackColor = ColorInActive;
            }


            // The chessboard controls and the text-colour panel are sent to 1000,1000 as well, to
            // finish the fan layout.
            panelBtnsColortext2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
        }
        #endregion Llena los sliders del fan y los números

        #region Llena los sliders de las estrellas y los números
        /// <summary>
        /// Adds a star field to screen 1's selected layer. It first runs LimpiarImagenesGifImagen,
        /// then passes the layer at No_Layer_Selected on screen 1's current button to
        /// AgregaEfxStars.
        /// </summary>
        private void SelectEstrellas()
        {

            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxStars(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
        }

        /// <summary>
        /// Screen-1 counterpart of the fan loader, for a star-field layer. It uses SliderA,
        /// AgregaSlider, On_Paleta and the unsuffixed controls, and reads slider values mostly from
        /// LayerStarField.
        /// </summary>
        private void CargarDatosEstrellas()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Estrellas";


            // Uses the same scaled formula as the fan editor: with porcentajeX 1.25, Select_Angulo
            // goes to X 1250. Btn_TextAngulo shares its point.
            Select_Angulo.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            On_Paleta();

            // The first argument is the SliderA slot filled below, matched one to one. Giro is the
            // only slider whose arguments include a negative number, -90.
            AgregaSlider(0, "Cantidad", 50, 1, 200);
            AgregaSlider(1, "Tam", 10, 1, 100);
            AgregaSlider(2, "Vel", 50, 0, 100);
            AgregaSlider(3, "Giro", 0, -90, 90);
            AgregaSlider(4, "Prof", 4, 1, 100);
            AgregaSlider(5, "Rotx", 0, 0, 100);
            AgregaSlider(6, "Roty", 0, 0, 100);
            AgregaSlider(7, "Fade", 0, 0, 100);


            // Right-aligns Btn_Borrar in Panel_Edit_Efect with a 4-pixel margin, 4 pixels under
            // PaletaColor1. Fader_Speed then overlaps Fader_Brillo1's bottom by 10 pixels.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            Btn_Direccion.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));


            Chk_Rnm_Color.Text = "Color Fade";
            // Unlike in the fan editor, Chk_Rnm_Color is sent to 1000,1000 here. Its checked state
            // is still loaded on the next line.
            Chk_Rnm_Color.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Fade;
            // Slots 0 to 6 come from LayerStarField's FaderCantidad, FaderSize, FaderSpeed,
            // FaderGiroGrados, FaderZoom, FaderRotx and FaderRoty. Slot 7 comes from the layer's
            // own FadeValor. So the slider labelled Giro shows FaderGiroGrados and the one
            // labelled Prof shows FaderZoom.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderCantidad;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderSize;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderSpeed;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderGiroGrados;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderZoom;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderRotx;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.FaderRoty;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;

            PaletaColor1.Invalidate();
            // The star editor shows the shape picker: Btn_Figura and Cb_Figura share scaled
            // 300,10. The load, text, capture and font controls are sent away.
            Btn_Figura.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point((short)Convert.ToInt16(300 * porcentajeX), (short)Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            // Same chaining as the fan editor: 6 pixels after comboEffect1, then 3 pixels after
            // Btn_ActiveAudio.
            Btn_ActiveAudio.Location = new Point((comboEffect1.Location.X + comboEffect1.Width + 6), comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point((Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3), Btn_ActiveAudio.Location.Y);

            // Here the direction toggles and their Sentido, Invertir and Doblar labels all go to
            // 1000,1000. Only the fan editor shows them.
            Btn_GifUpDwn.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));


            rb3DX.Text = "";
            rb3DY.Text = "";

            rb3DNormal.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));

            // Casts MixType to a combo index, under the same range rule as in the fan editor.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.MixType;

            BtnMsico.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            // sliderGiro1 is set from the layer's Fader_GiroFigura. This method does not move it,
            // so it keeps whatever location it already had.
            sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

            panelBtnsColortext.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnEff1aj2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            cb_ajedrez2.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj1_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
            btnAbrirAj2_1.Location = new Point((short)Convert.ToInt16(1000 * porcentajeX), (short)Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Screen-2 counterpart of SelectEstrellas. It runs LimpiarImagenesGifImagenB, then adds a
        /// star field to the layer at No_Layer_Selected2 on screen 2's current button.
        /// </summary>
        private void SelectEstrellas2()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxStars(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
        }
        #endregion Llena los sliders de las estrellas y los números
    }
}
