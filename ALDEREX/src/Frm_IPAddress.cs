using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Cambia el IP del adaptador de red de esta computadora (el de la red de las interfases),
    /// con netsh de Windows. Las ventanas de configuracion esperan 4 s despues de cerrarla para
    /// volver a escuchar en la nueva direccion.
    /// </summary>
    public partial class Frm_IPAddress : Form
    {
        public static Frm_IPAddress frm_IPAddress = new Frm_IPAddress();
        private AdaptadorRed adaptador_red = new AdaptadorRed();

        public Frm_IPAddress()
        {
            InitializeComponent();
        }

        private void Frm_IPAddress_Load(object sender, EventArgs e)
        {
            adaptador_red.CargarAdaptadoresInicio(cbAdaptadores);
            MostrarAdaptador();
        }

        private void cbAdaptadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            adaptador_red.CargarAdaptador(cbAdaptadores, cbAdaptadores.SelectedIndex);
            MostrarAdaptador();
        }

        private void MostrarAdaptador()
        {
            if (adaptador_red.MeIP != null)
            {
                Txt_IP.Text = adaptador_red.MeIP.ToString();
                Txt_Mascara.Text = adaptador_red.MeSub.ToString();
            }
        }

        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo netsh = new ProcessStartInfo("netsh", "interface ip set address name=\"" + cbAdaptadores.Text + "\" static " + Txt_IP.Text + " " + Txt_Mascara.Text);
                netsh.UseShellExecute = false;
                netsh.CreateNoWindow = true;
                Process.Start(netsh).WaitForExit();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "No se pudo cambiar el IP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void BtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
