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
    // J3: the effect map on deck 1; J6: a GIF layer on a deck; J7: a video layer; J10: a memory of
    // deck 1 recalled from the main window; J11: the master brightness.
    public class DeckJobsTests
    {
        const int W = 16, H = 8;

        static Color Pixel(byte[] b, int x, int y)
        {
            int i = 54 + ((H - 1 - y) * W + x) * 4;
            return Color.FromArgb(b[i + 2], b[i + 1], b[i]);
        }

        // Waits (up to 5 s) for a frame of the deck whose pixel (x, 1) has the colour.
        static bool Muestra(FrmDisplay deck, Color c, int x = 1)
        {
            for (int t = 0; t < 100; t++)
            {
                Application.DoEvents();
                byte[] b = deck.buffer;
                if (b != null && b.Length == 54 + W * H * 4 && Pixel(b, x, 1).ToArgb() == c.ToArgb()) return true;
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

        // J7: a video layer shows the frame of its file (the AForge stand-in plays the frames of a
        // GIF; here one named .avi, as the code's dialog asks).
        [Fact]
        public void VideoLayerShowsTheFrameOfTheFile()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "deckjobs_video.avi");
            using (var bmp = new Bitmap(W, H))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.FromArgb(0, 0, 255));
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
                lyr.TypeEffect = Numerador.Effect_Type.Video;
                lyr.LayerVideo.RutaVideo = ruta;
                deck.CopiarLayer(lyr, 0);
                deck.start();
                deck.IniciarVideo(0);
                // the colour as the file holds it (its palette may round the blue drawn into it)
                Color azul;
                using (var img = new Bitmap(ruta)) azul = img.GetPixel(1, 1);
                Assert.True(azul.B > 200 && azul.R == 0 && azul.G == 0);
                Assert.True(Muestra(deck, azul));
            }
            finally
            {
                deck.Dispose();
                File.Delete(ruta);
            }
        }

        // J3: the effect map's width (Frm_Map, deck 1) narrows the layer: its right half goes dark.
        [Fact]
        public void EffectMapWidthNarrowsTheLayer()
        {
            VariablesGlobal.No_Pixeles_X = W;
            VariablesGlobal.No_Pixeles_Y = H;
            VariablesGlobal.No_Layer_Selected = 0;
            FrmDisplay lado1 = VariablesGlobal.MtcsTrabajo.pantalla1;
            lado1.lstBtns.Clear();
            lado1.AgregaMtrzBotones(1);
            lado1.Npixles(W, H);
            lado1.NuevoLayerDatos(0);
            lado1.AgregaLayerGrafico(W, H);
            LayerDatos lyr = lado1.lstBtns[0].lyrUser[0];
            Color verde = Color.FromArgb(0, 180, 0);
            lyr.LayerColor.Color = verde;
            lado1.CopiarLayer(lyr, 0);
            lado1.start();
            try
            {
                Assert.True(Muestra(lado1, verde, W - 2));
                Frm_Map.Frm_Mapeo.Fader_Size_X.Maximum = W * 2;
                Frm_Map.Frm_Mapeo.Fader_Size_X.Value = W / 2;
                Frm_Map.Frm_Mapeo.AjustarSizeX();
                Assert.Equal(W / 2, lyr.Size_X);
                Assert.True(Muestra(lado1, Color.Black, W - 2));
                Assert.True(Muestra(lado1, verde, 1));
            }
            finally
            {
                lado1.Dispose();
            }
        }

        // J4: a chessboard layer (as the Ajedrez choice builds it) with a Color sub-effect in each of
        // LyrAj1 and LyrAj2, on a 4 x 2 board: cells of 4 x 4 pixels, LyrAj2 where row + column
        // is even, LyrAj1 where it is odd.
        [Fact]
        public void ChessboardAlternatesTheTwoSubEffects()
        {
            var deck = new FrmDisplay();
            try
            {
                deck.AgregaMtrzBotones(1);
                deck.Npixles(W, H);
                deck.NuevoLayerDatos(0);
                deck.AgregaLayerGrafico(W, H);
                LayerDatos lyr = deck.lstBtns[0].lyrUser[0];
                MetodosAgregarEfectos.AgregaEfxAjedrez(lyr);
                lyr.LayerAjedrez.FaderSizeX = 4;
                lyr.LayerAjedrez.FaderSizeY = 2;
                Color rojo = Color.FromArgb(200, 0, 0), azul = Color.FromArgb(0, 0, 150);
                foreach (LayerDatosAj sub in new[] { lyr.LayerAjedrez.LyrAj1, lyr.LayerAjedrez.LyrAj2 })
                {
                    sub.TypeEffect = Numerador.Effect_Type.Color;
                    sub.Size_X = W;                                // as Frm_Map.ActualizarAjz1 sizes them
                    sub.Size_Y = H;
                }
                lyr.LayerAjedrez.LyrAj1.LayerColor.Color = rojo;
                lyr.LayerAjedrez.LyrAj2.LayerColor.Color = azul;
                deck.CopiarLayer(lyr, 0);
                deck.start();
                Assert.True(Muestra(deck, azul, 1));              // cell (0, 0)
                byte[] b = deck.buffer;
                for (int y = 0; y < H; y++)
                    for (int x = 0; x < W; x++)
                        Assert.Equal(((x / 4 + y / 4) % 2 == 0 ? azul : rojo).ToArgb(), Pixel(b, x, y).ToArgb());
            }
            finally
            {
                deck.Dispose();
            }
        }

        // J11: the master brightness fader scales the master frame (deck 1 alone at full balance).
        [Fact]
        public void MasterBrightnessDimsTheMaster()
        {
            var deck = new FrmDisplay();
            byte[] lado1;
            try
            {
                deck.AgregaMtrzBotones(1);
                deck.Npixles(W, H);
                deck.NuevoLayerDatos(0);
                deck.AgregaLayerGrafico(W, H);
                LayerDatos lyr = deck.lstBtns[0].lyrUser[0];
                lyr.LayerColor.Color = Color.FromArgb(200, 0, 0);
                deck.CopiarLayer(lyr, 0);
                deck.start();
                Assert.True(Muestra(deck, Color.FromArgb(200, 0, 0)));
                lado1 = deck.buffer;
            }
            finally
            {
                deck.Dispose();
            }
            var master = new EVVAVEL.FrmDisplayMaster();
            master.SetBtnBlackout(1);
            master.SetFaderBalance(255);
            master.SetFaderBrilloMaster(255);
            master.SetBuffers(lado1, lado1, lado1, lado1);
            Assert.Equal(200, Pixel(master.GetBuferMaster(), 1, 1).R);
            master.SetFaderBrilloMaster(128);
            master.SetBuffers(lado1, lado1, lado1, lado1);
            Assert.InRange(Pixel(master.GetBuferMaster(), 1, 1).R, 99, 101);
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
