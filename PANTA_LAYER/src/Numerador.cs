using System;
using System.Drawing;

namespace PANTA_LAYER
{
    /// <summary>
    /// Nested enums here are stored by their numeric value when serialized, so reordering or
    /// inserting members changes what saved data means.
    /// </summary>
    [Serializable]
    public static class Numerador
    {


        /// <summary>
        /// Enumeracion Datos tipo de rotaciones en los efectos
        /// </summary>
        public enum AngleType { Normal0, EspejoV0, EspejoH0, EspejoHV0, Normal90, EspejoV90, EspejoH90, EspejoHV90, Normal180, EspejoV180, EspejoH180, EspejoHV180, Normal270, EspejoV270, EspejoH270, EspejoHV270 }
        /// <summary>
        /// File1 is 0, so FileN maps to the integer N-1.
        /// </summary>
        public enum LoadLibrary { File1, File2, File3, File4, File5, File6, File7, File8, File9, File10, File11, File12, File13, File14, File15, File16, File17, File18, File19, File20 }

        /// <summary>
        /// Enumeradores para el tipo de Orientacion
        /// </summary>
        public enum Orientacion { XDIR, YDIR }
        /// <summary>
        /// Enumeracion de Direcciones para Scroll
        /// </summary>
        public enum Shift { DWN = (int)1, UP = (int)-1, LEFT = (int)1, RIGHT = (int)-1 }


        /// <summary>
        /// Enumeardor tipo de chip utilizados
        /// </summary>
        public enum ChipType
        {
            /// <summary>
            /// Members are numbered from 0 in order; add new chips at the end to keep stored values
            /// stable.
            /// </summary>
            DMXmono, DMX512,
            WS2801, WS2811, WS2818, WS2812S, WS2812B,
            TM1803, TM1809, TM1812,
            UCS1903
        }
        /// <summary>
        /// Enumerador tipos de salida envio de datos
        /// </summary>
        public enum OutType { Simple, Cuadruple }
        /// <summary>
        /// Enumeradores para las conexiones de salida
        /// </summary>
        public enum ConexionPixelType { LineaSimple, LineaSnake, ColumnaSimple, ColumnaSnake }
        /// <summary>
        /// Enumerador para el posicionamiento de color en pixeles
        /// </summary>
        public enum PixelesPosition { Init, End }
        /// <summary>
        /// Enumerador para acomodar colores ordenamiento
        /// </summary>
        public enum CombinacionType
        {
            /// <summary>
            /// The first six are three-channel orders, WB stands alone, and the last six repeat the
            /// first six with W appended, so index 7 plus n matches index n.
            /// </summary>
            RGB, RBG, GBR, GRB, BGR, BRG,
            WB,
            RGBW, RBGW, GBRW, GRBW, BGRW, BRGW
        }


        /// <summary>
        /// Tipos de efectos para las respectivas transiciones
        /// entre los EffectsPanel1 y EffectsPanel2
        /// </summary>
        public enum MixEfectType
        {
            /// <summary>
            /// Arriba is 0; the order sets the integer each mix mode is stored and selected by.
            /// </summary>
            Arriba,
            MagicoIzq, MagicoDer,
            MagicoInvIzq, MagicoInvDer,
            Especial, Progresivo,
            Promedio,
            Mezcla, Resta, Mixmin, Mixmax, Multiplicar, RestaIzq, RestaDer,
            And, Nand, Or, Nor, Xor, Nxor
        }
        

        /// <summary>
        /// Tipos de efectos del Efect_Panel
        /// </summary>
        public enum Effect_Type
        {
            /// <summary>
            /// Values follow declaration order from Color at 0, so inserting a type shifts every
            /// later one.
            /// </summary>
            Color, CargarGif, CargarImagen, ColorChange, ColorsFade,
            Scroll, Rain, CapturarPantalla, RunningText, SnakeColor,
            Senoide, Pongs, EQ, Explosion, Lineas, Video, Objetos, Gusanos,
            ObjetosInOut, Petalos, Huracan, Radar, Mosaico, Fuego, NivelAudio
        }


        /// <summary>
        /// Enumerador para tipos de Efectos dentro del Grafico --[FiguraLED etc.]
        /// </summary>
        public enum FiguraType { Rectangulo, FillRectangulo, Circulo, FillCirculo, Linea, Cruz, Estrella, FillEstrella, Corazon, FillCorazon, Diamante, FillDiamante, Texto }


        /// <summary>
        /// Tipos de efectos que puede repetir
        /// </summary>
        public enum EfectRepeatType { Ninguno, Tile, TileFlipX, TileFlipY, TileFlipXY }
        /// <summary>
        /// Enumeradores de los tipos de efectos para probar
        /// </summary>
        public enum EfectosPruebaType { Color, RunningColor }
        /// <summary>
        /// Enumeradores para las esquinas de los efectos
        /// </summary>
        public enum EsquinaPixel { ArribaIzq, ArribaDer, AbajoIzq, AbajoDer }


        /// <summary>
        /// AbajaIzq is spelled as it stands and code referring to it must use that name.
        /// </summary>
        public enum BotonDireccion { Abajo, Arriba, Derecha, Izquierda, ArribaDer, AbajoDer, ArribaIzq, AbajaIzq, CuadroDentro, CuadroFuera, CirculoDentro, CirculoFuera }
          /// <summary>
        /// Tipos de fader posibles internos
        /// </summary>
        public enum FaderType { Fader1, Fader2, Fader3, Fader4, Fader5, Fader6,  Fader7, Fader8 } 

        
        /// <summary>
        /// Conexiones para realizar el mover integrado en una aplicacion externa
        /// </summary>
        public enum FaderMove { MasteBrillo, FaderLR }


        /// <summary>
        /// Otros Enumetaradores
        /// </summary>
        
        public enum TypeVision { Normal, Tresdx, Tresdy }

        /// <summary>
        /// Enumerador para Tipo de imagenes en botones virtuales
        /// </summary>
        public enum TypeImagenBtns { BtnNormalNegro, BtnVerde, BtnRojo, BtnAzul, BtnAzClaro = 8, IzqFaderWite, DerFaderWhite, IzqFaderGreen, DerFaderGreen }
        /// <summary>
        /// Enumerador para numero de Slider a tomar el control
        /// </summary>
        public enum No_Slider { Slider1, Slider2, Slider3, Slider4, Slider5, Slider6 }
        /// <summary>
        /// Enumerador tipos de formas crecimiento de los sliders mover efectos con InMotion
        /// </summary>
        public enum TypeForm { MinMaxS, MaxMinS, MinMaxMinS, MaxMinMaxS, MaxMaxMinT, Fade }


        /// <summary>
        /// Funciones para los robots
        /// </summary>
        public enum FuncionMoverRobotica { Manual, Seno, Pulso, Circulo }
        /// <summary>
        /// Values start at 10 and skip 34, so Libre is 35 and Auto is 40; these are explicit
        /// numbers, not positions.
        /// </summary>
        public enum FuncionesRoboticas
        {
            /// <summary>
            /// Pan to Veloz run 10 to 25 with no gaps, so a member minus 10 gives its offset in
            /// that block.
            /// </summary>
            Pan = 10, Tilt = 11, PFine = 12, TFine = 13, Color = 14, ColRot = 15, Gobo = 16, GRot = 17,
            RotG = 18, Iris = 19, Shutter = 20, Frost = 21, Focus = 22, Prisma = 23, RotPri = 24, Veloz = 25,
            Lamp = 26, Zoom = 27, Dimmer = 28, Smoke = 29, Filtro = 30, RGB = 31, WPuro = 32, WCali = 33, Libre = 35,
            Reset = 36, R = 37, G = 38, B = 39, Auto = 40
        }

        
    }


}
