/*
 * Paints filled square cells with a thin dark outline onto a caller's Graphics, plus four variants
 * that add a chevron pointing right, left, up or down. Every method raises zero sizes to one,
 * refills the shared brush with the requested color and resets the shared pen before drawing, so
 * the pen width and color left by one call never leak into the next. The fill comes before the
 * outline and the chevron comes last, so each later stroke stays visible on top.
 */
using System.Drawing;

namespace ALDEREX
{
    public class CuadroDraw
    {
        private Pen _lapizdibujo = new Pen (Color.White);
        public Pen LapizDibujo
        {
            get
            {
                return _lapizdibujo;
            }
            set
            {
                _lapizdibujo =value;
            }
        }
        private Brush _brochadibujo = new SolidBrush (Color.White );
        public Brush BrochaDibujo
        {
            get
            {
                return _brochadibujo;
            }
            set
            {
                _brochadibujo =value;
            }
        }


        /// <summary>
        /// Plain cell: fill, then a one-pixel outline at the rectangle's exact bounds; only zero
        /// sizes are raised, not negative ones.
        /// </summary>
        public void DrawFillRectangulo(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            g.FillRectangle(this.BrochaDibujo, paintarea);
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);

        }
        /// <summary>
        /// Right chevron: two thin lines meet at a tip 1.6 right of the horizontal center on the
        /// middle row. For a 10 by 10 cell at the origin the strokes run from (1.8,1.5) to (6.6,5)
        /// to (1.8,8.5).
        /// </summary>
        public void DrawFillRectanguloDere(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            g.FillRectangle(this.BrochaDibujo, paintarea);
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);

            // The chevron uses a lighter gray at half width, and that setting stays on the pen
            // after return until the next call resets it.
            this.LapizDibujo.Color = Color.FromArgb(60, 60, 60);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X + 1.8F, paintarea.Y + 1.5F, paintarea.X + paintarea.Width / 2 + 1.6F, paintarea.Y + paintarea.Height / 2);
            g.DrawLine(this.LapizDibujo, paintarea.X + paintarea.Width / 2 + 1.6F, paintarea.Y + paintarea.Height / 2, paintarea.X + 1.8F, paintarea.Y + paintarea.Height - 1.5F);

        }
        /// <summary>
        /// Left chevron: the tip sits 1.5 in from the left edge at mid height and the arms end 1.8
        /// past the horizontal center. For a 10 by 10 cell the tip is (1.5,5) and the arm ends are
        /// (6.8,1.5) and (6.8,8.5).
        /// </summary>
        public void DrawFillRectanguloIzqui(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            g.FillRectangle(this.BrochaDibujo, paintarea);
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);

            this.LapizDibujo.Color = Color.FromArgb(60, 60, 60);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X + 1.5F, paintarea.Y + paintarea.Height / 2, paintarea.X + paintarea.Width / 2 + 1.8F, paintarea.Y + 1.5F);
            g.DrawLine(this.LapizDibujo, paintarea.X + 1.5F, paintarea.Y + paintarea.Height / 2, paintarea.X + paintarea.Width / 2 + 1.8F, paintarea.Y + paintarea.Height - 1.5F);
        }
        /// <summary>
        /// Up chevron: both arms start 1.5 in from the sides and 1.8 above the bottom and meet at
        /// the top center, 1.5 below the top edge; for a 10 by 10 cell the apex is (5,1.5) and the
        /// feet are (1.5,8.2) and (8.5,8.2).
        /// </summary>
        public void DrawFillRectanguloArriba(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            g.FillRectangle(this.BrochaDibujo, paintarea);
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);

            this.LapizDibujo.Color = Color.FromArgb(60,60,60);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X+1.5F, paintarea.Y + paintarea.Height-1.8F, paintarea.X + paintarea.Width/2, paintarea.Y +1.5F);
            g.DrawLine(this.LapizDibujo, paintarea.X + paintarea.Width-1.5F, paintarea.Y + paintarea.Height-1.8F, paintarea.X + paintarea.Width/2, paintarea.Y +1.5F);

        }
        /// <summary>
        /// Down chevron, the mirror of the up one: the arms start at the top corners inset by 1.5
        /// and meet at the bottom center, 1.8 above the bottom edge, so a 10 by 10 cell gets its
        /// tip at (5,8.2).
        /// </summary>
        public void DrawFillRectanguloAbajo(Graphics g, Color ColorPixel, float posx, float posy, float SizeX, float SizeY)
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
            this.LapizDibujo.Color = Color.FromArgb(50, 50, 50);
            this.LapizDibujo.Width = 1;
            this.BrochaDibujo = new SolidBrush(ColorPixel);
            g.FillRectangle(this.BrochaDibujo, paintarea);
            g.DrawRectangle(this.LapizDibujo, paintarea.X, paintarea.Y, paintarea.Width, paintarea.Height);

            this.LapizDibujo.Color = Color.FromArgb(60, 60, 60);
            this.LapizDibujo.Width = 0.5F;
            g.DrawLine(this.LapizDibujo, paintarea.X + 1.5F, paintarea.Y + 1.5F, paintarea.X + paintarea.Width / 2, paintarea.Y + paintarea.Height - 1.8F);
            g.DrawLine(this.LapizDibujo, paintarea.X + paintarea.Width - 1.5F, paintarea.Y + 1.5F, paintarea.X + paintarea.Width / 2, paintarea.Y + paintarea.Height - 1.8F);

        }
    }
}
