/*
 * Carries one channel for playback: scene, universe, position, value and interface numbers, stored
 * as serializable ints whose setters write only when the value changes.
 */
using System;

namespace ALDEREX
{
    #region CanalDMXPlay
    [Serializable]
    public class CanalDMXPlay
    {
        /// <summary>
        /// Defaults to zero, like every other field, until a caller sets it; nothing here links the
        /// scene number to any scene list.
        /// </summary>
        private int _noescena;
        public int No_Escena
        {
            get { return _noescena; }
            set { if (_noescena != value) _noescena = value; }
        }

        private int _nouniv;
        public int No_Universo
        {
            get { return _nouniv; }
            set { if (_nouniv != value) _nouniv = value; }
        }

        private int _position;
        public int Position
        {
            get { return _position; }
            set { if (_position != value) _position = value; }
        }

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
    };
    #endregion
}
