/*
 * Holds the program's named constants as nested enums inside one static class, so other code
 * reaches them as Numerador.X without creating an instance. Most enums are numbered from zero in
 * declaration order. A few set explicit values: these line up with MIDI status bytes, mark a
 * byte-sized sentinel, or leave gaps in a numbering range. The class has no methods or state, so
 * the meaning lives in member order and in the explicit values.
 */
using System.Drawing;

namespace LAYERDATOS
{
    public static class Numerador
    {
        /// <summary>
        /// Values 8 to 14 are the MIDI channel-message kinds as they appear in the high four bits
        /// of a status byte. Shifting one left by four gives the channel-zero status, for example
        /// NoteOn 9 times 16 equals 144.
        /// </summary>
        public enum Midicomando { NoteOff = 8, NoteOn = 9, NoteAfterTouch = 10, Controller = 11, ProgramChange = 12, ChannelPressure = 13, PitchBend = 14 };
        
        public enum Orientacion { XDIR, YDIR};
        public enum TypeForm { MinMaxS, MaxMinS, MinMaxMinS, MaxMinMaxS, MaxMaxMinT, Fade ,Mix};
        /// <summary>
        /// These are full status bytes for channel zero: 128 is NoteOff 8 shifted by four, 144 is
        /// NoteOn 9 shifted by four, and 176 is Controller 11 shifted by four.
        /// </summary>
        public enum MidiTypeComando { BtnOff = 128, BtnOn = 144, FaderOn = 176};
        /// <summary>
        /// Members share values, so DWN equals LEFT (1) and UP equals RIGHT (-1). Comparisons
        /// cannot tell the pair apart, and ToString or parsing of 1 or -1 returns only one of the
        /// two names.
        /// </summary>
        public enum Shift { DWN = 1, UP = -1, LEFT = 1, RIGHT = -1 };
        public enum ChipType { DMXmono, DMX512, VINTAGERCL, WS2811, WS2811A, WS2812, WS2812B, WS2812S, WS2813, WS2815, WS2818, TM1803, TM1804, TM1809, TM1812, UCS1903, UCS1904, SM16703, UCS5603, UCS2904, APA109, SK6812, SK6818, TM1814, WS2814, UCS8904, WS2805, UCS2905,
                               DM412, DM514, UCS2903, SM16716, MY9231, GM1913, LB1903, LPD8806, TM1572, APA106, SM16709, INK1003, TM1809Inv, WS2904, TM1913, WS2905, SK9822, Infinity, SM16704,
                               NETWORK, WS2801, APA102, WS2803, P9813, GS8206, UCS1906, UCS1912, LPD6803, MY9931, NO_CHIP, SPI, Azul_Envidrado, Verde_Envidrado, DINAMICO };
        /// <summary>
        /// The numeric values differ from ChipType's, for example WS2811 is 1 here but 3 in
        /// ChipType, so casting between the two through int does not map by name. The sentinel none
        /// is pinned at 255, so the whole set still fits in a byte.
        /// </summary>
        public enum ChipTypeApp { DMX512, WS2811, WS2812B, UCS2904, APA109, SK6812, SK6818, TM1814, WS2814, UCS8904, none = 255 };
        
        /// <summary>
        /// Sixteen members are laid out as four rotations times four mirror variants. A member's
        /// value is the rotation index times four plus the mirror index, for example Normal90 is 4
        /// and EspejoH180 is 8 plus 2, which is 10.
        /// </summary>
        public enum AngleType { Normal0, EspejoV0, EspejoH0, EspejoHV0, Normal90, EspejoV90, EspejoH90, EspejoHV90, Normal180, EspejoV180, EspejoH180, EspejoHV180, Normal270, EspejoV270, EspejoH270, EspejoHV270 };
        public enum BotonDireccion { Abajo, Arriba, Derecha, Izquierda, ArribaDer, AbajoDer, ArribaIzq, AbajaIzq, CuadroDentro, CuadroFuera, RectDentro, RectFuera,
                                     CirculoDentro, CirculoFuera, DiamanteDentro, DiamanteFuera, CorazonDentro, CorazonFuera, CruzDentro, CruzFuera,
                                     HorLinDentro, HorlinFuera, VerLinDentro, VerLinFuera, CircDentroFuera };

        public enum TypeTresd { Normal, Tresdx, Tresdy, Tresdxy };
        public enum TypeInout { Normal, dentro, fuera }
        public enum OutType { Simple, Cuadruple }
        public enum TypeDrawObjet { Cuadro, Rectangulo, Circulo, Fader, FaderHor ,Perilla, Dere, Izq, Arriba, Abajo,Etiqueta}
        public enum FaderMove { MasteBrillo, FaderLR}
        public enum EsquinaPixel { ArribaIzq, ArribaDer, AbajoIzq, AbajoDer };
        /// <summary>
        /// Declaring int as the underlying type matches the default. Because values follow
        /// declaration order, inserting a member anywhere but before Undefined shifts every later
        /// value.
        /// </summary>
        public enum CombinacionType : int { RGB, RBG, GBR, GRB, BGR, BRG, WB, RGBW, RBGW, GBRW, GRBW, BGRW, BRGW, WRGB, WRBG, WGBR,
                                                     WGRB, WBGR, WBRG, RGWB, RBWG, GBWR, GRWB, BGWR, BRWG, RGBUV, RBGUV,
                                                     GBRUV, GRBUV, BGRUV, BRGUV, RGBWY, RBGWY, GBRWY, GRBWY, BGRWY, BRGWY, RGBYW, RBGYW, GBRYW, GRBYW, BGRYW, BRGYW, Undefined };

        /// <summary>
        /// The order differs from CombinacionType, which puts GBR before GRB, and this set has no
        /// WB. For example GRB is 2 here but 3 there, so values are not interchangeable by cast.
        /// </summary>
        public enum CombinacionTypeRGBApp { RGB, RBG, GRB,GBR, BRG, BGR, RGBW, RBGW, GRBW, GBRW, BRGW, BGRW, WRGB, WRBG, WGBR, WGRB, WBGR, WBRG, RGBUV, RBGUV, GRBUV, GBRUV, BRGUV, BGRUV };
        
        public enum Effect_Type
        {
            Color, CargarGif, CargarImagen, ColorChange, ColorsFade,
            Scroll, Rain, CapturarPantalla, RunningText, SnakeColor,
            Senoide, Pongs, EQ, Explosion, Lineas, 
            Video, Objetos, Gusanos, ObjetosInOut, Petalos,
            Huracan, Radar, Mosaico, Orbitando, Fuego, 
            Espacial, Plasma, Ventilador, Estrellas, Gotas, 
            MetaBolas, Satelite, Rotacion,Acercamiento, Relleno, Ajedrez  ,Baila,Rebotes ,NivelAudio     
        };
        public enum MixEfectType
        { 
            Arriba, MagicoIzq, MagicoDer, MagicoInvIzq, MagicoInvDer, Especial, Progresivo,
            Promedio, Mezcla, Resta, Mixmin, Mixmax, Multiplicar, RestaIzq,
            RestaDer, And, Nand, Or, Nor, Xor, Nxor ,Ajedrezmix, None
        };
        
        public enum Effect_TypeMosaico
        {
            Scrl1,Scrl2,Scrl3,Scrl4,Scrl5,Scrl6,Scrl7,Scrl8,Scrl9,Scrl10,Scrl11,Scrl12,Scrl13,Scrl14,Scrl15,Scrl16,
            Obj1, Obj2, Obj3, Obj4, Obj5, Obj6, Obj7, Obj8
        };
        
        public enum EfectRepeatType { Ninguno, Tile, TileFlipX, TileFlipY, TileFlipXY };
        /// <summary>
        /// This enum has the same members as EsquinaPixel, but it is a separate type, so moving a
        /// value between the two needs an explicit cast.
        /// </summary>
        public enum EsquinaPixelZ { ArribaIzq, ArribaDer, AbajoIzq, AbajoDer };
        public enum InicioPixelZ { Adelante, Atras };
        
        public enum ParcheoTypeFigura { Normal, Circulorelleno, Circulolineas, Circulocontorno, Diagonal }
        public enum TypeImagenBtns
        {
            BtnNormalNegro,
            BtnVerde,
            BtnRojo,
            BtnAzul,
            /// <summary>
            /// The explicit 8 leaves values 4 through 7 without names, and the fader images that
            /// follow continue from 9 to 12.
            /// </summary>
            BtnAzClaro = 8,
            IzqFaderWite,
            DerFaderWhite,
            IzqFaderGreen,
            DerFaderGreen
        };
        public enum FiguraType { Rectangulo, FillRectangulo, Circulo, FillCirculo, Linea, Cruz, Estrella, FillEstrella, Corazon, FillCorazon, Diamante, FillDiamante, Texto, Triangulos }
        public enum CodigoBtnGral { CodeBtnBlackOut, CodeBtnMuteMaster, CodeBtnApagar, CodeBtnPlayCue, CodeBtnStrobe, CodeBtnLeftDisplay, CodeBtnRightDisplay, CodeBtnCapasMidi }
        public enum CodigoFaderGral { CodeFaderMasterBrillo, CodeFaderMasterBalance, CodeFaderMasterVolMic, CodeFaderSpeed1, CodeFaderSpeed2 }
        
        public enum PixelesPosition { Init, End };
        
        public enum ConexionPixelType { LineaSimple, LineaSnake, ColumnaSimple, ColumnaSnake };
        
        public enum LoadLibrary { File1, File2, File3, File4, File5, File6, File7, File8, File9, File10, File11, File12, File13, File14,
                                    File15,File16,File17,File18,File19,File20 };
        public enum No_Slider {Slider1, Slider2, Slider3, Slider4, Slider5, Slider6 }
        public enum FaderType
        {
            Fader1,
            Fader2,
            Fader3,
            Fader4,
            Fader5,
            Fader6,
            Fader7,
            Fader8,
            Fader9,
            Fader10,
            Fader11,
            fader12
        };
        public enum EfectosPruebaType
        {
            Color,
            RunningColor,
        };
        public enum FrecuenciaChip
        {
            F800KHZ,
            F400KHZ
        };

        public enum FuncionMoverRobotica
        {
            Manual,
            Seno,
            Pulso,
            Circulo
        };
        //dmx
        public enum FuncionesRoboticas
        {
            /// <summary>
            /// Numbering starts at Pan 10 and runs up by one to WCali 33.
            /// </summary>
            Pan=10,
            Tilt,
            PFine,
            TFine,
            Color,
            ColRot,
            Gobo,
            GRot,
            RotG,
            Iris,
            Shutter,
            Frost,
            Focus,
            Prisma,
            RotPri,
            Veloz,
            Lamp,
            Zoom,
            Dimmer,
            Smoke,
            Filtro,
            RGB,
            WPuro,
            WCali,
            /// <summary>
            /// Libre is pinned at 35, so 34 has no name, and the members after it continue from
            /// Reset 36 upward.
            /// </summary>
            Libre = 35,
            Reset,
            R,G,B
            ,Auto
            ,Motor
            ,AMBAR, UV, PAN_Inv, TILT_Inv, HRR_RR_AR, Path_Sel, Path_Pos, N_C_BACK_VOL, LASER, EFF_MIN_MAX, COL_MIN_MAX, MATRIX, PWM, GRB, RGB_MINIMOS
        }
        
    }
}
