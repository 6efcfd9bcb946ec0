using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the radar effect, laid out like the orbit state without the figure or
    /// swing fields.
    /// </summary>
    [Serializable]
    public class EfxRadar
    {
        /// <summary>
        /// Starts empty; Cantidad below starts as null until it is assigned.
        /// </summary>
        List<Color> _colorTableRadar = new List<Color>();

        public List<Color> ColorTableRadar
        {
            get { return _colorTableRadar; }
            set
            {
                if (_colorTableRadar != value)
                {
                    _colorTableRadar = value;
                }
            }
        }

        /// <summary>
        /// Reading Cantidad before it is assigned returns null, and its length is not kept equal to
        /// TotalElem.
        /// </summary>
        List<float> _cantidad; //cantidad de elementos del efecto radar
        public List<float> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                }

            }
        }
        int _pasos; //paso del efecto radar
        public int Pasos
        {
            get { return _pasos; }
            set
            {
                if (_pasos != value)
                {
                    _pasos = value;
                }
            }
        }
        int _totalElem; //total de elementos del for que pintan el efecto radar
        public int TotalElem
        {
            get { return _totalElem; }
            set
            {
                if (_totalElem != value)
                {
                    _totalElem = value;
                }
            }
        }

        /// <summary>
        /// Not checked against Counter_Color or the palette size.
        /// </summary>
        int _total_color_radar; //total de colores por screen del efecto radar
        public int Total_Color_Radar
        {
            get { return _total_color_radar; }
            set
            {
                if (_total_color_radar != value)
                {
                    _total_color_radar = value;
                }
            }
        }

        int _counter_color; //contador de color del efecto radar
        public int Counter_Color
        {
            get { return _counter_color; }
            set
            {
                if (_counter_color != value)
                {
                    _counter_color = value;
                }
            }
        }

        float _posx; //posición en X del efecto radar
        public float PosX
        {
            get { return _posx; }
            set
            {
                if (_posx != value)
                {
                    _posx = value;
                }
            }
        }

        float _posy; //posición en Y del efecto radar
        public float PosY
        {
            get { return _posy; }
            set
            {
                if (_posy != value)
                {
                    _posy = value;
                }
            }
        }

        /// <summary>
        /// Each property written on one line has the same compare-then-assign setter as the
        /// expanded ones.
        /// </summary>
        int _fadergrosor; //control del grosor del efecto radar
        public int FaderGrosor {get { return _fadergrosor; }set{ if (_fadergrosor != value) { _fadergrosor = value; }}}
        /// <summary>
        /// A float, while FaderGrosor is an int; the drawing code works out the link between them.
        /// </summary>
        float _grosor; //grosor del efecto radar
        public float Grosor
        {
            get { return _grosor; }
            set{if (_grosor != value) {_grosor = value;}}
        }
        int _direccionRadar; //dirección del efecto radar
        public int DireccionRadar {get { return _direccionRadar; }set{if (_direccionRadar != value) {_direccionRadar = value;}}}

        int _slidx; //X de control para el slid del efecto x
        public int SlidX { get { return _slidx; }set { if (_slidx != value) { _slidx = value; } }}

        int _slidy; //Y de control para el slid del efecto y
        public int SlidY {get { return _slidy; }set { if (_slidy != value) { _slidy = value; } }}
       
    }
}
