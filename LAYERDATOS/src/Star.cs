/*
 * Serializable holder for integer X and Y, a float Z and three integers R, G and B; the properties
 * only store and return their fields.
 */
using System;

namespace LAYERDATOS
{
    [Serializable]
    public class Star
    {
        private int _x;

        public int X
        {
            get { return _x; }
            set { if (_x != value) _x = value; }
        }

        private int _y;

        public int Y
        {
            get { return _y; }
            set { if (_y != value) _y = value; }
        }

        private float _z;

        public float Z
        {
            get { return _z; }
            set { if (_z != value) _z = value; }
        }

        /// <summary>
        /// R, G and B accept any int with no range check, so a value such as 300 or -5 is stored
        /// unchanged.
        /// </summary>
        private int _r;

        public int R
        {
            get { return _r; }
            set { if (_r != value) _r = value; }
        }

        private int _g;

        public int G
        {
            get { return _g; }
            set { if (_g != value) _g = value; }
        }

        private int _b;

        public int B
        {
            get { return _b; }
            set { if (_b != value) _b = value; }
        }
    }
}
