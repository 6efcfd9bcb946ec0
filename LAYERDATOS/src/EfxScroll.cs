/*
 * Serializable state bag for a scroll effect. Most settings come as a pair of an integer Fader
 * field and a float value (FaderRoty/Roty, FaderForma/Forma, FaderRotx/Rotx, FaderZoom/Zoom,
 * Faderrotar/Rotar, FaderSpeed/Speed, FaderPixel/Pixel), and nothing here converts one into the
 * other, so the caller sets both. Alongside them sit two-dimensional integer arrays, a 256-entry
 * integer palette, float values, a color list and a flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxScroll
    {
        private Numerador.TypeForm _typeform;

        public Numerador.TypeForm TypeForm
        {
            get { return _typeform; }
            set { if (_typeform != value) _typeform = value; }
        }

        private int _faderroty;

        public int FaderRoty
        {
            get { return _faderroty; }
            set { if (_faderroty != value) _faderroty = value; }
        }

        private float _roty;

        /// <summary>
        /// Float setters compare with !=, so storing -0f over 0f is skipped and the field keeps
        /// +0f, while NaN compares unequal to everything and is always stored.
        /// </summary>
        public float Roty
        {
            get { return _roty; }
            set { if (_roty != value) _roty = value; }
        }

        private int _faderforma;

        public int FaderForma
        {
            get { return _faderforma; }
            set { if (_faderforma != value) _faderforma = value; }
        }

        private float _forma;

        public float Forma
        {
            get { return _forma; }
            set { if (_forma != value) _forma = value; }
        }

        private int _faderrotx;

        public int FaderRotx
        {
            get { return _faderrotx; }
            set { if (_faderrotx != value) _faderrotx = value; }
        }

        private float _rotx;

        public float Rotx
        {
            get { return _rotx; }
            set { if (_rotx != value) _rotx = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        private int _faderrotar;

        public int Faderrotar
        {
            get { return _faderrotar; }
            set { if (_faderrotar != value) _faderrotar = value; }
        }

        private float _rotar;

        public float Rotar
        {
            get { return _rotar; }
            set { if (_rotar != value) _rotar = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }

        private int _faderpixel;

        public int FaderPixel
        {
            get { return _faderpixel; }
            set { if (_faderpixel != value) _faderpixel = value; }
        }

        private float _pixel;

        public float Pixel
        {
            get { return _pixel; }
            set { if (_pixel != value) _pixel = value; }
        }

        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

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

        /// <summary>
        /// Starts as a 1 by 1 array holding 0; a new size needs a new array, and Scroll and Buffer
        /// are separate instances with no rule here keeping their dimensions equal.
        /// </summary>
        private int[,] _scroll = new int[1, 1];

        public int[,] Scroll
        {
            get { return _scroll; }
            set { if (_scroll != value) _scroll = value; }
        }

        /// <summary>
        /// Starts with 256 zeros; the setter does not check length, so a replacement array may hold
        /// fewer or more than 256 entries.
        /// </summary>
        private int[] _palette = new int[256];

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
        }

        private int[,] _buffer = new int[1, 1];

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        /// <summary>
        /// Avance and Avance2 start at 0 and change only when a caller assigns them; no member here
        /// updates one from the other.
        /// </summary>
        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        private float _avance2;

        public float Avance2
        {
            get { return _avance2; }
            set { if (_avance2 != value) _avance2 = value; }
        }

        /// <summary>
        /// The only non-zero default in this class: GRADOS starts at 90 while every other number
        /// starts at 0.
        /// </summary>
        private float _grados = (float)(90);

        public float GRADOS
        {
            get { return _grados; }
            set { if (_grados != value) _grados = value; }
        }

        private float _factorrect;

        public float FactorRect
        {
            get { return _factorrect; }
            set { if (_factorrect != value) _factorrect = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// Empty list at creation; Total_Color and ContarColor are separate integers that nothing
        /// here keeps in line with ColorTable.Count.
        /// </summary>
        private List<Color> _colorTable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colorTable; }
            set { if (_colorTable != value) _colorTable = value; }
        }

        /// <summary>
        /// Starts false in a new instance.
        /// </summary>
        private bool _flag_fade;

        public bool Flag_Fade
        {
            get { return _flag_fade; }
            set { if (_flag_fade != value) _flag_fade = value; }
        }

        private Numerador.BotonDireccion _direction;

        public Numerador.BotonDireccion Direction
        {
            get { return _direction; }
            set { if (_direction != value) _direction = value; }
        }

        private int _factor;

        public int Factor
        {
            get { return _factor; }
            set { if (_factor != value) _factor = value; }
        }

        /// <summary>
        /// FactorCorazon and FactorCorazon2 are independent floats; both start at 0 and neither is
        /// derived from the other or from Factor.
        /// </summary>
        private float _factorcorazon;

        public float FactorCorazon
        {
            get { return _factorcorazon; }
            set { if (_factorcorazon != value) _factorcorazon = value; }
        }

        private float _factorcorazon2;

        public float FactorCorazon2
        {
            get { return _factorcorazon2; }
            set { if (_factorcorazon2 != value) _factorcorazon2 = value; }
        }
    }
}
