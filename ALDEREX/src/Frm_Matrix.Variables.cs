using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        #region BANDERAS

        /// <summary>
        /// Mode flags for the matrix editor. The mouse handlers test several of them together, and
        /// many are mirrored onto drawArea, so both copies must be kept in step.
        /// </summary>

        #endregion

        #region VARIABLES

        /// <summary>
        /// Grid cell of the last mouse press, used as the reference point for moving pixels.
        /// </summary>
        #endregion

        #region CONTROLES


        #endregion

        #region razor

        /// <summary>
        /// The cont.
        /// </summary>

        /// <summary>
        /// The drawarea.
        /// </summary>

        /// <summary>
        /// The point dentro.
        /// </summary>

        #endregion

        #region CONTENEDORES

        /// <summary>
        /// The indexmatrix.
        /// </summary>

        /// <summary>
        /// The indexmatrixrobot.
        /// </summary>



        /// <summary>
        /// Index 0 holds the press position and index 1 the current move position, both 0-based
        /// grid cells.
        /// </summary>
        /// <summary>
        /// Index 0 is the line anchor and index 1 the line end for right-click lines.
        /// </summary>

        /// <summary>
        /// The total_ pix.
        /// </summary>

        /// <summary>
        /// The limite_ pixeles.
        /// </summary>
        public static int Limite_Pixeles;

        /// <summary>
        /// The tipo_ chip.
        /// </summary>

        /// <summary>
        /// The modo_ salida.
        /// </summary>
        public static Numerador.OutType Modo_Salida;

        /// <summary>
        /// The no_ out.
        /// </summary>
        public static int No_Out;

        /// <summary>
        /// The no_ pixeles_ roboticas.
        /// </summary>
        public static int No_Pixeles_Roboticas;

        /// <summary>
        /// 1-based coordinates of the last click.
        /// </summary>
        public static int PXClick;
        public static int PYClick;

        /// <summary>
        /// The flagpixelrob.
        /// </summary>
        public static bool FlagPixelRob;

        #endregion
    }
}
