using System;

namespace PANTA_LAYER
{
    /// <summary>
    /// Event data carrying one raw camera frame.
    /// </summary>
    public class EventoTimerEventArgs : EventArgs
    {
        /// <summary>
        /// Frame	capturado	por	la cámara
        /// </summary>
        byte[] frame;

        /// <summary>
        /// Frame	capturado	por	la cámara
        /// </summary>
        public byte[] Frame
        {
            get { return frame; }
        }

        public EventoTimerEventArgs(byte[] frame)
        {
            //eliminamos las imagenes vacias
            if (frame.Length > 1)
            {
                this.frame = frame;
            }
        }
    }
}
