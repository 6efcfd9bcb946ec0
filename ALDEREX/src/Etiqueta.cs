/*
 * Draws a text label onto a caller's Graphics in a given color, font family and style, with its
 * height taken from the box size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public class Etiqueta
    {
        private Pen _lapizdibujo = new Pen(Color.White);
        public Pen LapizDibujo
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
        private Brush _brochadibujo = new SolidBrush(Color.White);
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


        public void DrawText(Graphics g, Color colortext, string etiqueta, string Fuente, FontStyle style, float posx, float posy, float SizeX, float SizeY)
        {
            if (SizeX == 0)
            {
                SizeX = 1;
            }
            if (SizeY == 0)
            {
                SizeY = 1;
            }
            RectangleF paintarea = new RectangleF(posx, posy, SizeX, SizeY);
            this.BrochaDibujo = new SolidBrush(colortext);
            // The font size is SizeY in pixels, so the label height follows the box; DrawString
            // receives only the top-left point, so the measured size does not bound the text and
            // SizeX has no effect on it.
            Font f = new Font(Fuente,(float)SizeY,style,GraphicsUnit.Pixel );
            SizeF size = TextRenderer.MeasureText(etiqueta, f);
            paintarea = new RectangleF(posx, posy, size.Width, size.Height);
            g.DrawString(etiqueta, f, this.BrochaDibujo, paintarea.X, paintarea.Y);

        }

    }
}
