/*
 * Groups lists of mode configurations, pixel matrices, robotic fixtures and DMX assignments into
 * one object. Every list starts empty rather than null. Each getter hands back the live list, so
 * callers add or remove items in place, while the setters swap in a whole new list reference.
 */
using System.Collections.Generic;

namespace ALDEREX
{
    public class Command
    {
        private List<ConfiguraMODE> _modecon = new List<ConfiguraMODE>();

        public List<ConfiguraMODE> ModeConf
        {
            get { return _modecon; }
            set
            {
                // Only the reference is compared, so assigning the current list does nothing. Null
                // is stored as given, after which the getter returns null.
                if (_modecon != value)
                {
                    _modecon = value;
                }
            }
        }

        #region virtuales

        private List<MatrizPixel> _mpixl = new List<MatrizPixel>();
        /// <summary>
        /// A second list, independent of _mpixl, so filling one leaves the other unchanged.
        /// </summary>
        private List<MatrizPixel> _mpixlrbtic = new List<MatrizPixel>();

        public List<MatrizPixel> Matrizpix
        {
            get { return _mpixl; }
            set
            {
                if (_mpixl != value)
                {
                    _mpixl = value;
                }
            }
        }

        public List<MatrizPixel> MatrizpixRbtic
        {
            get { return _mpixlrbtic; }
            set
            {
                if (_mpixlrbtic != value)
                {
                    _mpixlrbtic = value;
                }
            }
        }
        #endregion

        #region otrasvirtuales

        private List<MatrizPixel> _gmatx = new List<MatrizPixel>();

        public List<MatrizPixel> Gmatrix
        {
            get { return _gmatx; }
            set
            {
                if (_gmatx != value)
                {
                    _gmatx = value;
                }
            }
        }
        #endregion

        private  List<Roboticas> _rbtic = new List<Roboticas>();

        public List<Roboticas> Rbtica
        {
            get { return _rbtic; }
            set
            {
                if (_rbtic != value)
                {
                    _rbtic = value;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the other lists: it is created empty here, so AsigRbtica can
        /// be used without assigning it first.
        /// </summary>
        private List<AsignarDMX> _asigrbt = new List<AsignarDMX>();

        public List<AsignarDMX> AsigRbtica
        {
            get { return _asigrbt; }
            set
            {
                if (_asigrbt != value)
                {
                    _asigrbt = value;
                }
            }
        }
    }
}
