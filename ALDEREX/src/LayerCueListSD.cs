/*
 * Holds one serializable record of hours, minutes, seconds, day, month, year and a memory number
 * as plain integer properties with no logic beyond storing them.
 */
using System;

namespace ALDEREX
{
    /// <summary>
    /// Because the class is marked Serializable, serializers that copy fields store the private
    /// backing fields, so renaming them can stop previously saved data from loading.
    /// </summary>
    [Serializable()]
    public class LayerCueListSD
    {

        private int _horas = 0;
        public int Horas
        {
            get
            {
                return _horas;
            }
            set
            {
                // The setters only compare before assigning, which has no other effect; no range
                // is checked, so negative or out-of-range values such as 25 hours or month 13 are
                // stored as given. The same holds for every property here.
                if (_horas != value)
                {
                    _horas = value;
                }
            }
        }
        private int _minutos = 0;
        public int Minutos
        {
            get
            {
                return _minutos;
            }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                }
            }
        }
        private int _segundos = 0;
        public int Segundos
        {
            get
            {
                return _segundos;
            }
            set
            {
                if (_segundos != value)
                {
                    _segundos = value;
                }
            }
        }
        private int _dia = 0;
        public int Dia
        {
            get
            {
                return _dia;
            }
            set
            {
                if (_dia != value)
                {
                    _dia = value;
                }
            }
        }
        private int _mes = 0;
        public int Mes
        {
            get
            {
                return _mes;
            }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                }
            }
        }
        /// <summary>
        /// The year is the only field with a nonzero default.
        /// </summary>
        private int _año = 2020;
        public int Año
        {
            get
            {
                return _año;
            }
            set
            {
                if (_año != value)
                {
                    _año = value;
                }
            }
        }
        private int _nomem = 0;
        public int No_Mem
        {
            get
            {
                return _nomem;
            }
            set
            {
                if (_nomem != value)
                {
                    _nomem = value;
                }
            }
        }



    }
}
