/*
 * Holds the zooming objects effect's settings, its colour list and its list of Objetos items in
 * one serializable object. Integer fader values sit next to the float Size and Speed, and the
 * class stores each as given without converting one into the other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the zooming objects effect, including the list of objects.
    /// </summary>
    [Serializable]
    public class EfxObjetosZoom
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
        /// Starts empty and the getter returns the live list. Every element is serialized with this
        /// object, so the element type must be serializable too.
        /// </summary>
        private List<Objetos> _objetos = new List<Objetos>();

        public List<Objetos> Objetos
        {
            get { return _objetos; }
            set { if (_objetos != value) _objetos = value; }
        }

        /// <summary>
        /// Until set, Sel_Figura holds the zero value of Numerador.FiguraType.
        /// </summary>
        private Numerador.FiguraType _sel_figura;

        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set { if (_sel_figura != value) _sel_figura = value; }
        }

        private int _fadercantidad;

        public int FaderCantidad
        {
            get { return _fadercantidad; }
            set { if (_fadercantidad != value) _fadercantidad = value; }
        }

        private int _fadersize;

        public int FaderSize
        {
            get { return _fadersize; }
            set { if (_fadersize != value) _fadersize = value; }
        }

        private int _faderspeed;

        public int FaderSpeed
        {
            get { return _faderspeed; }
            set { if (_faderspeed != value) _faderspeed = value; }
        }

        private int _fadergirogrados;

        public int FaderGiroGrados
        {
            get { return _fadergirogrados; }
            set { if (_fadergirogrados != value) _fadergirogrados = value; }
        }

        /// <summary>
        /// ContarColor is a plain counter with no bound here. Nothing clamps it to the length of
        /// ColorTable, so using it as an index into that list relies on whoever advances it to keep
        /// it in range.
        /// </summary>
        private int _contarcolor;

        public int ContarColor
        {
            get { return _contarcolor; }
            set { if (_contarcolor != value) _contarcolor = value; }
        }

        private float _size;

        public float Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        private float _speed;

        public float Speed
        {
            get { return _speed; }
            set { if (_speed != value) _speed = value; }
        }
    }
}
