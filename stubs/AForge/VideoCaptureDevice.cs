// Stand-in for AForge.NET's video library (AForge.Video.DirectShow): a DirectShow capture device
// (webcam). Written from the program's callers, with only the members they use.
// This stand-in has no DirectShow and FilterInfoCollection lists no device, so no caller reaches
// a real camera: Start sends no frames and the device never runs.
using System;

namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
        private string deviceMoniker;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            this.deviceMoniker = deviceMoniker;
        }

        public bool IsRunning
        {
            get { return false; }
        }

        public void Start()
        {
        }

        public void SignalToStop()
        {
        }
    }
}
