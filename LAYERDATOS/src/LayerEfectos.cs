/*
 * Holds one per-effect entry: an init flag, a long speed value and an effect type, each a guarded
 * get/set over a private field with no validation.
 */
using System;

namespace LAYERDATOS
{
  /// <summary>
  /// Serialized by field name with no constructor run; default values are false, 0 and the enum's
  /// zero value.
  /// </summary>
  [Serializable]
    public class LayerEfectos
    {
        bool _flag_Init;
        long _faderVelocidad;
        Numerador.Effect_Type _typeEffect;

        public Boolean Flag_Init
        {
            get { return _flag_Init; }

            set
            {
                if (_flag_Init != value)
                {
                    _flag_Init = value;
                }
            }
        }
        public long FaderVelocidad
        {
            get { return _faderVelocidad; }

            set
            {
                if (_faderVelocidad != value)
                {
                    _faderVelocidad = value;
                }
            }
        }
        public Numerador.Effect_Type TypeEffect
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



    }
}
