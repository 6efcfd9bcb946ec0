/*
 * Serializable settings bag for shapes: three integer fader values, a shape kind, a color total,
 * integer position and size pairs, a color list and a color counter. Properties only store and
 * return their fields, so this class does not derive sizes from the fader values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxShapes
    {
        private int _fadercantidadshapes;

        public int FaderCantidadShapes
        {
            get { return _fadercantidadshapes; }
            set { if (_fadercantidadshapes != value) _fadercantidadshapes = value; }
        }

        private int _fadersizexshapes;

        public int FaderSizeXShapes
        {
            get { return _fadersizexshapes; }
            set { if (_fadersizexshapes != value) _fadersizexshapes = value; }
        }

        private int _fadersizeyshapes;

        public int FaderSizeYShapes
        {
            get { return _fadersizeyshapes; }
            set { if (_fadersizeyshapes != value) _fadersizeyshapes = value; }
        }

        private Numerador.FiguraType _sel_figura_shapes;

        public Numerador.FiguraType Sel_Figura_Shapes
        {
            get { return _sel_figura_shapes; }
            set { if (_sel_figura_shapes != value) _sel_figura_shapes = value; }
        }

        private int _total_color_shapes;

        public int Total_Color_Shapes
        {
            get { return _total_color_shapes; }
            set { if (_total_color_shapes != value) _total_color_shapes = value; }
        }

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

        /// <summary>
        /// XSize_Shapes and YSize_Shapes accept any integer, including zero and negatives.
        /// </summary>
        private int _xsize_shapes;

        public int XSize_Shapes
        {
            get { return _xsize_shapes; }
            set { if (_xsize_shapes != value) _xsize_shapes = value; }
        }

        private int _ysize_shapes;

        public int YSize_Shapes
        {
            get { return _ysize_shapes; }
            set { if (_ysize_shapes != value) _ysize_shapes = value; }
        }

        /// <summary>
        /// Starts as an empty list; the setter keeps the caller's list instance, so adding colors
        /// to that list later also changes what ColorTableShapes returns.
        /// </summary>
        private List<Color> _colorTableShapes = new List<Color>();

        public List<Color> ColorTableShapes
        {
            get { return _colorTableShapes; }
            set { if (_colorTableShapes != value) _colorTableShapes = value; }
        }

        /// <summary>
        /// Starts at 0 and no member here limits it to ColorTableShapes.Count or
        /// Total_Color_Shapes.
        /// </summary>
        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }
    }
}
