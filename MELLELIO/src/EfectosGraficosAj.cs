/*
 * Static helpers that draw and animate each layer's frame onto a caller's Graphics. Images are
 * tinted through a GDI+ ColorMatrix, then rotated or mirrored, then stretched onto the target.
 * Brightness and opacity are also set with color matrices, and figure drawing is handed to a shape
 * helper chosen by figure type. Color animations keep their counters and current channel values on
 * the LayerDatosAj object, so each call advances the animation by one frame and the layer must be
 * passed again on the next frame. The tint pass reuses one work bitmap per thread, which the next
 * call on that thread disposes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using LAYERDATOS;
using System.Media;
using AForge.Video;
using AForge.Video.DirectShow;
namespace MELLELIO
{
    [Serializable()]
    public partial class EfectosGraficosAj
    {
        private static Color clrs;
        #region Variables
        public static Color randomColor;
        public static int No_PixelesX;
        public static int No_PixelesY;
        public static PointF[] ptslineback;
        private static byte color;
        private static float value;
        private static float r;
        private static byte R;
        private static byte G;
        private static byte B;
        private static float grados;
        private static float setinitgrados;
        private static float backgrados;
        private static float fadergrados;
        private static float avance;
        private static float avancey;
        private static float time;
        private static int diametro;
        private static int posxalea;
        private static int contar;
        private static int m_x;
        private static int m_y;
        private static int m_lifespan;
        private static double m_vx;
        private static double m_vy;
        // One work image per drawing thread: each screen draws on its own thread, and the
        // previous image is disposed on the next call of the same thread.
        [ThreadStatic]
        private static Bitmap f;
        /// <summary>
        /// Backing field for ColorUser; it is only read and written through that property here.
        /// </summary>
        private static Color h;

        private static Bitmap BmpWork
        {
            get { return f; }
            set { f = value; }
        }
        public static Color ColorUser
        {
            get { return h; }
            set { h = value; }
        }
        #endregion

        /// <summary>
        /// Shared drawing pen; being static, every caller that sets it changes it for all later
        /// users.
        /// </summary>
        public static Pen LapizDibujo
        {
            get { return _lapizdibujo; }
            set { _lapizdibujo = value; }
        }
        public static Brush BrochaDibujo
        {
            get { return _brochadibujo; }
            set { _brochadibujo = value; }
        }
        public static Brush BrochaDibujo2
        {
            get { return _brochadibujo2; }
            set { _brochadibujo2 = value; }
        }


        #region Efectos Genericos

        /// <summary>
        /// Returns a new bitmap, owned by the caller, whose alpha is scaled by valOpac/255. For
        /// example, valOpac 128 gives a factor of about 0.502 and halves each pixel's alpha, while
        /// 255 leaves the alpha unchanged. The input bitmap is not changed, and the caller must
        /// dispose the result.
        /// </summary>
        public static Bitmap FijarOpacidad(Bitmap bmp, float valOpac)
        {
            valOpac /= 255f;
            Bitmap returned_image = new Bitmap(bmp.Width, bmp.Height);
            Graphics grph = Graphics.FromImage(returned_image);
            ColorMatrix ColorMatrixObj = new ColorMatrix();
            // Matrix33 scales the alpha channel; the identity matrix leaves RGB untouched, so only
            // transparency changes.
            ColorMatrixObj.Matrix33 = valOpac; // or to your liking
            ImageAttributes ImgAttribute = new ImageAttributes();
            ImgAttribute.SetColorMatrix(ColorMatrixObj, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            grph.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ImgAttribute); 
            grph.Dispose();
            return returned_image;
        }
        /// <summary>
        /// Scales RGB by log(valor)/log(110), so a valor of 110 gives a factor of 1 and leaves the
        /// image as it was. Values below 110 darken and values above brighten. For example, valor
        /// 55 gives about 4.007/4.700 ≈ 0.85. A valor of 1 gives 0, which is full black. The input
        /// bitmap is overwritten with the adjusted image, and a new bitmap with the same content is
        /// returned for the caller to dispose.
        /// </summary>
        public static Bitmap brillo(Bitmap bmp, float valor)
        {
            valor = (float)(Math.Log(valor) / Math.Log(110));
            Bitmap returned_image = new Bitmap(bmp.Width, bmp.Height);
            Graphics grph = Graphics.FromImage(returned_image);
            ColorMatrix ColorMatrixObj = new ColorMatrix();
            ColorMatrixObj.Matrix00 = valor;
            ColorMatrixObj.Matrix11 = valor;
            ColorMatrixObj.Matrix22 = valor;
            ColorMatrixObj.Matrix33 = 1; // or to your liking
            ImageAttributes ImgAttribute = new ImageAttributes();
            ImgAttribute.SetColorMatrix(ColorMatrixObj, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // Clearing to black first means transparent areas of the source end up black rather
            // than transparent.
            grph.Clear(Color.Black);
            grph.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ImgAttribute);
            // Writes the adjusted pixels back into the caller's bitmap, so both the argument and
            // the returned image hold the result. Fade depends on this.
            using (Graphics cgr = Graphics.FromImage(bmp))
            {
                cgr.Clear(Color.Black);
                cgr.DrawImage(returned_image, 0, 0, bmp.Width, bmp.Height);
            }
            // Draws the now-adjusted input back over the result with no matrix, so the result's
            // pixels match the input's.
            grph.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);

            grph.Dispose();
            return returned_image;
        }
        /// <summary>
        /// Only stores the level on the layer; the code that reads FaderBrillo applies it.
        /// </summary>
        public static void SetBrillo(byte br, LayerDatosAj lyr)
        {
            lyr.FaderBrillo = br;
           
        }
        public static int GetMatrixHeight(LayerDatosAj lyr)
        {
            return lyr.Size_Y;
        }
        public static int GetMatrixWidth(LayerDatosAj lyr)
        {
            return lyr.Size_X;
        }
        /// <summary>
        /// Tints the image by multiplying each channel by the matching channel of ColorPixel
        /// divided by 255. White leaves the image unchanged, red (255,0,0) keeps only its red
        /// channel, and alpha is kept as is. The tinted copy is then rotated or mirrored by
        /// AnguloImage and stretched onto g at the origin, sized SizeX by SizeY. A null image draws
        /// nothing.
        /// </summary>
        public static void GetImagen(Graphics g, Color ColorPixel, Bitmap imagen, Numerador.Effect_Type TypeEffect, Numerador.AngleType AnguloImage, bool Flag_Captura, float PositionX, float PositionY, float SizeX, float SizeY)
        {
            // Any exception inside is swallowed, so a frame that fails to build or draw leaves g
            // unchanged and the caller is not told.
            try
            {
                //SITUACION NORMAL
                if (imagen != null)
                {
                    float Red = ColorPixel.R / 255f;
                    float Green = ColorPixel.G / 255f;
                    float Blue = ColorPixel.B / 255f;
                    // The work bitmap is kept per thread, so every call replaces and disposes the
                    // image left by the previous call on the same thread.
                    if (BmpWork != null) { BmpWork.Dispose(); }
                    BmpWork = new Bitmap(imagen.Width, imagen.Height);
                    Graphics grph = Graphics.FromImage(BmpWork);
                    ColorMatrix ColorMatrixObj = new ColorMatrix();
                    // The diagonal entries multiply R, G and B. For example, ColorPixel
                    // (255,128,0) gives factors 1, about 0.502 and 0, so a white pixel becomes
                    // (255,128,0).
                    ColorMatrixObj.Matrix00 = Red;
                    ColorMatrixObj.Matrix11 = Green;
                    ColorMatrixObj.Matrix22 = Blue;
                    ColorMatrixObj.Matrix33 = 1; // or to your liking
                    ImageAttributes ImgAttribute = new ImageAttributes();
                    ImgAttribute.SetColorMatrix(ColorMatrixObj, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    grph.DrawImage(imagen, new Rectangle(0, 0, BmpWork.Width, BmpWork.Height), 0, 0, BmpWork.Width, BmpWork.Height, GraphicsUnit.Pixel, ImgAttribute);
                    grph.Dispose();
                    //Ajustamos los efectos
                    switch (TypeEffect)
                    {
                        case Numerador.Effect_Type.CargarImagen:
                            if (imagen != null)
                            {
                                switch (AnguloImage)
                                {
                                    case Numerador.AngleType.Normal0:
                                        // RotateNoneFlipNone leaves the bitmap unchanged; the case
                                        // only makes the table complete.
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH0:
                                        // Rotate180FlipX equals a vertical flip (RotateNoneFlipY),
                                        // which is why the horizontal-mirror setting uses it.
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV0:
                                        // Flipping both ways is the same as a 180 degree turn, so
                                        // this matches Normal180.
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal90:
                                        // Any 90 or 270 degree turn swaps the bitmap's width and
                                        // height. The final DrawImage still stretches it to SizeX
                                        // by SizeY, so a non-square image gets distorted unless
                                        // the caller swaps the sizes.
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH90:
                                        // Rotate270FlipX equals Rotate90FlipY: a 90 degree turn
                                        // followed by a vertical flip.
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.EspejoV180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH180:
                                        // A 180 degree turn plus a vertical mirror reduces to a
                                        // horizontal flip, so this case shares its result with
                                        // EspejoV0.
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV180:
                                        // A 180 degree turn plus mirroring both ways cancels out,
                                        // so the image is left as it was.
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;

                                    case Numerador.AngleType.Normal270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH270:
                                        // Rotate90FlipX equals Rotate270FlipY, which combines the
                                        // 270 degree turn with a vertical mirror.
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;

                                }
                            }
                            break;
                        case Numerador.Effect_Type.CargarGif:
                            if (imagen != null)
                            {
                                switch (AnguloImage)
                                {
                                    case Numerador.AngleType.Normal0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.EspejoV180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;

                                    case Numerador.AngleType.Normal270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;

                                }
                            }
                            break;
                        case Numerador.Effect_Type.CapturarPantalla:
                            if (imagen != null)
                            {
                                switch (AnguloImage)
                                {
                                    case Numerador.AngleType.Normal0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.EspejoV180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;

                                    case Numerador.AngleType.Normal270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;

                                }
                            }
                            break;
                        case Numerador.Effect_Type.Video:
                            if (imagen != null)
                            {
                                switch (AnguloImage)
                                {
                                    case Numerador.AngleType.Normal0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV0:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV0:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV90:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;

                                    case Numerador.AngleType.Normal180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;

                                    case Numerador.AngleType.EspejoV180:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                        break;

                                    case Numerador.AngleType.EspejoH180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                        break;

                                    case Numerador.AngleType.EspejoHV180:
                                        BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        break;

                                    case Numerador.AngleType.Normal270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                    case Numerador.AngleType.EspejoV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate270FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoH270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipX);
                                        break;
                                    case Numerador.AngleType.EspejoHV270:
                                        BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;

                                }
                            }
                            break;
                    }
                    // Only the target size is used for placement, so the image always starts at
                    // the top-left of g.
                    g.DrawImage(BmpWork, 0, 0, SizeX, SizeY);
                }
            }
            catch { }
        }
        /// <summary>
        /// Moves each channel of Clrinit by counter*sentido and caps it at the matching channel of
        /// Clrend. For example, with Clrinit R=10, counter 5 and sentido 2, R becomes 20, or 15 if
        /// Clrend.R is 15. Channels are capped only from above, so a negative sentido is never
        /// stopped at Clrend.
        /// </summary>
        public static Color ColorTransicion(Color Clrinit, Color Clrend, int counter, int sentido)
        {
            int newr = Clrinit.R + (counter * sentido);
            //Permite ajustar el limite maximo del final
            if (newr >= Clrend.R) { newr = Clrend.R; }




            int newg = Clrinit.G + (counter * sentido);
            if (newg >= Clrend.G) { newg = Clrend.G; }




            int newb = Clrinit.B + (counter * sentido);
            if (newb >= Clrend.B) { newb = Clrend.B; }



            //si los tres containers son mayores al color final se anula
            if ((newr >= Clrend.R) && (newg >= Clrend.G) && (newb >= Clrend.B)) { Clrend = Clrinit; }

            Color c = Color.FromArgb(newr, newg, newb);
            return c;
        }
        /// <summary>
        /// Steps each channel of ColorOld by Factor toward ColorNew without passing it, then keeps
        /// it within 0..255. For example, R 100 toward 130 with Factor 20 gives 120, and the next
        /// call with 120 gives 130, because 140 is capped at the target. Channels that already
        /// match stay unchanged, and alpha is always opaque in the result.
        /// </summary>
        public static Color PWM_Colors(Color ColorOld, Color ColorNew, int Factor)
        {
            Color c;
            int R = ColorOld.R;
            int G = ColorOld.G;
            int B = ColorOld.B;


            // Direction is chosen per channel, so one call can raise red while lowering blue.
            if (ColorOld.R != ColorNew.R)
            {
                if (ColorOld.R < ColorNew.R)
                {
                    R += Factor;
                    if (R >= ColorNew.R) { R = ColorNew.R; }
                    if (R >= 255) { R = 255; }
                }
                else
                {
                    R -= Factor;
                    if (R <= ColorNew.R) { R = ColorNew.R; }
                    if (R <= 0) { R = 0; }
                }
            }
          
            if (ColorOld.G != ColorNew.G)
            {
                if (ColorOld.G < ColorNew.G)
                {
                    G+=Factor;
                    if (G >= ColorNew.G) { G = ColorNew.G; }
                    if (G >= 255) { G = 255; }

                }
                else
                {
                    G-=Factor;
                    if (G <= ColorNew.G) { G = ColorNew.G; }
                    if (G <= 0) { G = 0; }

                }
            }
            if (ColorOld.B != ColorNew.B)
            {
                if (ColorOld.B < ColorNew.B)
                {
                    B+=Factor;             
                    if (B >= ColorNew.B) { B = ColorNew.B; }
                    if (B >= 255) { B = 255; }

                }
                else
                {

                    B-=Factor;
                    if (B <= ColorNew.B) { B = ColorNew.B; }
                    if (B <= 0) { B = 0; }

                }

            }

            c = Color.FromArgb(R, G, B);

            return c;

        }

        /// <summary>
        /// Runs brillo on bmp and then draws the result back onto bmp at W by H. Because brillo
        /// already overwrites bmp, the effect is a brightness change applied to the caller's
        /// bitmap. FadeLevel follows brillo's scale, where 110 means no change.
        /// </summary>
        public static Bitmap Fade(Bitmap bmp, int FadeLevel, int W, int H)
        {
            Bitmap BmpCold = brillo(bmp, FadeLevel);
            using (Graphics cgr = Graphics.FromImage(bmp))
            {
                cgr.DrawImage(BmpCold, 0, 0, W, H);
            }
            // The temporary copy from brillo is released here. Only bmp survives the call.
            BmpCold.Dispose();
            // This returns the caller's own bitmap, changed in place, not a new one.
            return bmp; 
        }
        #endregion EfectosGenericos
        #region Select Object Image

        /// <summary>
        /// Draws one figure of the given type and color at X,Y. Sizes of 1 or less on both axes
        /// draw a single pixel whatever the figure type. Circle types take no rotation or centre,
        /// Linea is always horizontal from X to X+SizeX, and Texto writes a fixed string. A figure
        /// type with no case draws nothing.
        /// </summary>
        public static void SelectObjetoGral(Graphics g, Color colorObjeto, float X, float Y, float SizeX, float SizeY, Numerador.FiguraType TypeFigura, float grueso, float grados, float centrox, float centroy)
        {
            // Both sizes must be small for the pixel shortcut. A 1-by-50 figure still goes through
            // the switch.
            if (SizeX <= 1 && SizeY <= 1)
            { Pixel.SetPixel(g, colorObjeto, X, Y); }
            else
          
            {
                switch (TypeFigura)
                {
                    case Numerador.FiguraType.Rectangulo:
                        Rectangulo.DrawRectangulo(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy);
                        break;
                    case Numerador.FiguraType.FillRectangulo:
                        Rectangulo.DrawFillRectangulo(g, colorObjeto, X, Y, SizeX, SizeY, grados, centrox, centroy);
                        break;
                    case Numerador.FiguraType.Circulo:
                        Circulo.DrawCirculo(g, colorObjeto, X, Y, SizeX, SizeY, grueso);
                        break;
                    case Numerador.FiguraType.FillCirculo:
                        Circulo.DrawFillCirculo(g, colorObjeto, X, Y, SizeX, SizeY);
                        break;
                    case Numerador.FiguraType.Linea:
                        // SizeY is not used for lines; the end point is on the same row as the
                        // start.
                        Linea.DrawLinePixel(g, colorObjeto, X, Y, (X + SizeX), Y, grueso, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.Estrella:
                        Estrella.DrawStarPixel(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.FillEstrella:
                        Estrella.DrawFillStarPixel(g, colorObjeto, X, Y, SizeX, SizeY, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.Corazon:
                        Corazon.DrawHeartPixel(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.FillCorazon:
                        Corazon.DrawFillHeartPixel(g, colorObjeto, X, Y, SizeX, SizeY, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.Cruz:
                        Cruz.DrawCruzPixel(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.Diamante:
                        Diamante.DrawDiamantePixel(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.FillDiamante:
                        Diamante.DrawFillDiamantePixel(g, colorObjeto, X, Y, SizeX, SizeY, grados, centrox, centroy); 
                        break;
                    case Numerador.FiguraType.Texto:
                        Texto.DrawText(g, colorObjeto, X, Y, "XRC", SizeX, SizeY);
                        break;
                }
            }
        }
        #endregion

        //PWM = Pulse Width Modulation
        #region EfectosPWM

        public static void Pwm_Function(byte Counter_Pwm, LayerDatosAj lyr)
        {
            // Moves each current channel (PWM_R1/G1/B1) toward its target (PWM_R2/G2/B2) by
            // Counter_Pwm and snaps it to the target once the step would overshoot or leave
            // 0..255. For example, R1=200, R2=180 and Counter_Pwm 15 give 185, then 180.
            // FadeColors calls this once per frame and treats equal current and target values as
            // the end of a transition.
            if (lyr.LayerPWM.PWM_R1 != lyr.LayerPWM.PWM_R2)
            {
                if (lyr.LayerPWM.PWM_R1 > lyr.LayerPWM.PWM_R2)
                {
                    lyr.LayerPWM.PWM_R1 -= Counter_Pwm;
                    // Snapping to the target, not to 0, keeps the channel from skipping past the
                    // end value when the step is larger than the remaining gap.
                    if (lyr.LayerPWM.PWM_R1 < lyr.LayerPWM.PWM_R2 || lyr.LayerPWM.PWM_R1 < 0)
                    {
                        lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.PWM_R2;
                    }
                }
                else
                {
                    lyr.LayerPWM.PWM_R1 += Counter_Pwm;
                    if (lyr.LayerPWM.PWM_R1 > lyr.LayerPWM.PWM_R2 || lyr.LayerPWM.PWM_R1 > 255)
                    {
                        lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.PWM_R2;
                    }
                }
            }

            if (lyr.LayerPWM.PWM_G1 != lyr.LayerPWM.PWM_G2)
            {
                if (lyr.LayerPWM.PWM_G1 > lyr.LayerPWM.PWM_G2)
                {
                    lyr.LayerPWM.PWM_G1 -= Counter_Pwm;
                    if (lyr.LayerPWM.PWM_G1 < lyr.LayerPWM.PWM_G2 || lyr.LayerPWM.PWM_G1 < 0)
                    {
                        lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.PWM_G2;
                    }
                }
                else
                {
                    lyr.LayerPWM.PWM_G1 += Counter_Pwm;
                    if (lyr.LayerPWM.PWM_G1 > lyr.LayerPWM.PWM_G2 || lyr.LayerPWM.PWM_G1 > 255)
                    {
                        lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.PWM_G2;
                    }
                }
            }

            if (lyr.LayerPWM.PWM_B1 != lyr.LayerPWM.PWM_B2)
            {
                if (lyr.LayerPWM.PWM_B1 > lyr.LayerPWM.PWM_B2)
                {
                    lyr.LayerPWM.PWM_B1 -= Counter_Pwm;
                    if (lyr.LayerPWM.PWM_B1 < lyr.LayerPWM.PWM_B2 || lyr.LayerPWM.PWM_B1 < 0)
                    {
                        lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.PWM_B2;
                    }
                }
                else
                {
                    lyr.LayerPWM.PWM_B1 += Counter_Pwm;
                    if (lyr.LayerPWM.PWM_B1 > lyr.LayerPWM.PWM_B2 || lyr.LayerPWM.PWM_B1 > 255)
                    {
                        lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.PWM_B2;
                    }
                }
            }
        }
        #endregion
        #region EfectosTaticosCambioColor

        //Color varios
        public static void SolidColor(Graphics g, LayerDatosAj lyr)
        {
            // Fills the layer's Size_X by Size_Y area with the layer's single stored color each
            // time it is called.
            Colores.ColorSolido(g, lyr.LayerColor.Color, lyr.Size_X, lyr.Size_Y);
            
        }
        /// <summary>
        /// Advances to the next table color on every call and fills the layer with it, so the color
        /// changes once per frame. The counter is increased before it is read, so a layer starting
        /// at 0 first shows entry 1. With Total_Change 3, the entries shown are 1, 2, 0, 1, and so
        /// on.
        /// </summary>
        public static void CambiarColor(Graphics g, LayerDatosAj lyr)
        {
            lyr.LayerChgd.Contar_Color_Change += 1;
            // The wrap keeps the index below Total_Change, which must not exceed the length of
            // ColorTableChange.
            if (lyr.LayerChgd.Contar_Color_Change >= lyr.LayerChgd.Total_Change)
            {
                lyr.LayerChgd.Contar_Color_Change = 0;
            }

            Color c = Color.FromArgb(
                                lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].R,
                                lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].G,
                                lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].B
                                );
            Colores.ColorSolido(g, c, lyr.Size_X, lyr.Size_Y);


        }
        /// <summary>
        /// Cross-fades through ColorTablePWM one pair of entries at a time. Flag_Colors false means
        /// a new transition starts: the current entry becomes the start and the next entry the
        /// target. Each call then steps the color by Transition_Color through Pwm_Function and
        /// fills the layer with it. When all three channels reach the target, the index moves to
        /// the next entry. Flag_Colors stays true in between, so a fade in progress is not reset to
        /// its start values on the next frame.
        /// </summary>
        public static void FadeColors(Graphics g, LayerDatosAj lyr)
        {
            if (lyr.LayerPWM.Flag_Colors == false)
            {
                // The last entry, or any index of 100 or more, pairs with entry 0, so the sequence
                // loops back to the start. For example, with Total_PWM 3 the fades run 0→1, 1→2,
                // then 2→0.
                if (lyr.LayerPWM.Contar_Color_PWM < 100 & lyr.LayerPWM.Contar_Color_PWM < (lyr.LayerPWM.Total_PWM - 1))
                {
                    lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].R;
                    lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].G;
                    lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].B;

                    lyr.LayerPWM.PWM_R2 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].R;
                    lyr.LayerPWM.PWM_G2 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].G;
                    lyr.LayerPWM.PWM_B2 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].B;
                   
                }
                else
                {
                    lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].R;
                    lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].G;
                    lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].B;

                    lyr.LayerPWM.PWM_R2 = lyr.LayerPWM.ColorTablePWM[0].R;
                    lyr.LayerPWM.PWM_G2 = lyr.LayerPWM.ColorTablePWM[0].G;
                    lyr.LayerPWM.PWM_B2 = lyr.LayerPWM.ColorTablePWM[0].B;
                }

            }
            // The channel values are stored on the layer, so progress carries over between frames
            // and is not recomputed from the table.
            Pwm_Function(lyr.LayerPWM.Transition_Color, lyr);
            Color NewColor = Color.FromArgb(lyr.LayerPWM.PWM_R1, lyr.LayerPWM.PWM_G1, lyr.LayerPWM.PWM_B1);
            Colores.ColorSolido(g, NewColor, lyr.Size_X, lyr.Size_Y);

            // Reaching the target on all three channels ends this step. Clearing the flag makes
            // the next call load the following pair.
            if (lyr.LayerPWM.PWM_R1 == lyr.LayerPWM.PWM_R2 && lyr.LayerPWM.PWM_G1 == lyr.LayerPWM.PWM_G2 && lyr.LayerPWM.PWM_B1 == lyr.LayerPWM.PWM_B2)
            {
                lyr.LayerPWM.Flag_Colors = false;
                lyr.LayerPWM.Contar_Color_PWM += 1;
                // Wraps the index so it always stays a valid position in ColorTablePWM, given that
                // Total_PWM matches the table's size.
                if (lyr.LayerPWM.Contar_Color_PWM >= lyr.LayerPWM.Total_PWM)
                {
                    lyr.LayerPWM.Contar_Color_PWM = 0;
                }
                
               

            }
            else
            {
                lyr.LayerPWM.Flag_Colors = true;
                
            }
        }
        #endregion
    }
}
