using System.Management;
using System.Windows.Forms;
using System.Media;


namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Converts the selected layer's sine slider percentages into pixel values for the selected
        /// matrix. Every result is stored as at least 1.
        /// </summary>
        public void RefreshValueFaderSeno()
        {

            //La barra generada desde Seno va ser siempre proporcional porque las posicion en el scrip de seno se esta generando el calculo en base al width

            if ((int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno <= 1)
            {
                // When Direction_Seno is 1 or less, the wave height scales with the matrix width,
                // while the wave width and pitch scale with the matrix height. For example,
                // Height_Seno 50 on a matrix 64 wide gives (50 / 100) * 64 = 32.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Height_Seno / 100.0f) * VariablesGlobal.GetMatrixWidthSelected());//Este cambio esta badao porque debe de hacer relacion al tamaño de la matriz el cambio es que el promedio se calculaba con el height de la seleccionada
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.With_Seno / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Pitch / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());
                
                //Si llega a valer 0 la barra de seno siempre debe de aparecer de color
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno <= 0)
                {
                    // The int cast truncates toward zero, so small percentages vanish. For
                    // example, 1% of 64 is 0.64, which becomes 0. Raising the result to 1 keeps
                    // the sine bar visible.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno <= 0)
                {
                    // The same floor of 1 applies to the wave width, so a zero-percent slider
                    // still yields a one-pixel width.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch <= 0)
                {
                    // The pitch also gets a floor of 1, so the stored step between wave points is
                    // never zero or negative.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch = 1;
                }
            }
            else   //Este es el caso contrario cuando la direccion de seno es mayor que 1
            {
                // When Direction_Seno is above 1, the axes swap: height scales with the matrix
                // height, and width and pitch scale with the matrix width. Keep the two branches
                // mirrored when editing either one.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Height_Seno / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());//Este cambio esta badao debe de hacer relacion al tamaño de la matriz el cambio es que el promedio se calculaba con el with de la seleccionada
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.With_Seno / 100.0f) * VariablesGlobal.GetMatrixWidthSelected());
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Pitch / 100.0f) * VariablesGlobal.GetMatrixWidthSelected());

                //Si llega a valer 0 la barra de seno siempre debe de aparecer de color
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.PromedioPitch = 1;
                }
            }
        }

        /// <summary>
        /// Scales the rain size percentage by the longer side of the matrix. When width equals
        /// height, the height is used. Unlike the other effects, this result has no floor, so a
        /// small percentage can store 0.
        /// </summary>
        public void RefreshValueFaderRain()
        {
            //La barra de rain funciiona depende de la direccion que que tenga la matriz osea va hacer proporcional dependiendo de si ancho esvece alto
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                // For a 96x32 matrix with FaderSize 25, the stored value is (25 / 100) * 96 = 24.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.PromedioFaderSizeColor_Rain = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderSize / 100.0f) * VariablesGlobal.GetMatrixWidthSelected());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.PromedioFaderSizeColor_Rain = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.FaderSize / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());
            }
        }

        /// <summary>
        /// Turns the explosion slider values into gravity, particle length, explosion size and
        /// particle step for the selected layer. Length, size and step are stored as at least 1.
        /// </summary>
        public void RefreshValueFaderExplosion()
        {
            //Para hacer la accion de Gravedad en el scrip de explosion se esta dividiento entre 3.3
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Gravity = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Gravity / 3.3f;

            // Integer truncation applies here, so Fader_Particle_Length 10 gives 2, and any value
            // below 4 gives 0. The check below then raises 0 to 1.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Length = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Length / 4f);//En el scrip de explosion lo que hace par length es que se divide entre 4b

            //Si Particle_Length es igual 0 el scrip de exploxion no funciona asi que por defecto realizo la siguiente operacion
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Length == 0)
            {
                // Only exactly 0 is replaced. A negative slider value would pass through
                // unchanged.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Length = 1;
            }

            //Aqui registro el tamaño de explosion para despues hacer la operacion en el scrip de explosion
            if (VariablesGlobal.GetMatrixWidthSelected() > VariablesGlobal.GetMatrixHeightSelected())
            {
                // Size_Explo scales from the matrix height. For example, Fader_Size_Explo 50 on a
                // matrix 32 high stores 16.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Size_Explo = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Size_Explo / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Size_Explo = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Size_Explo / 100.0f) * VariablesGlobal.GetMatrixHeightSelected());
            }

            //Si size explo es igual a 0 el scrip de exploxion no funciona asi que por defecto realizo la siguiente operacion
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Size_Explo == 0)
            {
                // Like the length, the size is raised from 0 to 1, because a tiny percentage on a
                // short matrix truncates to 0.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Size_Explo = 1;
            }

            // Fader_Particle_Step values from 0 to 7 all truncate to 0 and then become 1.
            // Fader_Particle_Step 16 gives 2.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Step = (int)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Fader_Particle_Step / 8f);//En el scrip de explosion esto se divide entre 8

            //Si Particle_Step es igual 0 el scrip de exploxion no funciona asi que por defecto realizo la siguiente operacion
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Step == 0)
            {
                // This is the same zero guard used for length and size, so the stored step is
                // never 0 for non-negative sliders.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Particle_Step = 1;
            }
        }

        /// <summary>
        /// Converts the orbit slider percentages into a pixel position on the selected matrix.
        /// </summary>
        public void RefreshValueFaderOrbita()
        {
            //La operacion de orbita es de este modo se ha visto en el scrip de orbita
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.PosX = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidX / 100f) * VariablesGlobal.GetMatrixWidthSelected());
            // PosX maps SlidX across the matrix width, and PosY maps SlidY across the height. For
            // example, SlidY 50 on a height of 32 gives 16. Neither coordinate has a floor, so 0
            // is a valid position.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.PosY = (int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.SlidY / 100f) * VariablesGlobal.GetMatrixHeightSelected());
        }
    }
}
