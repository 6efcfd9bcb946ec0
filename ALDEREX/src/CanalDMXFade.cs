/*
 * Holds one channel's position and value together with the interface and universe it goes to, as a
 * serializable record with no scene or group fields.
 */
using System;

namespace ALDEREX
{
    #region CanalDMXFade
    [Serializable]
    public class CanalDMXFade
    {
        private int _position;
        public int Position
        {
            get { return _position; }
            set { if (_position != value) _position = value; }
        }

        /// <summary>
        /// No range check is made; any int, including a negative one, is kept as given.
        /// </summary>
        private int _valor;
        public int Valor
        {
            get { return _valor; }
            set { if (_valor != value) _valor = value; }
        }

        private int _nointerfase;
        public int No_interfase
        {
            get { return _nointerfase; }
            set { if (_nointerfase != value) _nointerfase = value; }
        }

        private int _nouniv;
        public int No_Universo
        {
            get { return _nouniv; }
            set { if (_nouniv != value) _nouniv = value; }
        }

    };
    #endregion
}
