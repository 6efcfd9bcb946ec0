/*
 * Holds serializable data models for robotica sequences. LayerRobotSecuencia groups a cycle
 * counter, scene and sequence numbers, a name list and a list of LayerRobot entries. Roboticas
 * describes one robotica: its pixel count, per-channel flags, grid position, DMX interface,
 * universe, start address and channel functions. Both types are plain property bags whose setters
 * assign only when the new value differs, with no validation or notification, so callers own any
 * range checks. List properties start as empty lists but can be replaced, including by null.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region Secuencia de Roboticas
    /// <summary>
    /// The Serializable attribute lets runtime serializers persist the private backing fields, so
    /// renaming or retyping a field changes the shape a previously saved stream must match.
    /// </summary>
    [Serializable]
    public class LayerRobotSecuencia
    {
        #region PROPIEDADES

        #region SINCRONIA DE INFORMACION
        /// <summary>
        /// Current position within the cycle; nothing here ties it to Ciclo, so callers compare the
        /// two themselves.
        /// </summary>
        private int _cuentaciclo;

        /// <summary>
        /// Secuencia actual
        /// </summary>
        public int Cuenta_Ciclo
        {
            get { return _cuentaciclo; }
            // The inequality check only skips a redundant assignment; nothing else happens on
            // change, so callers see the same result whether or not the value differs.
            set
            {
                if (_cuentaciclo != value)
                {
                    _cuentaciclo = value;
                }
            }
        }
        /// <summary>
        /// No initializer, so Ciclo is 0 on a new instance until assigned.
        /// </summary>
        private int _ciclo;
        /// <summary>
        /// Numero de cuentas que permaneceara activa la instrucción
        /// </summary>
        public int Ciclo
        {
            get { return _ciclo; }
            set
            {
                if (_ciclo != value)
                {
                    _ciclo = value;
                }
            }
        }
        /// <summary>
        /// Scene and sequence numbers default to 0, and no range is enforced, so negative or
        /// duplicate numbers are accepted.
        /// </summary>
        private int _no_escena;

        public int No_escena
        {
            get { return _no_escena; }
            set
            {
                if (_no_escena != value)
                {
                    _no_escena = value;
                }
            }
        }

        private int _nosecuencia;

        public int No_Secuencia
        {
            get { return _nosecuencia; }
            set
            {
                if (_nosecuencia != value)
                {
                    _nosecuencia = value;
                }
            }
        }

        /// <summary>
        /// Initialized so a new instance exposes an empty list rather than null; the setter accepts
        /// null, after which NameSecuencia returns null.
        /// </summary>
        private List<string> _nameSecuencia = new List<string>();

        /// <summary>
        /// Nombre de la escena
        /// </summary>
        public List<string> NameSecuencia
        {
            get { return _nameSecuencia; }
            set
            {
                // For a list, this compares references, not contents, so assigning a different
                // list with equal items still replaces the stored one.
                if (_nameSecuencia != value)
                {
                    _nameSecuencia = value;
                }
            }
        }

        /// <summary>
        /// Entries are held by reference, so changes made through this list are seen by every
        /// holder of this instance.
        /// </summary>
        private List<LayerRobot> _layerrobot = new List<LayerRobot>();

        /// <summary>
        /// Propiedad del Layout sin pixeles de las escenas
        /// </summary>
        public List<LayerRobot> LayerRobot
        {
            get { return _layerrobot; }
            set
            {
                if (_layerrobot != value)
                {
                    _layerrobot = value;
                }
            }
        }
        #endregion

        #endregion
    }
    /// <summary>
    /// One instance per robotica, placed by X and Y and addressed by interface, universe and
    /// DireccionDMX; serialized the same way as LayerRobotSecuencia.
    /// </summary>
    [Serializable]
    public class Roboticas
    {
        #region PROPIEDADES

        #region INFORMACION PIXELES

        /// <summary>
        /// Not linked to FlagChLED or MatrizPixRoboticas; their counts can differ unless the caller
        /// keeps them equal.
        /// </summary>
        private int _nopixelesrobot;

        /// <summary>
        /// Numero de pixeles o led's por robotica
        /// </summary>
        public int No_PixelesRobot
        {
            get { return _nopixelesrobot; }
            set
            {
                if (_nopixelesrobot != value)
                {
                    _nopixelesrobot = value;
                }
            }
        }
        #endregion

        #region CARACTERISITCAS ROBOTICAS
        /// <summary>
        /// Starts empty and is not sized from No_PixelesRobot or TotalCanalesDMX, so indexing it
        /// before it is filled throws.
        /// </summary>
        private List<bool> _flagchLed = new List<bool>();

        public List<bool> FlagChLED
        {
            get { return _flagchLed; }
            set
            {
                if (_flagchLed != value)
                {
                    _flagchLed = value;
                }
            }
        }

        private int _norobotica;

        /// <summary>
        /// Numero de robotica o posicion en el layout de pixeles
        /// </summary>
        public int No_Robotica
        {
            get { return _norobotica; }
            set
            {
                if (_norobotica != value)
                {
                    _norobotica = value;
                }
            }
        }

        /// <summary>
        /// X and Y have no bounds check and default to 0,0 on a new instance.
        /// </summary>
        private int _x;

        public int X
        {
            get { return _x; }
            set
            {
                if (_x != value)
                {
                    _x = value;
                }
            }
        }

        private int _y;

        public int Y
        {
            get { return _y; }
            set
            {
                if (_y != value)
                {
                    _y = value;
                }
            }
        }

        /// <summary>
        /// Indica si tecnología de la robotica es led RGB
        /// </summary>
        private bool _FlagEsLed;

        public bool FlagEsLED
        {
            get { return _FlagEsLed; }
            set
            {
                if (_FlagEsLed != value)
                {
                    _FlagEsLed = value;
                }
            }
        }

        /// <summary>
        /// InitRGB and DireccionDMX are separate numbers; neither is derived from the other here.
        /// </summary>
        private int _initRGB;

        /// <summary>
        /// Numero de  canal inicial RGB
        /// </summary>
        public int InitRGB
        {
            get { return _initRGB; }
            set
            {
                if (_initRGB != value)
                {
                    _initRGB = value;
                }
            }
        }
        private int _nointerfase;

        /// <summary>
        /// Numero de Interfase dmx destino por robotica
        /// </summary>
        public int No_interfase
        {
            get { return _nointerfase; }
            set
            {
                if (_nointerfase != value)
                {
                    _nointerfase = value;
                }
            }
        }
        
        /// <summary>
        /// Stored apart from No_interfase and not validated against it.
        /// </summary>
        private int _no_universo;

        public int No_Universo
        {
            get { return _no_universo; }
            set
            {
                if (_no_universo != value)
                {
                    _no_universo = value;
                }
            }
        }
        /// <summary>
        /// Nothing checks this count against CodeCanalDMX.Count.
        /// </summary>
        private int _totalcanalesdmx;

        /// <summary>
        /// Total de Canales DMX que conforman 
        /// a la robotica,no necesariamente su totalidad
        /// son utilizados
        /// </summary>
        public int TotalCanalesDMX
        {
            get { return _totalcanalesdmx; }
            set
            {
                if (_totalcanalesdmx != value)
                {
                    _totalcanalesdmx = value;
                }
            }
        }

        private int _direcciondmx;

        /// <summary>
        /// Valor de la direccion de inicio de la robotica
        /// para mandar informacion por el protocolo dmx
        /// </summary>
        public int DireccionDMX
        {
            get { return _direcciondmx; }
            set
            {
                if (_direcciondmx != value)
                {
                    _direcciondmx = value;
                }
            }
        }

        /// <summary>
        /// String != compares by value, so assigning equal text leaves the stored reference
        /// unchanged; Marca and Modelo default to null.
        /// </summary>
        private string _marca;
        /// <summary>
        /// marca de la robotica
        /// </summary>
        public string Marca
        {
            get { return _marca; }
            set
            {
                if (_marca != value)
                {
                    _marca = value;
                }
            }
        }

        private string _modelo;
        /// <summary>
        /// Modelo de la robotica
        /// </summary>
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                }
            }
        }

        private List<MatrizPixel> _matrizPixRoboticas = new List<MatrizPixel>();

        /// <summary>
        /// Propiedad de Matriz de Robotica 
        /// perteneciente a la escena
        /// </summary>
        public List<MatrizPixel> MatrizPixRoboticas
        {
            get { return _matrizPixRoboticas; }
            set
            {
                if (_matrizPixRoboticas != value)
                {
                    _matrizPixRoboticas = value;
                }
            }
        }
        /// <summary>
        /// Holds values of the nested FuncionesRoboticas type from LAYERDATOS.Numerador; the list
        /// starts empty.
        /// </summary>
        private List<LAYERDATOS.Numerador.FuncionesRoboticas> _codecanaldmx = new List<LAYERDATOS.Numerador.FuncionesRoboticas>();

        public List<LAYERDATOS.Numerador.FuncionesRoboticas> CodeCanalDMX
        {
            get { return _codecanaldmx; }
            set
            {
                if (_codecanaldmx != value)
                {
                    _codecanaldmx = value;
                }
            }
        }

        /// <summary>
        /// Indica si un objeto de la matriz  
        /// de roboticas es seleccionado por un click
        /// </summary>
        private bool _flag_Click;

        /// <summary>
        /// Click selection lives in an ordinary field, so it is serialized along with the rest of
        /// the robotica's values.
        /// </summary>
        public bool Flag_Click
        {
            get { return _flag_Click; }
            set
            {
                if (_flag_Click != value)
                {
                    _flag_Click = value;
                }
            }
        }
        #endregion  
        #endregion
    }
    #endregion
}
