using System.Drawing;
namespace MELLELIO
{
    /// <summary>
    /// Sets a single point by filling a 1 by 1 square centred on (X0, Y0); X0 10 covers 9.5 to
    /// 10.5. The brush property is replaced on every call.
    /// </summary>
    public class Pixel
    {
        
        /*--------Propiedades----------*/

        private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(Color.White);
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

        //___Coloreando el pixel___
        public void SetPixel(Graphics g, Color ColorPixel,float X0, float Y0)
        {
            //___Un rectangulo de 1 pixel de tamaño___
            RectangleF Pixel = new RectangleF(X0 - 0.5f, Y0 - 0.5f, 1, 1);
            //___Definir la brocha con el color recibido como parámetro___
            BrochaDibujo = new SolidBrush(ColorPixel);
            //___Dibujar el punto___
            g.FillRectangle(BrochaDibujo, Pixel);
        }
        
    }
}
