/*
 * Serializable settings bag with three integer fader values, a shape kind, a color total, position
 * and size integers, two color counters and a color list. Each property only stores and returns
 * its field, and no member computes or validates anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxRebotes
    {
        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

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
        /// X_Shapes, Y_Shapes, XSize and YSize are plain integers with no range or sign check, so
        /// negative values are stored as given.
        /// </summary>
        private int _x_shapes;

        public int X_Shapes
        {
            get { return _x_shapes; }
            set { if (_x_shapes != value) _x_shapes = value; }
        }

        private int _y_shapes;

        public int Y_Shapes
        {
            get { return _y_shapes; }
            set { if (_y_shapes != value) _y_shapes = value; }
        }

        private int _xsize;

        public int XSize
        {
            get { return _xsize; }
            set { if (_xsize != value) _xsize = value; }
        }

        private int _ysize;

        public int YSize
        {
            get { return _ysize; }
            set { if (_ysize != value) _ysize = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// BackContarColor is a separate field from ContarColor; setting one never changes the
        /// other, and both start at 0.
        /// </summary>
        private int _bckcontarcolor;

        public int BackContarColor
        {
            get { return _bckcontarcolor; }
            set { if (_bckcontarcolor != value) _bckcontarcolor = value; }
        }

        /// <summary>
        /// Initialized to an empty list, not null; assigning a new list replaces the reference, and
        /// Total_Color is not updated to its Count.
        /// </summary>
        private List<Color> _colorTable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colorTable; }
            set { if (_colorTable != value) _colorTable = value; }
        }
    }
}
