/*
 * Stores the video effect's file path, angle type, frame count and latest frame in serializable
 * form, and keeps the playback source out of serialization.
 */
using System;
using System.Drawing;
using AForge.Video.DirectShow;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the video effect: the file path, its angle and the last frame received.
    /// </summary>
    [Serializable]
    public class EfxVideo
    {
        private string _rutavideo;

        public string RutaVideo
        {
            get { return _rutavideo; }
            set { if (_rutavideo != value) _rutavideo = value; }
        }

        private Numerador.AngleType _angtype;

        public Numerador.AngleType AngType
        {
            get { return _angtype; }
            set { if (_angtype != value) _angtype = value; }
        }

        /// <summary>
        /// Bitmap is serializable, so the stored frame is saved with the rest of the state.
        /// </summary>
        private Bitmap _miimage;

        public Bitmap miImage
        {
            get { return _miimage; }
            set { if (_miimage != value) _miimage = value; }
        }

        /// <summary>
        /// FileVideoSource is not marked serializable, so without this attribute serializing the
        /// effect would throw; after deserialization Video is null, while RutaVideo and miImage are
        /// restored.
        /// </summary>
        [NonSerialized]
        private FileVideoSource _video;

        public FileVideoSource Video
        {
            get { return _video; }
            set { if (_video != value) _video = value; }
        }

        private int _cuentaframe;

        public int CuentaFrame
        {
            get { return _cuentaframe; }
            set { if (_cuentaframe != value) _cuentaframe = value; }
        }
    }
}
