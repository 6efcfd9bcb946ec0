/*
 * Groups a scene's sequences in a list of SecuenciasDMX that starts empty, so callers can add to
 * it without creating it first.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region EscenasDMX
    [Serializable]
    public class EscenasDMX
    {
        private List<SecuenciasDMX> _secuenciadmx = new List<SecuenciasDMX>();
        public List<SecuenciasDMX> SecuenciaDMX
        {
            get { return _secuenciadmx; }
            set { if (_secuenciadmx != value) _secuenciadmx = value; }
        }

    };
    #endregion
}
