using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERROBOTICA;
namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 : Form
    {
       //***************************************************************************
        /// 
        /// Funciones utilizadas en los Fuegos
        /// 
       //***************************************************************************
        /// <summary>
        /// These two colours are shared by every instance of the form because they are static.
        /// Btn_vaiven uses them to show whether the orbit back-and-forth flag is on or off.
        /// </summary>

        #region Fuego
        /// <summary>
        /// Loads the fire settings of the selected layer into the editor. The layer is reached
        /// through the current button (No_Boton) and the selected layer (No_Layer_Selected2).
        /// Controls the fire effect does not use are moved to the scaled point (1000, 1000), which
        /// parks them outside the visible area instead of hiding them.
        /// </summary>
        private void CargarDatosFuego()
        {
            //Refresca los RGBW1 de la capa que estemos utilizando
            RefrescaRGBW1();
            //Limpia las Imagenes que se almacenan (GIF, Imagen)
            LimpiarImagenesGifImagen();
            //Asigna a la capa el valor de tipo de efecto de ajedrez (Fuego)
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Fuego;
            // The effect type is set and Flag_Init is cleared before the sliders are built, so the
            // layer starts again as a fire effect.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            //Coloca la posicion del Combobox de Angulos
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Posicón del Boton de texto Angulo
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            //Funcion que crea los sliders del 'Fuego' de tipo Array Deslizable [] SliderA
            AgregaSlider(0, "Chispas", 1, 1, 100);
            // AgregaSlider takes the index, label, default, minimum and maximum. The fire effect
            // uses SliderA indices 0 to 4, and each index must match the Value assignment below
            // it.
            AgregaSlider(1, "Relleno", 5, 1, 300);
            // Force has its default equal to its minimum, so a new layer starts at 190, the lowest
            // force.
            AgregaSlider(2, "Fuerza", 190, 190, 270);
            AgregaSlider(3, "Pasos", 0, 0, 100);
            // Smoke has the widest range here (0 to 1024). Its value is read from FaderResolucion.
            AgregaSlider(4, "humo", 100, 0, 1024);
            //Funciona que coloca la posición del Slider de velocidad
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            //Funcion que coloca la posicion del boton de Direccion
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            //Funciona que coloca la posición del boton de direccion de 8 ouputs
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Rainbow
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Posicion de los sliders 1...n
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderSepX; ;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Sparking;
            // Each stored value is copied straight into Slider.Value. The saved settings are
            // expected to stay inside the range given to AgregaSlider for that index.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderPasos;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion;
            // The colour palette is repainted after the sliders are filled, so it shows the layer
            // just loaded.
            PaletaColor2Ajedrez.Invalidate();
            //Funciona que coloca la posición del boton de dibujar figuras (Ver Imagenes)
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Combobox de las figuras
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Load Pictures
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición de la Caja de texto
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Captura Pantalla
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del bóton de Elegir la Fuente de la escritura
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia el Combobox al hacer click en un  boton
            Refresh_Cb_Sel_Figura();
            //Funciona que coloca la posición del boton de Gif hacia arriba o hacia abajo
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del texto a otra que nosotros querramos ponerle
            Lbl_Sentido.Text = "Sentido";
            // Each label text is set again on every load because the other effects change or empty
            // it. Fire keeps this label off-screen.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            // This label is only given its text and parked, so it is ready when another screen
            // shows it.
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Label pulso 1
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del los radiobuttons de 3 dimensió
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // rb3DX and rb3DY are parked together with rb3DNormal, since fire has no in/out
            // choice.
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton de Movimiento de Vaiven
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Label de grados
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton de Efecto para Grabar en Arduino
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Combobox de Fades
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton del Tipo de Fade
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funcion que coloca todos los botones de intesidad y saturación de la paleta actual
            On_Paleta();
            //Posición del panel que contiene los botones Paleta, colores seleccionados, texto, mas y menos 
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Loads the orbit settings of the selected layer. Unlike the fire loader, it does not
        /// clear stored images or set the effect type. It then places the extra controls this
        /// effect uses (direction label, back-and-forth button, degrees label and in/out radio
        /// buttons) in a column to the right of SliderA[0].
        /// </summary>
        private void CargarDatosOrbitando()
        {
            //Refresca los RGBW1 de la capa que estemos utilizando
            RefrescaRGBW1();
            // The X coordinate of 1000 × porcentajeX places the angle selector off-screen, while Y
            // keeps its normal row. The angle text button follows it to the same point.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Posicón del Boton de texto Angulo
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            //Funcion que crea los sliders del 'Orbitando' de tipo Array Deslizable [] SliderA
            AgregaSlider(0, "Fade", 5, 0, 100);
            // Orbit uses eight sliders, 0 to 7. Slider 0 is the layer-wide FadeValor, not a field
            // of LayerOrbita.
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            // PosX and PosY start at 50 out of 0 to 100, which is the middle of the range.
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "TamX", 2, 1, 100);
            AgregaSlider(6, "TamY", 2, 1, 100);
            AgregaSlider(7, "Grados", 2, 10, 360);
            //Funciona que coloca la posición del Slider de velocidad
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            //Funcion que coloca la posicion del boton de Direccion
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del boton de direccion de 8 ouputs
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Rainbow
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Posicion de los sliders 1...n
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // Slider 1, "Cantidad", maps to TotalElem, the number of orbiting elements. Its range
            // is 1 to 50.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY;
            // Slider 7 reads FaderGradosVaiven, the angle used by the back-and-forth movement that
            // Btn_vaiven switches.
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven;
            // Repaints the palette after the orbit values are loaded.
            PaletaColor2Ajedrez.Invalidate();
            //Funciona que coloca la posición del boton de dibujar figuras (Ver Imagenes)
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Combobox de las figuras
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Load Pictures
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición de la Caja de texto
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Captura Pantalla
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del bóton de Elegir la Fuente de la escritura
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia el Combobox al hacer click en un  boton
            Refresh_Cb_Sel_Figura();
            //Funciona que coloca la posición del boton de Gif hacia arriba o hacia abajo
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98) * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            //Funciona que cambia la posición del boton de Movimiento de Vaiven
            Btn_vaiven.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98) * porcentajeX), Convert.ToInt16(135 * porcentajeY));
            //Funciona que cambia la posición del Label de grados
            lbl_grados.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(135 * porcentajeY));
            //Funciona que cambia la posición del texto a otra que nosotros querramos ponerle
            Lbl_Sentido.Text = "Sentido";
            // The sentido label shares the X column of the degrees label (SliderA[0] right edge +
            // 60). It sits at row 38, level with Btn_GifUpDwn, which is 38 pixels further right.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            // Orbit does not use these two labels, so they are only reset and parked.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Label pulso 1
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Nuevos Nombres a los RadioButtons
            rb3DX.Text = "Fuera";
            // The radio button texts are changed here for the in/out choice. The Espacial loader
            // empties them and the fire loader leaves them as they are, so whichever loader ran
            // last decides what they show.
            rb3DY.Text = "Dentro";
            //Funciona que cambia la posición del los radiobuttons de 3 dimensió
            rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            // The radio buttons are stacked at scaled rows 70, 90 and 110, in the same column as
            // lbl_grados. For example, with porcentajeY = 1 they sit 20 pixels apart.
            rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            // rb3DXY has no in/out meaning for orbit, so it stays off-screen.
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Combobox de Fades
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton del Tipo de Fade
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funcion que coloca todos los botones de intesidad y saturación de la paleta actual
            On_Paleta();
            // Checks the radio button for the stored TipoInOut. A value not listed here leaves the
            // radio buttons exactly as they were.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.TipoInOut)
            {
                //inoutNormal
                case LAYERDATOS.Numerador.TypeInout.Normal: 
                    // Setting Checked to true on one radio button clears the others that share its
                    // container.
                    rb3DNormal.Checked = true;
                    break;
                //inoutY
                case LAYERDATOS.Numerador.TypeInout.dentro: 
                    rb3DY.Checked = true;
                    break;
                //inoutX
                case LAYERDATOS.Numerador.TypeInout.fuera:
                    rb3DX.Checked = true;
                    break;
            }
            //Funcion que válida la habilitación de la bandera vaiven del espectro
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.BanderaVaiven)
            {      Btn_vaiven.BackColor = FrmEfxAjedrez1_2_2.ColorActive;
            }
            else
            {  Btn_vaiven.BackColor = FrmEfxAjedrez1_2_2.ColorInActive;
            }
            //Funciona que cambia la posición del boton de Efecto para Grabar en Arduino
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Posición del panel que contiene los botones Paleta, colores seleccionados, texto, mas y menos 
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
        /// <summary>
        /// Loads the Espacial settings of the selected layer. It uses six sliders and no extra side
        /// controls. Btn_Direccion is the only extra control placed on-screen.
        /// </summary>
        private void CargarDatosEspacial()
        {
            //Refresca los RGBW1 de la capa que estemos utilizando
            RefrescaRGBW1();
            // Like orbit, only the X coordinate moves off-screen; the angle controls keep row 10.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Posicón del Boton de texto Angulo
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            //Funcion que crea los sliders del 'Espacial' de tipo Array Deslizable [] SliderA
            AgregaSlider(0, "Fade", 0, 0, 100);
            // Espacial uses slider indices 0 to 5. Slider 0 is again the layer-wide FadeValor with
            // its own range of 0 to 100.
            AgregaSlider(1, "Cantidad", 10, 1, 100);
            AgregaSlider(2, "Tam", 50, 1, 100);
            AgregaSlider(3, "Amplitud",10, 0, 100);
            // GradosAvance and Veloz both use the range 1 to 90.
            AgregaSlider(4, "GradosAvance", 2, 1, 90);
            AgregaSlider(5, "Veloz", 2, 1, 90);
            //Funciona que coloca la posición del Slider de velocidad
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            //Funcion que coloca la posicion del boton de Direccion
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            //Funciona que coloca la posición del boton de direccion de 8 ouputs
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Rainbow
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Posicion de los sliders 1...n
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;
            // FaderCantidad is loaded from saved data and must stay inside the 1 to 100 range set
            // above.
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed;

            // Repaints the palette so it shows the Espacial layer just loaded.
            PaletaColor2Ajedrez.Invalidate();
            //Funciona que coloca la posición del boton de dibujar figuras (Ver Imagenes)
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Combobox de las figuras
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            //Funciona que coloca la posición del Load Pictures
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición de la Caja de texto
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del checkbox de Captura Pantalla
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que coloca la posición del bóton de Elegir la Fuente de la escritura
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia el Combobox al hacer click en un  boton
            Refresh_Cb_Sel_Figura();
            //Funciona que coloca la posición del boton de Gif hacia arriba o hacia abajo
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton de Movimiento de Vaiven
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Label de grados
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del texto a otra que nosotros querramos ponerle
            Lbl_Sentido.Text = "";
            // The label text is emptied as well as moved off-screen, so no orbit caption remains
            // on it.
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            // Every loader sets this text again, so the label always holds a known text whatever
            // effect was shown before.
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Label pulso 1
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Nuevos Nombres a los RadioButtons
            rb3DX.Text = "";
            // The radio button texts are emptied here. The orbit loader is what gives them their
            // "Fuera" and "Dentro" labels again.
            rb3DY.Text = "";
            //Funciona que cambia la posición del los radiobuttons de 3 dimensió
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // All four in/out radio buttons are parked, including rb3DXY, which the fire loader
            // does not move.
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // rb3DXY has no use in Espacial, so it is parked off-screen.
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del Combobox de Fades
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton del Tipo de Fade
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funciona que cambia la posición del boton de Efecto para Grabar en Arduino
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            //Funcion que coloca todos los botones de intesidad y saturación de la paleta actual
            On_Paleta();
            //Posición del panel que contiene los botones Paleta, colores seleccionados, texto, mas y menos 
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }




    #endregion Efectos

    }
}
