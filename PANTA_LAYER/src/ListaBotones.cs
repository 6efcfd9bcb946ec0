/*
 * Holds a byte array behind BufferBtns and a public, initially empty list of LayerDatos, storing
 * both without further logic.
 */
using LAYERDATOS;
using System.Collections.Generic;

namespace PANTA_LAYER
{
    public class ListaBotones
    {
        byte[] _bufferbtns;

        public byte[] BufferBtns
        {
            get { return _bufferbtns; }
            set
            {
                // Compares references only, so any different array, or null, replaces the stored
                // one.
                if (_bufferbtns != value)
                {
                    _bufferbtns = value;
                }
            }
        }

        public List<LayerDatos> lyrUser = new List<LayerDatos>();
        public ListaBotones()
        {
        }
    }
}
