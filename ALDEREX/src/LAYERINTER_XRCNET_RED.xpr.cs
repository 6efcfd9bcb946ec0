/*
 * Holds the settings of one XRCNet interface as a serializable record laid out much like
 * LayerArtNet. It adds an interface port number, types the chip as Numerador.ChipType instead of
 * int, and keeps network addresses only as byte arrays. Every property just reads or writes its
 * own backing field without validation, so values can be set in any order. Lists and arrays are
 * returned and stored by reference, so the object shares them with whoever set or read them.
 */
using System;
using System.Collections.Generic;
using LAYERDATOS;

namespace ALDEREX
{
    [Serializable]
    //CLASE PARA ALMECENAR TODOS LOS PARAMETROS DE XRCNet
    public class LayerXRCNet
    {
        /// <summary>
        /// Both credential values are public fields, so with [Serializable] and no [NonSerialized]
        /// they are written out with the rest of the object. The class itself never compares either
        /// one with Password.
        /// </summary>
        public string PASSWORD_USER = "<USER_PASSWORD>";
        public string PASSWORD_XRC = "<XRC_PASSWORD>";
        private string _password;
        private string _nombre;
        private string _manufactura;
        private int _nointerfase;
        private int _puertointerfase;
        private Numerador.ChipType _typechip;
        private int _cantidadunivdmx;
        /// <summary>
        /// The output lists start empty rather than null, so callers can add entries straight away.
        /// Once a setter is given null, the property returns null.
        /// </summary>
        private List<int> _cantidadunivdmxout = new List<int>();
        private int _cantidadunivspi;
        private List<int> _cantidadunivspiout = new List<int>();
        private string _version;
        private int _cantidadpuertos;
        private int _liberaartnet;

        /// <summary>
        /// These are zeroed arrays: 4 bytes each for the IPv4 address and mask, and 6 bytes for the
        /// MAC. A setter keeps whatever array it receives, so these lengths hold only until the
        /// first assignment.
        /// </summary>
        private byte[] _ipnetint = new byte[4];
        private byte[] _subnetint = new byte[4];
        private byte[] macnetint = new byte[6];

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public string Manufactura
        {
            get { return _manufactura; }
            set { _manufactura = value; }
        }

        public int NoInterfase
        {
            get { return _nointerfase; }
            set
            {
                if (_nointerfase != value)
                {
                    _nointerfase = value;
                }
            }
        }

        public int PuertoInterfase
        {
            get { return _puertointerfase; }
            set
            {
                if (_puertointerfase != value)
                {
                    _puertointerfase = value;
                }
            }
        }

        public Numerador.ChipType TypeChip
        {
            get { return _typechip; }
            set
            {
                // Equal values are simply not rewritten, which changes nothing observable, so the
                // setter acts as a plain assignment.
                if (_typechip != value)
                {
                    _typechip = value;
                }
            }
        }

        public int CantidadUniversosDMX
        {
            get { return _cantidadunivdmx; }
            set
            {
                if (_cantidadunivdmx != value)
                {
                    _cantidadunivdmx = value;
                }
            }
        }

        public List<int> CantidadUniversosDMXOUT
        {
            get { return _cantidadunivdmxout; }
            set
            {
                // The != compares list references, so a new list with identical contents still
                // replaces the stored one.
                if (_cantidadunivdmxout != value)
                {
                    _cantidadunivdmxout = value;
                }
            }
        }

        public int CantidadUniversosSPI
        {
            get { return _cantidadunivspi; }
            set
            {
                if (_cantidadunivspi != value)
                {
                    _cantidadunivspi = value;
                }
            }
        }

        public List<int> CantidadUniversosSPIOUT
        {
            get { return _cantidadunivspiout; }
            set
            {
                if (_cantidadunivspiout != value)
                {
                    _cantidadunivspiout = value;
                }
            }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public int CantidadPuertos
        {
            get { return _cantidadpuertos; }
            set { _cantidadpuertos = value; }
        }

        public int LiberaArtNet
        {
            get { return _liberaartnet; }
            set
            {
                if (_liberaartnet != value)
                {
                    _liberaartnet = value;
                }
            }
        }

        public byte[] IpNetint
        {
            get { return _ipnetint; }
            set
            {
                if (_ipnetint != value)
                {
                    _ipnetint = value;
                }
            }
        }
        public byte[] SubNetInt
        {
            get { return _subnetint; }
            set
            {
                if (_subnetint != value)
                {
                    _subnetint = value;
                }
            }
        }

        public byte[] MacNetInt
        {
            get { return macnetint; }
            set
            {
                if (macnetint != value)
                {
                    macnetint = value;
                }
            }
        }
    }
}
