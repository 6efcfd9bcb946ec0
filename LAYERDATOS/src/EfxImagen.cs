/*
 * Holds a colour, an image and an integer angle for the image effect in a serializable object with
 * no logic of its own.
 */
using System;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the loaded image effect.
    /// </summary>
    [Serializable]
    public class EfxImagen
    {
        private Color _colorimagen;

        public Color ColorImagen
        {
            get { return _colorimagen; }
            set { if (_colorimagen != value) _colorimagen = value; }
        }

        /// <summary>
        /// Starts null; the setter stores the caller's Image reference without copying it or
        /// disposing a previously held one.
        /// </summary>
        private Image _miimage;

        public Image miImage
        {
            get { return _miimage; }
            set { if (_miimage != value) _miimage = value; }
        }

        private int _anguloimage;

        public int AnguloImage
        {
            get { return _anguloimage; }
            set { if (_anguloimage != value) _anguloimage = value; }
        }
    }
}
