using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Renames the selected function layer (No_LayerEfect of the master layer) and its button.
    /// Opened modally from Frm_EfectoRobotica by a right click on a layer button.
    /// </summary>
    public partial class Form_EditBtnLayer : Form
    {
        public static Form_EditBtnLayer frmeditlayername = new Form_EditBtnLayer();

        public Form_EditBtnLayer()
        {
            InitializeComponent();
        }

        private void Form_EditBtnLayer_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                int IndexMaster = VariablesGlobal.INDICEMASTER();
                Txt_Nombre.Text = VariablesGlobal.LayerRbtica[IndexMaster].NameLayer[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect];
                Txt_Nombre.SelectAll();
            }
        }

        private void Btn_Aceptar_Click(object sender, EventArgs e)
        {
            int IndexMaster = VariablesGlobal.INDICEMASTER();
            VariablesGlobal.LayerRbtica[IndexMaster].NameLayer[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect] = Txt_Nombre.Text;
            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].Text = Txt_Nombre.Text;
            this.Close();
        }
    }
}
