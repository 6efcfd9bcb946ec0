/*
 * Three private methods reconfigure the one shared effect panel of FrmEfxAjedrez_2 for the fire,
 * orbiting and spatial effects. Each one refreshes the RGBW state with RefrescaRGBW1 and sets up
 * numbered SliderA entries through AgregaSlider, each with a caption and three numbers. It then
 * copies the stored parameters of the selected layer into those sliders. That layer is always
 * reached through
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2]. Controls
 * the effect uses are placed relative to the right edge of SliderA[0], and the others are parked
 * at the scaled point (1000,1000). The sliders must exist before their Value is set and before any
 * position is derived from SliderA[0], so the steps keep that order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2 : Form
    {
        #region Atributos

        #endregion
        #region Metodos

        /// <summary>
        /// Loads the fire effect into the panel: five sliders, the direction button, the figure
        /// selector and the palette. It marks the selected layer's effect as fire before anything
        /// is displayed.
        /// </summary>
        private void CargarDatosFuego()
        {

            //  refrescamos el indice rgb
            RefrescaRGBW1();
            // Only the fire loader clears the GIF images here; the orbiting and spatial loaders go
            // straight from the RGBW refresh to the layout.
            LimpiarImagenesGifImagen();

            // The loader writes to the layer as well as reading from it: picking fire in this form
            // stores Fuego as the layer's TypeEffect.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Fuego;

            //  reiniciamos las posiciones de los animadores
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;

            // Only the X coordinate goes to the far value 1000; Y stays at 10. Both are multiplied
            // by the form's scale factors and rounded to short by Convert.ToInt16. A factor above
            // about 32.7 would make 1000 times the factor overflow a short and throw.
            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            // Copies the already scaled location of Select_Angulo, so the text button sits exactly
            // on it without being scaled a second time.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Slider slots are addressed by index, so slot 0 to 4 here must match the indices used
            // when the values are loaded below.
            AgregaSlider(0, "Chispas", 1, 1, 100);
            AgregaSlider(1, "Relleno", 5, 1, 300);
            AgregaSlider(2, "Fuerza", 190, 190, 270);
            AgregaSlider(3, "Pasos", 0, 0, 100);
            AgregaSlider(4, "humo", 100, 0, 1024);

            // Places the speed fader 10 pixels under the brightness fader, in plain pixels with no
            // porcentaje scaling.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // Takes the right edge of SliderA[0] plus 30, which is already a screen coordinate,
            // and scales it again by porcentajeX. For example, X 100 and Width 60 give 190, and
            // with porcentajeX 1.25 that becomes 237.5, which Convert.ToInt16 rounds to the even
            // value 238.
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30)) * porcentajeX), Convert.ToInt16((50) * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Each slider is filled from the fire parameters of the selected layer, so
            // AgregaSlider must have created index 0 to 4 above before these assignments run.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.FaderSepX;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Sparking;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.FaderPasos;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion;

            // Forces the palette control to repaint with the newly loaded layer data on its next
            // paint pass.
            PaletaColor2Ajedrez.Invalidate();

            // The figure button and the figure combo get the identical point, so they overlap at
            // 10 pixels right of SliderA[0], scaled like the direction button.
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));

            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Runs after Cb_Figura has been positioned, so the figure list is refreshed in its
            // final place for this effect.
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            // The label captions are reset on every load because the orbiting and spatial loaders
            // overwrite or clear these same labels.
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Every control from here down to the fade-type controls is unused by fire and is
            // parked at the scaled far point.
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  radiobuttons 3d
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  btn vaiven
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  label grados
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  btn efx
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Called after the whole layout has been set, just before the colour-text panel is
            // parked.
            On_Paleta();

            //  Mover los valores mediante Porcentaje------------
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

        }//	fin del metodo CargarDatosFuego-------

        /// <summary>
        /// Loads the orbiting effect: eight sliders, the direction-sense button with its label, the
        /// three in/out radio buttons and the swing toggle. Their states come from the layer's
        /// LayerOrbita data.
        /// </summary>
        private void CargarDatosOrbitando()
        {

            // This loader does not set TypeEffect, reset Flag_Init or clear GIF images. It only
            // refreshes RGBW and then rebuilds the layout.
            RefrescaRGBW1();

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Eight slider slots, 0 to 7, are used here. That is three more than the fire effect,
            // and every SliderA index read below must have been created in this block.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "TamX", 2, 1, 100);
            AgregaSlider(6, "TamY", 2, 1, 100);
            AgregaSlider(7, "Grados", 2, 10, 360);

            // Same speed-fader placement as the other loaders: directly under the brightness fader
            // with a 10 pixel gap.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // The direction buttons and the random-colour check are parked here, because orbiting
            // uses its own sense button and radios.
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Slot 0 reads FadeValor from the layer itself, not from LayerOrbita. Slots 1 to 7
            // read the orbit settings.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven;

            PaletaColor2Ajedrez.Invalidate();

            // Same overlapping figure button and combo as the fire loader, anchored 10 pixels
            // right of SliderA[0].
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));

            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            Refresh_Cb_Sel_Figura();

            // The sense button sits 98 pixels right of SliderA[0] on row 38, and its label
            // Lbl_Sentido sits at 60 pixels on the same row, so the label appears left of the
            // button.
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98)) * porcentajeX), Convert.ToInt16((38) * porcentajeY));

            //  agregamos vaiven -------
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98)) * porcentajeX), Convert.ToInt16((135) * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * porcentajeX), Convert.ToInt16((135) * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * porcentajeX), Convert.ToInt16((38) * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  Radio buttons
            rb3DX.Text = "Fuera";
            rb3DY.Text = "Dentro";
            // The three radios are stacked 20 units apart at rows 70, 90 and 110, all in the same
            // column as the labels, 60 pixels right of SliderA[0].
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * porcentajeX), Convert.ToInt16((70) * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * porcentajeX), Convert.ToInt16((90) * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * porcentajeX), Convert.ToInt16((110) * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            On_Paleta();
            // Selects the radio that matches the stored in/out type. Normal goes to rb3DNormal,
            // dentro to rb3DY ("Dentro") and fuera to rb3DX ("Fuera"). Any other value leaves
            // every radio as it was. Setting Checked raises the radio's CheckedChanged event.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut)
            {
                case Numerador.TypeInout.Normal:
                    rb3DNormal.Checked = true;
                    break;
                case Numerador.TypeInout.dentro:
                    rb3DY.Checked = true;
                    break;
                case Numerador.TypeInout.fuera:
                    rb3DX.Checked = true;
                    break;
            }
            // The swing flag has no check box of its own; its state is shown only through the
            // button's background colour, using the form's static active and inactive colours.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven)
            {
                Btn_vaiven.BackColor = FrmEfxAjedrez_2.ColorActive;
            }
            else
            {
                Btn_vaiven.BackColor = FrmEfxAjedrez_2.ColorInActive;
            }

            //  Mover btnEfx
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  Mover los valores mediante Porcentaje------------
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

        }//	fin del metodo CargarDatosOrbitando-------

        /// <summary>
        /// Loads the spatial effect: six sliders and the direction button, with every
        /// orbit-specific control parked and its captions cleared.
        /// </summary>
        private void CargarDatosEspacial()
        {
            // As with orbiting, this loader leaves TypeEffect, Flag_Init and the GIF images
            // untouched.
            RefrescaRGBW1();

            Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            // Six slots, 0 to 5, are created here. Slots 6 and 7 from the orbiting layout are
            // neither re-added nor loaded in this method.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Cantidad", 10, 1, 100);
            AgregaSlider(2, "Tam", 50, 1, 100);
            AgregaSlider(3, "Amplitud", 10, 0, 100);
            AgregaSlider(4, "GradosAvance", 2, 1, 90);
            AgregaSlider(5, "Veloz", 2, 1, 90);

            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // The direction button comes back to the same spot as in the fire layout: 30 pixels
            // right of SliderA[0] on row 50.
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30)) * porcentajeX), Convert.ToInt16((50) * porcentajeY));
            Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Slot 0 again reads the layer-level FadeValor. Slots 1 to 5 read LayerEspacial.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed;

            PaletaColor2Ajedrez.Invalidate();

            // Same overlapping figure button and combo, anchored 10 pixels right of SliderA[0].
            Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));
            Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * porcentajeX), Convert.ToInt16((10) * porcentajeY));

            Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // Refreshes the figure list after the combo has been positioned, as in the other two
            // loaders.
            Refresh_Cb_Sel_Figura();

            // Parks the swing button, the degree label and the GIF direction button that the
            // orbiting layout had placed.
            Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            // The sense label is emptied here as well as parked, unlike the fire loader, which
            // sets it back to "Sentido".
            Lbl_Sentido.Text = "";
            Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            //  Radio buttons
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            rb3DX.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            rb3DY.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // The fade-type combo and button are parked for all three effects.
            CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));
            BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            //  Btn EFX
            btnefx.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

            // The palette is set up after the layout, as in the other loaders, and only the
            // colour-text panel is moved after it.
            On_Paleta();
            //  Mover los valores mediante Porcentaje------------
            panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16((1000) * porcentajeX), Convert.ToInt16((1000) * porcentajeY));

        }//fin del metodo CargarDatosEspacial-------
        #endregion

    }//fin de la clase FrmEfxAjedrez_2
}//fin del namespace ALDEREX
