/*
 * Draws a narrow triangle, either outlined or filled, from an apex point to a short base centred
 * on a second point, rotated about a given centre. The pen and brush are static, so all instances
 * and both methods share their colour, width and alignment.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELLELIO
{
    public   class Triangulo
    {
        private static System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(Color.White);
        private static System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(Color.White);
        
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
        public static Brush BrochaDibujo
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
        
        
        public void Triangule(Graphics g, Color ColorPixel,float X1, float Y1, float X2, float Y2,float grados,float centrox, float centroy)
        { 
            LapizDibujo.Color = ColorPixel;
            //___Para evitar que el lapiz deforme___
            LapizDibujo.Alignment = PenAlignment.Inset;
            // The base is fixed at 3 units wide and sits 1.5 below (X2,Y2). X1 50, Y1 10, X2 50,
            // Y2 40 give (50,10), (48.5,41.5) and (51.5,41.5), and the fourth point repeats the
            // apex.
            PointF[] dPts = new PointF[4];
            dPts[0] = new PointF(X1, Y1);//Esquina superior
            dPts[1] = new PointF(X2 - 1.5f, Y2+1.5f);//Esquina inferior izquierda
            dPts[2] = new PointF(X2 + 1.5f, Y2+1.5f);//Esquina inferior derecha
            dPts[3] = new PointF(X1, Y1);//Esquina superior
            // Turns the drawing by grados degrees around (centrox, centroy); ResetTransform then
            // leaves g at the identity transform.
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            g.DrawPolygon(LapizDibujo, dPts);
            g.ResetTransform();
        }
        /// <summary>
        /// Alignment is not set here, so the outline inherits Inset from any earlier Triangule call
        /// on the shared pen.
        /// </summary>
        public void DrawFillTriangule(Graphics g, Color ColorPixel,float X1, float Y1, float X2, float Y2,float pasos,float grados,float centrox, float centroy)
        {
            LapizDibujo.Color = ColorPixel;
            BrochaDibujo = new SolidBrush(ColorPixel);
            PointF[] dPts = new PointF[4];
            dPts[0] = new PointF(X1, Y1);//Esquina superior
            dPts[1] = new PointF(X2-1.5f, Y2+1.5f);//Esquina inferior izquierda
            dPts[2] = new PointF(X2+1.5f, Y2+1.5f);//Esquina inferior derecha
            dPts[3] = new PointF(X1, Y1);//Esquina superior
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            // The fill goes first so that the outline is stroked over its edge.
            g.FillPolygon(BrochaDibujo, dPts);
            g.DrawPolygon(LapizDibujo, dPts);
            g.ResetTransform();
        }
        
    }
}
