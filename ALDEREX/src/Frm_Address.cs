using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Direccion DMX inicial de la robotica que se agrega en el editor de matriz.
    /// </summary>
    public partial class Frm_Address : Form
    {
        public static Frm_Address frmAddress = new Frm_Address();
        public bool pulso_Aceptar = false;

        public Frm_Address()
        {
            InitializeComponent();
        }

        private void Frm_Address_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                pulso_Aceptar = false;
        }

        /// <summary>
        /// Guarda la direccion elegida (1 a 512) en AsignarDMX de la interfase y salida actuales,
        /// contada desde 0, y agrega el lugar en Robotica de la robotica que se coloca.
        /// </summary>
        public void SetDireccionDMX()
        {
            VariablesGlobal.AgregaAsignarDMX(VariablesGlobal.No_Interface, Frm_Matrix.No_Out);
            VariablesGlobal.AgregaRobot(VariablesGlobal.No_Interface, Frm_Matrix.No_Out, VariablesGlobal.No_Robotica);
            int indice = VariablesGlobal.ObtieneIndiceAsignarDMX(VariablesGlobal.No_Interface, Frm_Matrix.No_Out);
            VariablesGlobal.AsignarDMX[indice].DireccionDMX = (int)Sel_AdressDMX_Init.Value - 1;
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            pulso_Aceptar = true;
            SetDireccionDMX();
            Close();
        }

        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            pulso_Aceptar = false;
            Close();
        }
    }
}
