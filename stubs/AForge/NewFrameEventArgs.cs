// Stand-in for AForge.NET's video library (AForge.Video): the new-frame event of a video source.
// Written from the program's callers, with only the members they use.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        private Bitmap frame;

        public NewFrameEventArgs(Bitmap frame)
        {
            this.frame = frame;
        }

        /// <summary>
        /// The frame belongs to the source, which disposes it once the handlers return.
        /// </summary>
        public Bitmap Frame
        {
            get { return frame; }
        }
    }
}
