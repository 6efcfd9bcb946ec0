using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;
using PANTA_LAYER;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // The CapturarPantalla layer: the load button's choice between screen capture and the webcam
    // (the decks' Chk_Captura_Pantalla check boxes), and the screen area DrawCaptura copies.
    public class CaptureTests
    {
        const int W = 16, H = 8;
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        // Unchecked, each deck's load button opens Frm_CamaraWeb (it builds and lists the cameras the
        // AForge stand-in reports: none); checked again, it opens the capture window.
        [Fact]
        public void CheckBoxPicksCameraOrScreenForTheLoadButton()
        {
            Main_Form f = Main_Form.frmMain;
            while (VariablesGlobal.StoreMem.Count < 1) VariablesGlobal.StoreMem.Add(new MEMS());
            while (VariablesGlobal.StoreMem2.Count < 1) VariablesGlobal.StoreMem2.Add(new MEMS());
            VariablesGlobal.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2 = 0;
            var decks = new[] { VariablesGlobal.MtcsTrabajo.pantalla1, VariablesGlobal.MtcsTrabajo.pantalla2 };
            var casillas = new[] { f.Chk_Captura_Pantalla, f.Chk_Captura_Pantalla2 };
            var cargar = new[] { "Btn_Load1_Click", "BtnLoad2_Click" };
            var mostrar = new[] { "Carga_DatosLayers", "Carga_DatosLayersB" };
            bool camara = false;
            var cierra = new System.Windows.Forms.Timer { Interval = 100 };
            cierra.Tick += (s, e) => { if (Frm_CamaraWeb.frmweb.Visible) { camara = true; Frm_CamaraWeb.frmweb.Close(); } };
            cierra.Start();
            for (int d = 0; d < 2; d++)
            {
                decks[d].lstBtns.Clear();
                decks[d].AgregaMtrzBotones(1);
                decks[d].Npixles(W, H);
                decks[d].NuevoLayerDatos(0);
                decks[d].No_Boton = 0;
                LayerDatos lyr = decks[d].lstBtns[0].lyrUser[0];
                MetodosAgregarEfectos.AgregaEfxCaptura(lyr);
                decks[d].AgregaLayerGrafico(W, H);
                decks[d].CopiarLayer(lyr, 0);
                casillas[d].Checked = true;
                MethodInfo clic = typeof(CheckBox).GetMethod("OnClick", Privado);
                MethodInfo load = typeof(Main_Form).GetMethod(cargar[d], Privado);

                clic.Invoke(casillas[d], new object[] { EventArgs.Empty });
                Assert.False(casillas[d].Checked);
                Assert.False(lyr.LayerCaptura.FlagCaptura);
                Assert.True(lyr.Flag_Captura);
                // the layer shown again (another layer left the box ticked): the tick is its choice
                casillas[d].Checked = true;
                typeof(Main_Form).GetMethod(mostrar[d], Privado).Invoke(f, new object[] { Numerador.Effect_Type.CapturarPantalla });
                Assert.False(casillas[d].Checked);
                Assert.Equal("Capturar Camara", casillas[d].Text);
                camara = false;
                load.Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.True(camara);
                Assert.Equal(0, Frm_CamaraWeb.frmweb.dispositivosDeVideo.Count);

                clic.Invoke(casillas[d], new object[] { EventArgs.Empty });
                Assert.True(lyr.LayerCaptura.FlagCaptura);
                Assert.False(lyr.Flag_Captura);
                load.Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.True(Frm_Captura.frm_capture.Visible);
                Frm_Captura.frm_capture.Hide();
            }
            cierra.Stop();
        }

        // With the capture window moved to 310,210, a window of one colour under it shows in the
        // deck, and its next colour replaces it.
        [Fact]
        public void CaptureAwayFromTheOriginShowsTheWindowUnderIt()
        {
            var deck = new FrmDisplay();
            var ventana = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(300, 200), Size = new Size(140, 110), BackColor = Color.Red };
            try
            {
                deck.AgregaMtrzBotones(1);
                deck.Npixles(W, H);
                deck.NuevoLayerDatos(0);
                deck.AgregaLayerGrafico(W, H);
                LayerDatos lyr = deck.lstBtns[0].lyrUser[0];
                MetodosAgregarEfectos.AgregaEfxCaptura(lyr);
                deck.CopiarLayer(lyr, 0);
                deck.SetCaptura(0);
                // as the user leaves it: sized, dragged (the layer follows) and hidden (Escape)
                Frm_Captura.frm_capture.Size = new Size(100, 80);
                Frm_Captura.frm_capture.Location = new Point(310, 210);
                Frm_Captura.frm_capture.SetPos_SizeLayer(0);
                Assert.Equal(new Rectangle(310, 210, 100, 80), new Rectangle(lyr.LayerCaptura.PosX, lyr.LayerCaptura.PosY, lyr.LayerCaptura.Width, lyr.LayerCaptura.Height));
                // reopened after the window went elsewhere, it is put back on the area the layer keeps
                Frm_Captura.frm_capture.Bounds = new Rectangle(50, 40, 200, 150);
                lyr.LayerCaptura.PosX = 310; lyr.LayerCaptura.PosY = 210;
                lyr.LayerCaptura.Width = 100; lyr.LayerCaptura.Height = 80;
                deck.SetCaptura(0);
                Assert.Equal(new Rectangle(310, 210, 100, 80), Frm_Captura.frm_capture.Bounds);
                ventana.Show();
                deck.start();
                Assert.True(DeckJobsTests.Muestra(deck, Color.Red));
                ventana.BackColor = Color.Blue;
                ventana.Refresh();
                Assert.True(DeckJobsTests.Muestra(deck, Color.Blue));
            }
            finally
            {
                deck.Dispose();
                ventana.Dispose();
            }
        }
    }
}
