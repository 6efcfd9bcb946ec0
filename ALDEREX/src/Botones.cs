/*
 * Describes one button tied to a robot: a click flag, a model name, and button, robot, group,
 * universe, interface and sequence numbers. A static list, shared by the whole program, gathers
 * button instances. Because it is static, it is not part of any serialized instance.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region Botones
    [Serializable]
    public class Botones
    {
        private bool _flagclik;
        public bool FlagClickRobot
        {
            get { return _flagclik; }
            set { if (_flagclik != value) _flagclik = value; }
        }

        /// <summary>
        /// The setter compares strings by content, so assigning an equal string keeps the instance
        /// already held.
        /// </summary>
        private string _nombreModelo;
        public string NombreModelo
        {
            get { return _nombreModelo; }
            set { if (_nombreModelo != value) _nombreModelo = value; }
        }

        private int _nobtns;
        public int No_Btns
        {
            get { return _nobtns; }
            set { if (_nobtns != value) _nobtns = value; }
        }

        private int _nrbt;
        public int No_Robot
        {
            get { return _nrbt; }
            set { if (_nrbt != value) _nrbt = value; }
        }

        private int _ngrp;
        public int No_Grupo
        {
            get { return _ngrp; }
            set { if (_ngrp != value) _ngrp = value; }
        }

        private int _universoRobot;
        public int UniversoRobot
        {
            get { return _universoRobot; }
            set { if (_universoRobot != value) _universoRobot = value; }
        }

        private int _nointerfase;
        public int No_interfase
        {
            get { return _nointerfase; }
            set { if (_nointerfase != value) _nointerfase = value; }
        }

        private int _nosecuencia;
        public int No_Secuencia
        {
            get { return _nosecuencia; }
            set { if (_nosecuencia != value) _nosecuencia = value; }
        }

        /// <summary>
        /// Created once when the type is first used; every caller reads and writes this same list.
        /// </summary>
        public static List<Botones> boton = new List<Botones>();
    }
    #endregion
}
