/*
 * Holds the fill effect's settings for serialization: a colour list, a group of integer fader
 * values, and float sizes, limits, rotations, speed and advance values. It has no methods; each
 * property stores its value directly and skips only a write of an equal value. Nothing checks that
 * a size stays inside LimitSizex or LimitSizey, or that a fader value agrees with the float beside
 * it, so those rules belong to the callers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the fill effect.
    /// </summary>
    [Serializable]
    public class EfxRelleno
    {
        private int _total_color;

        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        /// <summary>
        /// Created empty per instance and returned by reference, so callers filling it change this
        /// object; Total_Color is not updated when they do.
        /// </summary>
        private List<Color> _colortable = new List<Color>();

        public List<Color> ColorTable
        {
            get { return _colortable; }
            set { if (_colortable != value) _colortable = value; }
        }

        private int _faderrotx;

        public int FaderRotx
        {
            get { return _faderrotx; }
            set { if (_faderrotx != value) _faderrotx = value; }
        }

        private int _faderroty;

        public int FaderRoty
        {
            get { return _faderroty; }
            set { if (_faderroty != value) _faderroty = value; }
        }

        private int _faderfactor;

        public int FaderFactor
        {
            get { return _faderfactor; }
            set { if (_faderfactor != value) _faderfactor = value; }
        }

        private int _faderpasos;

        public int FaderPasos
        {
            get { return _faderpasos; }
            set { if (_faderpasos != value) _faderpasos = value; }
        }

        /// <summary>
        /// Serialization stores the _faderrotar field, not the Faderrotar property. Renaming only
        /// the property leaves saved data readable, while renaming the field does not.
        /// </summary>
        private int _faderrotar;

        public int Faderrotar
        {
            get { return _faderrotar; }
            set { if (_faderrotar != value) _faderrotar = value; }
        }

        private int _fadergiro;

        public int FaderGiro
        {
            get { return _fadergiro; }
            set { if (_fadergiro != value) _fadergiro = value; }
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

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// LimitSizex and LimitSizey are stored as given. The Sizex and Sizey setters do not
        /// compare against them, so a size larger than its limit is accepted.
        /// </summary>
        private float _limitsizex;

        public float LimitSizex
        {
            get { return _limitsizex; }
            set { if (_limitsizex != value) _limitsizex = value; }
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

        private float _avance2;

        public float Avance2
        {
            get { return _avance2; }
            set { if (_avance2 != value) _avance2 = value; }
        }

        private float _limitsizey;

        public float LimitSizey
        {
            get { return _limitsizey; }
            set { if (_limitsizey != value) _limitsizey = value; }
        }

        /// <summary>
        /// Pasos and FaderPasos are two ints held without any relation between them.
        /// </summary>
        private int _pasos;

        public int Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }

        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        /// <summary>
        /// Factor is a float in this class, while FaderFactor is an int.
        /// </summary>
        private float _factor;

        public float Factor
        {
            get { return _factor; }
            set { if (_factor != value) _factor = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        /// <summary>
        /// Rotx, Roty, Giro and Rotar are floats that stay exactly as assigned; no wrapping or
        /// clamping happens here.
        /// </summary>
        private float _rotx;

        public float Rotx
        {
            get { return _rotx; }
            set { if (_rotx != value) _rotx = value; }
        }

        private float _roty;

        public float Roty
        {
            get { return _roty; }
            set { if (_roty != value) _roty = value; }
        }

        private float _giro;

        public float Giro
        {
            get { return _giro; }
            set { if (_giro != value) _giro = value; }
        }

        private float _rotar;

        public float Rotar
        {
            get { return _rotar; }
            set { if (_rotar != value) _rotar = value; }
        }

        /// <summary>
        /// The setter compares floats with exact inequality, so a NaN is always written, because
        /// NaN never equals itself.
        /// </summary>
        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }
    }
}
