/*
 * Holds the settings of one ArtNet interface as a serializable record: names and versions as
 * strings, counts and flags as ints, per-output universe counts as integer lists, and network
 * addresses both as text and as raw byte arrays. Every property only reads or writes its own
 * backing field with no validation, so the object needs no order of calls. The string and byte
 * forms of each address live in separate fields and nothing here keeps them in step, so code that
 * sets one must set the other.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    //CLASE PARA ALMECENAR TODOS LOS PARAMETROS DE ArtNet
    [Serializable]
    public class LayerArtNet
    {
        /// <summary>
        /// This public field sits outside the property pattern, and with [Serializable] and no
        /// [NonSerialized] it is written out with the rest of the object. It is separate from the
        /// _password field behind Password, and nothing in this class compares the two.
        /// </summary>
        public string PASSWORD_USER = "<USER_PASSWORD>";
        private string _password;
        private string _nombre;
        private string _manufactura;
        private int _nointerfase;
        private int _typechip;
        private int _cantidadunivdmx;
        private int _cantidadunivspiu;
        /// <summary>
        /// These lists start empty rather than null, so a new object can be iterated or appended to
        /// without a null check. The getters return this same instance, so changes made through
        /// them change this object.
        /// </summary>
        private List<int> _cantidadunivspiuout = new List<int>();
        private List<int> _cantidadunivdmxout = new List<int>();
        private string _ipartnet;
        private string _macartnet;
        private string _version;
        private int _puerto;
        private int _cantidadpuertos;
        private string _subartnet;
        private int _liberaartnet;

        /// <summary>
        /// The default arrays are zeroed, with 4 bytes for the IPv4 address and mask and 6 for the
        /// MAC. The setters store whatever array is given, so after an assignment the length is
        /// whatever the caller supplied.
        /// </summary>
        private byte[] _ipartnetint = new byte[4];
        private byte[] _subartnetint = new byte[4];
        private byte[] macartnetint = new byte[6];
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
                // The comparison only skips writing an equal value, so the result matches a plain
                // assignment and raises no change notification.
                if (_nointerfase != value)
                {
                    _nointerfase = value;
                }
            }
        }

        public int TypeChip
        {
            get { return _typechip; }
            set
            {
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

        public int CantidadUniversosSPI
        {
            get { return _cantidadunivspiu; }
            set
            {
                if (_cantidadunivspiu != value)
                {
                    _cantidadunivspiu = value;
                }
            }
        }

        public List<int> CantidadUniversosSPIOUT
        {
            get { return _cantidadunivspiuout; }
            set
            {
                // For lists, != compares references, not contents. A different list holding the
                // same numbers is still stored, and assigning null replaces the default empty
                // list.
                if (_cantidadunivspiuout != value)
                {
                    _cantidadunivspiuout = value;
                }
            }
        }

        public List<int> CantidadUniversosDMXOUT
        {
            get { return _cantidadunivdmxout; }
            set
            {
                if (_cantidadunivdmxout != value)
                {
                    _cantidadunivdmxout = value;
                }
            }
        }

        public string IPArtNet
        {
            get { return _ipartnet; }
            set { _ipartnet = value; }
        }

        public string MacArtNet
        {
            get { return _macartnet; }
            set { _macartnet = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public int Puerto
        {
            get { return _puerto; }
            set { _puerto = value; }
        }

        public int CantidadPuertos
        {
            get { return _cantidadpuertos; }
            set { _cantidadpuertos = value; }
        }

        public string SubArtNet
        {
            get { return _subartnet; }
            set { _subartnet = value; }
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

        public byte[] IpArtNetint
        {
            get { return _ipartnetint; }
            set
            {
                // The array is stored by reference, not copied, so later writes to the caller's
                // array appear here and writes here appear in the caller's array.
                if (_ipartnetint != value)
                {
                    _ipartnetint = value;
                }
            }
        }
        public byte[] SubArtNetInt
        {
            get { return _subartnetint; }
            set
            {
                if (_subartnetint != value)
                {
                    _subartnetint = value;
                }
            }
        }

        public byte[] MacArtNetInt
        {
            get { return macartnetint; }
            set
            {
                if (macartnetint != value)
                {
                    macartnetint = value;
                }
            }
        }
    }
}
