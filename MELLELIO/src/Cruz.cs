/*
 * Draws a plus-shaped cross of two lines through the middle of a box, rotated about a given
 * center, using one reused pen. Sizes are not adjusted, so a zero SizeX or SizeY collapses one bar
 * to a point.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELLELIO
{
    public class Cruz
    {
        PointF[] pts = new PointF[4];
        private System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(System.Drawing.Color.White);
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

        public void DrawCruzPixel(System.Drawing.Graphics g, System.Drawing.Color ColorPixel, float posx, float posy, float SizeX, float SizeY,float grueso, float grados, float centrox, float centroy)
        {
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Width = grueso;
            // For posx=10, posy=20, SizeX=40 and SizeY=60, the vertical bar runs from (30,20) to
            // (30,80) and the horizontal one from (10,50) to (50,50).
            pts[0] = new PointF(posx + SizeX / 2, posy);
            pts[1] = new PointF(posx + SizeX / 2, posy + SizeY);
            pts[2] = new PointF(posx , posy + SizeY / 2);
            pts[3] = new PointF(posx +SizeX, posy + SizeY/2);
            // Moves the center to the origin, rotates by grados degrees, then moves back, so both
            // bars turn about (centrox, centroy).
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawLine(LapizDibujo, pts[0], pts[1]);
            g.DrawLine(LapizDibujo,pts[2],pts[3]);
            // Resets the Graphics to identity, which also drops any transform the caller had set
            // before.
            g.ResetTransform();

        }
    }
}
