/*
 * Renders layer content onto a display matrix: text that scrolls and fades, a video frame, a
 * region of the screen, and an image handed on to GetImagen. The three Draw methods each build an
 * off-screen bitmap from the layer's data, apply the orientation named by its AngleType through
 * RotateFlip, and put it on the caller's Graphics at the size given by GetMatrixWidth and
 * GetMatrixHeight. DrawText hands its bitmap to GetImagen, while DrawVideo and DrawCaptura draw
 * straight onto g at 0,0. DrawText also keeps state in lyr between calls: Flag_Init, the three
 * dimmer levels, the signed fade step and the text position. It moves that position after drawing,
 * so each call renders the next frame of the animation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Text;
using LAYERDATOS;

namespace MELLELIO
{
	public partial class EfectosGraficos
	{
		/// <summary>
		/// Draws one frame of the layer's text, then moves the text for the next call. It picks the
		/// font, measures the string, and returns early on empty text. Otherwise it paints the
		/// background and the text in the current fade colour on a matrix-sized bitmap, rotates or
		/// mirrors that bitmap, and passes it to GetImagen.
		/// </summary>
		public static void DrawText(System.Drawing.Graphics g, LAYERDATOS.LayerDatos lyr)
		{

			// On the first call for a layer the dimmers start at zero, which is black, and
			// FactorPWM takes the configured fade step, so a fading text rises from dark.
			if (!lyr.Flag_Init) {
				lyr.Flag_Init = true;
				lyr.LayerText.DimmerR = 0;
				lyr.LayerText.DimmerG = 0;
				lyr.LayerText.DimmerB = 0;
				lyr.LayerText.FactorPWM = lyr.LayerText.FaderFactorPWM;
			}

			// This 1x1 bitmap only provides a Graphics for MeasureString. It is rescaled to the
			// matrix size further down.
			Bitmap bmpaux = new Bitmap(1, 1);
			float acho_matriz = GetMatrixWidth(lyr);
			float alto_matriz = GetMatrixHeight(lyr);
			Graphics gaux = Graphics.FromImage(bmpaux);
			float tamanioFuente;
			int len;
			FontStyle FS = System.Drawing.FontStyle.Regular;
			FS = FontStyle.Regular;
			// Any Font_Style string other than these four leaves the style Regular.
			switch (lyr.LayerText.Font_Style) {
				case "Regular":
					FS = System.Drawing.FontStyle.Regular;
					break;
				case "Bold":
					FS = System.Drawing.FontStyle.Bold;
					break;
				case "Italic":
					FS = System.Drawing.FontStyle.Italic;
					break;
				case "Strikeout":
					FS = System.Drawing.FontStyle.Strikeout;
					break;
				default:
					break;
			}
			//Tamanio de la fuente, sin cambio ajusta hasta el alto de la matriz
			if (lyr.LayerText.Flag_Size_Fuente) {
				tamanioFuente = lyr.LayerText.Size_Text;
			} else {
				tamanioFuente = GetMatrixHeight(lyr);
			}

			// A Font with a size of zero or less throws, so such sizes are raised to 1 pixel.
			if (tamanioFuente <= 0) {
				tamanioFuente = 1;
			}
			string textos = lyr.LayerText.Texto;
			Font fonts = new Font(lyr.LayerText.Fuente, tamanioFuente, FS, System.Drawing.GraphicsUnit.Pixel);
			//Fija el acho y el alto de la cadena
			int tw = (int)gaux.MeasureString(textos, fonts).Width;
			int th = (int)gaux.MeasureString(textos, fonts).Height;
			fonts = new Font(lyr.LayerText.Fuente, tamanioFuente, FS, System.Drawing.GraphicsUnit.Pixel);
			acho_matriz = GetMatrixWidth(lyr);
			alto_matriz = GetMatrixHeight(lyr);
			// An empty string returns here, before anything is drawn and before the fade levels
			// and the position are updated.
			len = textos.Length;
			// Verificar si la cadena es vacia
			if (len == 0)
				return;
			// Builds the drawing canvas at matrix width by height, so text coordinates are matrix
			// pixels.
			bmpaux = new Bitmap(bmpaux, new Size(((int)acho_matriz), ((int)alto_matriz)));
			/// <summary>
			/// Asigno a bmpaux lo que hay en bmp
			///  hago unas clears esto lo hago para que se pueda crear el row y columna para graficar lo que le pido que grafique
			/// </summary>
			gaux = Graphics.FromImage(bmpaux);
			gaux.PixelOffsetMode = PixelOffsetMode.HighSpeed;
			// SingleBitPerPixelGridFit draws glyphs without antialiasing, so each pixel is either
			// text colour or background with no blended edges.
			gaux.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			gaux.ScaleTransform(1, 1);

			// OffSet_X and OffSet_Y are percentages of the matrix size. For example, 25 on a
			// 64-wide matrix gives OSx = 16. They fix the text's position on the axis it does not
			// scroll along.
			int OSx = (int)(lyr.LayerText.OffSet_X / 100.0f * GetMatrixWidth(lyr));
			int OSy = (int)(lyr.LayerText.OffSet_Y / 100.0f * GetMatrixHeight(lyr));
			// Fade: each call adds FactorPWM to every channel and clamps the result to
			// 0..ColorText. For example, with ColorText (200,100,0) and step 50, R goes
			// 50,100,150,200 and G goes 50,100,100,100. B goes to 50, is not below its target of
			// 0, and is set back to 0.
			if (lyr.LayerText.FaderFactorPWM != 0) {
				lyr.LayerText.DimmerR += (lyr.LayerText.FactorPWM);
				if (!(lyr.LayerText.DimmerR < lyr.LayerText.ColorText.R)) {
					lyr.LayerText.DimmerR = lyr.LayerText.ColorText.R;
				} else if (!(lyr.LayerText.DimmerR > 0)) {
					lyr.LayerText.DimmerR = 0;
				}

				lyr.LayerText.DimmerG += (lyr.LayerText.FactorPWM);
				if (!(lyr.LayerText.DimmerG < lyr.LayerText.ColorText.G)) {
					lyr.LayerText.DimmerG = lyr.LayerText.ColorText.G;
				} else if (!(lyr.LayerText.DimmerG > 0)) {
					lyr.LayerText.DimmerG = 0;
				}

				lyr.LayerText.DimmerB += (lyr.LayerText.FactorPWM);
				if (!(lyr.LayerText.DimmerB < lyr.LayerText.ColorText.B))
					lyr.LayerText.DimmerB = lyr.LayerText.ColorText.B;
				else if (!(lyr.LayerText.DimmerB > 0)) {
					lyr.LayerText.DimmerB = 0;
				}

				// The direction flips only when all three channels reach their targets together,
				// or all reach zero together. With the example above, the step becomes -50 once R
				// hits 200, and the channels fall back towards zero.
				if (lyr.LayerText.DimmerR >= lyr.LayerText.ColorText.R && lyr.LayerText.DimmerG >= lyr.LayerText.ColorText.G && lyr.LayerText.DimmerB >= lyr.LayerText.ColorText.B) {
					lyr.LayerText.FactorPWM = -lyr.LayerText.FaderFactorPWM;
				} else if (lyr.LayerText.DimmerR <= 0 && lyr.LayerText.DimmerG <= 0 && lyr.LayerText.DimmerB <= 0) {
					lyr.LayerText.FactorPWM = lyr.LayerText.FaderFactorPWM;

				}



			} else {
				// With no fade step the text is always drawn at its full ColorText.
				lyr.LayerText.DimmerR = lyr.LayerText.ColorText.R;
				lyr.LayerText.DimmerG = lyr.LayerText.ColorText.G;
				lyr.LayerText.DimmerB = lyr.LayerText.ColorText.B;
			}

			SolidBrush entradas = new SolidBrush(lyr.LayerText.ColorFondo);
			// The background is filled only when it differs from Color.Black. A black background
			// leaves the canvas as it was created.
			if (lyr.LayerText.ColorFondo != Color.Black) {
				gaux.FillRectangle(entradas, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
			}
			entradas.Dispose();


			//Ponemos el texto en su lugar
			using (Brush brochaTexto = new SolidBrush(Color.FromArgb(lyr.LayerText.DimmerR, lyr.LayerText.DimmerG, lyr.LayerText.DimmerB)))
				gaux.DrawString(textos, fonts, brochaTexto, lyr.LayerText.PosX_Texto, lyr.LayerText.PosY_Texto);

			// Flushes pending drawing on gaux so the canvas holds the finished text before it is
			// copied and rotated.
			gaux.Flush();

			/// <summary>
			/// Creo un bmp aux que seria el mismo que voy a grafiar con la cadena escrita .
			/// </summary>
			Bitmap auxbmp = new Bitmap(bmpaux);


			/// <summary>
			/// Creo un nuevo Bmp del tamaño de la matriz.
			/// </summary>
			Bitmap bmpNuevaMatriz = new Bitmap((int)acho_matriz, (int)alto_matriz);
			/// <summary>
			/// En el formato que asigne antes a bmpNuevaMatriz le aplico el GetgraphicsFromImage
			///  Lo hago para  poder crear filas y columnas y grafiarlas.
			/// </summary>
			Graphics gNuevaMatriz = Graphics.FromImage(bmpNuevaMatriz);

			#region RomperTexto


			// RotateFlip changes bmpaux in place, and the 90 and 270 cases swap its width and
			// height. Several settings share an operation: EspejoHV0 and Normal180 both rotate
			// 180, and EspejoHV180 leaves the image as Normal0 does.
			switch (lyr.LayerText.AnguloText) {
				case LAYERDATOS.Numerador.AngleType.Normal0:
					bmpaux.RotateFlip(RotateFlipType.RotateNoneFlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV0:
					bmpaux.RotateFlip(RotateFlipType.RotateNoneFlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH0:
					bmpaux.RotateFlip(RotateFlipType.Rotate180FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV0:
					bmpaux.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal90:
					bmpaux.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV90:
					bmpaux.RotateFlip(RotateFlipType.Rotate90FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH90:
					bmpaux.RotateFlip(RotateFlipType.Rotate270FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV90:
					bmpaux.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal180:
					bmpaux.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV180:
					bmpaux.RotateFlip(RotateFlipType.Rotate180FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH180:
					bmpaux.RotateFlip(RotateFlipType.RotateNoneFlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV180:
					bmpaux.RotateFlip(RotateFlipType.RotateNoneFlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal270:
					bmpaux.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV270:
					bmpaux.RotateFlip(RotateFlipType.Rotate270FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH270:
					bmpaux.RotateFlip(RotateFlipType.Rotate90FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV270:
					bmpaux.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;



			}

			gNuevaMatriz.DrawImage(auxbmp, 0, 0, bmpNuevaMatriz.Width, bmpNuevaMatriz.Height);
			#endregion


			// The angle passed here is Normal0 because the orientation has already been applied to
			// bmpaux. The bitmap goes out at the layer's Posicion_X and Posicion_Y with the matrix
			// size.
			GetImagen(g, Color.White, bmpaux, Numerador.Effect_Type.RunningText, Numerador.AngleType.Normal0, false, lyr.Posicion_X, lyr.Posicion_Y, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
			gNuevaMatriz.Dispose();
			bmpNuevaMatriz.Dispose();
			auxbmp.Dispose();
			bmpaux.Dispose();
			gaux.Dispose();
			fonts.Dispose();


			#region Desplazamiento

			int step;
			// The position moves after drawing, so the next call shows the next step. Step_Text is
			// a percentage of the matrix dimension along the scroll axis. For example, 10 on a
			// 32-high matrix gives step 3, after truncation from 3.2. A step of 0 pins the
			// position at 0, so the text stands still.
			switch (lyr.LayerText.Direction_Text) {
				case LAYERDATOS.Numerador.BotonDireccion.Abajo:
					step = (int)((float)((float)((float)lyr.LayerText.Step_Text / (float)100)) * (float)GetMatrixHeight(lyr));

					if (step == 0)
						lyr.LayerText.PosY_Texto = 0;


					lyr.LayerText.PosX_Texto = OSx;
					lyr.LayerText.PosY_Texto += step;
					// Moving down: once the text's top reaches the matrix height, it restarts at
					// -(height + font size), above the top. For example, a 32-high matrix with a
					// 32-pixel font restarts at -64.
					if (!(lyr.LayerText.PosY_Texto < GetMatrixHeight(lyr)))
						lyr.LayerText.PosY_Texto = -(int)(alto_matriz) - (int)tamanioFuente;
					break;
				case LAYERDATOS.Numerador.BotonDireccion.Arriba:
					step = (int)((float)((float)((float)lyr.LayerText.Step_Text / (float)100)) * (float)GetMatrixHeight(lyr));

					if (step == 0)
						lyr.LayerText.PosY_Texto = 0;


					lyr.LayerText.PosX_Texto = OSx;
					lyr.LayerText.PosY_Texto -= step;
					// Moving up: once the text's top falls to -(height + font size) or below, it
					// restarts at the bottom row, height - 1.
					if (!(lyr.LayerText.PosY_Texto > -GetMatrixHeight(lyr) - (int)tamanioFuente))
						lyr.LayerText.PosY_Texto = ((int)alto_matriz) - 1;
					break;
				case LAYERDATOS.Numerador.BotonDireccion.Derecha:
					step = (int)((float)((float)((float)lyr.LayerText.Step_Text / (float)100)) * (float)GetMatrixWidth(lyr));

					if (step == 0)
						lyr.LayerText.PosX_Texto = 0;

					lyr.LayerText.PosY_Texto = OSy;
					lyr.LayerText.PosX_Texto += step;
					// Moving right: once PosX reaches width - 1, it restarts at -tw + 1, so the
					// text's last pixel column sits at the left edge and the rest enters from
					// there.
					if (!(lyr.LayerText.PosX_Texto < GetMatrixWidth(lyr) - 1))
						lyr.LayerText.PosX_Texto = -(int)tw + 1;
					break;
				case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
					step = (int)((float)((float)((float)lyr.LayerText.Step_Text / (float)100)) * (float)GetMatrixWidth(lyr));

					if (step == 0)
						lyr.LayerText.PosX_Texto = 0;

					lyr.LayerText.PosY_Texto = OSy;
					lyr.LayerText.PosX_Texto -= step;
					// Moving left: the margin is half the average glyph width, rounded up. For
					// example, tw 60 over 6 characters gives a margin of 5. The text wraps when
					// PosX + 55 drops below 0, then restarts at width - 5.
					if (lyr.LayerText.PosX_Texto + tw - (int)(System.Math.Ceiling((float)tw / (float)textos.Length / 2)) < 0)
						lyr.LayerText.PosX_Texto = (int)(GetMatrixWidth(lyr) - (int)(System.Math.Ceiling((float)tw / (float)textos.Length / 2)));
					break;

			}
			#endregion

		}







		/// <summary>
		/// Copies img into a new Bitmap and clones cropArea from it in the same pixel format.
		/// cropArea has to lie within img for Clone to succeed. The caller owns the returned image.
		/// </summary>
		static Image cropImage(Image img, Rectangle cropArea)
		{
			Bitmap bmpImage = new Bitmap(img);
			return bmpImage.Clone(cropArea, bmpImage.PixelFormat);
		}

		/// <summary>
		/// Draws the layer's current video frame and does nothing when miImage is null. The frame
		/// is copied into a 32bpp RGB bitmap of its own size, because RotateFlip works in place and
		/// this leaves miImage itself unrotated.
		/// </summary>
		public static void DrawVideo(System.Drawing.Graphics g, LAYERDATOS.LayerDatos lyr)
		{


			if (lyr.LayerVideo.miImage != null) {
				Graphics canvas;

				Bitmap newMemoryBitmap = new Bitmap(lyr.LayerVideo.miImage.Width, lyr.LayerVideo.miImage.Height, PixelFormat.Format32bppRgb);

				canvas = Graphics.FromImage(newMemoryBitmap);
				canvas.CompositingQuality = CompositingQuality.HighQuality;
				canvas.InterpolationMode = InterpolationMode.NearestNeighbor;
				canvas.PageUnit = GraphicsUnit.Pixel;
				canvas.SmoothingMode = SmoothingMode.AntiAlias;
				canvas.PixelOffsetMode = PixelOffsetMode.Half;

				canvas.DrawImage(lyr.LayerVideo.miImage, 0, 0);


				switch (lyr.LayerVideo.AngType) {
					case LAYERDATOS.Numerador.AngleType.Normal0:
						newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoV0:
						newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoH0:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoHV0:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.Normal90:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoV90:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoH90:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoHV90:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.Normal180:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoV180:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoH180:
						newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoHV180:
						newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.Normal270:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoV270:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoH270:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
						break;
					case LAYERDATOS.Numerador.AngleType.EspejoHV270:
						newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
						break;
				}

				// The rotated frame is stretched to the full matrix at 0,0 of g. After a 90 or 270
				// rotation, its swapped width and height are still stretched to fill the matrix.
				g.DrawImage(newMemoryBitmap, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
				canvas.Dispose();
				newMemoryBitmap.Dispose();
			}
		}


		/// <summary>
		/// Grabs a Width by Height block of the screen at PosX, PosY on every call, applies the
		/// layer's orientation, and stretches the result over the matrix.
		/// </summary>
		public static void DrawCaptura(System.Drawing.Graphics g, LAYERDATOS.LayerDatos lyr)
		{

			Graphics ggraficos;
			Rectangle Rec = lyr.LayerCaptura.RecCaptura;
			// Format32bppRgb has no alpha channel, so the captured pixels are drawn fully opaque.
			Bitmap newMemoryBitmap = new Bitmap(lyr.LayerCaptura.Width, lyr.LayerCaptura.Height, PixelFormat.Format32bppRgb);

			ggraficos = Graphics.FromImage(newMemoryBitmap);
			ggraficos.CompositingQuality = CompositingQuality.HighQuality;
			ggraficos.InterpolationMode = InterpolationMode.NearestNeighbor;
			ggraficos.PageUnit = GraphicsUnit.Pixel;
			ggraficos.SmoothingMode = SmoothingMode.AntiAlias;
			ggraficos.PixelOffsetMode = PixelOffsetMode.Half;


			Rectangle r = new Rectangle(lyr.LayerCaptura.PosX, lyr.LayerCaptura.PosY, lyr.LayerCaptura.Width, lyr.LayerCaptura.Height);


			// The copy starts at PosX, PosY on the screen and takes the capture window's size (r),
			// which is the bitmap's: RecCaptura's whole working area from there would pass the
			// screen's edge, which X11 refuses.
			ggraficos.CopyFromScreen(lyr.LayerCaptura.PosX, lyr.LayerCaptura.PosY, 0, 0, r.Size);

			// The same mapping from AngleType to RotateFlip as in DrawText and DrawVideo. It
			// changes the captured bitmap in place.
			switch (lyr.LayerCaptura.AngType) {
				case LAYERDATOS.Numerador.AngleType.Normal0:
					newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV0:
					newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH0:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV0:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal90:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV90:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH90:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV90:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal180:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV180:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH180:
					newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV180:
					newMemoryBitmap.RotateFlip(RotateFlipType.RotateNoneFlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.Normal270:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoV270:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoH270:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);
					break;
				case LAYERDATOS.Numerador.AngleType.EspejoHV270:
					newMemoryBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
			}

			// Stretched onto g at 0,0 to the matrix size, whatever the captured block's
			// proportions are.
			g.DrawImage(newMemoryBitmap, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));

			ggraficos.Dispose();
			newMemoryBitmap.Dispose();

		}

		/// <summary>
		/// Forwards LayerCaptura.miImage, with its angle and lyr.Flag_Captura, to GetImagen at the
		/// layer's position and matrix size. Any exception GetImagen throws is caught and ignored,
		/// so a failed frame does not reach the caller.
		/// </summary>
		public static void MostarWebCam(System.Drawing.Graphics g, LAYERDATOS.LayerDatos lyr)
		{

			try{
				GetImagen(g, Color.White, lyr.LayerCaptura.miImage, Numerador.Effect_Type.CapturarPantalla, lyr.LayerCaptura.AngType, lyr.Flag_Captura, lyr.Posicion_X, lyr.Posicion_Y, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
			}catch{
				
			}

		}
	}
}
