using System;
using System.Windows.Forms;
using System.Drawing;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : System.Windows.Forms.Form
    {
        private void CargarDatosSeno()
        {
            this.RefrescaRGBW1();
            this.Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.ImprimeBtnSeno();

            this.PaletaColor2Ajedrez.Invalidate();
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
            this.On_Paleta();

            this.AgregaSlider(00, "Alto", 4, 1, 100);
            this.AgregaSlider(01, "Ancho", 4, 1, 100);
            this.AgregaSlider(02, "Dist", 3, 0, 100);
            this.AgregaSlider(03, "Frec", 1, 0, 100);
            this.AgregaSlider(04, "Fade", 1, 0, 100);
            this.AgregaSlider(05, "Acel", 0, 0, 100);

            
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * this.porcentajeX), Convert.ToInt16(50 * this.porcentajeY));
            this.Chk_Rnm_Color.Text = "Random Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width+10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));

            this.Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.With_Seno;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Pitch;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet;
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.ColorTableSeno[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerSeno.Total_Color_Seno-1];

            this.Refresh_Cb_Sel_Figura();
            this.Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
        }

        private void CargarDatosPing()
        {
            this.RefrescaRGBW1();
            this.Flag_UnaVez = false;
            this.Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
            this.On_Paleta();
            this.Fader_Speed.Maximum = 10000;
            this.Fader_Speed.Minimum = 0;
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Off_Botones();
            
            this.AgregaSlider(00, "Alto", 4, 1, 100);
            this.AgregaSlider(01, "Ancho", 4, 1, 100);
            this.AgregaSlider(02, "Cantidad", 10, 1, 100);
            this.AgregaSlider(03, "Fade", 1, 0, 100);

            this.Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
 
            this.PaletaColor2Ajedrez.Invalidate();
            
            this.Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            
            this.Refresh_Cb_Sel_Figura();
            this.Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init=false;
            this.CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
        }

        private void CargarDatosEQ()
        {
            this.RefrescaRGBW1();
            this.Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.ImprimeBtnEQ();
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
            this.On_Paleta();
            
            this.Fader_Speed.Maximum = 10000;
            this.Fader_Speed.Minimum = 0;
            
            this.AgregaSlider(00, "Alto", 20, 1, 100);
            this.AgregaSlider(01, "Ancho", 4, 1, 100);

            this.Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16((this.SliderA[0].Location.X + this.SliderA[0].Width + 30) * this.porcentajeX), Convert.ToInt16(50 * this.porcentajeY));
            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));

            this.Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.Height_Eq;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.With_Eq;
            this.PaletaColor2Ajedrez.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerEq.ColorTableEq;
            
            this.Refresh_Cb_Sel_Figura();
            this.Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.PaletaColor2Ajedrez.Invalidate();
        }

        private void CargarDatosExplosion()
        {
            this.RefrescaRGBW1();
            this.Select_Angulo.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Btn_TextAngulo.Location = new System.Drawing.Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
            this.Fader_Speed.Location = new System.Drawing.Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height + 10);
            this.On_Paleta();

            this.AgregaSlider(00, "Cantidad", 20, 1, 100);
            this.AgregaSlider(01, "Gravedad", 15, 1, 100);
            this.AgregaSlider(02, "Pasos", 15, 1, 100);
            this.AgregaSlider(03, "Longitud", 15, 1, 100);
            this.AgregaSlider(04, "Tamaño", 15, 1, 100);
            this.AgregaSlider(05, "Fade", 1, 0, 100);
            this.AgregaSlider(06, "Explo", 1, 1, 10);
            this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles;
            this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity;
            this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step;
            this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length;
            this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo;
            this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones;
            
            this.Btn_Direccion_8_1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Chk_Rnm_Color.Text = "Fade Color";
            this.Chk_Rnm_Color.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));
            this.Cb_Figura.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 10) * this.porcentajeX), Convert.ToInt16(10 * this.porcentajeY));

            this.PaletaColor2Ajedrez.Invalidate();

            this.Btn_Load1.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Txt_Text.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Chk_Captura_Pantalla.Location = new System.Drawing.Point(Convert.ToInt16(Convert.ToInt16(this.SliderA[0].Location.X + this.SliderA[0].Width + 210) * this.porcentajeX), Convert.ToInt16(500 * this.porcentajeY));
            this.Btn_Fuente.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.Refresh_Cb_Sel_Figura();
            this.Btn_GifUpDwn.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Lbl_Sentido.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lblinvertir.Text = "Invertir";
            this.lblinvertir.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.lbldoblar.Text = "Doblar";
            this.lbldoblar.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.LblPulso1.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.rb3DNormal.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DX.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.rb3DXY.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.CbTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.BtnTipoFade.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.Btn_vaiven.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
            this.lbl_grados.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.btnefx.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));

            this.panelBtnsColortext.Location = new System.Drawing.Point(Convert.ToInt16(1000 * this.porcentajeX), Convert.ToInt16(1000 * this.porcentajeY));
        }
    }
}
