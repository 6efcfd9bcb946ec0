/*
 * Two layout routines for the chessboard effect editor, one for fill mode and one for zoom mode,
 * each rebuilding the shared edit panel for the currently selected layer. Each refreshes the RGBW
 * controls, defines its sliders with AgregaSlider, then copies the stored fader values of the
 * layer at lstBtns[No_Boton].lyrUser[No_Layer_Selected2] into SliderA. The sliders must be defined
 * before those values are copied. Every position comes from a base number times the form's
 * porcentajeX and porcentajeY factors, so the layout scales with them. Controls a mode does not
 * use are all sent to the same far point, 1000 times the factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Lays out the editor for fill mode: eight sliders bound to LayerRelleno (slider 0 to the
        /// layer's own FadeValor), the delete button under the color palette, and every other mode
        /// control sent to the shared far point.
        /// </summary>
        private void CargarDatosRelleno()
        {
            
            // The RGBW controls are refreshed before any slider or control is placed, so this
            // routine starts from their current state.
            RefrescaRGBW1();
            // Convert.ToInt16 rounds the double to the nearest whole number, with ties going to
            // the even number. It throws OverflowException above 32767, so porcentajeX and
            // porcentajeY must stay below about 32.77 here. With porcentajeX = 1.25 the X is 1250.
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_TextAngulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Slots 0 to 7 must all be defined before the SliderA[0..7] assignments below, which
            // index the same slots.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Giro", 0, -100, 100);
            AgregaSlider(2, "RotX", 0, -100, 100);
            AgregaSlider(3, "RotY", 0, -100, 100);
            AgregaSlider(4, "Pixel", 1, 1, 1000);
            AgregaSlider(5, "Factor", 1, 1, 500);
            // Slot 6 has the same "Giro" label as slot 1 but a wider -800..800 span. Slot 1 is
            // bound to Faderrotar and slot 6 to FaderGiro.
            AgregaSlider(6, "Giro", 0, -800, 800);
            AgregaSlider(7, "Pasos", 1, 1, 100);

            // Right-aligns the button inside Panel_Edit_Efect with a 4 px margin, 4 px below the
            // palette. With a panel width of 400 and a button width of 80, X = 400 - 80 - 4 = 316.
            Btn_Borrar.Location = new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor2Ajedrez.Location.Y + PaletaColor2Ajedrez.Height + 4);

            // Height - 10 makes the speed fader overlap the bottom 10 px of the brightness fader.
            // Zoom mode uses +10 instead, which leaves a gap.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);


            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Every value is read through the global selection: the button No_Boton of pantalla2,
            // then layer No_Layer_Selected2. Changing either index before this method runs changes
            // which layer the sliders show.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

            // Slots 1 to 7 read from LayerAjedrez.LyrAj1.LayerRelleno, while slot 0 reads
            // FadeValor directly on the layer.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.Faderrotar;

            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderRotx;

            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderRoty;

            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderPixel;

            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderFactor;

            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderGiro;

            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRelleno.FaderPasos;

            // The palette is only marked for repaint here; it redraws on the next paint cycle with
            // the current state.
            PaletaColor2Ajedrez.Invalidate();


            Btn_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));


            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            

            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Runs after the figure and font controls have been moved, so the figure list is
            // refreshed with those controls already in their fill-mode positions.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));




            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY)); 

            LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // The two axis radio buttons lose their captions; rb3DNormal and rb3DXY keep theirs.
            rb3DX.Text = "";
            rb3DY.Text = "";

            // All four 3D radio buttons go to the same far point, so none of them is visible in
            // fill mode.
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Called after the sliders and palette are set and before the last panel is placed.
            On_Paleta();

            // The color-text button panel is also sent to the far point.
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Lays out the editor for the chessboard zoom mode. It defines five sliders from
        /// LayerObjetoZoom, keeps the figure controls visible, and parks the rest off screen,
        /// the angle controls included (zoom has no angle setting).
        /// </summary>
        private void CargarDatosAcercamiento()
        {
            // Same opening step as fill mode, so both layouts start from refreshed RGBW controls.
            RefrescaRGBW1();
            // In zoom mode the angle selector is hidden: only its X uses the off-screen factor,
            // which is enough, while Y = 10 * porcentajeY.
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            // The angle text button is stacked exactly on the angle selector, so it follows
            // whatever position the line above computes.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Only slots 0 to 4 are redefined here, and only SliderA[0..4] receive values below.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Tam", 4, 1, 100);
            AgregaSlider(2, "Avance", 60, -500, 500);
            AgregaSlider(3, "Cantidad", 10, 1, 100);
            AgregaSlider(4, "Veloz", 1, 1, 100);


            // Places the speed fader 10 px below the brightness fader, where fill mode overlaps
            // the two by 10 px.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);


            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text = "Color Fade";
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Slot 0 again takes FadeValor from the selected layer itself, as in fill mode.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Slots 1 to 4 read from LayerObjetoZoom. The "Tam" slider is bound to FaderSize.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSize;

            // The "Avance" slider, with a range of -500..500, is bound to FaderGiroGrados.
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderGiroGrados;

            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderCantidad;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.FaderSpeed;


            PaletaColor2Ajedrez.Invalidate();


            // Unlike fill mode, the figure button and combo stay visible, stacked at the same
            // point. With porcentajeX = 1.25 and porcentajeY = 1.25 that point is (388, 12): 387.5
            // rounds to the even 388, and 12.5 rounds to the even 12.
            Btn_Figura.Location = new Point((int)Convert.ToInt16(310 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point((int)Convert.ToInt16(310 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            

            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            // Refreshes the figure list after the figure controls have been moved to their visible
            // spot.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));




            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            rb3DX.Text = "";
            rb3DY.Text = "";

            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // On_Paleta runs in the same position as in fill mode, after the sliders, palette and
            // figure controls are set.
            On_Paleta();

            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }

    }
}
