/*
 * Holds the settings for one text effect as plain serializable values: a PWM factor and fader
 * factor, red, green and blue dimmer levels, text position and offset, font name, style, text,
 * size and step, a background color and its flag, a size flag, a direction, a text color and an
 * angle. No property checks ranges or raises events, so whatever reads the object must accept any
 * stored value.
 */
using System;

namespace LAYERDATOS
{
    /// <summary>
    /// With this attribute, runtime serialization stores every private backing field, so renaming
    /// or retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
   public class EfxText
    {
        private int _factorpwm;

        public int FactorPWM
        {
            get { return _factorpwm; }
            // The setter writes only when the value differs, but writing an equal value changes
            // nothing, so it acts like a plain assignment with no side effect.
            set { if (_factorpwm != value) _factorpwm = value; }
        }
        /// <summary>
        /// The three dimmer channels are independent integers with no shared limit enforced here.
        /// </summary>
        private int _dimmerR;

        public int DimmerR
        {
            get { return _dimmerR; }
            set { if (_dimmerR != value) _dimmerR = value; }
        }
        private int _dimmerG;

        public int DimmerG
        {
            get { return _dimmerG; }
            set { if (_dimmerG != value) _dimmerG = value; }
        }
        private int _dimmerB;

        public int DimmerB
        {
            get { return _dimmerB; }
            set { if (_dimmerB != value) _dimmerB = value; }
        }
        private int _faderfactorpwm;

        public int FaderFactorPWM
        {
            get { return _faderfactorpwm; }
            set { if (_faderfactorpwm != value) _faderfactorpwm = value; }
        }
        /// <summary>
        /// Position and offset are stored separately and never combined in this class.
        /// </summary>
        private int _posx_texto;

        public int PosX_Texto
        {
            get { return _posx_texto; }
            set { if (_posx_texto != value) _posx_texto = value; }
        }

        private int _posy_texto;

        public int PosY_Texto
        {
            get { return _posy_texto; }
            set { if (_posy_texto != value) _posy_texto = value; }
        }

        private int _offset_x;

        public int OffSet_X
        {
            get { return _offset_x; }
            set { if (_offset_x != value) _offset_x = value; }
        }

        private int _offset_y;

        public int OffSet_Y
        {
            get { return _offset_y; }
            set { if (_offset_y != value) _offset_y = value; }
        }

        private string _fuente;

        /// <summary>
        /// Fuente starts as null, as do Font_Style and Texto, until a caller sets them.
        /// </summary>
        public string Fuente
        {
            get { return _fuente; }
            set { if (_fuente != value) _fuente = value; }
        }

        private string _font_style;

        public string Font_Style
        {
            get { return _font_style; }
            set { if (_font_style != value) _font_style = value; }
        }

        private string _texto;

        public string Texto
        {
            get { return _texto; }
            set { if (_texto != value) _texto = value; }
        }
        private float _size_text;

        /// <summary>
        /// The float comparison treats NaN as unequal to itself, so assigning NaN always writes it.
        /// </summary>
        public float Size_Text
        {
            get { return _size_text; }
            set { if (_size_text != value) _size_text = value; }
        }
        private int _step_text;

        public int Step_Text
        {
            get { return _step_text; }
            set { if (_step_text != value) _step_text = value; }
        }

        /// <summary>
        /// The background color defaults to black; the text color below starts as Color.Empty.
        /// </summary>
        private System.Drawing.Color _colorfomdo = System.Drawing.Color.Black;

        public System.Drawing.Color ColorFondo
        {
            get { return _colorfomdo; }
            set { if (_colorfomdo != value) _colorfomdo = value; }
        }

        private Numerador.BotonDireccion _direction_text;

        public Numerador.BotonDireccion Direction_Text
        {
            get { return _direction_text; }
            set { if (_direction_text != value) _direction_text = value; }
        }

        /// <summary>
        /// The flag is stored alongside ColorFondo, and nothing here links the two.
        /// </summary>
        private bool _flag_fondo_texto;

        public bool Flag_Fondo_Texto
        {
            get {return _flag_fondo_texto ; }
            set { if (_flag_fondo_texto != value) _flag_fondo_texto = value; }
        }

        private bool _flag_size_fuente;

        public bool Flag_Size_Fuente
        {
            get { return _flag_size_fuente; }
            set { if (_flag_size_fuente != value) _flag_size_fuente = value; }
        }

        /// <summary>
        /// Color.Empty differs from black under the != comparison, so setting black replaces the
        /// empty value.
        /// </summary>
        private System.Drawing.Color _colorText = new System.Drawing.Color();

        public System.Drawing.Color ColorText
        {
            get { return _colorText; }
            set { if (_colorText != value) _colorText = value; }
        }
        private Numerador.AngleType _angulotext;

        public Numerador.AngleType AnguloText
        {
            get { return _angulotext; }
            set { if (_angulotext != value) _angulotext = value; }
        }

        }
}
