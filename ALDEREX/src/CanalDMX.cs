/*
 * Records one DMX channel value within a scene: its position, value, interface, group, universe
 * and scene numbers, plus the FlagEsLED flag. All fields are value types whose setters assign only
 * on change, so a new instance reads zero and false everywhere.
 */
using System;

namespace ALDEREX
{
    #region CanalDMX

    [Serializable]
    public class CanalDMX
    {
        private bool _FlagEsLed;
        public bool FlagEsLED
        {
            get { return _FlagEsLed; }
            set { if (_FlagEsLed != value) _FlagEsLed = value; }
        }

        /// <summary>
        /// No range check is made on Position or Valor, so any int is stored and callers must keep
        /// them within DMX limits themselves.
        /// </summary>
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

        private int _ngrupo;
        public int No_Grupo
        {
            get { return _ngrupo; }
            set { if (_ngrupo != value) _ngrupo = value; }
        }



        private int _no_universo;
        public int No_Universo
        {
            get { return _no_universo; }
            set { if (_no_universo != value) _no_universo = value; }
        }

        private int _noescena;
        public int No_Escena
        {
            get { return _noescena; }
            set { if (_noescena != value) _noescena = value; }
        }

    }
    #endregion
}
