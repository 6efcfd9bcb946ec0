/*
 * Shares one form instance and two fixed RGB colors through static fields, set when the class is
 * first used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 : Form
    {
        /// <summary>
        /// Built during type initialization, so the form's constructor runs before any static
        /// member is read.
        /// </summary>
        public static FrmEfxAjedrez1_2_2 frmexafaj1_2_2 = new FrmEfxAjedrez1_2_2();
        public static Color ColorActive = Color.FromArgb(164, 164, 0);
        public static Color ColorInActive = Color.FromArgb(0, 64, 64);
    }
}
