/*
 * Draws a string in Arial at a pixel size, using a new solid brush of the given colour, with its
 * position shifted left by half the size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELLELIO
{
    public class Texto
    {
        private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(Color.White);
        public Brush BrochaDibujo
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
        public void DrawText(Graphics g, Color ColorPixel, double X, double Y,String Texto, float Size_X,float TamañoText)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            //___Para hacer crecer el texto desde el centro___
            X = X -TamañoText/2;
            BrochaDibujo = new SolidBrush(ColorPixel);
            if (TamañoText <= 0)
            {
                TamañoText = 1;
            }
            // GraphicsUnit.Pixel makes TamañoText the em height in pixels, regardless of the
            // device's DPI. DrawString treats (X, Y) as the top-left corner of the text.
            System.Drawing.Font Letra = new Font("Arial", TamañoText, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            g.DrawString(Texto, Letra, BrochaDibujo, (float)X, (float)Y);
            path.Dispose();
        }
    }
}
