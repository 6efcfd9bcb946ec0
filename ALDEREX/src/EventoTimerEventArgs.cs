using System;

namespace ALDEREX
{
    /// <summary>
    /// Arguments of ALDEREX.EventoTimerPropio.NewFrame. Like the EventoTimerEventArgs of EVVAVEL,
    /// GRAFICODISPLAY and PANTA_LAYER, but what this timer passes is its tick counter, an int.
    /// </summary>
    public class EventoTimerEventArgs : EventArgs
    {
        private int frame;

        public int Frame
        {
            get { return frame; }
        }

        public EventoTimerEventArgs(int frame)
        {
            this.frame = frame;
        }
    }
}
