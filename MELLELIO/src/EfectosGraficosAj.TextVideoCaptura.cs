/*
 * Renders text, video-frame and screen-capture layers onto a caller's Graphics, reading each
 * layer's settings from a LayerDatosAj and sizing output to the matrix area given by
 * GetMatrixWidth and GetMatrixHeight. Each method draws into a scratch bitmap, turns it to one of
 * sixteen AngleType orientations with RotateFlip, and then either stretches it over the matrix or
 * passes it to GetImagen. DrawText keeps state across calls in lyr.LayerText (fade levels, fade
 * direction and scroll position), so each call advances the animation by one frame. DrawVideo and
 * DrawCaptura carry nothing from one call to the next.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {


        /// <summary>
        /// Draws one frame of a scrolling, optionally fading text layer and then moves the stored
        /// text position for the next call. The text is painted at the position left by the
        /// previous call, so the first frame uses whatever PosX_Texto and PosY_Texto already hold.
        /// </summary>
        public static void DrawText(Graphics g, LAYERDATOS.LayerDatosAj lyr)
        {
            // On the first call only, the fade starts from black and counts upward by
            // FaderFactorPWM; Flag_Init stops this reset from running on later frames.
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;

                lyr.LayerText.DimmerR = 0;
                lyr.LayerText.DimmerG = 0;
                lyr.LayerText.DimmerB = 0;
                lyr.LayerText.FactorPWM = lyr.LayerText.FaderFactorPWM;

            }


            // A 1x1 bitmap gives a Graphics object for measuring text before the matrix-sized
            // canvas exists; it is later scaled up into that canvas.
            Bitmap fuente = new Bitmap(1, 1);

            float Ancho = GetMatrixWidth(lyr);
            float Alto = GetMatrixHeight(lyr);

            Graphics h = Graphics.FromImage(fuente);
            float SizeFont;
            int TPto;


            FontStyle Font_Style = FontStyle.Regular;
            Font_Style = FontStyle.Regular;
            // Any style string other than the four listed leaves the font Regular; styles are
            // never combined.
            switch (lyr.LayerText.Font_Style)
            {
                case "Regular":
                    {
                        Font_Style = FontStyle.Regular;
                        break;
                    }
                case "Bold":
                    {
                        Font_Style = FontStyle.Bold;
                        break;
                    }
                case "Italic":
                    {
                        Font_Style = FontStyle.Italic;
                        break;
                    }
                case "Strikeout":
                    {
                        Font_Style = FontStyle.Strikeout;
                        break;
                    }
            }




            // Size is in pixels because the Font below uses GraphicsUnit.Pixel; without a fixed
            // size the text fills the full matrix height.
            if (lyr.LayerText.Flag_Size_Fuente == true)
                SizeFont = lyr.LayerText.Size_Text;

            else
                SizeFont = GetMatrixHeight(lyr);

            // A zero or negative size would make the Font constructor throw, so it is raised to 1
            // pixel.
            if (SizeFont <= 0) SizeFont = 1;



            string textoAux = lyr.LayerText.Texto;

            Font font = new Font(lyr.LayerText.Fuente, SizeFont, Font_Style, GraphicsUnit.Pixel);

            // The measured width is used later to decide when text scrolling right or left has
            // left the matrix and must wrap.
            int Ancho_Text = (int)h.MeasureString(textoAux, font).Width;
            int Alto_Text = (int)h.MeasureString(textoAux, font).Height;

            font.Dispose();
            font = new Font(lyr.LayerText.Fuente, SizeFont, Font_Style, GraphicsUnit.Pixel);
            Ancho = GetMatrixWidth(lyr);
            Alto = GetMatrixHeight(lyr);



            // Empty text ends the frame here, before anything is drawn or the position is moved.
            TPto = textoAux.Length;
            if (TPto == 0)
                return;

            h.Dispose();
            Bitmap fuenteMedida = fuente;
            // Scaling the blank 1x1 image to the matrix size yields an empty canvas of Ancho by
            // Alto pixels to draw the text on.
            fuente = new Bitmap(fuente, new Size((int)Ancho, (int)Alto));
            fuenteMedida.Dispose();
            h = Graphics.FromImage(fuente);



            h.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            // Single-bit grid-fit rendering draws text without antialiased edges, so each pixel is
            // either text color or background.
            h.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            h.ScaleTransform(1, 1);



            // Offsets are percentages of the matrix size; for example OffSet_X = 25 on a
            // 64-pixel-wide matrix gives OffSetX = 16. Only the axis that does not scroll uses
            // them.
            int OffSetX = (int)((lyr.LayerText.OffSet_X / 100f) * (GetMatrixWidth(lyr)));
            int OffSetY = (int)((lyr.LayerText.OffSet_Y / 100f) * (GetMatrixHeight(lyr)));



            // Fading steps each channel by FactorPWM per frame and clamps it to the range from 0
            // to that channel of ColorText. Example with ColorText (200,100,0) and step 50: R goes
            // 50, 100, 150, 200 while G stops at 100 and B stays 0; once all three reach their
            // targets the step becomes -50 and they fall back toward 0.
            if (lyr.LayerText.FaderFactorPWM != 0)
            {
            
                lyr.LayerText.DimmerR += lyr.LayerText.FactorPWM;
                // The upper clamp is tested first, so a channel whose target is 0 is held at 0
                // whichever way the step points.
                if (lyr.LayerText.DimmerR >= (int)lyr.LayerText.ColorText.R)
                    lyr.LayerText.DimmerR = (int)lyr.LayerText.ColorText.R;
                else if (lyr.LayerText.DimmerR <= 0)
                    lyr.LayerText.DimmerR = 0;

                lyr.LayerText.DimmerG += lyr.LayerText.FactorPWM;
                if (lyr.LayerText.DimmerG >= (int)lyr.LayerText.ColorText.G)
                    lyr.LayerText.DimmerG = (int)lyr.LayerText.ColorText.G;
                else if (lyr.LayerText.DimmerG <= 0)
                    lyr.LayerText.DimmerG = 0;

                lyr.LayerText.DimmerB += lyr.LayerText.FactorPWM;
                if (lyr.LayerText.DimmerB >= (int)lyr.LayerText.ColorText.B)
                    lyr.LayerText.DimmerB = (int)lyr.LayerText.ColorText.B;
                else if (lyr.LayerText.DimmerB <= 0)
                    lyr.LayerText.DimmerB = 0;



                // The direction reverses only when every channel has reached its target, so
                // channels with smaller targets wait at their limit until the largest one arrives.
                if (lyr.LayerText.DimmerR >= (int)lyr.LayerText.ColorText.R &&
                    lyr.LayerText.DimmerG >= (int)lyr.LayerText.ColorText.G &&
                    lyr.LayerText.DimmerB >= (int)lyr.LayerText.ColorText.B)
                {

                    lyr.LayerText.FactorPWM = -lyr.LayerText.FaderFactorPWM;

                }
                else

                    if (lyr.LayerText.DimmerR <= 0 &&
                        lyr.LayerText.DimmerG <= 0 &&
                        lyr.LayerText.DimmerB <= 0)
                {


                    lyr.LayerText.FactorPWM = lyr.LayerText.FaderFactorPWM;
                }
            }
            else
            {
                // With fading off, the text is drawn at full ColorText every frame.
                lyr.LayerText.DimmerR = (int)lyr.LayerText.ColorText.R;
                lyr.LayerText.DimmerG = (int)lyr.LayerText.ColorText.G;
                lyr.LayerText.DimmerB = (int)lyr.LayerText.ColorText.B;
            }






            Brush brush_fondo = new SolidBrush(lyr.LayerText.ColorFondo);

            // A black background is not painted, so the canvas is left as it was created.
            if (lyr.LayerText.ColorFondo != Color.Black)
            {
                h.FillRectangle(brush_fondo, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
            }
            brush_fondo.Dispose();




            // The brush color comes from the dimmer levels just updated, not straight from
            // ColorText.
            using (Brush brush_texto = new SolidBrush(Color.FromArgb(lyr.LayerText.DimmerR, lyr.LayerText.DimmerG, lyr.LayerText.DimmerB)))
                h.DrawString(textoAux, font, brush_texto, lyr.LayerText.PosX_Texto, lyr.LayerText.PosY_Texto);


            h.Flush();


            // tempx copies the canvas as it is before RotateFlip runs below.
            Bitmap tempx = new Bitmap(fuente);
            Bitmap capturaaux = new Bitmap((int)Ancho, (int)Alto);



            Graphics gdd = Graphics.FromImage(capturaaux);



            // RotateFlip changes fuente in place. Some settings give the same result: EspejoHV0
            // and Normal180 both rotate 180, EspejoH0 equals a vertical flip, and EspejoHV180
            // leaves the image unchanged. The 90 and 270 cases swap the bitmap's width and height.
            switch (lyr.LayerText.AnguloText)
            {
                case LAYERDATOS.Numerador.AngleType.Normal0:
                    {
                        fuente.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoV0:
                    {
                        fuente.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoH0:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate180FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoHV0:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.Normal90:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoV90:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate90FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoH90:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate270FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoHV90:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.Normal180:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoV180:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate180FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoH180:
                    {
                        fuente.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoHV180:
                    {
                        fuente.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.Normal270:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoV270:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate270FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoH270:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate90FlipX);
                        break;
                    }
                case LAYERDATOS.Numerador.AngleType.EspejoHV270:
                    {
                        fuente.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    }
            }



            gdd.DrawImage(tempx, 0, 0, capturaaux.Width, capturaaux.Height);




            // The bitmap passed here is already turned, so GetImagen gets Normal0. The layer's
            // Posicion_X and Posicion_Y and the matrix size are passed along with the RunningText
            // effect type.
            GetImagen(g, Color.White, fuente, LAYERDATOS.Numerador.Effect_Type.RunningText, LAYERDATOS.Numerador.AngleType.Normal0, false, lyr.Posicion_X, lyr.Posicion_Y, GetMatrixWidth(lyr), GetMatrixHeight(lyr));

            gdd.Dispose();
            tempx.Dispose();
            capturaaux.Dispose();
            fuente.Dispose();
            h.Dispose();
            font.Dispose();



            // The position update runs after drawing, so the move computed here shows on the next
            // call. On each direction the other axis is pinned to its percentage offset, and a
            // Direction_Text not listed leaves the position unchanged.
            int off = 1;
            switch (lyr.LayerText.Direction_Text)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    // Step_Text is a percentage of the matrix height: Step_Text = 5 on a 32-pixel
                    // matrix gives 1.6, truncated to 1 pixel per frame. A step that truncates to 0
                    // pins the text at Y = 0.
                    off = (int)(((float)lyr.LayerText.Step_Text / 100) * GetMatrixHeight(lyr));
                    if (off == 0)
                        lyr.LayerText.PosY_Texto = 0;
                    lyr.LayerText.PosX_Texto = OffSetX;
                    lyr.LayerText.PosY_Texto += off;
                    // Once the top edge passes the bottom of the matrix, the text restarts above
                    // the top; with height 32 and a 32-pixel font it restarts at Y = -64.
                    if (lyr.LayerText.PosY_Texto >= GetMatrixHeight(lyr))
                        lyr.LayerText.PosY_Texto = -(int)Alto + -(int)SizeFont;
                    break;


                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    off = (int)(((float)lyr.LayerText.Step_Text / 100) * GetMatrixHeight(lyr));
                    if (off == 0)
                        lyr.LayerText.PosY_Texto = 0;
                    lyr.LayerText.PosX_Texto = OffSetX;
                    lyr.LayerText.PosY_Texto -= off;
                    // Moving up, the text wraps once it is a full matrix height plus one font size
                    // above the top, and then restarts on the bottom row (Alto - 1).
                    if (lyr.LayerText.PosY_Texto <= -GetMatrixHeight(lyr) + -(int)SizeFont)
                        lyr.LayerText.PosY_Texto = (int)Alto - 1;
                    break;

                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    // Horizontal steps use the matrix width; for example Step_Text = 10 on a
                    // 64-pixel-wide matrix moves 6 pixels per frame.
                    off = (int)(((float)lyr.LayerText.Step_Text / 100) * GetMatrixWidth(lyr));
                    if (off == 0)
                        lyr.LayerText.PosX_Texto = 0;
                    lyr.LayerText.PosY_Texto = OffSetY;
                    lyr.LayerText.PosX_Texto += off;
                    // When the left edge reaches the last column, the text restarts just left of
                    // the matrix, so it slides in again from the left side.
                    if (lyr.LayerText.PosX_Texto >= GetMatrixWidth(lyr) - 1)
                        lyr.LayerText.PosX_Texto = -(int)Ancho_Text + 1;
                    break;



                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    off = (int)(((float)lyr.LayerText.Step_Text / 100) * GetMatrixWidth(lyr));
                    if (off == 0)
                        lyr.LayerText.PosX_Texto = 0;
                    lyr.LayerText.PosY_Texto = OffSetY;
                    lyr.LayerText.PosX_Texto -= off;
                    // Half of an average character width, ceil(Ancho_Text / Length / 2), sets when
                    // leftward text has gone off. Example: a 60-pixel string of 5 characters gives
                    // 6, so the text wraps once PosX drops below -54 and restarts at width - 6,
                    // which is 58 on a 64-pixel matrix.
                    if ((int)(lyr.LayerText.PosX_Texto + (int)Ancho_Text - (int)Math.Ceiling(((float)Ancho_Text / (float)textoAux.Length) / 2)) < 0)
                        lyr.LayerText.PosX_Texto = GetMatrixWidth(lyr) - (int)Math.Ceiling(((float)Ancho_Text / (float)textoAux.Length) / 2);

                    break;
            }
        }




        /// <summary>
        /// Draws the layer's current video frame stretched over the matrix, starting at the origin
        /// of g. When miImage is null nothing is drawn.
        /// </summary>
        public static void DrawVideo(Graphics g, LAYERDATOS.LayerDatosAj lyr)
        {
            if (lyr.LayerVideo.miImage != null)
            {
                // The frame is copied into its own bitmap, so the RotateFlip below changes the
                // copy and not the layer's stored image.
                Bitmap imagenvideo = new Bitmap(lyr.LayerVideo.miImage.Width, lyr.LayerVideo.miImage.Height, PixelFormat.Format32bppRgb);
                Graphics h = Graphics.FromImage(imagenvideo);
                h.CompositingQuality = CompositingQuality.HighQuality;
                h.InterpolationMode = InterpolationMode.NearestNeighbor;
                h.PageUnit = GraphicsUnit.Pixel;
                h.SmoothingMode = SmoothingMode.AntiAlias;
                h.PixelOffsetMode = PixelOffsetMode.Half;
                h.DrawImage(lyr.LayerVideo.miImage, 0, 0);

                // Same orientation mapping as in DrawText. It runs before the stretch, so a 90 or
                // 270 turn of a non-square frame is stretched from the swapped width and height.
                switch (lyr.LayerVideo.AngType)
                {
                    case LAYERDATOS.Numerador.AngleType.Normal0:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV0:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH0:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate180FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV0:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal90:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV90:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate90FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH90:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate270FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV90:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal180:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV180:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate180FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH180:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV180:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal270:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV270:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate270FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH270:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate90FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV270:
                        {
                            imagenvideo.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                        }
                }


                // Stretching uses g's own interpolation settings; the ones set on h apply only to
                // the copy drawn above.
                g.DrawImage(imagenvideo, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));

                h.Dispose();
                imagenvideo.Dispose();
            }
        }





        /// <summary>
        /// Grabs a rectangle of the screen and draws it, turned as set in AngType, stretched over
        /// the matrix from the origin of g.
        /// </summary>
        public static void DrawCaptura(Graphics g, LAYERDATOS.LayerDatosAj lyr)
        {
            Rectangle RecEscritorio = lyr.LayerCaptura.RecCaptura;
            Bitmap capturaaux;

            // The target bitmap takes its size from the layer's Width and Height, while the amount
            // copied below comes from RecCaptura.Size; any part of the copy past the bitmap's
            // edges is clipped.
            capturaaux = new Bitmap(lyr.LayerCaptura.Width, lyr.LayerCaptura.Height, PixelFormat.Format32bppRgb);
            using (Graphics gdd = Graphics.FromImage(capturaaux))
            {
                gdd.CompositingQuality = CompositingQuality.HighQuality;
                gdd.InterpolationMode = InterpolationMode.NearestNeighbor;
                gdd.PageUnit = GraphicsUnit.Pixel;
                gdd.SmoothingMode = SmoothingMode.AntiAlias;
                gdd.PixelOffsetMode = PixelOffsetMode.Half;


                Rectangle src = new Rectangle(lyr.LayerCaptura.PosX, lyr.LayerCaptura.PosY, lyr.LayerCaptura.Width, lyr.LayerCaptura.Height);
                // Copies from screen point (PosX, PosY) to the bitmap's top-left corner.
                gdd.CopyFromScreen(lyr.LayerCaptura.PosX, lyr.LayerCaptura.PosY, 0, 0, RecEscritorio.Size);

                // Same orientation mapping as the other layers, applied in place to the captured
                // bitmap.
                switch (lyr.LayerCaptura.AngType)
                {
                    case LAYERDATOS.Numerador.AngleType.Normal0:
                        {
                            capturaaux.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV0:
                        {
                            capturaaux.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH0:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate180FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV0:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal90:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV90:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate90FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH90:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate270FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV90:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal180:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV180:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate180FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH180:
                        {
                            capturaaux.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV180:
                        {
                            capturaaux.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.Normal270:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoV270:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate270FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoH270:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate90FlipX);
                            break;
                        }
                    case LAYERDATOS.Numerador.AngleType.EspejoHV270:
                        {
                            capturaaux.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                        }
                }

                // The captured image is stretched to the full matrix no matter what size was
                // grabbed.
                g.DrawImage(capturaaux, 0, 0, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
                gdd.Dispose();
                capturaaux.Dispose();
            }
        }


        /// <summary>
        /// Draws the image stored in LayerCaptura.miImage through GetImagen, passing the layer's
        /// angle, capture flag, position and matrix size with the CapturarPantalla effect type.
        /// </summary>
        public static void MostarWebCam(Graphics g, LAYERDATOS.LayerDatosAj lyr)
        {
            try
            {
                // Any exception from this call is caught and discarded, so the method returns
                // silently and the frame continues without error.
                GetImagen(g, Color.White, lyr.LayerCaptura.miImage, LAYERDATOS.Numerador.Effect_Type.CapturarPantalla, lyr.LayerCaptura.AngType, lyr.Flag_Captura, lyr.Posicion_X, lyr.Posicion_Y, GetMatrixWidth(lyr), GetMatrixHeight(lyr));
            }
            catch { }
        }




        /// <summary>
        /// Returns the part of img inside cropArea, keeping the pixel format of a bitmap copy of
        /// img. cropArea must lie within the image bounds, or Bitmap.Clone throws.
        /// </summary>
        private static System.Drawing.Image cropImage(System.Drawing.Image img, System.Drawing.Rectangle cropArea)
        {
            var bmpImage = new System.Drawing.Bitmap(img);
            return bmpImage.Clone(cropArea, bmpImage.PixelFormat);
        }
    }
}
