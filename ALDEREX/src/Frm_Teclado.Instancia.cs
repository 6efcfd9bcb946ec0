using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Frm_Teclado: Form//se crea la clase Frm_Teclado que hereda de Form
    {
        /// <summary>
        /// One shared instance, built on first use of the class and reused by every caller.
        /// </summary>
        public static Frm_Teclado frmteclado = new Frm_Teclado();
    }
}
