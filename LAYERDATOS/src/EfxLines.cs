/*
 * Holds the lines effect's settings together with four two-dimensional integer arrays of line
 * coordinates and offsets, for serialization with the rest of the layer data. The class only
 * stores values: it allocates none of the arrays and checks nothing about their sizes or about the
 * counters beside them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the lines effect, including the points and offsets of every line.
    /// </summary>
    [Serializable]
    public class EfxLines
    {
        private int _fadercantidad_puntos;

        public int FaderCantidad_Puntos
        {
            get { return _fadercantidad_puntos; }
            set { if (_fadercantidad_puntos != value) _fadercantidad_puntos = value; }
        }

        private int _fadercantidad_lines;

        public int FaderCantidad_Lines
        {
            get { return _fadercantidad_lines; }
            set { if (_fadercantidad_lines != value) _fadercantidad_lines = value; }
        }

        /// <summary>
        /// X_lines, Y_lines, XOffset_lines and YOffset_lines all start null and are separate
        /// references. Nothing here requires them to be assigned together or to share dimensions,
        /// so indexing one with another's bounds relies on the assigning code having allocated them
        /// alike.
        /// </summary>
        private int[,] _x_lines;

        public int[,] X_lines
        {
            get { return _x_lines; }
            // Assigning stores the array reference itself, so later writes by the caller into that
            // array show up here too.
            set { if (_x_lines != value) _x_lines = value; }
        }

        private int[,] _y_lines;

        public int[,] Y_lines
        {
            get { return _y_lines; }
            set { if (_y_lines != value) _y_lines = value; }
        }

        private int _total_color_lines;

        public int Total_Color_Lines
        {
            get { return _total_color_lines; }
            set { if (_total_color_lines != value) _total_color_lines = value; }
        }

        private int[,] _xoffset_lines;

        public int[,] XOffset_lines
        {
            get { return _xoffset_lines; }
            set { if (_xoffset_lines != value) _xoffset_lines = value; }
        }

        private int[,] _yoffset_lines;

        public int[,] YOffset_lines
        {
            get { return _yoffset_lines; }
            set { if (_yoffset_lines != value) _yoffset_lines = value; }
        }

        /// <summary>
        /// Created empty per instance; Total_Color_Lines and Contar_Color_Lines are plain ints that
        /// this class does not derive from the list's count.
        /// </summary>
        private List<Color> _colortablelines = new List<Color>();

        public List<Color> ColorTableLines
        {
            get { return _colortablelines; }
            set { if (_colortablelines != value) _colortablelines = value; }
        }

        private float _promediogrosor_lines;

        public float PromedioGrosor_Lines
        {
            get { return _promediogrosor_lines; }
            set { if (_promediogrosor_lines != value) _promediogrosor_lines = value; }
        }

        private int _fadergrosor_lines;

        public int FaderGrosor_Lines
        {
            get { return _fadergrosor_lines; }
            set { if (_fadergrosor_lines != value) _fadergrosor_lines = value; }
        }

        private int _contar_color_lines;

        public int Contar_Color_Lines
        {
            get { return _contar_color_lines; }
            set { if (_contar_color_lines != value) _contar_color_lines = value; }
        }
    }
}
