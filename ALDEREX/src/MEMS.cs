using System;

namespace ALDEREX
{
    #region MEMS
    /// <summary>
    /// One stored memory button: how many layers it holds and whether it holds an effect. The show
    /// file writes Cuantos_Layers then Hay_Efecto for each memory (varMaster.SerializeSide1 and
    /// SerializeSide2).
    /// </summary>
    [Serializable]
    public class MEMS
    {
        private int _cuantoslayers;
        public int Cuantos_Layers
        {
            get { return _cuantoslayers; }
            set { if (_cuantoslayers != value) _cuantoslayers = value; }
        }
        private bool _hayefecto;
        public bool Hay_Efecto
        {
            get { return _hayefecto; }
            set { if (_hayefecto != value) _hayefecto = value; }
        }
    }
    #endregion
}
