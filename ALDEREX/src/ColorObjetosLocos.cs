/*
 * Stores a color array keyed by a layer number and a button number, with a public index field
 * alongside it. The two numbers are the identity used by both Equals and the private list lookup,
 * and the color array plays no part in either.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALDEREX
{
    [Serializable]
    public class ColorObjetosLocos
    {
        #region miembros
        private int _numero_layer;
        private int _numero_boton;
        private System.Drawing.Color[] _colorTableObjetosLocos;

        /// <summary>
        /// Public and starting at 0. Nothing in this class reads it or checks it against the length
        /// of the color array.
        /// </summary>
        public int indexColorLocos = 0;
        #endregion

        //constructores

        public ColorObjetosLocos()
        {

        }

        /// <summary>
        /// Returns the position of the first list entry whose layer and button both match.
        /// FindIndex gives -1 when none does, and when keys repeat the earliest match wins.
        /// </summary>
        private int obtieneIndex(List<ALDEREX.ColorObjetosLocos> ColorObjetosLocos, int l, int b)
        {
            int index=0;
            index = ColorObjetosLocos.FindIndex(delegate(ALDEREX.ColorObjetosLocos layer_efx_indexColorObjetosLocos) { return layer_efx_indexColorObjetosLocos.Numero_layer.Equals(l) && layer_efx_indexColorObjetosLocos.Numero_boton.Equals(b); });
            return index;
        }

        //constructor
        public ColorObjetosLocos(int l, int b)
        {
            Numero_layer = l;
            Numero_boton = b;

        }

        /// <summary>
        /// This overloads object.Equals instead of overriding it, so List lookups such as Contains
        /// still compare references. A null argument throws on the first property read.
        /// </summary>
        public bool Equals(ColorObjetosLocos otro)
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


        public System.Drawing.Color[] ColorTableObjetosLocos
        {
            get { return _colorTableObjetosLocos; }
            set
            {
                if (_colorTableObjetosLocos != value)
                {
                    _colorTableObjetosLocos = value;

                }
            }
        }
    }
}
