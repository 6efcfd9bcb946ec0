using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the orbit effect: palette, element positions, figure size and swing
    /// state.
    /// </summary>
    [Serializable]
    public class EfxOrbita
    {
        /// <summary>
        /// Starts empty, while Cantidad below starts as null until it is assigned.
        /// </summary>
        List<Color> _colorTable = new List<Color>();
        public List<Color> ColorTable
        {
            get
            {
                return _colorTable;
            }
            set
            {
                if (_colorTable != value)
                {
                    _colorTable = value;
                }
            }
        }

        
        /// <summary>
        /// Not created at construction, so reading Cantidad before assigning it returns null.
        /// </summary>
        List<float> _cantidad; //cantidad de elementos del efecto orbita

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
        int _pasos; //paso del efecto orbita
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
        /// <summary>
        /// Kept apart from Cantidad.Count, and nothing here keeps the two equal.
        /// </summary>
        int _totalElem; //total de elementos del for que pintan el efecto orbita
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

        int _total_color; //total de colores por screen del efecto orbita
        public int Total_Color
        {
            get { return _total_color; }
            set
            {
                if (_total_color != value)
                {
                    _total_color = value;
                }
            }
        }
        int _counter_color; //contador de color del efecto orbita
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

        /// <summary>
        /// Avance is the value that increases and FactorAvance is its factor; both are stored, so a
        /// restored orbit continues from where it stopped.
        /// </summary>
        float _factoravance; //factor de avance usado en el efecto orbita
        public float FactorAvance
        {
            get { return _factoravance; }
            set
            {
                if (_factoravance != value)
                {
                    _factoravance = value;
                }

            }
        }

        Numerador.FiguraType _sel_figura; //selecciona la figura pintada en el efecto orbita
        public Numerador.FiguraType Sel_Figura
        {
            get { return _sel_figura; }
            set
            {
                if (_sel_figura != value)
                {
                    _sel_figura = value;
                }
            }
        }

        float _posx; //posición en X del efecto orbita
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
        float _posy; //posición en Y del efecto orbita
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

        int _fadergrosor; //control del grosor del efecto orbita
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

        float _avance; //variable que aumenta el avance del efecto orbita
        public float Avance
        {
            get { return _avance; }
            set
            {
                if (_avance != value)
                {
                    _avance = value;
                }
            }
        }

        int _direccion; // dirección del efecto orbita
        public int Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                }

            }
        }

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

        /// <summary>
        /// Each int Fader* control has its own float size field; the link between them belongs to
        /// the drawing code.
        /// </summary>
        int _fadersizex; //control de tamaño en X para la figura del efecto orbita
        public int FaderSizeX
        {
            get { return _fadersizex; }
            set
            {
                if (_fadersizex != value)
                {
                    _fadersizex = value;
                }
            }
        }
        int _fadersizey; //control de tamaño en Y para la figura del efecto orbita
        public int FaderSizeY
        {
            get { return _fadersizey; }
            set
            {
                if (_fadersizey != value)
                {
                    _fadersizey = value;
                }
            }
        }

        float _sizex; //tamaño de la figura en X del efecto orbita
        public float SizeX
        {
            get { return _sizex; }
            set
            {
                if (_sizex != value)
                {
                    _sizex = value;
                }
            }
        }
        float _sizey; //tamaño de la figura en Y del efecto orbita
        public float SizeY
        {
            get { return _sizey; }
            set
            {
                if (_sizey != value)
                {
                    _sizey = value;
                }
            }
        }
        int _fadergradosvaiven; //control de los grados del vaiven para el efecto orbita
        public int FaderGradosVaiven
        {
            get { return _fadergradosvaiven; }
            set
            {
                if (_fadergradosvaiven != value)
                {
                    _fadergradosvaiven = value;
                }

            }
        }
        /// <summary>
        /// A float counter with two flags below; all three must be restored together for a swing to
        /// continue from the same point.
        /// </summary>
        float _contadorgradosvaiven; //contador de los grados del vaiven para el efecto orbita
        public float ContadorGradosVaiven
        {
            get { return _contadorgradosvaiven; }
            set
            {
                if (_contadorgradosvaiven != value)
                {
                    _contadorgradosvaiven = value;
                }
            }
        }
        bool _banderavaiven; //bandera de vaiven para el efecto orbita
        public bool BanderaVaiven
        {
            get { return _banderavaiven; }
            set
            {
                if (_banderavaiven != value)
                {
                    _banderavaiven = value;
                }
            }
        }

        /// <summary>
        /// A second bool flag, stored and restored with the state.
        /// </summary>
        bool _banderaregresa; 
        public bool Banderaregresa
        {
            get { return _banderaregresa; }
            set
            {
                if (_banderaregresa != value)
                {
                    _banderaregresa = value;
                }
            }
        }

        /// <summary>
        /// Stored by its numeric enum value, so reordering TypeInout changes the meaning of saved
        /// data.
        /// </summary>
        Numerador.TypeInout _tipoinout; //tipo de in y out para el efecto orbita
        public Numerador.TypeInout TipoInOut
        {
            get { return _tipoinout; }
            set
            {
                if (_tipoinout != value)
                {
                    _tipoinout = value;
                }
            }
        }

    }
}
