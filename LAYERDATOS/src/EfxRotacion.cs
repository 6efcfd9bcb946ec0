/*
 * Holds the rotation effect's state for serialization: a colour list and int palette, rectangular
 * Buffer and Scroll arrays, integer fader settings, and float values such as Avance, Avance2,
 * Amplitud, Zoom and the two CONSTAVANCE values. It only stores data; every property returns its
 * field and writes a new value only when it differs. Arrays start null and are never allocated
 * here, and no property derives its value from another. Keeping related pairs such as FaderZoom
 * and Zoom, or FaderGrados and GRADOS, in step is up to the code that uses them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the rotation effect.
    /// </summary>
    [Serializable]
    public class EfxRotacion
    {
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

        /// <summary>
        /// Sel_Figura and TypeForm start at the zero value of their enum types until assigned.
        /// </summary>
        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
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

        private int _faderavance;

        public int FaderAvance
        {
            get { return _faderavance; }
            set { if (_faderavance != value) _faderavance = value; }
        }

        private int _faderavance2;

        public int FaderAvance2
        {
            get { return _faderavance2; }
            set { if (_faderavance2 != value) _faderavance2 = value; }
        }

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _faderseparacion;

        public int FaderSeparacion
        {
            get { return _faderseparacion; }
            set { if (_faderseparacion != value) _faderseparacion = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        private bool _flag_fade;

        public bool Flag_Fade
        {
            get { return _flag_fade; }
            set { if (_flag_fade != value) _flag_fade = value; }
        }

        private Numerador.TypeForm _typeform;

        public Numerador.TypeForm TypeForm
        {
            get { return _typeform; }
            set { if (_typeform != value) _typeform = value; }
        }

        /// <summary>
        /// Size is an int here, and FaderSize is a separate int; neither setter rejects zero or
        /// negative values.
        /// </summary>
        private int _size;

        public int Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        /// <summary>
        /// Buffer and Scroll are separate rectangular arrays, both null until assigned. Their
        /// dimensions are not checked against each other or against Size.
        /// </summary>
        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            // The setter keeps the caller's array reference, so writes made through either
            // reference are seen by both.
            set { if (_buffer != value) _buffer = value; }
        }

        private int _factor;

        public int Factor
        {
            get { return _factor; }
            set { if (_factor != value) _factor = value; }
        }

        private int _grados;

        public int GRADOS
        {
            get { return _grados; }
            set { if (_grados != value) _grados = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// Palette stays null until set, and its length is not tied to ColorTable.Count or
        /// Total_Color. An index from ContarColor is only valid if the assigning code keeps it
        /// within Palette's length.
        /// </summary>
        private int[] _palette;

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
        }

        private int[,] _scroll;

        public int[,] Scroll
        {
            get { return _scroll; }
            set { if (_scroll != value) _scroll = value; }
        }

        private float _amplitud;

        public float Amplitud
        {
            get { return _amplitud; }
            set { if (_amplitud != value) _amplitud = value; }
        }

        private float _avance2;

        public float Avance2
        {
            get { return _avance2; }
            set { if (_avance2 != value) _avance2 = value; }
        }

        /// <summary>
        /// CONSTAVANCE and CONSTAVANCE2 have public setters like every other property, so any
        /// caller can change them.
        /// </summary>
        private float _constavance;

        public float CONSTAVANCE
        {
            get { return _constavance; }
            set { if (_constavance != value) _constavance = value; }
        }

        private float _constavance2;

        public float CONSTAVANCE2
        {
            get { return _constavance2; }
            set { if (_constavance2 != value) _constavance2 = value; }
        }

        /// <summary>
        /// Cantidad is a float in this class, held apart from the int FaderCantidad.
        /// </summary>
        private float _cantidad;

        public float Cantidad
        {
            get { return _cantidad; }
            set { if (_cantidad != value) _cantidad = value; }
        }

        /// <summary>
        /// Separacion and FaderSeparacion are both ints, stored independently.
        /// </summary>
        private int _separacion;

        public int Separacion
        {
            get { return _separacion; }
            set { if (_separacion != value) _separacion = value; }
        }

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        /// <summary>
        /// Serialization matches values to fields by name, so where FaderGrados sits in the class
        /// has no effect on which values are restored.
        /// </summary>
        private int _fadergrados;

        public int FaderGrados
        {
            get { return _fadergrados; }
            set { if (_fadergrados != value) _fadergrados = value; }
        }
    }
}
