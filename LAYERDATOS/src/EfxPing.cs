/*
 * Holds the settings and running state of the ping effect: a color list, a shape count and shape
 * type, shape sizes, a color counter, and four integer coordinate arrays for the ping and pingback
 * positions. Each property wraps one field, and its setter assigns only when the value differs.
 * The color list starts empty, but the four arrays are null until they are assigned. Nothing here
 * links the array lengths to Cantidad_Shapes or to each other, and none of the counters is checked
 * against the color list.
 */
using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{
    [Serializable]
    public class EfxPing
    {
        /// <summary>
        /// Starts as an empty list, so it can be enumerated before any colors are set.
        /// </summary>
        List<Color> _colorTablePing = new List<Color>(); 

        public List<Color> ColorTablePing
        {
            get { return _colorTablePing; }
            set
            {
                if (_colorTablePing != value)
                {
                    _colorTablePing = value;
                }
            }
        }

        /// <summary>
        /// This is not checked against the coordinate array lengths. A loop over Cantidad_Shapes
        /// that indexes X_Ping or Y_Ping must first make sure those arrays have at least that many
        /// entries.
        /// </summary>
        private int _cantidad_shapes; //cantidad de figuras que pintará el efecto ping
        public int Cantidad_Shapes
        {
            get { return _cantidad_shapes; }
            set
            {
                if (_cantidad_shapes != value)
                {
                    _cantidad_shapes = value;
                }
            }
        }
        Numerador.FiguraType _sel_figura_ping; //selecciona la figura para el efecto ping
        public Numerador.FiguraType Sel_Figura_Ping
        {
            get { return _sel_figura_ping; }
            set
            {
                if (_sel_figura_ping != value)
                {
                    _sel_figura_ping = value;
                }
            }
        }


        int _total_color_ping; //total de colores por screen para el efecto ping
        public int Total_Color_Ping
        {
            get { return _total_color_ping; }
            set
            {
                if (_total_color_ping != value)
                {
                    _total_color_ping = value;
                }
            }
        }

        int _sizex_ping; //tamaño en x para el efecto ping
        public int SizeX_Ping
        {
            get { return _sizex_ping; }
            set
            {
                if (_sizex_ping != value)
                {
                    _sizex_ping = value;
                }
            }
        }

        int _sizey_ping; //tamaño en y para el efecto ping
        public int SizeY_Ping
        {
            get { return _sizey_ping; }
            set
            {
                if (_sizey_ping != value)
                {
                    _sizey_ping = value;
                }
            }
        }
        /// <summary>
        /// This counter is not bounded by Total_Color_Ping or ColorTablePing.Count. Any wrap-around
        /// must happen where it is incremented.
        /// </summary>
        int _contar_color_ping; //contador de color del efecto ping
        public int Contar_Color_Ping
        {
            get { return _contar_color_ping; }
            set
            {
                if (_contar_color_ping != value)
                {
                    _contar_color_ping = value;
                }
            }
        }

        /// <summary>
        /// The array is null until assigned. The setter keeps the caller's reference, so changes to
        /// the array made elsewhere show here.
        /// </summary>
        int[] _x_ping; //arreglo de X del ping
        public int[] X_Ping
        {
            get { return _x_ping; }
            set
            {
                if (_x_ping != value)
                {
                    _x_ping = value;
                }
            }
        }

        int[] _y_ping; //arreglo de Y del ping
        public int[] Y_Ping
        {
            get { return _y_ping; }
            set
            {
                if (_y_ping != value)
                {
                    _y_ping = value;
                }
            }
        }

        /// <summary>
        /// The pingback arrays are separate from X_Ping and Y_Ping. Nothing keeps the four arrays
        /// the same length.
        /// </summary>
        int[] _x_pingback; //arreglo de X del pingback
        public int[] X_PingBack
        {
            get { return _x_pingback; }
            set
            {
                if (_x_pingback != value)
                {
                    _x_pingback = value;
                }
            }
        }

        int[] _y_pingback; //arreglo de Y del pingback
        public int[] Y_PingBack
        {
            get { return _y_pingback; }
            set
            {
                if (_y_pingback != value)
                {
                    _y_pingback = value;
                }
            }
        }
    }
}
