/*
 * Draws one straight line with rounded ends from (X1,Y1) to (X2,Y2), rotated by grados degrees
 * around (centrox, centroy), then resets g to the identity transform.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace MELLELIO
{
    public class Linea
    {
       
        /// <summary>
        /// Static, so every Linea instance shares one pen; the colour, width and caps set by one
        /// call stay on it for the next.
        /// </summary>
        private static System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(Color.White);
        public static Pen LapizDibujo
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

        public void DrawLinePixel(Graphics g, Color ColorPixel, float X1, float Y1,float X2, float Y2 ,float Grueso, float grados, float centrox, float centroy)
        {
            //___Inicio Punto #1___
            PointF P1 = new PointF(X1, Y1);
            //___Punto final___
            PointF P2 = new PointF(X2,Y2);
            //___Propiedades de lapiz___
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Width = Grueso;
            // Round caps add a half-disc of radius Grueso/2 at each end of the line.
            LapizDibujo.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            LapizDibujo.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawLine(LapizDibujo, P1, P2);
            g.ResetTransform();
        }
        
    }
}
