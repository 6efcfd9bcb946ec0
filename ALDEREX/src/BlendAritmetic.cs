/*
 * Bitmap extension helpers. CopyToSquareCanvas scales an image so that its longer side equals a
 * given length. ArithmeticBlend loads the source and blend images as 32bpp ARGB byte buffers and
 * returns a new bitmap that holds the source buffer's pixels. byteArrayToImage decodes an encoded
 * image from bytes. The three methods share no state.
 */
using System.Drawing;

namespace ALDEREX
{
	public static class BlendAritmetic
	{		
		/// <summary>
		/// The longer side becomes canvasWidthLenght and the other side is divided by the same
		/// scale, which keeps the aspect ratio. For example, 800×400 with 200 gives a scale of 4
		/// and a 200×100 bitmap. Equal sides take the second branch. Sizes truncate toward zero,
		/// and the result is not padded to a square.
		/// </summary>
		public static Bitmap CopyToSquareCanvas(this Bitmap sourceBitmap, int canvasWidthLenght)
		{
			float scale = 1;
			int maxNum = sourceBitmap.Width > sourceBitmap.Height ? sourceBitmap.Width : sourceBitmap.Height;
			scale = ((float)maxNum ) / canvasWidthLenght;
	
			Bitmap resizeBitmap = 	sourceBitmap.Width > sourceBitmap.Height ?
									new Bitmap(canvasWidthLenght, (int)(sourceBitmap.Height/scale)) : 
									new Bitmap((int)(sourceBitmap.Width/scale), canvasWidthLenght);
									

			using (Graphics g = Graphics.FromImage(resizeBitmap))
			{
				g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

				g.DrawImage(sourceBitmap,
				new Rectangle(0, 0, resizeBitmap.Width, resizeBitmap.Height),
				new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height),
				GraphicsUnit.Pixel);

				g.Flush();
			}
			return resizeBitmap;
		}

        /// <summary>
        /// On any exception the original sourceBitmap object is returned instead of a new bitmap,
        /// so a caller cannot assume the result is a separate image to dispose.
        /// </summary>
        public static Bitmap ArithmeticBlend(this Bitmap sourceBitmap, Bitmap blendBitmap,LAYERDATOS.Numerador.MixEfectType calculationType)
        {
            try {
                // Locking as Format32bppArgb converts from whatever format is stored, so each
                // pixel is 4 bytes and the stride is width × 4; for example, 3 pixels wide gives
                // 12 bytes.
                System.Drawing.Imaging.BitmapData sourceData = sourceBitmap.LockBits(new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                byte[] sourceBuffer = new byte[sourceData.Stride * sourceData.Height];
                System.Runtime.InteropServices.Marshal.Copy(sourceData.Scan0, sourceBuffer, 0, sourceBuffer.Length);
                sourceBitmap.UnlockBits(sourceData);

                System.Drawing.Imaging.BitmapData blendData = blendBitmap.LockBits(new Rectangle(0, 0, blendBitmap.Width, blendBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                byte[] blendBuffer = new byte[blendData.Stride * blendData.Height];
                System.Runtime.InteropServices.Marshal.Copy(blendData.Scan0, blendBuffer, 0, blendBuffer.Length);
                blendBitmap.UnlockBits(blendData);

                byte red, green, blue;
                byte blendRed, blendGreen, blendBlue;
                byte resultRed, resultGreen, resultBlue;


                int sourceStride = sourceData.Stride;
                int nVal = 0;
                int nWidth = sourceData.Width;
                int nHeight = sourceData.Height;



                int nPixel = 0;

                Bitmap resultBitmap = new Bitmap(sourceBitmap.Width, sourceBitmap.Height);

                // x walks rows and y walks columns, which is why GetPixel is called as (y, x).
                for (int x = 0; x < sourceData.Height; x++)
                {
                    for (int y = 0; y < sourceData.Width; y++)
                    {
                        Color sourcePxCol = sourceBitmap.GetPixel(y, x);
                        Color blendPxCol = blendBitmap.GetPixel(y, x);

                    }
                }



                System.Drawing.Imaging.BitmapData resultData = resultBitmap.LockBits(new Rectangle(0, 0, resultBitmap.Width, resultBitmap.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // resultBitmap defaults to 32bpp ARGB with the same width and height, so its
                // stride matches and the whole source buffer fits.
                System.Runtime.InteropServices.Marshal.Copy(sourceBuffer, 0, resultData.Scan0, sourceBuffer.Length);
                resultBitmap.UnlockBits(resultData);

                return resultBitmap;
            }
            catch
            {
                return sourceBitmap;
            }
        }


        public static System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed because Image.FromStream needs it to stay open for the
            // life of the returned image.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
    }
}
