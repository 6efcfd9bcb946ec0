/*
 * Holds the plasma effect's state for serialization: a colour list and palette, two rectangular
 * int arrays named Buffer and Plasma, and integer fader values alongside float speed, zoom and
 * advance values. The properties only store and return values; none allocates, sizes or fills an
 * array, and none keeps two related values in step. A new instance has an empty colour list, null
 * arrays and zeros everywhere else.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the plasma effect, including its plasma and colour buffers.
    /// </summary>
    [Serializable]
    public class EfxPlasma
    {
        /// <summary>
        /// Total_Color and TOTALCOLOR are two separate int fields; setting one leaves the other
        /// unchanged.
        /// </summary>
        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        private List<Color> _colortable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colortable; }
            set { if (_colortable != value) _colortable = value; }
        }

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        private float _avance2;

        public float Avance2
        {
            get { return _avance2; }
            set { if (_avance2 != value) _avance2 = value; }
        }

        private int _faderselect;

        public int FaderSelect
        {
            get { return _faderselect; }
            set { if (_faderselect != value) _faderselect = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private int _faderspeed2;

        public int FaderSpeed2
        {
            get { return _faderspeed2; }
            set { if (_faderspeed2 != value) _faderspeed2 = value; }
        }

        private int _size;

        public int Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        /// <summary>
        /// MixType uses Numerador.TypeForm and starts at that enum's zero value.
        /// </summary>
        private Numerador.TypeForm _mixtype;

        public Numerador.TypeForm MixType
        {
            get { return _mixtype; }
            set { if (_mixtype != value) _mixtype = value; }
        }

        /// <summary>
        /// Buffer and Plasma both start null and are independent arrays; the class does not require
        /// them to have equal dimensions.
        /// </summary>
        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        private int _fadercolor;

        public int FaderColor
        {
            get { return _fadercolor; }
            set { if (_fadercolor != value) _fadercolor = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        private int[] _palette;

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
        }

        private int _totalcolor;

        public int TOTALCOLOR
        {
            get { return _totalcolor; }
            set { if (_totalcolor != value) _totalcolor = value; }
        }

        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        /// <summary>
        /// Storing an array keeps the caller's reference, so the caller and this object share the
        /// same cells afterwards.
        /// </summary>
        private int[,] _plasma;

        public int[,] Plasma
        {
            get { return _plasma; }
            set { if (_plasma != value) _plasma = value; }
        }

        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        /// <summary>
        /// Select is an int while SelectColor is a byte; the two are stored separately.
        /// </summary>
        private int _select;

        public int Select
        {
            get { return _select; }
            set { if (_select != value) _select = value; }
        }

        /// <summary>
        /// Speed and Speed2 are floats, while FaderSpeed and FaderSpeed2 are ints; nothing here
        /// converts between the pairs.
        /// </summary>
        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }

        private float _speed2;

        public float Speed2
        {
            get { return _speed2; }
            set { if (_speed2 != value) _speed2 = value; }
        }

        /// <summary>
        /// A byte holds 0 to 255, so callers with an int must cast. In an unchecked context
        /// (byte)300 becomes 44, because only the low eight bits remain.
        /// </summary>
        private byte _selectcolor;

        public byte SelectColor
        {
            get { return _selectcolor; }
            set { if (_selectcolor != value) _selectcolor = value; }
        }
    }
}
