/*
 * Draws a five-pointed star, either outlined or filled, and optionally rotated about a given
 * point. Both methods compute ten vertices into the pts array, alternating outer tips and inner
 * notches. They then apply a translate-rotate-translate transform around (centrox, centroy), draw,
 * and reset g to the identity transform. Colour and line join are set on the instance pen on each
 * call, but width is set only in the outline method.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace MELLELIO
{
    public class Estrella
    {
        /// <summary>
        /// Holds the ten vertices from the last call; each call overwrites all of them before
        /// drawing.
        /// </summary>
        private PointF[] pts = new System.Drawing.PointF[10];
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

        /*---------Funcion----------*/

        //___Dibujar estrella___
        public void DrawStarPixel(Graphics g, Color ColorPixel,float X, float Y, float Size_X, float Size_Y,float grosor, float grados, float centrox, float centroy)
        {
            // The star is centred on (X + Size_X/2, Y + Size_Y/2), but its outer radius is the
            // full Size_X across and the full Size_Y down. The tips therefore reach past the box
            // by half a size on each side.
            LapizDibujo.Color = ColorPixel;
            //___Puntos para dibujar una estrella___
            float sinus36 = (float)Math.Sin(0.62831853071795860);
            // The arguments are π/5 and 2π/5 radians, that is 36° and 72°. These are the angular
            // steps from a tip to its neighbouring notch and from one tip to the next.
            float sinus72 = (float)Math.Sin(1.25663706143591730);
            float cosinus36 = (float)Math.Cos(0.62831853071795860);
            float cosinus72 = (float)Math.Cos(1.25663706143591730);
            // The inner radius is the outer one times cos72/cos36, about 0.382, which puts each
            // notch on the straight line between two tips. With equal sizes the outline is a
            // regular star.
            float X1 = (Size_X * cosinus72) / cosinus36;
            float Y1 = (Size_Y * cosinus72) / cosinus36;
            // Even indices are tips and odd indices are notches, walking clockwise from the top in
            // 36° steps. For example, X = Y = 0 and Size_X = Size_Y = 100 give centre (50,50),
            // pts[0] (50,-50), pts[1] about (72.5,19.1), pts[2] about (145.1,19.1) and pts[5]
            // about (50,88.2).
            pts[0] = new System.Drawing.PointF(X +Size_X/2, Y - Size_Y + Size_Y /2);
            pts[1] = new System.Drawing.PointF(X + Size_X/2 + X1 * sinus36, Y - Y1 * cosinus36 + Size_Y/2);
            pts[2] = new System.Drawing.PointF(X + Size_X/2 + Size_X * sinus72, Y - Size_Y * cosinus72 + Size_Y/2);
            pts[3] = new System.Drawing.PointF(X + Size_X/2 + X1 * sinus72, Y + Y1 * cosinus72 + Size_Y/2);
            pts[4] = new System.Drawing.PointF(X  + Size_X/2 + Size_X * sinus36, Y + Size_Y * cosinus36 + Size_Y/2);
            pts[5] = new System.Drawing.PointF(X  + Size_X/2, Y + Y1 + Size_Y/2);
            pts[6] = new System.Drawing.PointF(X  + Size_X/2 - Size_X * sinus36, Y + Size_Y * cosinus36 + Size_Y/2);
            pts[7] = new System.Drawing.PointF(X  + Size_X/2 - X1 * sinus72, Y + Y1 * cosinus72 + Size_Y/2);
            pts[8] = new System.Drawing.PointF(X + Size_X/2 - Size_X * sinus72, Y - Size_Y * cosinus72 + Size_Y/2);
            pts[9] = new System.Drawing.PointF(X + Size_X/2 - X1 * sinus36, Y - Y1 * cosinus36 + Size_Y/2);
            //___Funciones___
            LapizDibujo.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            LapizDibujo.Width = grosor;
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawPolygon(LapizDibujo, pts);
            g.ResetTransform();
            
        }
        /// <summary>
        /// This fills and then strokes. No width is set here, so the outline keeps whatever width
        /// the last DrawStarPixel call or the pen setter left on this instance's pen.
        /// </summary>
        public void DrawFillStarPixel(Graphics g, Color ColorPixel,float X, float Y, float Size_X, float Size_Y, float grados, float centrox, float centroy)
        {
            BrochaDibujo = new SolidBrush(ColorPixel);
            LapizDibujo.Color = ColorPixel;
            //___Puntos para dibujar una estrella___
            float sinus36 = (float)Math.Sin(0.62831853071795860);
            float sinus72 = (float)Math.Sin(1.25663706143591730);
            float cosinus36 = (float)Math.Cos(0.62831853071795860);
            float cosinus72 = (float)Math.Cos(1.25663706143591730);
            float X1 = (Size_X * cosinus72) / cosinus36;
            float Y1 = (Size_Y * cosinus72) / cosinus36;
            pts = new PointF[10];
            pts[0] = new System.Drawing.PointF(X +Size_X/2, Y - Size_Y + Size_Y /2);
            pts[1] = new System.Drawing.PointF(X + Size_X/2 + X1 * sinus36, Y - Y1 * cosinus36 + Size_Y/2);
            pts[2] = new System.Drawing.PointF(X + Size_X/2 + Size_X * sinus72, Y - Size_Y * cosinus72 + Size_Y/2);
            pts[3] = new System.Drawing.PointF(X + Size_X/2 + X1 * sinus72, Y + Y1 * cosinus72 + Size_Y/2);
            pts[4] = new System.Drawing.PointF(X  + Size_X/2 + Size_X * sinus36, Y + Size_Y * cosinus36 + Size_Y/2);
            pts[5] = new System.Drawing.PointF(X  + Size_X/2, Y + Y1 + Size_Y/2);
            pts[6] = new System.Drawing.PointF(X  + Size_X/2 - Size_X * sinus36, Y + Size_Y * cosinus36 + Size_Y/2);
            pts[7] = new System.Drawing.PointF(X  + Size_X/2 - X1 * sinus72, Y + Y1 * cosinus72 + Size_Y/2);
            pts[8] = new System.Drawing.PointF(X + Size_X/2 - Size_X * sinus72, Y - Size_Y * cosinus72 + Size_Y/2);
            pts[9] = new System.Drawing.PointF(X + Size_X/2 - X1 * sinus36, Y - Y1 * cosinus36 + Size_Y/2);
            LapizDibujo.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            // Filling first means the outline is stroked on top of the fill's edge.
            g.FillPolygon(BrochaDibujo, pts);
            g.DrawPolygon(LapizDibujo, pts);
            g.ResetTransform();
        }
        
    }
}
