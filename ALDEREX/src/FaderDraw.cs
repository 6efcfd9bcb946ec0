/*
 * Paints slider controls onto a caller's Graphics: a vertical fader with its cap at the bottom and
 * a horizontal one with its cap centered. Both raise zero sizes to one, fill a near-black
 * background, draw a center guide and a row of light tick marks, then the cap, and finish with a
 * border in the caller's color so the frame sits on top of everything else. Each call resets the
 * shared pen and brush.
 */
using System.Drawing;

namespace ALDEREX
{
    public class FaderDraw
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

        public void DrawFader(Graphics g, Color colormarco, float posx, float posy, float SizeX, float SizeY)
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
            g.FillRectangle(this.BrochaDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);
            this.LapizDibujo.Color = Color.FromArgb(200, 200, 200);
            this.LapizDibujo.Width = 0.7F;
            g.DrawLine(this.LapizDibujo, paintarea.X + paintarea.Width / 2, paintarea.Y, paintarea.X + paintarea.Width / 2, paintarea.Y + paintarea.Height);
            this.LapizDibujo.Color = Color.FromArgb(200, 200, 200);
            this.LapizDibujo.Width = 0.5F;
            float escala = 0;
            // Ticks go down every 3.5 units, each inset half a unit more on both sides, so the
            // scale narrows toward the bottom; with a height of 35 there are ten ticks and the
            // last is inset 4.5 on each side.
            for (float y = 0; y < paintarea.Height; y += 3.5F)
            {
                g.DrawLine(this.LapizDibujo, paintarea.X + escala, paintarea.Y + y, paintarea.X + paintarea.Width - escala, paintarea.Y + y);
                escala += 0.5F;
            }
            //sliidientes-----
            this.BrochaDibujo = new SolidBrush(Color.FromArgb(60, 60, 60));
            // The cap is a bar 4 units tall, inset one unit from each side, with its bottom one
            // unit above the base and a light line through its middle at Y plus height minus 3.
            g.FillRectangle(this.BrochaDibujo, paintarea.X + 1, paintarea.Y + paintarea.Height - 5, paintarea.Width - 2, 4);
            this.LapizDibujo.Color = Color.FromArgb(100, 100, 100);
            this.LapizDibujo.Width = 0.1F;
            g.DrawRectangle(this.LapizDibujo, paintarea.X + 1, paintarea.Y + paintarea.Height - 5, paintarea.Width - 2, 4);

            this.LapizDibujo.Color = Color.FromArgb(240, 240, 240);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X + 1, paintarea.Y + paintarea.Height - 3, paintarea.X + paintarea.Width - 1, paintarea.Y + paintarea.Height - 3);
            this.LapizDibujo.Color = colormarco;
            this.LapizDibujo.Width = 0.5F;
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);
        }
        public void DrawFaderHorizontal(Graphics g, Color colormarco, float posx, float posy, float SizeX, float SizeY)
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
            g.FillRectangle(this.BrochaDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);
            this.LapizDibujo.Color = Color.FromArgb(200, 200, 200);
            this.LapizDibujo.Width = 0.7F;
            g.DrawLine(this.LapizDibujo, paintarea.X , paintarea.Y + paintarea.Height/2, paintarea.X + paintarea.Width , paintarea.Y + paintarea.Height/2);
            this.LapizDibujo.Color = Color.FromArgb(200, 200, 200);
            this.LapizDibujo.Width = 0.5F;
            float escala = paintarea.Height;
            // Ticks run every 2 units and span from Y plus escala to Y plus height minus escala,
            // with escala shrinking by 0.7 per tick, so they shorten to nothing and then lengthen
            // again; with a height of 14 the first tick spans all 14 units and the eleventh, at x
            // 20, has zero length.
            for (float x = 0; x < paintarea.Width; x += 2)
            {
                g.DrawLine(this.LapizDibujo, paintarea.X + x, paintarea.Y + escala, paintarea.X + x, paintarea.Y + paintarea.Height- escala);
                escala -= 0.7F;
            }
            //sliidientes-----
            this.BrochaDibujo = new SolidBrush(Color.FromArgb(60, 60, 60));
            // The horizontal cap is a bar 4 units wide, centered on the middle and one unit in
            // from top and bottom, with a light line down its center.
            g.FillRectangle(this.BrochaDibujo, paintarea.X + paintarea.Width / 2 - 2, paintarea.Y + 1, 4, paintarea.Height - 2);
            this.LapizDibujo.Color = Color.FromArgb(100, 100, 100);
            this.LapizDibujo.Width = 0.1F;
            g.DrawRectangle(this.LapizDibujo, paintarea.X + paintarea.Width / 2 - 2, paintarea.Y + 1, 4, paintarea.Height - 2);

            this.LapizDibujo.Color = Color.FromArgb(240, 240, 240);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X + paintarea.Width/2, paintarea.Y + 1, paintarea.X+ paintarea.Width/2, paintarea.Y + paintarea.Height - 1);

            this.LapizDibujo.Color = colormarco;
            this.LapizDibujo.Width = 0.5F;
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);
        }
    }
}
