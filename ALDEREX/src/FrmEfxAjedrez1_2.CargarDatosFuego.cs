/*
 * Sets up the chess form's shared effect-editor controls for three effects: fire, orbiting and
 * spatial. Each loader runs the same sequence. It refreshes the RGBW buttons, builds the slider
 * bank through AgregaSlider, and loads the sliders from the layer picked by the global button and
 * layer indexes. It then moves unused controls to a far-off point scaled by porcentajeX and
 * porcentajeY, and calls On_Paleta. Every loader reads through
 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so those
 * indexes must point at the intended layer before a loader runs. The controls are shared, so any
 * caption or position one loader leaves stays until another loader overwrites it.
 */
using GRAFICODISPLAY;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using LAYERROBOTICA;
using ALVEREN;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        /// <summary>
        /// Unlike the orbit and spatial loaders, this one also writes to the layer model: it clears
        /// the GIF images, sets the sub-layer's effect type to Fuego and sets Flag_Init to false
        /// before any layout work.
        /// </summary>
        private void CargarDatosFuego()
        {
            RefrescaRGBW1();//coloca los botones de RGBW con los colores que ya se tiene

            // Only this loader clears the GIF images; the orbit and spatial loaders leave them as
            // they are.
            this.LimpiarImagenesGifImagen();
            // The global button index and selected-layer index choose which layer is written here,
            // and the same path is read again below for the slider values. If either index changes
            // between calls, the write and the reads land on different layers.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect = Numerador.Effect_Type.Fuego;
            // Flag_Init is set to false in the same step that changes the effect type, so the
            // layer never carries the new type with the flag left as it was.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;

            //Reacomoda los elemntos
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            // Btn_TextAngulo takes Select_Angulo's point. Select_Angulo's X is 1000 scaled while
            // its Y stays at 10 scaled, so both end off to the right at the top row. For example,
            // porcentajeX 1.25 gives X 1250.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            //Deja solo los botones estrictamente necesarios
            this.AgregaSlider(0, "Chispas", 1, 1, 100);//chispas lanzadas por ciclos
            // Each call fills one SliderA slot by index with a caption and three numbers. This
            // loader uses slots 0 to 4, the orbit loader 0 to 7 and the spatial loader 0 to 5.
            this.AgregaSlider(1, "Relleno", 5, 1, 300);//fps de la animación
            this.AgregaSlider(2, "Fuerza", 190, 190, 270);//fuerza contra el viento
            this.AgregaSlider(3, "Pasos", 0, 0, 100);//puntos brillantes
            this.AgregaSlider(4, "humo", 100, 0, 1024);//rapidez en que disminuye el brillo
            
            // Fader_Speed sits 10 px below Fader_Brillo1, with no scaling. For example,
            // Fader_Brillo1 at Y 40 with height 200 puts Fader_Speed at Y 250.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // X is slider 0's right edge plus 30, then scaled. With X 20, width 60 and porcentajeX
            // 1.25, that is 110 × 1.25 = 137.5, which Convert.ToInt16 rounds half to even, giving
            // 138. Convert.ToInt16 throws OverflowException for results above 32767.
            Btn_Direccion.Location = new Point((int)Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * this.porcentajeX), (int)Convert.ToInt16(50 * this.porcentajeY));
            
            // Unused controls get the far point of 1000 in both axes, scaled. With both factors at
            // 1.5 that is (1500, 1500), which keeps them off the visible area without changing
            // Visible.
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));

            //asigna los valores en los sliders
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderSepX;
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.Sparking;
            // The slots read the fire sub-layer in the order the sliders were added: slot 1
            // Relleno from FaderRelleno, slot 2 Fuerza from FaderFuerza, slot 3 Pasos from
            // FaderPasos, slot 4 humo from FaderResolucion.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderPasos;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion;

            //Refrescar los invalidados
            PaletaColor2Ajedrez.Invalidate();

            //Oculta botones que no se usan
            Btn_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));

            // Cb_Figura takes the same point as Btn_Figura: 10 px past slider 0's right edge, with
            // the inner Convert.ToInt16 rounding the pixel sum before the scale factor is applied,
            // and Y at 10 scaled.
            Cb_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            // From here on, the figure-load, text, screen-capture and font controls are parked at
            // the far point, since the fire effect uses none of them.
            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
             // Refresh_Cb_Sel_Figura runs after Cb_Figura has been positioned for this effect.
             this.Refresh_Cb_Sel_Figura();
             Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            // Captions are reset even though these labels are parked, because the same labels are
            // relabeled by the other loaders; the spatial loader, for example, empties
            // Lbl_Sentido.
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // LblPulso1 is parked by all three loaders.
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            // Only the three rb3D radio buttons are parked here; rb3DXY is not moved by this
            // loader and keeps whatever position it last had.
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            // Btn_vaiven and lbl_grados are placed on screen only by the orbit loader; this loader
            // parks them.
            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // The fade-type combo and button are parked by every loader.
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // On_Paleta runs before panelBtnsColortext is parked, so the panel ends at the far
            // point after this loader whatever position it had before.
            On_Paleta();
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 *this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
        }
        /// <summary>
        /// Arranges the form for the orbit effect without writing to the layer model. It shows the
        /// direction and swing controls and relabels the rb3D radio trio as an in/out selector. The
        /// checked radio and the swing button color are set from the orbit sub-layer.
        /// </summary>
        private void CargarDatosOrbitando()
        {
            RefrescaRGBW1();

            //Reacomoda los elemntos
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            //Deja solo los botones estrictamente necesarios
            this.AgregaSlider(0, "Fade", 5, 0, 100);
            // This loader fills eight slots, 0 to 7; slots 1 to 7 read LayerOrbita fields below.
            this.AgregaSlider(1, "Cantidad", 5, 1, 50);
            this.AgregaSlider(2, "PosX", 50, 0, 100);
            this.AgregaSlider(3, "PosY", 50, 0, 100);
            this.AgregaSlider(4, "Pasos", 1, 0, 100);
            this.AgregaSlider(5, "TamX", 2, 1, 100);
            this.AgregaSlider(6, "TamY", 2, 1, 100);
            this.AgregaSlider(7, "Grados", 2, 10, 360);
            
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // Btn_Direccion is parked here, while the fire and spatial loaders place it beside
            // slider 0.
            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));

            //asigna los valores en los sliders
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // Slot 0 reads FadeValor from the layer itself; slots 1 to 7 read the orbit sub-layer:
            // TotalElem, SlidX, SlidY, Pasos, FaderSizeX, FaderSizeY, FaderGradosVaiven.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.TotalElem;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidX;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidY;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.Pasos;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX;
            this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY;
            this.SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven;

           

            //Refrescar los invalidados
            PaletaColor2Ajedrez.Invalidate();

            //Oculta botones que no se usan
            Btn_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            
            // Same point as Btn_Figura, 10 px past slider 0's right edge, then scaled.
            Cb_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
             this.Refresh_Cb_Sel_Figura();
            // Btn_GifUpDwn sits 98 px past slider 0's right edge at Y 38, on the row of
            // Lbl_Sentido, which is at 60 px. The label is therefore 38 px left of the button
            // before scaling. For example, a right edge at 80 puts the label at 140 and the button
            // at 178, then both are scaled.
            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
           // Btn_vaiven and lbl_grados form a second label/button pair with the same 60/98
           // offsets, on the row at Y 135.
           Btn_vaiven.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98)) * this.porcentajeX), (int)Convert.ToInt16(135 * this.porcentajeY));
           lbl_grados.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(135 * this.porcentajeY));
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(38 * this.porcentajeY));
            
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // Only rb3DX and rb3DY get new captions; rb3DNormal keeps its own text. The spatial
            // loader later empties these two captions.
            rb3DX.Text = "Fuera";
            rb3DY.Text = "Dentro";
            // The trio is stacked 20 px apart at Y 70, 90 and 110 before scaling, all 60 px past
            // slider 0's right edge.
            rb3DNormal.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(70 * this.porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(90 * this.porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60)) * this.porcentajeX), (int)Convert.ToInt16(110 * this.porcentajeY));
            
            // rb3DXY is parked; only three in/out choices are offered.
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            On_Paleta();
            // Each of the three TipoInOut values checks its matching radio button. A value outside
            // these cases checks nothing and leaves the radio states as they were.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut)
            {
                case Numerador.TypeInout.Normal:
                    rb3DNormal.Checked = true;
                    break;
                case Numerador.TypeInout.fuera:
                    rb3DX.Checked = true;
                    break;
                case Numerador.TypeInout.dentro:
                    rb3DY.Checked = true;
                    break;
            }
            // The swing button shows BanderaVaiven through its background: ColorActive when set,
            // ColorInActive when not.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven)
            {
                Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven.BackColor = ColorInActive;
            }

            // These two are parked after On_Paleta has run, so they end at the far point after
            // this loader.
            btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
           
        }
        /// <summary>
        /// Arranges the form for the spatial effect without writing to the layer model. It shows
        /// the direction button and six sliders, and parks and clears the in/out and swing controls
        /// the orbit loader shows.
        /// </summary>
        private void CargarDatosEspacial()
        {
            RefrescaRGBW1();

            //Reacomoda los elemntos
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            //Deja solo los botones estrictamente necesarios
            this.AgregaSlider(0, "Fade", 0, 0, 100);
            // Six slots, 0 to 5, are used here.
            this.AgregaSlider(1, "Cantidad", 10, 1, 100);
            this.AgregaSlider(2, "Tam", 50, 1, 100);
            this.AgregaSlider(3, "Amplitud", 10, 0, 100);
            this.AgregaSlider(4, "GradosAvance", 2, 1, 90);
            this.AgregaSlider(5, "Veloz", 2, 1, 90);
            
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            // Btn_Direccion goes to the same place as in the fire loader: 30 px past slider 0's
            // right edge, then scaled, at Y 50.
            Btn_Direccion.Location = new Point((int)Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width + 30) * this.porcentajeX), (int)Convert.ToInt16(50 * this.porcentajeY));
           
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));

            //asigna los valores en los sliders
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            // Slot 0 again comes from the layer's FadeValor. Slots 1 to 5 read LayerEspacial in
            // order: FaderCantidad, FaderSize, FaderAmplitud, FaderGradosAvance, FaderSpeed.
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderSize;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed;
            //Refrescar los invalidados
            PaletaColor2Ajedrez.Invalidate();

            //Oculta botones que no se usan
            Btn_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            
            // Same point as Btn_Figura, 10 px past slider 0's right edge, then scaled.
            Cb_Figura.Location = new Point((int)Convert.ToInt16((Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10)) * this.porcentajeX), (int)Convert.ToInt16(10 * this.porcentajeY));
            Btn_Load1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
             this.Refresh_Cb_Sel_Figura();
            // The GIF up/down and swing controls the orbit loader lays out are parked again here.
            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
           Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
           lbl_grados.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // Lbl_Sentido is emptied here, while the fire and orbit loaders set it to "Sentido".
            Lbl_Sentido.Text = "";
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // Empties the Fuera/Dentro captions the orbit loader writes on the two radio buttons
            // before parking the trio.
            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            
            // rb3DXY is parked here too; the fire loader leaves it where it was.
            rb3DXY.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            // Here btnefx is parked before On_Paleta, and panelBtnsColortext after it, matching
            // the final panel position of the other two loaders.
            btnefx.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
            On_Paleta();
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * this.porcentajeX), (int)Convert.ToInt16(1000 * this.porcentajeY));
        }
      

        #region Marco-3.0


        #endregion

    }
}
