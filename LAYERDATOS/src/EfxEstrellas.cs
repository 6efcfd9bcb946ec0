/*
 * Holds the star field state: a list of Star objects, a colour list with a count and an index, and
 * int settings stored next to float ones with similar names, such as FaderSpeed beside Speed and
 * FaderZoom beside Zoom. Nothing here converts an int value into its float partner, so code that
 * changes one must update the other itself. Both lists start empty, and their getters share the
 * live instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the star field effect, including the list of stars.
    /// </summary>
    [Serializable]
    public class EfxEstrellas
    {
        /// <summary>
        /// The star list starts empty, not null. Stars added through the Star getter change this
        /// object, and they appear in any serialized copy taken afterwards.
        /// </summary>
        private List<Star> _star = new List<Star>();

        public List<Star> Star
        {
            get { return _star; }
            set { if (_star != value) _star = value; }
        }

        /// <summary>
        /// Total_Color and ContarColor are plain ints. Nothing bounds ContarColor by Total_Color or
        /// by ColorTable.Count, so if it indexes ColorTable it must stay below Count; with 3
        /// colours only 0 to 2 are valid.
        /// </summary>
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

        private float _size;

        public float Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        /// <summary>
        /// FaderRotx and FaderRoty are ints, while Rotx and Roty are floats. Setting one pair
        /// leaves the other unchanged.
        /// </summary>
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

        private int _fadersize;

        public int FaderSize
        {
            get { return _fadersize; }
            set { if (_fadersize != value) _fadersize = value; }
        }

        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        private int _faderspeed2;

        public int FaderSpeed2
        {
            get { return _faderspeed2; }
            set { if (_faderspeed2 != value) _faderspeed2 = value; }
        }

        private int _fadergirogrados;

        public int FaderGiroGrados
        {
            get { return _fadergirogrados; }
            set { if (_fadergirogrados != value) _fadergirogrados = value; }
        }

        /// <summary>
        /// The float setters compare with != exactly. A NaN always counts as different from itself
        /// and is rewritten, while any equal number is skipped.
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

        private int _faderposx;

        public int FaderPosX
        {
            get { return _faderposx; }
            set { if (_faderposx != value) _faderposx = value; }
        }

        private int _faderposy;

        public int FaderPosY
        {
            get { return _faderposy; }
            set { if (_faderposy != value) _faderposy = value; }
        }

        /// <summary>
        /// GiroGrados is a float and FaderGiroGrados an int. Storing 12.7 in GiroGrados does not
        /// change FaderGiroGrados, and casting 12.7 to int would truncate it to 12.
        /// </summary>
        private float _girogrados;

        public float GiroGrados
        {
            get { return _girogrados; }
            set { if (_girogrados != value) _girogrados = value; }
        }

        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        private float _speed2;

        public float Speed2
        {
            get { return _speed2; }
            set { if (_speed2 != value) _speed2 = value; }
        }
    }
}
