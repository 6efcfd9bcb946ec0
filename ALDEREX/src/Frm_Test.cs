using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Prueba de pixeles desde el menu: enciende un pixel de la interfase y salida elegidas.
    /// Mientras Flag_TestRapida esta puesto, Pantallamaster_NewFrame envia Frm_Matrix.MatrizPrueba
    /// con FunctionEfect.EnviarTest_Rapida en lugar de la imagen.
    /// </summary>
    public partial class Frm_Test : Form
    {
        public static Frm_Test frmTest = new Frm_Test();

        public Frm_Test()
        {
            InitializeComponent();
            Sel_Interfase.Maximum = VariablesGlobal.TOTAL_INTERFACE;
        }

        /// <summary>
        /// Solo el pixel elegido en el color elegido: blanco son los tres canales, rojo, verde o azul
        /// uno solo.
        /// </summary>
        private void ArmaPrueba()
        {
            VariablesGlobal.No_Interface = (int)Sel_Interfase.Value - 1;
            Frm_Matrix.No_Out = (int)Sel_Salida.Value - 1;
            Frm_Matrix.MatrizPrueba = new byte[3072];
            int canal = ((int)Sel_Pixel.Value - 1) * 3;
            if (Cb_Color.SelectedIndex == 0)
            {
                Frm_Matrix.MatrizPrueba[canal] = 255;
                Frm_Matrix.MatrizPrueba[canal + 1] = 255;
                Frm_Matrix.MatrizPrueba[canal + 2] = 255;
            }
            else
            {
                Frm_Matrix.MatrizPrueba[canal + Cb_Color.SelectedIndex - 1] = 255;
            }
        }

        private void Btn_Probar_Click(object sender, EventArgs e)
        {
            if (!VariablesGlobal.Flag_TestRapida)
            {
                ArmaPrueba();
                VariablesGlobal.Flag_TestRapida = true;
                Btn_Probar.Text = "Detener";
            }
            else
            {
                VariablesGlobal.Flag_TestRapida = false;
                Btn_Probar.Text = "Probar";
            }
        }

        private void Sel_ValueChanged(object sender, EventArgs e)
        {
            if (VariablesGlobal.Flag_TestRapida)
                ArmaPrueba();
        }

        private void Frm_Test_FormClosing(object sender, FormClosingEventArgs e)
        {
            VariablesGlobal.Flag_TestRapida = false;
            Btn_Probar.Text = "Probar";
        }
    }
}
