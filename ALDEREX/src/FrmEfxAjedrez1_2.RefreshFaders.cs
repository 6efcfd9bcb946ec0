/*
 * Turns the stored fader and slider values of the selected layer of the current button on
 * pantalla1 into working settings for the chess effect's explosion, orbit, objects-in/out and
 * radar sublayers. It scales them by the selected matrix's width or height and raises some zero
 * results to 1. In the other direction, it copies stored petal values into the on-screen sliders
 * and shows the RGBW channel values as text. It also positions the palette panels and the
 * direction button, and creates and stacks the sliders in Panel_Edit_Efect. Every refresh reads
 * VariablesGlobal.No_Layer_Selected and pantalla1.No_Boton, so those must point at a valid layer
 * first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
       {




        /// <summary>
        /// Uses truncating int casts. Particle_Length is fader/4, so fader 3 gives 0, which is
        /// raised to 1, and fader 10 gives 2. Particle_Step is fader/8. Gravity is the fader
        /// divided by 3.3 without truncation. Only an exact zero is replaced by 1.
        /// </summary>
        public void RefreshValueFaderExplosion()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Gravity = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity / 3.3f;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length / 4f);
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Length = 1;
            } 

            // Size_Explo is a percentage of the smaller matrix side. At 64x32 with fader 50, the
            // height branch gives 0.5*32 = 16. On a square matrix the width branch runs, which
            // gives the same value.
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo / 100f * VariablesGlobal.GetMatrixHeightSelected());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo / 100f * VariablesGlobal.GetMatrixWidthSelected());
            }

            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Size_Explo = 1;
            }

            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step / 8f);
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerExplo.Particle_Step = 1;
            }
        }
                

        /// <summary>
        /// SlidX and SlidY are percentages of the matrix width and height. For example, SlidX 25 on
        /// an 80-wide matrix gives PosX 20. The results are not raised to a minimum, so 0 stays at
        /// the edge.
        /// </summary>
        public void RefreshValueFaderOrbita()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidX / 100f * VariablesGlobal.GetMatrixWidthSelected());
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerOrbita.SlidY / 100f * VariablesGlobal.GetMatrixHeightSelected());
        }
     
        /// <summary>
        /// The step is a percentage of a quarter of the matrix width. Width 64 with Fader_Step 50
        /// gives 0.5*16 = 8, and width 64 with Fader_Step 5 gives 0.8, which truncates to 0 and is
        /// then raised to 1.
        /// </summary>
        public void RefreshValueFaderObjetosInOut()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step / 100f * (VariablesGlobal.GetMatrixWidthSelected() / 4f));

            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio = 1;
            }

            // StepObjetos starts from the same averaged step after every refresh, so any earlier
            // StepObjetos value is overwritten.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetosInOut.Step_Promedio;
        }

        /// <summary>
        /// Runs opposite to the other refreshes: stored values go into the controls. Sliders 2 and
        /// 3 exist only after AgregaSlider has created them, so a missing slider is skipped.
        /// </summary>
        public void RefreshValueFaderPetalos()
        {
            if (SliderA[2] != null)
            {
                SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidX;
            }

            if (SliderA[3] != null)
            {
                SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerPetalos.SlidY;
            }
        }

        /// <summary>
        /// Same percentage mapping as the orbit refresh, applied to the radar sublayer's stored
        /// slider values.
        /// </summary>
        public void RefreshValueFaderRadar()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.PosX = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidX / 100f * VariablesGlobal.GetMatrixWidthSelected());
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.PosY = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRadar.SlidY / 100f * VariablesGlobal.GetMatrixHeightSelected());

        }

        #region "PALETAS"
        /// <summary>
        /// panelrgbw is placed two fader heights plus 12 px below Fader_Brillo1. The palette then
        /// goes 5 scaled pixels under panelrgbw, so panelrgbw must be positioned first.
        /// Convert.ToInt16 rounds to the nearest value and throws outside the Int16 range, unlike
        /// the truncating casts above.
        /// </summary>
        private void On_Paleta()
        {
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + 2 * Fader_Brillo1.Height + 12);

            PaletaColor2Ajedrez.Size = new Size((int)Convert.ToInt16(panelrgbw.Width * porcentajeX), (int)Convert.ToInt16(110 * porcentajeY));
            PaletaColor2Ajedrez.Location = new Point(panelrgbw.Location.X, Convert.ToInt16(5 * porcentajeY) + panelrgbw.Location.Y + panelrgbw.Height);
        }

        #endregion

    

        /// <summary>
        /// Shows the four channel values of the selected layer as text. Nothing is written back
        /// from these controls here.
        /// </summary>
        private void RefrescaRGBW1()
        {
            redrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.red.ToString();
            greenrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.green.ToString();
            bluergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.blue.ToString();
            whitergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.white.ToString();
        }

        /// <summary>
        /// Instead of changing visibility, the button is moved to the scaled point (1000, 1000).
        /// With porcentajeX and porcentajeY of 1, that is 1000 px from its parent's origin.
        /// </summary>
        private void Off_Botones()
        {
            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

        }

        /// <summary>
        /// Each index gets its Deslizable only once, and the Scroll handler and panel membership
        /// are added in that same block. Later calls only update the slider's properties, so
        /// calling this again for the same index never attaches a second handler.
        /// </summary>
        private void AgregaSlider(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor)
        {
            if (SliderA[No_Slider] == null)
            {
                SliderA[No_Slider] = new Deslizable();
                SliderA[No_Slider].Scroll += this.SliderA_Scroll;
                this.Panel_Edit_Efect.Controls.Add(SliderA[No_Slider]);
            }

            // Every slider has height 20, and the row spacing below is computed from the previous
            // slider's height.
            SliderA[No_Slider].Height = 20;
            SliderA[No_Slider].BackColor = Color.Transparent;
            SliderA[No_Slider].TextLabel = label;
            // Minimum and Maximum are assigned before Value, so DataIn is checked against the new
            // range, not the old one.
            SliderA[No_Slider].Minimum = MinimoValor;
            SliderA[No_Slider].Maximum = MaximoValor;
            SliderA[No_Slider].Value = DataIn;
            // NumSlider stores the index on the control, so the shared SliderA_Scroll handler can
            // receive one number per slider.
            SliderA[No_Slider].NumSlider = No_Slider;
            int x = 10;
            int pixEntreSliders = 4;
            if (No_Slider == 0)
            {
                // Slider 0 sits at (10, 24). Each later slider goes 4 px below the one before it,
                // giving Y values of 24, 48, 72 and so on.
                SliderA[No_Slider].Location = new Point(x, 20 + pixEntreSliders);
            }
            else
            {
                // Reads slider No_Slider-1, so sliders must be added in ascending order from 0. A
                // gap in the indices makes this line throw NullReferenceException.
                int y = SliderA[No_Slider - 1].Location.Y + SliderA[No_Slider - 1].Height + pixEntreSliders;
                // Slider 2 computes y = 48+20+4 = 72 and is placed only if 68 is less than the
                // panel height minus 20, that is, if the panel is taller than 88 px. Otherwise the
                // slider keeps its previous location, which is the default position for a slider
                // just created.
                if (y - pixEntreSliders < Panel_Edit_Efect.Height - 20)
                {
                    SliderA[No_Slider].Location=(new Point(x,  y));
                }
            }
        }
    }
}
