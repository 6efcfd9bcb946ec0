/*
 * Keeps the loaded GIF effect's frames as an Image array, together with a colour, an angle from
 * Numerador.AngleType, and several integer counters. The array starts null, and the getter returns
 * the same instance, so frames replaced through it change this object. Image supports
 * serialization itself, so serializing the class also writes out every image held in the array.
 */
using System;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the loaded GIF effect, including its frames.
    /// </summary>
    [Serializable]
    public class EfxGif
    {
        /// <summary>
        /// Assigning a new array does not dispose the images in the old one. Releasing them is left
        /// to whoever created them.
        /// </summary>
        private Image[] _imagegif;

        public Image[] ImageGif
        {
            get { return _imagegif; }
            set { if (_imagegif != value) _imagegif = value; }
        }

        private Color _colorimagengif;

        public Color ColorImagenGif
        {
            get { return _colorimagengif; }
            set { if (_colorimagengif != value) _colorimagengif = value; }
        }

        private int _contadorupdwn;

        public int ContadorUpDwn
        {
            get { return _contadorupdwn; }
            set { if (_contadorupdwn != value) _contadorupdwn = value; }
        }

        /// <summary>
        /// Contador_Capas_Gif, Total_Capas_Gif and TotalGif are independent ints, and none is tied
        /// to ImageGif.Length here. An index taken from one must stay below that length, which
        /// means 0 to 9 for ten frames.
        /// </summary>
        private int _contador_capas_gif;

        public int Contador_Capas_Gif
        {
            get { return _contador_capas_gif; }
            set { if (_contador_capas_gif != value) _contador_capas_gif = value; }
        }

        private int _total_capas_gif;

        public int Total_Capas_Gif
        {
            get { return _total_capas_gif; }
            set { if (_total_capas_gif != value) _total_capas_gif = value; }
        }

        /// <summary>
        /// AnguloGif defaults to the enum value zero until it is set.
        /// </summary>
        private Numerador.AngleType _angulogif;

        public Numerador.AngleType AnguloGif
        {
            get { return _angulogif; }
            set { if (_angulogif != value) _angulogif = value; }
        }

        private int _totalgif;

        public int TotalGif
        {
            get { return _totalgif; }
            set { if (_totalgif != value) _totalgif = value; }
        }
    }
}
