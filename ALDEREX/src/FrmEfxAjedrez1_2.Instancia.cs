/*
 * Holds one shared form instance and two fixed colors as static fields of a partial form class.
 */
using System.Drawing;
using System.Windows.Forms;
using GRAFICODISPLAY;


using LAYERDATOS;
using ALVEREN;
using EVVAVEL;





using LAYERROBOTICA;
using PANTA_LAYER;
using Microsoft.VisualBasic;
using System.Media;



using RCLightningWifiLib;
namespace ALDEREX
{
///<summary>
/// Summary description for FrmEfxAjedrez1_2.
///</summary>



    public partial class FrmEfxAjedrez1_2 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Created once by the type's static initialization, so every caller reading this field
        /// gets the same form object.
        /// </summary>
        public static FrmEfxAjedrez1_2 frmexafaj1_2 = new FrmEfxAjedrez1_2();

        /// <summary>
        /// The three-argument FromArgb sets alpha to 255, so this color is fully opaque.
        /// </summary>
        public static System.Drawing.Color ColorActive = System.Drawing.Color.FromArgb(164, 164, 0);
        /// <summary>
        /// Also fully opaque, with red 0, green 64 and blue 64.
        /// </summary>
        public static System.Drawing.Color ColorInActive = System.Drawing.Color.FromArgb(0, 64, 64);

	}
}
