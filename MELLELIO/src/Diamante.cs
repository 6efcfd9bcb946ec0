/*
 * Draws diamond shapes inside a bounding box given by a top-left corner and a size, either
 * outlined or filled, and optionally rotated about any point. Both methods build the same four
 * vertices and wrap the drawing in a rotate-about-a-point transform that they clear afterwards.
 * The instance's pen keeps its colour and width between calls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace MELLELIO
{
    public class Diamante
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
        /// The vertices sit at the midpoints of the box's sides, clockwise from the top. With posx
        /// 10, posy 20, SizeX 40 and SizeY 20 they are (30,20), (50,30), (30,40) and (10,30).
        /// </summary>
        public void DrawDiamantePixel(Graphics g, Color ColorPixel,float posx, float posy , float SizeX, float SizeY,float grosor, float grados, float centrox, float centroy)
        {
            LapizDibujo.Color = ColorPixel;
            PointF[] dPts = new PointF[4];
            dPts[0] = new PointF(posx + SizeX / 2, posy);
            dPts[1] = new PointF(posx + SizeX, posy + SizeY / 2);
            dPts[2] = new PointF(posx + SizeX / 2, posy + SizeY);
            dPts[3] = new PointF(posx, posy + SizeY / 2);
           
            LapizDibujo.Width = grosor;
            // Translating, rotating and translating back turns the drawing by grados degrees
            // around (centrox, centroy) instead of around the origin. ResetTransform then leaves g
            // at the identity transform, whatever it held before.
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawPolygon(LapizDibujo, dPts);
            g.ResetTransform();
            
        }
        /// <summary>
        /// This fills and then outlines with the pen, so the edge uses the pen's current width,
        /// which only DrawDiamantePixel or the LapizDibujo setter change.
        /// </summary>
        public void DrawFillDiamantePixel(Graphics g, Color ColorPixel,float posx, float posy , float SizeX, float SizeY, float grados, float centrox, float centroy)
        {
            BrochaDibujo = new SolidBrush(ColorPixel);
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.Color = ColorPixel;
            PointF[] dPts = new PointF[4];
            dPts[0] = new PointF(posx + SizeX / 2, posy);
            dPts[1] = new PointF(posx + SizeX, posy + SizeY / 2);
            dPts[2] = new PointF(posx + SizeX / 2, posy + SizeY);
            dPts[3] = new PointF(posx, posy + SizeY / 2);
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.FillPolygon(BrochaDibujo, dPts);
            g.DrawPolygon(LapizDibujo, dPts);
            g.ResetTransform();
        }
        
    }
}
