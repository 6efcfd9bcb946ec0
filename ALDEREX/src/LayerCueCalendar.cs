using System;

namespace ALDEREX
{
    #region LayerCueCalendar
    /// <summary>
    /// A cue scheduled by calendar: memory button NoBtn of side QueLadoEs (1 or 2) runs from
    /// TimeInitCueCalendar to TimeEndCueCalendar. The show file writes NoBtn, the two times as six
    /// Int32 each (year to second), QueLadoEs and TxtMem (varMaster.SerializeHeader). Bandera is
    /// not written: Main_Form's timer sets it while the cue is running.
    /// </summary>
    [Serializable]
    public class LayerCueCalendar
    {
        private int _nobtn;
        public int NoBtn
        {
            get { return _nobtn; }
            set { if (_nobtn != value) _nobtn = value; }
        }
        private DateTime _timeinitcuecalendar;
        public DateTime TimeInitCueCalendar
        {
            get { return _timeinitcuecalendar; }
            set { if (_timeinitcuecalendar != value) _timeinitcuecalendar = value; }
        }
        private DateTime _timeendcuecalendar;
        public DateTime TimeEndCueCalendar
        {
            get { return _timeendcuecalendar; }
            set { if (_timeendcuecalendar != value) _timeendcuecalendar = value; }
        }
        private int _queladoes;
        public int QueLadoEs
        {
            get { return _queladoes; }
            set { if (_queladoes != value) _queladoes = value; }
        }
        private string _txtmem;
        public string TxtMem
        {
            get { return _txtmem; }
            set { if (_txtmem != value) _txtmem = value; }
        }
        private bool _bandera;
        public bool Bandera
        {
            get { return _bandera; }
            set { if (_bandera != value) _bandera = value; }
        }
    }
    #endregion
}
