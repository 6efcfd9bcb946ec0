/*
 * Dialog for choosing a new chip and RGB combination. When it is shown, it preselects the current
 * values from Frm_Matrix.Tipo_Chip and VariablesGlobal.CombiRGB. Aceptar stores the choices in
 * Frm_Matrix.frm_matrix and sets Frm_Matrix.Flag_AceptatEdit to true; Cancelar sets it to false.
 */
using System;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    /// <summary>
    /// Chip y combinacion RGB nuevos para los pixeles seleccionados en el editor de matriz.
    /// </summary>
    public partial class Frm_EditPixel : Form
    {
        public static Frm_EditPixel frmEditpixel = new Frm_EditPixel();

        public Frm_EditPixel()
        {
            InitializeComponent();
        }

        private void Frm_EditPixel_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The combo lists enum names, so this index-to-enum mapping relies on the enum
                // values following their declaration order from zero.
                Cb_TipoChip.SelectedIndex = (int)Frm_Matrix.Tipo_Chip;
                Cb_CombinacionRgb.SelectedIndex = VariablesGlobal.CombiRGB;
            }
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            Frm_Matrix.frm_matrix.Tipo_ChipEdit = (Numerador.ChipType)Cb_TipoChip.SelectedIndex;
            Frm_Matrix.frm_matrix.CombinacionRGBEdit = Cb_CombinacionRgb.SelectedIndex;
            Frm_Matrix.Flag_AceptatEdit = true;
            Close();
        }

        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Frm_Matrix.Flag_AceptatEdit = false;
            Close();
        }
    }
}
