/*
 * Provides the shared image and colour helpers that the layer renderers of EfectosGraficos build
 * on, and the renderers for the solid-colour layers. GetImagen tints a source bitmap through a
 * ColorMatrix into a per-thread work bitmap, turns or mirrors it in place with RotateFlip, and
 * stretches it to the requested size on the caller's Graphics. FijarOpacidad, brillo and Fade
 * return adjusted copies, and brillo and Fade also write into the bitmap passed in. The colour
 * helpers step channels toward a target by a fixed amount per call. FadeColors relies on
 * Pwm_Function for that stepping and keeps its progress in the layer's LayerPWM fields between
 * calls, so it expects to be called once per frame for the same layer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using LAYERDATOS;

namespace MELLELIO
{
     [Serializable()]
     public partial class EfectosGraficos
     {
          /// <summary>
          /// These static fields are shared by every caller of the class, not kept per layer.
          /// </summary>
          public static Color randomColor;
          /// <summary>
          /// None of these carries ThreadStatic, so each holds one value for the whole process and
          /// is shared by every thread that draws, unlike BMP below.
          /// </summary>
          public static int No_PixelesX;
          public static int No_PixelesY;
          /// <summary>
          /// Public and static, so a value stored here by one caller is what every other caller
          /// reads.
          /// </summary>
          public static PointF[] ptslineback;

          /// <summary>
          /// These private fields are static without ThreadStatic, so any value they hold is shared
          /// across all layers and threads.
          /// </summary>
          private static System.Drawing.Color clrs;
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

          /// <summary>
          /// Reads and writes go straight to the thread-static BMP, so each thread sees only its
          /// own bitmap here, and a thread that has not drawn yet reads null.
          /// </summary>
          private static Bitmap BmpWork
          {
               get { return BMP; }
               set { BMP = value; }
          }
          // One work image per drawing thread: each screen draws on its own thread, and the
          // previous image is disposed on the next call of the same thread.
          [ThreadStatic]
          private static Bitmap BMP;

          /// <summary>
          /// Backed by CLRS, a plain static field, so a colour set on one thread is seen by every
          /// thread.
          /// </summary>
          public static Color ColorUser
          {
               get { return CLRS; }
               set { CLRS = value; }
          }
          private static Color CLRS;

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

          #region para fijarlo como regla para efectos y solids

          /// <summary>
          /// Ajusta Opacidad
          /// </summary>
          /// <param name="bmp"></param>
          /// <param name="valOpac"></param>
          /// <returns></returns>
          public static Bitmap FijarOpacidad(Bitmap bmp, float valOpac)
          {
               // The 0..255 input becomes the 0..1 scale ColorMatrix uses for alpha. For example,
               // 255 keeps full opacity and 128 gives about 0.502. Only alpha is scaled; the
               // colour channels are not touched.
               valOpac /= 255; //base 1. es decir, los colres entre la lista deben variar desde 0 hasta 1
               // A new Bitmap of this size starts fully transparent, so every pixel in the result
               // comes from the alpha-scaled draw below.
               var newBmp = new Bitmap(bmp.Width, bmp.Height);
               Graphics graphics = Graphics.FromImage(newBmp);
               // A new ColorMatrix is the identity, so after the next line the draw differs from a
               // plain copy only in alpha.
               ColorMatrix oColorMatrix = new ColorMatrix();
               oColorMatrix.Matrix33 = valOpac;

               ImageAttributes oImageAttributes = new ImageAttributes();
               // ColorAdjustType.Bitmap makes the matrix apply when a bitmap is drawn with these
               // attributes, which is what the next call does.
               oImageAttributes.SetColorMatrix(oColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
               // Source and destination rectangles are the same size, so the copy is pixel for
               // pixel with no scaling.
               graphics.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height,
                   GraphicsUnit.Pixel, oImageAttributes);
               // The input bitmap is only read; the caller owns the returned copy and has to
               // dispose it.
               graphics.Dispose();
               return newBmp;
          }

          /// <summary>
          /// para ajustar brillo
          /// </summary>
          /// <param name="bmp"></param>
          /// <param name="valor"></param>
          /// <returns></returns>
          public static Bitmap brillo(Bitmap bmp, float valor)
          {
               // The slider value is mapped on a log scale with base 110. For example, 110 gives a
               // gain of 1.0 (unchanged), 55 gives about 0.853, and 1 gives 0 (black). Values
               // below 1 give a negative gain, and 0 gives negative infinity.
               valor = (float)(Math.Log(valor) / Math.Log(110));
               // newBmp matches bmp in size, so the later draws need no scaling.
               Bitmap newBmp = new Bitmap(bmp.Width, bmp.Height);
               Graphics graphics = Graphics.FromImage(newBmp);
               ColorMatrix colorMatrix = new ColorMatrix();
               // The same gain on red, green and blue scales each colour evenly. For example a
               // gain of 0.5 turns (200,100,40) into (100,50,20), and a gain above 1 brightens
               // with channels capped at 255.
               colorMatrix.Matrix00 = valor;
               colorMatrix.Matrix11 = valor;
               colorMatrix.Matrix22 = valor;
               // Alpha is kept at 1 so only brightness changes, not transparency.
               colorMatrix.Matrix33 = 1;   // esto es para el alpha

               ImageAttributes imgAttribute = new ImageAttributes();
               imgAttribute.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
               // Clearing to black first means transparent areas of the source come out black
               // rather than empty.
               graphics.Clear(Color.Black);
               // The matrix is applied during this draw, so newBmp now holds the adjusted image
               // over black.
               graphics.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width,
                   bmp.Height, GraphicsUnit.Pixel, imgAttribute);

               // This also overwrites the caller's bitmap with the adjusted image, so after the
               // call bmp and the returned bitmap hold the same pixels.
               using (Graphics g = System.Drawing.Graphics.FromImage(bmp))
               {
                    g.Clear(Color.Black);
                    g.DrawImage(newBmp, 0, 0, bmp.Width, bmp.Height);

               }
               // bmp already holds the adjusted pixels, so this draw paints the same image back
               // onto newBmp before it is returned.
               graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
               graphics.Dispose();

               // The caller receives newBmp and still owns bmp; Fade, for example, disposes the
               // returned bitmap right after using it.
               return newBmp;


          }

          /// <summary>
          /// Stores the brightness level on the layer. This method does not redraw anything.
          /// </summary>
          public static void SetBrillo(byte br, LayerDatos lyr)
          {
               // The value is stored as given, from 0 to 255, with no scaling.
               lyr.FaderBrillo = br;
          }
          /// <summary>
          /// obtener valores para las matrices.
          /// </summary>
          /// <param name="lyr"></param>
          /// <returns></returns>
          /// 

          public static int GetMatrixHeight(LayerDatos lyr)
          {
               // The height comes straight from the layer's Size_Y with no clamping, so a zero or
               // negative size reaches every caller unchanged.
               return lyr.Size_Y;
          }
          public static int GetMatrixWidth(LayerDatos lyr)
          {
               // The width comes straight from Size_X; callers that use lyr.Size_X directly get
               // the same value.
               return lyr.Size_X;
          }

          #endregion

          #region  para imagenes 

          /// <summary>
          /// para visualizar las imagenes
          /// </summary>
          /// <param name="g"></param>
          /// <param name="ColorPixel"></param>
          /// <param name="imagen"></param>
          /// <param name="TypeEffect"></param>
          /// <param name="AnguloImage"></param>
          /// <param name="Flag_Captura"></param>
          /// <param name="PositionX"></param>
          /// <param name="PositionY"></param>
          /// <param name="SizeX"></param>
          /// <param name="SizeY"></param>
          public static void GetImagen(Graphics g, Color ColorPixel, Bitmap imagen, Numerador.Effect_Type TypeEffect,
              Numerador.AngleType AnguloImage, bool Flag_Captura, float PositionX, float PositionY, float SizeX, float SizeY)
          {
               // Every exception in the body is caught by the empty catch at the end, so a failed
               // call draws nothing and returns normally.
               try
               {
                    // A null image draws nothing and leaves the thread's BmpWork as the previous
                    // call left it.
                    if (imagen != null)
                    {
                         // transfom values
                         var xr = ColorPixel.R / 255.0f;
                         // Each channel of ColorPixel becomes a gain from 0 to 1. For example
                         // White gives 1, 1, 1 and keeps the image's colours, while (255,0,0)
                         // keeps only red.
                         var yg = ColorPixel.G / 255.0f;
                         var zb = ColorPixel.B / 255.0f;
                         // BmpWork is kept per thread, so every call replaces and disposes the
                         // bitmap left by the previous call on the same thread.
                         if (BmpWork != null)
                              BmpWork.Dispose();
                         // BmpWork takes the source's size, not the matrix size; stretching to
                         // SizeX by SizeY happens only at the final DrawImage.
                         BmpWork = new Bitmap(imagen.Width, imagen.Height);
                         // matriz de color para cada imagen. deben manejarse rgb.
                         Graphics g2 = Graphics.FromImage(BmpWork);
                         ColorMatrix colorMatrix = new ColorMatrix();
                         // The diagonal multiplies each channel by its gain. For example
                         // ColorPixel (255,128,0) turns a grey pixel (200,200,200) into about
                         // (200,100,0), while alpha stays as it was.
                         colorMatrix.Matrix00 = xr;
                         colorMatrix.Matrix11 = yg;
                         colorMatrix.Matrix22 = zb;
                         colorMatrix.Matrix33 = 1;   // esto es para el alpha

                         ImageAttributes imgAttribute = new ImageAttributes();
                         imgAttribute.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                         // The whole source is copied at its own size through the tint matrix, so
                         // BmpWork holds a tinted copy and imagen itself is left unchanged.
                         g2.DrawImage(imagen, new Rectangle(0, 0, BmpWork.Width,
                             BmpWork.Height), 0, 0, BmpWork.Width, BmpWork.Height, GraphicsUnit.Pixel,
                             imgAttribute);
                         // The temporary Graphics and attributes are released here; BmpWork stays
                         // alive until the next call on this thread replaces it.
                         g2.Dispose();
                         imgAttribute.Dispose();
                         // The same angle-to-RotateFlip table is repeated for all four image
                         // effect types. Any other effect type draws the tinted image with no
                         // rotation or flip, and any angle value not listed leaves the image as it
                         // is.
                         switch (TypeEffect)
                         {
                              // RotateFlip changes BmpWork in place, so a 90 or 270 case turns a
                              // 40 by 20 image into 20 by 40. DrawText passes RunningText, which
                              // matches none of these cases, so its bitmap, already turned by
                              // DrawText, is not turned again.
                              case Numerador.Effect_Type.CargarImagen:
                                   if(imagen!=null)
                                   {
                                        switch (AnguloImage)
                                        {
                                             // Normal0 and EspejoHV180 both map to
                                             // RotateNoneFlipNone, so either one leaves the image
                                             // as it is.
                                             case Numerador.AngleType.Normal0:
                                                  BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                                  break;
                                             case Numerador.AngleType.EspejoV0:
                                                  BmpWork.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                                  break;
                                             // Rotate180FlipX turns the image 180 degrees and then
                                             // mirrors it left to right, which together reverses
                                             // only the rows, top to bottom.
                                             case Numerador.AngleType.EspejoH0:
                                                  BmpWork.RotateFlip(RotateFlipType.Rotate180FlipX);
                                                  break;
                                             case Numerador.AngleType.EspejoHV0:
                                                  BmpWork.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                                  break;
                                             case Numerador.AngleType.Normal90:
                                                  BmpWork.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                  break;
                                             // Several names share one RotateFlipType. For example
                                             // EspejoHV90 and Normal270 both give
                                             // Rotate270FlipNone, and EspejoH270 and EspejoV90
                                             // differ only in the direction of the turn.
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
                              // GIF frames use the same table, so each frame passed in is turned
                              // the same way as a still image.
                              case Numerador.Effect_Type.CargarGif:
                                   if(imagen!=null)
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
                              // MostarWebCam reaches this case with CapturarPantalla and the
                              // capture layer's AngType.
                              case Numerador.Effect_Type.CapturarPantalla:
                                   if(imagen!=null)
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
                              // Video uses the same table again; DrawVideo in this class does its
                              // own RotateFlip and draws without calling this method.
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
                         // The image is always drawn at the origin and stretched to SizeX by
                         // SizeY. After a 90 or 270 rotation, width and height are swapped before
                         // this stretch.
                         g.DrawImage(BmpWork, 0, 0, SizeX, SizeY);
                    }
               }
               catch { }
          }

          #endregion

          #region para los colores
          /// <summary>
          /// Computes the colour that lies counter steps of size sentido away from Clrinit. It
          /// keeps no state, so the caller advances counter itself between calls.
          /// </summary>
          public static Color ColorTransicion(Color Clrinit, Color Clrend, int counter, int sentido)
          {
               // Each channel moves by counter times sentido from the start colour and is capped
               // only from above at the end colour. For example, start (10,20,30), end (50,25,40),
               // counter 5 and sentido 1 give (15,25,35). If a channel ends up outside 0..255,
               // Color.FromArgb throws ArgumentException.
               int Rinit = Clrinit.R + (counter * sentido);
               // The cap also acts when the start is already above the end. For example start R
               // 100, end R 50, counter 2 and sentido 1 give 102, which is at least 50, so R
               // becomes 50 at once.
               if (Rinit >= Clrend.R)
                    Rinit = Clrend.R;

               int Ginit = Clrinit.G + (counter * sentido);
               if (Ginit >= Clrend.G)
                    Ginit = Clrend.G;

               int Binit = Clrinit.B + (counter * sentido);
               if (Binit >= Clrend.B)
                    Binit = Clrend.B;

               if (Rinit >= Clrend.R && Ginit >= Clrend.G && Binit >= Clrend.B)
                    Clrend = Clrinit;

               // FromArgb with three arguments makes an opaque colour, so any alpha in Clrinit or
               // Clrend is dropped.
               Color Clr = Color.FromArgb(Rinit, Ginit, Binit);

               return Clr;
          }

          /// <summary>
          /// Steps each channel of ColorOld toward ColorNew by Factor and stops exactly on the
          /// target rather than overshooting. For example, old R 100, new R 130 and Factor 20 give
          /// 120 on the first step and 130 on the next. Channels that already match are left as
          /// they are.
          /// </summary>
          public static Color PWM_Colors(Color ColorOld, Color ColorNew, int Factor)
          {
               Color Color_Actual;
               int rOld = ColorOld.R;
               int gOld = ColorOld.G;
               int bOld = ColorOld.B;

               // Each channel is stepped only when it differs from its target, and the direction
               // comes from comparing the old value with the new one.
               if (ColorOld.R != ColorNew.R)
               {
                    if (ColorOld.R < ColorNew.R)
                    {
                         // Factor is added as given; a negative Factor moves the channel away from
                         // the target, and a result outside 0..255 makes FromArgb throw below.
                         rOld += Factor;
                         if (rOld >= ColorNew.R)
                              rOld = ColorNew.R;
                         else if (rOld >= 255)
                              rOld = 255;
                    }
                    else
                    {
                         // For example old R 50, new R 10 and Factor 30 give 20 on one call and
                         // 10, the target, on the next.
                         rOld -= Factor;
                         if (rOld <= ColorNew.R)
                              rOld = ColorNew.R;
                         else if (rOld <= 0)
                              rOld = 0;
                    }
               }
               if (ColorOld.G != ColorNew.G)
               {
                    if (ColorOld.G < ColorNew.G)
                    {
                         // Green is stepped on its own, so red, green and blue can reach their
                         // targets on different calls.
                         gOld += Factor;
                         if (gOld >= ColorNew.G)
                              gOld = ColorNew.G;
                         else if (gOld >= 255)
                              gOld = 255;
                    }
                    else
                    {
                         gOld -= Factor;
                         if (gOld <= ColorNew.G)
                              gOld = ColorNew.G;
                         else if (gOld <= 0)
                              gOld = 0;
                    }
               }

               if (ColorOld.B != ColorNew.B)
               {
                    if (ColorOld.B < ColorNew.B)
                    {
                         // Blue follows the same rule as red and green.
                         bOld += Factor;
                         if (bOld >= ColorNew.B)
                              bOld = ColorNew.B;
                         else if (bOld >= 255)
                              bOld = 255;
                    }
                    else
                    {
                         bOld -= Factor;
                         if (bOld <= ColorNew.B)
                              bOld = ColorNew.B;
                         else if (bOld <= 0)
                              bOld = 0;
                    }
               }

               // The result is always opaque, whatever the alpha of ColorOld or ColorNew.
               Color_Actual = Color.FromArgb(rOld, gOld, bOld);
               return Color_Actual;
          }

          #endregion

          #region funciones gloables

          /// <summary>
          /// para decrementar el brillo de la imagen
          /// se toman como parametros el mapa en bits, el nivel de brillo, y las cordenadas Ancho y Alto.
          /// </summary>
          /// <param name="bmp"></param>
          /// <param name="FadeLevel"></param>
          /// <param name="W"></param>
          /// <param name="H"></param>
          /// <returns></returns>
          public static Bitmap Fade(Bitmap bmp, int FadeLevel, int W, int H)
          {
               // brillo changes bmp in place as well as returning a new bitmap. The result is then
               // redrawn onto bmp scaled to W by H, and the same bmp instance is returned to the
               // caller.
               Bitmap Bmp = brillo(bmp, FadeLevel);
               //Crear imagen destino
               using (Graphics g = System.Drawing.Graphics.FromImage(bmp))
               {
                    // With W and H equal to the size of bmp this copy is one to one; smaller
                    // values leave the rest of bmp as brillo left it.
                    g.DrawImage(Bmp, 0, 0, W, H);
               }
               // Only the bitmap returned by brillo is disposed; the caller's bmp stays owned by
               // the caller and is the one returned.
               Bmp.Dispose();
               return bmp;
          }

          /// <summary>
          /// Draws one figure through the class that matches TypeFigura. Filled shapes receive no
          /// grueso argument, and the circle shapes receive no grados, centrox or centroy, so those
          /// values have no effect for them.
          /// </summary>
          public static void SelectObjetoGral(Graphics g, Color colorObjeto, float X, float Y, float SizeX, float SizeY, Numerador.FiguraType TypeFigura, float grueso, float grados, float centrox, float centroy)
          {
               // When both sizes are at most 1, a single pixel is set and the figure type is
               // ignored.
               if(SizeX<=1 && SizeY<=1)          
                    Pixel.SetPixel(g,colorObjeto, X,  Y);
               else
               {
                    // A figure type not listed here draws nothing.
                    switch (TypeFigura)
                    {
                         case Numerador.FiguraType.Rectangulo:
                              Rectangulo.DrawRectangulo(g, colorObjeto, X, Y, SizeX, SizeY, grueso, grados, centrox, centroy);
                              break;
                         case Numerador.FiguraType.FillRectangulo:
                              Rectangulo.DrawFillRectangulo(g, colorObjeto, X, Y, SizeX, SizeY, grados, centrox, centroy);
                              break;
                         case Numerador.FiguraType.Circulo:
                              Circulo.DrawCirculo(g, colorObjeto, X, Y, SizeX, SizeY,grueso);
                              break;
                         case Numerador.FiguraType.FillCirculo:
                              Circulo.DrawFillCirculo(g, colorObjeto, X, Y, SizeX, SizeY);
                              break;
                         // The line is horizontal from X to X+SizeX before rotation. SizeY is not
                         // used for this shape.
                         case Numerador.FiguraType.Linea:
                              // The end point is X plus SizeX on the same Y, so the line's length
                              // is SizeX before grados is applied.
                              Linea.DrawLinePixel(g, colorObjeto, X, Y, X + SizeX, Y, grueso, grados, centrox, centroy);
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
                              // Texto always receives the fixed string "XRC"; no text comes from
                              // the caller, and grueso and grados are not passed on.
                              Texto.DrawText(g, colorObjeto, X, Y, "XRC", SizeX, SizeY);
                              break;
                    }
               }
          }
          /// <summary>
          /// Callers that need no rotation use this overload, which fixes grueso 1, grados 0 and
          /// centrox, centroy 0.5.
          /// </summary>
          public static void SelectObjetoGral(Graphics g, Color colorObjeto, float X, float Y, float SizeX, float SizeY, Numerador.FiguraType TypeFigura)
          {
               SelectObjetoGral(g, colorObjeto, X, Y, SizeX, SizeY, TypeFigura, 1f, 0f, 0.5f, 0.5f);
          }
          #endregion

          #region para Solids 

          /// <summary>
          /// Each channel's current value (1) moves toward its target (2) by Counter_Pwm and snaps
          /// to the target if it would pass it. With Counter_Pwm 0, the values never change, so the
          /// fade never finishes its current pair.
          /// </summary>
          public static void Pwm_Function(byte Counter_Pwm, LayerDatos lyr)
          {
               // R
               if (lyr.LayerPWM.PWM_R1 != lyr.LayerPWM.PWM_R2)
               {
                    // For example R1 200, R2 120 and Counter_Pwm 50 give 150, then 100; 100 is
                    // past 120, so the value snaps to 120.
                    if (lyr.LayerPWM.PWM_R1 > lyr.LayerPWM.PWM_R2)
                    {
                         lyr.LayerPWM.PWM_R1 -= Counter_Pwm;
                         // Snapping to the target keeps the value from passing it, so the current
                         // value never leaves the range between its start and its target.
                         if (lyr.LayerPWM.PWM_R1 < lyr.LayerPWM.PWM_R2 || lyr.LayerPWM.PWM_R1 < 0)
                              lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.PWM_R2;
                    }
                    else
                    {
                         // Counter_Pwm is a byte, so one step is at most 255 and, as a byte, never
                         // negative, so the value always moves toward the target.
                         lyr.LayerPWM.PWM_R1 += Counter_Pwm;
                         if (lyr.LayerPWM.PWM_R1 > lyr.LayerPWM.PWM_R2 || lyr.LayerPWM.PWM_R1 > 255)
                              lyr.LayerPWM.PWM_R1 = lyr.LayerPWM.PWM_R2;
                    }
               }
               // G
               if (lyr.LayerPWM.PWM_G1 != lyr.LayerPWM.PWM_G2)
               {
                    // Green steps on its own, so one channel can reach its target while the others
                    // are still moving.
                    if (lyr.LayerPWM.PWM_G1 > lyr.LayerPWM.PWM_G2)
                    {
                         lyr.LayerPWM.PWM_G1 -= Counter_Pwm;
                         if (lyr.LayerPWM.PWM_G1 < lyr.LayerPWM.PWM_G2 || lyr.LayerPWM.PWM_G1 < 0)
                              lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.PWM_G2;
                    }
                    else
                    {
                         lyr.LayerPWM.PWM_G1 += Counter_Pwm;
                         if (lyr.LayerPWM.PWM_G1 > lyr.LayerPWM.PWM_G2 || lyr.LayerPWM.PWM_G1 > 255)
                              lyr.LayerPWM.PWM_G1 = lyr.LayerPWM.PWM_G2;
                    }
               }
               // B
               if (lyr.LayerPWM.PWM_B1 != lyr.LayerPWM.PWM_B2)
               {
                    // Blue follows the same rule as red and green.
                    if (lyr.LayerPWM.PWM_B1 > lyr.LayerPWM.PWM_B2)
                    {
                         lyr.LayerPWM.PWM_B1 -= Counter_Pwm;
                         if (lyr.LayerPWM.PWM_B1 < lyr.LayerPWM.PWM_B2 || lyr.LayerPWM.PWM_B1 < 0)
                              lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.PWM_B2;
                    }
                    else
                    {
                         lyr.LayerPWM.PWM_B1 += Counter_Pwm;
                         if (lyr.LayerPWM.PWM_B1 > lyr.LayerPWM.PWM_B2 || lyr.LayerPWM.PWM_B1 > 255)
                              lyr.LayerPWM.PWM_B1 = lyr.LayerPWM.PWM_B2;
                    }
               }
          }

          // color solido
          public static void SolidColor(Graphics g, LayerDatos lyr)
          {
               // Fills the matrix-size area with the layer's one fixed colour on every call and
               // changes no layer state.
               Colores.ColorSolido(g, lyr.LayerColor.Color, lyr.Size_X, lyr.Size_Y);
          }

          //cambiapixeles de color
          public static void CambiarColor(Graphics g, LayerDatos lyr)
          {
               // The index is advanced before reading, so a counter starting at 0 shows entry 1
               // first. The index wraps to 0 at Total_Change, and with Total_Change of 1 or less
               // it always shows entry 0.
               lyr.LayerChgd.Contar_Color_Change += 1;
               if (lyr.LayerChgd.Contar_Color_Change >= lyr.LayerChgd.Total_Change)
                    lyr.LayerChgd.Contar_Color_Change = 0;

               // ColorTableChange must hold at least Total_Change entries, or indexing fails.
               Color Color_Actual = Color.FromArgb((int)lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].R,
                   (int)lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].G,
                   (int)lyr.LayerChgd.ColorTableChange[lyr.LayerChgd.Contar_Color_Change].B);

               // Only R, G and B are read from the table entry, so the fill is always opaque and
               // the whole matrix shows one colour per call.
               Colores.ColorSolido(g, Color_Actual, lyr.Size_X, lyr.Size_Y);
          }

          /// <summary>
          /// Runs once per frame. LayerPWM holds the current pair, the table index and Flag_Colors
          /// between calls, and each call steps once and paints once.
          /// </summary>
          public static void FadeColors(Graphics g, LayerDatos lyr)
          {
               // A false Flag_Colors marks the start of a new segment, so the start and target
               // colours are loaded from the table only once per segment, not on every frame.
               if (!lyr.LayerPWM.Flag_Colors)
               {
                    // The next table entry is used as the target while one exists and the index is
                    // below 100. Otherwise the fade wraps back to entry 0. For example, with
                    // Total_PWM 3 the segments run 0→1, 1→2 and then 2→0.
                    if (lyr.LayerPWM.Contar_Color_PWM < 100 & lyr.LayerPWM.Contar_Color_PWM < lyr.LayerPWM.Total_PWM - 1)
                    {
                         // Loading PWM_R1, PWM_G1 and PWM_B1 from the table resets the current
                         // colour to the segment start, so a segment always begins on its table
                         // colour.
                         lyr.LayerPWM.PWM_R1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].R;
                         lyr.LayerPWM.PWM_G1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].G;
                         lyr.LayerPWM.PWM_B1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].B;

                         lyr.LayerPWM.PWM_R2 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].R;
                         lyr.LayerPWM.PWM_G2 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].G;
                         lyr.LayerPWM.PWM_B2 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM + 1].B;
                    }
                    else
                    {
                         // This branch pairs the current entry with entry 0. With Total_PWM 1 each
                         // segment runs from entry 0 to itself and ends on its first call, and any
                         // index of 100 or more also targets entry 0.
                         lyr.LayerPWM.PWM_R1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].R;
                         lyr.LayerPWM.PWM_G1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].G;
                         lyr.LayerPWM.PWM_B1 = (int)lyr.LayerPWM.ColorTablePWM[lyr.LayerPWM.Contar_Color_PWM].B;

                         lyr.LayerPWM.PWM_R2 = (int)lyr.LayerPWM.ColorTablePWM[0].R;
                         lyr.LayerPWM.PWM_G2 = (int)lyr.LayerPWM.ColorTablePWM[0].G;
                         lyr.LayerPWM.PWM_B2 = (int)lyr.LayerPWM.ColorTablePWM[0].B;
                    }
               }

               // Transition_Color is the per-frame step size for every channel. A larger value
               // gives a faster fade.
               Pwm_Function(lyr.LayerPWM.Transition_Color, lyr);

               // The colour is drawn after stepping, so the first frame of a segment already shows
               // one step of movement away from the start colour.
               Color Color_Actual = Color.FromArgb(lyr.LayerPWM.PWM_R1, lyr.LayerPWM.PWM_G1, lyr.LayerPWM.PWM_B1);

               // The fill uses lyr.Size_X and lyr.Size_Y directly, which are the same values
               // GetMatrixWidth and GetMatrixHeight return.
               Colores.ColorSolido(g, Color_Actual, lyr.Size_X, lyr.Size_Y);

               // Only when all three channels reach their target does the index advance (wrapping
               // at Total_PWM), so the next frame loads the next pair. Until then Flag_Colors
               // stays true and the current pair is kept.
               if (lyr.LayerPWM.PWM_R1 == lyr.LayerPWM.PWM_R2 &&
                   lyr.LayerPWM.PWM_G1 == lyr.LayerPWM.PWM_G2 &&
                   lyr.LayerPWM.PWM_B1 == lyr.LayerPWM.PWM_B2)
               {
                    // Clearing Flag_Colors here makes the next call load the next pair from the
                    // table instead of keeping the current one.
                    lyr.LayerPWM.Flag_Colors = false;
                    lyr.LayerPWM.Contar_Color_PWM += 1;

                    // For example with Total_PWM 3 and index 2, the index becomes 3, which is not
                    // below 3, so it wraps to 0 and the next segment starts at entry 0.
                    if (lyr.LayerPWM.Contar_Color_PWM >= lyr.LayerPWM.Total_PWM)
                         lyr.LayerPWM.Contar_Color_PWM = 0;
               }
               else
                    lyr.LayerPWM.Flag_Colors = true;

          }
          #endregion
     }
}
