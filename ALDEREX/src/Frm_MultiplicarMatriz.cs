using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Cuantas copias del bloque seleccionado se hacen a lo ancho y a lo alto, como se conectan y
    /// desde que esquina.
    /// </summary>
    public partial class Frm_MultiplicarMatriz : Form
    {
        public static Frm_MultiplicarMatriz frmMul = new Frm_MultiplicarMatriz();

        public Frm_MultiplicarMatriz()
        {
            InitializeComponent();
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            Frm_Matrix.CuantosW = (int)Sel_SizeX.Value;
            Frm_Matrix.CuantosH = (int)Sel_SizeY.Value;
            Frm_Matrix.TipoConexionMUL = Cb_Conexion.SelectedIndex;
            Frm_Matrix.Sel_EsquinaMUL = Cb_Esquina.SelectedIndex;
            Frm_Matrix.frm_matrix.Flag_MulAceptar = true;
            Close();
        }

        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Frm_Matrix.frm_matrix.Flag_MulAceptar = false;
            Close();
        }
    }
}
