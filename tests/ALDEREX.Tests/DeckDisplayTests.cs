using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using EVVAVEL;
using LAYERDATOS;
using PANTA_LAYER;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J2, J11: a deck display renders its layer into `buffer` (BMP bytes: 54-byte header, then
    // B, G, R, A per pixel, bottom row first); the master mixes two deck frames by its crossfader.
    public class DeckDisplayTests
    {
        const int W = 16, H = 8;

        static Color Pixel(byte[] b, int x, int y)
        {
            int i = 54 + ((H - 1 - y) * W + x) * 4;
            return Color.FromArgb(b[i + 2], b[i + 1], b[i]);
        }

        // A deck with one memory button and one layer of the matrix size, its frame loop running
        // (not shown: the loop fills `buffer` either way; Dispose ends the loop).
        static FrmDisplay Deck(out LayerDatos lyr)
        {
            var deck = new FrmDisplay();
            deck.AgregaMtrzBotones(1);
            deck.Npixles(W, H);
            deck.NuevoLayerDatos(deck.No_Boton);
            deck.AgregaLayerGrafico(W, H);
            lyr = deck.lstBtns[deck.No_Boton].lyrUser[0];
            deck.start();
            return deck;
        }

        // Ends the frame loop (Dispose stops the deck's thread).
        static void Fin(FrmDisplay deck)
        {
            deck.Dispose();
        }

        // Waits (up to 5 s) for a frame of the deck that satisfies the condition.
        static byte[] Frame(FrmDisplay deck, Func<byte[], bool> ok)
        {
            for (int t = 0; t < 100; t++)
            {
                byte[] b = deck.buffer;
                if (b != null && b.Length == 54 + W * H * 4 && ok(b)) return b;
                Thread.Sleep(50);
            }
            return deck.buffer;
        }

        static byte[] SolidFrame(FrmDisplay deck, LayerDatos lyr, Color c)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Color;
            lyr.LayerColor.Color = c;
            deck.CopiarLayer(lyr, 0);
            return Frame(deck, b => Pixel(b, 0, 0).ToArgb() == c.ToArgb());
        }

        [Fact]
        public void DeckRendersColorThenRain()
        {
            LayerDatos lyr;
            FrmDisplay deck = Deck(out lyr);
            try
            {
                Color red = Color.FromArgb(200, 0, 0);
                byte[] b = SolidFrame(deck, lyr, red);
                for (int y = 0; y < H; y++)
                    for (int x = 0; x < W; x++)
                        Assert.Equal(red.ToArgb(), Pixel(b, x, y).ToArgb());

                // Rain: square drops of 2x2 falling from the top, in the colours of the table.
                MetodosAgregarEfectos.AgregaEfxRain(lyr);
                lyr.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
                lyr.LayerRain.Sel_Figura = Numerador.FiguraType.FillRectangulo;
                lyr.LayerRain.PromedioFaderSizeColor_Rain = 2;
                deck.CopiarLayer(lyr, 0);
                int[] rainColors = lyr.LayerRain.ColorTableRain.ConvertAll(c => c.ToArgb()).ToArray();
                Func<byte[], int> lit = f =>
                {
                    int n = 0;
                    for (int y = 0; y < H; y++)
                        for (int x = 0; x < W; x++)
                            if (Pixel(f, x, y).ToArgb() != Color.Black.ToArgb()) n++;
                    return n;
                };
                b = Frame(deck, f => lit(f) > 0 && lit(f) < W * H / 2);
                Assert.InRange(lit(b), 1, W * H / 2 - 1);
                for (int y = 0; y < H; y++)
                    for (int x = 0; x < W; x++)
                    {
                        int p = Pixel(b, x, y).ToArgb();
                        Assert.True(p == Color.Black.ToArgb() || Array.IndexOf(rainColors, p) >= 0);
                    }
            }
            finally
            {
                Fin(deck);
            }
        }

        // Fire on a matrix taller than its 100-row grid, with a large sparking fader (60% of
        // 200 rows): the frame is drawn without an exception.
        [Fact]
        public void FireDrawsOnAMatrixTallerThanItsGrid()
        {
            var lyr = new LayerDatos();
            lyr.Size_X = W;
            lyr.Size_Y = 200;
            MetodosAgregarEfectos.AgregaEfxFuego(lyr);
            lyr.LayerFuego.FaderSparking = 60;
            using (var bmp = new Bitmap(W, 200))
            using (var g = Graphics.FromImage(bmp))
                for (int i = 0; i < 3; i++)
                    MELLELIO.EfectosGraficos.DrawFuego(g, lyr);
        }

        // Scroll in sine ripples with the width fader at its top (Zoom 0), on a deck layer and on
        // a chessboard sub-layer: the frames are drawn without an exception.
        [Fact]
        public void ScrollRipplesDrawWithTheWidthFaderAtItsTop()
        {
            var lyr = new LayerDatos { Size_X = W, Size_Y = H };
            MetodosAgregarEfectos.AgregEfxScroll(lyr);
            var aj = new LayerDatosAj();
            AgregarEfx.AgregEfxScroll(aj);
            aj.Size_X = W;
            aj.Size_Y = H;
            lyr.LayerScroll.FaderZoom = aj.LayerScroll.FaderZoom = 100;
            lyr.LayerScroll.Direction = aj.LayerScroll.Direction = Numerador.BotonDireccion.CircDentroFuera;
            using (var bmp = new Bitmap(W, H))
            using (var g = Graphics.FromImage(bmp))
                for (int i = 0; i < 3; i++)
                {
                    MELLELIO.EfectosGraficos.Draw_Scroll(g, lyr, W, H);
                    MELLELIO.EfectosGraficosAj.Draw_Scroll(g, aj, W, H);
                }
        }

        // Each deck has its own layers: deck 1 red and deck 2 blue at the same time, and the
        // master mixes the two by its crossfader, brightness and blackout.
        [Fact]
        public void MasterMixesTheTwoDecksByTheCrossfader()
        {
            LayerDatos lyr1, lyr2;
            FrmDisplay deck1 = Deck(out lyr1);
            FrmDisplay deck2 = Deck(out lyr2);
            byte[] lado1, lado2;
            try
            {
                SolidFrame(deck1, lyr1, Color.FromArgb(200, 0, 0));
                SolidFrame(deck2, lyr2, Color.FromArgb(0, 0, 100));
                lado1 = Frame(deck1, b => true);
                lado2 = Frame(deck2, b => true);
            }
            finally
            {
                Fin(deck1);
                Fin(deck2);
            }
            Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), Pixel(lado1, 3, 2).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), Pixel(lado2, 3, 2).ToArgb());

            var master = new FrmDisplayMaster();
            master.SetFaderBrilloMaster(255);
            master.SetBtnBlackout(1);

            master.SetFaderBalance(255);
            master.SetBuffers(lado1, lado2, lado1, lado2);
            Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), Pixel(master.GetBuferMaster(), 3, 2).ToArgb());

            master.SetFaderBalance(0);
            master.SetBuffers(lado1, lado2, lado1, lado2);
            Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), Pixel(master.GetBuferMaster(), 3, 2).ToArgb());

            master.SetFaderBalance(128);
            master.SetBuffers(lado1, lado2, lado1, lado2);
            Color half = Pixel(master.GetBuferMaster(), 3, 2);
            Assert.InRange(half.R, 99, 101);
            Assert.InRange(half.B, 49, 51);

            master.SetBtnBlackout(0);
            master.SetBuffers(lado1, lado2, lado1, lado2);
            Assert.Equal(Color.Black.ToArgb(), Pixel(master.GetBuferMaster(), 3, 2).ToArgb());
        }

        // A second layer blended by Maximum over a darker first layer shows the brighter colour.
        [Fact]
        public void MaximumBlendKeepsTheBrighterLayer()
        {
            LayerDatos lyr;
            FrmDisplay deck = Deck(out lyr);
            try
            {
                deck.NuevoLayerDatos(deck.No_Boton);
                deck.AgregaLayerGrafico(W, H);
                LayerDatos arriba = deck.lstBtns[deck.No_Boton].lyrUser[1];
                arriba.TypeEffect = Numerador.Effect_Type.Color;
                arriba.LayerColor.Color = Color.FromArgb(192, 0, 0);
                arriba.TypeBlend = Numerador.MixEfectType.Mixmax;
                deck.CopiarLayer(arriba, 1);
                lyr.TypeEffect = Numerador.Effect_Type.Color;
                lyr.LayerColor.Color = Color.FromArgb(64, 0, 0);
                deck.CopiarLayer(lyr, 0);
                Color brillante = Color.FromArgb(192, 0, 0);
                byte[] b = Frame(deck, f => Pixel(f, 0, 0).ToArgb() == brillante.ToArgb());
                Assert.Equal(brillante.ToArgb(), Pixel(b, 3, 2).ToArgb());
            }
            finally
            {
                Fin(deck);
            }
        }

        // Each reset (Init_Valores) runs RedimensionarPantalla again: the master's frame handler
        // and each deck's stay subscribed once, so a tick draws each display once.
        [Fact]
        public void ResizedAgainEachFrameHandlerIsSubscribedOnce()
        {
            const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
            MatricesTrabajo trabajo = VariablesGlobal.MtcsTrabajo;
            System.Windows.Forms.Button[] mem = VariablesGlobal.Btn_Mem, mem2 = VariablesGlobal.Btn_Mem2;
            VariablesGlobal.MtcsTrabajo = new MatricesTrabajo();   // fresh displays, ended with f below
            var f = new Main_Form { porcentajeX = 1, porcentajeY = 1 };   // the 1536 x 854 layout
            try
            {
                f.RedimensionarPantalla();
                f.RedimensionarPantalla();
                var master = (Delegate)typeof(EVVAVEL.EventoTimerPropio).GetField("NewFrame", Privado).GetValue(f.MeTimer);
                Assert.Single(master.GetInvocationList());
                object reloj = typeof(FrmDisplay).GetField("MeTimer", Privado).GetValue(VariablesGlobal.MtcsTrabajo.pantalla1);
                var deck = (Delegate)typeof(EventoTimerPropioPanta).GetField("newFrameHandler", Privado).GetValue(reloj);
                Assert.Single(deck.GetInvocationList());
                // At scale 1.5 the master panel's buttons stay inside it: Play at its right edge,
                // Apagar centred.
                f.porcentajeX = 1.5f;
                f.RedimensionarPantalla();
                Assert.Equal(f.Panel_Master.Width - 8, f.Btn_Play.Right);
                Assert.Equal(f.Panel_Master.Width / 2, f.Btn_Apagar.Left + f.Btn_Apagar.Width / 2);
            }
            finally
            {
                f.Dispose();
                VariablesGlobal.MtcsTrabajo = trabajo;
                VariablesGlobal.Btn_Mem = mem;
                VariablesGlobal.Btn_Mem2 = mem2;
            }
        }
    }
}
