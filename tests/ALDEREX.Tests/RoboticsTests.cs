using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J23: a circle effect on a group of two moving heads (pan, tilt, dimmer, R, G, B at DMX
    // addresses 1 and 7) moves pan and tilt; FunctionEfect.ActualizaDMXRobotica puts the values in
    // CanalesDMX. Radius and offsets are 127 (AgregaLayerEfectoCirculo), 90 degrees per frame.
    // CirculoRobot stores the first head's advanced angle before the second head reads it, so
    // DesFase 180 puts the second head 90 degrees behind the first.
    // J24: the same show stored as a sequence and recorded for the SD card (.rxd).
    public class RoboticsTests
    {
        static int Dmx(int posicion)
        {
            return VariablesGlobal.CanalesDMX[VariablesGlobal.ObtieneIndiceCanalesDMX(0, posicion, 0)].Valor;
        }

        [Fact]
        public void CircleEffectMovesPanAndTiltOfTheGroup()
        {
            VariablesGlobal.CanalesDMX.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();
            VariablesGlobal.Robotica.Clear();
            VariablesGlobal.GrupoEscenas.Clear();
            VariablesGlobal.LayerRbtica.Clear();
            VariablesGlobal.LayerRbticaSecuencia.Clear();
            VariablesGlobal.Btn_ModeloRobot.Clear();
            VariablesGlobal.Flag_IsRobot[0] = true;
            VariablesGlobal.IndiceEscena = 0;

            var grupo = new GrupoSelect();
            for (int i = 0; i < 2; i++)
            {
                VariablesGlobal.Robotica.Add(new Roboticas { DireccionDMX = i * 6, TotalCanalesDMX = 6, No_interfase = 0, No_Universo = 0, Marca = "Taller", Modelo = "Cabeza" });
                grupo.Robots.Add(new Botones { NombreModelo = "Cabeza", No_interfase = 0, FlagClickRobot = true });
            }
            VariablesGlobal.GrupoEscenas.Add(new GruposEscenas { Name = new List<string> { "Grupo1" }, GrpSelected = new List<GrupoSelect> { grupo } });
            VariablesGlobal.Btn_ModeloRobot.Add(new Button { Text = "Cabeza" });
            VariablesGlobal.frmefectorobotica.No_BtnModeloRobot = 0;

            int l = VariablesGlobal.AgregaLayerFunction(VariablesGlobal.LayerRbtica, 0, 0, 0, 0, "Cabeza");
            LayerRobot layer = VariablesGlobal.LayerRbtica[l];
            layer.CanalesDMX.AddRange(new[] { 0, 0, 255, 255, 0, 0 });
            layer.TypeEfect.Add(Numerador.FuncionMoverRobotica.Circulo);
            layer.NameLayer.Add(Numerador.FuncionMoverRobotica.Circulo.ToString());
            layer.Total_LayerEfect = 1;
            int k = VariablesGlobal.AgregaLayerEfectoCirculo(VariablesGlobal.LayerRbtica, l, 0);
            layer.EfxCircRbt[k].StepGrados = 90;
            layer.EfxCircRbt[k].DesFase = 180;
            layer.EfxCircRbt[k].FlagAsigancion.AddRange(new[] { true, true, false, false, false, false });
            layer.EfxCircRbt[k].CanalDMX.AddRange(new[] { 0, 0, 255, 255, 0, 0 });

            int s = VariablesGlobal.AgregaLayerSecuenciaFunction(VariablesGlobal.LayerRbticaSecuencia, VariablesGlobal.LayerRbtica, 0, 0, 1);
            int kc = VariablesGlobal.obtieneIndexFxCirculoRobotSecuencia(VariablesGlobal.LayerRbticaSecuencia, s, l, 0);

            // pan of head 1, tilt of head 1, pan of head 2, tilt of head 2, frame by frame
            int[][] esperado =
            {
                new[] { 254, 127, 127, 0 },
                new[] { 127, 254, 254, 127 },
                new[] { 0, 127, 127, 254 },
            };
            foreach (int[] cuadro in esperado)
            {
                VariablesGlobal.CirculoRobot(0, s, l, kc);
                Assert.Equal(cuadro, new[] { Dmx(0), Dmx(1), Dmx(6), Dmx(7) });
            }
            // dimmer and colour channels are not driven by the circle
            Assert.Equal(-1, VariablesGlobal.ObtieneIndiceCanalesDMX(0, 2, 0));

            // a layer turning in reverse (SentidoCirculo -1) steps down and wraps below 0 to 360,
            // in the sequence and in the effect window
            var cs = VariablesGlobal.LayerRbticaSecuencia[s].LayerRobot[l].EfxCircRbt[kc];
            cs.SentidoCirculo = -1;
            cs.GradosCirculo = 0;
            VariablesGlobal.CirculoRobot(0, s, l, kc);
            Assert.Equal(270, cs.GradosCirculo);
            layer.EfxCircRbt[k].SentidoCirculo = -1;
            VariablesGlobal.Robotica[0].CodeCanalDMX = new List<Numerador.FuncionesRoboticas>(new Numerador.FuncionesRoboticas[6]);
            VariablesGlobal.frmefectorobotica.ShowFaders(0, 0, 0, 0);        // the six faders of the window
            VariablesGlobal.frmefectorobotica.CirculoRobot(0, l);
            Assert.Equal(360, layer.EfxCircRbt[k].GradosCirculo);
            VariablesGlobal.frmefectorobotica.CirculoRobot(0, l);
            Assert.Equal(270, layer.EfxCircRbt[k].GradosCirculo);

            // a manual effect added after the circle and selected, as the delete-layer button
            // (Btn_Eliminar_Click) first hands it to RemueveLayerEfecto: its manual record goes,
            // the circle's stays
            layer.TypeEfect.Add(Numerador.FuncionMoverRobotica.Manual);
            VariablesGlobal.AgregaLayerEfectoManual(VariablesGlobal.LayerRbtica, l, 1);
            layer.No_LayerEfect = 1;
            VariablesGlobal.RemueveLayerEfecto();
            Assert.Empty(layer.EfxManualRobot);
            Assert.Single(layer.EfxCircRbt);
        }

        static void Llamar(object o, string metodo)
        {
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // The save dialog is answered as in CueKeyboardTests. Sequence play ticks every
        // FaderSpeedDMX ms; recording stops on the tick after the last frame.
        [Fact]
        public void SdCardFileHoldsHeaderAndRecordedFrames()
        {
            VariablesGlobal.CanalesDMX.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();
            VariablesGlobal.Robotica.Clear();
            VariablesGlobal.GrupoEscenas.Clear();
            VariablesGlobal.LayerRbtica.Clear();
            VariablesGlobal.LayerRbticaSecuencia.Clear();
            VariablesGlobal.Btn_ModeloRobot.Clear();
            VariablesGlobal.PointerSecu.Clear();
            VariablesGlobal.PointerSecuPlay.Clear();
            VariablesGlobal.Flag_IsRobot[0] = true;
            VariablesGlobal.IndiceEscena = 0;
            Frm_EfectoRobotica f = VariablesGlobal.frmefectorobotica;
            while (f.imgn.Count < 10) f.imgn.Add(new PictureBox());   // stand-ins for the Picture images
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++) VariablesGlobal.AgregaConfigMODE(i);
            VariablesGlobal.ConfigMODE[0].Total_Pix = 4;
            VariablesGlobal.ConfigMODE[0].No_PixelesOUT[0] = 12;       // output 1: the two heads' channels
            for (int u = 0; u < 16; u++)                               // as the matrix editor lays them out
                for (int c = 0; c < 512; c++) VariablesGlobal.AgregarCanalesDMXFade(0, c, u);

            var grupo = new GrupoSelect();
            for (int i = 0; i < 2; i++)
            {
                VariablesGlobal.Robotica.Add(new Roboticas { DireccionDMX = i * 6, TotalCanalesDMX = 6, No_interfase = 0, No_Universo = 0, Marca = "Taller", Modelo = "Cabeza" });
                grupo.Robots.Add(new Botones { NombreModelo = "Cabeza", No_interfase = 0, FlagClickRobot = true });
            }
            VariablesGlobal.GrupoEscenas.Add(new GruposEscenas { Name = new List<string> { "Grupo1" }, GrpSelected = new List<GrupoSelect> { grupo } });
            VariablesGlobal.Btn_ModeloRobot.Add(new Button { Text = "Cabeza" });
            f.No_BtnModeloRobot = 0;
            VariablesGlobal.AgregarSecuencia();
            VariablesGlobal.AgregarSecuenciaPlay();
            int l = VariablesGlobal.AgregaLayerFunction(VariablesGlobal.LayerRbtica, 0, 0, 0, 0, "Cabeza");
            LayerRobot layer = VariablesGlobal.LayerRbtica[l];
            layer.CanalesDMX.AddRange(new[] { 0, 0, 255, 255, 0, 0 });
            layer.TypeEfect.Add(Numerador.FuncionMoverRobotica.Circulo);
            layer.NameLayer.Add(Numerador.FuncionMoverRobotica.Circulo.ToString());
            layer.Total_LayerEfect = 1;
            int k = VariablesGlobal.AgregaLayerEfectoCirculo(VariablesGlobal.LayerRbtica, l, 0);
            layer.EfxCircRbt[k].StepGrados = 90;
            layer.EfxCircRbt[k].DesFase = 180;
            layer.EfxCircRbt[k].FlagAsigancion.AddRange(new[] { true, true, false, false, false, false });
            layer.EfxCircRbt[k].CanalDMX.AddRange(new[] { 0, 0, 255, 255, 0, 0 });

            Llamar(f, "Btn_SalvaGrupo_Click");                         // store the sequence
            Assert.Equal(1, VariablesGlobal.PointerSecu[0].TotalSecuencia);
            f.SelectTotalFrames.Value = 3;
            Llamar(f, "Btn_generar_Click");                            // starts sequence play and recording
            for (int i = 0; i < 100 && !VariablesGlobal.Flag_PlaySecuencias; i++) Thread.Sleep(10);
            for (int i = 0; i < 4; i++)
            {
                Thread.Sleep(VariablesGlobal.FaderSpeedDMX + 5);
                VariablesGlobal.CicloRoboticas();
            }
            Assert.False(VariablesGlobal.banderagenerasd);
            Assert.Equal(3, VariablesGlobal.rbt_canalesSD_Save.Count);

            string ruta = Path.Combine(Path.GetTempPath(), "alderex_sd.rxd");
            string ruta1 = Path.Combine(Path.GetTempPath(), "alderex_sd_1.rxd"), ruta2 = Path.Combine(Path.GetTempPath(), "alderex_sd_2.rxd");
            File.Delete(ruta);
            File.Delete(ruta1);
            File.Delete(ruta2);
            ConfiguraMODE int2 = VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(1)];
            int2.Total_Pix = 2;                                        // a second interface, 6 channels on output 1
            int2.No_PixelesOUT[0] = 6;
            MatrixLibraryTests.Dialogos(ruta, () => Llamar(f, "Btn_guardaSD_Click"));
            int2.Total_Pix = 0;
            int2.No_PixelesOUT[0] = 0;

            // one file per interface, named by its number
            byte[] b2 = File.ReadAllBytes(ruta2);
            Assert.Equal(512 + 3 * 512, b2.Length);
            Assert.Equal(new byte[] { 6, 0 }, new[] { b2[20], b2[21] });
            byte[] b = File.ReadAllBytes(ruta1);
            Assert.Equal(512 + 3 * 512, b.Length);                     // header, then one block per frame and used output
            Assert.Equal("SDFLD Ver 7.10 ", System.Text.Encoding.ASCII.GetString(b, 0, 15));
            Assert.Equal(new byte[] { 1, 0, 0, 12, 0 }, new[] { b[17], b[18], b[19], b[20], b[21] });
            Assert.Equal(new byte[] { 3, 0 }, new[] { b[237], b[238] }); // frame count
            Assert.Equal("13/10/2021 Nexo Fabricadores", System.Text.Encoding.ASCII.GetString(b, 484, 28));
            // frame 1: pan, tilt, dimmer, R, G, B of head 1, then head 2 (see the circle test)
            Assert.Equal(new byte[] { 254, 127, 255, 255, 0, 0, 127, 0, 255, 255, 0, 0, 0 }, new ArraySegment<byte>(b, 512, 13));
            Assert.Equal(new byte[] { 127, 254, 255, 255, 0, 0, 254, 127, 255, 255, 0, 0 }, new ArraySegment<byte>(b, 1024, 12));
        }

        // The sequence step buttons with no sequence stored (as after clearing all) leave the
        // play pointer at 0; the sequence strip has a button for each of 11 sequences.
        [Fact]
        public void SequenceButtonsWorkWithNoneAndWithMoreThanTenSequences()
        {
            VariablesGlobal.PointerSecu.Clear();
            VariablesGlobal.PointerSecuPlay.Clear();
            VariablesGlobal.LayerRbticaSecuencia.Clear();
            VariablesGlobal.IndiceEscena = 0;
            VariablesGlobal.AgregarSecuencia();
            VariablesGlobal.AgregarSecuenciaPlay();
            Frm_EfectoRobotica f = VariablesGlobal.frmefectorobotica;
            Llamar(f, "BtnUpSecuencia_Click");
            Llamar(f, "BtnDownSecuencia_Click");
            Assert.Equal(0, VariablesGlobal.PointerSecuPlay[0].PointerSecuencia);

            int total = VariablesGlobal.TotalSecuencias;
            FieldInfo bandera = typeof(Frm_EfectoRobotica).GetField("BanderaBtnSecuencia", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                VariablesGlobal.TotalSecuencias = 11;
                bandera.SetValue(f, true);
                f.RefrescaBtnsSecuencias();
                Assert.Equal(11, VariablesGlobal.RectBtnSecuencia.Count);
                Assert.True(VariablesGlobal.RectBtnSecuencia[10].Bottom <= f.panelBtnsSecuencias.ClientSize.Height);
            }
            finally
            {
                bandera.SetValue(f, false);
                VariablesGlobal.TotalSecuencias = total;
            }
        }

        static void Pulsar(Form f, string boton)
        {
            ((Button)f.GetType().GetField(boton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
        }

        // The fixture editor's own close button releases only the Botones.boton entry its opener
        // added, as any other way of closing it does.
        [Fact]
        public void FixtureEditorCerrarReleasesOnlyItsEntry()
        {
            VariablesGlobal.AgregaConfigMODE(VariablesGlobal.No_Interface);
            Botones.boton.Add(new Botones());                    // an entry of another fixture
            int antes = Botones.boton.Count;
            Botones.boton.Add(new Botones());                    // the entry the editor releases
            Frm_EditRobot robot = Frm_EditRobot.frmEditRobot;
            EventHandler cerrar = (s, e) => robot.BeginInvoke((Action)(() => Pulsar(robot, "Btn_Cerrar")));
            robot.Shown += cerrar;
            try
            {
                robot.ShowDialog();
                Assert.Equal(antes, Botones.boton.Count);
            }
            finally
            {
                robot.Shown -= cerrar;
                Botones.boton.RemoveAt(Botones.boton.Count - 1);
            }
        }

        // J32: a 6-channel fixture saved by the fixture editor's Guardar is accepted by Abrir in
        // robotic mode; the next click on the grid opens Frm_Address, and Aceptar places the
        // fixture in Robotica at that cell and DMX address. A cut .xob is refused.
        // J37: an LED fixture saved with Pixel Rob. is placed the same way and the grid paints it.
        [Fact]
        public void FixtureSavedByTheEditorIsOpenedAndPlacedOnTheGrid()
        {
            MatrixLibraryTests.Rejilla16x8();
            VariablesGlobal.No_Robotica = 0;
            Frm_Matrix.FlagPixelRob = false;
            VariablesGlobal.RoboticaEdit.Clear();
            Botones.boton.Add(new Botones());                    // the entry the editor's FormClosed releases
            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            Frm_EditRobot robot = Frm_EditRobot.frmEditRobot;
            Frm_Address direccion = Frm_Address.frmAddress;
            // posted, not run in Shown: Mono does not raise Shown again for a form closed inside Shown
            EventHandler canales = (s, e) => robot.BeginInvoke((Action)(() => { foreach (string b in new[] { "Btn_PanTilt", "Btn_Dimmer", "Btn_RGB", "Btn_Guardar" }) Pulsar(robot, b); }));
            EventHandler aceptar = (s, e) => direccion.BeginInvoke((Action)(() => Pulsar(direccion, "Btn_Aceptar")));
            robot.Shown += canales;
            direccion.Shown += aceptar;
            string ruta = Path.Combine(Path.GetTempPath(), "rob_" + Guid.NewGuid().ToString("N") + ".xob");
            string corta = Path.Combine(Path.GetTempPath(), "rob_" + Guid.NewGuid().ToString("N") + ".xob");
            try
            {
                var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // saved by guardar, opened with Abrir in robotic mode, placed at (4, 2) with address 10
                Func<Action, Roboticas> colocar = guardar =>
                {
                    File.Delete(ruta);                           // no overwrite question
                    MatrixLibraryTests.Dialogos(ruta, guardar);
                    typeof(Frm_Matrix).GetMethod("btnRobotic_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
                    Assert.Empty(MatrixLibraryTests.Dialogos(ruta, () => MatrixLibraryTests.Clic(editor, "toolAbrir")));
                    direccion.Sel_AdressDMX_Init.Value = 10;
                    editor.mousedown(null, izquierdo, new Point(4, 2));
                    editor.Mouseup(izquierdo, new Point(4, 2), new Point(4, 2));
                    return Assert.Single(VariablesGlobal.Robotica);
                };
                Roboticas r = colocar(() => robot.ShowDialog());
                Assert.Equal(new[] { 4, 2, 9, 6 }, new[] { r.X, r.Y, r.DireccionDMX, r.TotalCanalesDMX });
                Assert.Equal(new List<Numerador.FuncionesRoboticas> { Numerador.FuncionesRoboticas.Pan, Numerador.FuncionesRoboticas.Tilt, Numerador.FuncionesRoboticas.Dimmer,
                    Numerador.FuncionesRoboticas.R, Numerador.FuncionesRoboticas.G, Numerador.FuncionesRoboticas.B }, r.CodeCanalDMX);

                byte[] bytes = File.ReadAllBytes(ruta);
                Array.Resize(ref bytes, bytes.Length - 4);       // the last channel flags cut off
                File.WriteAllBytes(corta, bytes);
                Assert.Equal(new[] { "Advertencia" }, MatrixLibraryTests.Dialogos(corta, () => MatrixLibraryTests.Clic(editor, "toolAbrir")));

                // A Pixel Rob. drag beside that placed fixture opens the fixture editor as well.
                Frm_Matrix.FlagPixelRob = true;
                File.Delete(ruta);
                MatrixLibraryTests.Dialogos(ruta, () => { editor.mousedown(null, izquierdo, new Point(0, 0)); editor.Mouseup(izquierdo, new Point(0, 0), new Point(3, 0)); });
                Assert.True(File.Exists(ruta));

                // LED, on an empty grid: with Pixel Rob. on, a drag over 4 cells opens the fixture
                // editor on them; the placed fixture's points are drawn on the next paint of the grid.
                MatrixLibraryTests.Rejilla16x8();
                Frm_Matrix.FlagPixelRob = true;
                r = colocar(() => { editor.mousedown(null, izquierdo, new Point(0, 0)); editor.Mouseup(izquierdo, new Point(0, 0), new Point(3, 0)); });
                Assert.True(r.FlagEsLED);
                Assert.Equal(new[] { 4, 2, 9, 4 }, new[] { r.X, r.Y, r.DireccionDMX, r.No_PixelesRobot });
                VariablesGlobal.RejXvalor = VariablesGlobal.RejYvalor = 1;   // grid blocks, as Main_Form.Init_Valores sets them
                var rejilla = (Control)typeof(Frm_Matrix).GetField("drawArea", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                using (var imagen = new Bitmap(320, 160)) rejilla.DrawToBitmap(imagen, new Rectangle(0, 0, 320, 160));

                // Placed again by the Test variant with its channels ending at 512: no next address, the fixture flag set.
                VariablesGlobal.No_Robotica = r.No_Robotica;
                VariablesGlobal.Flag_IsRobot[0] = false;
                VariablesGlobal.AsignarDMX[VariablesGlobal.ObtieneIndiceAsignarDMX(0, Frm_Matrix.No_Out)].DireccionDMX = 512 - r.CodeCanalDMX.Count;
                editor.AplicarLibreriaRoboticaTest(4, 2);
                Assert.True(VariablesGlobal.Flag_IsRobot[0]);
            }
            finally
            {
                robot.Shown -= canales;
                direccion.Shown -= aceptar;
                File.Delete(ruta);
                File.Delete(corta);
            }
        }
    }
}
