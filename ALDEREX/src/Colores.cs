/*
 * Fills the whole LED matrix area with a solid color dimmed by the brightness fader of the
 * selected layer on the current button. ColorSolidoN uses the first display (pantalla1), its
 * matrix size and No_Layer_Selected. The B methods use pantalla2, the width and height getters
 * ending in 2, and No_Layer_Selected2. All state comes from VariablesGlobal, so the button index
 * and the selected layer must be valid indices before any call.
 */
using LAYERDATOS;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALDEREX
{
    class Colores
    {

        public static void ColorSolidoN(Graphics g, Color colorSolido)
        {
            //Pintamos el EFECTO completo
            GraphicsPath path = new GraphicsPath(); //Creo el Path
            //Calculo el Color del Efecto en funcion del Fader
            RectangleF input = new RectangleF(0, 0, VariablesGlobal.GetMatrixWidth(), VariablesGlobal.GetMatrixHeight()); //Creo el Area
            // Each channel is scaled as channel * FaderBrillo / 255, so the fader must stay within
            // 0..255 or Color.FromArgb rejects the result. For example, R = 200 with fader 128
            // gives 25600 / 255, about 100.
            int red = Convert.ToInt16((colorSolido.R * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo) / 255);
            int green = Convert.ToInt16((colorSolido.G * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo) / 255);
            int blue = Convert.ToInt16((colorSolido.B * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo) / 255);
            // Fader 255 keeps the original color and fader 0 gives black.
            Brush brush = new SolidBrush(Color.FromArgb(red, green, blue));
            path.AddRectangle(input);
            // The rectangle starts at 0,0 and covers the matrix width by height, so the current
            // clip or transform of g decides where it lands.
            g.FillPath(brush, path);
            path.Dispose();
        }

        /// <summary>
        /// The body is empty, so a call has no effect.
        /// </summary>
        public static void ColorClearA(Color colorSolido)
        {
        }

        /// <summary>
        /// Builds the same scaled color and rectangle from pantalla2 state as ColorSolidoB, but
        /// takes no Graphics.
        /// </summary>
        public static void ColorClearB(Color colorSolido)
        {  //Pintamos el EFECTO completo
            GraphicsPath path = new GraphicsPath(); //Creo el Path
            //Calculo el Color del Efecto en funcion del Fader
            RectangleF input = new RectangleF(0, 0, VariablesGlobal.GetMatrixWidth2(), VariablesGlobal.GetMatrixHeight2()); //Creo el Area
            int red = Convert.ToInt16((colorSolido.R * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            int green = Convert.ToInt16((colorSolido.G * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            int blue = Convert.ToInt16((colorSolido.B * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            Brush brush = new SolidBrush(Color.FromArgb(red, green, blue));
            path.AddRectangle(input);
            path.Dispose();

        }

        /// <summary>
        /// Mirrors ColorSolidoN, reading pantalla2 and the second selected layer instead.
        /// </summary>
        public static void ColorSolidoB(Graphics g, Color colorSolido)
        {  //Pintamos el EFECTO completo
            GraphicsPath path = new GraphicsPath(); //Creo el Path
            //Calculo el Color del Efecto en funcion del Fader
            RectangleF input = new RectangleF(0, 0, VariablesGlobal.GetMatrixWidth2(), VariablesGlobal.GetMatrixHeight2()); //Creo el Area
            int red = Convert.ToInt16((colorSolido.R * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            int green = Convert.ToInt16((colorSolido.G * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            int blue = Convert.ToInt16((colorSolido.B * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo) / 255);
            Brush brush = new SolidBrush(Color.FromArgb(red, green, blue));
            path.AddRectangle(input);
            g.FillPath(brush, path);
            path.Dispose();
        }
    }
}
