using LAYERDATOS;
using System.Windows.Forms;
using System.IO.Ports;
using RCLightningWifiLib;
using System.Resources;
using ALVEREN;

namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : Form
    {
        /// <summary>
        /// Static, so the chosen movement function is shared by every instance and read without a
        /// form instance; starts at ROBOTICA_CENTER_HV.
        /// </summary>
        /// <summary>
        /// Static like the other settings; starts at zero until set.
        /// </summary>
        public static int No_Univ = 0;
        public static int No_Escena= 0;

    }
}
