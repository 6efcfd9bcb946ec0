using System;
using System.Collections.Generic; //Listas

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable so the audio-level direction can be saved along with the other effect settings.
    /// </summary>
    [Serializable]
    public class EfxNivelAudio
    {
        /// <summary>
        /// There are two direction fields: this one holds the button enum, the int below holds a
        /// number, and nothing here keeps them in step.
        /// </summary>
        Numerador.BotonDireccion _direction_NivelAudio; //botón derecha e izquierda del efecto nivel de audio
        public Numerador.BotonDireccion Direction_NivelAudio
        {
            get { return _direction_NivelAudio; }
            set
            {
                if (_direction_NivelAudio != value)
                {
                    _direction_NivelAudio = value;
                }
            }
        }

        int _direction; //dirección del efecto nivel de audio
        public int Direction
        {
            get { return _direction; }
            set
            {
                if (_direction != value)
                {
                    _direction = value;
                }
            }
        }
    }
}
