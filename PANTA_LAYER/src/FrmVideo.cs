/*
 * Plays a video file on one layer of a side's screen. AbrirArchivoVideo lets the user pick an .avi
 * or .wmv file, stores its path on the layer and calls IniciarVideo. IniciarVideo stops any
 * earlier source, opens a file source and subscribes video_NewFrame to it. Each frame is matched
 * back to its layer by comparing the sender with every layer's Video, then copied into that
 * layer's miImage. All state is static, so EventoTimerPropioPanta must be assigned before any
 * method runs, and the throttle timestamps are shared by every layer playing video.
 */
using System;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Drawing;
using MELLELIO;
using LAYERDATOS;
using System.Windows.Forms;

namespace PANTA_LAYER
{
    public static class FrmVideo
    {
        public static long _elapsedtick;
        /// <summary>
        /// Time of the last accepted frame; it starts at DateTime.MinValue, so the first frame
        /// always passes the check.
        /// </summary>
        public static DateTime _centuryBegin;
        public static DateTime _currentDate;
        static int _nlyr;
        //lado (deck) cuyos layers reciben el video: EventoTimerPropioPanta.pantalla abajo es el de esta
        //instancia. FrmDisplay no lo usa: cada lado reproduce su video con su propia pantalla.
        public static EventoTimerPropioPanta EventoTimerPropioPanta;

        public static int No_Layer
        {
            get { return _nlyr; }
            set { _nlyr = value; }
        }
        public static void IniciarVideo(int nlyr)
        {
            // Stops the layer's current source first, so it does not keep running once its
            // reference is replaced below.
            DetenerVideo(nlyr);
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video = new FileVideoSource(EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.RutaVideo);
            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video.NewFrame += new NewFrameEventHandler(video_NewFrame); EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video.Start();
        }
        public static void DetenerVideo(int nlyr)
        {
            if (EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo != null)
            {
                if (EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
                {
                    EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video.Stop();
                }
            }
        }
        /// <summary>
        /// Frames go to the layer whose LayerVideo.Video raised the event (sender).
        /// </summary>
        private static void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                _currentDate = DateTime.Now;
                _elapsedtick = _currentDate.Ticks - _centuryBegin.Ticks;
                // Ticks are 100-nanosecond units, so 1000 ticks is 0.1 ms: a frame arriving 500
                // ticks after the last accepted one is skipped, and one arriving 1500 ticks later
                // is used.
                if (_elapsedtick >= 1000)
                {
                    _centuryBegin = DateTime.Now;
                    // The layer is found by reference equality with the source that raised the
                    // event; if none matches, FindIndex gives -1, the indexing throws and the
                    // empty catch drops the frame.
                    int nlyr = EventoTimerPropioPanta.pantalla.Metdslyr.FindIndex(m => m.Lyrd.LayerVideo.Video == sender);
                    if (EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video != null)
                    {
                        if (EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.Video.FramesReceived != 0)
                        {
                            // The old image is set aside and disposed only after the new bitmap is
                            // assigned, so the layer never refers to a disposed image.
                            Image imagenAnterior = EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.miImage;
                            EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.miImage = new Bitmap(eventArgs.Frame);
                            if (imagenAnterior != null) imagenAnterior.Dispose();
                            Graphics g = Graphics.FromImage(EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.miImage);
                            g.DrawImage(eventArgs.Frame, 0, 0);
                            g.Dispose();
                        }
                    }
                }
            }
            catch { }
        }
        public static void AbrirArchivoVideo(int nlyr)
        {
            // Create an instance of the open file dialog box.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // Set filter options and filter index.

            openFileDialog1.Filter = "Video file (*.avi)|*.avi|Video file(*.wmv)|*.wmv";
            openFileDialog1.Title = "Abrir Video";

            // Call the ShowDialog method to show the dialog box.
            openFileDialog1.FileName = "";
            // Cancelling the dialog leaves the layer's path and playing video unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.RutaVideo = openFileDialog1.FileName;//Asignamos la ruta del video
                EventoTimerPropioPanta.pantalla.Metdslyr[nlyr].Lyrd.LayerVideo.CuentaFrame = 0;
                IniciarVideo(nlyr);
            }
        }
    }

}
