/*
 * Holds one shared form instance and two preset colors that other code reads through static
 * fields.
 */
namespace ALDEREX
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmEfxAjedrez : Form
    {
        /// <summary>
        /// Created on first use of the class, so every caller shares this one form.
        /// </summary>
        public static FrmEfxAjedrez frmexafaj1 = new FrmEfxAjedrez();
        public static Color ColorActive = Color.FromArgb(0xa4, 0xa4, 0);
        public static Color ColorInActive = Color.FromArgb(0, 0x40, 0x40);
    }
}
