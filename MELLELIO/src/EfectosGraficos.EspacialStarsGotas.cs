/*
 * Renders three animated layer effects, one frame per call: shapes that drift across the layer
 * while swinging sideways on a cosine, a star field projected in perspective toward the viewer,
 * and a water-ripple simulation drawn cell by cell. Each draw method takes the Graphics target and
 * a LayerDatos. While lyr.Flag_Init is false it builds its per-layer state; on every call it then
 * draws the current state through SelectObjetoGral and advances it for the next call. Because the
 * state lives on the layer, calls must come in frame order on the same LayerDatos. Values read
 * from faders during initialisation stay fixed until Flag_Init is cleared again. The methods share
 * the class-level random generator randonGen and the colour field clrs.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using LAYERDATOS;
using Estaticos = LAYERROBOTICA.Estaticos;
using MELLELIO;

namespace MELLELIO
{
    public partial class EfectosGraficos
    {
        #region EFFECT
        /// <summary>
        /// Draws one frame of the drifting shapes and moves each one for the next call. Each shape
        /// has a travel coordinate that advances by its own step along Direction. Its cross
        /// coordinate is recomputed from its starting value in backposicion plus a cosine of its
        /// phase Avance, so it weaves while it travels. When it leaves the layer it re-enters from
        /// the opposite edge.
        /// </summary>
        public static void DrawEspacial(Graphics g, LayerDatos lyr)
        {
            int cantidad = lyr.LayerEspacial.FaderCantidad;
            int width = lyr.Size_X;
            int height = lyr.Size_Y;
            // Stays 1 outside initialisation; during it, holds the longer matrix side, which
            // scales the size fader and caps each shape's size.
            int MaxN = 1;
            if (lyr.Flag_Init == false)
            {
                if (GetMatrixWidth(lyr) > GetMatrixHeight(lyr))
                    MaxN = GetMatrixWidth(lyr);
                else
                    MaxN = GetMatrixHeight(lyr);
                // Size is the size fader taken as a percent of MaxN, truncated and kept at least
                // 1; e.g. FaderSize 25 on a 32-wide matrix gives 8.
                lyr.LayerEspacial.Size = (int)((float)(lyr.LayerEspacial.FaderSize / 100f) * MaxN);
                if (lyr.LayerEspacial.Size == 0)
                    lyr.LayerEspacial.Size = 1;
                lyr.Flag_Init = true;
                lyr.LayerEspacial.posicion = new Point[cantidad];
                lyr.LayerEspacial.backposicion = new Point[cantidad];
                lyr.LayerEspacial.speedx = new int[cantidad];
                lyr.LayerEspacial.tamaño = new int[cantidad];
                lyr.LayerEspacial.backtamaño = new int[cantidad];
                lyr.LayerEspacial.Avance = new float[cantidad];
                for (int i = 0; i < cantidad; i++)
                {
                    // Each shape gets a random size below Size (1..7 when Size is 8), then is
                    // capped at MaxN.
                    lyr.LayerEspacial.tamaño[i] = randonGen.Next(1, lyr.LayerEspacial.Size);
                    if (lyr.LayerEspacial.tamaño[i] > MaxN)
                        lyr.LayerEspacial.tamaño[i] = MaxN;
                    lyr.LayerEspacial.Avance[i] = 0;
                    // When the shape fits, the start position leaves room for the whole shape
                    // inside the layer; a shape larger than the layer only gets a start point
                    // inside it.
                    if (lyr.LayerEspacial.tamaño[i] > width)
                        lyr.LayerEspacial.posicion[i].X = randonGen.Next(width);
                    else
                        lyr.LayerEspacial.posicion[i].X = randonGen.Next(width - lyr.LayerEspacial.tamaño[i]);
                    if (lyr.LayerEspacial.tamaño[i] > height)
                        lyr.LayerEspacial.posicion[i].Y = randonGen.Next(height);
                    else
                        lyr.LayerEspacial.posicion[i].Y = randonGen.Next(height - lyr.LayerEspacial.tamaño[i]);
                    // Amplitud and Speed do not depend on i, so each pass recomputes the same
                    // values. Amplitud is the swing in pixels, as a percent of the matrix height,
                    // whatever the direction.
                    lyr.LayerEspacial.Amplitud = (float)(lyr.LayerEspacial.FaderAmplitud / 100f) * GetMatrixHeight(lyr);
                    // Speed scales with a quarter of the side the shapes travel along: width for
                    // left/right, height for up/down. E.g. FaderSpeed 50 on a 64-wide matrix gives
                    // (int)(0.5*16) = 8.
                    if (lyr.LayerEspacial.Direction == Numerador.BotonDireccion.Derecha || lyr.LayerEspacial.Direction == Numerador.BotonDireccion.Izquierda)
                        lyr.LayerEspacial.Speed = (int)((float)(lyr.LayerEspacial.FaderSpeed / 100f) * (GetMatrixWidth(lyr) / 4.0f));
                    else
                        lyr.LayerEspacial.Speed = (int)((float)(lyr.LayerEspacial.FaderSpeed / 100f) * (GetMatrixHeight(lyr) / 4.0f));
                    // Kept at least 1 so every shape moves and the speed range below is not
                    // inverted.
                    if (lyr.LayerEspacial.Speed < 1)
                        lyr.LayerEspacial.Speed = 1;
                    // Per-shape step in pixels per frame, from 1 up to below Speed, so shapes of
                    // one layer move at different rates.
                    lyr.LayerEspacial.speedx[i] = randonGen.Next(1, lyr.LayerEspacial.Speed);
                }
                // The deep copies keep the starting positions and sizes apart from the working
                // arrays. backposicion supplies the centre line of each shape's swing and must not
                // change while posicion is moved.
                lyr.LayerEspacial.backposicion = Estaticos.DeepClone<Point[]>(lyr.LayerEspacial.posicion);
                lyr.LayerEspacial.backtamaño = Estaticos.DeepClone<int[]>(lyr.LayerEspacial.tamaño);
                clrs = Color.White;
            }
            // Limits the loops to the arrays built at initialisation, since FaderCantidad may grow
            // afterwards without a rebuild.
            cantidad = Math.Min(cantidad, lyr.LayerEspacial.posicion.Length);
            // Per-frame rotation step of each drawn shape; a fader of 32 gives 10 degrees per
            // frame, added to GradosGiroFigura after all shapes are drawn.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            switch (lyr.LayerEspacial.Direction)
            {
                case Numerador.BotonDireccion.Derecha:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int i = 0; i < cantidad; i++)
                    {
                        // Draws the shape at its current position, using its size as both width
                        // and height and rotating it by GradosGiroFigura about its own centre.
                        // Drawing comes before any movement, so the first frame shows the initial
                        // layout.
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor],
                                         lyr.LayerEspacial.posicion[i].X, 
                                         lyr.LayerEspacial.posicion[i].Y, 
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.Sel_Figura,
                                         1.0f,
                                         lyr.GradosGiroFigura,
                                         lyr.LayerEspacial.posicion[i].X + (float)lyr.LayerEspacial.tamaño[i] / 2, 
                                         lyr.LayerEspacial.posicion[i].Y + (float)lyr.LayerEspacial.tamaño[i] / 2);
                        lyr.LayerEspacial.ContarColor += 1;
                        // The colour index wraps to 0 past the last colour or past the shape
                        // count, so with 3 colours the shapes take entries 0,1,2,0,1,2 in order.
                        if (lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.Total_Color - 1 || lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.FaderCantidad - 1)
                            lyr.LayerEspacial.ContarColor = 0;
                        // The cross offset is the swing centre plus ceil(Amplitud*cos(Avance));
                        // with Amplitud 4, a phase of 0 gives +4 and a phase of 180 gives -4.
                        lyr.LayerEspacial.posicion[i].Y = lyr.LayerEspacial.backposicion[i].Y + (int)Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos((lyr.LayerEspacial.Avance[i] * Math.PI / 180)));
                        lyr.LayerEspacial.Avance[i] += lyr.LayerEspacial.FaderGradosAvance;
                        // The phase resets to exactly 0 instead of wrapping, so any overshoot past
                        // 360 is dropped; with a step of 50 the phases run 0..350 and then back to
                        // 0.
                        if (lyr.LayerEspacial.Avance[i] >= 360)
                            lyr.LayerEspacial.Avance[i] = 0;
                        // A shape that passes the right edge restarts one size to the left of the
                        // layer, so it slides back in from outside.
                        lyr.LayerEspacial.posicion[i].X += lyr.LayerEspacial.speedx[i];
                        if (lyr.LayerEspacial.posicion[i].X >= width)
                            lyr.LayerEspacial.posicion[i].X = -lyr.LayerEspacial.tamaño[i];
                    }
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int i = 0; i < cantidad; i++)
                    {
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor],
                                         lyr.LayerEspacial.posicion[i].X, 
                                         lyr.LayerEspacial.posicion[i].Y, 
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.Sel_Figura,
                                         1.0f,
                                         lyr.GradosGiroFigura,
                                         lyr.LayerEspacial.posicion[i].X + (float)lyr.LayerEspacial.tamaño[i] / 2, 
                                         lyr.LayerEspacial.posicion[i].Y + (float)lyr.LayerEspacial.tamaño[i] / 2);
                        lyr.LayerEspacial.ContarColor += 1;
                        if (lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.Total_Color - 1 || lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.FaderCantidad - 1)
                            lyr.LayerEspacial.ContarColor = 0;
                        lyr.LayerEspacial.posicion[i].Y = lyr.LayerEspacial.backposicion[i].Y + (int)Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos((lyr.LayerEspacial.Avance[i] * Math.PI / 180)));
                        lyr.LayerEspacial.Avance[i] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[i] >= 360)
                            lyr.LayerEspacial.Avance[i] = 0;
                        // Leftward mirror of the rightward case: a shape fully past the left edge
                        // restarts one size beyond the right edge.
                        lyr.LayerEspacial.posicion[i].X -= lyr.LayerEspacial.speedx[i];
                        if (lyr.LayerEspacial.posicion[i].X <= -lyr.LayerEspacial.tamaño[i])
                            lyr.LayerEspacial.posicion[i].X = width + lyr.LayerEspacial.tamaño[i];
                    }
                    break;
                // The vertical cases swap the roles: the swing is applied to X around backposicion
                // X, and the travel is along Y.
                case Numerador.BotonDireccion.Abajo:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int i = 0; i < cantidad; i++)
                    {
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor],
                                         lyr.LayerEspacial.posicion[i].X,
                                         lyr.LayerEspacial.posicion[i].Y, 
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.Sel_Figura,
                                         1.0f,
                                         lyr.GradosGiroFigura,
                                         lyr.LayerEspacial.posicion[i].X + (float)lyr.LayerEspacial.tamaño[i] / 2, 
                                         lyr.LayerEspacial.posicion[i].Y + (float)lyr.LayerEspacial.tamaño[i] / 2);
                        lyr.LayerEspacial.ContarColor += 1;
                        if (lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.Total_Color - 1 || lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.FaderCantidad - 1)
                            lyr.LayerEspacial.ContarColor = 0;
                        lyr.LayerEspacial.posicion[i].X = lyr.LayerEspacial.backposicion[i].X + (int)Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos((lyr.LayerEspacial.Avance[i] * Math.PI / 180)));
                        lyr.LayerEspacial.Avance[i] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[i] >= 360)
                            lyr.LayerEspacial.Avance[i] = 0;
                        // Downward shapes that reach the bottom restart one size above the top.
                        lyr.LayerEspacial.posicion[i].Y += lyr.LayerEspacial.speedx[i];
                        if (lyr.LayerEspacial.posicion[i].Y >= height)
                            lyr.LayerEspacial.posicion[i].Y = -lyr.LayerEspacial.tamaño[i];

                    }
                    break;
                case Numerador.BotonDireccion.Arriba:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int i = 0; i < cantidad; i++)
                    {
                        SelectObjetoGral(g,lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor],
                                         lyr.LayerEspacial.posicion[i].X, 
                                         lyr.LayerEspacial.posicion[i].Y, 
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.tamaño[i],
                                         lyr.LayerEspacial.Sel_Figura,
                                         1.0f,
                                         lyr.GradosGiroFigura,
                                         lyr.LayerEspacial.posicion[i].X + (float)lyr.LayerEspacial.tamaño[i] / 2, 
                                         lyr.LayerEspacial.posicion[i].Y + (float)lyr.LayerEspacial.tamaño[i] / 2);
                        lyr.LayerEspacial.ContarColor += 1;
                        if (lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.Total_Color - 1 || lyr.LayerEspacial.ContarColor > lyr.LayerEspacial.FaderCantidad - 1)
                            lyr.LayerEspacial.ContarColor = 0;
                        lyr.LayerEspacial.posicion[i].X = lyr.LayerEspacial.backposicion[i].X + (int)Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos((lyr.LayerEspacial.Avance[i] * Math.PI / 180)));
                        lyr.LayerEspacial.Avance[i] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[i] >= 360)
                            lyr.LayerEspacial.Avance[i] = 0;
                        lyr.LayerEspacial.posicion[i].Y -= lyr.LayerEspacial.speedx[i];

                        // Upward shapes fully past the top restart one size below the bottom.
                        if (lyr.LayerEspacial.posicion[i].Y <= -lyr.LayerEspacial.tamaño[i])
                            lyr.LayerEspacial.posicion[i].Y = height + lyr.LayerEspacial.tamaño[i];
                    }
                    break;
            }
            // The rotation advances once per frame for all shapes together and resets to 0 once it
            // reaches 360.
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360f)
                lyr.GradosGiroFigura = 0f;
        }
        #endregion EFFECT

        #region STARS 
        /// <summary>
        /// Draws one frame of a star field in which each star moves from depth Size toward the
        /// viewer, so its projected position spreads out from the centre and its drawn size grows.
        /// Stars fade in from black toward their entry of ColorTable and are respawned at random
        /// once they leave the layer.
        /// </summary>
        public static void DrawStars(Graphics g, LayerDatos lyr)
        {
            int width = lyr.Size_X;
            int height = lyr.Size_Y;
            // Speed2 is the per-frame step of the field angle GiroGrados, a fader of 100 giving 45
            // degrees. It and GradosFigura are refreshed every frame, unlike the values set during
            // initialisation.
            lyr.LayerStarField.Speed2 = lyr.LayerStarField.FaderSpeed2 / 2.222222f;
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;
            if (lyr.Flag_Init == false)
            {
                lyr.Flag_Init = true;
                lyr.LayerStarField.Star.Clear();
                // Size, the starting depth and largest drawn size, is a percent of the longer
                // layer side. Roty and Rotx, the radii of the circular drift of the whole field,
                // are percents of the matrix height and width, each kept at least 1.
                if (width > height)
                {
                    lyr.LayerStarField.Size = (lyr.LayerStarField.FaderSize / 100f) * width;
                    lyr.LayerStarField.Roty = (int)((lyr.LayerStarField.FaderRoty / 100f) * GetMatrixHeight(lyr));
                    if (lyr.LayerStarField.Roty == 0)
                        lyr.LayerStarField.Roty = 1;
                    lyr.LayerStarField.Rotx = (int)((lyr.LayerStarField.FaderRotx / 100f) * GetMatrixWidth(lyr));
                    if (lyr.LayerStarField.Rotx == 0)
                        lyr.LayerStarField.Rotx = 1;
                }
                else
                {
                    lyr.LayerStarField.Size = (lyr.LayerStarField.FaderSize / 100f) * height;
                    lyr.LayerStarField.Roty = (int)((lyr.LayerStarField.FaderRoty / 100f) * GetMatrixHeight(lyr));
                    if (lyr.LayerStarField.Roty == 0)
                        lyr.LayerStarField.Roty = 1;
                    lyr.LayerStarField.Rotx = (int)((lyr.LayerStarField.FaderRotx / 100f) * GetMatrixWidth(lyr));
                    if (lyr.LayerStarField.Rotx == 0)
                        lyr.LayerStarField.Rotx = 1;
                }
                // Keeps the depth positive so the Z/Size ratio used in the projection stays
                // defined.
                if (lyr.LayerStarField.Size == 0)
                    lyr.LayerStarField.Size = 1;
                for (int i = 0; i < lyr.LayerStarField.FaderCantidad; i++)
                {
                    lyr.LayerStarField.Star.Add(new Star());
                    // Stars start anywhere within twice the layer size around the centre, shifted
                    // by half of Size, at full depth and black.
                    lyr.LayerStarField.Star[i].X = randonGen.Next(-width, width) - (int)Math.Ceiling((lyr.LayerStarField.Size / 2f));
                    lyr.LayerStarField.Star[i].Y = randonGen.Next(-height, height) - (int)Math.Ceiling((lyr.LayerStarField.Size / 2f));
                    lyr.LayerStarField.Star[i].Z = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[i].R = 0;
                    lyr.LayerStarField.Star[i].G = 0;
                    lyr.LayerStarField.Star[i].B = 0;
                }
            }
            // The depth step per frame is the speed fader as a percent of half the size, rounded
            // up; e.g. Size 10 and FaderSpeed 40 give 0.4*5 = 2.
            lyr.LayerStarField.Speed = (lyr.LayerStarField.FaderSpeed / 100f) * (int)Math.Ceiling((lyr.LayerStarField.Size / 2f));
            // Zoom scales the projected offset from the centre; a fader of 15 gives 1.
            lyr.LayerStarField.Zoom = lyr.LayerStarField.FaderZoom / 15f;
            float size = 1.0f;
            int px = 0;
            int py = 0;
            int xx = 0;
            int yy = 0;
            float vs = 0;
            // Restarting at 0 each frame gives each star the same table colour every frame: star i
            // uses entry i mod Total_Color.
            lyr.LayerStarField.ContarColor = 0;
            for (int i = 0; i < lyr.LayerStarField.Star.Count; i++)
            {
                // Every star is offset along a circle or ellipse of radii Rotx and Roty as
                // GiroGrados advances, which makes the whole field swirl.
                xx = lyr.LayerStarField.Star[i].X + (int)Math.Ceiling(lyr.LayerStarField.Rotx * (float)(Math.Sin((Math.PI * lyr.LayerStarField.GiroGrados / 180))));
                yy = lyr.LayerStarField.Star[i].Y + (int)Math.Ceiling(lyr.LayerStarField.Roty * (float)(Math.Cos((Math.PI * lyr.LayerStarField.GiroGrados / 180))));
                // Perspective projection: the offset is divided by Z/Size, so it doubles when a
                // star is halfway in. It is then scaled by Zoom, folded by the modulo to less than
                // the layer side and subtracted from the centre. E.g. width 32, Zoom 1, xx 4: at Z
                // = Size, px = 12; at Z = Size/2, px = 8.
                px = (int)Math.Ceiling(width / 2f - (lyr.LayerStarField.Zoom * (xx / (lyr.LayerStarField.Star[i].Z / lyr.LayerStarField.Size)) % width));
                py = (int)Math.Ceiling(height / 2f - (lyr.LayerStarField.Zoom * (yy / (lyr.LayerStarField.Star[i].Z / lyr.LayerStarField.Size)) % height));
                vs = lyr.LayerStarField.Star[i].Z;
                // A negative depth is reset to the start depth with the colour set back to black,
                // so the drawn size below never exceeds Size.
                if (vs < 0)
                {
                    lyr.LayerStarField.Star[i].Z = lyr.LayerStarField.Size;
                    vs = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[i].R = 0;
                    lyr.LayerStarField.Star[i].G = 0;
                    lyr.LayerStarField.Star[i].B = 0;
                }
                // The drawn size grows as depth shrinks: 0 at the start depth, near Size as the
                // star closes in.
                size = lyr.LayerStarField.Size - vs;
                // Each channel brightens by 20 per frame and stops at the matching channel of the
                // star's table colour; a star aimed at red 100 reaches it after 5 frames.
                lyr.LayerStarField.Star[i].R += 20;
                lyr.LayerStarField.Star[i].G += 20;
                lyr.LayerStarField.Star[i].B += 20;
                if (lyr.LayerStarField.Star[i].R > lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].R)
                    lyr.LayerStarField.Star[i].R = lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].R;
                if (lyr.LayerStarField.Star[i].G > lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].G)
                    lyr.LayerStarField.Star[i].G = lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].G;
                if (lyr.LayerStarField.Star[i].B > lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].B)
                    lyr.LayerStarField.Star[i].B = lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].B;
                Color clr = Color.FromArgb(lyr.LayerStarField.Star[i].R, lyr.LayerStarField.Star[i].G, lyr.LayerStarField.Star[i].B);
                // The rotation centre is px,py plus half of Size, not half of the star's own size.
                SelectObjetoGral(g, clr, px, py, size, size, lyr.LayerStarField.Sel_Figura, 1.0f, lyr.GradosGiroFigura, px + lyr.LayerStarField.Size / 2f, py + lyr.LayerStarField.Size / 2f);
                lyr.LayerStarField.ContarColor += 1;
                if (lyr.LayerStarField.ContarColor > lyr.LayerStarField.Total_Color - 1)
                    lyr.LayerStarField.ContarColor = 0;
                // After drawing, the star moves nearer by Speed. Once it is within one step of the
                // viewer it returns to the start depth at the same X and Y, without fading in
                // again.
                lyr.LayerStarField.Star[i].Z -= lyr.LayerStarField.Speed;
                if (lyr.LayerStarField.Star[i].Z <= lyr.LayerStarField.Speed)
                    lyr.LayerStarField.Star[i].Z = lyr.LayerStarField.Size;

                // The bounds test uses the position just drawn. A star off the layer is respawned
                // at a random spot at full depth and black, without the half-size shift used at
                // initialisation.
                if (px <= -(float)size / 2 || px >= (float)width || py <= -(float)size / 2 || py >= (float)height)
                {
                    lyr.LayerStarField.Star[i].X = randonGen.Next(-width, width);
                    lyr.LayerStarField.Star[i].Y = randonGen.Next(-height, height);
                    lyr.LayerStarField.Star[i].Z = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[i].R = 0;
                    lyr.LayerStarField.Star[i].G = 0;
                    lyr.LayerStarField.Star[i].B = 0;
                }
            }
            // GiroGrados keeps growing without wrapping; sine and cosine treat it modulo a full
            // turn.
            lyr.LayerStarField.GiroGrados += lyr.LayerStarField.Speed2;
            lyr.GradosGiroFigura += lyr.GradosFigura;
            if (lyr.GradosGiroFigura >= 360f)
                lyr.GradosGiroFigura = 0f;
        }

        #endregion STARS

        #region GOTAS
         /// <summary>
         /// Draws one frame of a ripple simulation on a width by height grid, one filled 1×1
         /// rectangle per cell. Gotas1 holds the current heights and Gotas2 the previous ones. Each
         /// frame computes the next heights into Gotas2, colours every cell from Palette, swaps the
         /// two grids and stamps new drops into the current one.
         /// </summary>
         public static void DrawGotas(Graphics g, LayerDatos lyr)
            {
                int width = lyr.Size_X;
                int height = lyr.Size_Y;
                int x = 0;
                int y = 0;
                int p = 0;
                int kk = 0;
                // Zoom multiplies each new height, so values below 1 damp the ripples and values
                // above 1 amplify them.
                lyr.LayerGotas.Zoom = lyr.LayerGotas.FaderZoom / 100f;
           
                if (lyr.Flag_Init == false)
                {
                    lyr.Flag_Init = true;
                    // All three grids match the layer size, so resizing the layer needs a fresh
                    // initialisation through Flag_Init.
                    lyr.LayerGotas.Gotas2 = new int[width, height];
                    lyr.LayerGotas.Gotas1 = new int[width, height];
                    lyr.LayerGotas.Buffer = new int[width, height];
                    for (p = 0; p < width; p++)
                    {
                        kk = 0;
                        while (kk < height)
                        {
                            lyr.LayerGotas.Gotas2[p, kk] = 0;
                            lyr.LayerGotas.Gotas1[p, kk] = 0;
                            kk++;
                        }
                    }
                    // The palette span per colour is 180 steps for TypeForm values from MinMaxMinS
                    // to Fade in enum order, and 90 otherwise.
                    if (lyr.LayerGotas.TypeForm <= Numerador.TypeForm.Fade && lyr.LayerGotas.TypeForm >= Numerador.TypeForm.MinMaxMinS)
                        lyr.LayerGotas.GRADOS = 180;
                    else
                        lyr.LayerGotas.GRADOS = 90;
                    // Factor is the palette length and the modulus used when heights are mapped to
                    // colours; e.g. GRADOS 180 with 4 colours gives 720 entries.
                    lyr.LayerGotas.Factor = lyr.LayerGotas.GRADOS * lyr.LayerGotas.Total_Color;
                    lyr.LayerGotas.Palette = new int[lyr.LayerGotas.Factor];
                    int cc = 0;
                    float sum = 0;

                    // pack ends up equal to Total_Color, because GRADOS is divided by
                    // GRADOS/Total_Color. With 180 and 4 it is 45 and then 4, so sum climbs by 4
                    // per entry and reaches 180 after 45 entries.
                    float pack = ((float)lyr.LayerGotas.GRADOS / (float)(lyr.LayerGotas.Total_Color));
                    if (pack == 0) pack = 1;
                    pack = lyr.LayerGotas.GRADOS / pack;
                    if (pack <= 0) pack = 1;

                    // The first segment runs from the last table colour into the first, so the
                    // palette closes into a loop.
                    Color clr2 = lyr.LayerGotas.ColorTable[lyr.LayerGotas.Total_Color - 1];
                    Color clr1 = lyr.LayerGotas.ColorTable[0];

                    kk = 0;
                    for (int i = 0; i < lyr.LayerGotas.Factor; i++)
                    {
                        // With fading on, ColorPWM receives the running position sum, the colour
                        // pair and TypeForm; with it off, each segment is a flat block of clr1.
                        if (lyr.LayerGotas.Flag_Fade == true)
                        {
                            clrs = ColorPWM(sum, clr2, clr1, lyr.LayerGotas.TypeForm);
                        }
                        else
                            clrs = clr1;
                        lyr.LayerGotas.Palette[i] = RGBtoInt(clrs);
                        sum += pack;
                        // When sum reaches GRADOS, the pair shifts one colour along the table.
                        // After the last colour it pairs the last with the first and cc returns to
                        // 0. When ColorTable holds exactly Total_Color colours, 4 colours over 720
                        // entries give 16 segments, four rounds of the table.
                        if (sum >= lyr.LayerGotas.GRADOS)
                        {
                            cc += 1;
                            if (cc < lyr.LayerGotas.ColorTable.Count)
                            {
                                clr2 = lyr.LayerGotas.ColorTable[cc - 1];
                                clr1 = lyr.LayerGotas.ColorTable[cc];
                            }
                            else
                            {
                                clr2 = lyr.LayerGotas.ColorTable[cc - 1];
                                clr1 = lyr.LayerGotas.ColorTable[0];
                            }
                            if (cc > lyr.LayerGotas.ColorTable.Count - 1)
                                cc = 0;
                            sum = 0;
                        } ;
                    }
                    // Initial drops: each one stamps 255 on five cells in a diagonal step shape
                    // around (x, y).
                    for (int i = 0; i < lyr.LayerGotas.FaderCantidad; ++i)
                    {
                        // For a side of at least 5, x lies in 2..width-3 and y in 2..height-3, so
                        // the stamp covers cells 1..width-2 and 1..height-2 and leaves the border
                        // at 0.
                        x = randonGen.Next(2, width - 2);
                        y = randonGen.Next(2, height - 2);
                        lyr.LayerGotas.Gotas1[x - 1, y - 1] = 255;
                        lyr.LayerGotas.Gotas1[x, y - 1] = 255;
                        lyr.LayerGotas.Gotas1[x, y] = 255;
                        lyr.LayerGotas.Gotas1[x + 1, y] = 255;
                        lyr.LayerGotas.Gotas1[x + 1, y + 1] = 255;
                    }
                }
                // Interior cells only: the stencil reads all eight neighbours, so the outer rows
                // and columns are left out.
                for (p = 1; p < width - 1; p++)
                {
                    for (kk = 1; kk < height - 1; kk++)
                    {
                        // The next height is the sum of the eight neighbours in the current grid
                        // divided by 4, minus this cell's value from the frame before, which
                        // Gotas2 still holds until it is overwritten here. E.g. two neighbours at
                        // 255 and a previous value of 0 give ceil(510/4) = 128.
                        lyr.LayerGotas.Gotas2[p, kk] = (int)Math.Ceiling((float)((lyr.LayerGotas.Gotas1[p - 1, kk] + lyr.LayerGotas.Gotas1[p + 1, kk] + lyr.LayerGotas.Gotas1[p, kk - 1] + lyr.LayerGotas.Gotas1[p, kk + 1] + lyr.LayerGotas.Gotas1[p - 1, kk - 1] + lyr.LayerGotas.Gotas1[p - 1, kk + 1] + lyr.LayerGotas.Gotas1[p + 1, kk - 1] + lyr.LayerGotas.Gotas1[p + 1, kk + 1]) / 4f - lyr.LayerGotas.Gotas2[p, kk]));
                        // The height is scaled by Zoom, made non-negative and capped at
                        // int.MaxValue before the cast back to int; with Zoom 0.9, 128 becomes
                        // 116. Non-negative heights keep the palette index below in 0..Factor-1.
                        lyr.LayerGotas.Gotas2[p, kk] = (int)Math.Min(Math.Ceiling(Math.Abs(lyr.LayerGotas.Gotas2[p, kk] * lyr.LayerGotas.Zoom)), int.MaxValue);
                        // Palette entries are packed colours; the shifts below read red from bits
                        // 16–23, green from bits 8–15 and blue from bits 0–7.
                        lyr.LayerGotas.Buffer[p, kk] = lyr.LayerGotas.Palette[(int)(lyr.LayerGotas.Gotas2[p, kk] % lyr.LayerGotas.Factor)];
                        R = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 16);
                        G = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 8);
                        B = (byte)(lyr.LayerGotas.Buffer[p, kk]);
                        clrs = Color.FromArgb(R, G, B);
                        SelectObjetoGral(g, clrs, p, kk, 1.0f, 1.0f, Numerador.FiguraType.FillRectangulo, 1.0f, 0f, 0.5f, 0.5f);
                    }
                }
                // Neither the stencil nor the drops write border cells, so for grids at least 5
                // wide and high they stay 0 and always draw Palette[0]; corner cells are drawn
                // twice.
                kk = 0;
                for (p = 0; p < width; p++)
                {
                        lyr.LayerGotas.Buffer[p, kk] = lyr.LayerGotas.Palette[(int)(lyr.LayerGotas.Gotas2[p, kk] % lyr.LayerGotas.Factor)];
                        R = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 16);
                        G = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 8);
                        B = (byte)(lyr.LayerGotas.Buffer[p, kk]);
                        clrs = Color.FromArgb(R, G, B);
                        SelectObjetoGral(g, clrs, p, kk, 1.0f, 1.0f, Numerador.FiguraType.FillRectangulo, 1.0f, 0f, 0.5f, 0.5f);
                   
                }
                kk = height - 1;
                for (p = 0; p < width; p++)
                {
                    
                        lyr.LayerGotas.Buffer[p, kk] = lyr.LayerGotas.Palette[(int)(lyr.LayerGotas.Gotas2[p, kk] % lyr.LayerGotas.Factor)];
                        R = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 16);
                        G = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 8);
                        B = (byte)(lyr.LayerGotas.Buffer[p, kk]);
                        clrs = Color.FromArgb(R, G, B);
                        SelectObjetoGral(g, clrs, p, kk, 1.0f, 1.0f, Numerador.FiguraType.FillRectangulo, 1.0f, 0f, 0.5f, 0.5f);
                  
                }
                p = 0;
                for (kk = 0; kk < height; kk++)
                {
                     lyr.LayerGotas.Buffer[p, kk] = lyr.LayerGotas.Palette[(int)(lyr.LayerGotas.Gotas2[p, kk] % lyr.LayerGotas.Factor)];
                        R = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 16);
                        G = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 8);
                        B = (byte)(lyr.LayerGotas.Buffer[p, kk]);
                        clrs = Color.FromArgb(R, G, B);
                        SelectObjetoGral(g, clrs, p, kk, 1.0f, 1.0f, Numerador.FiguraType.FillRectangulo, 1.0f, 0f, 0.5f, 0.5f);
                   
                }
                p = width - 1;
                for (kk = 0; kk < height; kk++)
                {
                    
                        lyr.LayerGotas.Buffer[p, kk] = lyr.LayerGotas.Palette[(int)(lyr.LayerGotas.Gotas2[p, kk] % lyr.LayerGotas.Factor)];
                        R = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 16);
                        G = (byte)(lyr.LayerGotas.Buffer[p, kk] >> 8);
                        B = (byte)(lyr.LayerGotas.Buffer[p, kk]);
                        clrs = Color.FromArgb(R, G, B);
                        SelectObjetoGral(g, clrs, p, kk, 1.0f, 1.0f, Numerador.FiguraType.FillRectangulo, 1.0f, 0f, 0.5f, 0.5f);
                  
                }
                // The swap makes the new heights current and the old current grid the previous
                // one, which the next call reads and then overwrites; no grid is copied.
                int[,] tmp = lyr.LayerGotas.Gotas1;
                lyr.LayerGotas.Gotas1 = lyr.LayerGotas.Gotas2;
                lyr.LayerGotas.Gotas2 = tmp;
                // New drops are stamped into the current grid on every frame, so FaderCantidad
                // sets how many drops fall per frame, not only at the start.
                for (int i = 0; i < lyr.LayerGotas.FaderCantidad; ++i)
                {
                    x = randonGen.Next(2, width - 2);
                    y = randonGen.Next(2, height - 2);

                    lyr.LayerGotas.Gotas1[x - 1, y - 1] = 255;
                    lyr.LayerGotas.Gotas1[x, y - 1] = 255;
                    lyr.LayerGotas.Gotas1[x, y] = 255;
                    lyr.LayerGotas.Gotas1[x + 1, y] = 255;
                    lyr.LayerGotas.Gotas1[x + 1, y + 1] = 255;
                }
            }
        
        #endregion GOTAS
    }
}
