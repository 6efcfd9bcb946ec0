/*
 * Switches the effect editors of two panels between the Color Change and Cargar Imagen modes: the
 * unsuffixed controls are bound to pantalla1, and the "2" or "B" controls to pantalla2. Each
 * Select method clears that panel's GIF images, finds the selected layer through
 * lstBtns[No_Boton].lyrUser[layer index], and passes it to MetodosAgregarEfectos. SelectColorFade
 * does the same for the first panel but attaches a PWM effect. Each CargarDatos method sets the
 * effect button caption, places the controls its mode uses, sends the unused ones to the shared
 * scaled point (1000, 1000), and loads the palette's ColorSet from that layer. Every scaled
 * position multiplies a design coordinate by porcentajeX or porcentajeY.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using GRAFICODISPLAY;
using ALVEREN;
using EVVAVEL;
using System.Net.NetworkInformation;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
     /// <summary>
     /// Lays out panel 1 for Color Change and shows the selected layer's latest color table. All
     /// steps run inside one try block with an empty catch. The first exception therefore skips
     /// every later placement without a message, and the panel is left partly arranged.
     /// </summary>
     private void CargarDatosColorChange()
     {
         try
         {
             // Runs before the caption and the placements below, so any position it sets on a
             // control that is also placed here is overwritten.
             RefrescaRGBW1();
             btnEff1.Text = "Color Change";
             
                
                // In Color Change mode the speed fader covers 0 to 10000. Image mode does not set
                // this range; it sends the fader to the scaled (490, 500) point.
                Fader_Speed.Maximum = 10000;
                Fader_Speed.Minimum = 0;
                // Convert.ToInt16 rounds the scaled float to the nearest value, with ties going to
                // even, and throws OverflowException above 32767, which the empty catch absorbs.
                // With porcentajeX 1.25 and porcentajeY 0.8 this gives (1250, 8).
                this.Select_Angulo.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
                // Btn_TextAngulo is stacked exactly on Select_Angulo. It must be placed after it
                // because it reads Select_Angulo's new location.
                this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
                // Puts the speed fader under Fader_Brillo1, overlapping its bottom by 10 pixels. A
                // brightness fader at Y 40 with height 120 puts the speed fader at Y 150.
                this.Fader_Speed.Location = new Point(this.Fader_Brillo1.Location.X, this.Fader_Brillo1.Location.Y + this.Fader_Brillo1.Height - 10);
                // Called before the Btn_Borrar placement, which reads PaletaColor1's location and
                // height as they stand after this call.
                On_Paleta();
                // Scaled (1000, 1000) is the single point that receives every control this mode
                // does not use. With porcentajeX and porcentajeY at 1.0 that is pixel (1000,
                // 1000).
                this.Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Off_Botones();
                // The text, load and capture controls share the scaled (490, 500) point in this
                // mode. With porcentajeX 0.75, 490 × 0.75 = 367.5, which ToInt16 rounds to 368,
                // the even neighbour.
                this.Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                this.Btn_Figura.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Cb_Figura.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Txt_Text.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                // Right-aligns the erase button inside Panel_Edit_Efect with a 4 pixel margin and
                // places it 4 pixels below the palette. A panel 300 wide, a button 60 wide and a
                // palette at Y 100 with height 50 give (236, 154).
                this.Btn_Borrar.Location =
                new Point(Panel_Edit_Efect.Width - Btn_Borrar.Width - 4, PaletaColor1.Location.Y + PaletaColor1.Height + 4);
                this.Btn_Load1.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                this.Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                // Shows the last entry of the layer's ColorTableChange, at index Total_Change - 1.
                // If Total_Change is 0 the index is -1 and the lookup throws. The catch swallows
                // it, so the audio, GIF and later controls keep their previous positions.
                PaletaColor1.ColorSet =
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change - 1];
                // Makes the palette repaint with the color set just assigned.
                PaletaColor1.Invalidate();

                /************Efecto de Audio*************/
                Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6, comboEffect1.Location.Y);
                // The audio buttons follow comboEffect1 in a row: ActiveAudio 6 pixels to its
                // right, and OpenAudio 3 pixels after ActiveAudio. With the combo at X 10 and
                // width 150, and ActiveAudio 30 wide, they land at X 166 and X 199. OpenAudio must
                // come second because it reads ActiveAudio's new location.
                Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width + 3, Btn_ActiveAudio.Location.Y);
                /************Efecto Gif UpDwn*************/
                Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                // The captions of both labels are reset even though the labels are then sent to
                // the unused point.
                lblinvertir.Text = "Invertir";
                lblinvertir.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lbldoblar.Text = "Doblar";
                lbldoblar.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                LblPulso1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DNormal.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DX.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DXY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                CbTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                // BtnMsico, Cb_EfectMosaico, Btn_vaiven and lbl_grados have no place in Color
                // Change mode and join the other controls at the unused point.
                BtnMsico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lbl_grados.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                btnefx.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                // panelBtnsColortext and the ajedrez controls are placed last. If any earlier line
                // throws, they stay wherever they were before.
                panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

         }catch {}
     }
     /// <summary>
     /// Attaches the Chgd effect to the selected layer of panel 2. It clears panel 2's GIF images,
     /// then passes pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2] to AgregaEfxChgd. There
     /// is no try block, so an out-of-range button or layer index reaches the caller.
     /// </summary>
     private void SelectColorChangeB()
     {
            LimpiarImagenesGifImagenB();
         MetodosAgregarEfectos.AgregaEfxChgd(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);


     }
     /// <summary>
     /// Panel 2 counterpart of CargarDatosColorChange. It uses the "2" and "B" controls, pantalla2
     /// and No_Layer_Selected2, with the same sizes and offsets, and the same empty catch that
     /// stops the layout at the first exception.
     /// </summary>
     private void CargarDatosColorChangeB()
     {
         try
         {
             // Runs before any placement, so positions set below replace any it gives to the same
             // controls.
             RefrescaRGBW2();
             btnEff2.Text = "Color Change";
         
                Fader_Speed2.Maximum = 10000;
                Fader_Speed2.Minimum = 0;
                // Uses the same scaled (1000, 10) position as panel 1. Btn_TextAngulo2 then copies
                // it and must stay after it.
                this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
                this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);
                // Places the speed fader under Fader_Brillo2 with the same 10 pixel overlap used
                // on panel 1.
                this.Fader_Speed2.Location = new Point(this.Fader_Brillo2.Location.X, this.Fader_Brillo2.Location.Y + this.Fader_Brillo2.Height - 10);
                On_Paleta2();
                Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Off_Botones2();
                Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Btn_Figura2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Cb_Figura2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Txt_Text2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                // Right-aligned in Panel_Edit_Efect2 with a 4 pixel margin, 4 pixels under
                // PaletaColor2. It reads the palette as positioned after On_Paleta2 above.
                Btn_Borrar2.Location =
                new Point(Panel_Edit_Efect2.Width - Btn_Borrar2.Width - 4, PaletaColor2.Location.Y + PaletaColor2.Height + 4);
                Btn_Load2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                 // Uses the same Total_Change - 1 indexing on pantalla2's layer. A count of 0
                 // throws here and skips every placement that follows.
                 PaletaColor2.ColorSet =
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.ColorTableChange[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change - 1];
                PaletaColor2.Invalidate();

                /************Efecto de Audio*************/
                Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
                // The panel 2 audio buttons follow comboEffect2 with the same 6 and 3 pixel gaps,
                // so ActiveAudioB must be placed first.
                Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
                /************Efecto Gif UpDwn*************/
                Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                // The panel 2 GIF and 3D controls have no role in Color Change and are sent to the
                // unused point.
                Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                LblPulso2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DX2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DXY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lbl_grados2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnefx2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lblinvertir2.Text = "Invertir";
                lblinvertir2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lbldoblar2.Text = "Doblar";
                lbldoblar2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));


                // panelBtnsColortext2 and the panel 2 ajedrez controls are placed last and are
                // skipped whenever an earlier step throws.
                panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            }
            catch { }
     }

        /// <summary>
        /// Attaches the image effect to panel 1's selected layer. It clears panel 1's GIF images,
        /// then hands pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected] to AgregaEfxImagen.
        /// </summary>
        private void SelectCargarImagen()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxImagen(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);


        }
        /// <summary>
        /// Lays out panel 1 for Cargar Imagen. Unlike the Color Change layout it has no try block,
        /// so an overflow in ToInt16 or a bad button or layer index reaches the caller. Controls
        /// placed before the failure keep their new positions.
        /// </summary>
        private void CargarDatosImagen()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Cargar Imagen";
            // The angle selector moves to scaled X 300 instead of 1000. With porcentajeX 1.5 that
            // is X 450, and Btn_TextAngulo follows it again.
            this.Select_Angulo.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
                this.Btn_TextAngulo.Location = new Point(this.Select_Angulo.Location.X, this.Select_Angulo.Location.Y);
                On_Paleta();
                Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Off_Botones();
                // The speed fader and the erase button go to the (490, 500) point. They are no
                // longer placed relative to the brightness fader and the palette as in Color
                // Change.
                this.Fader_Speed.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                this.Btn_Borrar.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                // The load button gets a working position at scaled (20, 220). With porcentajeX
                // 1.0 and porcentajeY 0.8 it sits at (20, 176).
                Btn_Load1.Location = new Point((int)Convert.ToInt16(20f * porcentajeX), (int)Convert.ToInt16(220f * porcentajeY));
                Txt_Text.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
                Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                // The palette shows the layer's LayerImage.ColorImagen instead of a color-change
                // table, so there is no Total_Change index to go out of range.
                PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerImage.ColorImagen;

                /************Efecto de Audio*************/
                Btn_ActiveAudio.Location = new Point(1000, 1000);
                // Both audio buttons take the raw point (1000, 1000) without scaling, so unlike
                // the other unused controls their position ignores porcentajeX and porcentajeY.
                Btn_OpenAudio.Location = new Point(1000, 1000);
                /************Efecto Gif UpDwn*************/
                Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                LblPulso1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                // This panel 1 method also moves panel 2's GIF controls (Btn_GifUpDwnB,
                // Lbl_SentidoB and LblPulso2), so entering image mode on panel 1 relocates them
                // too.
                Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                LblPulso2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DNormal.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DX.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                rb3DXY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                CbTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                // BtnMsico, Cb_EfectMosaico, Btn_vaiven, lbl_grados and btnefx join the unused
                // point, as in Color Change.
                BtnMsico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                lbl_grados.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

                btnefx.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

              

                // The text color panel and the ajedrez controls are placed last. With no catch,
                // they are reached only if every earlier step succeeds.
                panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
                btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
        }

        /// <summary>
        /// Panel 2 counterpart of SelectCargarImagen. It clears the B set of GIF images and passes
        /// pantalla2's selected layer, indexed by No_Layer_Selected2, to AgregaEfxImagen.
        /// </summary>
        private void SelectCargarImagenB()
        {
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxImagen(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);


        }
        /// <summary>
        /// Panel 2 counterpart of CargarDatosImagen, also without a try block. It does not move
        /// Btn_GifUpDwnB, Lbl_SentidoB or LblPulso2; the panel 1 image layout does that.
        /// </summary>
        private void CargarDatosImagenB()
        {
            RefrescaRGBW2();
            btnEff2.Text = "Cargar Imagen";
            // Same scaled X 300 as panel 1's image layout. Btn_TextAngulo2 reads the new location,
            // so it must stay after this line.
            this.Select_Angulo2.Location = new Point((int)Convert.ToInt16(300f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            this.Btn_TextAngulo2.Location = new Point(this.Select_Angulo2.Location.X, this.Select_Angulo2.Location.Y);
            On_Paleta2();
            Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Off_Botones2();
            // As on panel 1, the speed fader and erase button go to the (490, 500) point in image
            // mode.
            this.Fader_Speed2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            this.Btn_Borrar2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            // The load button for panel 2 gets the same scaled (20, 220) working position as panel
            // 1's.
            Btn_Load2.Location = new Point((int)Convert.ToInt16(20f * porcentajeX), (int)Convert.ToInt16(220f * porcentajeY));
            Txt_Text2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(490f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Reads LayerImage.ColorImagen of pantalla2's selected layer. No Invalidate call
            // follows this assignment here.
            PaletaColor2.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerImage.ColorImagen;

            /************Efecto de Audio*************/
            Btn_ActiveAudioB.Location = new Point(1000, 1000);
            // The panel 2 audio buttons also use the unscaled (1000, 1000) point.
            Btn_OpenAudioB.Location = new Point(1000, 1000);
            // The panel 2 3D and fade controls are moved to the scaled unused point.
            rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            // BtnMsico2 and Cb_EfectMosaico2 are moved in this image layout, while the panel 2
            // Color Change layout leaves them where they are.
            BtnMsico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbl_grados2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            // The label captions are restored before the labels are moved to the unused point,
            // matching the panel 2 Color Change layout.
            btnefx2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lblinvertir2.Text = "Invertir";
            lblinvertir2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            lbldoblar2.Text = "Doblar";
            lbldoblar2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));



            // The panel 2 text color panel and ajedrez controls come last and are reached only if
            // no earlier step throws.
            panelBtnsColortext2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
        }

        /// <summary>
        /// Attaches the PWM effect to panel 1's selected layer. It clears panel 1's GIF images
        /// first, using the same indexing as SelectCargarImagen. It differs from that method only
        /// in the MetodosAgregarEfectos call, and any bad index reaches the caller.
        /// </summary>
        private void SelectColorFade()
        {
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxPWM(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);


        }

    }
}
