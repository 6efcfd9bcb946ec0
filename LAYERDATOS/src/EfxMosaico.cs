/*
 * Holds the settings and running state of the mosaic effect: a color list, rotation, movement,
 * direction and thickness controls, position, column and row counts, color counters and line
 * thickness factors. Each property wraps one private field. Its setter assigns only when the new
 * value differs, and nothing else happens on a set. No setter checks ranges or signs, so zero,
 * negative or out-of-range values are stored as given. The class does no calculation itself. The
 * values only take effect when other code reads them.
 */
using System;
using System.Collections.Generic; //Listas
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// The attribute marks every field, including the color list, for serialization by formatters
    /// that honor it. Renaming or retyping a field changes the saved form.
    /// </summary>
    [Serializable]
    public class EfxMosaico
    {
        /// <summary>
        /// Starts as an empty list, so a reader can enumerate it before any color is set. The
        /// setter accepts null, and after that this no longer holds.
        /// </summary>
        List<Color> _colorTableMosaico = new List<Color>();

        public List<Color> ColorTableMosaico
        {
            get { return _colorTableMosaico; }
            set
            {
                // The comparison is by reference. The caller's list itself is stored, so later
                // changes the caller makes to it show here too.
                if (_colorTableMosaico != value)
                {
                    _colorTableMosaico = value;
                }
            }
        }

        /// <summary>
        /// FaderRotar and Rotar are independent fields. Setting one never updates the other, so any
        /// mapping from fader to value must be done by the caller.
        /// </summary>
        int _faderrotar; //Efecto de rotación del efecto mosaico
        public int FaderRotar
        {
            get { return _faderrotar; }
            set
            {
                if (_faderrotar != value)
                {
                    _faderrotar = value;
                }
            }
        }
        int _rotar; //angulo de rotación del efecto mosaico
        public int Rotar
        {
            get { return _rotar; }
            set
            {
                if (_rotar != value)
                {
                    _rotar = value;
                }

            }
        }
        int _moveAngulo; //Efecto de movimiento del efecto mosaico
        public int MoveAngulo
        {
            get { return _moveAngulo; }
            set
            {
                if (_moveAngulo != value)
                {
                    _moveAngulo = value;
                }

            }
        }
        int _direccion; //Direccion del efecto mosaico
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
        /// <summary>
        /// Fadergrosor and Grosor are likewise kept separate, with no conversion between them in
        /// this class.
        /// </summary>
        int _fadergrosor; //Control grosor del efecto mosaico
        public int Fadergrosor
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
        int _grosor; //grosor del efecto mosaico
        public int Grosor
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
        /// <summary>
        /// Until it is assigned, this holds the default value of its type.
        /// </summary>
        Numerador.Effect_TypeMosaico _typeEffect; //tipo de efecto del mosaico
        public Numerador.Effect_TypeMosaico TypeEffect
        {
            get { return _typeEffect; }
            set
            {
                if (_typeEffect != value)
                {
                    _typeEffect = value;
                }
            }
        }
        int _positionx; //posición x del efecto mosaico 
        public int PositionX
        {
            get { return _positionx; }
            set
            {
                if (_positionx != value)
                {
                    _positionx = value;
                }
            }
        }
        int _positiony; //posición y del efecto mosaico
        public int PositionY
        {
            get { return _positiony; }
            set
            {
                if (_positiony != value)
                {
                    _positiony = value;
                }
            }
        }
        /// <summary>
        /// The column and row counts are floats and are stored unrounded. Nothing here prevents
        /// zero, so code that divides by CantidadX or CantidadY must guard against it.
        /// </summary>
        float _cantidadX; //cantidad de columnas del efecto mosaico
        public float CantidadX
        {
            get { return _cantidadX; }
            set
            {
                // Because NaN never equals itself, a NaN value always takes this branch. The
                // stored result is the same either way.
                if (_cantidadX != value)
                {
                    _cantidadX = value;
                }

            }
        }
        float _cantidadY; //cantidad de filas del efecto mosaico
        public float CantidadY
        {
            get { return _cantidadY; }
            set
            {
                if (_cantidadY != value)
                {
                    _cantidadY = value;
                }

            }
        }

        /// <summary>
        /// Nothing ties ContarColor to TotalColor_Mosaico or to ColorTableMosaico.Count. Code that
        /// uses the counter as an index must bound it itself.
        /// </summary>
        int _totalcolor_mosaico; //total de color por screen del efecto mosaico
        public int TotalColor_Mosaico
        {
            get { return _totalcolor_mosaico; }
            set
            {
                if (_totalcolor_mosaico != value)
                {
                    _totalcolor_mosaico = value;
                }
            }
        }

        int _contarcolor; //contador de color del efecto mosaico
        public int ContarColor
        {
            get { return _contarcolor; }
            set
            {
                if (_contarcolor != value)
                {
                    _contarcolor = value;
                }
            }
        }

        /// <summary>
        /// FactorY is stored as given. Its meaning and range depend only on the code that reads it.
        /// </summary>
        float _factory; //factor usado en el efecto mosaico
        public float FactorY
        {
            get { return _factory; }
            set
            {
                if (_factory != value)
                {
                    _factory = value;
                }
            }
        }

        /// <summary>
        /// LineX and LineY are independent floats. Setting one does not change the other.
        /// </summary>
        float _linex; //grosor en linea x usado en el efecto mosaico
        public float LineX
        {
            get { return _linex; }
            set
            {
                if (_linex != value)
                {
                    _linex = value;
                }
            }
        }

        float _liney; //grosor en linea y usado en el efecto mosaico
        public float LineY
        {
            get { return _liney; }
            set
            {
                if (_liney != value)
                {
                    _liney = value;
                }
            }
        }
    }
}
