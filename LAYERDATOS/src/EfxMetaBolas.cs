/*
 * Holds the metaballs effect's state: a colour list, a list of balls, integer fader settings,
 * float sizes and zoom, and an integer buffer and palette, all kept for serialization. Each
 * property simply stores what it is given, apart from skipping identical values. Consistency
 * between related values, such as FaderZoom and Zoom, is left to the code that sets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the metaballs effect, including the list of balls.
    /// </summary>
    [Serializable]
    public class EfxMetaBolas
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
        /// Starts as an empty list. Serializing this object also serializes every element, so the
        /// Balls type must be serializable for the whole effect to be saved.
        /// </summary>
        private List<Balls> _balls = new List<Balls>();

        public List<Balls> Balls
        {
            get { return _balls; }
            set { if (_balls != value) _balls = value; }
        }

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _faderpixel;

        public int FaderPixel
        {
            get { return _faderpixel; }
            set { if (_faderpixel != value) _faderpixel = value; }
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

        /// <summary>
        /// Holds the zero value of Numerador.TypeForm until assigned.
        /// </summary>
        private Numerador.TypeForm _typeform;

        public Numerador.TypeForm TypeForm
        {
            get { return _typeform; }
            set { if (_typeform != value) _typeform = value; }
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

        private int _factor;

        public int Factor
        {
            get { return _factor; }
            set { if (_factor != value) _factor = value; }
        }

        private float _pixel;

        public float Pixel
        {
            get { return _pixel; }
            set { if (_pixel != value) _pixel = value; }
        }

        private int _grados;

        /// <summary>
        /// GRADOS is stored as given: the setter does no wrapping or clamping, so a value such as
        /// 370 or -10 is kept unchanged.
        /// </summary>
        public int GRADOS
        {
            get { return _grados; }
            set { if (_grados != value) _grados = value; }
        }

        /// <summary>
        /// Buffer is a rectangular int array that stays null until assigned. This class never
        /// allocates it, so its width and height are whatever the assigning code chose.
        /// </summary>
        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        private int _avance;

        public int Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// Palette is likewise null until set. Nothing here ties its length to ColorTable.Count or
        /// Total_Color, so an index taken from one is not guaranteed valid in the other.
        /// </summary>
        private int[] _palette;

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
        }

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }
    }
}
