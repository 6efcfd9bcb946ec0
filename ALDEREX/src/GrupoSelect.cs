/*
 * Holds a group's selected Botones entries in a list that starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region GrupoSelect
    [Serializable]
    public class GrupoSelect
    {
        private List<Botones> _robots = new List<Botones>();
        public List<Botones> Robots
        {
            get { return _robots; }
            set { if (_robots != value) _robots = value; }
        }
    };
    #endregion
}
