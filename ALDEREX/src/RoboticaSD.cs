/*
 * Wraps a list of CanalDMXFade channel entries, starting empty, in a serializable holder, so the
 * whole set can be stored as one object.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    [Serializable]
    public class RoboticaSD
    {
        private List<CanalDMXFade> _dmx_canales_sd = new List<CanalDMXFade>();
        public List<CanalDMXFade> dmx_canales_sd
        {
            get { return _dmx_canales_sd; }
            set { if (_dmx_canales_sd != value) _dmx_canales_sd = value; }
        }
    }
}
