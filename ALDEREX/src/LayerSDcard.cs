/*
 * Holds serializable state for one layer: two lists of byte arrays, a pressed flag and two frame
 * counters, exposed as properties with no logic beyond storing them.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    [Serializable()]
    public class LayerSDcard
    {
        /// <summary>
        /// Both lists start empty; the setters accept any reference, including null, which the
        /// getter then returns, and the lists are handed out by reference so callers can add or
        /// remove arrays directly.
        /// </summary>
        private List<byte[]> _buffer = new List<byte[]>();
        public List<byte[]> Buffer
        {
            get
            {
                return _buffer;
            }
            set
            {
                if (_buffer != value)
                {
                    _buffer = value;
                }
            }
        }
        private List<byte[]> _bufferpantallita = new List<byte[]>();
        public List<byte[]> Bufferpantallita
        {
            get
            {
                return _bufferpantallita;
            }
            set
            {
                if (_bufferpantallita != value)
                {
                    _bufferpantallita = value;
                }
            }
        }



        private bool _ispresionado = false;
        public bool IsPresionado
        {
            get
            {
                return _ispresionado;
            }
            set
            {
                if (_ispresionado != value)
                {
                    _ispresionado = value;
                }
            }
        }


        private int _totalframes = 0;
        public int TotalFrames
        {
            get
            {
                return _totalframes;
            }
            set
            {
                if (_totalframes != value)
                {
                    _totalframes = value;
                }
            }
        }
        /// <summary>
        /// The class keeps no link between the two counters: TotalFrames starts at zero and
        /// TotalFramesAgregar at 200, and neither setter checks or adjusts the other.
        /// </summary>
        private int _totalframesasgregar = 200;
        public int TotalFramesAgregar
        {
            get
            {
                return _totalframesasgregar;
            }
            set
            {
                if (_totalframesasgregar != value)
                {
                    _totalframesasgregar = value;
                }
            }
        }
    }
}
