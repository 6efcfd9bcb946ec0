/*
 * Paints recAreaColor as TotalColor equal side-by-side slices, all filled with colorver.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace ALDEREX
{
    public partial class PaletaColores : UserControl
    {
        private void MuestraColores(Graphics g, int TotalColor, Color colorver)
        {
            float anchotot = 1f;
            float ancho = 0;

            for (int i = 0; i <= TotalColor - 1; i++)
            {
                // Width 101 and TotalColor 4 give 25-wide slices at x 1.5, 25, 50, 75; TotalColor
                // below 1 skips the loop entirely.
                anchotot = ((float)(recAreaColor.Width - 1)) / TotalColor;
                if (i == 0)
                { ancho = i * anchotot + 1.5f; }
                else
                { ancho = i * anchotot; }

                // Each slice starts at the area's top and ends two pixels short of its height.
                g.FillRectangle(new SolidBrush(colorver), ancho, recAreaColor.Y, anchotot, recAreaColor.Height - 2);
            }
        }
    }
}
