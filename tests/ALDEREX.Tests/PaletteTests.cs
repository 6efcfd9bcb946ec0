/*
 * Checks that setting Red, Green and Blue on a PaletaColores and pressing its colour button stores
 * that colour in the palette and in the selected layer of deck 1.
 */
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using Xunit;
using Numerador = LAYERDATOS.Numerador;

namespace ALDEREX.Tests
{
    // J5: the deck-1 palette puts the colour picked with its R/G/B values and its "Color" button
    // into the layer selected on deck 1.
    public class PaletteTests
    {
        [Fact]
        public void PaletteColorButtonSetsTheLayerColour()
        {
            PANTA_LAYER.FrmDisplay deck = VariablesGlobal.MtcsTrabajo.pantalla1;
            // Adds buttons until index No_Boton exists, so lstBtns[No_Boton] is valid.
            if (deck.lstBtns.Count <= deck.No_Boton)
                deck.AgregaMtrzBotones(deck.No_Boton + 1 - deck.lstBtns.Count);
            deck.NuevoLayerDatos(deck.No_Boton);
            // The layer just added is the last one, and the palette writes to the selected layer.
            VariablesGlobal.No_Layer_Selected = deck.lstBtns[deck.No_Boton].lyrUser.Count - 1;
            LayerDatos lyr = deck.lstBtns[deck.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected];
            lyr.TypeEffect = Numerador.Effect_Type.Color;

            // The palette is hosted on a shown form, so its controls exist when the button is
            // clicked.
            Form form = new Form();
            PaletaColores paleta = new PaletaColores();
            form.Controls.Add(paleta);
            form.Show();
            try
            {
                paleta.Red = 10;
                paleta.Green = 120;
                paleta.Blue = 230;
                ((Button)paleta.Controls["Btn_AgregarColorText"]).PerformClick();
                // Processes pending messages before the values are read back.
                Application.DoEvents();

                Color esperado = Color.FromArgb(10, 120, 230);
                // ToArgb compares only the ARGB value; Color equality also compares how the colour
                // was created.
                Assert.Equal(esperado.ToArgb(), paleta.ColorSet.ToArgb());
                Assert.Equal(esperado.ToArgb(), lyr.LayerColor.Color.ToArgb());
                Assert.Equal(esperado.ToArgb(), lyr.Color_RGB_Pick.ToArgb());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
