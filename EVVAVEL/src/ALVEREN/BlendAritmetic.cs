/*
 * Static bitmap helpers: scale an image so its longer side fits a given length, convert between
 * bitmaps and byte arrays, and blend two images with complementary weights. The blend locks both
 * bitmaps as 32bpp ARGB, copies their bytes into the two static buffers, weights each buffer, sums
 * them into the first and writes that into a new bitmap also kept in the static result. Every call
 * replaces what those shared fields held.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Drawing2D;

namespace ALVEREN
{
    public static class BlendAritmetic
    {
        static Bitmap _resultBitmap;
        static BitmapData _sourceData;
        static byte[] _pixelBuffer1;
        static byte[] _pixelBuffer2;

        public static Bitmap resultBitmap { get => _resultBitmap; set => _resultBitmap = value; }
        public static BitmapData sourceData { get => _sourceData; set => _sourceData = value; }
        public static byte[] pixelBuffer1 { get => _pixelBuffer1; set => _pixelBuffer1 = value; }
        public static byte[] pixelBuffer2 { get => _pixelBuffer2; set => _pixelBuffer2 = value; }

        public static Bitmap CopyToSquareCanvas(this Bitmap sourceBitmap, int canvasWidthLenght)
        {
            float reductionRatio = 1.0f;
            int biggerDimension = sourceBitmap.Width > sourceBitmap.Height ? sourceBitmap.Width : sourceBitmap.Height;

            // The longer side becomes canvasWidthLenght and the other side keeps the aspect ratio,
            // so the output is not padded to a square; e.g. 800x400 with 200 gives ratio 4 and a
            // 200x100 bitmap. Equal sides take the second branch and give canvas by canvas.
            reductionRatio = (float)biggerDimension / (float)canvasWidthLenght;

            Bitmap resultBitmap = sourceBitmap.Width > sourceBitmap.Height ?
                                  new Bitmap(canvasWidthLenght, (int)((float)sourceBitmap.Height / reductionRatio)) :
                                  new Bitmap((int)((float)sourceBitmap.Width / reductionRatio), canvasWidthLenght);

            using (Graphics graphicsHandle = Graphics.FromImage(resultBitmap))
            {
                graphicsHandle.CompositingQuality = CompositingQuality.HighQuality;
                graphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphicsHandle.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Draws the whole source scaled into the whole result rectangle.
                graphicsHandle.DrawImage(sourceBitmap,
                                       new Rectangle(0, 0, resultBitmap.Width, resultBitmap.Height),
                                       new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height),
                                       GraphicsUnit.Pixel);
                graphicsHandle.Flush();
            }

            return resultBitmap;
        }

        public static byte[] ImageToByte1(Bitmap img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        public static byte[] ImageToByte(Bitmap img)
        {
            using (var stream = new MemoryStream())
            {
                // Produces a complete BMP file with headers, not raw pixel bytes.
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed, as Image.FromStream needs it open for the life of the
            // image.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        public static Bitmap ConvertirByte_Imagen(byte[] pixelBuffer, int npx, int npy)
        {
            Bitmap BMP = new Bitmap(npx, npy);
            BitmapData data = BMP.LockBits(new Rectangle(0, 0, BMP.Width, BMP.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Expects BGRA bytes with a length of npx*4*npy, the stride of a 32bpp bitmap having
            // no padding.
            Marshal.Copy(pixelBuffer, 0, data.Scan0, pixelBuffer.Length);
            BMP.UnlockBits(data);
            return BMP; 
        }
        public static Bitmap MezclarImagen(this Bitmap sourceBitmap, Bitmap blendBitmap, double brillo)
        {
            var source1Data = sourceBitmap.LockBits(new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            pixelBuffer1 = new byte[source1Data.Stride * source1Data.Height];

            Marshal.Copy(source1Data.Scan0, pixelBuffer1, 0, pixelBuffer1.Length);

            sourceBitmap.UnlockBits(source1Data);

            var source2Data = blendBitmap.LockBits(new Rectangle(0, 0, blendBitmap.Width, blendBitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            pixelBuffer2 = new byte[source2Data.Stride * source2Data.Height];

            Marshal.Copy(source2Data.Scan0, pixelBuffer2, 0, pixelBuffer2.Length);

            blendBitmap.UnlockBits(source2Data);

            // Weights sum to 1 for brillo in 0..255; e.g. brillo 64 gives about 0.251 and 0.749.
            double blend = brillo/255;
            double blend1 = (255-brillo)/255;
            


            byte alphaChannel = 255;
            // Indexes pixelBuffer2 with the same offsets, so the blend image needs at least as
            // many bytes as the source.
            for (int i = 0; i < pixelBuffer1.Length; i += 4)
            {


                // Memory order is blue, green, red, alpha; each channel is truncated, e.g.
                // 200*0.251 becomes 50.
                pixelBuffer1[i] = (byte)(pixelBuffer1[i] * blend);
                pixelBuffer1[i + 1] = (byte)(pixelBuffer1[i + 1] * blend);
                pixelBuffer1[i + 2] = (byte)(pixelBuffer1[i + 2] * blend);
                // Alpha is forced opaque in both buffers, whatever the inputs held.
                pixelBuffer1[i + 3] = alphaChannel;



                pixelBuffer2[i] = (byte)(pixelBuffer2[i] * blend1);
                pixelBuffer2[i + 1] = (byte)(pixelBuffer2[i + 1] * blend1);
                pixelBuffer2[i + 2] = (byte)(pixelBuffer2[i + 2] * blend1);
                pixelBuffer2[i + 3] = alphaChannel;



                // With the example weights, 50 plus 100*0.749 truncated to 74 gives 124; the mask
                // wraps any sum above 255.
                pixelBuffer1[i] = (byte)((pixelBuffer1[i] + pixelBuffer2[i]) & 0xFF);
                pixelBuffer1[i + 1] = (byte)((pixelBuffer1[i + 1] + pixelBuffer2[i + 1]) & 0xFF);
                pixelBuffer1[i + 2] = (byte)((pixelBuffer1[i + 2] + pixelBuffer2[i + 2]) & 0xFF);

            } 

            // The result has the source's size, so the first buffer fills it exactly.
            resultBitmap = new Bitmap(sourceBitmap.Width, sourceBitmap.Height);

            var resultData = resultBitmap.LockBits(new Rectangle(0, 0, resultBitmap.Width, resultBitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            Marshal.Copy(pixelBuffer1, 0, resultData.Scan0, pixelBuffer1.Length);

            resultBitmap.UnlockBits(resultData);

            return resultBitmap;
        }
         
    }
}
