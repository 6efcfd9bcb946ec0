/*
 * Serializable holder for one set of capture settings: a Bitmap, a flag, a Rectangle, an angle
 * kind from Numerador and four integers. Nothing here ties PosX, PosY, Width or Height to the
 * Rectangle or to the Bitmap size, so each property is stored on its own.
 */
using System;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxCaptura
    {
        /// <summary>
        /// The setter keeps the caller's Bitmap instance rather than a copy, so drawing to it or
        /// disposing it through either reference affects both, and the guard compares references,
        /// not pixels.
        /// </summary>
        private Bitmap _miImage;

        public Bitmap miImage
        {
            get { return _miImage; }
            set { if (_miImage != value) _miImage = value; }
        }

        private bool _flagcaptura;

        public bool FlagCaptura
        {
            get { return _flagcaptura; }
            set { if (_flagcaptura != value) _flagcaptura = value; }
        }

        /// <summary>
        /// Rectangle is a struct, so the getter returns a copy and changing fields on that copy
        /// leaves this field unchanged; the guard compares X, Y, Width and Height.
        /// </summary>
        private Rectangle _recCaptura;

        public Rectangle RecCaptura
        {
            get { return _recCaptura; }
            set { if (_recCaptura != value) _recCaptura = value; }
        }

        private Numerador.AngleType _angtype;

        public Numerador.AngleType AngType
        {
            get { return _angtype; }
            set { if (_angtype != value) _angtype = value; }
        }

        private int _posx;

        public int PosX
        {
            get { return _posx; }
            set { if (_posx != value) _posx = value; }
        }

        private int _posy;

        public int PosY
        {
            get { return _posy; }
            set { if (_posy != value) _posy = value; }
        }

        private int _width;

        public int Width
        {
            get { return _width; }
            set { if (_width != value) _width = value; }
        }

        private int _height;

        public int Height
        {
            get { return _height; }
            set { if (_height != value) _height = value; }
        }
    }
}
