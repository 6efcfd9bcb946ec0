using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using Xunit;

namespace ALDEREX.Tests
{
    // J19: the matrix editor maps a dragged area to pixels of the chosen interface and output,
    // in the chosen wiring, chip and colour order (what DrawArea's mouse down / up call).
    public class MatrixEditorTests
    {
        [Fact]
        public void SnakeDragMapsA16x8MatrixToInterface1Output1()
        {
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            VariablesGlobal.No_Interface = 0;
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.AgregaConfigMODE(0);

            Frm_Matrix editor = Frm_Matrix.frm_matrix;
            editor.Cb_TipoChip.SelectedIndex = (int)Numerador.ChipType.UCS1903;
            editor.Cb_CombinacionRgb.SelectedIndex = (int)Numerador.CombinacionType.GRB;
            editor.Cb_Modo_Conexion.SelectedIndex = 1; // Linea Snake

            var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            editor.mousedown(null, izquierdo, new Point(0, 0));
            editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 7));

            var pixeles = VariablesGlobal.MatrizPixeles;
            Assert.Equal(128, pixeles.Count);
            Assert.Equal(new Point(0, 0), new Point(pixeles[0].X, pixeles[0].Y));
            Assert.Equal(new Point(15, 0), new Point(pixeles[15].X, pixeles[15].Y));
            Assert.Equal(new Point(15, 1), new Point(pixeles[16].X, pixeles[16].Y));
            Assert.Equal(new Point(0, 7), new Point(pixeles[127].X, pixeles[127].Y));
            for (int i = 0; i < pixeles.Count; i++)
            {
                Assert.Equal(0, pixeles[i].No_Interfase);
                Assert.Equal(0, pixeles[i].No_Out);
                Assert.Equal(i, pixeles[i].No_Pixel);
            }

            ConfiguraMODE modo = VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(0)];
            Assert.Equal(128, modo.Total_Pix);
            Assert.Equal(128, modo.No_PixelesOUT[0]);
            Assert.Equal(Numerador.ChipType.UCS1903, modo.TipoChip);
            Assert.Equal(Numerador.CombinacionType.GRB, modo.CombiRGB[0]);
        }

        // A stroke on an output whose chip is WS2811 or WS2812 adds pixels until the output holds
        // its cap for pixel chips (PIXELESSPI, 1024): an output with 1020 takes 4 of 16 cells.
        [Fact]
        public void StrokesOnWs2811AndWs2812OutputsAddPixelsUpToTheCap()
        {
            VariablesGlobal.No_Pixeles_X = 16;
            VariablesGlobal.No_Pixeles_Y = 8;
            foreach (var chip in new[] { Numerador.ChipType.WS2811, Numerador.ChipType.WS2812 })
            {
                VariablesGlobal.No_Interface = 0;
                VariablesGlobal.ConfigMODE.Clear();
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.AgregaConfigMODE(0);
                VariablesGlobal.ConfigMODE[0].TipoChip = chip;           // output 1 set to the chip, with 1020 pixels
                VariablesGlobal.ConfigMODE[0].No_PixelesOUT[0] = 1020;

                Frm_Matrix editor = Frm_Matrix.frm_matrix;
                editor.Cb_TipoChip.SelectedIndex = (int)chip;
                editor.Cb_Modo_Conexion.SelectedIndex = 0;           // Linea simple
                var izquierdo = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                editor.mousedown(null, izquierdo, new Point(0, 0));
                editor.Mouseup(izquierdo, new Point(0, 0), new Point(15, 0));

                Assert.Equal(4, VariablesGlobal.MatrizPixeles.Count);
                Assert.Equal(1024, VariablesGlobal.ConfigMODE[0].No_PixelesOUT[0]);
            }
        }
    }
}
