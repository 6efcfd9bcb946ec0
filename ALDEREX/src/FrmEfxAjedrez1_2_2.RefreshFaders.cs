/*
 * Converts the fader settings of the selected chess-effect layer into working values scaled to the
 * selected matrix, copies stored values back into sliders and text boxes, and lays out the slider
 * and palette controls. Every method reaches the same layer record through
 * VariablesGlobal.MtcsTrabajo.pantalla2, indexed by No_Boton and No_Layer_Selected2, so both
 * indices must be valid before any of them runs. The explosion, orbit, objects and radar refreshes
 * write derived values into that record, while the petal and RGBW refreshes read from it into
 * controls. AgregaSlider creates sliders on demand and stacks each one below the previous one, so
 * sliders must be added in index order.
 */
using System;
using System.Drawing;
using System.Drawing;
using System.Windows.Forms;
using PANTA_LAYER;
using LAYERDATOS;
using ALVEREN;
using EVVAVEL;

namespace ALDEREX {
    public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form {
         public void RefreshValueFaderExplosion() {
            // Gravity is a plain float division with no lower bound, unlike the integer values
            // below; for example, a fader of 33 gives 33 / 3.3 = 10.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Gravity = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity / 3.3f;
            
            // The int cast truncates toward zero: a fader of 7 gives 1.75, stored as 1, and a
            // fader of 3 gives 0.75, stored as 0, which the next check raises to 1.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length / 4.0f);            
            // Only an exact 0 is replaced, so any fader below 4 ends up as a length of 1.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length == 0)
              VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = 1;
            
            // Fader_Size_Explo is a percentage of the shorter matrix side. On a 32x16 matrix, 50
            // gives 50 / 100 * 16 = 8. When width equals height, the else branch uses the width,
            // which gives the same result.
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
              VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo / 100.0f * VariablesGlobal.GetMatrixHeightSelected());
            else
              VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo / 100.0f * VariablesGlobal.GetMatrixWidthSelected());
            
            // Small percentages truncate to 0, for example 5% of 16 = 0.8, giving 0. They are
            // raised to 1 here.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo == 0)
              VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = 1;

            // A divisor of 8: a fader of 15 gives 1.875, stored as 1, and any fader below 8
            // truncates to 0 and is then set to 1 by the next check.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step / 8.0f);
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step == 0)
              VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = 1;                    
         }
         public void RefreshValueFaderOrbita() {
             // SlidX and SlidY are percentages of the matrix width and height. SlidX 50 on a
             // 32-wide matrix gives PosX 16. There is no floor here, so 0 stays 0.
             VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidX / 100.0f * VariablesGlobal.GetMatrixWidthSelected());
             VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidY / 100.0f * VariablesGlobal.GetMatrixHeightSelected());                                                        
         }
         public void RefreshValueFaderObjetosInOut() {
             // Fader_Step is a percentage of a quarter of the matrix width. For width 64 and fader
             // 50, this is 0.5 * 16 = 8. A width of 8 or less makes any fader of 50 or less
             // truncate to 0.
             VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step / 100.0f * (float)(VariablesGlobal.GetMatrixWidthSelected() / 4.0f));
             if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio == 0) VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = 1;
             // StepObjetos is copied after the zero check, so it receives the corrected value and
             // is never 0 when Step_Promedio was.
             VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio;      
         }
         /// <summary>
         /// Works in the opposite direction from the other refreshes: the stored petal SlidX/SlidY
         /// values are pushed into sliders 2 and 3. The null checks skip sliders that AgregaSlider
         /// has not created yet.
         /// </summary>
         public void RefreshValueFaderPetalos() {
             if (SliderA[2] != null) SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidX;
             if (SliderA[3] != null) SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidY;
         }
         public void RefreshValueFaderRadar() {
            // Same percentage-to-position mapping as the orbit refresh, applied to the radar
            // layer's centre.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidX / 100.0f * VariablesGlobal.GetMatrixWidthSelected());
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidY / 100.0f * VariablesGlobal.GetMatrixHeightSelected());            
         }
         
        
        /// <summary>
        /// Puts panelrgbw below Fader_Brillo1, leaving one extra fader height plus 12 px, then puts
        /// the palette under the panel. The panel must be placed first because the palette's
        /// position is read from it.
        /// </summary>
        private void On_Paleta() { 
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height + 12);                
            // Convert.ToInt16 rounds a fractional product rather than truncating it, and throws
            // OverflowException if the scaled value passes 32767.
            PaletaColor2Ajedrez.Size = new Size((int)Convert.ToInt16(panelrgbw.Width * porcentajeX), (int)Convert.ToInt16(110 * porcentajeY));                                   
            PaletaColor2Ajedrez.Location = new Point(panelrgbw.Location.X, Convert.ToInt16(5*porcentajeY) + panelrgbw.Location.Y + panelrgbw.Height);            
        }    
        
        private void RefrescaRGBW1() {  
           // One-way display: the four stored channel values are written as text. Nothing here
           // parses the text boxes back into the layer.
           redrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.red.ToString();
           greenrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.green.ToString();
           bluergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.blue.ToString();
           whitergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.white.ToString();
        }
               
        private void Off_Botones() {
           // Moves the button to the scaled point (1000, 1000) instead of changing Visible. The
           // button stays enabled and keeps its other properties.
           Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// The first call for an index creates the slider, attaches SliderA_Scroll and adds it to
        /// Panel_Edit_Efect. Later calls reuse the same instance, so the handler is attached only
        /// once and only the properties below are refreshed.
        /// </summary>
        private void AgregaSlider(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor) {
            if (SliderA[No_Slider] == null) {
                SliderA[No_Slider] = new Deslizable();
                SliderA[No_Slider].Scroll += new EventHandler(this.SliderA_Scroll);
                this.Panel_Edit_Efect.Controls.Add(SliderA[No_Slider]);
            }
            SliderA[No_Slider].Height = 20;
            SliderA[No_Slider].BackColor = Color.Transparent;
            SliderA[No_Slider].TextLabel = label;
            // Minimum and Maximum are assigned before Value, so DataIn is checked against the new
            // range, not whatever range the slider held before this call.
            SliderA[No_Slider].Minimum = MinimoValor;
            SliderA[No_Slider].Maximum = MaximoValor;
            SliderA[No_Slider].Value = DataIn;
            // Stores the array index on the slider itself, so code that receives only the control
            // can find which SliderA entry it is.
            SliderA[No_Slider].NumSlider = No_Slider;
            int LocX = 10;
            int EspacioS = 4;
            if (No_Slider == 0) {
                // The first slider sits at y = 20 + 4 = 24, with an x inset of 10.
                SliderA[No_Slider].Location = new Point(LocX, 20 + EspacioS);
            } else {
                // Each later slider starts 4 px below the bottom of the one before it. With height
                // 20, slider 1 lands at 48 and slider 2 at 72. This reads SliderA[No_Slider - 1],
                // so that slider must already exist.
                int LocY = SliderA[No_Slider - 1].Location.Y + SliderA[No_Slider - 1].Height + EspacioS;
                // A slider whose top would fall within 20 px of the panel's bottom is not moved. A
                // new slider then keeps the default Location, a reused one keeps its previous
                // Location, and the next slider is stacked from that position.
                if (LocY - EspacioS < Panel_Edit_Efect.Height-20){
                    SliderA[No_Slider].Location = new Point(LocX, LocY);                    
                }
            }
        }         
    }
}
