/*
 * A serializable record tying one MIDI message (command, identifier, value) to the numbers held in
 * No_BotonLado1, No_BotonLado2, No_BotonGral and No_FaderGral. Each setter only stores its value.
 */
using System;

namespace ALDEREX
{
    /// <summary>
    /// Field names and types are part of the serialized form, so changing them breaks reading
    /// stored data.
    /// </summary>
    [Serializable]
    public class LayerMidi
    {
        /// <summary>
        /// Every field starts at -1, outside the 0–255 range that Midi.OnMessage writes, so a fresh
        /// record differs from any received message.
        /// </summary>
        private int _midicomando = -1;
        private int _midivalor = -1;
        private int _midiidentificador = -1;
        /// <summary>
        /// The four target numbers are independent: setting one leaves the others as they are, at
        /// -1 if never set.
        /// </summary>
        private int _nobtnl1 = -1;
        private int _nobtnl2 = -1;
        private int _nobtngral = -1;
        private int _nfadergral = -1;

        #region propiedades
        public int MidiComando
        {
            get{return _midicomando;}
            set
            {
                if (_midicomando != value)
                {
                    _midicomando = value;
                }
            }
        }
        public int MidiValor
        {
            get { return _midivalor; }
            set
            {
                if (_midivalor != value)
                {
                    _midivalor = value;
                }
            }
        }

        public int MIDIIdentificador
        {
            get{return _midiidentificador;}
            set
            {
                if (_midiidentificador != value)
                {
                    _midiidentificador = value;
                }
            }
        }

        public int No_BotonLado1
        {
            get { return _nobtnl1; }
            set
            {
                if (_nobtnl1 != value)
                {
                    _nobtnl1 = value;
                }
            }
        }

        public int No_BotonLado2
        {
            get { return _nobtnl2; }
            set
            {
                if (_nobtnl2 != value)
                {
                    _nobtnl2 = value;
                }
            }
        }

        public int No_BotonGral
        {
            get { return _nobtngral; }
            set
            {
                if (_nobtngral != value)
                {
                    _nobtngral = value;
                }
            }
        }

        public int No_FaderGral
        {
            get { return _nfadergral; }
            set
            {
                if (_nfadergral != value)
                {
                    _nfadergral = value;
                }
            }
        }
        #endregion
    }
}
