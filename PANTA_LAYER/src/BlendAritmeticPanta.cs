using System;
using System.Linq;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Drawing;
using static PANTA_LAYER.Numerador;

namespace PANTA_LAYER
{
    /// <summary>
    /// Static helpers for resizing, byte-array conversion and per-pixel blending of bitmaps; the
    /// blending works on BMP file bytes, not raw pixel memory.
    /// </summary>
    public static class BlendAritmeticPanta
    {

        /// <summary>
        /// Permite ajustar dimensiones en un bitmap
        /// </summary>
        /// <param name="sourceBitmap">The source bitmap.</param>
        /// <param name="canvasWidthLenght">canvas width lenght (longitud x ó y).</param>
        /// <returns>Bitmap res</returns>
        public static Bitmap CopyToSquareCanvas(this Bitmap sourceBitmap, int canvasWidthLenght)
        {
            float dimenScale = 1;
            // The longer side decides the scale, so the result fits inside a canvasWidthLenght
            // square and keeps its aspect ratio.
            int maxDimen = (sourceBitmap.Width > sourceBitmap.Height) ? sourceBitmap.Width : sourceBitmap.Height;
            // Example: a 400x200 source with canvas 100 gives scale 4, so the result is 100x50. A
            // zero canvas length makes the scale infinite.
            dimenScale = ((float)maxDimen / (float)canvasWidthLenght);

            // The short side is truncated to int, so a very thin source can give a zero-sized
            // dimension and the Bitmap constructor will throw.
            Bitmap result = (sourceBitmap.Width > sourceBitmap.Height) ? new Bitmap(canvasWidthLenght, (int)(sourceBitmap.Height / dimenScale)) : new Bitmap((int)(sourceBitmap.Width / dimenScale), canvasWidthLenght);

            using (Graphics g = Graphics.FromImage(result))
            {
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                g.DrawImage(sourceBitmap,
                    new Rectangle(0, 0, result.Width, result.Height),
                    new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height), GraphicsUnit.Pixel);
                g.Flush();
            }
            return result;
        }

        /// <summary>
        /// Convertir imagen en bytes array
        /// </summary>
        /// <param name="img">The img.</param>
        /// <returns></returns>
        public static Byte[] ImageToByte1(Bitmap img)
        {
            ImageConverter converter = new ImageConverter();
            return (Byte[])converter.ConvertTo(img, typeof(Byte[]));
        }

        /// <summary>
        /// Convertirs the image to byte.
        /// </summary>
        /// <param name="img">The img.</param>
        /// <returns></returns>
        public static Byte[] ImageToByte(Bitmap img)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Saved as BMP so the byte layout is fixed and uncompressed, which ArithmeticBlend
                // relies on when it indexes pixels from the end of the array.
                img.Save(stream, ImageFormat.Bmp);
                // The caller's bitmap is disposed here; it must not be used after this call.
                img.Dispose();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Converts to image from array.
        /// </summary>
        /// <param name="byteArrayIn">The byte array in.</param>
        /// <returns></returns>
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is left open because GDI+ needs it for the whole lifetime of an image
            // loaded from a stream.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Conforms from Byte - Imagen
        /// </summary>
        /// <param name="pixelBuffer">The pixel buffer.</param>
        /// <param name="npx">The npx.</param>
        /// <param name="npy">The npy.</param>
        /// <returns></returns>
        public static Bitmap ConvertirByte_Imagen(byte[] pixelBuffer, int npx, int npy)
        {
            Bitmap img = new Bitmap(npx, npy);
            BitmapData imgData = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // The buffer must hold npx*npy*4 bytes in BGRA order; a longer buffer overruns the
            // locked bitmap memory.
            Marshal.Copy(pixelBuffer, 0, imgData.Scan0, pixelBuffer.Length);
            img.UnlockBits(imgData);
            return img;
        }

        /// <summary>
        /// Convierte la imagen de una capa en los buffers del display: buffer recibe la imagen como
        /// bytes de BMP (cabecera de 54 bytes, luego 4 bytes por pixel B, G, R, A) con cada canal
        /// escalado por su nivel (red, green, blue) y por el brillo; bufferRGBW tiene el mismo
        /// tamano y en cada pixel lleva el blanco en el cuarto byte y el blanco calido en el
        /// tercero, ambos tomados del canal mas alto del pixel. Los niveles van de 0 a 255. Un
        /// buffer nulo o de otro tamano se crea de nuevo. La imagen no se desecha.
        /// </summary>
        public static void ConvertirImagen_Byte(ref byte[] buffer, ref byte[] bufferRGBW, Bitmap imagen, double brillo, byte red, byte green, byte blue, byte white, byte whitecalido)
        {
            byte[] b;
            using (MemoryStream stream = new MemoryStream())
            {
                imagen.Save(stream, ImageFormat.Bmp);
                b = stream.ToArray();
            }
            if (buffer == null || buffer.Length != b.Length)
                buffer = new byte[b.Length];
            if (bufferRGBW == null || bufferRGBW.Length != b.Length)
                bufferRGBW = new byte[b.Length];
            double factor = brillo / 255.0;
            for (int i = 0; i < 54; i++)
            {
                buffer[i] = b[i];
                bufferRGBW[i] = b[i];
            }
            for (int i = 54; i + 3 < b.Length; i += 4)
            {
                byte mayor = Math.Max(b[i], Math.Max(b[i + 1], b[i + 2]));
                buffer[i] = (byte)(b[i] * blue / 255 * factor);
                buffer[i + 1] = (byte)(b[i + 1] * green / 255 * factor);
                buffer[i + 2] = (byte)(b[i + 2] * red / 255 * factor);
                buffer[i + 3] = b[i + 3];
                bufferRGBW[i] = 0;
                bufferRGBW[i + 1] = 0;
                bufferRGBW[i + 2] = (byte)(mayor * whitecalido / 255 * factor);
                bufferRGBW[i + 3] = (byte)(mayor * white / 255 * factor);
            }
        }

        /// <summary>
        /// Matemáticamente agregar ráfagas
        /// </summary>
        /// <param name="sourceBitmap">The source bitmap.</param>
        /// <param name="blendBitmap">The blend bitmap.</param>
        /// <param name="calculationType">Type of the calculation.</param>
        /// <returns>Bitmap nuevo matemáticamnete mezclado</returns>
        public static Bitmap ArithmeticBlend(this Bitmap sourceBitmap, Bitmap blendBitmap, MixEfectType calculationType)
        {
            int PictureWidth_1 = sourceBitmap.Width;
            int PictureHeight = sourceBitmap.Height;
            // Both bitmaps are copied to 32bpp ARGB and then disposed, so the caller's source and
            // blend images become unusable.
            Bitmap source32 = new Bitmap(sourceBitmap);
            Bitmap blend32 = new Bitmap(blendBitmap);
            sourceBitmap.Dispose();
            blendBitmap.Dispose();
            Byte[] b = BlendAritmeticPanta.ImageToByte(source32);
            Byte[] c = BlendAritmeticPanta.ImageToByte(blend32);
            Byte r = 0, g = 0, bb = 0, rb = 0, gb = 0, bbb = 0;
            // Starts at the last byte of the BMP data and walks backwards four bytes per pixel,
            // treating k as alpha and k-1..k-3 as the colour bytes; both images must have the same
            // size and pixel format for the indices to line up.
            int k = b.Length - 1; // despalazamiento por el cañal alfa
            for (int Row = 0; Row < PictureHeight; Row++)
            {
                for (int Col = 0; Col < PictureWidth_1; Col++)
                {
                    g = b[k - 1];
                    r = b[k - 2];
                    bb = b[k - 3];

                    gb = c[k - 1];
                    rb = c[k - 2];
                    bbb = c[k - 3];
                    switch (calculationType)
                    {

                        // Blend pixel wins unless it is pure black, in which case the source pixel
                        // is kept; a black source always takes the blend pixel.
                        case MixEfectType.Arriba:

                            if ((g == 0 && r == 0 && bb == 0))
                            {
                                g = gb;
                                r = rb;
                                bb = bbb;
                            }
                            else
                                if ((gb != 0 || rb != 0 || bbb != 0))
                                {
                                    g = gb;
                                    r = rb;
                                    bb = bbb;
                                }
                            break;

                    }
                    // Alpha is forced to fully opaque for every pixel regardless of the blend
                    // type.
                    b[k] = 255;
                    b[k - 1] = g;
                    b[k - 2] = r;
                    b[k - 3] = bb;

                    k -= 4;
                }
            }

            Bitmap res = new Bitmap(PictureWidth_1, PictureHeight);
            // The bitmap made just above is replaced by the decoded BMP bytes, which carry their
            // own header and dimensions.
            res = (Bitmap)BlendAritmeticPanta.byteArrayToImage(b);
            return res;

        }

    }
}
