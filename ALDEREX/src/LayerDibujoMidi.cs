/*
 * A serializable record of how one MIDI-linked object is drawn: its colour, bounds, label text,
 * label size, font and style, object kind, and the MIDI command, identifier and value it answers
 * to. Every property only reads or writes its own field, so none has side effects.
 */
using System;

namespace ALDEREX
{
    /// <summary>
    /// Serializers that honour this attribute store the private fields by name, so renaming or
    /// retyping one breaks reading data saved earlier.
    /// </summary>
    [Serializable]
    public class LayerDibujoMidi
    {
        #region parametros
        /// <summary>
        /// ColorByte and RectangleF are structs, so their getters return copies. To change them,
        /// assign a whole new value through the property.
        /// </summary>
        private ColorByte _colorbyte;
        private bool _ismidi;
        private System.Drawing.RectangleF _recObjeto;
        private float _tametiqueta;
        private string _fuente;
        private System.Drawing.FontStyle _fontstyle;
        private LAYERDATOS.Numerador.TypeDrawObjet _typedrobj;

        /// <summary>
        /// New objects show "MIDI" until a label is set.
        /// </summary>
        string _etiqueta = "MIDI";
        #endregion

        #region propiedades
        
        public ColorByte ColrByte
        {
            get {return _colorbyte;}
            set
            {
            	_colorbyte = value;
            }
        }

        public bool IsMidi
        {
            get {return _ismidi;}
            set
            {
            	if(_ismidi != value)
                {
                 _ismidi = value;   
                }
            }
        }

        public System.Drawing.RectangleF RecObjeto
        {
            get {return _recObjeto;}
            set{_recObjeto = value;}
        }
        public string Etiqueta
        {
            get {return _etiqueta;}
            set
            {
            	_etiqueta = value;
            }
        }

        /// <summary>
        /// The change checks in this and the other setters skip an equal value, so each behaves as
        /// a plain store.
        /// </summary>
        public float TamañoEtiqueta
        {
            get{return _tametiqueta;}
            set
            {
            	if(_tametiqueta != value)
                {
                 _tametiqueta = value;   
                }
            }
        }
        public string Fuente
        {
            get {return _fuente;}
            set
            {
            	if(_fuente != value)
                {
                 _fuente = value;   
                }
            }
        }

        public System.Drawing.FontStyle FontStyle
        {
            get{return _fontstyle;}
            set
            {
            	if(_fontstyle != value)
                {
                 _fontstyle = value;   
                }
            }
        }
        public int MIDIIdentificador
        {
            get{return _midiidentificador;}
            set
            {
            	if(_midiidentificador != value)
                {
                 _midiidentificador = value;   
                }
            }
        }
        /// <summary>
        /// All three start at -1, which differs from every 0–255 byte value that Midi.OnMessage
        /// stores from a received message.
        /// </summary>
        int _midiidentificador = -1;
        int _midicomando = -1;
        int _midivalor = -1;

        public int MidiComando
        {
            get{return _midicomando;}
            set
            {
            	if(_midicomando != value)
                {
                 _midicomando = value;   
                }
            }
        }
        public int MidiValor
        {
            get{return _midivalor;}
            set
            {
            	if(_midivalor != value)
                {
                 _midivalor = value;   
                }
            }
        }
        public LAYERDATOS.Numerador.TypeDrawObjet TypeDrawObj
        {
            get{return _typedrobj;}
            set
            {
            	if(_typedrobj != value)
                {
                 _typedrobj = value;   
                }
            }
        }
        #endregion

        /// <summary>
        /// One byte per channel, 0 to 255 each. The constructor takes red, green and blue in that
        /// order.
        /// </summary>
        public struct ColorByte
        {
            public byte Rojo;
            public byte Verde;
            public byte Azul;

            public ColorByte(byte _rojo, byte _verde, byte _azul)
            {
                Rojo = _rojo;
                Verde = _verde;
                Azul = _azul;
            } 
        }
    }
}
