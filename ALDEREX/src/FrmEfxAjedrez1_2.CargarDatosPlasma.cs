/*
 * Sets up the form's effect editor panel for three layer effects (plasma, fan and star field). For
 * each, it builds a labelled slider set with AgregaSlider, loads the selected layer's stored
 * values into SliderA, and places or parks the shared controls. All three methods run in the same
 * order: RefrescaRGBW1, angle selector placement, slider creation, value loading, palette repaint,
 * figure list refresh and On_Paleta. Positions are design units multiplied by porcentajeX and
 * porcentajeY, and controls not laid out for an effect are moved to the scaled point (1000, 1000).
 * Settings are read from the layer at VariablesGlobal.No_Layer_Selected of the current button of
 * pantalla1, so both indices must be valid before any of these methods runs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Drawing.Printing;

using ALVEREN;


using EVVAVEL;

using LAYERDATOS;
using LAYERROBOTICA;



namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        /// <summary>
        /// Plasma layout: four sliders are bound to the LayerPlasma fader values and the other
        /// optional controls handled here are parked at the scaled (1000, 1000) point. Unlike the
        /// fan layout, no toggle button colours or fade type index are set.
        /// </summary>
        void CargarDatosPlasma()
        {
            RefrescaRGBW1();
            // Convert.ToInt16 rounds the scaled double to the nearest integer, with halves going
            // to the even value, and throws OverflowException above 32767. For example,
            // porcentajeX 1.25 gives X 1250, and porcentajeY 1.25 gives 12.5, which becomes Y 12.
            // The X uses the parking factor 1000 while the Y uses the top row 10.
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Btn_TextAngulo copies Select_Angulo's already scaled position unchanged, so the two
            // overlap. It must be set after Select_Angulo or it would follow the old position.
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // The first argument is the SliderA slot that the value loading below writes, and the
            // caption order matches that loading. Adding or removing a slider means changing both
            // places.
            AgregaSlider(0, "Tam", 5, 1, 200);
            AgregaSlider(1, "Vel1", 2, 1, 300);
            AgregaSlider(2, "Vel2", 2, 1, 300);
            AgregaSlider(3, "Selec", 0, 0, 100);

            // Fader_Speed is stacked 10 units below Fader_Brillo1 using that control's current
            // location and height, with no scaling applied here. Fader_Brillo1 must already be
            // placed for this to land where intended.
            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // The direction buttons are parked for plasma. At a scale of 1.0 the parked point is
            // exactly (1000, 1000).
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // Slots 0 to 3 take zoom, speed, second speed and select from the selected layer's
            // LayerPlasma, in the same order as the captions Tam, Vel1, Vel2 and Selec.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect;

            // Invalidate only queues a repaint of the palette control; the redraw happens on a
            // later paint message, after this method has finished setting values.
            PaletaColor2Ajedrez.Invalidate();
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // For plasma the direction label is blanked, while the Invertir and Doblar labels keep
            // their text and are hidden from the layout only by being parked.
            Lbl_Sentido.Text = "";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The X and Y 3D radio buttons lose their captions, and all four 3D options are
            // parked.
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // Because panelBtnsColortext is moved after On_Paleta, the panel ends at the parked
            // point whatever location On_Paleta gives it.
            On_Paleta();
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Fan layout: ten sliders are bound to LayerFan. A Color Fade checkbox, the fade type
        /// selector and three toggle buttons with labels are placed in a column right of the first
        /// slider. The buttons are coloured from the layer's Direction, Sentido2 and Flag_Doblar
        /// settings.
        /// </summary>
        void CargarDatosVentilador()
        {

            RefrescaRGBW1();
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slots 0 to 9 are used, so SliderA must hold at least ten entries. The captions line
            // up with the LayerFan fields loaded into the same slots below.
            AgregaSlider(0, "Helice", 349, 1, 500);
            AgregaSlider(1, "Vel", 50, 0, 300);
            AgregaSlider(2, "Distor", 408, 0, 500);
            AgregaSlider(3, "Vel2", 50, 0, 300);
            AgregaSlider(4, "Posx", 50, 0, 100);
            AgregaSlider(5, "Posy", 50, 0, 100);
            AgregaSlider(6, "Sel", 0, 0, 100);
            AgregaSlider(7, "Rotx", 0, 0, 100);
            AgregaSlider(8, "Roty", 0, 0, 100);
            AgregaSlider(9, "Giro", 0, 0, 100);


            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            // The column starts 10 units right of the first slider's edge, and that sum is
            // converted to Int16 and then multiplied by porcentajeX. For example, slider X 20 and
            // width 300 at porcentajeX 1.5 give 330 × 1.5 = 495. This reads SliderA[0], so it must
            // follow AgregaSlider(0, ...).
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(18 * porcentajeY));
            // The checkbox mirrors LayerFan.Flag_Fade. Setting Checked from code raises
            // CheckedChanged when the state actually changes.
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;

            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderZoom;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed;
            // Slot 2 (Distor) loads FaderZoom2 and slot 3 (Vel2) loads FaderSpeed2. The remaining
            // slots take position, select, rotation and turn fields in caption order.
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderZoom2;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderPosX;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderPosY;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderSelect;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderRotx;
            SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderRoty;
            SliderA[9].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados;



            PaletaColor2Ajedrez.Invalidate();
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura();



            // The three toggle buttons form a column at the checkbox's X on design rows 100, 120
            // and 140. At porcentajeY 1.5 these become rows 150, 180 and 210.
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(120 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(140 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            // The labels sit 30 units right of the slider edge, 20 units past the button column,
            // each on the row of the button it names: Sentido beside Btn_GifUpDwn, Invertir beside
            // Btn_vaiven and Doblar beside btnefx.
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(100 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(120 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(140 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));




            // The fade type combo and its button share one scaled point at design row 55, between
            // the checkbox on row 18 and the toggle rows that start at 100.
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(55 * porcentajeY));

            // MixType is cast to int and used as a list position, so the combo's item order must
            // follow the MixType numbering. An index past the last item makes SelectedIndex throw
            // ArgumentOutOfRangeException, and a change raises SelectedIndexChanged.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.MixType;


            On_Paleta();


            // These toggle buttons show their state only through BackColor: ColorActive when the
            // setting is on and ColorInActive otherwise. A true Direction lights Btn_GifUpDwn.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Direction)
            {
                Btn_GifUpDwn.BackColor = ColorActive;
            }
            else
            {
                Btn_GifUpDwn.BackColor = ColorInActive;
            }

            // Btn_vaiven is active only when Sentido2 equals exactly 1; any other value, such as 0
            // or 2, shows it inactive.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Sentido2 == 1)
            {
                Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven.BackColor = ColorInActive;
            }

            // btnefx mirrors Flag_Doblar, matching the Doblar label placed beside it.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Flag_Doblar)
            {
                btnefx.BackColor = ColorActive;
            }
            else
            {
                btnefx.BackColor = ColorInActive;
            }

            // Parking the panel comes after On_Paleta and the colour updates, so its final
            // location in the fan layout is always the parked point.
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Star field layout: eight sliders are created. Seven load from LayerStarField and the
        /// Fade slider loads from the layer's own FadeValor. The figure button and list are placed
        /// right of the first slider, and the other optional controls are parked.
        /// </summary>
        void CargarDatosEstrellas()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new System.Drawing.Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            AgregaSlider(0,"Cantidad",50,1,200);            
            AgregaSlider(1,"Tam",10,1,100);
            AgregaSlider(2,"Vel",50,0,100);                    
            // Giro is the only AgregaSlider call in these three layouts that is given a negative
            // number, -90, alongside 90.
            AgregaSlider(3,"Giro",0,-90,90);                    
            AgregaSlider(4,"Prof",4,1,100);                    
            AgregaSlider(5,"Rotx",0,0,100);                    
            AgregaSlider(6,"Roty",0,0,100);                    
            AgregaSlider(7,"Fade",0,0,100);   

            Fader_Speed.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.Flag_Fade;

                    
 
            // Slot 3 (Giro) loads FaderGiroGrados and slot 4 (Prof) loads FaderZoom. The other
            // slots follow their captions.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderSize;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderGiroGrados;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderZoom;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderRotx;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerStarField.FaderRoty;            
            // The Fade slider reads FadeValor from the selected layer object itself, one level
            // above the LayerAjedrez effect settings used by slots 0 to 6.
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
                        
            PaletaColor2Ajedrez.Invalidate();

            // Btn_Figura and Cb_Figura share one point 10 units right of the first slider on
            // design row 10, so this layout shows the figure controls that the plasma and fan
            // layouts park. It reads SliderA[0], so it must follow AgregaSlider(0, ...).
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // In all three layouts Refresh_Cb_Sel_Figura runs after Cb_Figura has been placed or
            // parked.
            Refresh_Cb_Sel_Figura();

            // The fan toggle buttons are parked for the star field, and their BackColor is left as
            // it was.
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The label texts are still assigned here even though all three labels are parked a
            // line later.
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // SelectedIndex is set while the combo is parked, so the same item order and range
            // rule as in the fan layout applies.
            CbTipoFade.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFan.MixType;


            // As in the other layouts, On_Paleta runs before panelBtnsColortext is parked, so any
            // location it sets for that panel is overridden.
            On_Paleta();

            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
