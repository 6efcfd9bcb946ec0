/*
 * Holds the state of one layer as a serializable bag of properties: two raw byte buffers, colour
 * channel bytes, counters, flags, timing values, mapping parameters, a list of LayerEfectos and
 * one object for each of many Efx types. The class has no methods beyond property accessors. Every
 * setter compares the incoming value with its backing field and assigns only when they differ,
 * raising no event, so a write has the same visible result as a plain assignment. Reference-typed
 * members such as the buffers and the list are handed out as the stored reference, so callers that
 * mutate what a getter returns change this layer's state directly. No setter checks ranges or
 * depends on the order of calls.
 */
using System;
using System.Collections.Generic;

namespace LAYERDATOS
{
    /// <summary>
    /// Marking the type serializable lets formatter-based serialization capture all private backing
    /// fields, including the nested Efx objects, the list and the Color. Every type held in a
    /// non-null field must then be serializable too, or serializing a layer throws. On
    /// formatter-based deserialization no constructor or field initializer runs, so the defaults
    /// written below (255 for the channels, fresh Efx objects) apply only to instances created with
    /// new; deserialized values come from the stream.
    /// </summary>
    [System.Serializable]
    public class LayerDatosAj
    {
        /// <summary>
        /// Starts as null because there is no initializer, so readers must handle a null Buffer on
        /// a fresh layer. The field keeps the caller's array itself, not a copy. Whoever assigned
        /// it and every later reader share one array, and writing an element through Buffer changes
        /// it for all of them.
        /// </summary>
        private byte[] _buffer;
        public byte[] Buffer
        {
            get { return this._buffer; }
            set
            {
                // For arrays, != compares references, not contents. Assigning a different array
                // with identical bytes still replaces the field, while assigning the same array
                // again does nothing. Null is stored as given.
                if (this._buffer != value) { this._buffer = value; }
            }
        }

        /// <summary>
        /// A separate field from _buffer, also null by default and shared by reference in the same
        /// way. Nothing in this class keeps the two arrays the same length or in step, so a caller
        /// that resizes one must handle the other itself.
        /// </summary>
        private byte[] _bufferwc;
        public byte[] Bufferwc
        {
            get { return this._bufferwc; }
            set
            {
                if (this._bufferwc != value) { this._bufferwc = value; }
            }
        }

        /// <summary>
        /// red, green and blue all start at 255, the top of the byte range, while white and
        /// whitecalido start at 0. A new layer therefore begins with those three channels at full
        /// value and the other two off. Because the type is byte, a caller converting from int must
        /// cast or clamp first: an unchecked cast of 300 stores 44, since 300 minus 256 is 44.
        /// </summary>
        private byte _red = 255;
        public byte red
        {
            get { return this._red; }
            set
            {
                // The inequality guard before assignment recurs in every setter of the class. With
                // no change notification it only skips a redundant write of an equal value, so it
                // does not change the outcome of any assignment.
                if (this._red != value) { this._red = value; }
            }
        }

        private byte _green = 255;
        public byte green
        {
            get { return this._green; }
            set
            {
                if (this._green != value) { this._green = value; }
            }
        }

        private byte _blue = 255;
        public byte blue
        {
            get { return this._blue; }
            set
            {
                if (this._blue != value) { this._blue = value; }
            }
        }

        /// <summary>
        /// Defaults to 0, unlike the three channels above. A caller resetting a layer to its
        /// initial look has to restore 255 for red, green and blue and 0 here and for whitecalido.
        /// </summary>
        private byte _white = 0;
        public byte white
        {
            get { return this._white; }
            set
            {
                if (this._white != value) { this._white = value; }
            }
        }

        /// <summary>
        /// Same byte range and zero default as white. The two are independent fields, and nothing
        /// here derives one from the other.
        /// </summary>
        private byte _whitecalido = 0;
        public byte whitecalido
        {
            get { return this._whitecalido; }
            set
            {
                if (this._whitecalido != value) { this._whitecalido = value; }
            }
        }

        /// <summary>
        /// An int with no range check, so negative numbers are accepted and stored. Both
        /// Numero_layer and Numero_boton below start at 0, so a fresh layer cannot be told apart
        /// from one explicitly numbered 0 by these values alone.
        /// </summary>
        private int _numero_layer = 0;
        public int Numero_layer
        {
            get { return this._numero_layer; }
            set
            {
                if (this._numero_layer != value) { this._numero_layer = value; }
            }
        }

        private int _numero_boton = 0;
        public int Numero_boton
        {
            get { return this._numero_boton; }
            set
            {
                if (this._numero_boton != value) { this._numero_boton = value; }
            }
        }
        /// <summary>
        /// Has no initializer and so starts at 0. It is a separate field from _fadeValue further
        /// down: FadeValor and FadeValue can hold different numbers, and writing one leaves the
        /// other unchanged.
        /// </summary>
        private int _fadevalor;
        public int FadeValor
        {
            get { return this._fadevalor; }
            set
            {
                if (this._fadevalor != value) { this._fadevalor = value; }
            }
        }
        /// <summary>
        /// Starts false. It is stored independently of ContarGiroDisplay and AnguloGirarDisplay, so
        /// setting it does not reset or start either value.
        /// </summary>
        private bool _flag_GiroDisplay = false;
        public bool Flag_GiroDisplay
        {
            get { return this._flag_GiroDisplay; }
            set
            {
                if (this._flag_GiroDisplay != value) { this._flag_GiroDisplay = value; }
            }
        }

        /// <summary>
        /// For floats the setter's != treats NaN as unequal to everything, NaN included, so
        /// assigning NaN always writes. Any other value equal to the stored one is skipped. Starts
        /// at 0 like the other explicitly initialised floats.
        /// </summary>
        private float _contargiroDisplay = 0;
        public float ContarGiroDisplay
        {
            get { return this._contargiroDisplay; }
            set
            {
                if (this._contargiroDisplay != value) { this._contargiroDisplay = value; }
            }
        }
        
        /// <summary>
        /// Size_X and Size_Y have no initializer and so start at 0. There is no validation, so a
        /// zero or negative size passes through. Any code that divides by these values must check
        /// for zero itself.
        /// </summary>
        private int _size_X;
        public int Size_X
        {
            get { return this._size_X; }
            set
            {
                if (this._size_X != value) { this._size_X = value; }
            }
        }

        private int _size_Y;
        public int Size_Y
        {
            get { return this._size_Y; }
            set
            {
                if (this._size_Y != value) { this._size_Y = value; }
            }
        }

        /// <summary>
        /// Posicion_X and Posicion_Y start at 0 and accept any int, negative values included. They
        /// are unrelated to the float PosMapX and PosMapY fields further down.
        /// </summary>
        private int _posicion_X = 0;
        public int Posicion_X
        {
            get { return this._posicion_X; }
            set
            {
                if (this._posicion_X != value) { this._posicion_X = value; }
            }
        }
        
        private int _posicion_Y = 0;
        public int Posicion_Y
        {
            get { return this._posicion_Y; }
            set
            {
                if (this._posicion_Y != value) { this._posicion_Y = value; }
            }
        }

        /// <summary>
        /// Starts false and is stored independently of LayerCaptura. Toggling it neither creates
        /// nor clears that object, and replacing the object does not change this flag.
        /// </summary>
        private bool _flag_Captura = false;
        public bool Flag_Captura
        {
            get { return this._flag_Captura; }
            set
            {
                if (this._flag_Captura != value) { this._flag_Captura = value; }
            }
        }

        /// <summary>
        /// No initializer, so the field holds the enum's zero value: the Numerador.MixEfectType
        /// member whose underlying value is 0, or an unnamed value if no member has 0. The same
        /// applies to _typeEffect, _typeEffectMap and _anguloImage.
        /// </summary>
        private Numerador.MixEfectType _typeBlend;
        public Numerador.MixEfectType TypeBlend
        {
            get { return this._typeBlend; }
            set
            {
                if (this._typeBlend != value) { this._typeBlend = value; }
            }
        }

        /// <summary>
        /// Unrelated to _typeBlend. Both can be set independently, and nothing here checks that a
        /// given combination of the two is meaningful.
        /// </summary>
        private Numerador.Effect_Type _typeEffect;
        public Numerador.Effect_Type TypeEffect
        {
            get { return this._typeEffect; }
            set
            {
                if (this._typeEffect != value) { this._typeEffect = value; }
            }
        }

        /// <summary>
        /// Flag_AudioActive and Flag_AudioLayer are two separate flags, both false on a new layer.
        /// Setting one never changes the other.
        /// </summary>
        private bool _flag_AudioActive = false;
        public bool Flag_AudioActive
        {
            get { return this._flag_AudioActive; }
            set
            {
                if (this._flag_AudioActive != value) { this._flag_AudioActive = value; }
            }
        }

        private bool _flag_AudioLayer = false;
        public bool Flag_AudioLayer
        {
            get { return this._flag_AudioLayer; }
            set
            {
                if (this._flag_AudioLayer != value) { this._flag_AudioLayer = value; }
            }
        }

        /// <summary>
        /// FaderValueSetPoint and SetPointAudio are plain ints starting at 0 with no link to
        /// Fader_Value or FadeValue. Any relationship between a setpoint and a current value has to
        /// be kept by callers.
        /// </summary>
        private int _faderValueSetPoint = 0;
        public int FaderValueSetPoint
        {
            get { return this._faderValueSetPoint; }
            set
            {
                if (this._faderValueSetPoint != value) { this._faderValueSetPoint = value;}
            }
        }

        private int _setPointAudio = 0;
        public int SetPointAudio
        {
            get { return this._setPointAudio; }
            set
            {
                if (this._setPointAudio != value) { this._setPointAudio = value; }
            }
        }

        /// <summary>
        /// Starts at 0. It is stored separately from the float GradosGiroFigura and the bool
        /// Flag_GiroFigura.
        /// </summary>
        private int _fader_girofigura = 0;
        public int Fader_GiroFigura
        {
            get { return this._fader_girofigura; }
            set
            {
                if (this._fader_girofigura != value) { this._fader_girofigura = value; }
            }
        }

        /// <summary>
        /// No initializer, so 0 on a new layer. The setter is the same guarded assignment written
        /// on one line.
        /// </summary>
        private int _fader_Value;
        public int Fader_Value
        {
            get { return this._fader_Value; }
            set{if (this._fader_Value != value) { this._fader_Value = value; }}
        }

        /// <summary>
        /// Starts at 0 and is an int, while FaderVelocidad below is a long. Assigning
        /// FaderVelocidad to this property needs an explicit cast, and values outside the int range
        /// would be truncated.
        /// </summary>
        private int _fader_Speed;
        public int Fader_Speed
        {
            get { return this._fader_Speed; }
            set { if (this._fader_Speed != value) { this._fader_Speed = value; } }
        }

        /// <summary>
        /// A long initialised to 0 with no bound. It shares nothing with Fader_Speed.
        /// </summary>
        private long _faderVelocidad = 0;
        public long FaderVelocidad
        {
            get { return this._faderVelocidad; }
            set { if (this._faderVelocidad != value) { this._faderVelocidad = value; } }
        }

        //OTROS DATOS
        private List<LayerEfectos> _lyrefectos1 = new List<LayerEfectos>();
        /// <summary>
        /// Starts as an empty list owned by this instance, and the getter returns that same list,
        /// so Add and Remove through LyrEfectos1 change this layer. The setter replaces the
        /// reference rather than copying it, so after an assignment the layer and the caller share
        /// one list. A null stored here makes later LyrEfectos1.Add calls throw
        /// NullReferenceException. Duplicate entries are allowed because nothing checks them.
        /// </summary>
        public List<LayerEfectos> LyrEfectos1
        {
            get { return this._lyrefectos1; }
            set
            {
                if (this._lyrefectos1 != value)
                { this._lyrefectos1 = value; }
            }
        }

        /// <summary>
        /// DATOS DE MAPPING
        /// </summary>

        private Numerador.EfectRepeatType _typeEffectMap;
        /// <summary>
        /// No initializer, so the enum's zero value until assigned. It is independent of
        /// TypeEffect, which uses a different enum type.
        /// </summary>
        public Numerador.EfectRepeatType TypeEffectMap
        {
            get { return this._typeEffectMap; }
            set
            {
                if (this._typeEffectMap != value) { this._typeEffectMap = value; }
            }
        }

        /// <summary>
        /// Zero-valued enum by default. It is stored separately from the int AnguloMap and the
        /// float ContarAnguloMap, and nothing converts between them.
        /// </summary>
        private Numerador.AngleType _anguloImage;
        public Numerador.AngleType AnguloImage
        {
            get { return this._anguloImage; }
            set
            {
                if (this._anguloImage != value) { this._anguloImage = value; }
            }
        }
        

        /// <summary>
        /// The int Fader_PosMapX and the float PosMapX below are separate fields. Nothing in this
        /// class converts between them, so updating one leaves the other at its old value. The Y
        /// pair and the scale pairs follow the same rule.
        /// </summary>
        private int _fader_PosMapX;
        public int Fader_PosMapX
        {
            get { return this._fader_PosMapX; }
            set
            {
                if (this._fader_PosMapX != value) { this._fader_PosMapX = value; }
            }
        }
       

        /// <summary>
        /// Starts at 0 like Fader_PosMapX, with no clamping in either direction.
        /// </summary>
        private int _fader_PosMapY;
        public int Fader_PosMapY
        {
            get { return this._fader_PosMapY; }
            set
            {
                if (this._fader_PosMapY != value) { this._fader_PosMapY = value; }
            }
        }
        

        /// <summary>
        /// An int starting at 0. It is distinct from the float ScaleMapX, which also starts at 0.
        /// </summary>
        private int _fader_SizeScaleMapX;
        public int Fader_SizeScaleMapX
        {
            get { return this._fader_SizeScaleMapX; }
            set
            {
                if (this._fader_SizeScaleMapX != value) { this._fader_SizeScaleMapX = value; }
            }
        }
        

        /// <summary>
        /// Same as the X counterpart, and independent of it. Setting X does not mirror into Y, and
        /// ScaleXY is not derived from either.
        /// </summary>
        private int _fader_SizeScaleMapY;
        public int Fader_SizeScaleMapY
        {
            get { return this._fader_SizeScaleMapY; }
            set
            {
                if (this._fader_SizeScaleMapY != value) { this._fader_SizeScaleMapY = value; }
            }
        }
        

        /// <summary>
        /// Starts false. It is separate from Flag_GiroAngulo and Flag_ContarGiroAnguloMap, so each
        /// of the three flags must be set on its own.
        /// </summary>
        private bool _flag_GiroAnguloMap = false;
        public bool Flag_GiroAnguloMap
        {
            get { return this._flag_GiroAnguloMap; }
            set
            {
                if (this._flag_GiroAnguloMap != value) { this._flag_GiroAnguloMap = value; }
            }
        }
        

        /// <summary>
        /// Independent of Flag_CentrarGiro further down, and both start false.
        /// </summary>
        private bool _flag_CentrarGiroAnguloMap = false;
        public bool Flag_CentrarGiroAnguloMap
        {
            get { return this._flag_CentrarGiroAnguloMap; }
            set
            {
                if (this._flag_CentrarGiroAnguloMap != value) { this._flag_CentrarGiroAnguloMap = value; }
            }
        }
        
        /// <summary>
        /// An int starting at 0 with no range enforced, so negative amounts are accepted.
        /// </summary>
        private int _fader_CantidadScaleEfectMap;
        public int Fader_CantidadScaleEfectMap
        {
            get { return this._fader_CantidadScaleEfectMap; }
            set
            {
                if (this._fader_CantidadScaleEfectMap != value) { this._fader_CantidadScaleEfectMap = value; }
            }
        }
       

        /// <summary>
        /// A single bool, so it can express exactly two states. A new layer starts with false.
        /// </summary>
        private bool _flag_Auto_Manual = false;
        public bool Flag_Auto_Manual
        {
            get { return this._flag_Auto_Manual; }
            set
            {
                if (this._flag_Auto_Manual != value) { this._flag_Auto_Manual = value; }
            }
        }

        /// <summary>
        /// Flag_GiroAngulo, Flag_GiroFigura and Flag_CentrarGiro are three separate bools, all
        /// false by default. Nothing here prevents them from being true at the same time.
        /// </summary>
        private bool _flag_GiroAngulo = false;
        public bool Flag_GiroAngulo
        {
            get { return this._flag_GiroAngulo; }
            set
            {
                if (this._flag_GiroAngulo != value) { this._flag_GiroAngulo = value; }
            }
        }

        private bool _flag_GiroFigura = false;
        public bool Flag_GiroFigura
        {
            get { return this._flag_GiroFigura; }
            set
            {
                if (this._flag_GiroFigura != value) { this._flag_GiroFigura = value; }
            }
        }

        private bool _flag_CentrarGiro = false;
        public bool Flag_CentrarGiro
        {
            get { return this._flag_CentrarGiro; }
            set
            {
                if (this._flag_CentrarGiro != value) { this._flag_CentrarGiro = value; }
            }
        }

        /// <summary>
        /// Stored as given, with no wrapping or clamping: 370 stays 370 and -10 stays -10. Any
        /// normalisation has to happen in the caller.
        /// </summary>
        private int _anguloMap = 0;
        public int AnguloMap
        {
            get { return this._anguloMap; }
            set
            {
                if (this._anguloMap != value) { this._anguloMap = value; }
            }
        }

        /// <summary>
        /// Has no initializer but still starts at 0f, the same value ScaleMapX and ScaleMapY
        /// receive explicitly. ScaleXY is not computed from those two.
        /// </summary>
        private float _scaleXY;
        public float ScaleXY
        {
            get { return this._scaleXY; }
            set
            {
                if (this._scaleXY != value) { this._scaleXY = value; }
            }
        }

        private float _scaleMapX = 0.0f;
        public float ScaleMapX
        {
            get { return this._scaleMapX; }
            set
            {
                if (this._scaleMapX != value) { this._scaleMapX = value; }
            }
        }

        /// <summary>
        /// GradosGiroFigura and GradosFigura are separate floats, both starting at 0f. Writing one
        /// does not update the other.
        /// </summary>
        private float _gradosgirofigura = 0.0f;
        public float GradosGiroFigura
        {
            get { return this._gradosgirofigura; }
            set
            {
                if (this._gradosgirofigura != value) { this._gradosgirofigura = value; }
            }
        }

        private float _gradosfigura = 0.0f;
        public float GradosFigura
        {
            get { return this._gradosfigura; }
            set
            {
                if (this._gradosfigura != value) { this._gradosfigura = value; }
            }
        }

        /// <summary>
        /// An int starting at 0 with no restriction to particular values. Any value, such as 5 or
        /// -3, is stored as is.
        /// </summary>
        private int _sentidofigura = 0;
        public int SentidoFigura
        {
            get { return this._sentidofigura; }
            set
            {
                if (this._sentidofigura != value) { this._sentidofigura = value; }
            }
        }

        private float _scaleMapY = 0.0f;
        public float ScaleMapY
        {
            get { return this._scaleMapY; }
            set
            {
                if (this._scaleMapY != value) { this._scaleMapY = value; }
            }
        }

        /// <summary>
        /// PosMapX and PosMapY start at 0f and are independent of the int Fader_PosMapX and
        /// Fader_PosMapY above.
        /// </summary>
        private float _posMapX = 0.0f;
        public float PosMapX
        {
            get { return this._posMapX; }
            set
            {
                if (this._posMapX != value) { this._posMapX = value; }
            }
        }

        private float _posMapY = 0.0f;
        public float PosMapY
        {
            get { return this._posMapY; }
            set
            {
                if (this._posMapY != value) { this._posMapY = value; }
            }
        }

        /// <summary>
        /// A float starting at 0 with no wrapping. Repeated additions by a caller keep growing it,
        /// and float precision coarsens as its magnitude rises.
        /// </summary>
        private float _contarAnguloMap = 0;
        public float ContarAnguloMap
        {
            get { return this._contarAnguloMap; }
            set
            {
                if (this._contarAnguloMap != value) { this._contarAnguloMap = value; }
            }
        }
        

        /// <summary>
        /// Starts at 0 and is stored separately from ContarGiroDisplay and Flag_GiroDisplay.
        /// </summary>
        private float _angulogirardisplay = 0;
        public float AnguloGirarDisplay
        {
            get { return this._angulogirardisplay; }
            set
            {
                if (this._angulogirardisplay != value) { this._angulogirardisplay = value; }
            }
        }

        /// <summary>
        /// An int counter starting at 0 that the setter never checks. If callers increment it, the
        /// default unchecked context wraps 2147483647 + 1 to -2147483648.
        /// </summary>
        private int _cuenta_Speed_Efect = 0;
        public int Cuenta_Speed_Efect
        {
            get { return this._cuenta_Speed_Efect; }
            set
            {
                if (this._cuenta_Speed_Efect != value) { this._cuenta_Speed_Efect = value; }
            }
        }

        /// <summary>
        /// A double starting at 0. The setter's != uses exact floating-point comparison, so values
        /// that differ only in the last bit still count as a change.
        /// </summary>
        private double _startSpeed = 0;
        public double StartSpeed
        {
            get { return this._startSpeed; }
            set { if (this._startSpeed != value) { this._startSpeed = value; } }
        }

        /// <summary>
        /// A long starting at 0 with no link to centuryBegin or currentDate. Any tick arithmetic
        /// between them is done outside this class.
        /// </summary>
        private long _elapsedtick = 0;
        public long elapsedTicks
        {
            get { return this._elapsedtick; }
            set { if (this._elapsedtick != value) { this._elapsedtick = value; } }
        }

        /// <summary>
        /// No initializer, so the field holds DateTime.MinValue on a new layer. DateTime !=
        /// compares ticks only, so a value that differs just in Kind counts as equal. In that case
        /// the setter keeps the old value along with its Kind.
        /// </summary>
        private DateTime _centuryBegin;
        public DateTime centuryBegin
        {
            get { return this._centuryBegin; }
            set
            {
                if (this._centuryBegin != value) { this._centuryBegin = value; }
            }
        }

        /// <summary>
        /// Same defaults and comparison rule as centuryBegin. The two fields are independent, so
        /// their difference is only meaningful once both have been assigned.
        /// </summary>
        private DateTime _currentDate;
        public DateTime currentDate
        {
            get { return this._currentDate; }
            set
            {
                if (this._currentDate != value) { this._currentDate = value; }
            }
        }

        /// <summary>
        /// Separate from _fadevalor above, despite the similar name. Both start at 0, and neither
        /// setter touches the other field.
        /// </summary>
        private int _fadeValue;
        public int FadeValue
        {
            get { return this._fadeValue; }
            set
            {
                if (this._fadeValue != value)
                {
                    this._fadeValue = value;
                }
            }
        }

        /// <summary>
        /// A byte starting at 0, unlike red, green and blue, which start at 255. Values are limited
        /// to 0 to 255 by the type.
        /// </summary>
        private byte _faderBrillo;
        public byte FaderBrillo
        {
            get { return this._faderBrillo; }
            set { if (this._faderBrillo != value) { this._faderBrillo = value; } }
        }


        /// <summary>
        /// Flag_Init, Flag_Init1Aj and Flag_Init2Aj are three independent bools, all false on a new
        /// layer. Nothing here sets them or orders them; callers decide when each becomes true.
        /// </summary>
        private bool _flag_Init = false;
        public bool Flag_Init
        {
            get { return _flag_Init; }
            set { if (this._flag_Init != value) { this._flag_Init = value; } }
        }

        private bool _flag_Init1aj = false;
        public bool Flag_Init1Aj
        {
            get { return _flag_Init1aj; }
            set { if (this._flag_Init1aj != value) { this._flag_Init1aj = value; } }
        }

        private bool _flag_Init2aj = false;
        public bool Flag_Init2Aj
        {
            get { return _flag_Init2aj; }
            set { if (this._flag_Init2aj != value) { this._flag_Init2aj = value; } }
        }

        /// <summary>
        /// Starts false. It is distinct from Flag_GiroAnguloMap and does not reset ContarAnguloMap
        /// when changed.
        /// </summary>
        private bool _flag_ContarGiroAnguloMap = false;
        public bool Flag_ContarGiroAnguloMap
        {
            get { return this._flag_ContarGiroAnguloMap; }
            set
            {
                if (this._flag_ContarGiroAnguloMap != value) { this._flag_ContarGiroAnguloMap = value; }
            }
        }
        /// <summary>
        /// Null until assigned. For strings != compares contents, so assigning an equal string from
        /// a different instance keeps the stored instance and skips the write.
        /// </summary>
        private string _nombrelayer;
        public string NombreLayer
        {
            get { return this._nombrelayer; }
            set
            {
                if (this._nombrelayer != value)
                {
                    this._nombrelayer = value;
                }
            }
        }
        /// <summary>
        /// A new EfxColor is created for every LayerDatosAj, so a freshly constructed layer never
        /// starts with a null LayerColor. Each Efx-typed member below is also created in its own
        /// field initializer, so constructing one layer allocates one object per Efx type whether
        /// or not that effect is ever used.
        /// </summary>
        private EfxColor _layercolor = new EfxColor();
        public EfxColor LayerColor
        {
            get
            {
                return this._layercolor;
            }
            set
            {
                if (this._layercolor != value)
                {
                    this._layercolor = value;
                }
            }
        }

        /// <summary>
        /// Created per instance like LayerColor. The setter replaces the stored object with the one
        /// given instead of copying its data.
        /// </summary>
        private EfxGif _layergif = new EfxGif();
        public EfxGif LayerGif
        {
            get
            {
                return this._layergif;
            }
            set
            {
                if (this._layergif != value)
                {
                    this._layergif = value;
                }
            }
        }

        /// <summary>
        /// Created per layer. Replacing LayerImage has no effect on Buffer or Bufferwc, which are
        /// separate fields.
        /// </summary>
        private EfxImagen _LayerImage = new EfxImagen();
        public EfxImagen LayerImage
        {
            get
            {
                return this._LayerImage;
            }
            set
            {
                if (this._LayerImage != value)
                {
                    this._LayerImage = value;
                }
            }
        }

        private EfxChgd _LayerChgd = new EfxChgd();
        public EfxChgd LayerChgd
        {
            get
            {
                return this._LayerChgd;
            }
            set
            {
                if (this._LayerChgd != value)
                {
                    this._LayerChgd = value;
                }
            }
        }
        
        /// <summary>
        /// Created eagerly with the rest. It is stored independently of the audio flags and
        /// setpoints above, and nothing links their values.
        /// </summary>
        private EfxEcualo _LayerEq = new EfxEcualo();
        public EfxEcualo LayerEq
        {
            get
            {
                return this._LayerEq;
            }
            set
            {
                if (this._LayerEq != value)
                {
                    this._LayerEq = value;
                }
            }
        }
        

        private EfxExplo _LayerExplo = new EfxExplo();
        public EfxExplo LayerExplo
        {
            get
            {
                return this._LayerExplo;
            }
            set
            {
                if (this._LayerExplo != value)
                {
                    this._LayerExplo = value;
                }
            }
        }

        private EfxGusanos _LayerGusanos = new EfxGusanos();
        public EfxGusanos LayerGusanos
        {
            get
            {
                return this._LayerGusanos;
            }
            set
            {
                if (this._LayerGusanos != value)
                {
                    this._LayerGusanos = value;
                }
            }
        }

        private EfxLines _LayerLines = new EfxLines();
        public EfxLines LayerLines
        {
            get
            {
                return this._LayerLines;
            }
            set
            {
                if (this._LayerLines != value)
                {
                    this._LayerLines = value;
                }
            }
        }

        private EfxObjetosInOut _LayerObjetosInOut = new EfxObjetosInOut();
        public EfxObjetosInOut LayerObjetosInOut
        {
            get
            {
                return this._LayerObjetosInOut;
            }
            set
            {
                if (this._LayerObjetosInOut != value)
                {
                    this._LayerObjetosInOut = value;
                }
            }
        }

        /// <summary>
        /// Created per instance. Each Efx member has its own field, so replacing one effect object
        /// never disturbs another.
        /// </summary>
        private EfxPing _LayerPings = new EfxPing();
        public EfxPing LayerPings
        {
            get
            {
                return this._LayerPings;
            }
            set
            {
                if (this._LayerPings != value)
                {
                    this._LayerPings = value;
                }
            }
        }

        private EfxPwm _LayerPwm = new EfxPwm();
        public EfxPwm LayerPWM
        {
            get
            {
                return this._LayerPwm;
            }
            set
            {
                if (this._LayerPwm != value)
                {
                    this._LayerPwm = value;
                }
            }
        }
        

        private EfxRain _LayerRain = new EfxRain();
        public EfxRain LayerRain
        {
            get
            {
                return this._LayerRain;
            }
            set
            {
                if (this._LayerRain != value)
                {
                    this._LayerRain = value;
                }
            }
        }
        

        /// <summary>
        /// Created per instance and independent of Flag_Captura, so a layer always has a
        /// LayerCaptura object even while that flag is false.
        /// </summary>
        private EfxCaptura _lyrcaptura = new EfxCaptura();
        public EfxCaptura LayerCaptura
        {
            get
            {
                return this._lyrcaptura;
            }
            set
            {
                if (this._lyrcaptura != value)
                {
                    this._lyrcaptura = value;
                }
            }
        }
        
        private EfxScroll _LayerScroll = new EfxScroll();
        public EfxScroll LayerScroll
        {
            get
            {
                return this._LayerScroll;
            }
            set
            {
                if (this._LayerScroll != value)
                {
                    this._LayerScroll = value;
                }
            }
        }
        

        private EfxSen _LayerSeno = new EfxSen();
        public EfxSen LayerSeno
        {
            get
            {
                return this._LayerSeno;
            }
            set
            {
                if (this._LayerSeno != value)
                {
                    this._LayerSeno = value;
                }
            }
        }

        private EfxShapes _LayerShapes = new EfxShapes();
        public EfxShapes LayerShapes
        {
            get
            {
                return this._LayerShapes;
            }
            set
            {
                if (this._LayerShapes != value)
                {
                    this._LayerShapes = value;
                }
            }
        }

        private EfxSnake _LayerSnake = new EfxSnake();
        public EfxSnake LayerSnake
        {
            get
            {
                return this._LayerSnake;
            }
            set
            {
                if (this._LayerSnake != value)
                {
                    this._LayerSnake = value;
                }
            }
        }

        private EfxText _LayerText = new EfxText();
        public EfxText LayerText
        {
            get
            {
                return this._LayerText;
            }
            set
            {
                if (this._LayerText != value)
                {
                    this._LayerText = value;
                }
            }
        }

        /// <summary>
        /// Created per layer. It is stored separately from Flag_AudioActive, Flag_AudioLayer and
        /// SetPointAudio, and none of those setters touches it.
        /// </summary>
        private EfxNivelAudio _LayerNivelAudio = new EfxNivelAudio();
        public EfxNivelAudio LayerNivelAudio
        {
            get
            {
                return this._LayerNivelAudio;
            }
            set
            {
                if (this._LayerNivelAudio != value)
                {
                    this._LayerNivelAudio = value;
                }
            }
        }


        private EfxVideo _LayerVideo = new EfxVideo();
        public EfxVideo LayerVideo
        {
            get
            {
                return this._LayerVideo;
            }
            set
            {
                if (this._LayerVideo != value)
                {
                    this._LayerVideo = value;
                }
            }
        }

        private EfxPetalos _LayerPetalos = new EfxPetalos();
        public EfxPetalos LayerPetalos
        {
            get
            {
                return this._LayerPetalos;
            }
            set
            {
                if (this._LayerPetalos != value)
                {
                    this._LayerPetalos = value;
                }
            }
        }


        private EfxHuracan _LayerHuracan = new EfxHuracan();
        public EfxHuracan LayerHuracan
        {
            get
            {
                return this._LayerHuracan;
            }
            set
            {
                if (this._LayerHuracan != value)
                {
                    this._LayerHuracan = value;
                }
            }
        }

        private EfxRadar _LayerRadar = new EfxRadar();
        public EfxRadar LayerRadar
        {
            get
            {
                return this._LayerRadar;
            }
            set
            {
                if (this._LayerRadar != value)
                {
                    this._LayerRadar = value;
                }
            }
        }

        /// <summary>
        /// Created per layer, like every Efx member from LayerColor down to LayerRelleno.
        /// </summary>
        private EfxMosaico _Layermosaico = new EfxMosaico();
        public EfxMosaico LayerMosaico
        {
            get
            {
                return this._Layermosaico;
            }
            set
            {
                if (this._Layermosaico != value)
                {
                    this._Layermosaico = value;
                }
            }
        }

        private EfxOrbita _layerorbita = new EfxOrbita();
        public EfxOrbita LayerOrbita
        {
            get
            {
                return this._layerorbita;
            }
            set
            {
                if (this._layerorbita != value)
                {
                    this._layerorbita = value;
                }
            }
        }

        private EfxFuego _LayerFuego = new EfxFuego();
        public EfxFuego LayerFuego
        {
            get
            {
                return this._LayerFuego;
            }
            set
            {
                if (this._LayerFuego != value)
                {
                    this._LayerFuego = value;
                }
            }
        }

        private EfxRebotes _layerrebotes = new EfxRebotes();
        public EfxRebotes LayerRebotes
        {
            get
            {
                return this._layerrebotes;
            }
            set
            {
                if (this._layerrebotes != value)
                {
                    this._layerrebotes = value;
                }
            }
        }

        private EfxEspacial _layerespacial = new EfxEspacial();
        public EfxEspacial LayerEspacial
        {
            get
            {
                return this._layerespacial;
            }
            set
            {
                if (this._layerespacial != value)
                {
                    this._layerespacial = value;
                }
            }
        }

        private EfxPlasma _layerplasma = new EfxPlasma();
        public EfxPlasma LayerPlasma
        {
            get
            {
                return this._layerplasma;
            }
            set
            {
                if (this._layerplasma != value)
                {
                    this._layerplasma = value;
                }
            }
        }

        private EfxVentilador _layerfan = new EfxVentilador();
        public EfxVentilador LayerFan
        {
            get
            {
                return this._layerfan;
            }
            set
            {
                if (this._layerfan != value)
                {
                    this._layerfan = value;
                }
            }
        }

        private EfxDancer _layerdancer = new EfxDancer();
        public EfxDancer LayerDancer
        {
            get
            {
                return this._layerdancer;
            }
            set
            {
                if (this._layerdancer != value)
                {
                    this._layerdancer = value;
                }
            }
        }

        /// <summary>
        /// The property name LayerStarField differs from the EfxEstrellas type and from the field
        /// name, so searches by property name and by type name find different text.
        /// </summary>
        private EfxEstrellas _layerstarfield = new EfxEstrellas();
        public EfxEstrellas LayerStarField
        {
            get
            {
                return this._layerstarfield;
            }
            set
            {
                if (this._layerstarfield != value)
                {
                    this._layerstarfield = value;
                }
            }
        }

        private EfxGotas _layergotas = new EfxGotas();
        public EfxGotas LayerGotas
        {
            get
            {
                return this._layergotas;
            }
            set
            {
                if (this._layergotas != value)
                {
                    this._layergotas = value;
                }
            }
        }

        private EfxMetaBolas _layermetabolas = new EfxMetaBolas();
        public EfxMetaBolas LayerMetaBolas
        {
            get
            {
                return this._layermetabolas;
            }
            set
            {
                if (this._layermetabolas != value)
                {
                    this._layermetabolas = value;
                }
            }
        }

        private EfxSatelite _layersatelite = new EfxSatelite();
        public EfxSatelite LayerSatelite
        {
            get
            {
                return this._layersatelite;
            }
            set
            {
                if (this._layersatelite != value)
                {
                    this._layersatelite = value;
                }
            }
        }

        private EfxRotacion _layerrotacion = new EfxRotacion();
        public EfxRotacion LayerRotacion
        {
            get
            {
                return this._layerrotacion;
            }
            set
            {
                if (this._layerrotacion != value)
                {
                    this._layerrotacion = value;
                }
            }
        }

        /// <summary>
        /// The property is named LayerObjetoZoom while its type is EfxObjetosZoom, so serialized
        /// field names and property names do not line up here either.
        /// </summary>
        private EfxObjetosZoom _layerobjetoszoom = new EfxObjetosZoom();
        public EfxObjetosZoom LayerObjetoZoom
        {
            get
            {
                return this._layerobjetoszoom;
            }
            set
            {
                if (this._layerobjetoszoom != value)
                {
                    this._layerobjetoszoom = value;
                }
            }
        }

        /// <summary>
        /// The last Efx member created per instance. Its property follows the same guarded-replace
        /// pattern as the others.
        /// </summary>
        private EfxRelleno _layerrelleno = new EfxRelleno();

            public EfxRelleno LayerRelleno
            {
                get
                {
                    return this._layerrelleno;
                }
                set
                {
                    if (this._layerrelleno != value)
                    {
                        this._layerrelleno = value;
                    }
                }
            }

        /// <summary>
        /// Starts false and stands apart from StartSpeed, elapsedTicks and the DateTime fields.
        /// Setting it records a choice but neither starts nor resets any of those values.
        /// </summary>
        private bool _flag_timeSpeed = false;
        public bool Flag_timeSpeed
        {
            get { return this._flag_timeSpeed; }
            set
            {
                if (this._flag_timeSpeed != value) { this._flag_timeSpeed = value; }
            }
        }

        /// <summary>
        /// new System.Drawing.Color() is the default struct value, which equals Color.Empty: A, R,
        /// G and B are all 0 and IsEmpty is true. It is not linked to the red, green and blue bytes
        /// above.
        /// </summary>
        private System.Drawing.Color _color_RGB_Pick = new System.Drawing.Color();
        public System.Drawing.Color Color_RGB_Pick
        {
            get { return this._color_RGB_Pick; }
            set
            {
                // Color equality also compares name and known-colour state, not only ARGB.
                // Color.Black and Color.FromArgb(255, 0, 0, 0) therefore count as unequal, and the
                // setter replaces one with the other even though both describe the same pixel
                // value.
                if (this._color_RGB_Pick != value) { this._color_RGB_Pick = value; }
            }
        }
    }
}
