/*
 * Tracks a sequence within a scene with the FlagYaseGrabo flag, a pointer, a total count and the
 * scene index, all as serializable value fields.
 */
using System;

namespace ALDEREX
{
    #region SecuenciasDMX
    [Serializable]
    public class SecuenciasDMX
    {
        private bool _flagyasegrabo;
        public bool FlagYaseGrabo
        {
            get { return _flagyasegrabo; }
            set { if (_flagyasegrabo != value) _flagyasegrabo = value; }
        }
        /// <summary>
        /// PointerSecuencia and TotalSecuencia are independent, and nothing here keeps the pointer
        /// between zero and the total.
        /// </summary>
        private int _pointersecu;
        public int PointerSecuencia
        {
            get { return _pointersecu; }
            set { if (_pointersecu != value) _pointersecu = value; }
        }

        private int _totalsecu;
        public int TotalSecuencia
        {
            get { return _totalsecu; }
            set { if (_totalsecu != value) _totalsecu = value; }
        }

        private int _indiceescena;
        public int IndiceEscena
        {
            get { return _indiceescena; }
            set { if (_indiceescena != value) _indiceescena = value; }
        }
    };
    #endregion
}
