using System.Collections.Generic;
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
        }
    }
}
