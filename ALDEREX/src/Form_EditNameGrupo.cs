using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Renames the current group of the current scene. Opened modally from Frm_EfectoRobotica by
    /// a right click on the group name.
    /// </summary>
    public partial class Form_EditNameGrupo : Form
    {
        public static Form_EditNameGrupo frmeditnameGrupo = new Form_EditNameGrupo();

        public Form_EditNameGrupo()
        {
            InitializeComponent();
        }

        private void Form_EditNameGrupo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Txt_Nombre.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];
                Txt_Nombre.SelectAll();
            }
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo] = Txt_Nombre.Text;
            VariablesGlobal.frmefectorobotica.lblnameGrp.Text = Txt_Nombre.Text;
            this.Close();
        }
    }
}
