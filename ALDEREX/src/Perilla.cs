/*
 * Paints a round knob onto a caller's Graphics: a near-black disc, a gray inner disc with a light
 * rim, a pointer line, and an outer ring in the caller's color.
 */
using System.Drawing;

namespace ALDEREX
{
    public class Perilla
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

        public void DrawPerilla(Graphics g, Color colormarco, float posx, float posy, float SizeX, float SizeY)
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
            this.BrochaDibujo = new SolidBrush(Color.FromArgb(10, 10, 10));
            g.FillEllipse(this.BrochaDibujo, paintarea);
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);

            //perilla
            BrochaDibujo = new SolidBrush(Color.FromArgb(130, 130, 130));
            // The inner disc is inset 1.9 on every side, so its width and height shrink by 3.8;
            // with a 20 by 20 knob at the origin it spans 1.9 to 18.1.
            float d = 1.9F;
            paintarea = new RectangleF(posx + d, posy + d,SizeX-d*2, SizeY-d*2);
            g.FillEllipse(this.BrochaDibujo, paintarea);
            this.LapizDibujo.Color = Color.FromArgb(170, 170, 170);
            this.LapizDibujo.Width = 0.3F;
            g.DrawEllipse(this.LapizDibujo, paintarea);

            this.LapizDibujo.Width = 0.4F;
            this.LapizDibujo.Color = Color.FromArgb(220, 220, 220);
            // The pointer starts at the inner disc's corner but is offset by the full SizeY, not
            // the inner height; for the 20 by 20 knob it runs from (1.9,19.1) to (6.9,6.9).
            g.DrawLine(this.LapizDibujo, paintarea.X, paintarea.Y + SizeY-2.8F, paintarea.X + SizeX / 4, paintarea.Y + SizeY / 4);
            this.LapizDibujo.Color = colormarco;
            this.LapizDibujo.Width = 0.5F;
            // The rectangle is rebuilt at full size so the closing ring traces the outer disc.
            paintarea = new RectangleF(posx, posy, SizeX, SizeY);
            g.DrawEllipse(this.LapizDibujo, paintarea);
        }
    }
}
