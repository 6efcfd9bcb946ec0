/*
 * Pairs a click flag with a robot number, defaulting to false and zero, in one serializable object
 * that can be kept in lists.
 */
using System;

namespace ALDEREX
{
    #region FlagRobots
    [Serializable]
    public class FlagRobots
    {
        private bool _flag_Clickrobots;
        public bool Flag_ClickRobots
        {
            get { return _flag_Clickrobots; }
            set { if (_flag_Clickrobots != value) _flag_Clickrobots = value; }
        }
        private int _nrbt;
        public int No_Robot
        {
            get { return _nrbt; }
            set { if (_nrbt != value) _nrbt = value; }
        }
    }
    #endregion
}
