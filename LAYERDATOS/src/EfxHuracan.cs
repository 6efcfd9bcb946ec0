/*
 * Holds the settings and running values of one hurricane effect as plain properties, so the object
 * can be serialized and restored; it has no behaviour of its own. Each property wraps a private
 * field whose setter writes only when the new value differs. Nothing here checks ranges or links
 * one property to another. [Serializable] serialization stores the private fields rather than the
 * properties, so renaming a field changes the serialized form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the hurricane effect.
    /// </summary>
    [Serializable]
    public class EfxHuracan
    {
        /// <summary>
        /// Total_Color_Huracan is stored on its own; the class neither derives it from
        /// ColorTableHuracan.Count nor checks it against the list.
        /// </summary>
        private int _total_color_huracan;

        public int Total_Color_Huracan
        {
            get { return _total_color_huracan; }
            set { if (_total_color_huracan != value) _total_color_huracan = value; }
        }

        /// <summary>
        /// Created empty with each instance, so the list is never null unless null is assigned
        /// through the setter. The getter hands out the live list, so adding colours through it
        /// changes this object's state directly.
        /// </summary>
        private List<Color> _colortablehuracan = new List<Color>();

        public List<Color> ColorTableHuracan
        {
            get { return _colortablehuracan; }
            // The != here compares list references. Assigning another list, even one with equal
            // contents, replaces the field, and the list is stored without copying, so the caller
            // and this object then share it.
            set { if (_colortablehuracan != value) _colortablehuracan = value; }
        }

        /// <summary>
        /// Cantidad holds a list of floats rather than one value; it starts empty and its length is
        /// not tied to TotalElem or any other count here.
        /// </summary>
        private List<float> _cantidad = new List<float>();

        public List<float> Cantidad
        {
            get { return _cantidad; }
            set { if (_cantidad != value) _cantidad = value; }
        }

        private int _totalelem;

        public int TotalElem
        {
            get { return _totalelem; }
            set { if (_totalelem != value) _totalelem = value; }
        }

        private float _radio;

        public float Radio
        {
            get { return _radio; }
            set { if (_radio != value) _radio = value; }
        }

        /// <summary>
        /// A new instance holds the enum value that corresponds to zero until TypeVision is set.
        /// </summary>
        private Numerador.TypeTresd _typevision;

        public Numerador.TypeTresd TypeVision
        {
            get { return _typevision; }
            set { if (_typevision != value) _typevision = value; }
        }

        private float _posx;

        public float PosX
        {
            get { return _posx; }
            set { if (_posx != value) _posx = value; }
        }

        private float _posy;

        public float PosY
        {
            get { return _posy; }
            set { if (_posy != value) _posy = value; }
        }

        private int _slidradio;

        public int SlidRadio
        {
            get { return _slidradio; }
            set { if (_slidradio != value) _slidradio = value; }
        }

        private int _direccionhuracan;

        public int DireccionHuracan
        {
            get { return _direccionhuracan; }
            set { if (_direccionhuracan != value) _direccionhuracan = value; }
        }

        private int _slidx;

        public int SlidX
        {
            get { return _slidx; }
            set { if (_slidx != value) _slidx = value; }
        }

        private int _slidy;

        public int SlidY
        {
            get { return _slidy; }
            set { if (_slidy != value) _slidy = value; }
        }

        private float _distor;

        public float Distor
        {
            get { return _distor; }
            set { if (_distor != value) _distor = value; }
        }

        private float _grosor;

        public float Grosor
        {
            get { return _grosor; }
            set { if (_grosor != value) _grosor = value; }
        }

        private int _counter_color;

        public int Counter_Color
        {
            get { return _counter_color; }
            set { if (_counter_color != value) _counter_color = value; }
        }

        private int _fadergrosor;

        public int FaderGrosor
        {
            get { return _fadergrosor; }
            set { if (_fadergrosor != value) _fadergrosor = value; }
        }

        private int _pasos;

        public int Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }
    }
}
