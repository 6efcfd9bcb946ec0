/*
 * Stores a keyboard layout as LayerKey, an ordered list of LayerTeclado entries, each tying a key
 * string to a memory number, a function and a type. Both classes are [Serializable], so the whole
 * list serializes with its parent. No code here checks for repeated keys, and the list starts
 * empty rather than null.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;

namespace ALDEREX
{
    [Serializable]
    public class LayerKey
    {
        private List<LayerTeclado> _lyrteclado = new List<LayerTeclado>();
        public List<LayerTeclado> lyrteclado
        {
            get { return _lyrteclado; }
            set { _lyrteclado = value; }
        }
    }

    [Serializable]
    public class LayerTeclado
    {
        private string _tecla;
        private int _nomem;
        private string _funcion;
        private string _tipo;

        public string Tecla
        {
            get { return _tecla; }
            set { _tecla = value; }
        }

        public int No_Memoria
        {
            get { return _nomem; }
            set { _nomem = value; }
        }

        public string Funcion
        {
            get { return _funcion; }
            set { _funcion = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
    }
}
