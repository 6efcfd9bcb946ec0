using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Renames the current scene button (VariablesGlobal.IndiceEscena). Opened modally from
    /// Frm_EfectoRobotica by a right click on a scene button.
    /// </summary>
    public partial class Form_EditBtnEscena : Form
    {
        public static Form_EditBtnEscena frmeditlayernameEscena = new Form_EditBtnEscena();

        public Form_EditBtnEscena()
        {
            InitializeComponent();
        }

        private void Form_EditBtnEscena_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Txt_Nombre.Text = VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Text;
                Txt_Nombre.SelectAll();
            }
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Text = Txt_Nombre.Text;
            this.Close();
        }
    }
}
