/*
 * Draws three frame-by-frame animation effects for a layer onto a Graphics surface: drifting rain
 * shapes that rotate, a radar of rotating filled wedges, and a growing rose-curve outline. Each
 * method is meant to be called once per frame and keeps its animation state in the LayerDatos it
 * receives (positions, angles, size, color indices), so the picture advances only through repeated
 * calls. The rain and radar effects both use lyr.Flag_Init to run their setup on a call where it
 * is false and to skip it while it stays true. Sizes and radii come from GetMatrixWidth and
 * GetMatrixHeight, so the drawing scales with the layer's matrix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region Procedimientos para efectos Graficos
        //******************************************************************FUNCION PARA GENERAR LLUVIA Y GIRAR FIGURA( R/L ) ***********************//
        static public void LluviaRight_Left(Graphics g, LayerDatos lyr)
        {
            float factorx, factory;
            // alt is the spacing between drops along the direction they travel: matrix width
            // divided by drop count, so a width of 100 with 10 drops gives 10.
            float alt = (float)GetMatrixWidth(lyr) / (float)lyr.LayerRain.FaderCountX_Rain;
            if (!lyr.Flag_Init)
            {
                // The flag is set before the arrays are built, so the arrays are created only once
                // until something clears Flag_Init again.
                lyr.Flag_Init = true;
                // Both arrays hold one slot more than the drop count; the loops only use indexes 0
                // to FaderCountX_Rain-1.
                lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
                for (int k = 0; k < lyr.LayerRain.FaderCountX_Rain; k++)
                {
                    // XRain gets a random row in [0, height) and YRain the position along the
                    // width; YRain is passed to SelectObjetoGral as the first coordinate and XRain
                    // as the second.
                    lyr.LayerRain.XRain[k] = RandRain.Next(0, GetMatrixHeight(lyr));
                    // Each drop starts beyond the far edge by one shape size plus a staggered
                    // offset, so drops enter one after another: with width 100, size 4 and alt 10,
                    // drop 0 starts at 114 and drop 9 at 204.
                    lyr.LayerRain.YRain[k] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (alt * (k + 1));
                }
            }
            lyr.LayerRain.ContarColorLluvia = 0;
            // The Acelera passes move each drop one unit without drawing, so with the drawing pass
            // below a drop travels Acelera+1 units per call.
            for (int i = 0; i < lyr.LayerRain.Acelera; i++)
            {
                for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
                {
                    factorx = lyr.LayerRain.XRain[j];
                    factory = lyr.LayerRain.YRain[j];
                    //---start-aceleracion-rain
                    lyr.LayerRain.YRain[j] -= 1;
                    IncrementaTablaColoresLLuvia(lyr);
                    //---end----aceleracion-rain-------------
                    if (lyr.LayerRain.YRain[j] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                    {
                        // A drop whose whole size has passed below zero is respawned on a new
                        // random row beyond the far edge, with the same staggered start it had at
                        // setup.
                        lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixHeight(lyr));
                        lyr.LayerRain.YRain[j] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (alt * (j + 1));
                    }
                }
            }
            //posicion para sobreescribir sin loop "i"
            lyr.LayerRain.ContarColorLluvia = 0;
            // The color counter is reset just before this loop, so the first drop drawn reads
            // ColorTableRain[0] whatever the acceleration passes left in it;
            // IncrementaTablaColoresLLuvia is then called between drops.
            for (int j = 0; j < lyr.LayerRain.FaderCountX_Rain; j++)
            {
                colorLluvia = lyr.LayerRain.ColorTableRain[lyr.LayerRain.ContarColorLluvia];
                factorx = lyr.LayerRain.XRain[j];
                factory = lyr.LayerRain.YRain[j];
                // The shape is drawn with width and height both PromedioFaderSizeColor_Rain,
                // rotated by GradosGiroFigura about its own center, which is the drop position
                // plus half the size on each axis.
                SelectObjetoGral(g, colorLluvia, factory, factorx, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.PromedioFaderSizeColor_Rain, lyr.LayerRain.Sel_Figura, 1.0f, lyr.GradosGiroFigura, factory + (lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f), factorx + (lyr.LayerRain.PromedioFaderSizeColor_Rain / 2f));
                // Advancing after drawing keeps the drops moving even when Acelera is 0.
                lyr.LayerRain.YRain[j] -= 1;
                IncrementaTablaColoresLLuvia(lyr);
                if (lyr.LayerRain.YRain[j] <= -lyr.LayerRain.PromedioFaderSizeColor_Rain)
                {
                    lyr.LayerRain.XRain[j] = RandRain.Next(0, GetMatrixHeight(lyr));
                    lyr.LayerRain.YRain[j] = GetMatrixWidth(lyr) + lyr.LayerRain.PromedioFaderSizeColor_Rain + (alt * (j + 1));
                }
            }
            // The angle is reset to 0 instead of wrapped, so 358 plus a step of 5 becomes 0, not
            // 3.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360) { lyr.GradosGiroFigura = 0; }
        }
        //******************************************************************FUNCION PARA GENERAR RADAR **********************************//
        static public void Draw_Radar(Graphics g, LayerDatos lyr)
        {
            float[] sa = new float[lyr.LayerRadar.TotalElem];
            float[] ea = new float[lyr.LayerRadar.TotalElem];
            float[] x = new float[lyr.LayerRadar.TotalElem];
            float[] y = new float[lyr.LayerRadar.TotalElem];
            for (int k = 0; k < lyr.LayerRadar.TotalElem; k++)
            {
                sa[k] = 0;
                ea[k] = 0;
                x[k] = lyr.LayerRadar.PosX;
                y[k] = lyr.LayerRadar.PosY;
            }
            float size = 15;
            // grados is the gap between wedges using integer division: 4 elements give 90, while 7
            // give 51, so seven starting angles span 360 to 666.
            int grados = 360 / lyr.LayerRadar.TotalElem;
            //---Para alinear el numero de en cada cuadrante---//
            int[] canti = new int[lyr.LayerRadar.TotalElem];
            // canti[0] is set on every call; the other entries are filled only on a call where the
            // setup below runs.
            canti[0] = 360;
            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // Setup rebuilds Cantidad as 360, 360+gap, 360+2·gap and so on; with 4 elements
                // this is 360, 450, 540, 630. Starting at 360 gives the same directions as 0,
                // since sine and cosine repeat every 360 degrees.
                lyr.LayerRadar.Cantidad.Clear();
                lyr.LayerRadar.Cantidad.Add(canti[0]);
                for (int k = 0; k < lyr.LayerRadar.TotalElem; k++)
                {
                    if (k != 0)
                    {
                        canti[k] = 360 + grados;
                        lyr.LayerRadar.Cantidad.Add(canti[k]);
                        grados += 360 / lyr.LayerRadar.TotalElem;
                    }
                }
            }
            lyr.LayerRadar.Counter_Color = 0;
            // Each wedge is a four-point polygon: the center, a far point at the wedge angle, a
            // far point Grosor degrees further, and the center again; p[0] and p[3] are fixed here
            // and only p[1] and p[2] change per wedge.
            PointF[] p = new PointF[4];
            
            p[0].X = lyr.LayerRadar.PosX;
            p[0].Y = lyr.LayerRadar.PosY;
            p[3].X = lyr.LayerRadar.PosX;
            p[3].Y = lyr.LayerRadar.PosY;

            //La conversion de Pi
            int apasos = 0;
            List<float> cant;
            int em;
            // The Pasos passes rotate every wedge by DireccionRadar without drawing, and the
            // corner points computed in them are overwritten before use, so each call turns the
            // radar by DireccionRadar*(Pasos+1) degrees.
            for (; apasos < lyr.LayerRadar.Pasos; apasos++) //--> Pasos
            {
                for (int k = 0; k < lyr.LayerRadar.TotalElem; k++)// ---> Numero de elementos en el radar
                {
                    x[k] = lyr.LayerRadar.PosX;
                    y[k] = lyr.LayerRadar.PosY;
                    // The radius is the matrix diagonal, for example 30 for a 24x18 matrix, so
                    // wedge edges reach past every corner from any center inside the matrix.
                    size = (float)Math.Sqrt(Math.Pow((double)GetMatrixWidth(lyr), 2) + Math.Pow((double)GetMatrixHeight(lyr), 2));
                    p[1].X = (size) * (float)Math.Cos((lyr.LayerRadar.Cantidad[k] * Math.PI) / 180);
                    p[1].Y = (size) * (float)Math.Sin((lyr.LayerRadar.Cantidad[k] * Math.PI) / 180);
                    p[1].X += lyr.LayerRadar.PosX;
                    p[1].Y += lyr.LayerRadar.PosY;
                    p[2].X = (size) * (float)Math.Cos(((lyr.LayerRadar.Cantidad[k] + lyr.LayerRadar.Grosor) * Math.PI) / 180);
                    p[2].Y = (size) * (float)Math.Sin(((lyr.LayerRadar.Cantidad[k] + lyr.LayerRadar.Grosor) * Math.PI) / 180);
                    p[2].X += lyr.LayerRadar.PosX;
                    p[2].Y += lyr.LayerRadar.PosY;

                    lyr.LayerRadar.Counter_Color += 1;
                    if (lyr.LayerRadar.Counter_Color > (lyr.LayerRadar.Total_Color_Radar - 1) || lyr.LayerRadar.Counter_Color > (lyr.LayerRadar.TotalElem - 1))
                    {
                        lyr.LayerRadar.Counter_Color = 0;
                    }
                    //-->grandodedesplazamiento
                    cant = lyr.LayerRadar.Cantidad;
                    em = lyr.LayerRadar.Cantidad.Count - 1; //->Numero de elemento en el array para verificar el valor
                    // cant refers to the same List as Cantidad, so this changes the stored angle
                    // of wedge k.
                    cant[k] += lyr.LayerRadar.DireccionRadar;
                    // Clearing Flag_Init makes the next call rebuild Cantidad from the starting
                    // angles; with a negative direction the last wedge's angle is tested against
                    // canti[em] less one gap, otherwise the first wedge's angle is tested against
                    // 360.
                    if (lyr.LayerRadar.DireccionRadar < 0)
                    {
                        if (lyr.LayerRadar.Cantidad[em] < (canti[em] - 360 / lyr.LayerRadar.TotalElem)) { lyr.Flag_Init = false; }
                    }
                    else
                    {
                        if (lyr.LayerRadar.Cantidad[0] < (canti[0])) { lyr.Flag_Init = false; }
                    }
                }
            } //--< Pasos
            // Colors restart here, so wedge k gets ColorTableRadar[k mod m], where m is the
            // smaller of Total_Color_Radar and TotalElem; with 6 wedges and 4 colors the sequence
            // is 0, 1, 2, 3, 0, 1.
            lyr.LayerRadar.Counter_Color = 0;
            for (int k = 0; k < lyr.LayerRadar.TotalElem; k++)   //---->Numero de elementos en el radar
            {
                x[k] = lyr.LayerRadar.PosX;
                y[k] = lyr.LayerRadar.PosY;
                size = (float)Math.Sqrt(Math.Pow((double)GetMatrixWidth(lyr), 2) + Math.Pow((double)GetMatrixHeight(lyr), 2));
                p[1].X = (size) * (float)Math.Cos((lyr.LayerRadar.Cantidad[k] * Math.PI) / 180);
                p[1].Y = (size) * (float)Math.Sin((lyr.LayerRadar.Cantidad[k] * Math.PI) / 180);
                p[1].X += lyr.LayerRadar.PosX;
                p[1].Y += lyr.LayerRadar.PosY;
                p[2].X = (size) * (float)Math.Cos(((lyr.LayerRadar.Cantidad[k] + lyr.LayerRadar.Grosor) * Math.PI) / 180);
                p[2].Y = (size) * (float)Math.Sin(((lyr.LayerRadar.Cantidad[k] + lyr.LayerRadar.Grosor) * Math.PI) / 180);
                p[2].X += lyr.LayerRadar.PosX;
                p[2].Y += lyr.LayerRadar.PosY;
                // A new SolidBrush is created for every wedge and kept in the shared BrochaDibujo
                // field.
                BrochaDibujo = new SolidBrush(lyr.LayerRadar.ColorTableRadar[lyr.LayerRadar.Counter_Color]);
                g.FillPolygon(BrochaDibujo, p);
                lyr.LayerRadar.Counter_Color += 1;
                if (lyr.LayerRadar.Counter_Color > (lyr.LayerRadar.Total_Color_Radar - 1) || lyr.LayerRadar.Counter_Color > (lyr.LayerRadar.TotalElem - 1))
                {
                    lyr.LayerRadar.Counter_Color = 0;
                }
                cant = lyr.LayerRadar.Cantidad;
                em = lyr.LayerRadar.Cantidad.Count - 1; //->Numero de elemento en el array para verificar el valor
                // The drawing pass also advances each angle, which supplies the extra step in the
                // per-call rotation.
                cant[k] += lyr.LayerRadar.DireccionRadar;
                if (lyr.LayerRadar.DireccionRadar < 0)
                {
                    if (lyr.LayerRadar.Cantidad[em] < (canti[em] - 360 / lyr.LayerRadar.TotalElem)) { lyr.Flag_Init = false; }
                }
                else
                {
                    if (lyr.LayerRadar.Cantidad[0] < (canti[0])) { lyr.Flag_Init = false; }
                }
            }
        }
        //******************************************************************FUNCION PARA GENERAR LOTUS**********************************//
        static public void Draw_Petalos(Graphics g, LayerDatos lyr)
        {
            // calc is half the matrix diagonal and is the largest Tamaño before the flower
            // restarts; a 64x48 matrix gives sqrt(6400)/2 = 40.
            float calc = (float)Math.Sqrt(Math.Pow((double)GetMatrixWidth(lyr), 2) + Math.Pow((double)GetMatrixHeight(lyr), 2)) / 2;
            double factor = (double)lyr.LayerPetalos.Factor;
            // The point count matches the loop below, which samples 0 through 360 inclusive in
            // steps of factor: factor 5 gives ceil(365/5) = 73 points for 0, 5, ..., 360, so the
            // outline ends on its first point.
            PointF[] p = new PointF[(int)Math.Ceiling((360d + factor) / factor)];
            PointF[] q = new PointF[(int)Math.Ceiling((360d + factor) / factor)];
            int cont_p = 0;
            // The center is a percentage of the matrix size, rounded up: SlidX 50 on width 64
            // gives 32, and a result of 0 is raised to 1.
            lyr.LayerPetalos.CentroX = (int)Math.Ceiling((double)((lyr.LayerPetalos.SlidX / 100f) * GetMatrixWidth(lyr)));
            if (lyr.LayerPetalos.CentroX == 0) { lyr.LayerPetalos.CentroX = 1; }
            lyr.LayerPetalos.CentroY = (int)Math.Ceiling((double)((lyr.LayerPetalos.SlidY / 100f) * GetMatrixHeight(lyr)));
            if (lyr.LayerPetalos.CentroY == 0) { lyr.LayerPetalos.CentroY = 1; }
            // The rotation step is FaderGiro/360, added to GradosGiro after drawing; GradosGiro
            // goes straight into Math.Cos and Math.Sin, so it acts as radians. A FaderGiro of 0
            // puts the rotation back to 0.
            lyr.LayerPetalos.RecargaGradosGiro = lyr.LayerPetalos.FaderGiro / 360f;
            if (lyr.LayerPetalos.FaderGiro == 0) { lyr.LayerPetalos.GradosGiro = 0; }
            cont_p = 0;
            for (double grados = 0; grados < 360 + factor; grados += factor)
            {
                // Each mode plots a rose curve whose radius is Tamaño·sin((CantidadPetalos+1)·θ)
                // at direction θ·Distor, x from its sine and y from its cosine; with
                // CantidadPetalos 2 and Distor 1 the radius follows sin(3θ).
                switch (lyr.LayerPetalos.TypeVision)
                {
                    case Numerador.TypeTresd.Normal:
                        p[cont_p].X = lyr.LayerPetalos.CentroX + ((float)(((((lyr.LayerPetalos.Tamaño) * 1f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Sin(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))));
                        p[cont_p].Y = lyr.LayerPetalos.CentroY + ((float)(((((lyr.LayerPetalos.Tamaño) * 1f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Cos(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))));
                        // q is p rotated about the center by GradosGiro with the standard 2D
                        // rotation; every case ends with these same two lines.
                        q[cont_p].X = lyr.LayerPetalos.CentroX + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        q[cont_p].Y = lyr.LayerPetalos.CentroY + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));
                        break;
                    // Tresdx enlarges the curve by 1.5 and scales only the horizontal offset by
                    // cos(Walk), so the flower narrows and widens as Walk moves through its 0 to
                    // 360 degree range.
                    case Numerador.TypeTresd.Tresdx:
                        p[cont_p].X = lyr.LayerPetalos.CentroX + ((float)(((((lyr.LayerPetalos.Tamaño) * 1.5f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Sin(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180f));
                        p[cont_p].Y = lyr.LayerPetalos.CentroY + ((float)(((((lyr.LayerPetalos.Tamaño) * 1.5f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Cos(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))));
                        q[cont_p].X = lyr.LayerPetalos.CentroX + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        q[cont_p].Y = lyr.LayerPetalos.CentroY + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));
                        break;
                    // Tresdy scales the horizontal offset by 1.5 and the vertical offset by
                    // 2·cos(Walk).
                    case Numerador.TypeTresd.Tresdy:
                        p[cont_p].X = lyr.LayerPetalos.CentroX + ((float)(((((lyr.LayerPetalos.Tamaño) * 1.5f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Sin(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))));
                        p[cont_p].Y = lyr.LayerPetalos.CentroY + (2 * (float)(((((lyr.LayerPetalos.Tamaño) * 1f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Cos(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180f));
                        q[cont_p].X = lyr.LayerPetalos.CentroX + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        q[cont_p].Y = lyr.LayerPetalos.CentroY + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));

                        break;
                    // Tresdxy enlarges both offsets by 1.5 and scales x by cos(Walk) and y by
                    // sin(Walk), so at Walk 0 the vertical offset is 0 and the outline lies flat.
                    case Numerador.TypeTresd.Tresdxy:
                        p[cont_p].X = lyr.LayerPetalos.CentroX + ((float)(((((lyr.LayerPetalos.Tamaño) * 1.5f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Sin(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))) * (float)Math.Cos(lyr.LayerPetalos.Walk * Math.PI / 180f));
                        p[cont_p].Y = lyr.LayerPetalos.CentroY + ((float)(((((lyr.LayerPetalos.Tamaño) * 1.5f) * ((float)Math.Sin((lyr.LayerPetalos.CantidadPetalos + 1) * (grados * Math.PI) / 180d))) * (float)Math.Cos(((grados * Math.PI) * lyr.LayerPetalos.Distor) / 180f))) * (float)Math.Sin(lyr.LayerPetalos.Walk * Math.PI / 180f));
                        q[cont_p].X = lyr.LayerPetalos.CentroX + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro) - ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro));
                        q[cont_p].Y = lyr.LayerPetalos.CentroY + (p[cont_p].X - lyr.LayerPetalos.CentroX) * (float)Math.Sin(lyr.LayerPetalos.GradosGiro) + ((p[cont_p].Y - lyr.LayerPetalos.CentroY) * (float)Math.Cos(lyr.LayerPetalos.GradosGiro));

                        break;
                }
                cont_p += 1;
            }
            //FIN FOR GRADOS
            LapizDibujo.Color = lyr.LayerPetalos.ColorTablePetalos[lyr.LayerPetalos.Contar_Color_Petalos];
            LapizDibujo.Width = lyr.LayerPetalos.Grosor;
            // The outline is drawn with the shared LapizDibujo pen in the current table color and
            // width Grosor.
            g.DrawPolygon(LapizDibujo, q);
            // The flower grows by one unit per call; once past calc it restarts at size 0 with the
            // next table color, wrapping to the first after Total_ColorPetalos, and Walk restarts.
            lyr.LayerPetalos.Tamaño += 1;
            if (lyr.LayerPetalos.Tamaño > calc)
            {
                lyr.LayerPetalos.Tamaño = 0;
                lyr.LayerPetalos.Contar_Color_Petalos += 1;
                if (lyr.LayerPetalos.Contar_Color_Petalos >= lyr.LayerPetalos.Total_ColorPetalos) { lyr.LayerPetalos.Contar_Color_Petalos = 0; }
                lyr.LayerPetalos.Walk = 0;
            }
            // Walk is incremented right after a restart, so a new cycle begins at PromedioWalk
            // rather than 0; reaching 360 resets it to 0 instead of wrapping.
            lyr.LayerPetalos.Walk += lyr.LayerPetalos.PromedioWalk;
            if (lyr.LayerPetalos.Walk >= 360) { lyr.LayerPetalos.Walk = 0; }
            lyr.LayerPetalos.GradosGiro += lyr.LayerPetalos.RecargaGradosGiro;

        }
        #endregion
    }
}
