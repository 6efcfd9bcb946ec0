/*
 * Holds the fire effect's state: a colour list, three two-dimensional buffers (heat as bytes,
 * Fuego and Buffer as ints), an int palette, and int and float settings. The arrays start null and
 * take their sizes from the caller. Nothing here checks that heat, Fuego and Buffer share
 * dimensions, or that Palette's length matches TOTALCOLOR or Total_Color. The getters hand out the
 * same arrays, so writes into them change this object in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the fire effect, including its heat, fire and colour buffers.
    /// </summary>
    [Serializable]
    public class EfxFuego
    {
        private List<Color> _colortable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colortable; }
            set { if (_colortable != value) _colortable = value; }
        }

        /// <summary>
        /// Each heat cell is a byte, from 0 to 255. Adding two cells of 200 in int arithmetic gives
        /// 400, which wraps to 144 if cast back to byte without clamping.
        /// </summary>
        private byte[,] _heat;

        public byte[,] heat
        {
            get { return _heat; }
            set { if (_heat != value) _heat = value; }
        }

        private int[,] _fuego;

        public int[,] Fuego
        {
            get { return _fuego; }
            set { if (_fuego != value) _fuego = value; }
        }

        private float _relleno;

        public float Relleno
        {
            get { return _relleno; }
            set { if (_relleno != value) _relleno = value; }
        }

        /// <summary>
        /// Total_Color and TOTALCOLOR are two distinct int fields with separate storage, so setting
        /// one leaves the other unchanged.
        /// </summary>
        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        private Numerador.BotonDireccion _direction;

        public Numerador.BotonDireccion Direction
        {
            get { return _direction; }
            set { if (_direction != value) _direction = value; }
        }

        private int _fuerza;

        public int Fuerza
        {
            get { return _fuerza; }
            set { if (_fuerza != value) _fuerza = value; }
        }

        private int _sparking;

        public int Sparking
        {
            get { return _sparking; }
            set { if (_sparking != value) _sparking = value; }
        }

        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        private int _faderfuerza;

        public int FaderFuerza
        {
            get { return _faderfuerza; }
            set { if (_faderfuerza != value) _faderfuerza = value; }
        }

        /// <summary>
        /// Sizex and Sizey are floats, while FaderSizeX is an int. No property converts between
        /// them.
        /// </summary>
        private float _sizex;

        public float Sizex
        {
            get { return _sizex; }
            set { if (_sizex != value) _sizex = value; }
        }

        private float _sizey;

        public float Sizey
        {
            get { return _sizey; }
            set { if (_sizey != value) _sizey = value; }
        }

        private int _faderrelleno;

        public int FaderRelleno
        {
            get { return _faderrelleno; }
            set { if (_faderrelleno != value) _faderrelleno = value; }
        }

        private int _faderpasos;

        public int FaderPasos
        {
            get { return _faderpasos; }
            set { if (_faderpasos != value) _faderpasos = value; }
        }

        private int _faderresolucion;

        public int FaderResolucion
        {
            get { return _faderresolucion; }
            set { if (_faderresolucion != value) _faderresolucion = value; }
        }

        private int _fadersepx;

        public int FaderSepX
        {
            get { return _fadersepx; }
            set { if (_fadersepx != value) _fadersepx = value; }
        }

        private int _fadersparking;

        public int FaderSparking
        {
            get { return _fadersparking; }
            set { if (_fadersparking != value) _fadersparking = value; }
        }

        /// <summary>
        /// Pasos is a float in this class, whereas EfxExplo and EfxGusanos declare an int Pasos.
        /// Code handling several effects needs a conversion to treat them alike.
        /// </summary>
        private float _pasos;

        public float Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }

        private int _resolucion;

        public int Resolucion
        {
            get { return _resolucion; }
            set { if (_resolucion != value) _resolucion = value; }
        }

        /// <summary>
        /// Palette is an int array. If a heat value indexes it, it needs at least 256 entries to
        /// cover every possible byte.
        /// </summary>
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

        private int _sepx;

        public int SepX
        {
            get { return _sepx; }
            set { if (_sepx != value) _sepx = value; }
        }

        /// <summary>
        /// Cooling, Sparking and Fuerza are stored as given with no bounds, so negative values are
        /// accepted.
        /// </summary>
        private int _cooling;

        public int Cooling
        {
            get { return _cooling; }
            set { if (_cooling != value) _cooling = value; }
        }

        private int _fadersizex;

        public int FaderSizeX
        {
            get { return _fadersizex; }
            set { if (_fadersizex != value) _fadersizex = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }
    }
}
