using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;
using PANTA_LAYER;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J6: a GIF layer on a deck; J10: a memory of deck 1 recalled from the main window.
    public class DeckJobsTests
    {
        const int W = 16, H = 8;

        static Color Pixel(byte[] b, int x, int y)
        {
            int i = 54 + ((H - 1 - y) * W + x) * 4;
            return Color.FromArgb(b[i + 2], b[i + 1], b[i]);
        }

        // Waits (up to 5 s) for a frame of the deck whose pixel (1, 1) has the colour.
        static bool Muestra(FrmDisplay deck, Color c)
        {
            for (int t = 0; t < 100; t++)
            {
                Application.DoEvents();
                byte[] b = deck.buffer;
                if (b != null && b.Length == 54 + W * H * 4 && Pixel(b, 1, 1).ToArgb() == c.ToArgb()) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        [Fact]
        public void GifLayerShowsTheGifsFirstFrame()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "deckjobs.gif");
            using (var bmp = new Bitmap(W, H))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.FromArgb(200, 0, 0));
                bmp.Save(ruta, ImageFormat.Gif);
            }
            var deck = new FrmDisplay();
            try
            {
                deck.AgregaMtrzBotones(1);
                deck.Npixles(W, H);
                deck.NuevoLayerDatos(0);
                deck.AgregaLayerGrafico(W, H);
                LayerDatos lyr = deck.lstBtns[0].lyrUser[0];
                lyr.TypeEffect = Numerador.Effect_Type.CargarGif;
                lyr.LayerGif.ImageGif = new Image[] { Image.FromFile(ruta) };
                lyr.LayerGif.Total_Capas_Gif = 1;
                lyr.LayerGif.ColorImagenGif = Color.White;
                lyr.LayerGif.ContadorUpDwn = 1;
                deck.CopiarLayer(lyr, 0);
                deck.start();
                // the colour as the GIF holds it (its palette may round the red drawn into it)
                Color rojo = ((Bitmap)lyr.LayerGif.ImageGif[0]).GetPixel(1, 1);
                Assert.True(rojo.R > 150 && rojo.G == 0 && rojo.B == 0);
                Assert.True(Muestra(deck, rojo));
            }
            finally
            {
                deck.Dispose();
                File.Delete(ruta);
            }
        }

        [Fact]
        public void StoredMemoryIsRecalledWithItsLayers()
        {
            VariablesGlobal.No_Pixeles_X = W;
            VariablesGlobal.No_Pixeles_Y = H;
            if (VariablesGlobal.Btn_Mem == null || VariablesGlobal.Btn_Mem[0] == null)
                Main_Form.frmMain.Posicion_Botones_memoria();
            while (VariablesGlobal.StoreMem.Count < VariablesGlobal.Total_Botones)
            {
                VariablesGlobal.StoreMem.Add(new MEMS());
                VariablesGlobal.StoreMem2.Add(new MEMS());
            }
            FrmDisplay lado1 = VariablesGlobal.MtcsTrabajo.pantalla1;
            lado1.lstBtns.Clear();
            lado1.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
            lado1.Npixles(W, H);
            lado1.start();
            try
            {
                // Memory 4 holds a green Color layer; memory 1 is left empty.
                lado1.NuevoLayerDatos(3);
                lado1.lstBtns[3].lyrUser[0].TypeEffect = Numerador.Effect_Type.Color;
                lado1.lstBtns[3].lyrUser[0].LayerColor.Color = Color.FromArgb(0, 180, 0);
                VariablesGlobal.StoreMem[3].Hay_Efecto = true;

                Main_Form.frmMain.OprimirBoton1(3);
                Assert.True(Muestra(lado1, Color.FromArgb(0, 180, 0)));
                Main_Form.frmMain.OprimirBoton1(0);
                Assert.True(Muestra(lado1, Color.Black));
                Main_Form.frmMain.OprimirBoton1(3);
                Assert.True(Muestra(lado1, Color.FromArgb(0, 180, 0)));
                Assert.Single(lado1.lstBtns[3].lyrUser);
            }
            finally
            {
                lado1.Dispose();
            }
        }
    }
}
