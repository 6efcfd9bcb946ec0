/*
 * Serializable state bag holding integer settings, double coordinates X_Seno and Y_Seno and a
 * double t, a float Walk, a shape kind, a direction and a color list with its counters. No member
 * computes a value; each property reads or writes its own private field, and the write is skipped
 * when the value is unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxSen
    {
        private int _faderoffset;

        public int FaderOffSet
        {
            get { return _faderoffset; }
            set { if (_faderoffset != value) _faderoffset = value; }
        }

        /// <summary>
        /// FaderOffSet and OffSet are stored separately, so assigning one does not change the
        /// other.
        /// </summary>
        private int _offset;

        public int OffSet
        {
            get { return _offset; }
            set { if (_offset != value) _offset = value; }
        }

        private int _pitch;

        public int Pitch
        {
            get { return _pitch; }
            set { if (_pitch != value) _pitch = value; }
        }

        private int _height_seno;

        public int Height_Seno
        {
            get { return _height_seno; }
            set { if (_height_seno != value) _height_seno = value; }
        }

        private int _with_seno;

        public int With_Seno
        {
            get { return _with_seno; }
            set { if (_with_seno != value) _with_seno = value; }
        }

        /// <summary>
        /// FrecuenciaSeno is an integer with no lower bound, so zero or negative values are stored
        /// as given.
        /// </summary>
        private int _frecuenciaseno;

        public int FrecuenciaSeno
        {
            get { return _frecuenciaseno; }
            set { if (_frecuenciaseno != value) _frecuenciaseno = value; }
        }

        private Numerador.FiguraType _sel_figura_seno;

        public Numerador.FiguraType Sel_Figura_Seno
        {
            get { return _sel_figura_seno; }
            set { if (_sel_figura_seno != value) _sel_figura_seno = value; }
        }

        private Numerador.BotonDireccion _direction_seno;

        public Numerador.BotonDireccion Direction_Seno
        {
            get { return _direction_seno; }
            set { if (_direction_seno != value) _direction_seno = value; }
        }

        /// <summary>
        /// Empty at creation; Total_Color_Seno and Contar_Color_Seno are separate integers and are
        /// not updated when colors are added to this list.
        /// </summary>
        private List<Color> _colorTableSeno = new List<Color>();

        public List<Color> ColorTableSeno
        {
            get { return _colorTableSeno; }
            set { if (_colorTableSeno != value) _colorTableSeno = value; }
        }

        private int _total_color_seno;

        public int Total_Color_Seno
        {
            get { return _total_color_seno; }
            set { if (_total_color_seno != value) _total_color_seno = value; }
        }

        private int _xi;

        public int Xi
        {
            get { return _xi; }
            set { if (_xi != value) _xi = value; }
        }

        /// <summary>
        /// X_Seno, Y_Seno and t are doubles: the != guard treats 0.0 and -0.0 as equal, so writing
        /// -0.0 over 0.0 keeps +0.0, and a stored NaN is always replaced.
        /// </summary>
        private double _x_seno;

        public double X_Seno
        {
            get { return _x_seno; }
            set { if (_x_seno != value) _x_seno = value; }
        }

        private double _y_seno;

        public double Y_Seno
        {
            get { return _y_seno; }
            set { if (_y_seno != value) _y_seno = value; }
        }

        private double _t;

        public double t
        {
            get { return _t; }
            set { if (_t != value) _t = value; }
        }

        private int _contar_color_seno;

        public int Contar_Color_Seno
        {
            get { return _contar_color_seno; }
            set { if (_contar_color_seno != value) _contar_color_seno = value; }
        }

        /// <summary>
        /// PromedioHeight_Seno, PromedioWith_Seno and PromedioPitch are stored integers, not values
        /// computed from Height_Seno, With_Seno or Pitch, so a caller must set them.
        /// </summary>
        private int _promedioheight_seno;

        public int PromedioHeight_Seno
        {
            get { return _promedioheight_seno; }
            set { if (_promedioheight_seno != value) _promedioheight_seno = value; }
        }

        private int _promediowith_seno;

        public int PromedioWith_Seno
        {
            get { return _promediowith_seno; }
            set { if (_promediowith_seno != value) _promediowith_seno = value; }
        }

        private int _promediopitch;

        public int PromedioPitch
        {
            get { return _promediopitch; }
            set { if (_promediopitch != value) _promediopitch = value; }
        }

        /// <summary>
        /// Walk is the only float field here; it starts at 0 and has no range check.
        /// </summary>
        private float _walk;

        public float Walk
        {
            get { return _walk; }
            set { if (_walk != value) _walk = value; }
        }
    }
}
