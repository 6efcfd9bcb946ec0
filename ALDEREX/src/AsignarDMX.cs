/*
 * Holds one DMX assignment as plain serializable integers: a minimum value, a previous value, an
 * original value, the DMX address, and the interface, universe and robot numbers it belongs to.
 * Each setter stores the new value only when it differs from the current one. For these int fields
 * that gives the same result as a plain assignment.
 */
using System;

namespace ALDEREX
{
    #region AsignarDMX
    /// <summary>
    /// Marked serializable so the runtime formatters can write instances. They store the private
    /// field names, so renaming a backing field changes the stored form.
    /// </summary>
    [Serializable]
    public class AsignarDMX
    {
        private int _minvalue;
        public int MinValueDMX
        {
            get { return _minvalue; }
            set { if (_minvalue != value) _minvalue = value; }
        }

        private int _valoranterior;
        public int ValorAnterior
        {
            get { return _valoranterior; }
            set { if (_valoranterior != value) _valoranterior = value; }
        }

        private int _valororiginal;
        public int ValorOriginal
        {
            get { return _valororiginal; }
            set { if (_valororiginal != value) _valororiginal = value; }
        }

        private int _addressdmx;
        public int DireccionDMX
        {
            get { return _addressdmx; }
            set { if (_addressdmx != value) _addressdmx = value; }

        }

        private int _nointerfase;
        public int No_interfase
        {
            get { return _nointerfase; }
            set { if (_nointerfase != value) _nointerfase = value; }
        }

        private int _no_universo;
        public int No_Universo
        {
            get { return _no_universo; }
            set { if (_no_universo != value) _no_universo = value; }
        }

        private int _norobot;
        public int No_Robotica
        {
            get { return _norobot; }
            set { if (_norobot != value) _norobot = value; }
        }
    };
    #endregion
}
