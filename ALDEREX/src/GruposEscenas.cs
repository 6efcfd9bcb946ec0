/*
 * Stores group selections for scenes: a list of GrupoSelect, a total, a group number and a list of
 * names.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region GruposEscenas
    [Serializable]
    public class GruposEscenas
    {
        /// <summary>
        /// Unlike the lists in the sibling types, this one and the name list start null, so they
        /// must be assigned before items are added.
        /// </summary>
        private List<GrupoSelect> _grpSelected;
        public List<GrupoSelect> GrpSelected
        {
            get { return _grpSelected; }
            set { if (_grpSelected != value) _grpSelected = value; }
        }

        private int _totalgrp;
        public int TotalGrp
        {
            get { return _totalgrp; }
            set { if (_totalgrp != value) _totalgrp = value; }
        }

        private int _ngrupo;
        public int No_Grupo
        {
            get { return _ngrupo; }
            set { if (_ngrupo != value) _ngrupo = value; }
        }

        private List<string> _name;
        public List<string> Name
        {
            get { return _name; }
            set { if (_name != value) _name = value; }
        }
    }
    #endregion
}
