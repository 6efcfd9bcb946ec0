// Stand-in for AForge.NET's video library (AForge.Video.DirectShow): a video file played as a
// source of frames. Written from the program's callers, with only the members they use.
// This stand-in has no DirectShow decoder: it reads the frames that System.Drawing can read from
// the file (the frames of an animated GIF, or the one frame of a still image) and raises NewFrame
// with each from a worker thread, at the GIF's frame delay, once through; then it stops. A file
// System.Drawing cannot read (.avi, .wmv) gives no frames and the source stops at once.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public class FileVideoSource
    {
        private string fileName;
        private int framesReceived;
        private Thread thread = null;
        private ManualResetEvent stopEvent = null;
        // The deck's draw thread starts the source while the window's thread starts or stops it:
        // the worker and its stop event change under this lock, so a worker is started before
        // other threads see it (Mono crashes joining a thread not yet started).
        private readonly object sync = new object();

        public event NewFrameEventHandler NewFrame;

        public FileVideoSource(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Frames received since the last read; reading it resets the count.
        /// </summary>
        public int FramesReceived
        {
            get
            {
                int frames = framesReceived;
                framesReceived = 0;
                return frames;
            }
        }

        public bool IsRunning
        {
            get
            {
                lock (sync)
                {
                    if (thread != null)
                    {
                        if (thread.Join(0) == false)
                            return true;
                        thread = null;
                        stopEvent.Close();
                        stopEvent = null;
                    }
                    return false;
                }
            }
        }

        public void Start()
        {
            lock (sync)
            {
                if (!IsRunning)
                {
                    framesReceived = 0;
                    stopEvent = new ManualResetEvent(false);
                    thread = new Thread(new ThreadStart(WorkerThread));
                    thread.Name = fileName;
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }

        public void SignalToStop()
        {
            lock (sync)
            {
                if (thread != null)
                    stopEvent.Set();
            }
        }

        public void WaitForStop()
        {
            lock (sync)
            {
                if (thread != null)
                {
                    thread.Join();
                    thread = null;
                    stopEvent.Close();
                    stopEvent = null;
                }
            }
        }

        public void Stop()
        {
            SignalToStop();
            WaitForStop();
        }

        private void WorkerThread()
        {
            Image imagen = null;
            try
            {
                imagen = Image.FromFile(fileName);
            }
            catch
            {
                return;
            }
            using (imagen)
            {
                int cuantos = 1;
                int[] retardos = null;
                foreach (Guid dimension in imagen.FrameDimensionsList)
                {
                    if (dimension == FrameDimension.Time.Guid)
                    {
                        cuantos = imagen.GetFrameCount(FrameDimension.Time);
                        // PropertyTagFrameDelay: one delay per frame, in hundredths of a second.
                        foreach (PropertyItem item in imagen.PropertyItems)
                        {
                            if (item.Id == 0x5100)
                            {
                                retardos = new int[item.Value.Length / 4];
                                for (int i = 0; i < retardos.Length; i++)
                                    retardos[i] = BitConverter.ToInt32(item.Value, i * 4) * 10;
                            }
                        }
                    }
                }
                for (int n = 0; n < cuantos; n++)
                {
                    if (stopEvent.WaitOne(0, false))
                        break;
                    if (cuantos > 1)
                        imagen.SelectActiveFrame(FrameDimension.Time, n);
                    Bitmap frame = new Bitmap(imagen);
                    framesReceived++;
                    if (NewFrame != null)
                        NewFrame(this, new NewFrameEventArgs(frame));
                    frame.Dispose();
                    int retardo = 40;
                    // libgdiplus gives the delay of the active frame only (one entry): read it again.
                    if (retardos != null && retardos.Length == 1 && cuantos > 1)
                        retardos[0] = BitConverter.ToInt32(imagen.GetPropertyItem(0x5100).Value, 0) * 10;
                    if (retardos != null && retardos.Length == 1 && retardos[0] > 0)
                        retardo = retardos[0];
                    if (retardos != null && n < retardos.Length && retardos[n] > 0)
                        retardo = retardos[n];
                    if (stopEvent.WaitOne(retardo, false))
                        break;
                }
            }
        }
    }
}
