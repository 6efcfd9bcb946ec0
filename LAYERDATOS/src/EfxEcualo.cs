/*
 * Stores the equalizer settings: a direction and a figure selection from Numerador enums, one
 * colour, and integer values for position, size, pitch and colour count. Each setter writes only
 * on a change by != and accepts any value, so zero or negative sizes pass unchecked. Nothing here
 * relates one field to another.
 */
using System;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the equalizer effect.
    /// </summary>
    [Serializable]
    public class EfxEcualo
    {
        /// <summary>
        /// Enum fields default to the value zero, which holds for Direction_Eq and Sel_Figura_Eq
        /// until they are set.
        /// </summary>
        private Numerador.BotonDireccion _direction_eq;

        public Numerador.BotonDireccion Direction_Eq
        {
            get { return _direction_eq; }
            set { if (_direction_eq != value) _direction_eq = value; }
        }

        private Color _colortableeq;

        public Color ColorTableEq
        {
            get { return _colortableeq; }
            set { if (_colortableeq != value) _colortableeq = value; }
        }

        private int _sizex_eq;

        public int SizeX_Eq
        {
            get { return _sizex_eq; }
            set { if (_sizex_eq != value) _sizex_eq = value; }
        }

        private int _sizey_eq;

        public int SizeY_Eq
        {
            get { return _sizey_eq; }
            set { if (_sizey_eq != value) _sizey_eq = value; }
        }

        private int _x_eq;

        public int X_Eq
        {
            get { return _x_eq; }
            set { if (_x_eq != value) _x_eq = value; }
        }

        private int _y_eq;

        public int Y_Eq
        {
            get { return _y_eq; }
            set { if (_y_eq != value) _y_eq = value; }
        }

        private int _height_eq;

        public int Height_Eq
        {
            get { return _height_eq; }
            set { if (_height_eq != value) _height_eq = value; }
        }

        /// <summary>
        /// With_Eq is stored apart from Height_Eq, and both default to zero. No check keeps either
        /// of them positive.
        /// </summary>
        private int _with_eq;

        public int With_Eq
        {
            get { return _with_eq; }
            set { if (_with_eq != value) _with_eq = value; }
        }

        private Numerador.FiguraType _sel_figura_eq;

        public Numerador.FiguraType Sel_Figura_Eq
        {
            get { return _sel_figura_eq; }
            set { if (_sel_figura_eq != value) _sel_figura_eq = value; }
        }

        private int _pitch_eq;

        public int Pitch_Eq
        {
            get { return _pitch_eq; }
            set { if (_pitch_eq != value) _pitch_eq = value; }
        }

        /// <summary>
        /// Total_Color_Eq is an int with no link to ColorTableEq, which holds a single Color rather
        /// than a list.
        /// </summary>
        private int _total_color_eq;

        public int Total_Color_Eq
        {
            get { return _total_color_eq; }
            set { if (_total_color_eq != value) _total_color_eq = value; }
        }
    }
}
