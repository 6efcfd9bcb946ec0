namespace ALDEREX
{
    #region miembros
    using System;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// Ventana de red: tiempo de frame (VariablesGlobal.TiempoFrameValor, que se guarda en el
    /// archivo .rcr) y acceso al configurador manual de interfases (FrmNetManual).
    /// </summary>
    public partial class FrmNet : Form
    {
        /// <summary>
        /// instancia compartida de la ventana de red
        /// </summary>
        public static FrmNet frmnet = new FrmNet();

        public FrmNet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// muestra el tiempo de frame guardado (al iniciar y despues de cargar un archivo)
        /// </summary>
        public void refrescartiempoframe()
        {
            Select_TiempoFrame.Value = VariablesGlobal.TiempoFrameValor;
        }

        private void Select_TiempoFrame_ValueChanged(object sender, EventArgs e)
        {
            VariablesGlobal.TiempoFrameValor = (int)Select_TiempoFrame.Value;
            VariablesGlobal.TimeFrame = VariablesGlobal.TiempoFrameValor * 10000L; // ms a ticks de 100 ns
        }

        private void Btn_Manual_Click(object sender, EventArgs e)
        {
            FrmNetManual.frmnetmanual.ShowDialog();
        }

        private void BtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
