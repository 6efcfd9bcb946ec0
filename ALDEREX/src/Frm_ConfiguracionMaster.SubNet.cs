/*
 * Copies the values of the form's Art-Net address controls into byte arrays on DatosArtNet as the
 * user edits them. Each subnet control writes to its own slot on both ValueChanged and KeyUp.
 */
#region INCLUDES
using System;

using System.IO.Ports;

using System.Windows.Forms;
using System.Drawing.Printing;

using PANTA_LAYER;


#endregion Includes
namespace ALDEREX
{
	public partial class Frm_ConfiguracionMaster : Form
	{
        void Set_IP2_KeyUp(object sender, KeyEventArgs e)
        {
            // Only index 1 of IpArtNetint is written here, and only when a key is released in
            // Set_IP2.
            DatosArtNet.IpArtNetint[1] = (byte)Set_IP2.Value;
        }
        void SetSubNet1_ValueChanged(object sender, EventArgs e)
        {
            // SetSubNet1 to SetSubNet4 fill SubArtNetInt indices 0 to 3 in order.
            DatosArtNet.SubArtNetInt[0] = (byte)SetSubNet1.Value;
        }
        void SetSubNet2_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[1] = (byte)SetSubNet2.Value;
        }
        void SetSubNet3_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[2] = (byte)SetSubNet3.Value;
        }
        void SetSubNet4_ValueChanged(object sender, EventArgs e)
        {
            DatosArtNet.SubArtNetInt[3] = (byte)SetSubNet4.Value;
        }
        /// <summary>
        /// KeyUp stores the same byte as ValueChanged, so writing it twice leaves the array
        /// unchanged.
        /// </summary>
        void SetSubNet1_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[0] = (byte)SetSubNet1.Value;
        }
        void SetSubNet2_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[1] = (byte)SetSubNet2.Value;
        }
        void SetSubNet3_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[2] = (byte)SetSubNet3.Value;
        }
        void SetSubNet4_KeyUp(object sender, KeyEventArgs e)
        {
            DatosArtNet.SubArtNetInt[3] = (byte)SetSubNet4.Value;
        }
	}
}
