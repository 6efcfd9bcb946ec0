using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using System.Windows.Forms.VisualStyles;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        private RadioButton rb3DXY;

        private void CargarDatosFuego()
        {
            RefrescaRGBW1();
            LimpiarImagenesGifImagen();
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect = Numerador.Effect_Type.Fuego;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false; // se desbloquea el fx

            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            AgregaSlider(0, "Chispas", 1, 1, 100);
            AgregaSlider(1, "Relleno", 5, 1, 300);
            AgregaSlider(2, "Fuerza", 190, 190, 270);
            AgregaSlider(3, "Pasos", 0, 0, 100);
            AgregaSlider(4, "humo", 100, 0, 1024);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, ((Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10));
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #region Sliders
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderSepX;
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Sparking;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderRelleno;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderFuerza;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderPasos;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.FaderResolucion;
            #endregion

            PaletaColor1Ajedrez.Invalidate();
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();


            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            On_Paleta();
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        private void CargarDatosOrbitando()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "TamX", 2, 1, 100);
            AgregaSlider(6, "TamY", 2, 1, 100);
            AgregaSlider(7, "Grados", 2, 10, 360);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, ((Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10));
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #region Sliders
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeX;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderSizeY;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.FaderGradosVaiven;
            #endregion

            PaletaColor1Ajedrez.Invalidate();
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
           Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 98) * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            Btn_vaiven.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 98) * porcentajeX), Convert.ToInt16(135 * porcentajeY));
            
            lbl_grados.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 60) * porcentajeX), Convert.ToInt16(135 * porcentajeY));
            
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 60) * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000 *porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Text = "Fuera";
            rb3DY.Text = "Dentro";
            rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 60) * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 60) * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 60) * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            On_Paleta();
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.TipoInOut)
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

            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.BanderaVaiven)
            {
                Btn_vaiven.BackColor = ColorActive;
            }
            else
            {
                Btn_vaiven.BackColor = ColorInActive;
            }
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000*porcentajeX),Convert.ToInt16(1000*porcentajeY));
        }

        private void CargarDatosEspacial()
        {
            RefrescaRGBW1();
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);

            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Cantidad", 10, 1, 100);
            AgregaSlider(2, "Tam", 50, 1, 100);
            AgregaSlider(3, "Amplitud", 10, 0, 100);
            AgregaSlider(4, "GradosAvance", 2, 1, 90);
            AgregaSlider(5, "Veloz", 2, 1, 90);
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, ((Fader_Brillo1.Location.Y + Fader_Brillo1.Height) + 10));
            Btn_Direccion.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 30) * porcentajeX), Convert.ToInt16(50 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            #region Sliders
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderCantidad;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderSize;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderAmplitud;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderGradosAvance;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEspacial.FaderSpeed;
            #endregion

            PaletaColor1Ajedrez.Invalidate();
            Btn_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(Convert.ToInt16((SliderA[0].Location.X + SliderA[0].Width) + 10) * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Refresh_Cb_Sel_Figura();

            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16((1000 * porcentajeX))), Convert.ToInt16(1000 * porcentajeY));
            
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Text = "";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            rb3DX.Text = "";
            rb3DY.Text = "";
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            On_Paleta();
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
