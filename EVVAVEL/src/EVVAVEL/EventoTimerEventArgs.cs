/*
 * Carries one Bitmap frame to NewFrame handlers; the constructor stores the reference and Frame
 * returns it read-only.
 */
using System;
using System.Security;
using System.Drawing;
 

namespace EVVAVEL
{
    public class EventoTimerEventArgs : EventArgs
    {
        private Bitmap frame;  // new frame

        public Bitmap Frame
        {
            get { return frame; }
        }
        public EventoTimerEventArgs(Bitmap frame)
        {
            this.frame = frame;
          }
    }
}
