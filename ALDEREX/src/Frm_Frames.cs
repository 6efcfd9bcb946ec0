using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Ventana de cuadros de la matriz. Lo unico que se usa de ella es InicializarFrames, al limpiar
    /// la matriz y en un archivo nuevo.
    /// </summary>
    public class Frm_Frames : Form
    {
        public static Frm_Frames frmframes = new Frm_Frames();

        /// <summary>
        /// Esta copia no guarda cuadros en ninguna parte: no hay nada que volver a cero.
        /// </summary>
        public void InicializarFrames()
        {
        }
    }
}
