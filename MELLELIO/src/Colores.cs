/*
 * Paints a W by H area starting at the origin of a Graphics, either with one solid color or by
 * resetting its pixels to fully transparent. The brush is static, so every caller shares it, and
 * ColorSolido replaces it on each call.
 */
using System.Drawing;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace MELLELIO
{
   public class Colores
    {
        //Variables
        private static System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        public static System.Drawing.Brush BrochaDibujo
        {
            get
            {
                return _brochadibujo;
            }
            set
            {
                _brochadibujo = value;
            }
        }

        //METODOS
        public static void ColorSolido(System.Drawing.Graphics g, System.Drawing.Color colorSolido, int W, int H)
        {
            GraphicsPath gp = new GraphicsPath();
            System.Drawing.RectangleF Rectangulo = new System.Drawing.RectangleF(0, 0, W, H);
            BrochaDibujo = new System.Drawing.SolidBrush(colorSolido);
            g.FillRectangle(BrochaDibujo, Rectangulo);
           

        }
        public static void ColorClear(System.Drawing.Graphics g, int W, int H)
        {
            System.Drawing.RectangleF Rectangulo = new System.Drawing.RectangleF(0, 0, W, H);
            Brush brochaTransparente = new SolidBrush(Color.Transparent);
            CompositingMode modoAnterior = g.CompositingMode;
            // SourceCopy writes the transparent color in place of what is there. Under the default
            // blending mode, a transparent fill would leave the pixels unchanged.
            g.CompositingMode = CompositingMode.SourceCopy;
            g.FillRectangle(brochaTransparente, Rectangulo);
            // The earlier mode is restored so that later drawing on g blends as before.
            g.CompositingMode = modoAnterior;
        }
    }
}
