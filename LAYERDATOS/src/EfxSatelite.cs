/*
 * Holds the satellite effect's settings for serialization: a colour list, integer fader values, a
 * figure choice, and the float values Amplitud, Avance, CONSTAVANCE, Cantidad and Grados. Each
 * property only stores and returns its field, and no value here is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the satellite effect.
    /// </summary>
    [Serializable]
    public class EfxSatelite
    {
        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        /// <summary>
        /// The list exists from construction and is handed out by reference. Total_Color and
        /// ContarColor are not adjusted when it grows or shrinks.
        /// </summary>
        private List<Color> _colortable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colortable; }
            set { if (_colortable != value) _colortable = value; }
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

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        /// <summary>
        /// FaderGrados is an int while Grados is a float; the class keeps them in separate fields
        /// with no conversion.
        /// </summary>
        private int _fadergrados;

        public int FaderGrados
        {
            get { return _fadergrados; }
            set { if (_fadergrados != value) _fadergrados = value; }
        }

        /// <summary>
        /// Sel_Figura starts at the zero value of Numerador.FiguraType.
        /// </summary>
        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        /// <summary>
        /// Size and FaderSize are both ints, stored independently; zero and negative values are
        /// accepted.
        /// </summary>
        private int _size;

        public int Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        private float _amplitud;

        public float Amplitud
        {
            get { return _amplitud; }
            set { if (_amplitud != value) _amplitud = value; }
        }

        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        /// <summary>
        /// CONSTAVANCE has a public setter like every other property here, so its value can change
        /// at any time.
        /// </summary>
        private float _constavance;

        public float CONSTAVANCE
        {
            get { return _constavance; }
            set { if (_constavance != value) _constavance = value; }
        }

        private float _cantidad;

        public float Cantidad
        {
            get { return _cantidad; }
            set { if (_cantidad != value) _cantidad = value; }
        }

        /// <summary>
        /// Grados accepts any float, including negatives and NaN; no wrapping or range check is
        /// done.
        /// </summary>
        private float _grados;

        public float Grados
        {
            get { return _grados; }
            set { if (_grados != value) _grados = value; }
        }
    }
}
