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
        public bool Flag_Cursor;
        public Bitmap bm;
        public bool Flag_Copy;
        public bool Flag_Pegar;
        public bool FlagMoverAll;
        public bool Flag_Mul;
        public bool Flag_Borrar;
        private bool Flag_MoverPixel;
        public bool FlagActivarMoverPixel;
        public bool Flag_EditPixel;
        public bool Flag_InitPixel;
        public bool Flag_SaveLibrary;
        private bool Flag_SaveLibrary_Robotica;
        private bool flagButtonRobotic;
        public static bool Flag_Cancel_Robotica;

        public bool Flag_BotonIzqWasPresionado;
        public bool Flag_BotonDerWasPresionado;
        private bool Flag_MouseDentroArea;
        #endregion

        #region VARIABLES

        private int posMouseDrawLayerX;
        private int posMouseDrawLayerY;
        /// <summary>
        /// Grid cell of the last mouse press, used as the reference point for moving pixels.
        /// </summary>
        public static int Pos_Ant_Mover_X;
        public static int Pos_Ant_Mover_Y;
        private bool Flag_RoboticaLoad;
        #endregion

        #region CONTROLES

        public Button btnRobotic;
        public Label Lbl_Chip;
        public ToolStripStatusLabel lbLocationMouse;

        #endregion

        #region razor

        /// <summary>
        /// The cont.
        /// </summary>
        public int cont;

        /// <summary>
        /// The drawarea.
        /// </summary>
        private DrawArea drawArea;

        /// <summary>
        /// The point dentro.
        /// </summary>
        public Point PoinDentro;

        #endregion

        #region CONTENEDORES

        /// <summary>
        /// The indexmatrix.
        /// </summary>
        public int indexMatrix;

        /// <summary>
        /// The indexmatrixrobot.
        /// </summary>
        public int indexMatrixRobot;



        /// <summary>
        /// Index 0 holds the press position and index 1 the current move position, both 0-based
        /// grid cells.
        /// </summary>
        public Point[] PosicionMouse;
        /// <summary>
        /// Index 0 is the line anchor and index 1 the line end for right-click lines.
        /// </summary>
        public Point[] PosicionMouseMakeLine;
        public bool Flag_MoveMouse;

        /// <summary>
        /// The total_ pix.
        /// </summary>
        public int Total_Pix;

        /// <summary>
        /// The limite_ pixeles.
        /// </summary>
        public static int Limite_Pixeles;

        /// <summary>
        /// The tipo_ chip.
        /// </summary>
        public static Numerador.ChipType Tipo_Chip;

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
