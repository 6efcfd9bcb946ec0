/*
 * Checks MezclarImagen, which blends a bitmap with a second one by a weight from 0 to 255, using
 * one-colour bitmaps so any pixel stands for the whole image.
 */
using System.Drawing;
using ALVEREN;
using Xunit;

namespace ALDEREX.Tests
{
    // J11: the master mix of the two deck images, weighted by the crossfader (brillo 0..255).
    public class MasterMixTests
    {
        static Bitmap Solid(Color c)
        {
            // At 4 by 2, every pixel read below, up to (3,1), lies inside the image.
            var b = new Bitmap(4, 2);
            using (var g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        [Fact]
        public void CrossfaderWeightsTheTwoDecks()
        {
            var deck1 = Solid(Color.FromArgb(200, 0, 0));
            var deck2 = Solid(Color.FromArgb(0, 0, 100));

            Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), deck1.MezclarImagen(Solid(Color.FromArgb(0, 0, 100)), 255).GetPixel(3, 1).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), Solid(Color.FromArgb(200, 0, 0)).MezclarImagen(deck2, 0).GetPixel(0, 0).ToArgb());
            // Weight 127.5 is half of 255, so red 200 becomes 100 and blue 100 becomes 50.
            var half = Solid(Color.FromArgb(200, 0, 0)).MezclarImagen(Solid(Color.FromArgb(0, 0, 100)), 127.5).GetPixel(1, 1);
            Assert.Equal(100, half.R);
            Assert.Equal(50, half.B);
            // Nxor with a black color1 passes color2 through, like Nand and Nor.
            Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), PANTA_LAYER.FuncionLogica.Calculate(Color.Black, Color.FromArgb(0, 0, 100), PANTA_LAYER.Numerador.MixEfectType.Nxor).ToArgb());
            // The same Nxor rule holds for CalcularColor.
            Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), CalcularColor.Calculate(Color.Black, Color.FromArgb(0, 0, 100), LAYERDATOS.Numerador.MixEfectType.Nxor).ToArgb());
        }
    }
}
