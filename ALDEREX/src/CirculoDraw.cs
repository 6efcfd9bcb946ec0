/*
 * Paints one filled ellipse with a thin dark gray outline onto a Graphics surface the caller
 * supplies, using a pen and brush held as properties.
 */
using System.Drawing;

namespace ALDEREX
{
    public class CirculoDraw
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


        /// <summary>
        /// Zero sizes become one so the ellipse never collapses; each call swaps in a new brush of
        /// the given color and resets the pen's color and width, so values set through the
        /// properties beforehand do not carry into the drawing.
        /// </summary>
        public void DrawFillCirculo(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            g.FillEllipse(this.BrochaDibujo, paintarea);

            g.DrawEllipse(this.LapizDibujo, paintarea);

        }



    }
}
