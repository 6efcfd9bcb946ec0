/*
 * Lays out the effect-editing controls of FrmEfxAjedrez1_2_2 for two effect modes and loads the
 * selected layer's saved fader values into the sliders. Both methods run the same sequence: call
 * RefrescaRGBW1, place the controls, build the sliders with AgregaSlider, and copy values from the
 * layer chosen by pantalla2.No_Boton and VariablesGlobal.No_Layer_Selected2. They then invalidate
 * the palette, call Refresh_Cb_Sel_Figura and On_Paleta, and finally place panelBtnsColortext.
 * CargarDatosRelleno fills eight sliders from LayerRelleno, while CargarDatosAcercamiento fills
 * five from LayerObjetoZoom. Most controls a mode does not use are moved to one shared point
 * scaled by porcentajeX and porcentajeY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RCLightningWifiLib;

namespace ALDEREX
{
  public partial class FrmEfxAjedrez1_2_2 : Form
    {
      /// <summary>
      /// Configures the form for the fill mode: eight sliders fed from the selected layer's
      /// LayerRelleno, with the delete button under the color palette and the speed fader tucked
      /// against the brightness fader.
      /// </summary>
      void CargarDatosRelleno()
      {
          this.RefrescaRGBW1();
 
       
          // Convert.ToInt16 rounds a fractional product and throws OverflowException past 32767,
          // so this point stays valid only while porcentajeX and porcentajeY stay below about
          // 32.7; for example, 1.25 gives X = 1250. Every control given this expression lands on
          // the same point, stacked over the others.
          this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
          this.Btn_TextAngulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          // All AgregaSlider calls for indices 0 to 7 come before any SliderA[i].Value assignment
          // below, so each slider is set up before a stored value is written into it.
          this.AgregaSlider(0, "Fade", 0, 0, 100);

          // The label "Giro" is used here and again at index 6, but with different ranges: this
          // one is fed from Faderrotar and index 6 from FaderGiro.
          this.AgregaSlider(1, "Giro", 0, -100, 100);

          this.AgregaSlider(2, "RotX", 0, -100, 100);

          this.AgregaSlider(3, "RotY", 0, -100, 100);

          this.AgregaSlider(4, "Pixel", 1, 1, 1000);

          this.AgregaSlider(5, "Factor", 1, 1, 500);

          this.AgregaSlider(6, "Giro", 0, -800, 800);

          this.AgregaSlider(7, "Pasos", 1, 1, 100);


          // Right-aligns the button inside Panel_Edit_Efect with a 4 px margin and puts it 4 px
          // below the palette; for example, a panel 300 wide and a button 80 wide give X = 216.
          this.Btn_Borrar.Location = new Point((this.Panel_Edit_Efect.Width - this.Btn_Borrar.Width) - 4, this.PaletaColor2Ajedrez.Location.Y + this.PaletaColor2Ajedrez.Height + 4);
          // Subtracting 10 makes the speed fader overlap the bottom 10 px of Fader_Brillo1; for
          // example, Y = 50 and Height = 40 give 80. The zoom mode adds 10 instead and leaves a
          // gap.
          this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height) - 10);

          this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Chk_Rnm_Color.Text = "Color Fade";

          this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          // Index 0 reads FadeValor directly from the layer, while indices 1 to 7 read from
          // LayerAjedrez.LyrAj2.LayerRelleno; the same button/layer pair is looked up again on
          // every line.
          this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

          this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar;
          this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx;
          this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty;
          this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel;
          this.SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor;
          this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro;
          this.SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos;
          // Queues a repaint of the palette so it redraws for the newly loaded layer.
          this.PaletaColor2Ajedrez.Invalidate();

          // In this mode the shape button and its combo box are parked with the other unused
          // controls, while the zoom mode places them near the top at (310, 10) scaled.
          this.Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          // Called after Cb_Figura has been repositioned, so any refresh of the combo's contents
          // happens on the control at its final place.
          this.Refresh_Cb_Sel_Figura();

          this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Lbl_Sentido.Text = "Sentido";

          this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          lblinvertir.Text = "Invertir";

          lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          lbldoblar.Text = "Doblar";

          lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          // Only the X and Y radio buttons have their text cleared; rb3DNormal and rb3DXY keep
          // theirs.
          this.rb3DX.Text = "";
          this.rb3DY.Text = "";

          this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.On_Paleta();

          // Set after On_Paleta, so this position is the one that stands when the method returns,
          // whatever On_Paleta does beforehand.
          this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
      }

      /// <summary>
      /// Configures the form for the zoom mode: five sliders fed from the selected layer's
      /// LayerObjetoZoom, with the shape selector shown near the top and the speed fader placed
      /// below the brightness fader.
      /// </summary>
      void CargarDatosAcercamiento()
      {
          this.RefrescaRGBW1();


          // Only X uses the 1000 factor here; Y uses 10, so the angle selector sits at a small Y
          // offset, unlike the fill mode.
          this.Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
          // Copies the selector's already-converted location rather than recomputing it, so the
          // text button always sits exactly on Select_Angulo.
          this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);

          // Only indices 0 to 4 are built and filled here; sliders 5 to 7 are not touched by this
          // method.
          this.AgregaSlider(0, "Fade", 0, 0, 100);
          this.AgregaSlider(1, "Tam", 4, 1, 100);
          this.AgregaSlider(2, "Avance", 60, -500, 500);
          this.AgregaSlider(3, "Cantidad", 10, 1, 100);
          this.AgregaSlider(4, "Veloz", 1, 1, 100);


          // Adding 10 leaves a 10 px gap below Fader_Brillo1; for example, Y = 50 and Height = 40
          // give 100. Btn_Borrar is not repositioned in this mode.
          this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, (this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height) + 10);



          this.Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Chk_Rnm_Color.Text = "Color Fade";

          this.Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor;

          // Index 2, labelled "Avance", is fed from FaderGiroGrados, and index 4, labelled
          // "Veloz", from FaderSpeed; the labels differ from the field names.
          this.SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize;
          this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados;
          this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad;
          this.SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed;

          this.PaletaColor2Ajedrez.Invalidate();



          // The button and combo share one point at (310, 10) scaled, for example (388, 13) with
          // porcentajeX = porcentajeY = 1.25, so they overlap each other.
          this.Btn_Figura.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

          this.Cb_Figura.Location = new Point(Convert.ToInt16(310 * porcentajeX), Convert.ToInt16(10 * porcentajeY));

          this.Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Refresh_Cb_Sel_Figura();

          this.Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.Lbl_Sentido.Text = "Sentido";

          this.Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          lblinvertir.Text = "Invertir";

          lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          lbldoblar.Text = "Doblar";

          lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DX.Text = "";
          this.rb3DY.Text = "";

          this.rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

          this.On_Paleta();

          // Placed after On_Paleta for the same reason as in the fill mode: this assignment is the
          // last word on the panel's position.
          this.panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
      }
            
    }
}
