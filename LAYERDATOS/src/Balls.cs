/*
 * Serializable holder for four integers, X, Y, VelX and VelY, each kept in a private field behind
 * a property; no member computes a value or checks a range.
 */
using System;

namespace LAYERDATOS
{
    [Serializable]
    public class Balls
    {
        private int _x;

        public int X
        {
            get { return _x; }
            // The inequality guard only skips a write that would store the same value, so each
            // setter acts as a plain assignment.
            set { if (_x != value) _x = value; }
        }

        private int _y;

        public int Y
        {
            get { return _y; }
            set { if (_y != value) _y = value; }
        }

        private int _velx;

        public int VelX
        {
            get { return _velx; }
            set { if (_velx != value) _velx = value; }
        }

        private int _vely;

        public int VelY
        {
            get { return _vely; }
            set { if (_vely != value) _vely = value; }
        }
    }
}
