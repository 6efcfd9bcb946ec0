/*
 * Keeps the worms effect's state: a colour list with its count and index, the int arrays
 * DX_Gusanos and DY_Gusanos, sizes, and the positions X_Gusanos, Y_Gusanos, MX_Gusanos and
 * MY_Gusanos. The two arrays start null, and their length is set by whoever assigns them.
 * FaderCantidadGusanos is a separate int that nothing here ties to that length. Every value is
 * stored as given, without clamping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the worms effect.
    /// </summary>
    [Serializable]
    public class EfxGusanos
    {
        private int _total_colorgusanos;

        public int Total_ColorGusanos
        {
            get { return _total_colorgusanos; }
            set { if (_total_colorgusanos != value) _total_colorgusanos = value; }
        }

        /// <summary>
        /// The colour list starts empty, and the getter shares the live instance, so added colours
        /// change this object.
        /// </summary>
        private List<Color> _colortablegusanos = new List<Color>();

        public List<Color> ColorTableGusanos
        {
            get { return _colortablegusanos; }
            set { if (_colortablegusanos != value) _colortablegusanos = value; }
        }

        /// <summary>
        /// DX_Gusanos and DY_Gusanos are assigned separately and can differ in length. Reading
        /// index i from both needs i below the shorter Length, for example below 5 when the lengths
        /// are 5 and 8.
        /// </summary>
        private int[] _dx_gusanos;

        public int[] DX_Gusanos
        {
            get { return _dx_gusanos; }
            set { if (_dx_gusanos != value) _dx_gusanos = value; }
        }

        private int[] _dy_gusanos;

        public int[] DY_Gusanos
        {
            get { return _dy_gusanos; }
            set { if (_dy_gusanos != value) _dy_gusanos = value; }
        }

        private int _fadercantidadgusanos;

        public int FaderCantidadGusanos
        {
            get { return _fadercantidadgusanos; }
            set { if (_fadercantidadgusanos != value) _fadercantidadgusanos = value; }
        }

        /// <summary>
        /// XSize_Gusanos and YSize_Gusanos sit beside FaderSizeXGusanos and FaderSizeYGusanos, and
        /// all four are ints. Setting one pair does not update the other.
        /// </summary>
        private int _xsize_gusanos;

        public int XSize_Gusanos
        {
            get { return _xsize_gusanos; }
            set { if (_xsize_gusanos != value) _xsize_gusanos = value; }
        }

        private int _ysize_gusanos;

        public int YSize_Gusanos
        {
            get { return _ysize_gusanos; }
            set { if (_ysize_gusanos != value) _ysize_gusanos = value; }
        }

        private int _fadersizexgusanos;

        public int FaderSizeXGusanos
        {
            get { return _fadersizexgusanos; }
            set { if (_fadersizexgusanos != value) _fadersizexgusanos = value; }
        }

        private int _fadersizeygusanos;

        public int FaderSizeYGusanos
        {
            get { return _fadersizeygusanos; }
            set { if (_fadersizeygusanos != value) _fadersizeygusanos = value; }
        }

        private int _pasos;

        public int Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }

        private Numerador.FiguraType _sel_figura_gusanos;

        public Numerador.FiguraType Sel_Figura_Gusanos
        {
            get { return _sel_figura_gusanos; }
            set { if (_sel_figura_gusanos != value) _sel_figura_gusanos = value; }
        }

        private int _x_gusanos;

        public int X_Gusanos
        {
            get { return _x_gusanos; }
            set { if (_x_gusanos != value) _x_gusanos = value; }
        }

        private int _y_gusanos;

        public int Y_Gusanos
        {
            get { return _y_gusanos; }
            set { if (_y_gusanos != value) _y_gusanos = value; }
        }

        /// <summary>
        /// MX_Gusanos and MY_Gusanos are stored apart from X_Gusanos and Y_Gusanos, and nothing
        /// here bounds any of them.
        /// </summary>
        private int _mx_gusanos;

        public int MX_Gusanos
        {
            get { return _mx_gusanos; }
            set { if (_mx_gusanos != value) _mx_gusanos = value; }
        }

        private int _my_gusanos;

        public int MY_Gusanos
        {
            get { return _my_gusanos; }
            set { if (_my_gusanos != value) _my_gusanos = value; }
        }

        /// <summary>
        /// ContarColor can exceed Total_ColorGusanos or ColorTableGusanos.Count, because no setter
        /// checks it. With three colours, only 0 to 2 index the list.
        /// </summary>
        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }
    }
}
