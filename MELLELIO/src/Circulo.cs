/*
 * Draws ellipses on a caller-supplied Graphics, as an outline or filled, inside the box given by
 * position and size. Both methods reuse this instance's pen and change its color on each call, and
 * DrawCirculo also changes its width, caps and joins, so settings left by one call carry into the
 * next.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace MELLELIO
{
    public class Circulo
    {
        private System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(System.Drawing.Color.White);
        /// <summary>
        /// DrawFillCirculo replaces this with a new SolidBrush on each call, and DrawCirculo does
        /// not use it.
        /// </summary>
        private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        public System.Drawing.Pen LapizDibujo
        {
            get
            {
                return _lapizdibujo;
            }
            set
            {
                _lapizdibujo = value;
            }
        }
        public System.Drawing.Brush BrochaDibujo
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
        /// <summary>
        /// A zero width or height becomes 1 so the ellipse box is never empty: SizeX=0 with
        /// SizeY=10 gives a 1 by 10 sliver. Negative sizes pass through unchanged.
        /// </summary>
        public void DrawCirculo(System.Drawing.Graphics g, System.Drawing.Color ColorPixel, float posx, float posy, float SizeX, float SizeY, float grosor)
        {
            if (SizeX == 0)//Si es 0 le damos valor de 1
            {
                SizeX = 1;
            }
            if (SizeY == 0)//Si es 0 le damos valor de 1
            {
                SizeY = 1;
            }
            System.Drawing.RectangleF Cuadrado = new System.Drawing.RectangleF(posx, posy, SizeX, SizeY);

            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Width = grosor;
            // Round joins and caps stay set on the shared pen after this call.
            LapizDibujo.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            LapizDibujo.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            LapizDibujo.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            g.DrawEllipse(LapizDibujo, Cuadrado);

        }
        public void DrawFillCirculo(System.Drawing.Graphics g, System.Drawing.Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
        {
            if (SizeX == 0)//Si es 0 le damos valor de 1
            {
                SizeX = 1;
            }
            if (SizeY == 0)//Si es 0 le damos valor de 1
            {
                SizeY = 1;
            }

            System.Drawing.RectangleF Cuadrado = new System.Drawing.RectangleF(posx, posy, SizeX, SizeY);
            BrochaDibujo = new System.Drawing.SolidBrush(ColorPixel);
            // This method never sets the pen width, so the outline uses the width left by the last
            // DrawCirculo call, or 1 for the pen as first created.
            LapizDibujo.Color = ColorPixel;
            g.FillEllipse(BrochaDibujo, Cuadrado);
            // The outline is drawn after the fill so it lies on top of the fill's edge in the same
            // color.
            g.DrawEllipse(LapizDibujo, Cuadrado);

            
        }

    }
}
