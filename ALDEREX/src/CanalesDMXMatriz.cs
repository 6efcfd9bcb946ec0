/*
 * A data holder for one set of DMX channel settings: grid position, interface, universe, start
 * address, channel count, two text fields, and two item lists. It has no methods, and every
 * property reads and writes only its own private field, so nothing keeps the values consistent
 * with each other. Ints start at 0 and bools at false.
 */
using System;
using System.Collections.Generic;
using static LAYERDATOS.Numerador;

namespace ALDEREX
{
    /// <summary>
    /// [Serializable] means every object it holds, including the MatrizPixel and FuncionesRoboticas
    /// items, must also be serializable, or serializing an instance fails.
    /// </summary>
    [Serializable]
    public class CanalesDMXMatriz
    {
        private int _norobotica;
        public int No_Robotica
        {
            get { return _norobotica; }
            // The inequality check only skips writing an equal value. For an int this gives the
            // same result as plain assignment, with no event or other side effect.
            set { if (_norobotica != value) _norobotica = value; }
        }

        /// <summary>
        /// Lin and Col are independent, and nothing limits them to the size of MatrizPixRoboticas.
        /// </summary>
        private int _lin;
        public int Lin
        {
            get { return _lin; }
            set { if (_lin != value) _lin = value; }
        }

        private int _col;
        public int Col
        {
            get { return _col; }
            set { if (_col != value) _col = value; }
        }

        private bool _FlagEsLed;
        public bool FlagEsLED
        {
            get { return _FlagEsLed; }
            set { if (_FlagEsLed != value) _FlagEsLed = value; }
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

        /// <summary>
        /// Nothing checks that TotalCanalesDMX and DireccionDMX fit together. For example,
        /// DireccionDMX 510 with TotalCanalesDMX 10 is stored as is.
        /// </summary>
        private int _totalcanalesdmx;
        public int TotalCanalesDMX
        {
            get { return _totalcanalesdmx; }
            set { if (_totalcanalesdmx != value) _totalcanalesdmx = value; }
        }

        private int _direcciondmx;
        public int DireccionDMX
        {
            get { return _direcciondmx; }
            set { if (_direcciondmx != value) _direcciondmx = value; }
        }

        /// <summary>
        /// Marca and Modelo start as null, not empty, until assigned.
        /// </summary>
        private string _marca;
        public string Marca
        {
            get { return _marca; }
            // The string != operator compares text, not references, so assigning an equal string
            // from another instance leaves the field unchanged.
            set { if (_marca != value) _marca = value; }
        }

        private string _modelo;
        public string Modelo
        {
            get { return _modelo; }
            set { if (_modelo != value) _modelo = value; }
        }

        /// <summary>
        /// The list starts empty, not null. The setter compares references, so assigning the same
        /// list does nothing and assigning null replaces it.
        /// </summary>
        private List<MatrizPixel> _matrizPixRoboticas = new List<MatrizPixel>();
        public List<MatrizPixel> MatrizPixRoboticas
        {
            get { return _matrizPixRoboticas; }
            set { if (_matrizPixRoboticas != value) _matrizPixRoboticas = value; }
        }

        /// <summary>
        /// The length of CodeCanalDMX is never checked against TotalCanalesDMX, so the two can
        /// disagree.
        /// </summary>
        private List<FuncionesRoboticas> _codecanaldmx = new List<FuncionesRoboticas>();
        public List<FuncionesRoboticas> CodeCanalDMX
        {
            get { return _codecanaldmx; }
            set { if (_codecanaldmx != value) _codecanaldmx = value; }
        }

        private bool _flag_Click;
        public bool Flag_Click
        {
            get { return _flag_Click; }
            set { if (_flag_Click != value) _flag_Click = value; }
        }
    }
}
