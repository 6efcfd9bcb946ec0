/*
 * Fills a LayerDatos with starting values. AgregaLayerDatos resets the settings shared by every
 * layer, and each AgregaEfx method selects one effect type and seeds that effect's own sub-object.
 * Every size-based default comes from GetMatrixWidth and GetMatrixHeight, which read the layer's
 * own Size_X and Size_Y, so those must already hold the matrix size. Several effects scale
 * thickness, radius or spread by the matrix diagonal. Color tables are appended to, never cleared,
 * and most effect methods set Flag_Init back to false.
 */
using System;
using System.Collections.Generic;
using LAYERDATOS;
using System.Drawing;

namespace PANTA_LAYER
{
    /// <summary>
    /// Keeps no state of its own. Each method writes straight into the LayerDatos it receives, so
    /// changes are visible to the caller at once, and the sub-objects it touches (LayerSeno,
    /// LayerRain and so on) must already exist or the first member access throws.
    /// </summary>
    public static class MetodosAgregarEfectos
    {
        /// <summary>
        /// Returns the height already stored on the layer rather than measuring anything, so every
        /// height-derived default below is only as right as Size_Y was before the call.
        /// </summary>
        public static int GetMatrixHeight(LayerDatos lyr)
        {
            return lyr.Size_Y;
        }

        /// <summary>
        /// Width counterpart of GetMatrixHeight: it returns Size_X as stored, so a zero Size_X
        /// gives zero-sized derived values.
        /// </summary>
        public static int GetMatrixWidth(LayerDatos lyr)
        {
            return lyr.Size_X;
        }

        /// <summary>
        /// Resets the shared layer settings: unrotated, at the origin, unit map scale, every flag
        /// off, and the plain Color effect. It writes TypeEffect, Flag_Init and Fader_Value, which
        /// the effect methods also set. Calling it after one of them would turn TypeEffect back to
        /// Color, so it belongs before the effect-specific call.
        /// </summary>
        public static void AgregaLayerDatos(LayerDatos lyr)
        {
            lyr.AnguloImage = LAYERDATOS.Numerador.AngleType.Normal0;
            // Convert.ToInt32 on the enum stores Normal0's underlying integer, which keeps the
            // integer AnguloMap in step with the enum-typed AnguloImage set just above.
            lyr.AnguloMap = System.Convert.ToInt32(LAYERDATOS.Numerador.AngleType.Normal0);
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Color;
            lyr.Posicion_X = 0;
            lyr.Posicion_Y = 0;
            lyr.PosMapX = 0;
            lyr.PosMapY = 0;
            lyr.ScaleMapX = 1;
            lyr.ScaleMapY = 1;
            // The fader map size starts at the full matrix size, taken from the Size_X and Size_Y
            // already on the layer.
            lyr.Fader_SizeScaleMapX = GetMatrixWidth(lyr);
            lyr.Fader_SizeScaleMapY = GetMatrixHeight(lyr);
            lyr.FadeValue = 1;
            // These read Size_X and Size_Y through the getters and write them back, so both keep
            // the values they held on entry. The caller still has to set them before this method
            // runs.
            lyr.Size_X = GetMatrixWidth(lyr);
            lyr.Size_Y = GetMatrixHeight(lyr);
            lyr.Fader_Value = 0;
            lyr.Cuenta_Speed_Efect = 25;
            lyr.Fader_Speed = 1500;
            lyr.Fader_CantidadScaleEfectMap = 20;
            lyr.TypeEffectMap = LAYERDATOS.Numerador.EfectRepeatType.Ninguno;
            lyr.TypeBlend = LAYERDATOS.Numerador.MixEfectType.Arriba;
            lyr.Flag_ContarGiroAnguloMap = false;
            lyr.Flag_GiroAnguloMap = false;
            lyr.Flag_CentrarGiroAnguloMap = false;
            lyr.Flag_Captura = false;
            lyr.Flag_Init = false;
            lyr.Flag_AudioActive = false;
            lyr.Flag_timeSpeed = false;
            lyr.Flag_Auto_Manual = false;
            lyr.FaderBrillo = 255;
            lyr.FaderVelocidad = 133333;
            lyr.AnguloGirarDisplay = 0;
            lyr.Flag_GiroDisplay = false;
            lyr.ContarGiroDisplay = 0;
            // The name matches the Color effect chosen for TypeEffect above, so a freshly reset
            // layer is labelled after the effect it actually runs.
            lyr.NombreLayer = "Color";
            
        }

        /// <summary>
        /// Selects the single-color effect with Color.Transparent, whose alpha is zero. It does not
        /// touch Flag_Init or Fader_Value, so those keep whatever the layer already had.
        /// </summary>
        public static void AgregaEfxColor(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Color;
            lyr.LayerColor.Color = Color.Transparent;
        }

        /// <summary>
        /// Seeds the sine effect: a six-entry color cycle with its counter at zero, triangle
        /// figures, fixed pitch, frequency and averages, and a 15 by 15 figure at offset zero.
        /// Flag_Init and Fader_Value are cleared along with it.
        /// </summary>
        public static void AgregaEfxSen(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Senoide;
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
            lyr.LayerSeno.FrecuenciaSeno = 10;
            lyr.LayerSeno.Pitch = 12;
            lyr.LayerSeno.Sel_Figura_Seno = LAYERDATOS.Numerador.FiguraType.Triangulos;
            lyr.LayerSeno.PromedioPitch = 3;
            lyr.LayerSeno.PromedioHeight_Seno = 4;
            lyr.LayerSeno.PromedioWith_Seno = 4;
            lyr.LayerSeno.X_Seno = 0;
            lyr.LayerSeno.Y_Seno = 0;
            lyr.LayerSeno.With_Seno = 15;
            lyr.LayerSeno.Height_Seno = 15;
            lyr.LayerSeno.OffSet = 0;
            // Add appends to whatever ColorTableSeno already holds. Total_Color_Seno is a separate
            // field fixed at 6, so it matches the list's count only when the list was empty on
            // entry; a second call leaves twelve entries.
            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the color-change effect with a zeroed counter and a total of 6 that matches the
        /// six colors appended below, assuming the table started empty.
        /// </summary>
        public static void AgregaEfxChgd(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.ColorChange;
            lyr.LayerChgd.Contar_Color_Change = 0;
            lyr.LayerChgd.Total_Change = 6;
            // Appends rather than replaces, so repeated calls on one layer keep growing
            // ColorTableChange while Total_Change stays 6.
            lyr.LayerChgd.ColorTableChange.Add(Color.Red);
            lyr.LayerChgd.ColorTableChange.Add(Color.Lime);
            lyr.LayerChgd.ColorTableChange.Add(Color.Blue);
            lyr.LayerChgd.ColorTableChange.Add(Color.Yellow);
            lyr.LayerChgd.ColorTableChange.Add(Color.Violet);
            lyr.LayerChgd.ColorTableChange.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the equalizer effect with star figures, upward direction, and a 10 by 50 bar at
        /// the origin. Its color is a single value rather than a list, so calling this twice does
        /// not accumulate entries.
        /// </summary>
        public static void AgregaEfxEcualo(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.EQ;
            lyr.LayerEq.X_Eq = 0;
            lyr.LayerEq.With_Eq = 10;
            lyr.LayerEq.Height_Eq = 50;
            lyr.LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Arriba;
            lyr.LayerEq.Y_Eq = 0;
            lyr.LayerEq.Sel_Figura_Eq = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerEq.ColorTableEq = Color.Red;
        }

        /// <summary>
        /// Seeds the GIF effect with every frame and layer counter at zero and a white tint.
        /// ContadorUpDwn alone starts at 1, not 0.
        /// </summary>
        public static void AgregarEfxGif(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.CargarGif;
            lyr.LayerGif.AnguloGif = LAYERDATOS.Numerador.AngleType.Normal0;
            lyr.LayerGif.Total_Capas_Gif = 0;
            lyr.LayerGif.Contador_Capas_Gif = 0;
            lyr.LayerGif.TotalGif = 0;
            lyr.LayerGif.ContadorUpDwn = 1;
            lyr.LayerGif.ColorImagenGif = Color.White;
        }

        /// <summary>
        /// Selects the image effect and only resets Flag_Init and the tint to white. Nothing about
        /// the image itself is set here.
        /// </summary>
        public static void AgregaEfxImagen(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.CargarImagen;
            lyr.LayerImage.ColorImagen = Color.White;
        }

        /// <summary>
        /// Seeds the color-fade effect: six colors, counter zero, and Transition_Color set to 4.
        /// Total_PWM again equals the number of colors appended only when ColorTablePWM was empty.
        /// </summary>
        public static void AgregaEfxPWM(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.ColorsFade;
            lyr.LayerPWM.Contar_Color_PWM = 0;
            lyr.LayerPWM.Total_PWM = 6;
            lyr.LayerPWM.Transition_Color = 4;
            lyr.LayerPWM.ColorTablePWM.Add(Color.Red);
            lyr.LayerPWM.ColorTablePWM.Add(Color.Lime);
            lyr.LayerPWM.ColorTablePWM.Add(Color.Blue);
            lyr.LayerPWM.ColorTablePWM.Add(Color.Yellow);
            lyr.LayerPWM.ColorTablePWM.Add(Color.Violet);
            lyr.LayerPWM.ColorTablePWM.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the rain effect with downward star figures, six colors with both color counters at
        /// zero, ten columns (FaderCountX_Rain) and no acceleration. It then sizes the position
        /// arrays and a drop size from the matrix diagonal.
        /// </summary>
        public static void AgregaEfxRain(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Rain;
            lyr.LayerRain.Sel_Figura = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerRain.TotalColor_Rain = 6;
            lyr.LayerRain.ContarColorLluvia = 0;
            lyr.LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
            lyr.LayerRain.ContarColoresRain = 0;
            lyr.LayerRain.FaderCountX_Rain = 10;
            lyr.LayerRain.FaderCountY_Rain = 1;
            lyr.LayerRain.Acelera = 0;
            lyr.LayerRain.FaderSize = 5;
            lyr.LayerRain.ColorTableRain.Add(Color.Red);
            lyr.LayerRain.ColorTableRain.Add(Color.Lime);
            lyr.LayerRain.ColorTableRain.Add(Color.Blue);
            lyr.LayerRain.ColorTableRain.Add(Color.Yellow);
            lyr.LayerRain.ColorTableRain.Add(Color.Violet);
            lyr.LayerRain.ColorTableRain.Add(Color.Pink);
            // Both arrays get FaderCountX_Rain + 1 elements, which is 11 with the default of 10.
            // YRain is also sized from the X count, not from FaderCountY_Rain.
            lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
            lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
            // Half the matrix diagonal times FaderSize percent, truncated to int. For 64 by 32:
            // sqrt(4096 + 1024) ≈ 71.55, halved ≈ 35.78, times 0.05 ≈ 1.79, which gives 1. On a
            // matrix whose half-diagonal is under 20 the result truncates to 0, and nothing here
            // clamps it.
            lyr.LayerRain.PromedioFaderSizeColor_Rain = (int)((lyr.LayerRain.FaderSize / 100F) * ((float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)) / 2));
        }

        /// <summary>
        /// Seeds the scroll effect with fading on, zoom 40, speed 10, rotation step 10 at offset
        /// zero, mixed form and an up-right direction. Total_Color is 6 to match the six table
        /// entries added below.
        /// </summary>
        public static void AgregEfxScroll(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Scroll;
            lyr.Flag_Init = false;
            lyr.LayerScroll.Total_Color = 6;
            lyr.LayerScroll.Faderrotar = 10;
            lyr.LayerScroll.FaderRotx = 0;
            lyr.LayerScroll.FaderRoty = 0;
            lyr.LayerScroll.FaderSpeed = 10;
            lyr.LayerScroll.FaderZoom = 40;
            lyr.LayerScroll.Flag_Fade = true;
            // Colors alternate with black (red, black, blue, black, lime, black), so three of the
            // six entries are black. Like the other tables, this appends to existing contents.
            lyr.LayerScroll.ColorTable.Add(Color.Red);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.ColorTable.Add(Color.Blue);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.ColorTable.Add(Color.Lime);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.TypeForm = LAYERDATOS.Numerador.TypeForm.Mix;
            lyr.LayerScroll.Direction = LAYERDATOS.Numerador.BotonDireccion.ArribaDer;
        }

        /// <summary>
        /// Seeds the bouncing-shapes effect with ten shapes of 15 by 15, six colors and a zeroed
        /// color counter. It then allocates current and previous position arrays for those shapes.
        /// </summary>
        public static void AgregaEfxPing(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Pongs;
            lyr.LayerPings.Cantidad_Shapes = 10;
            lyr.LayerPings.Total_Color_Ping = 6;
            lyr.LayerPings.SizeX_Ping = 15;
            lyr.LayerPings.SizeY_Ping = 15;
            lyr.LayerPings.Contar_Color_Ping = 0;
            // The four arrays are fixed at 10 elements, matching Cantidad_Shapes = 10 only by
            // value. Changing the shape count without also changing these lengths leaves the
            // arrays out of step with the count.
            lyr.LayerPings.X_Ping = new int[10];
            lyr.LayerPings.Y_Ping = new int[10];
            lyr.LayerPings.X_PingBack = new int[10];
            lyr.LayerPings.Y_PingBack = new int[10];
            lyr.LayerPings.ColorTablePing.Add(Color.Red);
            lyr.LayerPings.ColorTablePing.Add(Color.Lime);
            lyr.LayerPings.ColorTablePing.Add(Color.Blue);
            lyr.LayerPings.ColorTablePing.Add(Color.Yellow);
            lyr.LayerPings.ColorTablePing.Add(Color.Violet);
            lyr.LayerPings.ColorTablePing.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the shapes effect: ten star figures, six colors and a zeroed color counter. No
        /// position arrays are allocated here, unlike the ping and worm effects.
        /// </summary>
        public static void AgregaEfxShapes(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Objetos;
            lyr.LayerShapes.Total_Color_Shapes = 6;
            lyr.LayerShapes.Sel_Figura_Shapes = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerShapes.FaderCantidadShapes = 10;
            lyr.LayerShapes.ContarColor = 0;
            lyr.LayerShapes.ColorTableShapes.Add(Color.Red);
            lyr.LayerShapes.ColorTableShapes.Add(Color.Lime);
            lyr.LayerShapes.ColorTableShapes.Add(Color.Blue);
            lyr.LayerShapes.ColorTableShapes.Add(Color.Yellow);
            lyr.LayerShapes.ColorTableShapes.Add(Color.Violet);
            lyr.LayerShapes.ColorTableShapes.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the snake effect moving down with star figures, 4 by 4 cells and 4 by 4 offsets
        /// from the origin. Both snake flags are off and the step and color pointer start at zero.
        /// </summary>
        public static void AgregaEfxSnake(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.SnakeColor;
            lyr.LayerSnake.Total_Snake = 6;
            lyr.LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Abajo;
            lyr.LayerSnake.Sel_Figura_Snake = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerSnake.Flag_Direccion = false;
            lyr.LayerSnake.Flag_Snake = false;
            lyr.LayerSnake.Apuntar_Color_Snake = 0;
            lyr.LayerSnake.FaderSizeX_Snake = 4;
            lyr.LayerSnake.FaderSizeY_Snake = 4;
            lyr.LayerSnake.OffSetX_Snake = 4;
            lyr.LayerSnake.OffSetY_Snake = 4;
            lyr.LayerSnake.X_Snake = 0;
            lyr.LayerSnake.Y_Snake = 0;
            lyr.LayerSnake.Pasos = 0;
            lyr.LayerSnake.ColorTableSnake.Add(Color.Red);
            lyr.LayerSnake.ColorTableSnake.Add(Color.Lime);
            lyr.LayerSnake.ColorTableSnake.Add(Color.Blue);
            lyr.LayerSnake.ColorTableSnake.Add(Color.Yellow);
            lyr.LayerSnake.ColorTableSnake.Add(Color.Violet);
            lyr.LayerSnake.ColorTableSnake.Add(Color.Pink);
        }

        /// <summary>
        /// Seeds the running-text effect: left scroll with step 8, Arial Regular at size 8, white,
        /// unrotated, at offset and position zero. Both PWM factors are also zeroed.
        /// </summary>
        public static void AgregaEfxText(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.RunningText;
            lyr.LayerText.Step_Text = 8;
            lyr.LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
            lyr.LayerText.OffSet_X = 0;
            lyr.LayerText.OffSet_Y = 0;
            lyr.LayerText.PosX_Texto = 0;
            lyr.LayerText.PosY_Texto = 0;
            lyr.LayerText.Flag_Size_Fuente = false;
            lyr.LayerText.Font_Style = "Regular";
            lyr.LayerText.Size_Text = 8;
            lyr.LayerText.Fuente = "Arial";
            lyr.LayerText.Texto = "Valtevia";
            lyr.LayerText.AnguloText = LAYERDATOS.Numerador.AngleType.Normal0;
            lyr.LayerText.ColorText = Color.White;
            lyr.LayerText.FactorPWM = 0;
            lyr.LayerText.FaderFactorPWM = 0;
        }

        /// <summary>
        /// Seeds the lines effect with 3 lines of 2 points each and six colors. It allocates the
        /// coordinate and offset grids, then derives the line thickness from the matrix diagonal.
        /// </summary>
        public static void AgregaEfxLines(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Lineas;
            lyr.LayerLines.FaderCantidad_Lines = 3;
            lyr.LayerLines.FaderCantidad_Puntos = 2;
            lyr.LayerLines.Total_Color_Lines = 6;
            lyr.LayerLines.ColorTableLines.Add(Color.Red);
            lyr.LayerLines.ColorTableLines.Add(Color.Lime);
            lyr.LayerLines.ColorTableLines.Add(Color.Blue);
            lyr.LayerLines.ColorTableLines.Add(Color.Yellow);
            lyr.LayerLines.ColorTableLines.Add(Color.Violet);
            lyr.LayerLines.ColorTableLines.Add(Color.Pink);
            // Each grid is FaderCantidad_Lines by FaderCantidad_Puntos, which is 3 by 2 with these
            // defaults. The arrays are allocated after the counts are set so their shape follows
            // the counts.
            lyr.LayerLines.X_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.Y_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.XOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.YOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.FaderGrosor_Lines = 5;
            // FaderGrosor_Lines percent of the full diagonal, truncated. For 64 by 32: 71.55 ×
            // 0.05 ≈ 3.58, which gives 3. For 10 by 10: 14.14 × 0.05 ≈ 0.71, which gives 0.
            lyr.LayerLines.PromedioGrosor_Lines = (int)((lyr.LayerLines.FaderGrosor_Lines / 100F) * (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // A zero thickness is raised to 1, so small matrices, such as the 10 by 10 case above,
            // still get one-pixel lines.
            if(lyr.LayerLines.PromedioGrosor_Lines == 0) lyr.LayerLines.PromedioGrosor_Lines =1;
        }

        /// <summary>
        /// Seeds the worms effect with ten 2 by 2 worms, six colors and the step counter at zero.
        /// </summary>
        public static void AgregaEfxGusanos(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Gusanos;
            lyr.LayerGusanos.FaderCantidadGusanos = 10;
            lyr.LayerGusanos.FaderSizeXGusanos = 2;
            lyr.LayerGusanos.FaderSizeYGusanos = 2;
            lyr.LayerGusanos.Total_ColorGusanos = 6;
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Red);
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Lime);
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Blue);
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Yellow);
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Violet);
            lyr.LayerGusanos.ColorTableGusanos.Add(Color.Pink);
            // Both direction arrays are fixed at 10, equal to FaderCantidadGusanos only by value,
            // so the two must be changed together.
            lyr.LayerGusanos.DX_Gusanos = new int[10];
            lyr.LayerGusanos.DY_Gusanos = new int[10];
            lyr.LayerGusanos.Pasos = 0;
        }

        /// <summary>
        /// Seeds the explosion effect: 3 explosions of 20 particles each, particle step, length and
        /// gravity faders, six colors and a 15-unit lifetime. The burst size comes from the matrix
        /// diagonal, and the position and particle arrays are sized from the counts.
        /// </summary>
        public static void AgregaEfxExplo(LayerDatos lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Explosion;
            lyr.LayerExplo.Sel_Figura_Explo = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerExplo.Fader_Particle_Step = 1;
            lyr.LayerExplo.Particle_Step = 2;
            lyr.LayerExplo.Gravity = 0;
            lyr.LayerExplo.Fader_Particles = 20;
            lyr.LayerExplo.Particle_Length = 10;
            lyr.LayerExplo.Fader_Particle_Length = 1;
            lyr.LayerExplo.Total_Color_Explo = 6;
            lyr.LayerExplo.Fader_Size_Explo = 5;
            lyr.LayerExplo.Fader_Gravity = 1;
            lyr.LayerExplo.ColorTableExplo.Add(Color.Red);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Lime);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Blue);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Yellow);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Violet);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Pink);
            lyr.LayerExplo.FaderExploTamaño = 20F;
            // Fader_Size_Explo percent of the full diagonal, truncated. For 64 by 32: 71.55 × 0.05
            // ≈ 3.58, which gives 3.
            lyr.LayerExplo.Size_Explo = (int)(lyr.LayerExplo.Fader_Size_Explo / 100F * ((float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2))));
            // This later assignment is the one that stays, so the explosion figure ends as
            // Circulo, not the Estrella set at the start of the method.
            lyr.LayerExplo.Sel_Figura_Explo = LAYERDATOS.Numerador.FiguraType.Circulo;
            lyr.LayerExplo.TotalFaderExploLifeTime = 15;
            lyr.LayerExplo.Pasos = 0;
            lyr.LayerExplo.FaderCantidadExplosiones = 3;
            // Positions hold one slot per explosion (3). The particle arrays are Fader_Particles
            // by FaderCantidadExplosiones, 20 by 3, and both counts are set above so the
            // allocations follow them.
            lyr.LayerExplo.pos_x = new int[lyr.LayerExplo.FaderCantidadExplosiones];
            lyr.LayerExplo.pos_y = new int[lyr.LayerExplo.FaderCantidadExplosiones];
            lyr.LayerExplo.particle_speed = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
            lyr.LayerExplo.particle_angle = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
        }

        /// <summary>
        /// Selects the video effect with no path and an unrotated angle, and resets Flag_Init.
        /// Fader_Value is left as it was.
        /// </summary>
        public static void AgregaEfxVideo(LayerDatos lyr)
        {
            lyr.LayerVideo.RutaVideo = "";
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Video;
            lyr.Flag_Init = false;
            lyr.LayerVideo.AngType = LAYERDATOS.Numerador.AngleType.Normal0;
        }
        /// <summary>
        /// Seeds the vortex effect centred on the matrix with one element, six colors, normal view
        /// and no distortion. Thickness and radius are derived from the diagonal.
        /// </summary>
        public static void AgregaEfxHuracan(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Huracan;
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            // The list starts with a single zero entry, which matches TotalElem = 1 set just
            // below.
            lyr.LayerHuracan.Cantidad = new List<float>(1) { 0 };
            lyr.LayerHuracan.Pasos = 0;
            lyr.LayerHuracan.TotalElem = 1;
            lyr.LayerHuracan.FaderGrosor = 40;
            lyr.LayerHuracan.DireccionHuracan = -1;
            lyr.LayerHuracan.SlidX = 50;
            lyr.LayerHuracan.SlidY = 50;
            lyr.LayerHuracan.SlidRadio = 1;
            lyr.LayerHuracan.Counter_Color = 0;
            lyr.LayerHuracan.TypeVision = LAYERDATOS.Numerador.TypeTresd.Normal;
            lyr.LayerHuracan.Total_Color_Huracan = 6;
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Red);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Lime);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Blue);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Yellow);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Violet);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Pink);
            // Dividing by 2f keeps the fraction, so an odd width such as 33 gives a centre of
            // 16.5.
            lyr.LayerHuracan.PosX = GetMatrixWidth(lyr) / 2f;
            lyr.LayerHuracan.PosY = GetMatrixHeight(lyr) / 2f;
            lyr.LayerHuracan.Distor = 0;
            // FaderGrosor / 70 of the diagonal: for 64 by 32, 40 / 70 ≈ 0.571 × 71.55 ≈ 40.9.
            // Radio uses SlidRadio / 10000, so the same matrix gives about 0.00716.
            lyr.LayerHuracan.Grosor = (float)(lyr.LayerHuracan.FaderGrosor / 70F) * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            lyr.LayerHuracan.Radio = (float)(lyr.LayerHuracan.SlidRadio / 10000F) * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
        }
        /// <summary>
        /// Seeds the radar effect with one element, a fixed thickness of 2, the centre of the
        /// matrix, sliders at 50, and six colors with the color counter at zero.
        /// </summary>
        public static void AgregaEfxRadar(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Radar;
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.LayerRadar.Cantidad = new List<float>(1) { 0 };
            lyr.LayerRadar.Pasos = 0;
            lyr.LayerRadar.TotalElem = 1;
            // The division here is integer division done before the cast, so an odd width such as
            // 33 gives 16, not the 16.5 the vortex effect would get.
            lyr.LayerRadar.PosX = (float)(GetMatrixWidth(lyr) / 2);
            lyr.LayerRadar.PosY = (float)(GetMatrixHeight(lyr) / 2);
            lyr.LayerRadar.Grosor = (float)2;
            lyr.LayerRadar.DireccionRadar = -1;
            lyr.LayerRadar.SlidX = 50;
            lyr.LayerRadar.SlidY = 50;
            lyr.LayerRadar.Counter_Color = 0;
            lyr.LayerRadar.Total_Color_Radar = 6;
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Red);
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Lime);
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Blue);
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Yellow);
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Violet);
            lyr.LayerRadar.ColorTableRadar.Add(System.Drawing.Color.Pink);
        }
        /// <summary>
        /// Seeds the in/out objects effect with star figures, six colors and step values of 1. It
        /// sets thickness from the diagonal and does not touch Flag_Init.
        /// </summary>
        public static void AgregaEfxObjetosInOut(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.ObjetosInOut;
            lyr.Fader_Value = 0;
            lyr.LayerObjetosInOut.Sel_Figura_InOut = LAYERDATOS.Numerador.FiguraType.Estrella;
            lyr.LayerObjetosInOut.Total_ColorInOut = 6;
            lyr.LayerObjetosInOut.Fader_Step = 0;
            lyr.LayerObjetosInOut.StepObjetos = 1;
            lyr.LayerObjetosInOut.Step_Promedio = 1;
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Red);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Lime);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Blue);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Yellow);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Violet);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(System.Drawing.Color.Pink);
            lyr.LayerObjetosInOut.Grueso = 1;
            // Grueso / 300 of the diagonal, kept as float: for 64 by 32, 71.55 / 300 ≈ 0.24.
            lyr.LayerObjetosInOut.PromedioGrueso = ((float)lyr.LayerObjetosInOut.Grueso / 300) * (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));
            // Any result under 1, like the 0.24 above, is raised to 1, so a typical matrix ends
            // with thickness 1 until the diagonal reaches 300.
            if (lyr.LayerObjetosInOut.PromedioGrueso < 1f)
                lyr.LayerObjetosInOut.PromedioGrueso = 1;
        }
        /// <summary>
        /// Seeds the petals effect: two petals at the matrix centre, sliders at 50, six colors,
        /// distortion 1, and no walk. Thickness is derived from the diagonal.
        /// </summary>
        public static void AgregaEfxPetalos(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Petalos;
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.LayerPetalos.Tamaño = 0;

            lyr.LayerPetalos.CantidadPetalos = 2;
            // Integer division, so for an odd size the centre is rounded down: 33 gives 16.
            lyr.LayerPetalos.CentroX = GetMatrixWidth(lyr) / 2;
            lyr.LayerPetalos.CentroY = GetMatrixHeight(lyr) / 2;

            lyr.LayerPetalos.SlidX = 50;
            lyr.LayerPetalos.SlidY = 50;


            lyr.LayerPetalos.Contar_Color_Petalos = 0;
            lyr.LayerPetalos.Total_ColorPetalos = 6;
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Red);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Lime);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Blue);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Yellow);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Violet);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Pink);

            lyr.LayerPetalos.Factor = 1;
            lyr.LayerPetalos.FaderDistor = 10;
            // FaderDistor / 10f: the default 10 gives a distortion of 1.0.
            lyr.LayerPetalos.Distor = lyr.LayerPetalos.FaderDistor / 10f;
            lyr.LayerPetalos.FaderGrosor = 1;
            // FaderGrosor / 200 of the diagonal: for 64 by 32, 71.55 / 200 ≈ 0.36. Unlike the
            // lines and in/out effects, no minimum is applied.
            lyr.LayerPetalos.Grosor = lyr.LayerPetalos.FaderGrosor / 200f * (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2));

            lyr.LayerPetalos.FaderWalk = 0;
            // With FaderWalk at 0, PromedioWalk is 0 / 50f, which is 0.
            lyr.LayerPetalos.PromedioWalk = lyr.LayerPetalos.FaderWalk / 50f;
            lyr.LayerPetalos.Walk = 0;
            lyr.LayerPetalos.TypeVision = LAYERDATOS.Numerador.TypeTresd.Normal;     
        }
        /// <summary>
        /// Seeds the mosaic effect with a 4 by 4 grid and two colors, blue and white.
        /// TotalColor_Mosaico = 2 matches the table only when it started empty.
        /// </summary>
        public static void AgregaEfxMosaico(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.Mosaico;
            lyr.Flag_Init = false;
            lyr.LayerMosaico.CantidadY = 4;
            lyr.LayerMosaico.CantidadX = 4;
            lyr.LayerMosaico.TotalColor_Mosaico = 2;
            lyr.LayerMosaico.ColorTableMosaico.Add(Color.Blue);
            lyr.LayerMosaico.ColorTableMosaico.Add(Color.White);
        }
        /// <summary>
        /// Selects screen capture of a 100 by 100 area at the origin, unrotated, with FlagCaptura
        /// on. The area is fixed and not derived from the matrix size.
        /// </summary>
        public static void AgregaEfxCaptura(LayerDatos lyr)
        {
            lyr.TypeEffect = LAYERDATOS.Numerador.Effect_Type.CapturarPantalla;
            lyr.Flag_Init = false;
            lyr.LayerCaptura.AngType = LAYERDATOS.Numerador.AngleType.Normal0;
            lyr.LayerCaptura.PosX = 0;
            lyr.LayerCaptura.PosY = 0;
            lyr.LayerCaptura.Width = 100;
            lyr.LayerCaptura.Height = 100;
            lyr.LayerCaptura.FlagCaptura = true;
        }
    }
}
