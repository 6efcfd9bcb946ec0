/*
 * Holds the chessboard effect's settings as private fields behind public properties, and computes
 * nothing itself. Every setter assigns only when the new value differs by the != operator, and it
 * accepts any value, so negative sizes, a null sub-layer or two equal colours all pass unchecked.
 * Because the class is marked serializable, binary serialization stores the private fields
 * directly, so renaming or retyping a field changes the stored form.
 */
using System;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the chessboard effect: it lays the two sub-layers LyrAj1 and LyrAj2 out
    /// as the squares of a board.
    /// </summary>
    [Serializable]
    public class EfxAjedrez
    {
        /// <summary>
        /// Both sub-layers start as fresh instances, so LyrAj1 and LyrAj2 are non-null until a
        /// caller assigns null. The getters hand out the same instance, so edits made through them
        /// change this object's state.
        /// </summary>
        private LayerDatosAj _lyraj1 = new LayerDatosAj();

        public LayerDatosAj LyrAj1
        {
            get { return _lyraj1; }
            set { if (_lyraj1 != value) _lyraj1 = value; }
        }

        private LayerDatosAj _lyraj2 = new LayerDatosAj();

        public LayerDatosAj LyrAj2
        {
            get { return _lyraj2; }
            set { if (_lyraj2 != value) _lyraj2 = value; }
        }

        /// <summary>
        /// FaderSizeX and FaderSizeY are ints, while SizeX and SizeY are floats. They are separate
        /// fields, and no property converts one pair into the other.
        /// </summary>
        private int _fadersizex;

        public int FaderSizeX
        {
            get { return _fadersizex; }
            set { if (_fadersizex != value) _fadersizex = value; }
        }

        private int _fadersizey;

        public int FaderSizeY
        {
            get { return _fadersizey; }
            set { if (_fadersizey != value) _fadersizey = value; }
        }

        private float _sizex;

        public float SizeX
        {
            get { return _sizex; }
            set { if (_sizex != value) _sizex = value; }
        }

        private float _sizey;

        public float SizeY
        {
            get { return _sizey; }
            set { if (_sizey != value) _sizey = value; }
        }

        private int _nlayeraj;

        public int NLayerAj
        {
            get { return _nlayeraj; }
            set { if (_nlayeraj != value) _nlayeraj = value; }
        }

        private int _noefecto;

        public int NoEfecto
        {
            get { return _noefecto; }
            set { if (_noefecto != value) _noefecto = value; }
        }

        /// <summary>
        /// Color1 and Color2 start as Color.Empty, whose alpha is 0. Color's != compares the ARGB
        /// value together with the known-colour and name state, so a named colour and an unnamed
        /// one with the same ARGB count as different, and the setter stores the new one.
        /// </summary>
        private Color _color1;

        public Color Color1
        {
            get { return _color1; }
            set { if (_color1 != value) _color1 = value; }
        }

        private Color _color2;

        public Color Color2
        {
            get { return _color2; }
            set { if (_color2 != value) _color2 = value; }
        }

        private bool _flag;

        public bool Flag
        {
            get { return _flag; }
            set { if (_flag != value) _flag = value; }
        }

        private bool _backflag;

        public bool BackFlag
        {
            get { return _backflag; }
            set { if (_backflag != value) _backflag = value; }
        }
    }
}
