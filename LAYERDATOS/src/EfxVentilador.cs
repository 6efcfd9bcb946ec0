/*
 * Holds the settings and working buffers of the fan effect as plain properties, so the effect can
 * be saved and restored with the .NET serialization that [Serializable] enables. That
 * serialization writes the private fields by name, so renaming one stops data saved earlier from
 * loading into it. Each setter writes only when the new value differs. For the value fields this
 * has the same effect as a plain assignment. For the list and arrays it compares references, not
 * contents. The class computes nothing: values are only stored and returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the fan effect, including its fan and colour buffers.
    /// </summary>
    [Serializable]
    public class EfxVentilador
    {
        private int _total_color;

        /// <summary>
        /// Stored apart from ColorTable: setting this count does not resize the list, and changing
        /// the list does not update it, so the two can disagree.
        /// </summary>
        public int Total_Color
        {
            get { return _total_color; }
            set { if (_total_color != value) _total_color = value; }
        }

        /// <summary>
        /// Starts as an empty list, not null, so a new instance can be added to or counted at once;
        /// Color is a struct, so changing a Color read from the list leaves the stored entry as it
        /// was.
        /// </summary>
        private List<Color> _colortable = new List<Color>();

        public List<Color> ColorTable
        {
            // Returns the live list, so Add or Remove through this getter changes this object's
            // state without going through the setter.
            get { return _colortable; }
            // A different list with equal contents still replaces the reference; null is accepted,
            // and later reads then return null.
            set { if (_colortable != value) _colortable = value; }
        }

        private bool _direction;

        public bool Direction
        {
            get { return _direction; }
            set { if (_direction != value) _direction = value; }
        }

        private int _sentido2;

        public int Sentido2
        {
            get { return _sentido2; }
            set { if (_sentido2 != value) _sentido2 = value; }
        }

        private float _girogrados;

        public float GiroGrados
        {
            get { return _girogrados; }
            set { if (_girogrados != value) _girogrados = value; }
        }

        private bool _flag_fade;

        public bool Flag_Fade
        {
            get { return _flag_fade; }
            set { if (_flag_fade != value) _flag_fade = value; }
        }

        private Numerador.TypeForm _mixtype;

        public Numerador.TypeForm MixType
        {
            get { return _mixtype; }
            set { if (_mixtype != value) _mixtype = value; }
        }

        private bool _flag_doblar;

        public bool Flag_Doblar
        {
            get { return _flag_doblar; }
            set { if (_flag_doblar != value) _flag_doblar = value; }
        }

        private int _posx;

        public int PosX
        {
            get { return _posx; }
            set { if (_posx != value) _posx = value; }
        }

        private float _zoom2;

        public float Zoom2
        {
            get { return _zoom2; }
            set { if (_zoom2 != value) _zoom2 = value; }
        }

        /// <summary>
        /// The Fader values are ints kept apart from the float values of similar names, such as
        /// FaderZoom beside Zoom and FaderGiroGrados beside GiroGrados; nothing here converts one
        /// into the other.
        /// </summary>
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

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private int _faderspeed2;

        public int FaderSpeed2
        {
            get { return _faderspeed2; }
            set { if (_faderspeed2 != value) _faderspeed2 = value; }
        }

        private int _faderzoom;

        public int FaderZoom
        {
            get { return _faderzoom; }
            set { if (_faderzoom != value) _faderzoom = value; }
        }

        private int _faderzoom2;

        public int FaderZoom2
        {
            get { return _faderzoom2; }
            set { if (_faderzoom2 != value) _faderzoom2 = value; }
        }

        private int _fadergirogrados;

        public int FaderGiroGrados
        {
            get { return _fadergirogrados; }
            set { if (_fadergirogrados != value) _fadergirogrados = value; }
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

        private int _faderselect;

        public int FaderSelect
        {
            get { return _faderselect; }
            set { if (_faderselect != value) _faderselect = value; }
        }

        private float _avance2;

        public float Avance2
        {
            get { return _avance2; }
            set { if (_avance2 != value) _avance2 = value; }
        }

        private int _posy;

        public int PosY
        {
            get { return _posy; }
            set { if (_posy != value) _posy = value; }
        }

        private int _rotx;

        public int Rotx
        {
            get { return _rotx; }
            set { if (_rotx != value) _rotx = value; }
        }

        private int _roty;

        public int Roty
        {
            get { return _roty; }
            set { if (_roty != value) _roty = value; }
        }

        private float _speed2;

        public float Speed2
        {
            get { return _speed2; }
            set { if (_speed2 != value) _speed2 = value; }
        }

        /// <summary>
        /// Null until assigned, and no size is fixed here: the dimensions are those of the assigned
        /// array, and every index a reader uses must fit them.
        /// </summary>
        private int[,] _ventilador;

        public int[,] Ventilador
        {
            // Returns the stored array itself, so writing its cells changes this object's state
            // without passing through the setter.
            get { return _ventilador; }
            set { if (_ventilador != value) _ventilador = value; }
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

        private float _zoom;

        public float Zoom
        {
            get { return _zoom; }
            set { if (_zoom != value) _zoom = value; }
        }

        /// <summary>
        /// Like Ventilador, null until assigned and shared through its getter; serialization stores
        /// every element, so a 32 by 16 array is saved as 512 ints.
        /// </summary>
        private int[,] _buffer;

        public int[,] Buffer
        {
            get { return _buffer; }
            set { if (_buffer != value) _buffer = value; }
        }

        /// <summary>
        /// GRADOS and CONSTGRADOS are stored independently; setting one does not recompute the
        /// other.
        /// </summary>
        private int _grados;

        public int GRADOS
        {
            get { return _grados; }
            set { if (_grados != value) _grados = value; }
        }

        private float _constgrados;

        public float CONSTGRADOS
        {
            get { return _constgrados; }
            set { if (_constgrados != value) _constgrados = value; }
        }

        /// <summary>
        /// An int stored on its own; nothing here keeps it within the size of ColorTable or
        /// Palette.
        /// </summary>
        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        /// <summary>
        /// Null until assigned; its length, not this class, bounds the valid indexes, and the
        /// getter shares the array as Ventilador's does.
        /// </summary>
        private int[] _palette;

        public int[] Palette
        {
            get { return _palette; }
            set { if (_palette != value) _palette = value; }
        }

        private float _avance;

        public float Avance
        {
            get { return _avance; }
            set { if (_avance != value) _avance = value; }
        }

        private int _select;

        public int Select
        {
            get { return _select; }
            set { if (_select != value) _select = value; }
        }

        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }
    }
}
