/*
 * Three loaders of the same form each prepare its shared controls for one effect: petals,
 * hurricane or radar. Each one refreshes the RGBW state, defines captioned sliders through
 * AgregaSlider, and fills those sliders from the settings of the selected layer on the current
 * button. It then moves every control. Controls an effect uses are placed relative to
 * Fader_Brillo1 or SliderA[0], and the rest go to a common parking point at the scaled position
 * (1000, 1000). Placements that read another control's Location depend on that control being
 * positioned earlier in the same method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {

        /// <summary>
        /// Sets the form up for the petal effect. It uses nine sliders (indexes 0 to 8), all four
        /// 3D radio buttons including XY, and panelrgbw, and parks Lbl_Sentido, Btn_GifUpDwn and
        /// the other optional controls.
        /// </summary>
        private void CargarDatosPetalos()
        {
            

            RefrescaRGBW1();

            #region angulo
            // The angle selector takes the parking X of 1000 × porcentajeX but a fixed Y of 10 ×
            // porcentajeY. With porcentajeX = 1.2 and porcentajeY = 1.5 it lands at (1200, 15).
            // Convert.ToInt16 throws OverflowException if a scaled value leaves the Int16 range,
            // which for the factor 1000 means a scale above 32.767.
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            // Copies the position just given to Select_Angulo, so the text button sits exactly on
            // the selector. It must stay after that assignment or it would pick up the selector's
            // previous location.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion

            On_Paleta();
            // Each call passes a SliderA index, a caption and three numbers. The index is all that
            // ties a caption to the layer field read back in the sliders region below, so a
            // caption and its field must move together. Here "Giro" at index 6 is filled from
            // FaderWalk, while "Girar" at index 8 is filled from FaderGiro.
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Cantidad", 2, 1, 60);
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Grueso", 1, 1, 100);
            AgregaSlider(5, "Factor", 0, 1, 100);
            AgregaSlider(6, "Giro", 1, 0, 100);
            AgregaSlider(7, "Distor", 1, 0, 500);
            AgregaSlider(8, "Girar", 0, -90, 90);




            // The speed fader keeps Fader_Brillo1's X and goes 10 unscaled pixels below it. With
            // Fader_Brillo1 at Y 40 and height 30, Fader_Speed gets Y 80.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            // Both direction buttons and Chk_Rnm_Color are parked at the scaled point (1000,
            // 1000), the same point every left-out control in these loaders shares.
            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));




            #region sliders 

            // Fade is read from the layer object itself, while every other value comes from
            // LayerAjedrez.LyrAj2.LayerPetalos of that same layer. The layer is
            // lyrUser[VariablesGlobal.No_Layer_Selected] of the button at pantalla1.No_Boton.
            // These assignments run after the AgregaSlider calls, so the stored values are what
            // the sliders end up holding.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.Factor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderWalk;
            SliderA[7].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor;
            SliderA[8].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro;

            #endregion





            // Invalidate only queues a repaint of the palette control. The paint itself runs later
            // on the UI message loop and sees whatever state exists at that moment.
            PaletaColor2Ajedrez.Invalidate();








            // Btn_Figura, Cb_Figura, Btn_Load1, Txt_Text, Chk_Captura_Pantalla and Btn_Fuente are
            // all parked, and Refresh_Cb_Sel_Figura runs only after Cb_Figura has been moved.
            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura();



            // In this loader Btn_GifUpDwn and Lbl_Sentido are parked, whereas the hurricane and
            // radar loaders place them on a row beside SliderA[0].
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Lbl_Sentido.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            

            // lblinvertir and lbldoblar get their captions even though both are moved to the
            // parking point in each loader.
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // The 3D radio buttons form a column to the right of SliderA[0]. Its right edge plus
            // 60 is converted to Int16, then scaled and converted again. With the slider at X 20
            // and width 200, 280 × porcentajeX 1.25 gives X 350, and Y steps through 70, 90, 110
            // and 130 scaled units. The X uses SliderA[0] as it stands after the AgregaSlider
            // calls above.
            rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(130 * porcentajeY));

            // Checks the radio button matching the stored TypeVision, re-reading the full layer
            // path for each comparison. Any value other than Normal, Tresdx or Tresdy falls
            // through to rb3DXY.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision == Numerador.TypeTresd.Normal)
            {
                rb3DNormal.Checked = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdx)
            {
                rb3DX.Checked = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.TypeVision == Numerador.TypeTresd.Tresdy)
            {
                rb3DY.Checked = true;
            }
            else
            {
                rb3DXY.Checked = true;
            }

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // panelrgbw sits under Fader_Brillo1 at its Y plus twice its height minus 10. Y 40 and
            // height 30 give Y 90, while the X stays unscaled and equal to the fader's.
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height - 10);
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));



        }//fin carga

        /// <summary>
        /// Sets the form up for the hurricane effect. It uses eight sliders (0 to 7) and three 3D
        /// radio buttons, and places Lbl_Sentido and Btn_GifUpDwn on a row beside the first slider.
        /// </summary>
        private void CargarDatosHuracan()
        {
            

            RefrescaRGBW1();

            #region angulo
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion


            
            // Slider 4 "Pasos" is filled from Pasos, 5 "Ancho" from FaderGrosor, 6 "Acercar" from
            // SlidRadio and 7 "Distorsion" from Distor. PosX and PosY pass 1 as their second
            // number, where the petal loader passes 0.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Cantidad", 5, 1, 30);
            AgregaSlider(2, "PosX", 50, 1, 100);
            AgregaSlider(3, "PosY", 50, 1, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "Ancho", 1, 1, 100);
            AgregaSlider(6, "Acercar", 0, 0, 500);
            AgregaSlider(7, "Distorsion", 0, 0, 360);


            // Same rule as the other loaders: Fader_Speed sits 10 pixels below Fader_Brillo1 with
            // the same X.
            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));




            #region sliders 

            // Values come from LayerHuracan of the selected layer, and the "Cantidad" slider is
            // filled from TotalElem.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor;
            SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio;
            // Distor is the only value here that needs an explicit (int) cast to reach the slider.
            // If it holds a fraction, the cast drops it toward zero, so 45.8 becomes 45.
            SliderA[7].Value = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.Distor;

            #endregion





            PaletaColor2Ajedrez.Invalidate();








            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Refresh_Cb_Sel_Figura();



            // Btn_GifUpDwn goes 98 units and Lbl_Sentido 60 units right of SliderA[0]'s right
            // edge, both at scaled Y 38, so the label sits 38 unscaled units left of the button.
            // With the slider at 20, width 200 and porcentajeX 1, the button gets X 318 and the
            // label X 280.
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98) * porcentajeX), Convert.ToInt16(38 * porcentajeY));

  
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(38 * porcentajeY));


            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // The X and Y radio captions are set here, while the petal loader leaves whatever
            // captions these buttons already carry.
            rb3DX.Text = "3D X";
            rb3DY.Text = "3D Y";
            // The three radio buttons use the same column formula as the petal loader, at scaled Y
            // 70, 90 and 110.
            rb3DNormal.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(70 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(90 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            // rb3DXY is parked: the hurricane has no XY view.
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));


            // Any TypeVision other than Normal or X, such as TresDY, checks rb3DY.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.TypeVision == Numerador.TypeTresd.Normal)
            {
                rb3DNormal.Checked = true;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerHuracan.TypeVision == Numerador.TypeTresd.Tresdx)
            {
                rb3DX.Checked = true;
            }
            else
            {
                rb3DY.Checked = true;
            }

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            // On_Paleta is called here after all slider and layout work, whereas the petal loader
            // calls it before adding any slider.
            On_Paleta();

            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));






        }//fin carga
       
        /// <summary>
        /// Sets the form up for the radar effect with six sliders (0 to 5). Every 3D radio button
        /// is parked, and no TypeVision is read, so their checked state is left as it was.
        /// </summary>
        private void CargarDatosRadar()
        {
             
            RefrescaRGBW1();

            #region angulo
            Select_Angulo.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(10 * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            #endregion


          
            // Reuses the first six captions of the hurricane loader. Cantidad's last number is 50
            // instead of 30, Ancho's first number is 2 instead of 1, and PosX and PosY pass 0 as
            // the petal loader does.
            AgregaSlider(0, "Fade", 5, 0, 100);
            AgregaSlider(1, "Cantidad", 5, 1, 50);
            AgregaSlider(2, "PosX", 50, 0, 100);
            AgregaSlider(3, "PosY", 50, 0, 100);
            AgregaSlider(4, "Pasos", 1, 0, 100);
            AgregaSlider(5, "Ancho", 2, 1, 100);




            Fader_Speed.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);

            Btn_Direccion.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));




            #region sliders 

            // Fed from LayerRadar of the selected layer. No SliderA index above 5 is given a value
            // in this loader.
            SliderA[0].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.TotalElem;
            SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidX;
            SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidY;
            SliderA[4].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.Pasos;
            SliderA[5].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor;


            #endregion





            PaletaColor2Ajedrez.Invalidate();








            Btn_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Cb_Figura.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            Btn_Load1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Txt_Text.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            Btn_Fuente.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));



            Refresh_Cb_Sel_Figura();



            // Same placement of Btn_GifUpDwn and Lbl_Sentido beside SliderA[0] as in the hurricane
            // loader, computed from the radar's own slider 0.
            Btn_GifUpDwn.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 98) * porcentajeX), Convert.ToInt16(38 * porcentajeY));
            
            Lbl_Sentido.Text = "Sentido";
            Lbl_Sentido.Location = new Point(Convert.ToInt16(Convert.ToInt16(SliderA[0].Location.X + SliderA[0].Width + 60) * porcentajeX), Convert.ToInt16(38 * porcentajeY));

            

            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            

            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            
            LblPulso1.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // All four 3D radio buttons go to the parking point, so radar shows no 3D choice at
            // all.
            rb3DNormal.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DX.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            rb3DXY.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));

            CbTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            BtnTipoFade.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
           
            Btn_vaiven.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            lbl_grados.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            btnefx.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
            // On_Paleta runs after all placements, just before panelBtnsColortext is parked,
            // matching the hurricane loader's order.
            On_Paleta();
            panelBtnsColortext.Location = new Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }
    }
}
