namespace ALDEREX
{
    public partial class FrmEfxAjedrez_2
    {
        /// <summary>
        /// Built once, on first use of the class, and shared by every caller.
        /// </summary>
        public static FrmEfxAjedrez_2 frmexafaj_2 = new FrmEfxAjedrez_2();


        public static System.Drawing.Color ColorActive = System.Drawing.Color.FromArgb(164, 164, 0);
        public static System.Drawing.Color ColorInActive = System.Drawing.Color.FromArgb(0, 64, 64);
    }
}
