/*
 * Event handlers copy per-output universe counts from the form's selectors into the shared ArtNet
 * settings, filter password keystrokes to digits and editing keys, and release the form's designer
 * components. Each selector writes only its own array slot. The password handler keeps a copy of
 * the box's text in a form field.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Media;
using System.Data.OleDb;

using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.VisualBasic;

namespace ALDEREX
{
    public partial class Frm_Configuracion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Selector N writes slot N-1, because the array is zero-based: selector 9 fills index 8,
        /// and selector 16 fills index 15. The value is cast to int on each change.
        /// </summary>
        private void SelectPixelChip9_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[8] = (int)SelectPixelChip9.Value;
        }

        private void SelectPixelChip10_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[9] = (int)SelectPixelChip10.Value;
        }

        private void SelectPixelChip11_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[10] = (int)SelectPixelChip11.Value;
        }

        private void SelectPixelChip12_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[11] = (int)SelectPixelChip12.Value;
        }

        private void SelectPixelChip13_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[12] = (int)SelectPixelChip13.Value;
        }

        private void SelectPixelChip14_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[13] = (int)SelectPixelChip14.Value;
        }

        private void SelectPixelChip15_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[14] = (int)SelectPixelChip15.Value;
        }

        private void SelectPixelChip16_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DatosArtNet.CantidadUniversosSPIOUT[15] = (int)SelectPixelChip16.Value;
        }

        private void txtpassword_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// KeyPress runs before the key reaches the box. So txtpsw receives the text as it was
        /// before this keystroke, not after it.
        /// </summary>
        private void txtpassword_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys other than digits and control keys such as Backspace are swallowed. For
            // example, "a" is blocked, while "5" and Backspace go through.
            if (!(char.IsControl(e.KeyChar) == true) && !(char.IsDigit(e.KeyChar) == true))
            {
                e.Handled = true;
            }
            else
            {
                txtpsw = txtpassword.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization. The
            // null check covers a form that was built without a designer container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
