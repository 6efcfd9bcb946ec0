/*
 * Converts fader settings of the layer at lyrUser[VariablesGlobal.No_Layer_Selected2], inside
 * button lstBtns[No_Boton] of MtcsTrabajo.pantalla2, into values measured in cells of the selected
 * matrix, and lays out the grid of memory buttons. Most fader values are treated as percentages.
 * Each is divided by 100, multiplied by GetMatrixWidthSelected2 or GetMatrixHeightSelected2, and
 * truncated by an int cast. In most methods a result of zero is then raised to 1. The methods read
 * and write shared VariablesGlobal state directly, so No_Boton and No_Layer_Selected2 must already
 * index a valid layer before any of them runs. Posicion_Botones_memoria creates the
 * VariablesGlobal.Btn_Mem buttons, and the other layout methods only move and resize buttons that
 * already exist.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using ALVEREN;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Turns the radar layer's SlidX and SlidY percentages into a position in cells of the
        /// selected matrix. It writes only PosX and PosY and touches no slider control.
        /// </summary>
        public void RefreshValueFaderRadar2()
        {
            // The int cast truncates before storing, so on a matrix 64 cells wide, SlidX 37 gives
            // 0.37 × 64 = 23.68, which is stored as 23.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosX = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidX / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
            // A small slider value can truncate to 0. For example, SlidX 1 on a 64-wide matrix
            // gives 0.64 and then 0, so the position is kept at a minimum of 1.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosX == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosX = 1f;
            }
            // Y follows the same rule as X but scales by the selected matrix height instead of the
            // width.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosY = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidY / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosY == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosY = 1f;
            }
        }

        /// <summary>
        /// Derives the hurricane layer's position and radius from its slider values. It then pushes
        /// the raw slider values back into SliderB entries 2, 3 and 6 so those controls show the
        /// layer's settings.
        /// </summary>
        public void RefreshValueFaderHuracan2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosX = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidX / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
            // As in RefreshValueFaderRadar2, a coordinate truncated to 0 is raised to 1,
            // separately for each axis.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosX == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosX = 1f;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosY = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidY / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosY == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosY = 1f;
            }
            // Radio is scaled by SlidRadio / 10000 rather than / 100, against the diagonal of the
            // matrix from GetMatrixWidth2 and GetMatrixHeight2 rather than the Selected2 sizes
            // used for the position. For a 200 × 150 matrix the diagonal is 250, so SlidRadio 5000
            // gives 0.5 × 250 = 125. Radio is not truncated and has no minimum.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Radio = (((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidRadio / 10000f) * ((float) Math.Sqrt(Math.Pow((double) VariablesGlobal.GetMatrixWidth2(), 2.0) + Math.Pow((double) VariablesGlobal.GetMatrixHeight2(), 2.0)))));
            // Each SliderB slot is checked for null on its own, so the layer values above are
            // updated even when some of these controls do not exist. Only the sliders that are
            // present receive values.
            if (this.SliderB[2] != null)
            {
                this.SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidX;
            }
            if (this.SliderB[3] != null)
            {
                this.SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidY;
            }
            if (this.SliderB[6] != null)
            {
                this.SliderB[6].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidRadio;
            }
        }

        /// <summary>
        /// Only copies the petal layer's SlidX and SlidY into SliderB entries 2 and 3, skipping any
        /// null slot. No derived value is computed here.
        /// </summary>
        public void RefreshValueFaderPetalos2()
        {
            if (this.SliderB[2] != null)
            {
                this.SliderB[2].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidX;
            }
            if (this.SliderB[3] != null)
            {
                this.SliderB[3].Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidY;
            }
        }

        /// <summary>
        /// Converts Fader_Step into a step measured against a quarter of the selected matrix width.
        /// With width 64 the full range is 16 cells, so Fader_Step 50 gives 0.5 × 16 = 8.
        /// </summary>
        public void RefreshValueFaderObjetosInOut2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Step_Promedio = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Fader_Step / 100f) * (VariablesGlobal.GetMatrixWidthSelected2() / 4f));
            // A small fader value truncates to 0, for example Fader_Step 5 on width 64 gives 0.8,
            // so the step is raised to 1.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Step_Promedio == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Step_Promedio = 1;
            }
            // StepObjetos is copied only after the check above, so it never receives the zero that
            // the truncation can produce.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Step_Promedio;
        }

        /// <summary>
        /// Scales the FaderSizeXGusanos and FaderSizeYGusanos percentages into sizes in cells, with
        /// X measured against the selected width and Y against the selected height.
        /// </summary>
        public void RefreshValueFaderGusanos2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.XSize_Gusanos = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderSizeXGusanos / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
            // A size of 0 is raised to 1. For example, FaderSizeXGusanos 1 on a 50-wide matrix
            // gives 0.5, which truncates to 0 and is stored as 1.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.XSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.XSize_Gusanos = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.YSize_Gusanos = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderSizeYGusanos / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.YSize_Gusanos == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.YSize_Gusanos = 1;
            }
        }

        /// <summary>
        /// Applies the same percentage-to-cells conversion and zero check as
        /// RefreshValueFaderGusanos2 to the LayerShapes X and Y sizes.
        /// </summary>
        public void RefreshValueFaderObjetos2()
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.XSize_Shapes = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeXShapes / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.XSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.XSize_Shapes = 1;
            }
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.YSize_Shapes = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeYShapes / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.YSize_Shapes == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.YSize_Shapes = 1;
            }
        }

        /// <summary>
        /// Converts the sine layer's Height_Seno, With_Seno and Pitch percentages into cells.
        /// Direction_Seno decides which matrix side each one is measured against.
        /// </summary>
        public void RefreshValueFaderSeno2()
        {
            // For Direction_Seno values up to 1, the height is measured against the selected
            // width, while the width and pitch use the selected height. On a 64 × 32 matrix,
            // Height_Seno 50 gives 32, With_Seno 50 gives 16 and Pitch 25 gives 8.
            if ((int) VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno <= 1)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Height_Seno / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.With_Seno / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Pitch / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
                // These checks use <= 0 rather than == 0, so negative results as well as zero are
                // raised to 1.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch = 1;
                }
            }
            else
            {
                // For larger Direction_Seno values the sides swap: the height uses the selected
                // height, and the width and pitch use the selected width. On the same 64 × 32
                // matrix, Height_Seno 50 gives 16, With_Seno 50 gives 32 and Pitch 25 gives 16.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Height_Seno / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.With_Seno / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Pitch / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioHeight_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioWith_Seno = 1;
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch <= 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.PromedioPitch = 1;
                }
            }
        }

        /// <summary>
        /// Scales the rain layer's FaderSize against the longer side of the selected matrix. When
        /// width and height are equal the else branch runs, which gives the same result.
        /// </summary>
        public void RefreshValueFaderRain2()
        {
            if (VariablesGlobal.GetMatrixWidthSelected2() > VariablesGlobal.GetMatrixHeightSelected2())
            {
                // On a 64 × 32 matrix, FaderSize 25 gives 0.25 × 64 = 16. No minimum is applied in
                // this method, so a small FaderSize can leave PromedioFaderSizeColor_Rain at 0.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.PromedioFaderSizeColor_Rain = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderSize / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.PromedioFaderSizeColor_Rain = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderSize / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            }
        }

        /// <summary>
        /// Derives the explosion layer's gravity, particle length, size and particle step from its
        /// faders. Only Size_Explo depends on the matrix dimensions.
        /// </summary>
        public void RefreshValueFaderExplosion2()
        {
            // Gravity is a plain division with no cast, so it keeps its fractional part. For
            // example, Fader_Gravity 10 gives about 3.03.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Gravity = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Gravity / 3.3f;
            // The division by 4 is truncated, so Fader_Particle_Length 10 gives 2, and any value
            // below 4 gives 0 before the check that follows.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Length = (int) (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Length / 4f);
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Length == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Length = 1;
            }
            // When the matrix is wider than it is tall, the explosion size follows its height, so
            // it is sized against the shorter side. Otherwise it also follows the height, taken
            // from the same Selected2 getter used everywhere else in this method.
            if (VariablesGlobal.GetMatrixWidthSelected2() > VariablesGlobal.GetMatrixHeightSelected2())
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Size_Explo = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Size_Explo / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Size_Explo = (int) ((VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Size_Explo / 100f) * VariablesGlobal.GetMatrixHeightSelected2());
            }
            // The size is checked only after either branch has run, so both matrix shapes get the
            // same minimum of 1.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Size_Explo == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Size_Explo = 1;
            }
            // Particle_Step uses a divisor of 8. Fader_Particle_Step 7 truncates to 0 and is then
            // raised to 1, while 20 gives 2.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Step = (int) (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Step / 8f);
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Step == 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Particle_Step = 1;
            }
        }

        /// <summary>
        /// Creates the memory buttons in VariablesGlobal.Btn_Mem, places them in rows of 15 inside
        /// Grupo_Memorias1, and wires their click and hover handlers. The other layout methods here
        /// that use Btn_Mem expect this one to have run first.
        /// </summary>
        public void Posicion_Botones_memoria()
        {
            // Sizes are scaled by porcentajeX and rounded by Convert.ToInt16, which rounds halves
            // to even and throws OverflowException outside the Int16 range. With porcentajeX 1.5
            // the side is 45 and the gap of 4.5 rounds to 4, so buttons start 49 pixels apart.
            int separacion = Convert.ToInt16((Single) (3f * this.porcentajeX));
            int index = 0;
            int lado = Convert.ToInt16((Single) (30f * this.porcentajeX));
            int posY = Convert.ToInt16((Single) (20f * this.porcentajeY));
            // A new array replaces any earlier one on each call. Only Total_Botones / 15 full rows
            // are filled, using integer division, so when Total_Botones is not a multiple of 15
            // the last slots of the array stay null.
            VariablesGlobal.Btn_Mem = new Button[VariablesGlobal.Total_Botones];
            for (int i = 0; i < (VariablesGlobal.Total_Botones / 15); i++)
            {
                // posX restarts at the left margin for each row, while posY carries over and grows
                // by one button plus one gap per row.
                int posX = Convert.ToInt16((Single) (20f * this.porcentajeX));
                for (int j = 0; j < 15; j++)
                {
                    VariablesGlobal.Btn_Mem[index] = new Button();
                    VariablesGlobal.Btn_Mem[index].BackColor = Color.Black;
                    VariablesGlobal.Btn_Mem[index].Size = new Size(lado, lado);
                    VariablesGlobal.Btn_Mem[index].Location = new Point(posX, posY);
                    this.Grupo_Memorias1.Controls.Add(VariablesGlobal.Btn_Mem[index]);
                    VariablesGlobal.Btn_Mem[index].Click += new EventHandler(this.Btn_Mem_Click);
                    VariablesGlobal.Btn_Mem[index].MouseHover += new EventHandler(this.Btn_Mem_MouseHover);
                    VariablesGlobal.Btn_Mem[index].MouseLeave += new EventHandler(this.Btn_Mem_MouseLeave);
                    // Name holds the zero-based index as text, while Text shows the one-based
                    // number, so button 0 displays "1".
                    VariablesGlobal.Btn_Mem[index].Name = Convert.ToString(index);
                    VariablesGlobal.Btn_Mem[index].AutoSize = false;
                    VariablesGlobal.Btn_Mem[index].TextAlign = ContentAlignment.MiddleCenter;
                    VariablesGlobal.Btn_Mem[index].ForeColor = Color.White;
                    // The font size of 10 is given in pixels through GraphicsUnit.Pixel, so it
                    // does not scale with porcentajeX the way the button sizes do.
                    VariablesGlobal.Btn_Mem[index].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Pixel, 6);
                    VariablesGlobal.Btn_Mem[index].Text = Convert.ToString(index + 1);
                    VariablesGlobal.Btn_Mem[index].FlatStyle = FlatStyle.Popup;
                    // Every button starts with the first image of Btn_Image_List and takes the
                    // form's own BackgroundImageLayout.
                    VariablesGlobal.Btn_Mem[index].BackgroundImage = this.Btn_Image_List.Images[0];
                    VariablesGlobal.Btn_Mem[index].BackgroundImageLayout = this.BackgroundImageLayout;
                    posX += lado + separacion;
                    index++;
                }
                posY += lado + separacion;
            }
        }

        /// <summary>
        /// Recomputes the size and position of the existing Btn_Mem buttons, using the same
        /// 15-column layout as when they were created. It creates nothing, so Btn_Mem must already
        /// hold a button at every index the loops reach.
        /// </summary>
        public void Posicion_Botones_memoriaProgramador()
        {
            int separacion = Convert.ToInt16((Single) (3f * this.porcentajeX));
            int index = 0;
            int ancho = Convert.ToInt16((Single) (30f * this.porcentajeX));
            // The height is scaled by porcentajeX, not porcentajeY, so the buttons stay square.
            // Only the top margin uses porcentajeY.
            int alto = Convert.ToInt16((Single) (30f * this.porcentajeX));
            int posY = Convert.ToInt16((Single) (20f * this.porcentajeY));
            for (int i = 0; i < (VariablesGlobal.Total_Botones / 15); i++)
            {
                int posX = Convert.ToInt16((Single) (20f * this.porcentajeX));
                for (int j = 0; j < 15; j++)
                {
                    VariablesGlobal.Btn_Mem[index].Size = new Size(ancho, alto);
                    VariablesGlobal.Btn_Mem[index].Location = new Point(posX, posY);
                    posX += ancho + separacion;
                    index++;
                }
                posY += alto + separacion;
            }
        }

        /// <summary>
        /// Applies the same 15-column layout as Posicion_Botones_memoriaProgramador to
        /// VariablesGlobal.Btn_Mem2. That array is not created in this code, so it must already be
        /// filled before this method runs.
        /// </summary>
        public void Posicion_Botones_memoriaProgramador2()
        {
            int separacion = Convert.ToInt16((Single) (3f * this.porcentajeX));
            int index = 0;
            int ancho = Convert.ToInt16((Single) (30f * this.porcentajeX));
            int alto = Convert.ToInt16((Single) (30f * this.porcentajeX));
            int posY = Convert.ToInt16((Single) (20f * this.porcentajeY));
            for (int i = 0; i < (VariablesGlobal.Total_Botones / 15); i++)
            {
                int posX = Convert.ToInt16((Single) (20f * this.porcentajeX));
                for (int j = 0; j < 15; j++)
                {
                    VariablesGlobal.Btn_Mem2[index].Size = new Size(ancho, alto);
                    VariablesGlobal.Btn_Mem2[index].Location = new Point(posX, posY);
                    posX += ancho + separacion;
                    index++;
                }
                posY += alto + separacion;
            }
        }

        /// <summary>
        /// Lays out the Btn_Mem buttons as larger rectangles in rows of 5. With Total_Botones at 75
        /// that gives 15 rows of 5 instead of the 5 rows of 15 used by the other layouts.
        /// </summary>
        public void Posicion_Botones_memoriaLightJockey()
        {
            int separacion = Convert.ToInt16((Single) (3f * this.porcentajeX));
            int index = 0;
            // Both sides scale by porcentajeX. At porcentajeX 1 each button is 98 × 62, and
            // columns start 101 pixels apart.
            int ancho = Convert.ToInt16((Single) (98f * this.porcentajeX));
            int alto = Convert.ToInt16((Single) (62f * this.porcentajeX));
            int posY = Convert.ToInt16((Single) (20f * this.porcentajeY));
            // The row count is Total_Botones / 5. When Total_Botones is a multiple of 15, every
            // button that Posicion_Botones_memoria created is moved.
            for (int i = 0; i < (VariablesGlobal.Total_Botones / 5); i++)
            {
                int posX = Convert.ToInt16((Single) (20f * this.porcentajeX));
                for (int j = 0; j < 5; j++)
                {
                    VariablesGlobal.Btn_Mem[index].Size = new Size(ancho, alto);
                    VariablesGlobal.Btn_Mem[index].Location = new Point(posX, posY);
                    posX += ancho + separacion;
                    index++;
                }
                posY += alto + separacion;
            }
        }
    }
}
