/*
 * Pairs a color array for scrolling with a layer number and a button number. The two numbers act
 * as its key for the private lookup and for the Equals overload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALDEREX
{
    [Serializable]
    public class ColorScroll
    {
        #region miembros
        private int _numero_layer;
        private int _numero_boton;
        private System.Drawing.Color[] _colorTableScroll;

        /// <summary>
        /// Public and starting at 0, with no range check against ColorTableScroll.
        /// </summary>
        public int indexColorScroll = 0;
        #endregion

        //constructores

        public ColorScroll()
        {

        }

        /// <summary>
        /// Searches the given list by key. FindIndex yields -1 when no entry matches and the first
        /// match when keys repeat.
        /// </summary>
        private int obtieneIndex(List<ALDEREX.ColorScroll> ColorScroll, int l, int b)
        {
            int index=0;
            index = ColorScroll.FindIndex(delegate(ALDEREX.ColorScroll layer_efx_indexColorScroll) { return layer_efx_indexColorScroll.Numero_layer.Equals(l) && layer_efx_indexColorScroll.Numero_boton.Equals(b); });
            return index;
        }

        //constructor
        public ColorScroll(int l, int b)
        {
            Numero_layer = l;
            Numero_boton = b;

        }

        public bool Equals(ColorScroll otro)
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
                // The inequality test only skips a redundant write, so assigning the same value
                // has no other effect.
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


        public System.Drawing.Color[] ColorTableScroll
        {
            get { return _colorTableScroll; }
            set
            {
                // Only array references are compared, so the caller and this object share one
                // array, and later edits to its elements show through both.
                if (_colorTableScroll != value)
                {
                    _colorTableScroll = value;

                }
            }
        }
    }
}
