using System;
using System.Collections.Generic;
using System.Drawing; //Color

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the rain effect, including the positions of every drop.
    /// </summary>
    [Serializable]
    public class EfxRain
    {
        /// <summary>
        /// Starts empty, while XRain and YRain start as null until they are assigned.
        /// </summary>
        List<Color> _colorTableRain = new List<Color> ();

        public List<Color> ColorTableRain
        {
            get { return _colorTableRain; }
            set
            {
                if (_colorTableRain != value)
                {
                    _colorTableRain = value;
                }
            }
        }

        int _positionx; //movimiento de posición de x del efecto Lluvia
        public int PositionX {get { return _positionx; }set
            {
                if (_positionx != value)
                {
                    _positionx = value;
                }
            }
        }
        int _positiony; //movimiento de posición de y del efecto Lluvia
        public int PositionY
        {get { return _positiony; }set
            {
                if (_positiony != value)
                {
                    _positiony = value;
                }
            }
        }
        /// <summary>
        /// The enum is stored by its numeric value when serialized, so reordering BotonDireccion
        /// changes what saved data means.
        /// </summary>
        Numerador.BotonDireccion _direction; //botón ON/OFF de la dirección del efecto Lluvia
        public Numerador.BotonDireccion Direction
        {get { return _direction; }set
            {
                if (_direction != value)
                {
                    _direction = value;
                }
            }
        }
        Numerador.FiguraType _sel_figura; //selecciona la figura a pintar en el efecto Lluvia
        public Numerador.FiguraType Sel_Figura
        {get { return _sel_figura; }set
            {
                if (_sel_figura != value)
                {
                    _sel_figura = value;
                }
            }
        }
        
        int _acelera; //aceleración el efecto Lluvia
        public int Acelera
        {get { return _acelera; }set
            {
                if (_acelera != value)
                {
                    _acelera = value;
                }
            }
        }

        /// <summary>
        /// The drop coordinates are float arrays that hold sub-pixel positions; the setter keeps
        /// the caller's array without copying it.
        /// </summary>
        float[] _yRain; //arreglo en Y del efecto Lluvia
        public float[] YRain
        {get { return _yRain; }set
            {
                if (_yRain != value)
                {
                    _yRain = value;
                }
            }
        }

        /// <summary>
        /// Nothing here keeps XRain and YRain the same length, or matching FaderCountX_Rain and
        /// FaderCountY_Rain.
        /// </summary>
        float[] _xRain; //arreglo en X del efecto Lluvia
        public float[] XRain
        {get { return _xRain; }set
            {
                if (_xRain != value)
                {
                    _xRain = value;
                }
            }
        }

        int _fadersize; //control de tamaño del efecto Lluvia
        public int FaderSize
        {get { return _fadersize; }set
            {
                if (_fadersize != value)
                {
                    _fadersize = value;
                }
            }
        }

        int _fadercountx_rain; //control de cantidad horizontal de los elementos en X del efecto Lluvia
        public int FaderCountX_Rain
        {get { return _fadercountx_rain; }set
            {
                if (_fadercountx_rain != value)
                {
                    _fadercountx_rain = value;
                }
             }
        }

        int _fadercounty_rain; //control de cantidad vertical de los elementos en Y del efecto Lluvia
        public int FaderCountY_Rain
        {get { return _fadercounty_rain; }set
            {
                if (_fadercounty_rain != value)
                {
                    _fadercounty_rain = value;
                }
            }
        }

        int _totalcolor_rain; //total de colores por screen del efecto Lluvia
        public int TotalColor_Rain
        {get { return _totalcolor_rain; }set
            {
                if (_totalcolor_rain != value)
                {
                    _totalcolor_rain = value;
                }
            }
        }

        /// <summary>
        /// The counters below are plain ints with no bounds; wrapping them or resetting them is
        /// left to the code that draws the effect.
        /// </summary>
        int _contar_screen_rain; //contador de screen del efecto Lluvia
        public int Contar_Screen_Rain
        {get { return _contar_screen_rain; }set
            {
                if (_contar_screen_rain != value)
                {
                    _contar_screen_rain = value;
                }
            }
        }

        int _contadorrain; //contador del efecto Lluvia
        public int ContadorRain
        {get { return _contadorrain; }set
            {
                if (_contadorrain != value)
                {
                    _contadorrain = value;
                }
            }
        }

        int _contarcolorlluvia; //contador de colores por lluvia del efecto Lluvia
        public int ContarColorLluvia
        {get { return _contarcolorlluvia; }set
            {
                if (_contarcolorlluvia != value)
                {
                    _contarcolorlluvia = value;
                }
            }
        }

        int _contarcoloresrain; //total de colores del efecto Lluvia
        public int ContarColoresRain
        {get { return _contarcoloresrain; }set
            {
                if (_contarcoloresrain != value)
                {
                    _contarcoloresrain = value;
                }
            }
        }

        /// <summary>
        /// An int, so any fractional part of an average is lost before it is stored.
        /// </summary>
        int _promediofadersizecolor_rain; //promedio del tamaño de color del efecto Lluvia
        public int PromedioFaderSizeColor_Rain
            {get { return _promediofadersizecolor_rain; }set
            {
                if (_promediofadersizecolor_rain != value)
                {
                    _promediofadersizecolor_rain = value;
                }
            }
        }
        
    }
}
