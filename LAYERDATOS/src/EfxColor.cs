using System;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the fixed colour effect.
    /// </summary>
    [Serializable]
    public class EfxColor
    {
        private Color _color;

        public Color Color
        {
            get { return _color; }
            set { if (_color != value) _color = value; }
        }
    }
}
