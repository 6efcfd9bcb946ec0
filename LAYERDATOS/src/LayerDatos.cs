/*
 * Holds the whole state of one layer as plain data: colour channel bytes, buffers, position and
 * size, fader, flag, angle, scale and timing values, a list of LayerEfectos entries, and one
 * instance of each effect class. Every public property is a get/set pair over a private field. Its
 * setter stores the value only when it differs from the current one, and it does no validation,
 * clamping or notification, so the result is the same as a plain assignment. There is no
 * constructor logic and no required call order. Field initializers supply the starting values, and
 * any property can be read or written at any time without locking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
  /// <summary>
  /// Formatter-based serialization such as BinaryFormatter writes every private field by name,
  /// including both buffers, the list and each effect object. Every type reached from here must
  /// also be serializable, or serializing a layer throws. On deserialization no constructor or
  /// field initializer runs, so values such as the 255 defaults come only from the stream. Renaming
  /// or retyping a private field breaks reading data written earlier.
  /// </summary>
  [Serializable]
    public class LayerDatos
    {
        /// <summary>
        /// Starts null; nothing here allocates it, and its length is never checked against Size_X
        /// or Size_Y.
        /// </summary>
        byte[] _buffer;
        /// <summary>
        /// A second, independent array that also starts null; writing Buffer never touches it and
        /// the reverse.
        /// </summary>
        byte[] _bufferwc;
        /// <summary>
        /// Only red, green and blue start at 255, so a new layer reads 255,255,255 on those
        /// channels, while _white and _whitecalido start at 0.
        /// </summary>
        byte _red = 255;
        byte _green = 255;
        byte _blue = 255;
        byte _white;
        byte _whitecalido;

        /// <summary>
        /// All int fields without an initializer start at 0, which is also what a reader gets
        /// before any setter runs.
        /// </summary>
        int _numero_layer;
        int _numero_boton;

        int _fadevalor;
        bool _flag_GiroDisplay;
        /// <summary>
        /// Float fields start at 0.0f; nothing here keeps them within a range or wraps angles.
        /// </summary>
        float _contargiroDisplay;

        int _size_X;
        int _size_Y;
        int _posicion_X;
        int _posicion_Y;

        bool _flag_Captura;
        /// <summary>
        /// Enum fields start at the enum's zero value, whether or not that value is a named member.
        /// </summary>
        Numerador.MixEfectType _typeBlend;
        Numerador.Effect_Type _typeEffect;

        bool _flag_AudioActive;
        bool _flag_AudioLayer;
        int _faderValueSetPoint;
        int _setPointAudio;
        int _fader_girofigura;

        bool _flag_timeSpeed;
        int _fader_Value;
        int _fader_Speed;

        /// <summary>
        /// 64-bit, unlike the int faders above; callers must narrow it themselves if they mix it
        /// with int values.
        /// </summary>
        long _faderVelocidad;

        Numerador.EfectRepeatType _typeEffectMap;
        Numerador.AngleType _anguloImage;
        int _fader_PosMapX;
        int _fader_PosMapY;
        int _fader_SizeScaleMapX;
        int _fader_SizeScaleMapY;
        bool _flag_GiroAnguloMap;
        bool _flag_CentrarGiroAnguloMap;
        int _fader_CantidadScaleEfectMap;
        bool _flag_Auto_Manual;
        bool _flag_GiroAngulo;
        bool _flag_GiroFigura;
        bool _flag_CentrarGiro;
        int _anguloMap;
        float _scaleXY;
        float _scaleMapX;
        float _gradosgirofigura;
        float _gradosfigura;
        int _sentidofigura;
        float _scaleMapY;
        float _posMapX;
        float _posMapY;
        float _contarAnguloMap;
        float _angulogirardisplay;
        int _cuenta_Speed_Efect;
        /// <summary>
        /// Starts at 0.0; it is a double while the other speed-like values here are int or long.
        /// </summary>
        double _startSpeed;
        long _elapsedtick;
        /// <summary>
        /// Both DateTime fields start at default(DateTime), that is DateTime.MinValue with Kind
        /// Unspecified, until a caller sets them.
        /// </summary>
        DateTime _centuryBegin;
        DateTime _currentDate;
        int _fadeValue;
        byte _faderBrillo;
        bool _flag_Init;
        bool _flag_Init1aj;
        bool _flag_Init2aj;
        bool _flag_ContarGiroAnguloMap;
        string _nombrelayer;
        /// <summary>
        /// default(Color) equals Color.Empty: IsEmpty is true and A, R, G and B are all 0, which is
        /// not the same as black.
        /// </summary>
        Color _color_RGB_Pick;

        /// <summary>
        /// Each layer gets its own empty list at construction. Through the setter it can be
        /// replaced by another list, shared with another layer, or set to null.
        /// </summary>
        List<LayerEfectos> _lyrefectos1 = new List<LayerEfectos>(); 
        
        //todos los efectos individuales
        EfxColor _layercolor = new EfxColor();
        /// <summary>
        /// Along with _layercolor above, each effect field is filled with a new instance when the
        /// layer is created, so every layer owns a separate object per effect type even if it never
        /// uses that effect.
        /// </summary>
        EfxGif _layergif = new EfxGif();
        EfxImagen _LayerImage = new EfxImagen();
        EfxChgd _LayerChgd = new EfxChgd();
        EfxEcualo _LayerEq = new EfxEcualo();
        EfxExplo _LayerExplo = new EfxExplo();
        EfxGusanos _LayerGusanos = new EfxGusanos();
        EfxLines _LayerLines = new EfxLines();
        EfxObjetosInOut _LayerObjetosInOut = new EfxObjetosInOut();
        EfxPing _LayerPings = new EfxPing();
        EfxPwm _LayerPwm = new EfxPwm();
        EfxRain _LayerRain = new EfxRain();
        EfxCaptura _lyrcaptura = new EfxCaptura();
        EfxScroll _LayerScroll = new EfxScroll();
        EfxSen _LayerSeno = new EfxSen();
        EfxShapes _LayerShapes = new EfxShapes();
        EfxSnake _LayerSnake = new EfxSnake();
        EfxText _LayerText = new EfxText();
        EfxNivelAudio _LayerNivelAudio = new EfxNivelAudio();
        EfxVideo _LayerVideo = new EfxVideo();
        EfxPetalos _LayerPetalos = new EfxPetalos();
        EfxHuracan _LayerHuracan = new EfxHuracan();
        EfxRadar _LayerRadar = new EfxRadar();
        EfxMosaico _Layermosaico = new EfxMosaico();
        EfxOrbita _layerorbita = new EfxOrbita();
        EfxFuego _LayerFuego = new EfxFuego();
        EfxRebotes _layerrebotes = new EfxRebotes();
        EfxEspacial _layerespacial = new EfxEspacial();
        EfxPlasma _layerplasma = new EfxPlasma();
        EfxVentilador _layerfan = new EfxVentilador();
        EfxDancer _layerdancer = new EfxDancer();
        EfxEstrellas _layerstarfield = new EfxEstrellas();
        EfxGotas _layergotas = new EfxGotas();
        EfxMetaBolas _layermetabolas = new EfxMetaBolas();
        EfxSatelite _layersatelite = new EfxSatelite();
        EfxRotacion _layerrotacion = new EfxRotacion();
        EfxObjetosZoom _layerobjetoszoom = new EfxObjetosZoom();
        EfxRelleno _layerrelleno = new EfxRelleno();
        EfxAjedrez _layerajedrez = new EfxAjedrez();



        /// <summary>
        /// The guard compares references, not contents. Assigning a different array with equal
        /// bytes replaces the stored reference, and reassigning the same array does nothing; either
        /// way the getter returns the live array, so callers writing into it change this layer's
        /// data directly.
        /// </summary>
        public byte[] Buffer
        {
            get { return _buffer; }
            set 
            {
                if (_buffer != value)
                {
                    _buffer = value;
                }
            }
        }
        /// <summary>
        /// Same reference semantics as Buffer: null is accepted, and the caller and this layer
        /// share the array after assignment.
        /// </summary>
        public byte[] Bufferwc
        {
            get { return _bufferwc; }
            set 
            {
                if (_bufferwc != value)
                {
                    _bufferwc = value;
                }
            }
        }

        /// <summary>
        /// A byte holds 0–255, so range is enforced only by the type. A caller who writes (byte)300
        /// in an unchecked context stores 44, because 300 − 256 = 44.
        /// </summary>
        public byte red
        {
            get { return _red; }
            set 
            {
                if (_red != value)
                {
                    _red = value;
                }
            }
        }
        /// <summary>
        /// Same byte rules as red; the default is 255.
        /// </summary>
        public byte green
        {
            get { return _green; }
            set
            {
                if (_green != value)
                {
                    _green = value;
                }
            }
        }
        /// <summary>
        /// Same byte rules as red; the default is 255.
        /// </summary>
        public byte blue
        {
            get { return _blue; }
            set
            {
                if (_blue != value)
                {
                    _blue = value;
                }
            }
        }
        /// <summary>
        /// Unlike red, green and blue, this channel starts at 0, so a new layer reads white = 0.
        /// </summary>
        public byte white
        {
            get { return _white; }
            set
            {
                if (_white != value)
                {
                    _white = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0 like white; it is independent of white, and setting one never adjusts the
        /// other.
        /// </summary>
        public byte whitecalido
        {
            get { return _whitecalido; }
            set
            {
                if (_whitecalido != value)
                {
                    _whitecalido = value;
                }
            }
        }
        /// <summary>
        /// Any int is stored, including negative values and values shared with another layer;
        /// nothing here enforces uniqueness.
        /// </summary>
        public int Numero_layer
        {
              get { return _numero_layer; }
              set 
              {
                  if (_numero_layer != value)
                  {
                      _numero_layer = value;
                  }
               }
        }
        /// <summary>
        /// Stored as given with no range check; the default is 0.
        /// </summary>
        public int Numero_boton
        {
            get { return _numero_boton; }
            set 
            {
                if (_numero_boton != value)
                {
                    _numero_boton = value;
                }
            }
        }
        /// <summary>
        /// FadeValor and FadeValue are two separate fields; writing one leaves the other unchanged.
        /// </summary>
        public int FadeValor
        {
            get { return _fadevalor; }
            set 
            {
                if (_fadevalor != value)
                {
                    _fadevalor = value;
                }
            }
        }
        /// <summary>
        /// Plain bool; nothing here links it to ContarGiroDisplay or AnguloGirarDisplay.
        /// </summary>
        public bool Flag_GiroDisplay
        {
            get { return _flag_GiroDisplay; }
            set 
            {
                if (_flag_GiroDisplay != value)
                {
                    _flag_GiroDisplay = value;
                }
            }
        }
        /// <summary>
        /// Float equality decides the guard. If 0.0f is stored and -0.0f is assigned, the two
        /// compare equal and +0.0f stays. NaN never equals itself, so assigning NaN always stores
        /// it.
        /// </summary>
        public float ContarGiroDisplay
        {
            get { return _contargiroDisplay; }
            set 
            {
                if (_contargiroDisplay != value)
                {
                    _contargiroDisplay = value;
                }
            }
        }
        /// <summary>
        /// Zero and negative sizes are accepted; nothing here checks them against the buffer
        /// lengths.
        /// </summary>
        public int Size_X
        {
            get { return _size_X; }
            set 
            {
                if (_size_X != value)
                {
                    _size_X = value;
                }
            }
        }
        /// <summary>
        /// Same rules as Size_X: any int, default 0.
        /// </summary>
        public int Size_Y
        {
            get { return _size_Y; }
            set 
            {
                if (_size_Y != value)
                {
                    _size_Y = value;
                }
            }
        }
        /// <summary>
        /// Any int, including negative or out-of-display positions; the default is 0.
        /// </summary>
        public int Posicion_X
        {
            get { return _posicion_X; }
            set 
            {
                if (_posicion_X != value)
                {
                    _posicion_X = value;
                }
            }
        }
        /// <summary>
        /// Same rules as Posicion_X.
        /// </summary>
        public int Posicion_Y
        {
            get { return _posicion_Y; }
            set 
            {
                if (_posicion_Y != value)
                {
                    _posicion_Y = value;
                }
            }
        }
        /// <summary>
        /// Independent of LayerCaptura: setting this flag neither creates nor clears the capture
        /// effect object.
        /// </summary>
        public bool Flag_Captura
        {
            get { return _flag_Captura; }
            set 
            {
                if (_flag_Captura != value)
                {
                    _flag_Captura = value;
                }
            }
        }
        /// <summary>
        /// No range check: an int cast to the enum type is stored even if it names no member.
        /// </summary>
        public Numerador.MixEfectType TypeBlend
        {
            get { return _typeBlend; }
            set 
            {
                if (_typeBlend != value)
                {
                    _typeBlend = value;
                }
            }
        }

        /// <summary>
        /// Layer-level value; each LayerEfectos entry keeps its own TypeEffect, and this one is
        /// never copied to or from the list.
        /// </summary>
        public Numerador.Effect_Type TypeEffect
        {
            get { return _typeEffect; }
            set
            {
                if (_typeEffect != value)
                {
                    _typeEffect = value;
                }
            }
        }

        /// <summary>
        /// Plain flag; setting it does not change Flag_AudioLayer or SetPointAudio.
        /// </summary>
        public bool Flag_AudioActive
        {
            get { return _flag_AudioActive; }
            set 
            {
                if (_flag_AudioActive != value)
                {
                    _flag_AudioActive = value;
                }
            }
        }

        /// <summary>
        /// Separate from Flag_AudioActive; both can be true or false in any combination.
        /// </summary>
        public bool Flag_AudioLayer
        {
            get { return _flag_AudioLayer; }
            set 
            {
                if (_flag_AudioLayer != value)
                {
                    _flag_AudioLayer = value;
                }
            }
        }
        /// <summary>
        /// Any int is stored; nothing here ties it to Fader_Value.
        /// </summary>
        public int FaderValueSetPoint
        {
            get { return _faderValueSetPoint; }
            set 
            {
                if (_faderValueSetPoint != value)
                {
                    _faderValueSetPoint = value;
                }
            }
        }

        /// <summary>
        /// Any int is stored, with a default of 0.
        /// </summary>
        public int SetPointAudio
        {
            get { return _setPointAudio; }
            set 
            {
                if (_setPointAudio != value)
                {
                    _setPointAudio = value;
                }
            }
        }

        /// <summary>
        /// An int fader, while GradosGiroFigura is a float; the two are not synchronised here.
        /// </summary>
        public int Fader_GiroFigura
        {
            get { return _fader_girofigura; }

            set
            {
                if (_fader_girofigura != value)
                {
                    _fader_girofigura = value;
                }
            }
        }


        /// <summary>
        /// Any int is stored without clamping.
        /// </summary>
        public int Fader_Value
        {
            get { return _fader_Value; }

            set
            {
                if (_fader_Value != value)
                {
                    _fader_Value= value;
                }
            }
        }

        /// <summary>
        /// Any int is stored, including 0 and negatives.
        /// </summary>
        public int Fader_Speed
        {
            get { return _fader_Speed; }

            set
            {
                if (_fader_Speed != value)
                {
                    _fader_Speed = value;
                }
            }
        }

        /// <summary>
        /// Separate from each LayerEfectos.FaderVelocidad; changing one does not update the others.
        /// </summary>
        public long FaderVelocidad
        {
            get { return _faderVelocidad; }

            set
            {
                if (_faderVelocidad != value)
                {
                    _faderVelocidad = value;
                }
            }
        }

        /// <summary>
        /// The getter hands out the live list, so Add or Remove by a caller change this layer
        /// without going through the setter. Assigning null is accepted, and later reads return
        /// null.
        /// </summary>
        public List<LayerEfectos> LyrEfectos1
        {
            get { return _lyrefectos1; }
            set 
            {
                if (_lyrefectos1 != value)
                {
                    _lyrefectos1 = value;
                }
            }
        }
        /// <summary>
        /// Same rule as the other enum properties: undefined values cast to the type are stored
        /// unchanged.
        /// </summary>
        public Numerador.EfectRepeatType TypeEffectMap
        {
            get { return _typeEffectMap; }
            set
            {
                if (_typeEffectMap != value)
                {
                    _typeEffectMap = value;
                }
            }
        }
        /// <summary>
        /// Stored as given; the default is the enum's zero value.
        /// </summary>
        public Numerador.AngleType AnguloImage
        {
            get { return _anguloImage; }
            set
            {
                if (_anguloImage != value)
                {
                    _anguloImage = value;
                }
            }
        }
        /// <summary>
        /// Any int; the float PosMapX is a separate field and is not derived from this one here.
        /// </summary>
        public int Fader_PosMapX
        {
            get { return _fader_PosMapX; }

            set
            {
                if (_fader_PosMapX != value)
                {
                    _fader_PosMapX = value;
                }
            }
        }
        /// <summary>
        /// Any int; independent of PosMapY.
        /// </summary>
        public int Fader_PosMapY
        {
            get { return _fader_PosMapY; }

            set
            {
                if (_fader_PosMapY != value)
                {
                    _fader_PosMapY = value;
                }
            }
        }
        /// <summary>
        /// Any int; ScaleMapX is kept separately and not computed from it here.
        /// </summary>
        public int Fader_SizeScaleMapX
        {
            get { return _fader_SizeScaleMapX; }

            set
            {
                if (_fader_SizeScaleMapX != value)
                {
                    _fader_SizeScaleMapX = value;
                }
            }
        }
        /// <summary>
        /// Any int; independent of ScaleMapY.
        /// </summary>
        public int Fader_SizeScaleMapY
        {
            get { return _fader_SizeScaleMapY; }

            set
            {
                if (_fader_SizeScaleMapY != value)
                {
                    _fader_SizeScaleMapY = value;
                }
            }
        }
        /// <summary>
        /// Plain flag with no link to Flag_ContarGiroAnguloMap or ContarAnguloMap in this class.
        /// </summary>
        public bool Flag_GiroAnguloMap
        {
            get { return _flag_GiroAnguloMap; }

            set
            {
                if (_flag_GiroAnguloMap != value)
                {
                    _flag_GiroAnguloMap = value;
                }
            }
        }
        /// <summary>
        /// Plain flag; default false.
        /// </summary>
        public bool Flag_CentrarGiroAnguloMap
        {
            get { return _flag_CentrarGiroAnguloMap; }

            set
            {
                if (_flag_CentrarGiroAnguloMap != value)
                {
                    _flag_CentrarGiroAnguloMap = value;
                }
            }
        }
        /// <summary>
        /// Any int is stored, with a default of 0.
        /// </summary>
        public int Fader_CantidadScaleEfectMap
        {
            get { return _fader_CantidadScaleEfectMap; }

            set
            {
                if (_fader_CantidadScaleEfectMap != value)
                {
                    _fader_CantidadScaleEfectMap = value;
                }
            }
        }
        /// <summary>
        /// Bool default false; nothing here switches it automatically.
        /// </summary>
        public bool Flag_Auto_Manual
        {
            get { return _flag_Auto_Manual; }

            set
            {
                if (_flag_Auto_Manual != value)
                {
                    _flag_Auto_Manual = value;
                }
            }
        }
        /// <summary>
        /// Independent of Flag_GiroAnguloMap and Flag_GiroFigura.
        /// </summary>
        public bool Flag_GiroAngulo
        {
            get { return _flag_GiroAngulo; }

            set
            {
                if (_flag_GiroAngulo != value)
                {
                    _flag_GiroAngulo = value;
                }
            }
        }
        /// <summary>
        /// Plain flag; default false.
        /// </summary>
        public bool Flag_GiroFigura
        {
            get { return _flag_GiroFigura; }

            set
            {
                if (_flag_GiroFigura != value)
                {
                    _flag_GiroFigura = value;
                }
            }
        }
        /// <summary>
        /// Independent of Flag_CentrarGiroAnguloMap.
        /// </summary>
        public bool Flag_CentrarGiro
        {
            get { return _flag_CentrarGiro; }

            set
            {
                if (_flag_CentrarGiro != value)
                {
                    _flag_CentrarGiro = value;
                }
            }
        }
        /// <summary>
        /// An int, while ContarAnguloMap is a float; values are not wrapped to any range.
        /// </summary>
        public int AnguloMap
        {
            get { return _anguloMap; }

            set
            {
                if (_anguloMap != value)
                {
                    _anguloMap = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0.0f, not 1.0f, so a layer that never sets it reads a scale of zero.
        /// </summary>
        public float ScaleXY
        {
            get { return _scaleXY; }

            set
            {
                if (_scaleXY != value)
                {
                    _scaleXY = value;
                }
            }
        }
        /// <summary>
        /// Float default 0.0f; the same NaN and -0.0f guard rules as ContarGiroDisplay apply.
        /// </summary>
        public float ScaleMapX
        {
            get { return _scaleMapX; }

            set
            {
                if (_scaleMapX != value)
                {
                    _scaleMapX = value;
                }
            }
        }
        /// <summary>
        /// Float with no wrapping, so values beyond 360 or below 0 are stored unchanged.
        /// </summary>
        public float GradosGiroFigura
        {
            get { return _gradosgirofigura; }

            set
            {
                if (_gradosgirofigura != value)
                {
                    _gradosgirofigura = value;
                }
            }
        }
        /// <summary>
        /// Same float rules as GradosGiroFigura.
        /// </summary>
        public float GradosFigura
        {
            get { return _gradosfigura; }

            set
            {
                if (_gradosfigura != value)
                {
                    _gradosfigura = value;
                }
            }
        }
        /// <summary>
        /// Any int is stored, with nothing limiting it to particular values.
        /// </summary>
        public int SentidoFigura
        {
            get { return _sentidofigura; }

            set
            {
                if (_sentidofigura != value)
                {
                    _sentidofigura = value;
                }
            }
        }
        /// <summary>
        /// Float default 0.0f, like ScaleMapX.
        /// </summary>
        public float ScaleMapY
        {
            get { return _scaleMapY; }

            set
            {
                if (_scaleMapY != value)
                {
                    _scaleMapY = value;
                }
            }
        }
        /// <summary>
        /// Float with no bounds check.
        /// </summary>
        public float PosMapX
        {
            get { return _posMapX; }

            set
            {
                if (_posMapX != value)
                {
                    _posMapX = value;
                }
            }
        }
        /// <summary>
        /// Float with no bounds check.
        /// </summary>
        public float PosMapY
        {
            get { return _posMapY; }

            set
            {
                if (_posMapY != value)
                {
                    _posMapY = value;
                }
            }
        }
        /// <summary>
        /// Float; nothing here resets or wraps it.
        /// </summary>
        public float ContarAnguloMap
        {
            get { return _contarAnguloMap; }

            set
            {
                if (_contarAnguloMap != value)
                {
                    _contarAnguloMap = value;
                }
            }
        }
        /// <summary>
        /// Float with no wrapping, so large accumulated values are kept as is.
        /// </summary>
        public float AnguloGirarDisplay
        {
            get { return _angulogirardisplay; }

            set
            {
                if (_angulogirardisplay != value)
                {
                    _angulogirardisplay = value;
                }
            }
        }
        
        /// <summary>
        /// Any int; nothing here increments or resets it.
        /// </summary>
        public int Cuenta_Speed_Efect
        {
            get { return _cuenta_Speed_Efect; }

            set
            {
                if (_cuenta_Speed_Efect != value)
                {
                    _cuenta_Speed_Efect = value;
                }
            }
        }


        /// <summary>
        /// Double guard: assigning NaN always stores it, since NaN compares unequal to everything,
        /// itself included.
        /// </summary>
        public double StartSpeed
        {
            get { return _startSpeed; }

            set
            {
                if (_startSpeed != value)
                {
                    _startSpeed = value;
                }
            }
        }
        /// <summary>
        /// A long with no link to centuryBegin or currentDate inside this class.
        /// </summary>
        public long elapsedTicks
        {
            get { return _elapsedtick; }
            set 
            {
                if (_elapsedtick != value)
                {
                    _elapsedtick = value;
                }
            }
        }
        /// <summary>
        /// DateTime inequality compares ticks only, ignoring Kind. Assigning a value with the same
        /// ticks but a different Kind is skipped, so the old Kind stays.
        /// </summary>
        public DateTime centuryBegin
        {
            get { return _centuryBegin; }
            set
            {
                if (_centuryBegin != value)
                {
                    _centuryBegin = value;
                }
            }
        }
        /// <summary>
        /// Same tick-only guard as centuryBegin.
        /// </summary>
        public DateTime currentDate
        {
            get { return _currentDate; }
            set
            {
                if (_currentDate != value)
                {
                    _currentDate = value;
                }
            }
        }



        /// <summary>
        /// Distinct from FadeValor; both are ints starting at 0.
        /// </summary>
        public int FadeValue
        {
            get { return _fadeValue; }

            set
            {
                if (_fadeValue != value)
                {
                    _fadeValue = value;
                }
            }
        }
        /// <summary>
        /// Byte range 0–255, enforced only by the type, so callers casting larger ints get the low
        /// eight bits.
        /// </summary>
        public byte FaderBrillo
        {
            get { return _faderBrillo; }

            set
            {
                if (_faderBrillo!= value)
                {
                    _faderBrillo = value;
                }
            }
        }


        /// <summary>
        /// Plain flag; setting it does not change StartSpeed or elapsedTicks.
        /// </summary>
        public Boolean Flag_timeSpeed
        {
            get { return _flag_timeSpeed; }

            set
            {
                if (_flag_timeSpeed != value)
                {
                    _flag_timeSpeed = value;
                }
            }
        }

        /// <summary>
        /// Layer-level flag, separate from the Flag_Init of every LayerEfectos in LyrEfectos1.
        /// </summary>
        public Boolean Flag_Init
        {
            get { return _flag_Init; }

            set
            {
                if (_flag_Init != value)
                {
                    _flag_Init = value;
                }
            }
        }
        /// <summary>
        /// Independent of Flag_Init and Flag_Init2Aj.
        /// </summary>
        public Boolean Flag_Init1Aj
        {
            get { return _flag_Init1aj; }

            set
            {
                if (_flag_Init1aj != value)
                {
                    _flag_Init1aj = value;
                }
            }
        }
        /// <summary>
        /// Independent of Flag_Init and Flag_Init1Aj.
        /// </summary>
        public Boolean Flag_Init2Aj
        {
            get { return _flag_Init2aj; }

            set
            {
                if (_flag_Init2aj != value)
                {
                    _flag_Init2aj = value;
                }
            }
        }

        /// <summary>
        /// Plain flag, default false.
        /// </summary>
        public Boolean Flag_ContarGiroAnguloMap
        {
            get { return _flag_ContarGiroAnguloMap; }

            set
            {
                if (_flag_ContarGiroAnguloMap != value)
                {
                    _flag_ContarGiroAnguloMap = value;
                }
            }
        }

        /// <summary>
        /// The string guard compares contents ordinally, so case differs ("A" vs "a"). It starts
        /// null, and null or empty strings are accepted.
        /// </summary>
        public string NombreLayer
        {
            get { return _nombrelayer; }

            set
            {
                if (_nombrelayer != value)
                {
                    _nombrelayer = value;
                }
            }
        }
        

        /// <summary>
        /// The getter returns the layer's live effect object, so changes made through it need no
        /// setter call. The setter swaps in another instance or null, and the previous one is no
        /// longer referenced by this layer.
        /// </summary>
        public EfxColor LayerColor
        {
            get { return _layercolor; }

            set
            {
                if (_layercolor != value)
                {
                    _layercolor = value;
                }
            }
        }
        /// <summary>
        /// Same ownership rules as LayerColor: the getter exposes the live instance, and null is
        /// accepted.
        /// </summary>
        public EfxGif LayerGif
        {
            get { return _layergif; }

            set
            {
                if (_layergif != value)
                {
                    _layergif = value;
                }
            }
        }
        /// <summary>
        /// Live instance; replacing it drops this layer's reference to the old one.
        /// </summary>
        public EfxImagen LayerImage
        {
            get { return _LayerImage; }

            set
            {
                if (_LayerImage != value)
                {
                    _LayerImage = value;
                }
            }
        }
        public EfxChgd LayerChgd
        {
            get { return _LayerChgd; }

            set
            {
                if (_LayerChgd != value)
                {
                    _LayerChgd = value;
                }
            }
        }
        public EfxEcualo LayerEq
        {
            get { return _LayerEq; }

            set
            {
                if (_LayerEq != value)
                {
                    _LayerEq = value;
                }
            }
        }
        public EfxExplo LayerExplo
        {
            get { return _LayerExplo; }

            set
            {
                if (_LayerExplo != value)
                {
                    _LayerExplo = value;
                }
            }
        }
        
        public EfxGusanos LayerGusanos
        {
            get { return _LayerGusanos; }

            set
            {
                if (_LayerGusanos != value)
                {
                    _LayerGusanos = value;
                }
            }
        }
        public EfxLines LayerLines
        {
            get { return _LayerLines; }

            set
            {
                if (_LayerLines != value)
                {
                    _LayerLines = value;
                }
            }
        }

        /// <summary>
        /// Same live-reference behaviour as the other effect properties.
        /// </summary>
        public EfxObjetosInOut LayerObjetosInOut
        {
            get { return _LayerObjetosInOut; }

            set
            {
                if (_LayerObjetosInOut != value)
                {
                    _LayerObjetosInOut = value;
                }
            }
        }
        public EfxPing LayerPings
        {
            get { return _LayerPings; }

            set
            {
                if (_LayerPings != value)
                {
                    _LayerPings = value;
                }
            }
        }
        public EfxPwm LayerPWM
        {
            get { return _LayerPwm; }

            set
            {
                if (_LayerPwm != value)
                {
                    _LayerPwm = value;
                }
            }
        }

        public EfxRain LayerRain
        {
            get { return _LayerRain; }

            set
            {
                if (_LayerRain != value)
                {
                    _LayerRain = value;
                }
            }
        }
        /// <summary>
        /// Separate from Flag_Captura; replacing this object does not change that flag.
        /// </summary>
        public EfxCaptura LayerCaptura
        {
            get { return _lyrcaptura; }

            set
            {
                if (_lyrcaptura != value)
                {
                    _lyrcaptura= value;
                }
            }
        }
        public EfxScroll LayerScroll
        {
            get { return _LayerScroll; }

            set
            {
                if (_LayerScroll != value)
                {
                    _LayerScroll = value;
                }
            }
        }
        public EfxSen LayerSeno
        {
            get { return _LayerSeno; }

            set
            {
                if (_LayerSeno != value)
                {
                    _LayerSeno = value;
                }
            }
        }
        public EfxShapes LayerShapes
        {
            get { return _LayerShapes; }

            set
            {
                if (_LayerShapes != value)
                {
                    _LayerShapes = value;
                }
            }
        }
        public EfxSnake LayerSnake
        {
            get { return _LayerSnake; }

            set
            {
                if (_LayerSnake != value)
                {
                    _LayerSnake = value;
                }
            }
        }

        /// <summary>
        /// Live instance, with null accepted like every effect property.
        /// </summary>
        public EfxText LayerText
        {
            get { return _LayerText; }

            set
            {
                if (_LayerText != value)
                {
                    _LayerText= value;
                }
            }
        }
        public EfxNivelAudio LayerNivelAudio
        {
            get { return _LayerNivelAudio; }

            set
            {
                if (_LayerNivelAudio != value)
                {
                    _LayerNivelAudio= value;
                }
            }
        }
        /// <summary>
        /// Same ownership rules; assigning one instance to two layers makes them share it.
        /// </summary>
        public EfxVideo LayerVideo
        {
            get { return _LayerVideo; }

            set
            {
                if (_LayerVideo != value)
                {
                    _LayerVideo = value;
                }
            }
        }
       

        public EfxPetalos LayerPetalos
        {
            get { return _LayerPetalos; }

            set
            {
                if (_LayerPetalos != value)
                {
                    _LayerPetalos= value;
                }
            }
        }

        public EfxHuracan LayerHuracan
        {
            get { return _LayerHuracan; }

            set
            {
                if (_LayerHuracan != value)
                {
                    _LayerHuracan = value;
                }
            }
        }

        public EfxRadar LayerRadar
        {
            get { return _LayerRadar; }

            set
            {
                if (_LayerRadar != value)
                {
                    _LayerRadar = value;
                }
            }
        }


        /// <summary>
        /// Live instance; the default is a new object per layer.
        /// </summary>
        public EfxMosaico LayerMosaico
        {
            get { return _Layermosaico; }

            set
            {
                if (_Layermosaico != value)
                {
                    _Layermosaico = value;
                }
            }
        }
        
        public EfxOrbita LayerOrbita
        {
            get { return _layerorbita; }

            set
            {
                if (_layerorbita != value)
                {
                    _layerorbita = value;
                }
            }
        }

        public EfxFuego LayerFuego
        {
            get { return _LayerFuego; }

            set
            {
                if (_LayerFuego != value)
                {
                    _LayerFuego = value;
                }
            }
        }


        public EfxRebotes LayerRebotes
        {
            get { return _layerrebotes; }

            set
            {
                if (_layerrebotes != value)
                {
                    _layerrebotes = value;
                }
            }
        }

        public EfxEspacial LayerEspacial
        {
            get { return _layerespacial; }

            set
            {
                if (_layerespacial != value)
                {
                    _layerespacial = value;
                }
            }
        }
        
        public EfxPlasma LayerPlasma
        {
            get { return _layerplasma; }

            set
            {
                if (_layerplasma != value)
                {
                    _layerplasma = value;
                }
            }
        }


        /// <summary>
        /// Live instance; null accepted.
        /// </summary>
        public EfxVentilador LayerFan
        {
            get { return _layerfan; }

            set
            {
                if (_layerfan != value)
                {
                    _layerfan= value;
                }
            }
        }

        public EfxDancer LayerDancer
        {
            get { return _layerdancer; }

            set
            {
                if (_layerdancer != value)
                {
                    _layerdancer = value;
                }
            }
        }

        /// <summary>
        /// Same live-reference behaviour as LayerColor.
        /// </summary>
        public EfxEstrellas LayerStarField
        {
            get { return _layerstarfield; }

            set
            {
                if (_layerstarfield != value)
                {
                    _layerstarfield= value;
                }
            }
        }

        public EfxGotas LayerGotas
        {
            get { return _layergotas; }

            set
            {
                if (_layergotas != value)
                {
                    _layergotas = value;
                }
            }
        }

        public EfxMetaBolas LayerMetaBolas
        {
            get { return _layermetabolas; }

            set
            {
                if (_layermetabolas != value)
                {
                    _layermetabolas= value;
                }
            }
        }

        public EfxSatelite LayerSatelite
        {
            get { return _layersatelite; }

            set
            {
                if (_layersatelite != value)
                {
                    _layersatelite= value;
                }
            }
        }

        public EfxRotacion LayerRotacion
        {
            get { return _layerrotacion; }

            set
            {
                if (_layerrotacion != value)
                {
                    _layerrotacion = value;
                }
            }
        }

        public EfxObjetosZoom LayerObjetoZoom
        {
            get { return _layerobjetoszoom; }

            set
            {
                if (_layerobjetoszoom != value)
                {
                    _layerobjetoszoom = value;
                }
            }
        }

        public EfxRelleno LayerRelleno
        {
            get { return _layerrelleno; }

            set
            {
                if (_layerrelleno != value)
                {
                    _layerrelleno = value;
                }
            }
        }

        /// <summary>
        /// Same behaviour as the other effect properties: live instance, replaceable, and null
        /// accepted.
        /// </summary>
        public EfxAjedrez LayerAjedrez
        {
            get { return _layerajedrez; }

            set
            {
                if (_layerajedrez != value)
                {
                    _layerajedrez = value;
                }
            }
        }

        /// <summary>
        /// Color equality also compares how the colour was made. Color.Red and Color.FromArgb(255,
        /// 255, 0, 0) are unequal, so assigning the second replaces the first even though the ARGB
        /// values match.
        /// </summary>
        public Color Color_RGB_Pick
        {
            get { return _color_RGB_Pick ; }

            set
            {
                if (_color_RGB_Pick!= value)
                {
                    _color_RGB_Pick = value;
                }
            }
        }
    }
}
