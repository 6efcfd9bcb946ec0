/*
 * Stores the drops effect's state: two int grids, Gotas1 and Gotas2, a Buffer grid, an int
 * palette, a colour list, and scalar settings. The grids start null and take whatever sizes a
 * caller assigns. Exchanging Gotas1 and Gotas2 through their setters swaps only references and
 * copies no cells. Nothing links Palette or ColorTable to Total_Color or ContarColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the drops effect, including its two wave buffers.
    /// </summary>
    [Serializable]
    public class EfxGotas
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
        /// Gotas1, Gotas2 and Buffer can be given different dimensions, since no setter compares
        /// them. Reading cell [x, y] from all three needs x and y inside the smallest one.
        /// </summary>
        private int[,] _gotas1;

        public int[,] Gotas1
        {
            get { return _gotas1; }
            set { if (_gotas1 != value) _gotas1 = value; }
        }

        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        /// <summary>
        /// Flag_Fade defaults to false and has no effect inside this class.
        /// </summary>
        private bool _flag_fade;

        public bool Flag_Fade
        {
            get { return _flag_fade; }
            set { if (_flag_fade != value) _flag_fade = value; }
        }

        private int[,] _gotas2;

        public int[,] Gotas2
        {
            get { return _gotas2; }
            set { if (_gotas2 != value) _gotas2 = value; }
        }

        private Numerador.TypeForm _typeform;

        public Numerador.TypeForm TypeForm
        {
            get { return _typeform; }
            set { if (_typeform != value) _typeform = value; }
        }

        /// <summary>
        /// Factor and GRADOS are stored without checks, so zero and negative values are accepted.
        /// </summary>
        private int _factor;

        public int Factor
        {
            get { return _factor; }
            set { if (_factor != value) _factor = value; }
        }

        private int[] _palette;

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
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
        /// Zoom is a float and FaderZoom an int, kept in separate fields, so changing one leaves
        /// the other as it was.
        /// </summary>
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
