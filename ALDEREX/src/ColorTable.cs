/*
 * Holds a general color table for one layer and button pair, in the same shape as the other color
 * holders: key fields, a public index and an array property. It is marked Serializable, so the
 * whole object can be serialized, array included.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALDEREX
{
    [Serializable]
    public class ColorTable
    {
        #region miembros
        private int _numero_layer;
        private int _numero_boton;
        private System.Drawing.Color[] _colorTable;

        public int indexColorTable = 0;
        #endregion

        //constructores

        public ColorTable()
        {

        }

        private int obtieneIndex(List<ALDEREX.ColorTable> ColorTable, int l, int b)
        {
            int index=0;
            index = ColorTable.FindIndex(delegate(ALDEREX.ColorTable layer_efx_indexColorTable) { return layer_efx_indexColorTable.Numero_layer.Equals(l) && layer_efx_indexColorTable.Numero_boton.Equals(b); });
            return index;
        }

        //constructor
        public ColorTable(int l, int b)
        {
            // Goes through the property setters. The fields start at 0, so passing 0 skips the
            // write but gives the same result.
            Numero_layer = l;
            Numero_boton = b;

        }

        /// <summary>
        /// True when layer and button match, whatever the color arrays contain, so two objects with
        /// different tables but the same key compare equal.
        /// </summary>
        public bool Equals(ColorTable otro)
        {
            if (Numero_layer == otro.Numero_layer &&
               Numero_boton == otro.Numero_boton)
                return true;
            else
                return false;
        }
        //propiedades
        public int Numero_layer
        {
            get { return _numero_layer; }
            set
            {
                if (_numero_layer != value)
                {
                    _numero_layer = value;
                }

            }
        }

        public int Numero_boton
        {
            get { return _numero_boton; }
            set
            {
                if (_numero_boton != value)
                {
                    _numero_boton = value;
                }
            }
        }


        /// <summary>
        /// Null is accepted and stored, and it is also the state after the parameterless
        /// constructor, so readers of ColorTableColor must handle a null array.
        /// </summary>
        public System.Drawing.Color[] ColorTableColor
        {
            get { return _colorTable; }
            set
            {
                if (_colorTable != value)
                {
                    _colorTable = value;

                }
            }
        }
    }
}
