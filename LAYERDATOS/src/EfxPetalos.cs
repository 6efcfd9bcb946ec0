using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{ 
    /// <summary>
    /// Serializable state for the petals effect, covering the palette, the movement, rotation,
    /// distortion and size values, and the colour counter.
    /// </summary>
    [Serializable]
    public class EfxPetalos
    {

        /// <summary>
        /// Starts empty rather than null; the setter keeps whatever reference it is given, null
        /// included.
        /// </summary>
        List<Color> _colorTablePetalos = new List<Color>();

        public List<Color> ColorTablePetalos
        {
            get { return _colorTablePetalos; }
            set
            {
                if (_colorTablePetalos != value)
                {
                    _colorTablePetalos = value;
                }
            }
        }


        Numerador.TypeTresd _typevision; //tipo de vision del efecto petalos
        public Numerador.TypeTresd TypeVision
        {
            get { return _typevision; }
            set
            {
                if (_typevision != value)
                {
                    _typevision = value;
                }
            }
        }
        /// <summary>
        /// Each float value here has a matching int Fader* control field; the two are stored
        /// separately and no code here derives one from the other.
        /// </summary>
        float _walk; //factor de caminata del efecto petalos 
        public float Walk
        {
            get { return _walk; }
            set
            {
                if (_walk != value)
                {
                    _walk = value;
                }
            }
        }
        int _faderwalk; //control de la caminata para el efecto petalos
        public int FaderWalk
        {
            get { return _faderwalk; }
            set
            {
                if (_faderwalk != value)
                {
                    _faderwalk = value;
                }

            }
        }
        float _promediowalk; //promedio de la caminata para el efecto petalos
        public float PromedioWalk
        {
            get { return _promediowalk; }
            set
            {
                if (_promediowalk != value)
                {
                    _promediowalk = value;
                }
            }
        }

        int _fadergrosor; //control del grosor para el efecto petalos
        public int FaderGrosor
        {
            get { return _fadergrosor; }
            set
            {
                if (_fadergrosor != value)
                {
                    _fadergrosor = value;
                }
            }
        }

        float _grosor; //grosor del efecto petalos
        public float Grosor
        {
            get { return _grosor; }
            set
            {
                if (_grosor != value)
                {
                    _grosor = value;
                }
            }
        }

        int _faderdistor; //control de la distor para el efecto petalos
        public int FaderDistor
        {
            get { return _faderdistor; }
            set
            {
                if (_faderdistor != value)
                {
                    _faderdistor = value;
                }
            }
        }

        int _fadergiro; //control para los grados de giro para el efecto petalos
        public int FaderGiro
        {
            get { return _fadergiro; }
            set
            {
                if (_fadergiro != value)
                {
                    _fadergiro = value;
                }
            }
        }
        /// <summary>
        /// GradosGiro and RecargaGradosGiro are separate floats, so a reload value can be kept
        /// apart from the current angle; nothing here wraps them to a range.
        /// </summary>
        float _gradosgiro; //grados de giro para el efecto petalos
        public float GradosGiro
        {
            get { return _gradosgiro; }
            set
            {
                if (_gradosgiro != value)
                {
                    _gradosgiro = value;
                }
            }
        }
        float _recargagradosgiro; //recarga de grados de giro para el efecto petalos
        public float RecargaGradosGiro
        {
            get { return _recargagradosgiro; }
            set
            {
                if (_recargagradosgiro != value)
                {
                    _recargagradosgiro = value;
                }
            }
        }

        float _distor; //grado de distorción para el efecto petalos
        public float Distor
        {
            get { return _distor; }
            set
            {
                if (_distor != value)
                {
                    _distor = value;
                }
            }
        }

        /// <summary>
        /// An int while Distor and Grosor are floats, so a fractional fill factor is cut off when
        /// it is assigned.
        /// </summary>
        int _factor; //factor de relleno para el efecto petalos
        public int Factor
        {
            get { return _factor; }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                }
            }
        }

        int _total_ColorPetalos; //total de colores por screen para el efecto petalos
        public int Total_ColorPetalos {
            get { return _total_ColorPetalos; }
            set
            {
                if (_total_ColorPetalos != value)
                {
                    _total_ColorPetalos = value;
                }
            }
        }

        int _centroX; //control de la posición en X del centro del efecto petalos
        public int CentroX
        {
            get { return _centroX; }
            set
            {
                if (_centroX != value)
                {
                    _centroX = value;
                }
            }
        }

        int _centroy; //control de la posición en Y del centro del efecto petalos
        public int CentroY
        {
            get { return _centroy; }
            set
            {
                if (_centroy != value)
                {
                    _centroy = value;
                }
            }
        }

        /// <summary>
        /// No lower bound is kept here; a count of zero or less is stored as given.
        /// </summary>
        int _cantidadpetalos; //cantidad de petalos del efecto petalos
        public int CantidadPetalos
        {
            get { return _cantidadpetalos; }
            set
            {
                if (_cantidadpetalos != value)
                {
                    _cantidadpetalos = value;
                }
            }
        }

        /// <summary>
        /// Not checked against Total_ColorPetalos or the palette size.
        /// </summary>
        int _contar_color_Petalos; //contador de color del efecto petalos
        public int Contar_Color_Petalos
        {
            get { return _contar_color_Petalos; }
            set
            {
                if (_contar_color_Petalos != value)
                {
                    _contar_color_Petalos = value;
                }
            }
        }

        /// <summary>
        /// The identifier contains a non-ASCII letter; renaming it changes the member name that
        /// serialization stores.
        /// </summary>
        int _tamaño; //tamaño de los petalos del efecto petalos
        public int Tamaño
        {
            get { return _tamaño; }
            set
            {
                if (_tamaño != value)
                {
                    _tamaño = value;
                }
            }
        }

        /// <summary>
        /// The comment names effect x and y, but these are the petals effect's own slider fields.
        /// </summary>
        int _slidx; //X de control para el slid del efecto x
        public int SlidX
        {
            get { return _slidx; }
            set
            {
                if (_slidx != value)
                {
                    _slidx = value;
                }
            }
        }

        int _slidy; //Y de control para el slid del efecto y
        public int SlidY
        {
            get { return _slidy; }
            set
            {
                if (_slidy != value)
                {
                    _slidy = value;
                }
            }
        }
    }
}
