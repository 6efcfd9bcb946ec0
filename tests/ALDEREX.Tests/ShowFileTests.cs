/*
 * Tests that a show file and a fixture library survive a write and a read, by setting the
 * program's static state directly and checking it afterwards. ArmarShow fills the global decks,
 * memories, config and pixel map with known values. A show is saved to a temp file, cleared by
 * BorrarShow, loaded and compared value by value; other tests check that a bad file leaves the
 * ArmarShow state in place. The fixture tests pass Roboticas records through EscribirBytes and
 * LeerArchivo, both for records built in code and for one saved by the editor form through clicks
 * made via reflection. The tests share VariablesGlobal, so each one first sets up the globals it
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LAYERDATOS;
using PANTA_LAYER;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J29, J30: the show file (.rcr) written by Main_Form.Salvar_Archivo and read back by
    // Main_Form.CargarDatosDeArchivoDeserealizado, and a fixture library (.xob) written by
    // VariablesGlobal.EscribirBytes and read by VariablesGlobal.LeerArchivo.
    public class ShowFileTests
    {
        /// <summary>
        /// The layer colour is later compared through ToArgb, so only its ARGB value must survive,
        /// not how the Color value was constructed.
        /// </summary>
        static readonly Color Rojo = Color.FromArgb(255, 200, 0, 0);

        // Both decks with empty memories, a 24 x 12 matrix and one mapped pixel; memory 2 of deck 1
        // holds a Color layer and a Rain layer, memory 1 of deck 2 a Rain layer.
        static void ArmarShow()
        {
            // 24 x 12 differs from the 32 x 32 that BorrarShow sets, so after a load these sizes
            // can only have come from the file.
            VariablesGlobal.No_Pixeles_X = 24;
            VariablesGlobal.No_Pixeles_Y = 12;
            foreach (FrmDisplay deck in new[] { VariablesGlobal.MtcsTrabajo.pantalla1, VariablesGlobal.MtcsTrabajo.pantalla2 })
            {
                // Clearing first makes the button list come only from AgregaMtrzBotones, so a
                // previous test's buttons do not remain; the load test expects exactly
                // Total_Botones entries.
                deck.lstBtns.Clear();
                deck.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
                deck.Npixles(24, 12);
            }
            VariablesGlobal.StoreMem.Clear();
            VariablesGlobal.StoreMem2.Clear();
            // One MEMS per button, so StoreMem and StoreMem2 indices match lstBtns indices;
            // memories 2 and 1 below rely on this.
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                VariablesGlobal.StoreMem.Add(new MEMS { Cuantos_Layers = 1, Hay_Efecto = false });
                VariablesGlobal.StoreMem2.Add(new MEMS { Cuantos_Layers = 1, Hay_Efecto = false });
            }
            // The keyboard layers are generated only while lyrkey holds fewer than 12 entries, so
            // repeated calls to ArmarShow do not regenerate them.
            if (VariablesGlobal.lyrkey.Count < 12)
                VariablesGlobal.GeneraLayerFsTeclado();

            FrmDisplay lado1 = VariablesGlobal.MtcsTrabajo.pantalla1;
            // Two calls for memory 2 are what give lyrUser the entries at index 0 and 1 read next.
            lado1.NuevoLayerDatos(2);
            lado1.NuevoLayerDatos(2);
            LayerDatos color = lado1.lstBtns[2].lyrUser[0];
            color.TypeEffect = Numerador.Effect_Type.Color;
            color.LayerColor.Color = Rojo;
            LayerDatos lluvia = lado1.lstBtns[2].lyrUser[1];
            // The Rain type is not set here, but the load test expects Rain, so the test relies on
            // AgregaEfxRain to set it; the Rain fields are changed only after that call.
            MetodosAgregarEfectos.AgregaEfxRain(lluvia);
            lluvia.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
            lluvia.LayerRain.PromedioFaderSizeColor_Rain = 2;
            lluvia.Fader_Value = 150;
            // The memory's layer count and effect flag are set to match the two layers added
            // above; both are checked after the load.
            VariablesGlobal.StoreMem[2].Cuantos_Layers = 2;
            VariablesGlobal.StoreMem[2].Hay_Efecto = true;

            FrmDisplay lado2 = VariablesGlobal.MtcsTrabajo.pantalla2;
            lado2.NuevoLayerDatos(1);
            MetodosAgregarEfectos.AgregaEfxRain(lado2.lstBtns[1].lyrUser[0]);
            lado2.lstBtns[1].lyrUser[0].LayerRain.Direction = Numerador.BotonDireccion.Izquierda;
            VariablesGlobal.StoreMem2[1].Hay_Efecto = true;

            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.AgregaConfigMODE(0);
            // 777 is a marker value that the load test looks for in ConfigMODE[0].
            VariablesGlobal.ConfigMODE[0].Limite_PixelesVendidos = 777;
            VariablesGlobal.MatrizPixeles.Clear();
            // The same pixel (X 3, Y 4, out 1, pixel 7) goes into both maps; after the load,
            // exactly one entry must be in each.
            VariablesGlobal.MatrizPixeles.Add(new MatrizPixel { X = 3, Y = 4, No_Interfase = 0, No_Out = 1, No_Pixel = 7, Select_Mode = 1, Flag_Pixel = true });
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.GenMatrix.Add(new MatrizPixel { X = 3, Y = 4, No_Out = 1, No_Pixel = 7, Flag_Pixel = true });
        }

        /// <summary>
        /// Leaves every list checked by the load test empty and the size at 32 x 32, so any value
        /// found after a load must have been read from the file.
        /// </summary>
        static void BorrarShow()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Clear();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns.Clear();
            VariablesGlobal.StoreMem.Clear();
            VariablesGlobal.StoreMem2.Clear();
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.No_Pixeles_X = 32;
            VariablesGlobal.No_Pixeles_Y = 32;
        }

        // FrmNet's frame time box, in ms; the send loop waits TimeFrame ticks of 100 ns.
        static void TiempoFrame(int ms)
        {
            ((NumericUpDown)typeof(FrmNet).GetField("Select_TiempoFrame", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(FrmNet.frmnet)).Value = ms;
        }

        [Fact]
        public void ShowSavedClearedAndLoadedHasTheSameLayersSettingsAndMap()
        {
            string path = Path.Combine(Path.GetTempPath(), "show_" + Guid.NewGuid().ToString("N") + ".rcr");
            try
            {
                ArmarShow();
                // 20 ms becomes 200000 ticks: 20 x 10,000 ticks of 100 ns per ms. Setting the box
                // alone is expected to update TimeFrame.
                TiempoFrame(20);
                Assert.Equal(200000, VariablesGlobal.TimeFrame);
                Main_Form.Salvar_Archivo(path);
                BorrarShow();
                // The box is changed to 70 ms after saving, so the 20 ms and 200000 read back
                // after the load can only come from the file.
                TiempoFrame(70);

                // A true return means the file was accepted and its contents replaced the cleared
                // state.
                Assert.True(Main_Form.CargarDatosDeArchivoDeserealizado(path));
                Assert.Equal(20, VariablesGlobal.TiempoFrameValor);
                Assert.Equal(200000, VariablesGlobal.TimeFrame);

                Assert.Equal(24, VariablesGlobal.No_Pixeles_X);
                Assert.Equal(12, VariablesGlobal.No_Pixeles_Y);
                Assert.Equal(VariablesGlobal.Total_Botones, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Count);
                Assert.True(VariablesGlobal.StoreMem[2].Hay_Efecto);
                Assert.Equal(2, VariablesGlobal.StoreMem[2].Cuantos_Layers);
                List<LayerDatos> mem1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[2].lyrUser;
                Assert.Equal(2, mem1.Count);
                Assert.Equal(Numerador.Effect_Type.Color, mem1[0].TypeEffect);
                // Compared as ARGB integers, as explained for Rojo.
                Assert.Equal(Rojo.ToArgb(), mem1[0].LayerColor.Color.ToArgb());
                Assert.Equal(Numerador.Effect_Type.Rain, mem1[1].TypeEffect);
                Assert.Equal(Numerador.BotonDireccion.Arriba, mem1[1].LayerRain.Direction);
                Assert.Equal(2, mem1[1].LayerRain.PromedioFaderSizeColor_Rain);
                Assert.Equal(150, mem1[1].Fader_Value);

                Assert.True(VariablesGlobal.StoreMem2[1].Hay_Efecto);
                List<LayerDatos> mem2 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[1].lyrUser;
                Assert.Single(mem2);
                Assert.Equal(Numerador.Effect_Type.Rain, mem2[0].TypeEffect);
                Assert.Equal(Numerador.BotonDireccion.Izquierda, mem2[0].LayerRain.Direction);

                Assert.Equal(777, VariablesGlobal.ConfigMODE[0].Limite_PixelesVendidos);
                // Assert.Single both checks that there is one pixel and returns it for the field
                // checks.
                MatrizPixel px = Assert.Single(VariablesGlobal.MatrizPixeles);
                Assert.Equal(new[] { 3, 4, 1, 7 }, new[] { px.X, px.Y, px.No_Out, px.No_Pixel });
                Assert.True(px.Flag_Pixel);
                Assert.Single(VariablesGlobal.GenMatrix);
            }
            finally
            {
                // The finally block removes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void EmptyOrTruncatedShowIsRefusedAndNothingIsReplaced()
        {
            // Two separate random temp names, so the good save stays intact while the bad file is
            // rewritten twice.
            string good = Path.Combine(Path.GetTempPath(), "show_" + Guid.NewGuid().ToString("N") + ".rcr");
            string bad = Path.Combine(Path.GetTempPath(), "show_" + Guid.NewGuid().ToString("N") + ".rcr");
            try
            {
                ArmarShow();
                Main_Form.Salvar_Archivo(good);
                byte[] bytes = File.ReadAllBytes(good);

                // A zero-length file must be refused.
                File.WriteAllBytes(bad, new byte[0]);
                Assert.False(Main_Form.CargarDatosDeArchivoDeserealizado(bad));

                // The first half of a real save, for example 500 bytes of a 1000-byte file, must
                // also be refused rather than partly loaded.
                byte[] mitad = new byte[bytes.Length / 2];
                Array.Copy(bytes, mitad, mitad.Length);
                File.WriteAllBytes(bad, mitad);
                Assert.False(Main_Form.CargarDatosDeArchivoDeserealizado(bad));

                // The show in memory is still the one built above.
                Assert.Equal(2, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[2].lyrUser.Count);
                // The layer count and the single mapped pixel from ArmarShow show that neither
                // failed load cleared or replaced state.
                Assert.Single(VariablesGlobal.MatrizPixeles);
            }
            finally
            {
                File.Delete(good);
                File.Delete(bad);
            }
        }

        // Archivo -> Abrir (Cargar_Archivo) on a text file: Mono's file dialog is answered with it,
        // the "Archivo dañado" warning closed, and the show in memory stays.
        [Fact]
        public void AbrirOnARefusedFileKeepsTheShow()
        {
            string texto = Path.Combine(Path.GetTempPath(), "show_" + Guid.NewGuid().ToString("N") + ".rcr");
            // Plain text with the .rcr extension, so it reaches the load but cannot be read as a
            // show.
            File.WriteAllText(texto, "no es un show");
            try
            {
                ArmarShow();
                // The private Cargar_Archivo is run on the main form through reflection, and
                // Dialogos is expected to report exactly one entry, Advertencia.
                Assert.Equal(new[] { "Advertencia" }, MatrixLibraryTests.Dialogos(texto, () =>
                    typeof(Main_Form).GetMethod("Cargar_Archivo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main_Form.frmMain, null)));
                // The show's layers, effect flag and pixel map are unchanged after the refused
                // open.
                Assert.Equal(2, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[2].lyrUser.Count);
                Assert.True(VariablesGlobal.StoreMem[2].Hay_Efecto);
                Assert.Single(VariablesGlobal.MatrizPixeles);
            }
            finally
            {
                File.Delete(texto);
            }
        }

        [Fact]
        public void FixtureLibraryRoundTripsWithItsEncryptedVersion()
        {
            Frm_Matrix.FlagPixelRob = false;
            VariablesGlobal.RoboticaEdit.Clear();
            VariablesGlobal.RoboticaEdit.Add(new Roboticas
            {
                Marca = "Marca X",
                Modelo = "Cabeza 7",
                X = 5,
                Y = 6,
                No_interfase = 1,
                No_Universo = 2,
                TotalCanalesDMX = 3,
                DireccionDMX = 10,
                FlagEsLED = false,
                CodeCanalDMX = new List<Numerador.FuncionesRoboticas> { Numerador.FuncionesRoboticas.Pan, Numerador.FuncionesRoboticas.Tilt, Numerador.FuncionesRoboticas.Dimmer },
                FlagChLED = new List<bool> { false, false, true },
            });
            // The record is serialised from RoboticaEdit, which is then cleared, so LeerArchivo
            // has only the bytes to rebuild it from.
            byte[] archivo = VariablesGlobal.EscribirBytes();
            VariablesGlobal.RoboticaEdit.Clear();

            Roboticas r = VariablesGlobal.LeerArchivo(archivo);

            Assert.Equal("Marca X", r.Marca);
            Assert.Equal("Cabeza 7", r.Modelo);
            // The integer fields are checked in one array, in the order they were set above.
            Assert.Equal(new[] { 5, 6, 1, 2, 3, 10 }, new[] { r.X, r.Y, r.No_interfase, r.No_Universo, r.TotalCanalesDMX, r.DireccionDMX });
            Assert.Equal(new List<Numerador.FuncionesRoboticas> { Numerador.FuncionesRoboticas.Pan, Numerador.FuncionesRoboticas.Tilt, Numerador.FuncionesRoboticas.Dimmer }, r.CodeCanalDMX);
            Assert.Equal(new[] { false, false, true }, r.FlagChLED);
            // The version the file starts with is versionRobotica; it decrypts with the parameters
            // it was encrypted with (VariablesGlobal.Campos.cs).
            Assert.Equal(VariablesGlobal.versionRobotica, VariablesGlobal.Version);
            Assert.Equal("ROSOX Ver 8.1 Ejemplo Sistemas",
                Criptografia.Decrypt(VariablesGlobal.Version, "8.1", "SALT_PLACEHOLDER", "MD5", 2, "INIT_VECTOR_PLACEHOLDER", 256));

            // An LED fixture saved outside the pixel editor has no matrix, and loads back too.
            VariablesGlobal.RoboticaEdit.Add(new Roboticas
            {
                Marca = "Marca L",
                Modelo = "Par",
                FlagEsLED = true,
                CodeCanalDMX = new List<Numerador.FuncionesRoboticas> { Numerador.FuncionesRoboticas.R },
                FlagChLED = new List<bool> { true },
            });
            // RoboticaEdit holds only the LED record here, because it was cleared after the first
            // write.
            archivo = VariablesGlobal.EscribirBytes();
            VariablesGlobal.RoboticaEdit.Clear();
            r = VariablesGlobal.LeerArchivo(archivo);
            Assert.True(r.FlagEsLED);
            Assert.Equal("Par", r.Modelo);

            // A list of fixture records written by the list serializer reads back record for record.
            var fijo = new varRobotic("v", 1, 2, 10, 4, 5, 1, 3, 6, 3, 12, 8, 0, "Marca X", "Cabeza 7", new System.Collections.ArrayList { "Pan", "Tilt" }, 2);
            // Two copies of one record are serialised as a list and read back; the count must be
            // 2, and the second copy's SerializeRobot text must match the original's.
            List<varRobotic> leidos = varRoboticSerializer.DeserializeRobotic(new List<varRobotic> { fijo, fijo }.Serialize());
            Assert.Equal(2, leidos.Count);
            Assert.Equal(fijo.SerializeRobot(), leidos[1].SerializeRobot());
        }

        // Guardar in the fixture editor, opened modally as the matrix editor opens it, writes each
        // channel defined, with its LED flag, into the .xob.
        [Fact]
        public void FixtureEditorGuardarWritesEachChannelFunction()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "rob_" + Guid.NewGuid().ToString("N") + ".xob");
            Frm_Matrix.FlagPixelRob = false;
            VariablesGlobal.RoboticaEdit.Clear();
            // A ConfigMODE entry is added for the current interface number before the editor
            // opens.
            VariablesGlobal.AgregaConfigMODE(VariablesGlobal.No_Interface);
            Botones.boton.Add(new Botones());                    // the entry its FormClosed releases
            Frm_EditRobot editor = Frm_EditRobot.frmEditRobot;
            // The buttons are clicked from Shown because ShowDialog blocks until the form closes.
            // Pan/Tilt, Dimmer and RGB define six channels (Pan, Tilt, Dimmer, R, G, B), and
            // Guardar is clicked last so all six exist when the file is written.
            EventHandler canales = (s, e) =>
            {
                foreach (string b in new[] { "Btn_PanTilt", "Btn_Dimmer", "Btn_RGB", "Btn_Guardar" })
                    ((System.Windows.Forms.Button)typeof(Frm_EditRobot).GetField(b, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor)).PerformClick();
            };
            editor.Shown += canales;
            try
            {
                // Dialogos answers the save dialog that Guardar opens with the temp path, so the
                // file ends up at ruta.
                MatrixLibraryTests.Dialogos(ruta, () => editor.ShowDialog());
                Roboticas r = VariablesGlobal.LeerArchivo(File.ReadAllBytes(ruta));
                // The six channels clicked above, with only R, G and B flagged as LED.
                Assert.Equal(6, r.TotalCanalesDMX);
                Assert.Equal(new List<Numerador.FuncionesRoboticas> { Numerador.FuncionesRoboticas.Pan, Numerador.FuncionesRoboticas.Tilt, Numerador.FuncionesRoboticas.Dimmer,
                    Numerador.FuncionesRoboticas.R, Numerador.FuncionesRoboticas.G, Numerador.FuncionesRoboticas.B }, r.CodeCanalDMX);
                Assert.Equal(new[] { false, false, false, true, true, true }, r.FlagChLED);
            }
            finally
            {
                // The editor is the shared frmEditRobot instance, so the handler is removed to
                // keep later openings from clicking its buttons again.
                editor.Shown -= canales;
                File.Delete(ruta);
            }
        }
    }
}
