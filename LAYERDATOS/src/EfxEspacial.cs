/*
 * Serializable state bag for a spatial effect: integer fader values, scalar settings, a shape
 * kind, a color list with a counter, and several arrays. The arrays start with one element each
 * and are never resized here, so a caller that needs more entries assigns new arrays. Each setter
 * compares before assigning, which for the arrays and the list is a reference comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxEspacial
    {
        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _fadersize;

        public int FaderSize
        {
            get { return _fadersize; }
            set { if (_fadersize != value) _fadersize = value; }
        }

        private int _faderamplitud;

        public int FaderAmplitud
        {
            get { return _faderamplitud; }
            set { if (_faderamplitud != value) _faderamplitud = value; }
        }

        private int _fadergradosavance;

        public int FaderGradosAvance
        {
            get { return _fadergradosavance; }
            set { if (_fadergradosavance != value) _fadergradosavance = value; }
        }

        private int _speed;

        public int Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        /// <summary>
        /// Amplitud is the only float scalar here; the float comparison treats 0f and -0f as equal,
        /// so assigning -0f over 0f keeps +0f.
        /// </summary>
        private float _amplitud;

        public float Amplitud
        {
            get { return _amplitud; }
            set { if (_amplitud != value) _amplitud = value; }
        }

        private int _size;

        public int Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        /// <summary>
        /// Starts as one Point at (0, 0), so index 0 is readable before any array is assigned;
        /// replacing posicion does not resize backposicion, speedx, tamaño, backtamaño or Avance,
        /// so keeping their lengths in step is up to the caller.
        /// </summary>
        private Point[] _posicion = new Point[1];

        public Point[] posicion
        {
            get { return _posicion; }
            // The setter keeps the caller's array instance, so later writes to that array through
            // either reference show up here too.
            set { if (_posicion != value) _posicion = value; }
        }

        private Point[] _backposicion = new Point[1];

        public Point[] backposicion
        {
            get { return _backposicion; }
            set { if (_backposicion != value) _backposicion = value; }
        }

        private int[] _speedx = new int[1];

        public int[] speedx
        {
            get { return _speedx; }
            set { if (_speedx != value) _speedx = value; }
        }

        private int[] _tamaño = new int[1];

        public int[] tamaño
        {
            get { return _tamaño; }
            set { if (_tamaño != value) _tamaño = value; }
        }

        private int[] _backtamaño = new int[1];

        public int[] backtamaño
        {
            get { return _backtamaño; }
            set { if (_backtamaño != value) _backtamaño = value; }
        }

        /// <summary>
        /// Starts at 0; nothing in this class relates it to ColorTable.Count or Total_Color.
        /// </summary>
        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so Count is 0 and iterating works before any
        /// colors are added.
        /// </summary>
        private List<Color> _colorTable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colorTable; }
            set { if (_colorTable != value) _colorTable = value; }
        }

        private float[] _avance = new float[1];

        public float[] Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        private Numerador.BotonDireccion _direction;

        public Numerador.BotonDireccion Direction
        {
            get { return _direction; }
            set { if (_direction != value) _direction = value; }
        }
    }
}
