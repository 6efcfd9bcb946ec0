/*
 * Draws one animation frame of a layer onto a Graphics object and keeps the effect's state between
 * calls on LayerEspacial, LayerStarField or LayerGotas. Each method builds its state only while
 * lyr.Flag_Init is false and then sets the flag, so later calls only advance and draw. Fader
 * values read inside that block take effect only after the flag is cleared and the state is
 * rebuilt. DrawEspacial slides shapes across the layer with a cosine wobble. DrawStars projects
 * points whose depth shrinks toward the viewer, and DrawGotas runs a two-grid ripple mapped
 * through a colour palette. All three pass their shapes to SelectObjetoGral, and the class-level
 * clrs, R, G and B fields serve as scratch values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using LAYERDATOS;
using Estaticos = LAYERROBOTICA.Estaticos;
using System.Drawing.Text;

namespace MELLELIO
{
    public partial class EfectosGraficosAj
    {
        #region ObjetctDISPLAYAj02
        //----------------------------ESPACIAL
        #region efectoDrawSpacial
        public static void DrawEspacial(Graphics g, LayerDatosAj lyr)
        {
            // cantidad starts as the shape-count fader; after init it is clamped to the length of
            // the arrays built in the init block.
            int cantidad = lyr.LayerEspacial.FaderCantidad;
            int w = lyr.Size_X;
            int h = lyr.Size_Y;
            int maxsize = 1;

            if (!lyr.Flag_Init)
            {
                // The larger matrix side scales the size fader, so FaderSize 25 on a 64x32 matrix
                // gives Size 16.
                if (GetMatrixWidth(lyr) > GetMatrixHeight(lyr))
                {
                    maxsize = GetMatrixWidth(lyr);
                }
                else
                {
                    maxsize = GetMatrixHeight(lyr);
                }
                lyr.LayerEspacial.Size = (int)(((float)lyr.LayerEspacial.FaderSize / 100f) * maxsize);

                // Size is raised to at least 1 so that Random.Next(1, Size) below always has a
                // valid upper bound.
                if (lyr.LayerEspacial.Size == 0)
                {
                    lyr.LayerEspacial.Size = 1;
                }

                lyr.Flag_Init = true;

                // Each shape gets one slot per array: current position, starting position used as
                // the wobble baseline, its own speed, current and starting size, and the wobble
                // phase in degrees.
                lyr.LayerEspacial.posicion = new Point[cantidad];
                lyr.LayerEspacial.backposicion = new Point[cantidad];
                lyr.LayerEspacial.speedx = new int[cantidad];
                lyr.LayerEspacial.tamaño = new int[cantidad];
                lyr.LayerEspacial.backtamaño = new int[cantidad];
                lyr.LayerEspacial.Avance = new float[cantidad];

                for (int x = 0; x < cantidad; x++)
                {
                    // Random.Next(1, Size) yields 1 to Size-1, or exactly 1 when Size is 1, so
                    // with Size 16 each shape is 1 to 15 pixels square.
                    lyr.LayerEspacial.tamaño[x] = randonGen.Next(1, lyr.LayerEspacial.Size);

                    if (lyr.LayerEspacial.tamaño[x] > maxsize)
                    {
                        lyr.LayerEspacial.tamaño[x] = maxsize;
                    }

                    lyr.LayerEspacial.Avance[x] = 0;

                    // The start position keeps the shape inside the layer when it fits: with w 64
                    // and size 10, X is 0 to 53. A shape wider than the layer may start anywhere
                    // from 0 to w-1.
                    if (lyr.LayerEspacial.tamaño[x] > w)
                    {
                        lyr.LayerEspacial.posicion[x].X = randonGen.Next(w);
                    }
                    else
                    {
                        lyr.LayerEspacial.posicion[x].X = randonGen.Next(w - lyr.LayerEspacial.tamaño[x]);
                    }

                    if (lyr.LayerEspacial.tamaño[x] > h)
                    {
                        lyr.LayerEspacial.posicion[x].Y = randonGen.Next(h);
                    }
                    else
                    {
                        lyr.LayerEspacial.posicion[x].Y = randonGen.Next(h - lyr.LayerEspacial.tamaño[x]);
                    }

                    // Amplitud is the wobble radius as a share of the matrix height, so
                    // FaderAmplitud 10 on height 32 gives 3.2 pixels. Amplitud and Speed are
                    // recomputed for every shape, but they depend only on faders.
                    lyr.LayerEspacial.Amplitud = (float)((float)lyr.LayerEspacial.FaderAmplitud / (float)100) * (float)GetMatrixHeight(lyr);
                    if (lyr.LayerEspacial.Direction == Numerador.BotonDireccion.Izquierda || lyr.LayerEspacial.Direction == Numerador.BotonDireccion.Derecha)
                    {
                        // Speed is a quarter of the travel-axis side scaled by FaderSpeed, so
                        // FaderSpeed 50 on width 64 gives 0.5 * 16 = 8.
                        lyr.LayerEspacial.Speed = (int)((float)((float)lyr.LayerEspacial.FaderSpeed / (float)100) * ((float)(GetMatrixWidth(lyr) / (float)4)));
                    }
                    else
                    {
                        lyr.LayerEspacial.Speed = (int)((float)((float)lyr.LayerEspacial.FaderSpeed / (float)100) * ((float)(GetMatrixHeight(lyr) / (float)4)));
                    }

                    // A floor of 1 keeps Next(1, Speed) valid; with Speed 8 each shape moves 1 to
                    // 7 pixels per frame.
                    if (lyr.LayerEspacial.Speed < 1)
                    {
                        lyr.LayerEspacial.Speed = 1;
                    }

                    lyr.LayerEspacial.speedx[x] = randonGen.Next(1, lyr.LayerEspacial.Speed);

                }

                // The copy is taken after every shape is placed, so backposicion keeps each
                // starting point while posicion changes every frame. The wobble is measured from
                // this copy.
                lyr.LayerEspacial.backposicion = Estaticos.DeepClone<Point[]>(lyr.LayerEspacial.posicion);
                lyr.LayerEspacial.backtamaño = Estaticos.DeepClone<int[]>(lyr.LayerEspacial.tamaño);


                clrs = Color.White;

            }

            // Taking the shorter of the fader count and the array length stops a raised
            // FaderCantidad from indexing past the arrays. A lowered value just draws fewer
            // shapes.
            cantidad = Math.Min(cantidad, lyr.LayerEspacial.posicion.Length);

            // The per-frame rotation step is the rotation fader divided by 3.2, so
            // Fader_GiroFigura 32 turns shapes 10 degrees per call.
            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;

            // Every direction runs the same draw, colour and wobble steps; only the travel axis,
            // its sign and the wrap test differ.
            switch(lyr.LayerEspacial.Direction)
            {
                case Numerador.BotonDireccion.Derecha:
                    // The colour index restarts at 0 each frame, so a given shape always gets the
                    // same entry. It cycles through the first min(Total_Color, FaderCantidad)
                    // colours, so with 3 colours shapes 0, 1, 2 and 3 get entries 0, 1, 2 and 0.
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int x = 0; x < cantidad; x++)
                    {
                        // Each shape is drawn at its current position before it moves, as a square
                        // of its own size, turned by the layer's current angle around its centre.
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor], lyr.LayerEspacial.posicion[x].X, lyr.LayerEspacial.posicion[x].Y, lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.Sel_Figura, 1f, lyr.GradosGiroFigura, lyr.LayerEspacial.posicion[x].X + lyr.LayerEspacial.tamaño[x] / 2f, lyr.LayerEspacial.posicion[x].Y + lyr.LayerEspacial.tamaño[x] / 2f);
                        lyr.LayerEspacial.ContarColor = lyr.LayerEspacial.ContarColor + 1;
                        if (lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.Total_Color - 1) || lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.FaderCantidad - 1))
                        {
                            lyr.LayerEspacial.ContarColor = 0;
                        }
                        // The cross-axis coordinate is the baseline plus the rounded-up cosine
                        // term. With Amplitud 3.2 it is base+4 at phase 0 and base-3 at 180
                        // degrees.
                        lyr.LayerEspacial.posicion[x].Y = lyr.LayerEspacial.backposicion[x].Y + (int)(Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos(lyr.LayerEspacial.Avance[x] * Math.PI / 180.0)));
                        lyr.LayerEspacial.Avance[x] += lyr.LayerEspacial.FaderGradosAvance;
                        // The phase is reset to exactly 0 rather than reduced by 360, so any
                        // overshoot past 360 is dropped.
                        if (lyr.LayerEspacial.Avance[x] >= 360)
                        {
                            lyr.LayerEspacial.Avance[x] = 0;
                        }
                        lyr.LayerEspacial.posicion[x].X += (int)lyr.LayerEspacial.speedx[x];

                        // Once the left edge passes the right border, the shape restarts one
                        // shape-width left of the layer, fully hidden, and slides back in.
                        if (lyr.LayerEspacial.posicion[x].X >= w)
                        {
                            lyr.LayerEspacial.posicion[x].X = -lyr.LayerEspacial.tamaño[x];
                        }
                    }
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int x = 0; x < cantidad; x++)
                    {
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor], lyr.LayerEspacial.posicion[x].X, lyr.LayerEspacial.posicion[x].Y, lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.Sel_Figura, 1f, lyr.GradosGiroFigura, lyr.LayerEspacial.posicion[x].X + lyr.LayerEspacial.tamaño[x] / 2f, lyr.LayerEspacial.posicion[x].Y + lyr.LayerEspacial.tamaño[x] / 2f);
                        lyr.LayerEspacial.ContarColor = lyr.LayerEspacial.ContarColor + 1;
                        if (lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.Total_Color - 1) || lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.FaderCantidad - 1))
                        {
                            lyr.LayerEspacial.ContarColor = 0;
                        }
                        lyr.LayerEspacial.posicion[x].Y = lyr.LayerEspacial.backposicion[x].Y + (int)(Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos(lyr.LayerEspacial.Avance[x] * Math.PI / 180.0)));
                        lyr.LayerEspacial.Avance[x] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[x] >= 360)
                        {
                            lyr.LayerEspacial.Avance[x] = 0;
                        }
                        lyr.LayerEspacial.posicion[x].X -= (int)lyr.LayerEspacial.speedx[x];

                        // Leftward motion wraps once the shape is fully past the left edge,
                        // restarting at w plus its size.
                        if (lyr.LayerEspacial.posicion[x].X <= -lyr.LayerEspacial.tamaño[x])
                        {
                            lyr.LayerEspacial.posicion[x].X = w + lyr.LayerEspacial.tamaño[x];
                        }
                    }
                    break;
                case Numerador.BotonDireccion.Abajo:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int x = 0; x < cantidad; x++)
                    {
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor], lyr.LayerEspacial.posicion[x].X, lyr.LayerEspacial.posicion[x].Y, lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.Sel_Figura, 1f, lyr.GradosGiroFigura, lyr.LayerEspacial.posicion[x].X + lyr.LayerEspacial.tamaño[x] / 2f, lyr.LayerEspacial.posicion[x].Y + lyr.LayerEspacial.tamaño[x] / 2f);
                        lyr.LayerEspacial.ContarColor = lyr.LayerEspacial.ContarColor + 1;
                        if (lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.Total_Color - 1) || lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.FaderCantidad - 1))
                        {
                            lyr.LayerEspacial.ContarColor = 0;
                        }
                        // The vertical directions wobble on X instead, measured from the baseline
                        // X.
                        lyr.LayerEspacial.posicion[x].X = lyr.LayerEspacial.backposicion[x].X + (int)(Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos(lyr.LayerEspacial.Avance[x] * Math.PI / 180.0)));
                        lyr.LayerEspacial.Avance[x] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[x] >= 360)
                        {
                            lyr.LayerEspacial.Avance[x] = 0;
                        }
                        lyr.LayerEspacial.posicion[x].Y += (int)lyr.LayerEspacial.speedx[x];

                        // At the bottom border the shape restarts above the top, hidden by its own
                        // height.
                        if (lyr.LayerEspacial.posicion[x].Y >= h)
                        {
                            lyr.LayerEspacial.posicion[x].Y = -lyr.LayerEspacial.tamaño[x];
                        }
                    }
                    break;
                case Numerador.BotonDireccion.Arriba:
                    lyr.LayerEspacial.ContarColor = 0;
                    for (int x = 0; x < cantidad; x++)
                    {
                        SelectObjetoGral(g, lyr.LayerEspacial.ColorTable[lyr.LayerEspacial.ContarColor], lyr.LayerEspacial.posicion[x].X, lyr.LayerEspacial.posicion[x].Y, lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.tamaño[x], lyr.LayerEspacial.Sel_Figura, 1f, lyr.GradosGiroFigura, lyr.LayerEspacial.posicion[x].X + lyr.LayerEspacial.tamaño[x] / 2f, lyr.LayerEspacial.posicion[x].Y + lyr.LayerEspacial.tamaño[x] / 2f);
                        lyr.LayerEspacial.ContarColor = lyr.LayerEspacial.ContarColor + 1;
                        if (lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.Total_Color - 1) || lyr.LayerEspacial.ContarColor > (lyr.LayerEspacial.FaderCantidad - 1))
                        {
                            lyr.LayerEspacial.ContarColor = 0;
                        }
                        lyr.LayerEspacial.posicion[x].X = lyr.LayerEspacial.backposicion[x].X + (int)(Math.Ceiling(lyr.LayerEspacial.Amplitud * Math.Cos(lyr.LayerEspacial.Avance[x] * Math.PI / 180.0)));
                        lyr.LayerEspacial.Avance[x] += lyr.LayerEspacial.FaderGradosAvance;
                        if (lyr.LayerEspacial.Avance[x] >= 360)
                        {
                            lyr.LayerEspacial.Avance[x] = 0;
                        }
                        lyr.LayerEspacial.posicion[x].Y -= (int)lyr.LayerEspacial.speedx[x];

                        // Upward motion wraps once the shape is fully above the top, re-entering
                        // from h plus its size.
                        if (lyr.LayerEspacial.posicion[x].Y <= -lyr.LayerEspacial.tamaño[x])
                        {
                            lyr.LayerEspacial.posicion[x].Y = h + lyr.LayerEspacial.tamaño[x];
                        }
                    }
                    break;
            }

            // The rotation advances once per frame, after all shapes are drawn, so every shape in
            // a frame shares one angle. It is set back to 0 at 360 or more.
            lyr.GradosGiroFigura += lyr.GradosFigura;

            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }

        }

        #endregion

        #region DRAWSTARS
        /// <summary>
        /// Each star keeps an offset X,Y and a depth Z that falls from Size toward 0. Dividing by
        /// Z/Size pushes the projected point outward from the centre, and the drawn size Size minus
        /// Z grows as the star nears. The whole field is shifted along an ellipse whose angle
        /// GiroGrados advances by Speed2 per frame.
        /// </summary>
        public static void DrawStars(Graphics g, LayerDatosAj lyr)
        {

            int w = lyr.Size_X;
            int h = lyr.Size_Y;

            // Speed2 is recomputed every frame, so the sway rate follows its fader live;
            // FaderSpeed2 100 gives about 45 degrees per frame.
            lyr.LayerStarField.Speed2 = lyr.LayerStarField.FaderSpeed2 / 2.222222f;

            lyr.GradosFigura = lyr.Fader_GiroFigura / 3.2f;


            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                lyr.LayerStarField.Star.Clear();
                
               
                // Only Size depends on which side is larger; Roty and Rotx are computed the same
                // way in both branches. They are truncated shares of matrix height and width,
                // raised to at least 1. For example, FaderSize 50 on a 64x32 layer gives Size 32.
                if (w > h)
                {
                    lyr.LayerStarField.Size = ((float)lyr.LayerStarField.FaderSize / (float)100) * w;

                    lyr.LayerStarField.Roty = (float)(int)(((float)lyr.LayerStarField.FaderRoty / (float)100) * GetMatrixHeight(lyr));
                    if (lyr.LayerStarField.Roty == 0)
                    {
                        lyr.LayerStarField.Roty = 1;
                    }

                    lyr.LayerStarField.Rotx = (float)(int)(((float)lyr.LayerStarField.FaderRotx / (float)100) * GetMatrixWidth(lyr));
                    if (lyr.LayerStarField.Rotx == 0)
                    {
                        lyr.LayerStarField.Rotx = 1;
                    }
                }
                else
                {
                    lyr.LayerStarField.Size = ((float)lyr.LayerStarField.FaderSize / (float)100) * h;

                    lyr.LayerStarField.Roty = (float)(int)(((float)lyr.LayerStarField.FaderRoty / (float)100) * GetMatrixHeight(lyr));
                    if (lyr.LayerStarField.Roty == 0)
                    {
                        lyr.LayerStarField.Roty = 1;
                    }

                    lyr.LayerStarField.Rotx = (float)(int)(((float)lyr.LayerStarField.FaderRotx / (float)100) * GetMatrixWidth(lyr));
                    if (lyr.LayerStarField.Rotx == 0)
                    {
                        lyr.LayerStarField.Rotx = 1;
                    }
                }
                // Size is raised to 1 because a Size of 0 would set every Z to 0 and turn Z/Size
                // in the projection into 0/0.
                if (lyr.LayerStarField.Size == 0)
                {
                    lyr.LayerStarField.Size = 1;
                }


                // Stars start at random offsets in [-w, w) and [-h, h), shifted back by half of
                // Size rounded up. They start at full depth and black so they fade in.
                for (int x = 0; x < lyr.LayerStarField.FaderCantidad; x++)
                {
                    lyr.LayerStarField.Star.Add(new Star());

                    lyr.LayerStarField.Star[x].X = randonGen.Next(-w, w) - (int)Math.Ceiling(lyr.LayerStarField.Size / 2f);
                    lyr.LayerStarField.Star[x].Y = randonGen.Next(-h, h) - (int)Math.Ceiling(lyr.LayerStarField.Size / 2f);

                    lyr.LayerStarField.Star[x].Z = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[x].R = 0;
                    lyr.LayerStarField.Star[x].G = 0;
                    lyr.LayerStarField.Star[x].B = 0;
                }
            }


            // Speed and Zoom come from live faders each frame. Speed is a share of half the Size
            // rounded up, so FaderSpeed 25 with Size 32 gives 4 depth units per frame, and
            // FaderZoom 15 gives Zoom 1.
            lyr.LayerStarField.Speed = (lyr.LayerStarField.FaderSpeed / (float)100) * (int)Math.Ceiling((double)(lyr.LayerStarField.Size / (float)2));
            lyr.LayerStarField.Zoom = lyr.LayerStarField.FaderZoom / 15f;

            lyr.LayerStarField.ContarColor = 0;
            for (int x = 0; x < lyr.LayerStarField.Star.Count; x++)
            {
                // The sway adds Rotx*sin and Roty*cos of GiroGrados to every star, so the field
                // circles along an ellipse. GiroGrados is never wrapped, but sin and cos depend
                // only on its value modulo 360.
                int xt = lyr.LayerStarField.Star[x].X + (int)Math.Ceiling(lyr.LayerStarField.Rotx * (float)Math.Sin(Math.PI * lyr.LayerStarField.GiroGrados / 180));
                int yt = lyr.LayerStarField.Star[x].Y + (int)Math.Ceiling(lyr.LayerStarField.Roty * (float)Math.Cos(Math.PI * lyr.LayerStarField.GiroGrados / 180));

                // The offset is scaled by Zoom and by Size/Z, taken modulo the side (the % binds
                // to the product), then subtracted from the centre. With w 64, Zoom 1, Size 32 and
                // xt 10, Z 32 gives xpos 22 and Z 16 gives 12.
                int xpos = (int)Math.Ceiling(w / 2f - lyr.LayerStarField.Zoom * (xt / (lyr.LayerStarField.Star[x].Z / lyr.LayerStarField.Size)) % w);
                int ypos = (int)Math.Ceiling(h / 2f - lyr.LayerStarField.Zoom * (yt / (lyr.LayerStarField.Star[x].Z / lyr.LayerStarField.Size)) % h);

                float size = lyr.LayerStarField.Star[x].Z;
                // A star with a negative depth is put back to full depth and black before use.
                if (size < 0)
                {
                    lyr.LayerStarField.Star[x].Z = lyr.LayerStarField.Size;
                    size = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[x].R = 0;
                    lyr.LayerStarField.Star[x].G = 0;
                    lyr.LayerStarField.Star[x].B = 0;
                }

                // The drawn size grows as depth falls: Z equal to Size gives 0, and Z 8 with Size
                // 32 gives 24.
                float i = lyr.LayerStarField.Size - size;
                // Each frame brightens the star by 20 per channel, capped at its palette entry.
                // For (255, 100, 0) it reads (100, 100, 0) after five frames and reaches red 255
                // on the thirteenth.
                lyr.LayerStarField.Star[x].R = lyr.LayerStarField.Star[x].R + 20;
                lyr.LayerStarField.Star[x].G = lyr.LayerStarField.Star[x].G + 20;
                lyr.LayerStarField.Star[x].B = lyr.LayerStarField.Star[x].B + 20;

                if (lyr.LayerStarField.Star[x].R > (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].R)
                {
                    lyr.LayerStarField.Star[x].R = (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].R;
                }
                if (lyr.LayerStarField.Star[x].G > (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].G)
                {
                    lyr.LayerStarField.Star[x].G = (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].G;
                }
                if (lyr.LayerStarField.Star[x].B > (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].B)
                {
                    lyr.LayerStarField.Star[x].B = (int)lyr.LayerStarField.ColorTable[lyr.LayerStarField.ContarColor].B;
                }

                Color em = Color.FromArgb((int)lyr.LayerStarField.Star[x].R, (int)lyr.LayerStarField.Star[x].G, (int)lyr.LayerStarField.Star[x].B);

                // The pivot uses half the layer Size, not half of the drawn size i.
                SelectObjetoGral(g, em, xpos, ypos, i, i, lyr.LayerStarField.Sel_Figura, 1f, lyr.GradosGiroFigura, xpos + lyr.LayerStarField.Size / 2f, ypos + lyr.LayerStarField.Size / 2f);
                lyr.LayerStarField.ContarColor = lyr.LayerStarField.ContarColor + 1;
                // The palette index cycles over Total_Color entries only, unlike DrawEspacial,
                // which also bounds it by the shape count.
                if (lyr.LayerStarField.ContarColor > (lyr.LayerStarField.Total_Color - 1))
                {
                    lyr.LayerStarField.ContarColor = 0;
                }

                // When depth falls to Speed or below it returns to Size, so Z stays above 0
                // whenever Speed is positive. With Speed 0, stars never move in depth.
                lyr.LayerStarField.Star[x].Z -= lyr.LayerStarField.Speed;
                if (lyr.LayerStarField.Star[x].Z <= lyr.LayerStarField.Speed)
                {
                    lyr.LayerStarField.Star[x].Z = lyr.LayerStarField.Size;
                }

                // A star whose projected point is at or past the right or bottom edge, or half its
                // drawn size past the left or top edge, respawns. It gets a random offset, full
                // depth and black, without the half-size shift used at init.
                if (xpos <= -i / 2 || xpos >= w || ypos <= -i / 2 || ypos >= h)
                {
                    lyr.LayerStarField.Star[x].X = randonGen.Next(-w, w);
                    lyr.LayerStarField.Star[x].Y = randonGen.Next(-h, h);
                    lyr.LayerStarField.Star[x].Z = lyr.LayerStarField.Size;
                    lyr.LayerStarField.Star[x].R = 0;
                    lyr.LayerStarField.Star[x].G = 0;
                    lyr.LayerStarField.Star[x].B = 0;
                }
            }

            // The sway angle advances after all stars are drawn, so every star in one frame uses
            // the same offset.
            lyr.LayerStarField.GiroGrados += lyr.LayerStarField.Speed2;

            lyr.GradosGiroFigura += lyr.GradosFigura;

            if (lyr.GradosGiroFigura >= 360)
            {
                lyr.GradosGiroFigura = 0;
            }




        }

        #endregion

        #region DRAWGOTAS

        /// <summary>
        /// Ripple simulation on two w-by-h height grids. Gotas1 holds the latest frame and Gotas2
        /// the one before; Gotas2 is overwritten in place with the next frame and then the two are
        /// swapped. Each cell's height selects a packed colour from Palette. New drops go into the
        /// latest grid at the end of every call.
        /// </summary>
        public static void DrawGotas(Graphics g, LayerDatosAj lyr)
        {
            int w = lyr.Size_X;
            int h = lyr.Size_Y;
            int rx = 0;
            int ry = 0;
            int y = 0;
            int x = 0;

            

            // Zoom scales every new height, so FaderZoom below 100 shrinks ripple heights and
            // above 100 grows them. It is read every frame.
            lyr.LayerGotas.Zoom = lyr.LayerGotas.FaderZoom / 100f;

            if (!lyr.Flag_Init)
            {
                lyr.Flag_Init = true;
                // The grids are sized to the current layer, so after a size change they must be
                // rebuilt through Flag_Init before the loops index them.
                lyr.LayerGotas.Gotas2 = new int[w, h];
                lyr.LayerGotas.Gotas1 = new int[w, h];
                lyr.LayerGotas.Buffer = new int[w, h];


                for (x = 0; x < w; x++)
                {
                    y = 0;
                    while (y < h)
                    {
                        lyr.LayerGotas.Gotas2[x, y] = 0;
                        lyr.LayerGotas.Gotas1[x, y] = 0;
                        y++;
                    }
                }

                // Four waveform types use a 180-degree span per colour pair and all others use 90.
                // Palette gets GRADOS entries per colour.
                switch (lyr.LayerGotas.TypeForm)
                {
                    case Numerador.TypeForm.MinMaxMinS:
                    case Numerador.TypeForm.MaxMinMaxS:
                    case Numerador.TypeForm.MaxMaxMinT:
                    case Numerador.TypeForm.Fade:
                        lyr.LayerGotas.GRADOS = 180;
                        break;
                    default:
                        lyr.LayerGotas.GRADOS = 90;
                        break;
                }

                lyr.LayerGotas.Factor = lyr.LayerGotas.GRADOS * lyr.LayerGotas.Total_Color;
                lyr.LayerGotas.Palette = new int[lyr.LayerGotas.Factor];
                int colorcnt = 0;
                float gradcnt = 0;

                // totalcolor ends as GRADOS divided by GRADOS/Total_Color, which is Total_Color.
                // With GRADOS 90 and 3 colours it is 90/30 = 3, so gradcnt climbs 0, 3, ..., 87
                // and the pair moves on every 30 entries, filling 270 entries in 9 segments.
                float totalcolor = (float)lyr.LayerGotas.GRADOS / (float)lyr.LayerGotas.Total_Color;

                if (totalcolor == 0)
                {
                    totalcolor = 1;
                }
                totalcolor = (float)(lyr.LayerGotas.GRADOS / totalcolor);

                if (totalcolor <= 0)
                {
                    totalcolor = 1;
                }

                // The first segment blends from the last colour into the first. Each switch then
                // pairs entry colorcnt-1 with colorcnt, and after the last colour it pairs that
                // with entry 0 and colorcnt restarts. With 3 table colours the pairs run (2,0),
                // (0,1), (1,2), (2,0), and so on.
                Color clr1 = lyr.LayerGotas.ColorTable[lyr.LayerGotas.Total_Color - 1];
                Color clr2 = lyr.LayerGotas.ColorTable[0];

                for (y = 0; y < lyr.LayerGotas.Factor; y++)
                {
                    // With Flag_Fade set, the entry comes from ColorPWM, given step gradcnt
                    // between the pair and the TypeForm waveform. Without it, every entry in a
                    // segment is the pair's second colour.
                    if (lyr.LayerGotas.Flag_Fade)
                    {
                        clrs = ColorPWM(gradcnt, clr1, clr2, lyr.LayerGotas.TypeForm);
                    }
                    else
                    {
                        clrs = clr2;
                    }
                    // Entries are stored packed by RGBtoInt and unpacked below by shifting 16 and
                    // 8 bits and casting to byte.
                    lyr.LayerGotas.Palette[y] = RGBtoInt(clrs);
                    gradcnt += totalcolor;

                    if (gradcnt >= lyr.LayerGotas.GRADOS)
                    {
                        colorcnt++;
                        if (colorcnt < lyr.LayerGotas.ColorTable.Count)
                        {
                            clr1 = lyr.LayerGotas.ColorTable[colorcnt - 1];
                            clr2 = lyr.LayerGotas.ColorTable[colorcnt];
                        }
                        else
                        {
                            clr1 = lyr.LayerGotas.ColorTable[colorcnt - 1];
                            clr2 = lyr.LayerGotas.ColorTable[0];
                        }



                        if (colorcnt > (lyr.LayerGotas.ColorTable.Count - 1))
                        {
                            colorcnt = 0;
                        }
                        gradcnt = 0;

                    }


                }

                // Each drop sets five cells to 255 in a stair shape around a random point from [2,
                // w-2) and [2, h-2). Random.Next needs w and h of at least 4, and with sides of 5
                // or more every touched cell stays off the border.
                y = 0;
                while (y < lyr.LayerGotas.FaderCantidad)
                {
                    rx = randonGen.Next(2, w - 2);
                    ry = randonGen.Next(2, h - 2);

                    lyr.LayerGotas.Gotas1[rx - 1, ry - 1] = 255;
                    lyr.LayerGotas.Gotas1[rx, ry - 1] = 255;
                    lyr.LayerGotas.Gotas1[rx, ry] = 255;
                    lyr.LayerGotas.Gotas1[rx + 1, ry] = 255;
                    lyr.LayerGotas.Gotas1[rx + 1, ry + 1] = 255;

                    y++;
                }
            }

            // Only interior cells are computed, since each reads its eight neighbours. The new
            // height is the neighbour sum over 4 minus the older value, made non-negative and
            // scaled by Zoom. One 255 cell among zeros gives each neighbour ceil(63.75) = 64 at
            // Zoom 1.
            for (x = 1; x < w - 1; x++)
            {
                for (y = 1; y < h - 1; y++)
                {
                    lyr.LayerGotas.Gotas2[x, y] = ((int)Math.Ceiling(((lyr.LayerGotas.Gotas1[x - 1, y] + lyr.LayerGotas.Gotas1[x + 1, y] + lyr.LayerGotas.Gotas1[x, y - 1] + lyr.LayerGotas.Gotas1[x, y + 1] + lyr.LayerGotas.Gotas1[x - 1, y - 1] + lyr.LayerGotas.Gotas1[x - 1, y + 1] + lyr.LayerGotas.Gotas1[x + 1, y - 1] + lyr.LayerGotas.Gotas1[x + 1, y + 1]) / 4f - lyr.LayerGotas.Gotas2[x, y])));

                    // The Math.Min against int.MaxValue is applied to the double before the cast
                    // back to int.
                    lyr.LayerGotas.Gotas2[x, y] = (int)Math.Min(Math.Ceiling(Math.Abs(lyr.LayerGotas.Gotas2[x, y] * lyr.LayerGotas.Zoom)), int.MaxValue);

                    // Heights are non-negative here, so modulo Factor gives a palette index from 0
                    // to Factor-1, and larger heights wrap back through the palette.
                    lyr.LayerGotas.Buffer[x, y] = lyr.LayerGotas.Palette[lyr.LayerGotas.Gotas2[x, y] % lyr.LayerGotas.Factor];
                    R = (byte)(lyr.LayerGotas.Buffer[x, y] >> 16);
                    G = (byte)(lyr.LayerGotas.Buffer[x, y] >> 8);
                    B = (byte)lyr.LayerGotas.Buffer[x, y];
                    clrs = Color.FromArgb(R, G, B);

                    // Each cell is drawn as a 1x1 filled rectangle with no rotation.
                    SelectObjetoGral(g, clrs, x, y, 1, 1, Numerador.FiguraType.FillRectangulo, 1f, 0, 0.5f, 0.5f);

                }
            }


            // The border rows and columns are also drawn from Gotas2, even though the stencil
            // above never writes them.
            y = 0;
            for (x = 0; x < w; x++)
            {
                lyr.LayerGotas.Buffer[x, y] = lyr.LayerGotas.Palette[lyr.LayerGotas.Gotas2[x, y] % lyr.LayerGotas.Factor];
                R = (byte)(lyr.LayerGotas.Buffer[x, y] >> 16);
                G = (byte)(lyr.LayerGotas.Buffer[x, y] >> 8);
                B = (byte)lyr.LayerGotas.Buffer[x, y];
                clrs = Color.FromArgb(R, G, B);

                SelectObjetoGral(g, clrs, x, y, 1, 1, Numerador.FiguraType.FillRectangulo, 1f, 0, 0.5f, 0.5f);
            }
            y = h - 1;
            for (x = 0; x < w; x++)
            {
                lyr.LayerGotas.Buffer[x, y] = lyr.LayerGotas.Palette[lyr.LayerGotas.Gotas2[x, y] % lyr.LayerGotas.Factor];
                R = (byte)(lyr.LayerGotas.Buffer[x, y] >> 16);
                G = (byte)(lyr.LayerGotas.Buffer[x, y] >> 8);
                B = (byte)lyr.LayerGotas.Buffer[x, y];
                clrs = Color.FromArgb(R, G, B);

                SelectObjetoGral(g, clrs, x, y, 1, 1, Numerador.FiguraType.FillRectangulo, 1f, 0, 0.5f, 0.5f);
            }
            x = 0;
            for (y = 0; y < h; y++)
            {
                lyr.LayerGotas.Buffer[x, y] = lyr.LayerGotas.Palette[lyr.LayerGotas.Gotas2[x, y] % lyr.LayerGotas.Factor];
                R = (byte)(lyr.LayerGotas.Buffer[x, y] >> 16);
                G = (byte)(lyr.LayerGotas.Buffer[x, y] >> 8);
                B = (byte)lyr.LayerGotas.Buffer[x, y];
                clrs = Color.FromArgb(R, G, B);

                SelectObjetoGral(g, clrs, x, y, 1, 1, Numerador.FiguraType.FillRectangulo, 1f, 0, 0.5f, 0.5f);
            }
            x = w - 1;
            for (y = 0; y < h; y++)
            {
                lyr.LayerGotas.Buffer[x, y] = lyr.LayerGotas.Palette[lyr.LayerGotas.Gotas2[x, y] % lyr.LayerGotas.Factor];
                R = (byte)(lyr.LayerGotas.Buffer[x, y] >> 16);
                G = (byte)(lyr.LayerGotas.Buffer[x, y] >> 8);
                B = (byte)lyr.LayerGotas.Buffer[x, y];
                clrs = Color.FromArgb(R, G, B);

                SelectObjetoGral(g, clrs, x, y, 1, 1, Numerador.FiguraType.FillRectangulo, 1f, 0, 0.5f, 0.5f);
            }


            // The swap makes the frame just computed the latest grid and leaves the previous one
            // in Gotas2, which the next call overwrites in place. The stencil reads both roles, so
            // this order matters.
            int[,] temp = lyr.LayerGotas.Gotas1;
            lyr.LayerGotas.Gotas1 = lyr.LayerGotas.Gotas2;
            lyr.LayerGotas.Gotas2 = temp;

            // New drops land in the latest grid after the swap, so they feed the next frame's
            // stencil and are not drawn this frame.
            y = 0;
            while (y < lyr.LayerGotas.FaderCantidad)
            {
                rx = randonGen.Next(2, w - 2);
                ry = randonGen.Next(2, h - 2);

                lyr.LayerGotas.Gotas1[rx - 1, ry - 1] = 255;
                lyr.LayerGotas.Gotas1[rx, ry - 1] = 255;
                lyr.LayerGotas.Gotas1[rx, ry] = 255;
                lyr.LayerGotas.Gotas1[rx + 1, ry] = 255;
                lyr.LayerGotas.Gotas1[rx + 1, ry + 1] = 255;

                y++;
            }

        }



        #endregion



        #endregion

    }
}
