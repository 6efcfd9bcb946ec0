/*
 * Draws waveform and circle previews onto a GDI+ Graphics: a sine or square wave across a
 * 360-by-255 area, or a circle in a 255-by-255 area. Each shape method first draws its grid, then
 * samples the shape every Step_Grados degrees into a PointF array and strokes that array. The
 * sample whose angle equals gradosmove also gets an 18-pixel near-white dot. Every method draws
 * with the shared LapizDibujo pen and resets its color and width as it goes, so a pen set by the
 * caller is changed by any call.
 */
using LAYERROBOTICA;
using System;
using System.Drawing;

namespace GRAFICODISPLAY
{
    public class FuncionesGraficas
    {
        

        //Objetos Graficos

        Pen _lapizdibujo = new Pen(Color.Yellow);
        Brush _brochadibujo = new SolidBrush(Color.Yellow);

        //Propiedades 

        public Color ColorUser { get; set; }

        /// <summary>
        /// Shared pen: the grid and shape methods change its Color and Width in place instead of
        /// creating pens.
        /// </summary>
        public Pen LapizDibujo
        {
            get { return _lapizdibujo; }
            set { _lapizdibujo = value; }
        }

        /// <summary>
        /// Replaced with a new near-white brush each time a marker dot is drawn.
        /// </summary>
        public Brush BrochaDibujo
        {
            get { return _brochadibujo; }
            set { _brochadibujo = value; }
        }

        //Curva Senoidal
        public void DrawSeno(Graphics g, float OffSet, float Amplitud, float Frecu, int Step_Grados, int Fase, int gradosmove)
        {
            DrawRejillaSeno(g, OffSet);
            LapizDibujo.Color = Color.Yellow;
            LapizDibujo.Width = 1;
            int iX = 0, iY =iX, iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud * 2 + OffSet);
            if (Step_Grados == 0)
            {
                Step_Grados = 1;
            }
            // One slot per sample: ceil(360/step). For step 7 that is 52 slots, filled by angles
            // 0, 7, …, 357.
            PointF[] arreglo_aux = new PointF[(int)Math.Ceiling((float)360 / Step_Grados)];
            int auxiliar = 0;
            for (iX = 0; iX < 360; iX += Step_Grados)
            {
                iY = iX;
                // Height is sin((x+Fase)·π·Frecu/180)·2·Amplitud + OffSet, then clamped to 0..255.
                // For Amplitud 50, OffSet 128, Frecu 1, Fase 0 and x 90, this gives 228.
                iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud * 2 + OffSet);

                if (iZ > 255)
                {
                    iZ = 255;
                }
                else
                {
                    if (iZ < 0)
                    {
                        iZ = 0;
                    }
                }


                // The dot appears only when gradosmove is hit exactly by the stepping. With step
                // 10, a gradosmove of 45 draws no dot.
                if (iX == gradosmove)
                {
                    BrochaDibujo = new SolidBrush(Color.FromArgb(254, 254, 254));
                    g.FillEllipse(BrochaDibujo, iY - 9, iZ - 9, 18, 18); //dibujar ellipse
                }
                arreglo_aux[auxiliar].X = iY; arreglo_aux[auxiliar++].Y = iZ; //guarda vector para grafica
            }

            // iX now holds the loop's exit angle, for example 360 with step 45. The last slot is
            // overwritten with that point so the curve reaches the right edge, which replaces the
            // last sample taken in the loop.
            iY = iX;
            iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud * 2 + OffSet);
            arreglo_aux[arreglo_aux.Length - 1].X = iY; arreglo_aux[arreglo_aux.Length - 1].Y = iZ; //guarda vector para grafica
            // DrawCurve passes a smooth spline through the samples instead of straight segments.
            g.DrawCurve(LapizDibujo, arreglo_aux);

        }

        //Onda cuadrada
        public void DrawCuadrado(Graphics g, int OffSet, int Amplitud, float Frecu, int Step_Grados, int Fase, int gradosmove)
        {
            // The square wave is drawn flipped (screen y = 255 − value), so its centre line sits
            // at 255 − OffSet.
            DrawRejillaSeno(g, 255 - OffSet);
            LapizDibujo.Color = Color.Yellow;
            LapizDibujo.Width = 1;
            int iX = 0, iY = iX, iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud  + OffSet);

            if (iZ >= OffSet + Amplitud / 2f)
            {
                iZ = 255 - OffSet - Amplitud;
            }
            else
            {
                if (iZ <= OffSet - Amplitud / 2f)
                {
                    iZ = 255 - OffSet + Amplitud;
                }
                else
                {
                    iZ = 255 - iZ;
                }
            }

            if (Step_Grados == 0)
            {
                Step_Grados = 1;
            }
            PointF[] arreglo_aux = new PointF[(int)Math.Ceiling((float)360 / Step_Grados)];
            int auxiliar = 0;
            for (iX = 0; iX < 360; iX += Step_Grados)
            {
                iY = iX;
                // The sine sample is squared off against thresholds at half the amplitude. At or
                // above OffSet+Amplitud/2 it snaps to the top level, 255−OffSet−Amplitud. At or
                // below OffSet−Amplitud/2 it snaps to the bottom level, 255−OffSet+Amplitud. In
                // between it stays sloped at 255−sample. With OffSet 100 and Amplitud 60, a sample
                // of 130 gives 95, 70 gives 215, and 110 gives 145.
                iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud + OffSet);
                if (iZ >= OffSet + Amplitud / 2f)
                {
                    iZ = 255 - OffSet - Amplitud;
                }
                else
                {
                    if (iZ <= OffSet - Amplitud / 2f)
                    {
                        iZ = 255 - OffSet + Amplitud;
                    }
                    else
                    {
                        iZ = 255 - iZ;

                    }
                }
                if (iX == gradosmove)
                {
                    BrochaDibujo = new SolidBrush(Color.FromArgb(254, 254, 254));
                    g.FillEllipse(BrochaDibujo, iY - 9, iZ - 9, 18, 18); //dibujar ellipse
                }
                arreglo_aux[auxiliar].X = iY; arreglo_aux[auxiliar++].Y = iZ; //guarda vector para grafica
            }

            // Same endpoint patch as in the sine, using the same squaring rule.
            iY = iX;
            iZ = (int)(Math.Sin((iX + Fase) * Math.PI * Frecu / 180) * Amplitud  + OffSet);
            if (iZ >= OffSet + Amplitud / 2f)
            {
                iZ = 255 - OffSet - Amplitud;
            }
            else
            {
                if (iZ <= OffSet - Amplitud / 2f)
                {
                    iZ = 255 - OffSet + Amplitud;
                }
                else
                {
                    iZ = 255 - iZ;
                }
            }
            arreglo_aux[arreglo_aux.Length - 1].X = iY; arreglo_aux[arreglo_aux.Length - 1].Y = iZ; //guarda vector para grafica
            g.DrawCurve(LapizDibujo, arreglo_aux);
        }

        //Dibuja Circunferencia Sencilla 
        public void DrawCirculo(Graphics g, int Radio, int OffsetX_Circ, int OffsetY_Circ, int SentidoCirculo, int StepGrados, int gradosmove)
        {

            DrawRejilla(g);
            int iX = 0, iZ = 0;


            LapizDibujo.Width = 7;
            LapizDibujo.Color = Color.FromArgb(120, 120, 120);
            // Gray crosshair with 50-pixel arms at the centre. The y offset is flipped to screen
            // space as 255 − OffsetY_Circ.
            g.DrawLine(LapizDibujo, OffsetX_Circ, 255 - OffsetY_Circ - 50, OffsetX_Circ, 255 - OffsetY_Circ + 50);
            g.DrawLine(LapizDibujo, OffsetX_Circ - 50, 255 - OffsetY_Circ, OffsetX_Circ + 50, 255 - OffsetY_Circ);

            if (StepGrados == 0) StepGrados = 1;
            PointF[] arreglo_aux = new PointF[(int)Math.Ceiling((float)360 / StepGrados)];

            if (StepGrados != 0)
            {
                int auxiliar = 0;
                for (int grados = 0; grados < 360; grados += StepGrados)
                {
                    // Points are (cos·Radio + OffsetX, 255 − (sin·Radio + OffsetY)), so rising
                    // degrees run counter-clockwise on screen. With Radio 50 and both offsets 128,
                    // 90 degrees gives (128, 77). Both coordinates are clamped to 0..255.
                    iZ = 255 - (int)(Math.Sin(grados * Math.PI / 180) * Radio + OffsetY_Circ);
                    iX = (int)(Math.Cos(grados * Math.PI / 180) * Radio + OffsetX_Circ);
                    if(iX>255) { iX = 255; }
                    else {if (iX < 0) { iX = 0; } }
                    if (iZ > 255) { iZ = 255; }
                    else {if (iZ < 0) { iZ = 0; } }
                    

                    if (grados == gradosmove)
                    {
                        BrochaDibujo = new SolidBrush(Color.FromArgb(254, 254, 254));
                        g.FillEllipse(BrochaDibujo, iX - 9, iZ - 9, 18, 18); //dibujar ellipse
                    }
                    arreglo_aux[auxiliar].X = iX; arreglo_aux[auxiliar++].Y = iZ; //guarda vector para grafica
                }
                LapizDibujo.Color = Color.Yellow;
                 LapizDibujo.Width =1;
                // DrawPolygon closes the shape back to the first point, so no endpoint patch is
                // needed here.
                g.DrawPolygon(LapizDibujo, arreglo_aux);

            }


        }

        //Dibuja rejilla principalmente para la grafica senoidal
        public void DrawRejillaSeno(Graphics g, float OffSet)
        {    int x;
            // Frame of 360 by 255, with vertical lines every 45 (0 to 360) and horizontal lines
            // every 32 (0 to 224).
            LapizDibujo.Color = Color.FromArgb(80, 80, 80);
            LapizDibujo.Width = 1;
            g.DrawLine(LapizDibujo, 0, 0, 360, 0);
            g.DrawLine(LapizDibujo, 360, 0, 360, 255);
            g.DrawLine(LapizDibujo, 360, 255, 360, 0);
            g.DrawLine(LapizDibujo, 0, 255, 0, 0);
         for (x = 0; x <= 360; x += 45)
            {
                g.DrawLine(LapizDibujo, x, 0, x, 255);
            }

            for (x = 0; x <= 255; x += 32)
            {
                g.DrawLine(LapizDibujo, 0, x, 360, x);
            }


            // Thick gray marks: a horizontal line at y = OffSet and a vertical line at the
            // half-turn, x = 180.
            LapizDibujo.Width = 7;
            LapizDibujo.Color = Color.FromArgb(120, 120, 120);
            g.DrawLine(LapizDibujo, 0, OffSet, 360, OffSet);


            g.DrawLine(LapizDibujo, 180, 0, 180, 255);
        }

        //Dibuja rejilla principalmente para la grafica de cuadrantes cartesianos
        public void DrawRejilla(Graphics g)
        {  int x;
            // Width is not set here, so the frame and grid take whatever width the pen last had.
            LapizDibujo.Color = Color.FromArgb(80, 80, 80);
            g.DrawLine(LapizDibujo, 0, 0, 255, 0);
            g.DrawLine(LapizDibujo, 255, 0, 255, 255);
            g.DrawLine(LapizDibujo, 255, 255, 255, 0);
            g.DrawLine(LapizDibujo, 0, 255, 0, 0);

            // Lines at 0, 64, 128 and 192 in both directions. The frame lines above close the 255
            // edge.
            for (x = 0; x < 255; x += 64)
            {
                g.DrawLine(LapizDibujo, x, 0, x, 255);
                g.DrawLine(LapizDibujo, 0, x, 255, x);
            }
        }

    }
}
