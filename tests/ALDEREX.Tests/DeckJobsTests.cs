using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;
using PANTA_LAYER;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J3: the effect map on deck 1; J6: a GIF layer on a deck; J7: a video layer; J10: a memory of
    // deck 1 recalled from the main window; J11: the master brightness. Then the layer and memory
    // jobs of the main window's two decks: Borrar, deck 1's text, image and the cue and keys.
    public class DeckJobsTests
    {
        const int W = 16, H = 8;
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        // The main window's two decks on a W x H matrix, their memories empty with one layer each.
        static Main_Form Decks()
        {
            Main_Form f = Main_Form.frmMain;
            VariablesGlobal.No_Pixeles_X = W;
            VariablesGlobal.No_Pixeles_Y = H;
            if (VariablesGlobal.Btn_Mem2 == null || VariablesGlobal.Btn_Mem2[0] == null)
            {
                f.Posicion_Botones_memoria();
                f.Posicion_Botones_memoria2();
            }
            VariablesGlobal.StoreMem.Clear();
            VariablesGlobal.StoreMem2.Clear();
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                VariablesGlobal.StoreMem.Add(new MEMS { Cuantos_Layers = 1 });
                VariablesGlobal.StoreMem2.Add(new MEMS { Cuantos_Layers = 1 });
            }
            foreach (FrmDisplay lado in new[] { VariablesGlobal.MtcsTrabajo.pantalla1, VariablesGlobal.MtcsTrabajo.pantalla2 })
            {
                lado.lstBtns.Clear();
                lado.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
                lado.Npixles(W, H);
            }
            return f;
        }

        // A click as the button's Click event delivers it (the main window is not shown).
        static void Clic(Control c)
        {
            typeof(Control).GetMethod("OnClick", Privado).Invoke(c, new object[] { EventArgs.Empty });
        }

        static object Llamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Privado).Invoke(o, args);
        }

        static Color Pixel(byte[] b, int x, int y)
        {
            int i = 54 + ((H - 1 - y) * W + x) * 4;
            return Color.FromArgb(b[i + 2], b[i + 1], b[i]);
        }

        // Waits (up to 5 s) for a frame of the deck whose pixel (x, 1) has the colour.
        internal static bool Muestra(FrmDisplay deck, Color c, int x = 1)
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
                // A video started on layer 1 (not drawn as Video, so NLYR stays 0) lands in layer 1,
                // here and through FrmVideo.
                deck.NuevoLayerDatos(0);
                deck.AgregaLayerGrafico(W, H);
                deck.lstBtns[0].lyrUser[1].LayerVideo.RutaVideo = ruta;
                deck.CopiarLayer(deck.lstBtns[0].lyrUser[1], 1);
                var reloj = (EventoTimerPropioPanta)typeof(FrmDisplay).GetField("MeTimer", Privado).GetValue(deck);
                EfxVideo video1 = reloj.pantalla.Metdslyr[1].Lyrd.LayerVideo;
                deck.IniciarVideo(1);
                for (int t = 0; t < 100 && video1.miImage == null; t++) Thread.Sleep(50);
                Assert.NotNull(video1.miImage);
                video1.miImage = null;
                FrmVideo.EventoTimerPropioPanta = reloj;
                FrmVideo.IniciarVideo(1);
                for (int t = 0; t < 100 && video1.miImage == null; t++) Thread.Sleep(50);
                Assert.NotNull(video1.miImage);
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
            lado1.No_Boton = 0;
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

                // The repeat amount (Frm_Efecto) at 40 halves the tile; centring uses that new scale.
                Frm_Efecto efx = Frm_Efecto.FrmEfecto;
                ((Deslizable)typeof(Frm_Efecto).GetField("Slider_Scale", Privado).GetValue(efx)).Value = 40;
                Llamar(efx, "Slider_Scale_Scroll", efx, EventArgs.Empty);
                Assert.Equal(0.5f, lyr.ScaleMapX);
                Assert.Equal((int)((1f - lyr.ScaleMapX) * lyr.Size_X / 2f), lyr.Fader_PosMapX);
                float posX = lyr.PosMapX;
                Llamar(efx, "Slider_Scale_Scroll", efx, EventArgs.Empty);
                Assert.Equal(posX, lyr.PosMapX);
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
                AgregarEfx.AgregaEfxOrbita(lyr.LayerAjedrez.LyrAj1);   // a sub-effect changed to orbit
                Assert.Equal(Numerador.Effect_Type.Orbitando, lyr.LayerAjedrez.LyrAj1.TypeEffect);

                // Each of the four sub-effect editors shows a hurricane stored with 3D Y on its Y radio.
                Main_Form f = Decks();
                f.OprimirBoton1(7);
                f.OprimirBoton2(7);
                foreach (LayerDatos capa in new[] { VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[7].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[7].lyrUser[VariablesGlobal.No_Layer_Selected2] })
                {
                    MetodosAgregarEfectos.AgregaEfxAjedrez(capa);
                    foreach (LayerDatosAj sub in new[] { capa.LayerAjedrez.LyrAj1, capa.LayerAjedrez.LyrAj2 })
                    {
                        sub.TypeEffect = Numerador.Effect_Type.Huracan;
                        sub.LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdy;
                    }
                }
                foreach (Form editor in new Form[] { FrmEfxAjedrez.frmexafaj1, FrmEfxAjedrez1_2.frmexafaj1_2, FrmEfxAjedrez_2.frmexafaj_2, FrmEfxAjedrez1_2_2.frmexafaj1_2_2 })
                {
                    Func<string, RadioButton> radio = n => (RadioButton)editor.GetType().GetField(n, Privado).GetValue(editor);
                    radio("rb3DNormal").Checked = true;
                    editor.GetType().GetMethod("Carga_DatosLayers").Invoke(editor, new object[] { Numerador.Effect_Type.Huracan });
                    Assert.True(radio("rb3DY").Checked, editor.GetType().Name);
                }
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
            Decks();
            FrmDisplay lado1 = VariablesGlobal.MtcsTrabajo.pantalla1;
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

        // Layer "Borrar" of each deck deletes the selected layer; the memory's last layer leaves
        // one fresh layer.
        [Fact]
        public void BorrarDeletesTheSelectedLayerAndTheLastLeavesAFreshOne()
        {
            Main_Form f = Decks();
            f.OprimirBoton1(5);
            Clic(f.Btn_New_Layer);
            Clic(f.Btn_New_Layer);
            var capas = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[5].lyrUser;
            LayerDatos primera = capas[0], tercera = capas[2];
            VariablesGlobal.No_Layer_Selected = 1;
            Clic(f.Btn_Borra_Layer);
            Assert.Equal(new[] { primera, tercera }, capas);
            Assert.Equal(2, f.Control_Efectos.TabCount);
            Assert.Equal(2, VariablesGlobal.StoreMem[5].Cuantos_Layers);
            Clic(f.Btn_Borra_Layer);                       // the last tab is selected now
            Assert.Equal(new[] { primera }, capas);
            VariablesGlobal.StoreMem[5].Hay_Efecto = true;
            Clic(f.Btn_Borra_Layer);
            Assert.Single(capas);
            Assert.NotSame(primera, capas[0]);
            Assert.Equal(1, f.Control_Efectos.TabCount);
            Assert.False(VariablesGlobal.StoreMem[5].Hay_Efecto);

            f.OprimirBoton2(5);
            Clic(f.Btn_New_Layer2);
            var capas2 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[5].lyrUser;
            LayerDatos segunda = capas2[1];
            VariablesGlobal.No_Layer_Selected2 = 0;
            Clic(f.Btn_Borra_Layer2);
            Assert.Equal(new[] { segunda }, capas2);
            Assert.Equal(1, f.Control_Efectos2.TabCount);
            Clic(f.Btn_Borra_Layer2);
            Assert.Single(capas2);
            Assert.NotSame(segunda, capas2[0]);
        }

        // With 20 layers on a memory, Nuevo adds none and the selected layer stays a valid one.
        [Fact]
        public void NewLayerAtTwentyLayersKeepsAValidSelection()
        {
            Main_Form f = Decks();
            f.OprimirBoton1(6);
            f.OprimirBoton2(6);
            for (int i = 0; i < 20; i++)
            {
                Clic(f.Btn_New_Layer);
                Clic(f.Btn_New_Layer2);
            }
            Assert.Equal(20, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[6].lyrUser.Count);
            Assert.Equal(20, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[6].lyrUser.Count);
            Assert.Equal(19, VariablesGlobal.No_Layer_Selected);
            Assert.Equal(19, VariablesGlobal.No_Layer_Selected2);
        }

        // A click at the middle of a deck's layer tab, as the tab strip's mouse handler takes it.
        static void ClicPestana(TabControl t, int i)
        {
            Rectangle r = t.GetTabRect(i);
            typeof(Control).GetMethod("OnMouseDown", Privado).Invoke(t, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
        }

        // On each deck, a memory of three layers (Rain, then Nuevo: Plasma, then Nuevo: Fuego): the
        // tab clicked is the layer that the effect list, the blend, the brightness and Borrar act
        // on; recalling the memory and copying it still show its layers.
        [Fact]
        public void ClickedLayerTabIsTheLayerEditedAndDeleted()
        {
            Main_Form f = Decks();
            Func<string, object> campo = n => f.GetType().GetField(n, BindingFlags.Public | Privado).GetValue(f);
            foreach (int lado in new[] { 1, 2 })
            {
                bool uno = lado == 1;
                FrmDisplay deck = uno ? VariablesGlobal.MtcsTrabajo.pantalla1 : VariablesGlobal.MtcsTrabajo.pantalla2;
                Action<int> oprimir = uno ? (Action<int>)f.OprimirBoton1 : f.OprimirBoton2;
                Func<int> seleccionada = () => uno ? VariablesGlobal.No_Layer_Selected : VariablesGlobal.No_Layer_Selected2;
                TabControl tabs = uno ? f.Control_Efectos : f.Control_Efectos2;
                ComboBox efecto = (ComboBox)campo("comboEffect" + lado), blend = uno ? f.Cmd_BlendEfect : f.Cmd_BlendEfectB;
                DeslizableBrillo brillo = (DeslizableBrillo)campo("Fader_Brillo" + lado);
                Func<string[]> nombres = () => tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                Assert.NotEqual(IntPtr.Zero, tabs.Handle);     // the shown window's tabs have a handle, so places to click

                oprimir(8);
                efecto.SelectedIndex = (int)Numerador.Effect_Type.Rain;
                Clic(uno ? f.Btn_New_Layer : f.Btn_New_Layer2);
                efecto.SelectedIndex = (int)Numerador.Effect_Type.Plasma;
                Clic(uno ? f.Btn_New_Layer : f.Btn_New_Layer2);
                efecto.SelectedIndex = (int)Numerador.Effect_Type.Fuego;
                List<LayerDatos> capas = deck.lstBtns[8].lyrUser;
                Assert.Equal(new[] { "Rain", "Plasma", "Fuego" }, nombres());
                LayerDatos plasma = capas[1], fuego = capas[2];
                var blends = capas.Select(c => c.TypeBlend).ToArray();
                var brillos = capas.Select(c => c.FaderBrillo).ToArray();

                ClicPestana(tabs, 0);
                Assert.Equal(0, seleccionada());
                Assert.Equal(0, deck.No_Layer_Selected);
                efecto.SelectedIndex = (int)Numerador.Effect_Type.Lineas;
                blend.SelectedIndex = (int)Numerador.MixEfectType.Resta;
                brillo.Value = 77;
                brillo.OnScroll();
                Assert.Equal(new[] { Numerador.Effect_Type.Lineas, Numerador.Effect_Type.Plasma, Numerador.Effect_Type.Fuego }, capas.Select(c => c.TypeEffect).ToArray());
                Assert.Equal(new[] { Numerador.MixEfectType.Resta, blends[1], blends[2] }, capas.Select(c => c.TypeBlend).ToArray());
                Assert.Equal(new byte[] { 77, brillos[1], brillos[2] }, capas.Select(c => c.FaderBrillo).ToArray());
                Assert.Equal(new[] { "Lineas", "Plasma", "Fuego" }, nombres());
                LayerDatos lineas = capas[0];
                Assert.Same(plasma, capas[1]);

                ClicPestana(tabs, 1);                            // Borrar on the middle tab
                Assert.Equal(1, seleccionada());
                Clic(uno ? f.Btn_Borra_Layer : f.Btn_Borra_Layer2);
                Assert.Equal(new[] { lineas, fuego }, capas);
                Assert.Equal(new[] { "Lineas", "Fuego" }, nombres());

                oprimir(0);                                      // recalled: the last tab and layer
                oprimir(8);
                Assert.Equal(new[] { "Lineas", "Fuego" }, nombres());
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(1, seleccionada());
                Assert.Equal(new[] { lineas, fuego }, capas);

                if (uno) f.Flag_KeyC = true; else f.Flag_KeyC2 = true;   // "c", then memory 10
                oprimir(9);
                Assert.Equal(new[] { "Lineas", "Fuego" }, nombres());
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(new[] { Numerador.Effect_Type.Lineas, Numerador.Effect_Type.Fuego }, deck.lstBtns[9].lyrUser.Select(c => c.TypeEffect).ToArray());
                Assert.Equal(77, deck.lstBtns[9].lyrUser[0].FaderBrillo);

                ClicPestana(tabs, 0);                            // the copy's first tab, while the last one is shown
                Assert.Equal(new object[] { "Lineas", (int)Numerador.MixEfectType.Resta, 77 }, new object[] { ((Button)campo("btnEff" + lado)).Text, blend.SelectedIndex, brillo.Value });
                brillo.Value = 50;
                brillo.OnScroll();
                Assert.Equal(new byte[] { 50, brillos[2] }, deck.lstBtns[9].lyrUser.Select(c => c.FaderBrillo).ToArray());

                efecto.SelectedIndex = (int)Numerador.Effect_Type.Huracan;   // a hurricane stored as 3D Y shows Y
                deck.lstBtns[9].lyrUser[seleccionada()].LayerHuracan.TypeVision = Numerador.TypeTresd.Tresdy;
                Llamar(f, uno ? "CargarDatosHuracan" : "CargarDatosHuracan2");
                Assert.True(((RadioButton)campo(uno ? "rb3DY" : "rb3DY2")).Checked);
                Assert.Equal(Numerador.TypeTresd.Tresdy, deck.lstBtns[9].lyrUser[seleccionada()].LayerHuracan.TypeVision);
            }
        }

        // A click half way along deck 1's brightness track, beside the knob, sets the middle value.
        [Fact]
        public void ClickOnBrightnessTrackSetsTheValueUnderIt()
        {
            Main_Form f = Decks();
            DeslizableBrillo brillo = (DeslizableBrillo)f.GetType().GetField("Fader_Brillo1", BindingFlags.Public | Privado).GetValue(f);
            int antes = brillo.Value;
            brillo.Value = brillo.Minimum;
            brillo.Refresh();
            typeof(DeslizableBrillo).GetMethod("MouseDownDeslizableBrillo", Privado).Invoke(brillo, new object[] { brillo, new MouseEventArgs(MouseButtons.Left, 1, (int)(brillo._FaderRect.Width / 2), brillo.Height / 2, 0) });
            int medio = (brillo.Minimum + brillo.Maximum) / 2;
            Assert.InRange(brillo.Value, medio - 1, medio + 1);
            brillo.Value = antes;
        }

        // Text typed in deck 1's box is the running text of its layer, started off the left edge.
        [Fact]
        public void TypedTextRunsOnDeck1()
        {
            Main_Form f = Decks();
            f.OprimirBoton1(6);
            LayerDatos lyr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[6].lyrUser[0];
            lyr.TypeEffect = Numerador.Effect_Type.RunningText;
            f.Txt_Text.Text = "Hola";
            Assert.Equal("Hola", lyr.LayerText.Texto);
            Assert.Equal(-W, lyr.LayerText.PosX_Texto);
        }

        // An image loaded into a deck-1 memory (Cargar) marks the memory as holding an effect.
        [Fact]
        public void ImageLoadedOnDeck1MarksTheMemory()
        {
            Main_Form f = Decks();
            f.OprimirBoton1(7);
            LayerDatos lyr = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[7].lyrUser[0];
            lyr.TypeEffect = Numerador.Effect_Type.CargarImagen;
            string ruta = Path.Combine(Path.GetTempPath(), "deckjobs_imagen.jpg");
            using (var bmp = new Bitmap(W, H)) bmp.Save(ruta, ImageFormat.Jpeg);
            try
            {
                MatrixLibraryTests.Dialogos(ruta, () => Clic((Control)f.GetType().GetField("Btn_Load1", Privado).GetValue(f)));
                Assert.NotNull(lyr.LayerImage.miImage);
                Assert.True(VariablesGlobal.StoreMem[7].Hay_Efecto);
            }
            finally
            {
                File.Delete(ruta);
            }
        }

        // A deck-2 step of the cue list moves the balance, and the master, to deck 2.
        [Fact]
        public void CueStepOfDeck2MovesTheMasterToDeck2()
        {
            Main_Form f = Decks();
            VariablesGlobal.StoreMem2[1].Hay_Efecto = true;
            Frm_Config_Play cfg = Frm_Config_Play.frmconfigplay;
            cfg.BorraLista();
            ((NumericUpDown)cfg.GetType().GetField("Num_Memoria", Privado).GetValue(cfg)).Value = 2;
            ((RadioButton)cfg.GetType().GetField("Rb_Lado2", Privado).GetValue(cfg)).Checked = true;
            cfg.AgregarCue();
            f.SetFaderBalanceMaster(f.Fader_Balance.Minimum);  // deck 1 on the master
            Llamar(f, "Tmr_Play_Tick", f.Tmr_Play, EventArgs.Empty);
            Assert.Equal(1, VariablesGlobal.No_Boton2);
            Assert.Equal(f.Fader_Balance.Maximum, f.Fader_Balance.Value);
            Assert.Equal(0, EVVAVEL.EventoTimerPropio.FaderMix);
        }

        // The master-brightness keys of a keyboard page step from where the master fader was put.
        [Fact]
        public void BrightnessKeysStepFromTheFader()
        {
            Main_Form f = Main_Form.frmMain;
            VariablesGlobal.GeneraLayerFsTeclado();
            VariablesGlobal.NumeroFs = 0;
            VariablesGlobal.lyrkey[0].lyrteclado.Add(new LayerTeclado { Tecla = "U", Funcion = "BrilloMasterUp" });
            VariablesGlobal.lyrkey[0].lyrteclado.Add(new LayerTeclado { Tecla = "D", Funcion = "BrilloMasterDwn" });
            VariablesGlobal.banderaActivarTeclado = true;
            try
            {
                f.Master_Fader.Value = 80;
                f.Master_Fader.OnScroll();
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.U));
                Assert.Equal(78, f.Master_Fader.Value);
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.D));
                Llamar(f, "OnKeyDown", new KeyEventArgs(Keys.D));
                Assert.Equal(82, f.Master_Fader.Value);
            }
            finally
            {
                VariablesGlobal.banderaActivarTeclado = false;
            }
        }

        // The orbit panels of both decks and of the chessboard's second sub-effect (decks 1 and 2)
        // check the radio button of the stored in/out mode, and the decks' panels keep the mode.
        [Fact]
        public void OrbitPanelsCheckTheStoredInOutMode()
        {
            Main_Form f = Decks();
            f.OprimirBoton1(3);
            f.OprimirBoton2(3);
            LayerDatos uno = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[3].lyrUser[VariablesGlobal.No_Layer_Selected];
            LayerDatos dos = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[3].lyrUser[VariablesGlobal.No_Layer_Selected2];
            uno.TypeEffect = dos.TypeEffect = Numerador.Effect_Type.Orbitando;
            var paneles = new[] {
                (form: (object)f, cargar: "CargarDatosOrbitando", sufijo: "", orbita: uno.LayerOrbita),
                (form: f, cargar: "CargarDatosOrbitando2", sufijo: "2", orbita: dos.LayerOrbita),
                (form: FrmEfxAjedrez1_2.frmexafaj1_2, cargar: "CargarDatosOrbitando", sufijo: "", orbita: uno.LayerAjedrez.LyrAj2.LayerOrbita),
                (form: FrmEfxAjedrez1_2_2.frmexafaj1_2_2, cargar: "CargarDatosOrbitando", sufijo: "", orbita: dos.LayerAjedrez.LyrAj2.LayerOrbita) };
            foreach (var p in paneles)
                foreach (var (modo, boton) in new[] { (Numerador.TypeInout.dentro, "rb3DY"), (Numerador.TypeInout.fuera, "rb3DX"), (Numerador.TypeInout.Normal, "rb3DNormal") })
                {
                    p.orbita.TipoInOut = modo;
                    Llamar(p.form, p.cargar);
                    Assert.True(((RadioButton)p.form.GetType().GetField(boton + p.sufijo, Privado).GetValue(p.form)).Checked, p.form + " " + modo);
                    Assert.Equal(modo, p.orbita.TipoInOut);
                }
        }

        // An effect editor's slider takes the value given with its new range, wherever the range
        // it had: 200 of 0..255 after 0..10, then -50 of -100..100; a new robotics slider
        // (1..100) takes 200 of 0..255.
        [Fact]
        public void EditorSliderTakesAValueOfItsNewRange()
        {
            Main_Form f = Decks();
            var editores = new[] { (f, "AgregaSlider", "SliderA"), (f, "AgregaSliderB", "SliderB"),
                ((object)FrmEfxAjedrez.frmexafaj1, "AgregaSlider", "SliderA"), (FrmEfxAjedrez_2.frmexafaj_2, "AgregaSlider", "SliderA"),
                (FrmEfxAjedrez1_2.frmexafaj1_2, "AgregaSlider", "SliderA"), (FrmEfxAjedrez1_2_2.frmexafaj1_2_2, "AgregaSlider", "SliderA") };
            foreach (var (editor, agrega, sliders) in editores)
            {
                Deslizable s() => ((Deslizable[])editor.GetType().GetField(sliders).GetValue(editor))[0];
                Llamar(editor, agrega, 0, "Prueba", 5, 0, 10);
                Llamar(editor, agrega, 0, "Prueba", 200, 0, 255);
                Assert.Equal(200, s().Value);
                Llamar(editor, agrega, 0, "Prueba", -50, -100, 100);
                Assert.Equal(-50, s().Value);
            }
            Frm_EfectoRobotica robot = VariablesGlobal.frmefectorobotica;
            robot.SliderA.Clear();
            robot.AgregaSliderFunction(0, "Posicion", 200, 0, 255);
            Assert.Equal(200, robot.SliderA[0].Value);
            robot.SliderA.Clear();
        }
    }
}
