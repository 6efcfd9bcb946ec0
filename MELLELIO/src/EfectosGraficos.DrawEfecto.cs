/*
 * Picks the drawing routine for one layer's effect and holds the static state that the effect
 * routines share. DrawEfecto and DrawEfecto2 read lyr.TypeEffect and pass the same Graphics target
 * and layer on to the matching EfectosGraficosAj method; the two have the same case list. The
 * pens, brushes, random generators, default shapes, camera fields and shader tables are static, so
 * all callers and every EfectosGraficos instance read and write one copy. The arrays here start
 * with one element, and the camera bitmap starts at 100 by 100 pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using LAYERDATOS;
using AForge.Video;
using AForge.Video.DirectShow;
using Effect_Type = LAYERDATOS.Numerador.Effect_Type;


namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        /// <summary>
        /// Static layer lists with one copy for the whole program; they start empty, so code that
        /// loops over them does nothing until layers are added.
        /// </summary>
        public static List<LayerDatos> lyr1aj = new List<LayerDatos>();
        public static List<LayerDatos> lyr2aj = new List<LayerDatos>();
        /// <summary>
        /// Single LayerDatos objects created when the type first loads; every holder of the
        /// reference sees any change made through another.
        /// </summary>
        public static LayerDatos lyr1_1aj = new LayerDatos();
        public static LayerDatos lyr2_1aj = new LayerDatos();
        /// <summary>
        /// The only instance field. Everything else here is static, so each object made with the
        /// empty constructor adds nothing but its own Colores.
        /// </summary>
        private Colores Colores = new Colores();
        /// <summary>
        /// The pen and both brushes start white and are shared. A colour set on them by one effect
        /// stays in place for the next effect that draws with them, unless that effect sets its
        /// own.
        /// </summary>
        private static Pen _lapizdibujo = new Pen(Color.White);
        private static Brush _brochadibujo = new SolidBrush(Color.White);
        private static Brush _brochadibujo2 = new SolidBrush(Color.White);
        /// <summary>
        /// These arrays start with one element, so only index 0 is valid; a higher index throws
        /// IndexOutOfRangeException until the array is replaced by a longer one.
        /// </summary>
        private static Point[] posicion = new Point[1];
        private static Point[] posicionback = new Point[1];
        private static float[] speedx = new float[1];
        private static int[] tamaño = new int[1];
        private static int[] backtamaño = new int[1];
        /// <summary>
        /// dir starts at 1, rad at 50 and cont at 0; being static, any change made by one call is
        /// what the next call starts from.
        /// </summary>
        private static int dir = 1;
        public static float rad = 50;
        public static float cont = 0;
        public EfectosGraficos()
        {
            
        }
        

        #region DefaultParameters

        /// <summary>
        /// Two separate generators shared by every caller; each call on one of them moves its
        /// single sequence forward, so the numbers one effect gets depend on how many were drawn
        /// before it.
        /// </summary>
        public static System.Random randonGen = new System.Random();
        public static System.Random RandRain = new System.Random();
        public static int Contar = 0;
        /// <summary>
        /// Starts with one point, so a polyline drawn from it has no segment until the array is
        /// grown.
        /// </summary>
        public static PointF[] ptsline = new PointF[1];


        /// <summary>
        /// One default instance per shape kind, shared by all callers. The triangle field is
        /// spelled lower-case triangulo, unlike the others, and must be referenced that way.
        /// </summary>
        public static Circulo Circulo = new Circulo();
        public static Rectangulo Rectangulo = new Rectangulo();
        public static Diamante Diamante = new Diamante();
        public static Linea Linea = new Linea();
        public static Cruz Cruz = new Cruz();
        public static Corazon Corazon = new Corazon();
        public static Estrella Estrella = new Estrella();
        public static Triangulo triangulo = new Triangulo();
        public static Texto Texto = new Texto();
        public static Pixel Pixel = new Pixel();
        #endregion DefaultParameters

        #region Camaras

        /// <summary>
        /// Pan offsets start at 0 and are plain static floats with no locking around reads or
        /// writes.
        /// </summary>
        public static float _panX;
        public static float _panY;

        /// <summary>
        /// Default colour that starts as white, shared by every caller.
        /// </summary>
        public static Color colorLluvia = Color.White;

        /// <summary>
        /// Created at type load with the Bitmap(int, int) constructor, which gives a 32 bits per
        /// pixel ARGB image of 100 by 100 pixels.
        /// </summary>
        public static Bitmap Img_Camera = new Bitmap(100, 100);

        #endregion Camaras
        #region Mexicana
        /// <summary>
        /// R, G and B are static, so they belong to the type and not to any colorText value. Each
        /// constructor call overwrites the one shared set: new colorText(255, 0, 0) followed by new
        /// colorText(0, 0, 255) leaves colorText.R at 0 and colorText.B at 255, whichever value is
        /// later read.
        /// </summary>
        public struct colorText
        {
            public static int R;
            public static int G;
            public static int B;
            public colorText(int r, int g, int b)
            {
                R = r;
                G = g;
                B = b;
            }
        }

        #endregion mexicana

        #region EfectosGraficos

        /// <summary>
        /// Draws one layer by choosing the EfectosGraficosAj routine that matches lyr.TypeEffect
        /// and handing it the same Graphics and layer. Nothing is drawn here directly; what
        /// appears, and any state that changes, comes from the called routine.
        /// </summary>
        public static void DrawEfecto(Graphics gDraw, LayerDatosAj lyr)
        {
            // There is no default branch, so an effect type with no case draws nothing and throws
            // nothing.
            switch (lyr.TypeEffect)
            {
                case Effect_Type.Color:
                    EfectosGraficosAj.SolidColor(gDraw, lyr);
                    break;

                case Effect_Type.ColorChange:
                    EfectosGraficosAj.CambiarColor(gDraw, lyr);

                    break;

                case Effect_Type.ColorsFade:
                    EfectosGraficosAj.FadeColors(gDraw, lyr);
                    break;

                case Effect_Type.Senoide:
                    EfectosGraficosAj.Draw_Grafica(gDraw, lyr);
                    break;

                case Effect_Type.Pongs:
                    EfectosGraficosAj.Draw_Ping_Pong(gDraw, lyr);
                    break;

                case Effect_Type.Rain:
                    EfectosGraficosAj.Draw_Lluvia(gDraw, lyr);
                    break;
                case Effect_Type.Scroll:
                    // Scroll is the only case that passes extra arguments, the layer's own Size_X
                    // and Size_Y, as the area to scroll over.
                    EfectosGraficosAj.Draw_Scroll(gDraw, lyr, lyr.Size_X, lyr.Size_Y);
                    break;
                case Effect_Type.Gusanos:
                    EfectosGraficosAj.Draw_Gusanos(gDraw, lyr);
                    break;

                case Effect_Type.Objetos:
                    EfectosGraficosAj.Draw_Objetos(gDraw, lyr);
                    break;

                case Effect_Type.Huracan:
                    EfectosGraficosAj.Draw_Huracan(gDraw, lyr);
                    break;

                case Effect_Type.SnakeColor:
                    EfectosGraficosAj.DrawSnake(gDraw, lyr);
                    break;

                case Effect_Type.RunningText:
                    EfectosGraficosAj.DrawText(gDraw, lyr);
                    break;

                case Effect_Type.Radar:
                    EfectosGraficosAj.Draw_Radar(gDraw, lyr);
                    break;

                case Effect_Type.Petalos:
                    EfectosGraficosAj.Draw_Petalos(gDraw, lyr);
                    break;

                case Effect_Type.ObjetosInOut:
                    EfectosGraficosAj.Draw_SizeObjetos(gDraw, lyr);
                    break;

                case Effect_Type.EQ:
                    EfectosGraficosAj.Draw_Eq(gDraw, lyr);
                    break;

                case Effect_Type.Explosion:
                    EfectosGraficosAj.Draw_Explosions(gDraw, lyr);
                    break;

                case Effect_Type.Lineas:
                    EfectosGraficosAj.Draw_LinesRebote(gDraw, lyr);
                    break;

                case Effect_Type.Orbitando:
                    EfectosGraficosAj.Draw_Orbita(gDraw, lyr);
                    break;

                case Effect_Type.Fuego:
                    EfectosGraficosAj.DrawFuego(gDraw, lyr);
                    break;

                case Effect_Type.Espacial:
                    EfectosGraficosAj.DrawEspacial(gDraw, lyr);
                    break;

                case Effect_Type.Plasma:
                    EfectosGraficosAj.DrawPlasma(gDraw, lyr);
                    break;

                case Effect_Type.Ventilador:
                    EfectosGraficosAj.DrawFan(gDraw, lyr);
                    break;

                case Effect_Type.Rebotes:
                    EfectosGraficosAj.DrawRebotes(gDraw, lyr);
                    break;

                case Effect_Type.Estrellas:
                    EfectosGraficosAj.DrawStars(gDraw, lyr);
                    break;
                case Effect_Type.Gotas:
                    EfectosGraficosAj.DrawGotas(gDraw, lyr);
                    break;
                case Effect_Type.MetaBolas:
                    EfectosGraficosAj.DrawMeta(gDraw, lyr);
                    break;

                case Effect_Type.Satelite:
                    EfectosGraficosAj.DrawSatelite(gDraw, lyr);
                    break;

                case Effect_Type.Rotacion:
                    EfectosGraficosAj.DrawRotacion(gDraw, lyr);
                    break;

                case Effect_Type.Acercamiento:
                    EfectosGraficosAj.DrawAcercamiento(gDraw, lyr);
                    break;

                case Effect_Type.Relleno:
                    EfectosGraficosAj.DrawRelleno(gDraw, lyr);
                    break;
            }
        }


        /// <summary>
        /// Maps every effect type to the same routine as DrawEfecto, case for case. A new effect or
        /// a changed mapping has to be made in both methods, or the two paths draw different things
        /// for the same layer.
        /// </summary>
        public static void DrawEfecto2(Graphics gDraw, LayerDatosAj lyr)
        {
            switch (lyr.TypeEffect)
            {
                case Effect_Type.Color:
                    EfectosGraficosAj.SolidColor(gDraw, lyr);
                    break;

                case Effect_Type.ColorChange:
                    EfectosGraficosAj.CambiarColor(gDraw, lyr);

                    break;

                case Effect_Type.ColorsFade:
                    EfectosGraficosAj.FadeColors(gDraw, lyr);
                    break;

                case Effect_Type.Senoide:
                    EfectosGraficosAj.Draw_Grafica(gDraw, lyr);
                    break;

                case Effect_Type.Pongs:
                    EfectosGraficosAj.Draw_Ping_Pong(gDraw, lyr);
                    break;

                case Effect_Type.Rain:
                    EfectosGraficosAj.Draw_Lluvia(gDraw, lyr);
                    break;
                case Effect_Type.Scroll:
                    // As in DrawEfecto, Scroll alone gets the layer's Size_X and Size_Y as extra
                    // arguments.
                    EfectosGraficosAj.Draw_Scroll(gDraw, lyr, lyr.Size_X, lyr.Size_Y);
                    break;
                case Effect_Type.Gusanos:
                    EfectosGraficosAj.Draw_Gusanos(gDraw, lyr);
                    break;

                case Effect_Type.Objetos:
                    EfectosGraficosAj.Draw_Objetos(gDraw, lyr);
                    break;

                case Effect_Type.Huracan:
                    EfectosGraficosAj.Draw_Huracan(gDraw, lyr);
                    break;

                case Effect_Type.SnakeColor:
                    EfectosGraficosAj.DrawSnake(gDraw, lyr);
                    break;

                case Effect_Type.RunningText:
                    EfectosGraficosAj.DrawText(gDraw, lyr);
                    break;

                case Effect_Type.Radar:
                    EfectosGraficosAj.Draw_Radar(gDraw, lyr);
                    break;

                case Effect_Type.Petalos:
                    EfectosGraficosAj.Draw_Petalos(gDraw, lyr);
                    break;

                case Effect_Type.ObjetosInOut:
                    EfectosGraficosAj.Draw_SizeObjetos(gDraw, lyr);
                    break;

                case Effect_Type.EQ:
                    EfectosGraficosAj.Draw_Eq(gDraw, lyr);
                    break;

                case Effect_Type.Explosion:
                    EfectosGraficosAj.Draw_Explosions(gDraw, lyr);
                    break;

                case Effect_Type.Lineas:
                    EfectosGraficosAj.Draw_LinesRebote(gDraw, lyr);
                    break;

                case Effect_Type.Orbitando:
                    EfectosGraficosAj.Draw_Orbita(gDraw, lyr);
                    break;

                case Effect_Type.Fuego:
                    EfectosGraficosAj.DrawFuego(gDraw, lyr);
                    break;

                case Effect_Type.Espacial:
                    EfectosGraficosAj.DrawEspacial(gDraw, lyr);
                    break;

                case Effect_Type.Plasma:
                    EfectosGraficosAj.DrawPlasma(gDraw, lyr);
                    break;

                case Effect_Type.Ventilador:
                    EfectosGraficosAj.DrawFan(gDraw, lyr);
                    break;

                case Effect_Type.Rebotes:
                    EfectosGraficosAj.DrawRebotes(gDraw, lyr);
                    break;

                case Effect_Type.Estrellas:
                    EfectosGraficosAj.DrawStars(gDraw, lyr);
                    break;
                case Effect_Type.Gotas:
                    EfectosGraficosAj.DrawGotas(gDraw, lyr);
                    break;
                case Effect_Type.MetaBolas:
                    EfectosGraficosAj.DrawMeta(gDraw, lyr);
                    break;

                case Effect_Type.Satelite:
                    EfectosGraficosAj.DrawSatelite(gDraw, lyr);
                    break;

                case Effect_Type.Rotacion:
                    EfectosGraficosAj.DrawRotacion(gDraw, lyr);
                    break;

                case Effect_Type.Acercamiento:
                    EfectosGraficosAj.DrawAcercamiento(gDraw, lyr);
                    break;

                case Effect_Type.Relleno:
                    EfectosGraficosAj.DrawRelleno(gDraw, lyr);
                    break;
            }
        }

        /// <summary>
        /// Holds a start point, a lifespan and two double components, all given when the object is
        /// made.
        /// </summary>
        public class mevar
        {
            // constructor function to initialize
            public mevar(int x, int y, int lifespan, double vx, double vy)
            {
                // The five arguments are copied as given, with no range check, so a zero or
                // negative lifespan or vx, vy passes through unchanged.
                m_x = x;
                m_y = y;
                m_lifespan = lifespan;
                m_vx = vx;
                m_vy = vy;
            }
        }
        #endregion EfectosGraficos

        #region "Shader"


        /// <summary>
        /// 256 entries, so any index from 0 to 255 is in range; an index outside that range throws.
        /// </summary>
        public static double[] sineTable = new double[256];
        /// <summary>
        /// plasma and buffer start as 1 by 1 arrays, so only [0,0] is valid until they are replaced
        /// with larger ones.
        /// </summary>
        public static int[,] plasma = new int[1, 1];
        public static int[,] buffer = new int[1, 1];
        /// <summary>
        /// 256 entries, like sineTable, so the valid indexes are 0 to 255.
        /// </summary>
        public static int[] palette = new int[256];



        #endregion "Shader"
    }
}
