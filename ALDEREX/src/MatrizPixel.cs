using System;

namespace ALDEREX
{
    #region MatrizPixel
    /// <summary>
    /// One mapped pixel of the matrix. [Serializable] because CanalesDMXMatriz holds it and
    /// Estaticos.DeepClone copies lists of it; the show file itself writes its ten values one by one
    /// (varMaster.SerializeHeader): Flag_IsRobot, X, Y, No_Interfase, No_Out, No_Pixel,
    /// No_Pixeles_Interfase, No_Robot, Select_Mode, Flag_Pixel.
    /// </summary>
    [Serializable]
    public class MatrizPixel
    {
        private bool _flag_isrobot;
        public bool Flag_IsRobot
        {
            get { return _flag_isrobot; }
            set { if (_flag_isrobot != value) _flag_isrobot = value; }
        }
        private int _x;
        public int X
        {
            get { return _x; }
            set { if (_x != value) _x = value; }
        }
        private int _y;
        public int Y
        {
            get { return _y; }
            set { if (_y != value) _y = value; }
        }
        private int _nointerfase;
        public int No_Interfase
        {
            get { return _nointerfase; }
            set { if (_nointerfase != value) _nointerfase = value; }
        }
        /// <summary>
        /// The same value as No_Interfase, under the spelling VariablesGlobal.ObtieneIndiceGenMatrix
        /// reads.
        /// </summary>
        public int No_interfase
        {
            get { return _nointerfase; }
        }
        private int _noout;
        public int No_Out
        {
            get { return _noout; }
            set { if (_noout != value) _noout = value; }
        }
        private int _nopixel;
        public int No_Pixel
        {
            get { return _nopixel; }
            set { if (_nopixel != value) _nopixel = value; }
        }
        private int _nopixelesinterfase;
        public int No_Pixeles_Interfase
        {
            get { return _nopixelesinterfase; }
            set { if (_nopixelesinterfase != value) _nopixelesinterfase = value; }
        }
        private int _norobot;
        public int No_Robot
        {
            get { return _norobot; }
            set { if (_norobot != value) _norobot = value; }
        }
        private int _selectmode;
        public int Select_Mode
        {
            get { return _selectmode; }
            set { if (_selectmode != value) _selectmode = value; }
        }
        private bool _flag_pixel;
        public bool Flag_Pixel
        {
            get { return _flag_pixel; }
            set { if (_flag_pixel != value) _flag_pixel = value; }
        }
    }
    #endregion
}
