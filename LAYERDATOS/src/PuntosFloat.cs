/*
 * Serializable holder for three floats X, Y and Z, each starting at 0.
 */
using System;

namespace LAYERDATOS
{
        [Serializable]
        public class PuntosFloat
        {
            /// <summary>
            /// The explicit = 0 matches the default a float field gets anyway, so a new instance
            /// reads (0, 0, 0).
            /// </summary>
            private float _x = 0;

            public float X
            {
                get { return _x; }
                set { if (_x != value) _x = value; }
            }
            private float _y = 0;

            public float Y
            {
                get { return _y; }
                set { if (_y != value) _y = value; }
            }
            private float _z = 0;

            public float Z
            {
                get { return _z; }
                set { if (_z != value) _z = value; }
            }
        }
    
}
