/*
 * Draws lines, polygons, curves and filled dots onto a robotics plot, mapping logical coordinates
 * onto the pixel size of the Display picture box on frmefectorobotica. Each method divides
 * Display's size by a logical range and applies that as a scale before drawing: 255 on y, and 255
 * or 360 on x. The size is taken minus one, except on DrawCurva's x axis. Every method but
 * DrawLine draws through the shared VariablesGlobal.gRob, so DrawPointCirculo, which rebinds gRob
 * to BMPGraficaRobotica, redirects the later calls.
 */
using System; 
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;//para los threads
using System.Data.SqlClient;
using System.Management; // usb device info

namespace ALDEREX
{
    [System.Serializable]
    public class DrawFuncionEfect
    {

        public Bitmap ImagenAreaBtns = null;
        //
        public Graphics gDrawBtns;
       

        

        public void DrawLine(Graphics g, Color color, float X1, float Y1, float X2, float Y2)                
        {
            


            int R = color.R; int G = color.G; int B = color.B; float lapiz = 0.5f;


            // Maps logical 0..255 onto pixels 0..Width-1; a Display 511 pixels wide gives 510/255
            // = 2, so x = 255 lands on pixel 510.
            Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
            Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
            // There is no ResetTransform here, so the scale multiplies onto whatever transform g
            // already carries, and the caller decides the starting transform.
            g.ScaleTransform(escalax, escalay);

            Pen pen = new Pen(Color.FromArgb(R, G, B), lapiz);
            g.DrawLine(pen, X1, Y1, X2, Y2);

            

        }
        public void DrawLine360(Color color, float X1, float Y1, float X2, float Y2)
        {



            int R = color.R; int G = color.G; int B = color.B; float lapiz = 0.5f;


            // The x range is 0..360 here, so a Display 721 pixels wide gives 720/360 = 2 pixels
            // per unit.
            Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width - 1)) / (Single)(360);//esta en funcion al tamaño del pibox medida del mapa robotico
            Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
            // The reset keeps a scale left on gRob by an earlier call from compounding with this
            // one.
            VariablesGlobal.gRob.ResetTransform();
            VariablesGlobal.gRob.ScaleTransform(escalax, escalay);

            Pen pen = new Pen(Color.FromArgb(R, G, B), lapiz);
            VariablesGlobal.gRob.DrawLine(pen, X1, Y1, X2, Y2);



        }
        public void DrawPoligono(Color color, PointF[] points)
        {
            // Any drawing failure, such as a null gRob or Display, is swallowed, so nothing is
            // drawn and the caller gets no error.
            try
            {
                Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
                Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
                VariablesGlobal.gRob.ResetTransform();
                VariablesGlobal.gRob.ScaleTransform(escalax, escalay);

                Pen pen = new Pen(color);

                VariablesGlobal.gRob.DrawPolygon(pen, points);
                


                

            }
            catch { }
        }
        public void DrawCurva(Color color, PointF[] points)
        {
            try
            {
                // This uses the full Width rather than Width-1, so x = 360 maps to the pixel just
                // past the last column; at width 721 the factor is about 2.0028.
                Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width )) / (Single)(360);//esta en funcion al tamaño del pibox de 360 grados
                Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / (Single)(255);//esta en funcion al tamaño del pibox medida del mapa robotico
                VariablesGlobal.gRob.ResetTransform();
                VariablesGlobal.gRob.ScaleTransform(escalax, escalay);

                Pen pen = new Pen(color);

                VariablesGlobal.gRob.DrawCurve(pen, points);


            }
            catch { }
        }
        public void DrawPoint(Color color, float x, float y)
        {
            try
            {
                // The dot is 12 units across in logical space, centered on (x, y) by the
                // half-width offsets below.
                int R = color.R; int G = color.G; int B = color.B; float lapiz = 12;

                Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width - 1)) / (Single)360;
                Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / 255f;
                VariablesGlobal.gRob.ResetTransform();
                VariablesGlobal.gRob.ScaleTransform(escalax, escalay);

                Brush pen = new SolidBrush(Color.FromArgb(R, G, B));

                // The diameter is scaled on each axis separately, so with factors 2 and 1 the dot
                // is 24 by 12 pixels, an ellipse rather than a circle.
                VariablesGlobal.gRob.FillEllipse(pen, x-(lapiz/2), y - (lapiz / 2), lapiz, lapiz);


                

            }
            catch { }
        }
        public void DrawPointCirculo(Color color, float x, float y)
        {
            try
            {
                // A fresh Graphics starts with the identity transform, so no reset is needed
                // before the scale below; this also replaces gRob for every later call.
                VariablesGlobal.gRob = Graphics.FromImage(VariablesGlobal.BMPGraficaRobotica);
                // Display shows this bitmap, so whatever is drawn into it through gRob is what the
                // picture box presents.
                VariablesGlobal.frmefectorobotica.Display.Image = VariablesGlobal.BMPGraficaRobotica;

                int R = color.R; int G = color.G; int B = color.B; float lapiz = 12;

                Single escalax = ((Single)(VariablesGlobal.frmefectorobotica.Display.Width - 1)) / (Single)255;
                Single escalay = ((Single)(VariablesGlobal.frmefectorobotica.Display.Height - 1)) / 255f;
                VariablesGlobal.gRob.ScaleTransform(escalax, escalay);

                Brush pen = new SolidBrush(Color.FromArgb(R, G, B));

                VariablesGlobal.gRob.FillEllipse(pen, x - (lapiz / 2), y - (lapiz / 2), lapiz, lapiz);




            }
            catch { }
        }
    }
}
