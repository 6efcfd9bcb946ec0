/*
 * Holds a serializable list of colours for a mosaic, exposed through one property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace ALDEREX
{
    [Serializable]
    public class ColorMosaico
    {
        private List<System.Drawing.Color> _colorTableMosaico;

        public List<System.Drawing.Color> ColorTableMosaico
        {
            get { return _colorTableMosaico; }
            set
            {
                // Assignment happens only when a different list reference is given.
                if (this._colorTableMosaico != value)
                {
                    this._colorTableMosaico = value;
                }
            }
        }
    }
}
