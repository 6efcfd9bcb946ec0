using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the shapes in/out effect; every field is written and read back
    /// together with the palette.
    /// </summary>
    [Serializable]
    public class EfxObjetosInOut
    {
        /// <summary>
        /// Starts empty rather than null, but the setter below accepts null.
        /// </summary>
        List<Color> _colorTableObjetosInOut = new List<Color>();

        public List<Color> ColorTableObjetosInOut
        {
            get { return _colorTableObjetosInOut; }
            set
            {
                if (_colorTableObjetosInOut != value)
                {
                    _colorTableObjetosInOut = value;
                }
            }
        }

        int _faderstop; //control efecto para parar el motor del efecto Objetos In/OUT
        public int FaderStop
        {
            get { return _faderstop; }
            set
            {
                if (_faderstop != value)
                {
                    _faderstop = value;
                }
            }
        }

        int _grueso; //grosor del efecto objetos in out
        public int Grueso
        {
            get { return _grueso; }
            set
            {
                if (_grueso != value)
                {
                    _grueso = value;
                }
            }
        }

        /// <summary>
        /// Stored as a float while Grueso is an int, so the average keeps fractional parts that the
        /// thickness itself cannot hold.
        /// </summary>
        float _promediogrueso; //promedio del grosor para el efecto objetos in out
        public float PromedioGrueso
        {
            get { return _promediogrueso; }
            set
            {
                if (_promediogrueso != value)
                {
                    _promediogrueso = value;
                }
            }
        }
        int _pasos; //pasos para controlar la velocidad del efecto objetos in out
        public int Pasos
        {
            get { return _pasos; }
            set
            {
                if (_pasos != value)
                {
                    _pasos = value;
                }
            }
        }
        /// <summary>
        /// Stored by its numeric enum value, so reordering FiguraType changes which shape a saved
        /// state draws.
        /// </summary>
        Numerador.FiguraType _sel_figura_inout; //selecciona la figura a pintar el efecto objetos in out
        public Numerador.FiguraType Sel_Figura_InOut
        {
            get { return _sel_figura_inout; }
            set
            {
                if (_sel_figura_inout != value)
                {
                    _sel_figura_inout = value;
                }
            }
        }

        int _total_colorinout; //total de colores por screen del efecto objetos in out
        public int Total_ColorInOut
        {
            get { return _total_colorinout; }
            set
            {
                if (_total_colorinout != value)
                {
                    _total_colorinout = value;
                }
            }
        }

        int _fader_step; //control del paso a velocidad del efecto objetos in out
        public int Fader_Step
        {
            get { return _fader_step; }
            set
            {
                if (_fader_step != value)
                {
                    _fader_step = value;
                }
            }
        }

        /// <summary>
        /// Both step fields are ints, so any average stored here has already lost its fraction.
        /// </summary>
        int _step_promedio; //promedio del paso a velocidad del efecto objetos in out
        public int Step_Promedio
        {
            get { return _step_promedio; }
            set
            {
                if (_step_promedio != value)
                {
                    _step_promedio = value;
                }
            }
        }

        int _radioObjetos; //radio del efecto objetos in out
        public int RadioObjetos
        {
            get { return _radioObjetos; }
            set
            {
                if (_radioObjetos != value)
                {
                    _radioObjetos = value;
                }
            }
        }

        int _stepobjetos; //pasos del efecto objetos in out
        public int StepObjetos
        {
            get { return _stepobjetos; }
            set
            {
                if (_stepobjetos != value)
                {
                    _stepobjetos = value;
                }
            }
        }

        /// <summary>
        /// No range is enforced against Total_ColorInOut or the palette count; callers must wrap or
        /// clamp before using it as an index.
        /// </summary>
        int _contarColorObjetos_InOut; // contador de color del efecto objetos in out
        public int ContarColorObjetos_InOut
        {
            get { return _contarColorObjetos_InOut; }
            set
            {
                if (_contarColorObjetos_InOut != value)
                {
                    _contarColorObjetos_InOut = value;
                }
            }
        }
    }
}
