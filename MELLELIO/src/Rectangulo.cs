/*
 * Draws rectangles through the instance pen and brush. One method strokes an unrotated rectangle
 * kept inside its bounds, one strokes a rotated rectangle, and one fills and strokes a rotated
 * rectangle. The first two cut coordinates to whole pixels, while the fill method keeps fractions.
 * Pen settings carry over from one call to the next.
 */
using System.Drawing;
using System.Drawing.Drawing2D;


namespace MELLELIO
{
   public class Rectangulo
    {
        private System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(Color.White);
        private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(Color.White);
        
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
        /// Sizes of zero or less become 1. Each float is cast to int, truncating toward zero, so a
        /// posx of 10.7 draws at 10.
        /// </summary>
        public void DrawRectanguloCentro(Graphics g, Color ColorPixel, float posx,float posy, float SizeX, float SizeY, float dx, float dy,float grosor)
        {
            if (SizeX <= 0)
            {
                SizeX = 1;
            }
            if (SizeY <= 0)
            {
                SizeY = 1;
            }
            
            Rectangle rectangulo = new System.Drawing.Rectangle((int)(posx), (int)(posy), (int)(SizeX), (int)(SizeY));
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Width = grosor;
            // Inset keeps the stroke inside the rectangle's bounds. The setting stays on the pen,
            // so later DrawRectangulo and DrawFillRectangulo calls also draw inset.
            LapizDibujo.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
            g.DrawRectangle(LapizDibujo, rectangulo);

        }
        public void DrawRectangulo(Graphics g, Color ColorPixel, float posx,float posy, float SizeX, float SizeY,float grosor,float grados, float centrox, float centroy)
        {
            // Only an exact zero is replaced here; a negative size reaches the int cast unchanged.
            if (SizeX == 0)
            {
                SizeX = 1;
            }
            if (SizeY == 0)
            {
                SizeY = 1;
            }
            Rectangle rectangulo = new System.Drawing.Rectangle((int)(posx), (int)(posy), (int)(SizeX), (int)(SizeY));
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Width = grosor;
            // Rotates by grados degrees about (centrox, centroy); ResetTransform afterwards drops
            // any transform g held before.
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawRectangle(LapizDibujo, rectangulo);
            g.ResetTransform();
        }
        public void DrawFillRectangulo(Graphics g, Color ColorPixel, float posx,float posy, float SizeX, float SizeY, float grados, float centrox, float centroy)
        {
            if (SizeX == 0)
            {
                SizeX = 1;
            }
            if (SizeY == 0)
            {
                SizeY = 1;
            }
            // RectangleF keeps fractional position and size, unlike the int Rectangle the other
            // two methods use.
            RectangleF Dibujo = new RectangleF(posx, posy, SizeX, SizeY);
            LapizDibujo.Color = ColorPixel;
            BrochaDibujo = new SolidBrush(ColorPixel);
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.FillRectangle(BrochaDibujo, Dibujo);
            g.DrawRectangle(LapizDibujo, Dibujo.X, Dibujo.Y, Dibujo.Width, Dibujo.Height);
            g.ResetTransform();
        }
    }
}
