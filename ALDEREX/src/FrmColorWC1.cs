using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ALDEREX
{
    public partial class FrmColorWC1 : Form
    {
        /// <summary>
        /// This single shared instance is created when the type is first used.
        /// </summary>
        public static FrmColorWC1 frmcolorrgbwc = new FrmColorWC1();
        Color ColorShow = new Color();

        private Point? _selectorPosition = null;
        private float _circleRadius = 120f; // valor por defecto
        private float _centerX = 175f; // valor por defecto
        private float _centerY = 160f; // valor por defecto

        public FrmColorWC1()
        {
            InitializeComponent();
        }

               /// <summary>
        /// Establece la posición del selector visual
        /// </summary>
        /// <param name="position">Posición en coordenadas del control</param>
        public void SetSelectorPosition(Point position)
        {
            _selectorPosition = position;
        }

        // Método para establecer nuevos parámetros desde fuera del contexto paint
        public void SetGeometry(float centerX, float centerY, float radius)
        {
            _centerX = centerX;
            _centerY = centerY;
            _circleRadius = radius;
        }
        // Utilidad para asegurar que un valor esté en un rango
        public static float Clamp(float value, float min, float max)
        {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }
        /// <summary>
        /// Converts normalized Y position to Warm White (WW) and Cold White (CW) values
        /// </summary>
        /// <param name="normalizedY">Y position normalized between 0.0 (top) and 1.0 (bottom)</param>
        /// <param name="warmWhite">Output warm white value (0-255)</param>
        /// <param name="coldWhite">Output cold white value (0-255)</param>
        public static void PositionToWWCW(float normalizedY, out int warmWhite, out int coldWhite)
        {
            // Ensure input is within bounds
            if (normalizedY < 0.0f) normalizedY = 0.0f;
            if (normalizedY > 1.0f) normalizedY = 1.0f;

            // Calculate non-linear values for good distribution
            // At extremes (0 and 1), one value will be 0 entirely

            // If we're at the very top (0.0), use maximum CW and no WW
            if (normalizedY <= 0.05f)
            {
                warmWhite = 0;
                coldWhite = 255;
            }
            // If we're at the very bottom (1.0), use maximum WW and no CW
            else if (normalizedY >= 0.95f)
            {
                warmWhite = 255;
                coldWhite = 0;
            }
            // In between, use non-linear distribution for better color mixing
            else
            {
                // Map 0.05-0.95 to 0.0-1.0 for internal calculation
                float internalPos = (normalizedY - 0.05f) / 0.9f;

                // Clamp to ensure valid range
                if (internalPos < 0) internalPos = 0;
                if (internalPos > 1) internalPos = 1;

                // Inverting so that 0.0 = full CW, 1.0 = full WW
                float coldFactor = 1.0f - internalPos;

                // Set min value higher to avoid complete turn-off of either channel
                // Min value around 10, max 255
                warmWhite = 10 + (int)(internalPos * 245);
                coldWhite = 10 + (int)(coldFactor * 245);
            }
        }

        


        /// <summary>
        /// The palette is drawn at load time, so both picture boxes already hold images before any
        /// mouse event reads Pic_ChangeColor.Image.
        /// </summary>
        private void FrmColorWC1_Load(object sender, EventArgs e)
        {
            paletacolorrgbwc();
        }

        private void paletacolorrgbwc1()
        {
            Bitmap bitmap1 = new Bitmap(Pic_ChangeColor.Width, Pic_ChangeColor.Height);

            Pic_ChangeColor.Image = bitmap1;
            Graphics graphics1 = System.Drawing.Graphics.FromImage(bitmap1);
            graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // Configuración para optimizar la visualización
            int horizontalPadding = ClientSize.Width - 40;
            int barraHeight = 50;
            int barraY = (ClientSize.Height / 2) - (barraHeight / 2);

            // Calcular el tamaño del círculo basado en el área disponible
            int centerX = ClientSize.Width / 2;
            int centerY = ClientSize.Height / 2;
            int radius = Math.Min(centerX, centerY) - 20; // 20px de padding

            // Número de segmentos para simular un círculo
            int segments = 720; // 0.5° por segmento

            // Each slice is a triangle from the centre to two neighbouring rim points. 720 slices
            // keep the rim visually round.
            for (int i = 0; i < segments; i++)
            {
                // Ángulos en radianes
                double angle1 = i * 2 * Math.PI / segments;
                double angle2 = (i + 1) * 2 * Math.PI / segments;

                // Coordenadas de los triángulos
                PointF p1 = new PointF(
                    centerX + (float)(radius * Math.Cos(angle1)),
                    centerY + (float)(radius * Math.Sin(angle1))
                );

                PointF p2 = new PointF(
                    centerX + (float)(radius * Math.Cos(angle2)),
                    centerY + (float)(radius * Math.Sin(angle2))
                );

                PointF center = new PointF(centerX, centerY);

                // Crear triángulo
                PointF[] points = { p1, p2, center };

                // Calcular color basado en el ángulo (tono)
                // el tono va en el rango 0-360
                Color color = ColorFromHue(i * 360 / segments);

                // Dibujar el triángulo
                using (Brush brush = new SolidBrush(color))
                {
                    graphics1.FillPolygon(brush, points);
                }
            }
        }

        private void pintacuadro()
        {
            Bitmap bitmap1 = new Bitmap(Pic_ChangeColor.Width, Pic_ChangeColor.Height);
            Pic_ChangeColor.Image = bitmap1;

            Graphics graphics1 = System.Drawing.Graphics.FromImage(bitmap1);
            graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;


            // Posición del rectángulo en la esquina superior derecha
            Point rectanglePosition = new Point(Pic_ChangeColor.Width - 50, 0);
            // Tamaño del rectángulo
            Size rectangleSize = new Size(50, 50);

            Rectangle rectangle = new Rectangle(rectanglePosition, rectangleSize);

            // Pintar el rectángulo con el color seleccionado
            using (Brush brush = new SolidBrush(ColorShow))
            {
                // This replaces the palette image with a single swatch of ColorShow on an
                // otherwise empty bitmap.
                graphics1.FillRectangle(brush, rectangle);
            }
        }

        private void paletacolorrgbwc()
        {
            System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(Pic_ChangeColor.Width, Pic_ChangeColor.Height);
            Image oldPalette = Pic_ChangeColor.Image;
            Pic_ChangeColor.Image = bitmap1;
            oldPalette?.Dispose();
            System.Drawing.Graphics graphics1 = System.Drawing.Graphics.FromImage(bitmap1);

            // Configuración para antialias y calidad
            graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics1.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            graphics1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Create a bitmap for preview image
            Bitmap imgPreviewBitmap = new Bitmap(picMuestra.Width, picMuestra.Height);

            // Set preview image
            Image oldPreview = picMuestra.Image;
            picMuestra.Image = imgPreviewBitmap;
            oldPreview?.Dispose();

            // Parámetros iniciales - centrado en la mitad superior
            float width = Pic_ChangeColor.Width;
            float height = Pic_ChangeColor.Height;

            // Calcular el tamaño y posición del círculo
            float centerX = width / 2;
            // With a height of 239 the centre sits at y 107.55 and x 143.5, so the circle spans
            // roughly y 17.7 to 197.4.
            float centerY = height * 0.45f; // Ajustado para aparecer en la mitad superior

            float radius = Math.Min(centerX, centerY) - 10;

            // Rectángulo del preview
            Rectangle originalRect = new Rectangle(0, 0, picMuestra.Width, picMuestra.Height);

            // Salir si el área no tiene tamaño
            if (width <= 0 || height <= 0) { graphics1.Dispose(); return; }

            // Tamaño del círculo
            float diameter = Math.Min(width, height) * 0.38f; // Reducir el tamaño

            // Colores elegidos
            Color coolColor = Color.FromArgb(90, 140, 255);    // Azul frío
            Color warmColor = Color.FromArgb(255, 210, 102);   // Amarillo cálido

            // Este método usa puntos individuales para dibujar en lugar de FillPie

            // Radio efectivo (un poco más pequeño para asegurar que queda dentro)
            float effectiveRadius = diameter - 1;

            // Pre-calcular el cuadrado del radio (para comparaciones más eficientes)
            float radiusSq = effectiveRadius * effectiveRadius;

            // Usar un tamaño de paso razonable para buena calidad vs. rendimiento
            float stepSize = 1.5f;

            // Variables de ciclo locales
            float circleY, circleX, dx, dy;
            int r, g, b;

            // Rellenamos mediante filas horizontales
            for (circleY = centerY - effectiveRadius; circleY <= centerY + effectiveRadius; circleY += stepSize)
            {
                // Empezamos al borde izquierdo del círculo en esta altura Y
                for (circleX = centerX - effectiveRadius; circleX <= centerX + effectiveRadius; circleX += stepSize)
                {
                    // Calcular distancia desde el centro del círculo
                    dx = circleX - centerX;
                    dy = circleY - centerY;

                    // Si está fuera del círculo, saltamos este punto
                    if ((dx * dx + dy * dy) > radiusSq)
                        continue;

                    // Calculamos la distancia vertical normalizada (0 a 1)
                    // 0 en el borde inferior (azul), 1 en el borde superior (amarillo)
                    float vertDist = (centerY + effectiveRadius - circleY) / (2 * effectiveRadius);
                    vertDist = Math.Max(0, Math.Min(1, vertDist));

                    // Interpolamos entre azul (abajo) y amarillo (arriba) según posición Y
                    r = (int)(coolColor.R + vertDist * (warmColor.R - coolColor.R));
                    g = (int)(coolColor.G + vertDist * (warmColor.G - coolColor.G));
                    b = (int)(coolColor.B + vertDist * (warmColor.B - coolColor.B));

                    Color pixelColor = Color.FromArgb(r, g, b);

                    using (Brush brush = new SolidBrush(pixelColor))
                    {
                        // Each square is 2 px wide while the step is 1.5 px. The overlap of 0.5 px
                        // leaves no gaps between neighbouring samples.
                        graphics1.FillRectangle(brush, circleX, circleY, stepSize + 0.5f, stepSize + 0.5f);
                    }
                }
            }

            // Añadir un borde sutil alrededor del círculo completo
            using (Pen borderPen = new Pen(Color.FromArgb(45, 45, 60), 4))
            {
                graphics1.DrawEllipse(borderPen, centerX - diameter, centerY - diameter, diameter * 2, diameter * 2);
            }

            // Pintar el preview con el color seleccionado
            using (Graphics gPreview = Graphics.FromImage(imgPreviewBitmap))
            {
                using (Brush brush = new SolidBrush(ColorShow))
                {
                    gPreview.FillRectangle(brush, originalRect);
                }
            }

            // The indicator dots sit 30 px above the bottom edge, at y 209 for a height of 239.
            // Their x positions are 20, 60, 100 and 145, with the last one 30 px from the right
            // edge.
            int startX = 20;
            int startY = (int)height - 30;
            int blockWidth = 20;

            // Añadir indicadores WW (Calido) y CW (Frio)
            using (Brush brush = new SolidBrush(coolColor))
            {
                graphics1.FillEllipse(brush, startX, startY, blockWidth, blockWidth);
            }
            using (Brush brush = new SolidBrush(Color.FromArgb(130, 156, 215)))
            {
                // The += moves startX before the call, so each dot is drawn to the right of the
                // previous one.
                graphics1.FillEllipse(brush, startX += 40, startY, blockWidth, blockWidth);
            }
            using (Brush brush = new SolidBrush(Color.FromArgb(165, 172, 181)))
            {
                graphics1.FillEllipse(brush, startX += 40, startY, blockWidth, blockWidth);
            }
            using (Brush brush = new SolidBrush(Color.FromArgb(204, 187, 146)))
            {
                graphics1.FillEllipse(brush, startX += 45, startY, blockWidth, blockWidth);
            }

            using (Brush brush = new SolidBrush(warmColor))
            {
                graphics1.FillEllipse(brush, width - blockWidth - 10, startY, blockWidth, blockWidth);
            }
            graphics1.Dispose();

        }

        private void paletacolorrgbwc2()
        {
            Bitmap bitmap1 = new Bitmap(Pic_ChangeColor.Width, Pic_ChangeColor.Height);
            Pic_ChangeColor.Image = bitmap1;

            Bitmap imgPreviewPalete = new Bitmap(picMuestra.Width, picMuestra.Height);
            picMuestra.Image = imgPreviewPalete;


            int start = ClientSize.Width / 2;
            int radius = ClientSize.Height / 2;
            int radiusOut = Math.Min(start, radius) - 10;
            int width = Pic_ChangeColor.Width;
            int height = Pic_ChangeColor.Height;

            Rectangle rect = new Rectangle(0, 0, picMuestra.Width, picMuestra.Height);

            Color[] colors = {
                System.Drawing.Color.White,
                System.Drawing.Color.White,
                System.Drawing.Color.Black, //medio
                System.Drawing.Color.FromArgb(255,255,0),
                System.Drawing.Color.FromArgb(255,255,0),
                System.Drawing.Color.Black,
                System.Drawing.Color.White,
                System.Drawing.Color.White,
                System.Drawing.Color.FromArgb(255,255,0),
                System.Drawing.Color.FromArgb(255,255,0),
                System.Drawing.Color.Black,
                System.Drawing.Color.White,
                System.Drawing.Color.White
               };

            int di = 35;

            // This is a 35 px square anchored at the top right corner of the palette.
            Point location = new Point(Pic_ChangeColor.Width - di, 0);
            Size size = new Size(di, di);
            Rectangle rectLs = new System.Drawing.Rectangle(location, size);

            using (Graphics graphics1 = System.Drawing.Graphics.FromImage(bitmap1))
            {
                Rectangle rectDegradiente = new Rectangle(0, 0, width, height);
                // The start and end colours passed here are replaced by the ColorBlend assigned
                // below.
                System.Drawing.Drawing2D.LinearGradientBrush brushDegradiente = new System.Drawing.Drawing2D.LinearGradientBrush(
                    rectDegradiente, Color.White, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

                // Specify relative colors and locations of colors along the gradient
                System.Drawing.Drawing2D.ColorBlend LinearGradientBlend = new System.Drawing.Drawing2D.ColorBlend();
                // Positions and Colors must have the same length and must run from 0 to 1 for
                // InterpolationColors to accept the blend.
                LinearGradientBlend.Positions = new float[] { 0.0f, 0.33F, 0.66F, 1.0f };
                LinearGradientBlend.Colors = new[]{ Color.Black, Color.White ,
                    Color.FromArgb(255,244,229), Color.Black };

                // Yellow:255,244,229 
                // Use the ColorBlend to define the blending pattern.
                brushDegradiente.InterpolationColors = LinearGradientBlend;
                graphics1.FillRectangle(brushDegradiente, rectDegradiente);
            }

            using (Graphics graphicsColorP = System.Drawing.Graphics.FromImage(imgPreviewPalete))
            {
                using (Brush brush = new SolidBrush(ColorShow))
                {
                    graphicsColorP.FillRectangle(brush, rect);
                }
            }
        }
        /// <summary>
        /// t is expected between 0 and 1, and colors needs at least two entries so that there is at
        /// least one interval.
        /// </summary>
        private Color InterpolateMultiColor(Color[] colors, double t)
        {
            // El número de intervalos es colors.Length - 1
            int numIntervals = colors.Length - 1;

            // La longitud de cada intervalo en porcentaje del rango t
            double intervalLength = 1.0 / numIntervals;

            // En qué intervalo se encuentra t
            int intervalIndex = (int)(t / intervalLength);

            // Verificar que no nos salimos de los límites
            if (intervalIndex >= numIntervals)
                intervalIndex = numIntervals - 1;

            // Localizar en qué porción del intervalo actual se encuentra t
            double relativeIndex = (t - (intervalIndex * intervalLength)) / intervalLength;

            // Interpolar entre los dos colores correspondientes a este intervalo
            return InterpolateTwoColors(
                colors[intervalIndex],
                colors[intervalIndex + 1],
                relativeIndex);
        }


        /// <summary>
        /// With t between 0 and 1 every channel stays within 0 to 255, which Color.FromArgb
        /// requires.
        /// </summary>
        private Color InterpolateTwoColors(Color start, Color end, double t)
        {
            // Interpolar cada canal de color por separado
            int r = (int)(start.R + (end.R - start.R) * t);
            int g = (int)(start.G + (end.G - start.G) * t);
            int b = (int)(start.B + (end.B - start.B) * t);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// This is HSV with saturation and value both at 1, so p is always 0. For example, hue 90
        /// gives sector 1 with f 0.5, which is (127, 255, 0).
        /// </summary>
        private Color ColorFromHue(double hue)
        {
            // Convertir matiz a un color RGB usando HSV
            // hue: 0-360
            int hi = (int)(hue / 60) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            double p = 1 * (1 - 1);
            double q = 1 * (1 - f * 1);
            double t = 1 * (1 - (1 - f) * 1);

            double r = 0, g = 0, b = 0;

            switch (hi)
            {
                case 0: r = 1; g = t; b = p; break;
                case 1: r = q; g = 1; b = p; break;
                case 2: r = p; g = 1; b = t; break;
                case 3: r = p; g = q; b = 1; break;
                case 4: r = t; g = p; b = 1; break;
                case 5: r = 1; g = p; b = q; break;
            }

            return Color.FromArgb(
                (int)(r * 255),
                (int)(g * 255),
                (int)(b * 255)
            );
        }

        private void FrmColorWC1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the dialog. Levels already written to the layer stay as they are.
            if (e.KeyChar == ((char)(Keys.Escape)))
            {
                this.Close();
            }
        }

        private void Pic_ChangeColor_MouseDown(object sender, MouseEventArgs e)
        {
            Bitmap bitmap = (Bitmap)Pic_ChangeColor.Image.Clone();
            // The palette bitmap is read back here, so the picked value depends only on what
            // paletacolorrgbwc painted at that pixel. Inside the circle blue runs from 255 at the
            // bottom to 102 at the top. A pixel the palette never painted stays transparent black,
            // so B is 0, which gives white 0 and warm white 255.
            ColorShow = bitmap.GetPixel(e.X, e.Y);
            bitmap.Dispose();

            // ColorShow is set before the redraw so that the preview strip repainted there shows
            // the colour just picked.
            paletacolorrgbwc();

            // Warm white is always 255 minus white, so the two levels sum to 255. At the circle
            // centre B is 178, which gives white 178 and warm white 77.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].white = ColorShow.B;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                lyrUser[VariablesGlobal.No_Layer_Selected].whitecalido = (byte)(255 - ColorShow.B);
        }

        private void Pic_ChangeColor_MouseMove(object sender, MouseEventArgs e)
        {
            // Picking only continues while the left button is held, which turns a drag into a
            // stream of picks.
            if (e.Button == MouseButtons.Left)
            {

                Bitmap bitmap = (Bitmap)Pic_ChangeColor.Image.Clone();
                // Points on the zero row and column are skipped, as well as points past the
                // bitmap, so GetPixel only receives coordinates inside the image.
                if (e.X > 0 && e.Y > 0 && e.X < bitmap.Width && e.Y < bitmap.Height)
                {

                    ColorShow = bitmap.GetPixel(e.X, e.Y);

                    // This redraws the whole palette and preview on every mouse move.
                    paletacolorrgbwc();
                    byte whiteColdc;
                    byte whitec = ColorShow.B;
                    whiteColdc = (byte)(255 - ColorShow.B);

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                        lyrUser[VariablesGlobal.No_Layer_Selected].white = ColorShow.B;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].
                    lyrUser[VariablesGlobal.No_Layer_Selected].whitecalido = (byte)(255 - ColorShow.B);
                }
                bitmap.Dispose();
            }
        }
    }
}
