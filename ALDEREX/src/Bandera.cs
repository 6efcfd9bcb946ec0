/*
 * Wraps a single list of click flags, starting empty, so it can be serialized and passed as one
 * object.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    [Serializable]
    public class Bandera
    {
        private List<bool> _flag_Click = new List<bool>();
        public List<bool> Flag_Click
        {
            get { return _flag_Click; }
            set { if (_flag_Click != value) _flag_Click = value; }
        }

    }
}
