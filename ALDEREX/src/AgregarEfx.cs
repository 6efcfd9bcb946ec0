/*
 * Fills an existing LayerDatosAj with starting values for one visual effect, with one static
 * method per effect. AgregaLayerDatosAj resets the settings shared by every layer, and each
 * AgregaEfx method sets TypeEffect plus the fields, color table and work arrays of its own
 * sub-layer object. Sizes derived from the matrix read lyr.Size_X and lyr.Size_Y through
 * GetMatrixWidth and GetMatrixHeight, so those must hold the wanted size before the call.
 * AgregaEfxSen, AgregEfxScroll and AgregaEfxRelleno first copy the size from VariablesGlobal. The
 * layer and its sub-layer objects must already exist; only arrays and a few lists are created
 * here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LAYERDATOS;


namespace ALDEREX
{
   /// <summary>
   /// Holds no state of its own. Every method works only on the layer passed in and, for a few
   /// effects, on the global pixel counts in VariablesGlobal.
   /// </summary>
   public static class AgregarEfx
    {
       
        /// <summary>
        /// Reads the layer's own Size_Y rather than the global pixel count, so every height-based
        /// default below depends on what the layer held when the calling method ran.
        /// </summary>
        public static int GetMatrixHeight(LayerDatosAj lyr)
        {
            return lyr.Size_Y;
        }
        /// <summary>
        /// Same as GetMatrixHeight for the X axis. For a 64 x 32 layer, this returns 64.
        /// </summary>
        public static int GetMatrixWidth(LayerDatosAj lyr)
        {
            return lyr.Size_X;
        }
        /// <summary>
        /// Resets the settings common to all layers to their starting state and names the layer as
        /// a plain color layer. Both this method and the effect methods below assign TypeEffect, so
        /// whichever of them runs last decides the layer's effect.
        /// </summary>
        public static void AgregaLayerDatosAj(LayerDatosAj lyr)
        {
            lyr.AnguloImage = Numerador.AngleType.Normal0;
            // Stores the integer value of the Normal0 angle, so the map angle starts at the same
            // setting as the image angle set just above.
            lyr.AnguloMap = Convert.ToInt32(Numerador.AngleType.Normal0);
            lyr.TypeEffect = Numerador.Effect_Type.Color;
            lyr.Posicion_X = 0;
            lyr.Posicion_Y = 0;
            lyr.PosMapX = 0;
            lyr.PosMapY = 0;
            // A scale of 1 on both axes, together with a map position of 0,0, leaves the map
            // unmoved and unscaled at the start.
            lyr.ScaleMapX = 1;
            lyr.ScaleMapY = 1;
            // These copy the layer's current Size_X and Size_Y, so the size must be set before
            // this method runs. For a 64 x 32 layer, they become 64 and 32.
            lyr.Fader_SizeScaleMapX = GetMatrixWidth(lyr);
            lyr.Fader_SizeScaleMapY = GetMatrixHeight(lyr);
            lyr.FadeValue = 1;
            // The getters read these very properties, so each assignment writes back the value it
            // just read and the size stays as it was.
            lyr.Size_X = GetMatrixWidth(lyr);
            lyr.Size_Y = GetMatrixHeight(lyr);
            lyr.Fader_Value = 0;
            lyr.Cuenta_Speed_Efect = 25;
            // Fader_Speed 1500 and FaderVelocidad 133333 are assigned again by several effect
            // methods below. Changing either default therefore means changing it in each of those
            // places as well.
            lyr.Fader_Speed = 1500;
            lyr.Fader_CantidadScaleEfectMap = 20;
            lyr.TypeEffectMap = Numerador.EfectRepeatType.Ninguno;
            lyr.TypeBlend = Numerador.MixEfectType.Arriba;
            // Every flag starts off here, including Flag_Init, which the effect methods below also
            // clear when they switch the layer to their effect.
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
            // The name matches the Color effect type set above, so a freshly reset layer is
            // labelled by the effect it holds.
            lyr.NombreLayer = "Color";
        }              
        /// <summary>
        /// Touches only LayerColor.Color and leaves TypeEffect and every other field as they were.
        /// Color.Transparent has an alpha of 0.
        /// </summary>
        public static void AgregaEfxColor(LayerDatosAj lyr)
        {
            lyr.LayerColor.Color = Color.Transparent;
        }
        /// <summary>
        /// Sets up the sine effect at the global matrix size instead of the layer's own size, then
        /// fills its six-color table with the counter at 0.
        /// </summary>
        public static void AgregaEfxSen(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;           
            lyr.TypeEffect = Numerador.Effect_Type.Senoide;
            // Overwrites the layer size with the global pixel counts. Anything derived later
            // through GetMatrixWidth or GetMatrixHeight on this layer then sees the global size.
            lyr.Size_X = VariablesGlobal.No_Pixeles_X;
            lyr.Size_Y = VariablesGlobal.No_Pixeles_Y;
            // Total_Color_Seno = 6 matches the six colors added at the end of this method, so keep
            // the two in step when editing the table.
            lyr.LayerSeno.Total_Color_Seno = 6;
            lyr.LayerSeno.Contar_Color_Seno = 0;
            lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Izquierda;
            lyr.LayerSeno.FrecuenciaSeno = 10;
            lyr.LayerSeno.Pitch = 12;
            lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.FillRectangulo;
            lyr.LayerSeno.PromedioPitch = 3;
            lyr.LayerSeno.PromedioHeight_Seno = 4;
            lyr.LayerSeno.PromedioWith_Seno = 4;
            lyr.LayerSeno.X_Seno = 0;
            lyr.LayerSeno.Y_Seno = 0;
            // The figure width and height start equal at 15, and the averaging values just above
            // are 4 on both axes, so the default figure is square.
            lyr.LayerSeno.With_Seno = 15;
            lyr.LayerSeno.Height_Seno = 15;
            lyr.LayerSeno.OffSet = 0;
            // Same six colors in the same order (red, lime, blue, yellow, violet, pink) as most
            // other effects in this class, so their default palettes match.
            lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
            lyr.LayerSeno.ColorTableSeno.Add(Color.Pink);
        }            
        /// <summary>
        /// Sets TypeEffect to ColorChange and gives LayerChgd the common six-color table, with its
        /// counter starting at 0.
        /// </summary>
        public static void AgregaEfxChgd(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.ColorChange;    
            lyr.LayerChgd.Contar_Color_Change = 0;
            // Total_Change = 6 matches the six colors added below.
            lyr.LayerChgd.Total_Change = 6;
            lyr.LayerChgd.ColorTableChange.Add(Color.Red);
            lyr.LayerChgd.ColorTableChange.Add(Color.Lime);
            lyr.LayerChgd.ColorTableChange.Add(Color.Blue);
            lyr.LayerChgd.ColorTableChange.Add(Color.Yellow);
            lyr.LayerChgd.ColorTableChange.Add(Color.Violet);
            lyr.LayerChgd.ColorTableChange.Add(Color.Pink);
        }                     
        /// <summary>
        /// Unlike most effects here, the EQ effect gets a single color rather than a table, with a
        /// rectangle figure of width 10 and height 50 at the origin, pointing up.
        /// </summary>
        public static void AgregaEfxEcualo(LayerDatosAj lyr)
        {                       
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.EQ;
            lyr.LayerEq.X_Eq = 0;
            lyr.LayerEq.With_Eq = 10;
            lyr.LayerEq.Height_Eq = 50;
            lyr.LayerEq.Direction_Eq = Numerador.BotonDireccion.Arriba;
            lyr.LayerEq.Y_Eq = 0;
            lyr.LayerEq.Sel_Figura_Eq = Numerador.FiguraType.Rectangulo;
            lyr.LayerEq.ColorTableEq = Color.Red;
        }
        /// <summary>
        /// All GIF counters and totals start at 0 except ContadorUpDwn, which starts at 1. The
        /// image tint is white.
        /// </summary>
        public static void AgregarEfxGif(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.CargarGif;
            lyr.LayerGif.AnguloGif = Numerador.AngleType.Normal0;
            lyr.LayerGif.Total_Capas_Gif = 0;
            lyr.LayerGif.Contador_Capas_Gif = 0;            
            lyr.LayerGif.TotalGif = 0;
            lyr.LayerGif.ContadorUpDwn = 1;
            lyr.LayerGif.ColorImagenGif = Color.White;  
        }
        /// <summary>
        /// Sets only Flag_Init, the effect type and a white image color. Every other image field
        /// keeps its earlier value.
        /// </summary>
        public static void AgregaEfxImagen(LayerDatosAj lyr)
        {            
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.CargarImagen;           
            lyr.LayerImage.ColorImagen = Color.White;
        }
        /// <summary>
        /// The stored effect type is ColorsFade. LayerPWM gets the six-color table, a counter of 0
        /// and Transition_Color = 4.
        /// </summary>
        public static void AgregaEfxPWM(LayerDatosAj lyr)
        {            
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.ColorsFade;          
            lyr.LayerPWM.Contar_Color_PWM = 0;
            // Total_PWM = 6 matches the six colors added below.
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
        /// Sets the rain defaults and then sizes its position arrays from FaderCountX_Rain, so that
        /// count must be assigned before the arrays are created.
        /// </summary>
        public static void AgregaEfxRain(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Rain;
            lyr.LayerRain.Sel_Figura = Numerador.FiguraType.Rectangulo;
            // TotalColor_Rain = 6 matches the six colors added below. Both color counters start at
            // 0.
            lyr.LayerRain.TotalColor_Rain = 6;
            lyr.LayerRain.ContarColorLluvia = 0;
            lyr.LayerRain.Direction =  Numerador.BotonDireccion.Abajo;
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
            // Both arrays get FaderCountX_Rain + 1 entries, which is 11 for the default of 10.
            // YRain is sized from the X count as well.
            lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
            lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
            lyr.LayerRain.PromedioFaderSizeColor_Rain = 10;
        }
        /// <summary>
        /// Sets the scroll effect at the global matrix size. Rotation and tilt values start at 0,
        /// with speed 10 and zoom 40.
        /// </summary>
        public static void AgregEfxScroll(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Scroll;
            lyr.Flag_Init = false;
            // Like AgregaEfxSen, this replaces the layer's own size with the global pixel counts.
            lyr.Size_X = VariablesGlobal.No_Pixeles_X;
            lyr.Size_Y = VariablesGlobal.No_Pixeles_Y;
            // Total_Color = 6 counts all six entries below, including the three black ones that
            // alternate with red, blue and lime.
            lyr.LayerScroll.Total_Color = 6;
            lyr.LayerScroll.Faderrotar = 0;
            lyr.LayerScroll.FaderRotx = 0;
            lyr.LayerScroll.FaderRoty = 0;
            lyr.LayerScroll.FaderSpeed = 10;
            lyr.LayerScroll.FaderZoom = 40;
            lyr.LayerScroll.Flag_Fade = true;
            lyr.LayerScroll.ColorTable.Add(Color.Red);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.ColorTable.Add(Color.Blue);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.ColorTable.Add(Color.Lime);
            lyr.LayerScroll.ColorTable.Add(Color.Black);
            lyr.LayerScroll.TypeForm = Numerador.TypeForm.Mix;
            lyr.LayerScroll.Direction = Numerador.BotonDireccion.Derecha;    
        }
        /// <summary>
        /// Resets Fader_Value and fills LayerPings with ten 15 by 15 shapes, the six-color table
        /// and fresh position arrays.
        /// </summary>
        public static void AgregaEfxPing(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = Numerador.Effect_Type.Pongs;            
            lyr.LayerPings.Cantidad_Shapes = 10;
            lyr.LayerPings.Total_Color_Ping = 6;
            lyr.LayerPings.SizeX_Ping = 15;
            lyr.LayerPings.SizeY_Ping = 15;
            lyr.LayerPings.Contar_Color_Ping = 0;
            // The four position arrays are fixed at 10 entries, which equals Cantidad_Shapes
            // above. A larger shape count needs arrays sized to match.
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
        /// Sets the shapes defaults: ten rectangle figures, a color counter of 0, and the six-color
        /// table that Total_Color_Shapes = 6 counts.
        /// </summary>
        public static void AgregaEfxShapes(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;            
            // The shapes effect is stored under the Objetos type value.
            lyr.TypeEffect = Numerador.Effect_Type.Objetos;
            lyr.LayerShapes.Total_Color_Shapes = 6;
            lyr.LayerShapes.Sel_Figura_Shapes = Numerador.FiguraType.Rectangulo;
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
        /// Starts the snake at 0,0 heading down, with both snake flags off, sizes and offsets of 4
        /// on each axis, and step count 0.
        /// </summary>
        public static void AgregaEfxSnake(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = Numerador.Effect_Type.SnakeColor;
            // Total_Snake = 6 matches the six colors added below. Apuntar_Color_Snake starts at 0.
            lyr.LayerSnake.Total_Snake = 6;
            lyr.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Abajo;
            lyr.LayerSnake.Sel_Figura_Snake = Numerador.FiguraType.Rectangulo;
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
        /// Sets the running text defaults: the sample string, the Arial font, style and size held
        /// as plain values, a step of 8, and movement to the left from offset 0.
        /// </summary>
        public static void AgregaEfxText(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = Numerador.Effect_Type.RunningText;
            lyr.LayerText.Step_Text = 8;
            lyr.LayerText.Direction_Text = Numerador.BotonDireccion.Izquierda;
            lyr.LayerText.OffSet_X = 0;
            lyr.LayerText.OffSet_Y = 0;
            lyr.LayerText.PosX_Texto = 0;
            lyr.LayerText.PosY_Texto = 0;
            lyr.LayerText.Flag_Size_Fuente = false;
            // The font style is stored as the string Regular rather than as a typed style value.
            lyr.LayerText.Font_Style = "Regular";
            lyr.LayerText.Size_Text = 8;
            lyr.LayerText.Fuente = "Arial";
            lyr.LayerText.Texto = "Valtevia";
            lyr.LayerText.AnguloText = Numerador.AngleType.Normal0;
            // The text is white, with both PWM factors at 0.
            lyr.LayerText.ColorText = Color.White;
            lyr.LayerText.FactorPWM = 0;
            lyr.LayerText.FaderFactorPWM = 0;
        }
        /// <summary>
        /// Allocates the line coordinate arrays, then derives the line thickness from the layer
        /// diagonal.
        /// </summary>
        public static void AgregaEfxLines(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = Numerador.Effect_Type.Lineas;     
            // Three lines of two points each. These counts size the four arrays below.
            lyr.LayerLines.FaderCantidad_Lines = 3; //3
            lyr.LayerLines.FaderCantidad_Puntos = 2; //2
            lyr.LayerLines.Total_Color_Lines = 6;
            lyr.LayerLines.ColorTableLines.Add(Color.Red);
            lyr.LayerLines.ColorTableLines.Add(Color.Lime);
            lyr.LayerLines.ColorTableLines.Add(Color.Blue);
            lyr.LayerLines.ColorTableLines.Add(Color.Yellow);
            lyr.LayerLines.ColorTableLines.Add(Color.Violet);
            lyr.LayerLines.ColorTableLines.Add(Color.Pink);
            // Each of the four arrays is indexed [line, point], so they are 3 by 2 with these
            // defaults. The counts above must be set before the arrays are created.
            lyr.LayerLines.X_lines = new int[lyr.LayerLines.FaderCantidad_Lines,lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.Y_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.XOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.YOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
            lyr.LayerLines.FaderGrosor_Lines = 5;            
            // Thickness is FaderGrosor_Lines percent of the diagonal, truncated to a whole number.
            // For a 64 x 32 layer, sqrt(64² + 32²) ≈ 71.55, 5% of that is 3.58, and truncation
            // gives 3.
            lyr.LayerLines.PromedioGrosor_Lines = (float)(int)(lyr.LayerLines.FaderGrosor_Lines / 100.0f * (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // Small layers truncate to 0; a 16 x 8 layer gives 0.89, which becomes 0. This raises
            // the value to 1 so the thickness never starts at zero.
            if (lyr.LayerLines.PromedioGrosor_Lines == 0) lyr.LayerLines.PromedioGrosor_Lines = 1;            
        }
        /// <summary>
        /// Resets Fader_Value and sets ten items of size 2 by 2 with the six-color table and step
        /// count 0.
        /// </summary>
        public static void AgregaEfxGusanos(LayerDatosAj lyr)
        {
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;
            lyr.TypeEffect = Numerador.Effect_Type.Gusanos;            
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
            // DX and DY hold 10 entries each, equal to FaderCantidadGusanos above. A larger count
            // needs arrays sized to match.
            lyr.LayerGusanos.DX_Gusanos = new int[10];
            lyr.LayerGusanos.DY_Gusanos = new int[10];
            lyr.LayerGusanos.Pasos = 0;
        }       
        /// <summary>
        /// Fills the explosion settings, derives the explosion size from the layer diagonal, and
        /// allocates the per-explosion and per-particle arrays.
        /// </summary>
        public static void AgregaEfxExplo(LayerDatosAj lyr)
        {            
            lyr.Flag_Init = false;
            lyr.TypeEffect = Numerador.Effect_Type.Explosion;
            lyr.LayerExplo.Sel_Figura_Explo = Numerador.FiguraType.Rectangulo;
            lyr.LayerExplo.Fader_Particle_Step = 1;
            lyr.LayerExplo.Particle_Step = 2;
            lyr.LayerExplo.Gravity = 0;
            lyr.LayerExplo.Fader_Particles = 20;
            lyr.LayerExplo.Particle_Length = 10;
            lyr.LayerExplo.Fader_Particle_Length = 1;
            // Total_Color_Explo = 6 matches the six colors added below.
            lyr.LayerExplo.Total_Color_Explo = 6;
            lyr.LayerExplo.Fader_Size_Explo = 5;
            lyr.LayerExplo.Fader_Gravity = 1;
            lyr.LayerExplo.ColorTableExplo.Add(Color.Red);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Lime);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Blue);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Yellow);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Violet);
            lyr.LayerExplo.ColorTableExplo.Add(Color.Pink);
            lyr.LayerExplo.FaderExploTamaño = 20;
            // Size_Explo is Fader_Size_Explo percent of the diagonal, truncated: 5% of about 71.55
            // for a 64 x 32 layer gives 3. No lower bound is applied, so any diagonal under 20
            // gives 0.
            lyr.LayerExplo.Size_Explo = (int)(lyr.LayerExplo.Fader_Size_Explo / 100.0f * (float)Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // This overrides the Rectangulo figure set at the start of this method. The last
            // assignment is the one that stays, so the effect starts with Circulo.
            lyr.LayerExplo.Sel_Figura_Explo = Numerador.FiguraType.Circulo;
            lyr.LayerExplo.TotalFaderExploLifeTime = 15;
            lyr.LayerExplo.Pasos = 0;
            lyr.LayerExplo.FaderCantidadExplosiones = 3;
            // One position entry per explosion, 3 here. FaderCantidadExplosiones must be set
            // before these arrays are created.
            lyr.LayerExplo.pos_x = new int[lyr.LayerExplo.FaderCantidadExplosiones];
            lyr.LayerExplo.pos_y = new int[lyr.LayerExplo.FaderCantidadExplosiones];
            // Particle arrays are indexed [particle, explosion], 20 by 3 with these defaults. They
            // are sized from Fader_Particles and FaderCantidadExplosiones as they stand at this
            // point.
            lyr.LayerExplo.particle_speed = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
            lyr.LayerExplo.particle_angle = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];            
        }
        /// <summary>
        /// Clears the video path and sets the video type, the Normal0 angle and Flag_Init.
        /// </summary>
        public static void AgregaEfxVideo(LayerDatosAj lyr)
        {                      
            lyr.LayerVideo.RutaVideo = "";
            lyr.TypeEffect = Numerador.Effect_Type.Video;
            lyr.Flag_Init = false;
            lyr.LayerVideo.AngType = Numerador.AngleType.Normal0;            
        }
        /// <summary>
        /// Sets the spiral-style effect centered on the layer, with thickness and radius scaled
        /// from the layer diagonal.
        /// </summary>
        public static void AgregaEfxHuracan(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Huracan;            
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;            
            // Cantidad starts with a single 0 entry, matching TotalElem = 1 set just below.
            lyr.LayerHuracan.Cantidad = new List<float>() { 0 };
            lyr.LayerHuracan.Pasos = 0;
            lyr.LayerHuracan.TotalElem = 1;
            lyr.LayerHuracan.FaderGrosor = 40;
            lyr.LayerHuracan.DireccionHuracan = -1;
            lyr.LayerHuracan.SlidX = 50;
            lyr.LayerHuracan.SlidY = 50;
            lyr.LayerHuracan.SlidRadio = 1;
            lyr.LayerHuracan.Counter_Color = 0;
            lyr.LayerHuracan.TypeVision = Numerador.TypeTresd.Normal;
            // Total_Color_Huracan = 6 matches the six colors added below. Counter_Color starts at
            // 0.
            lyr.LayerHuracan.Total_Color_Huracan = 6;
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Red);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Lime);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Blue);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Yellow);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Violet);
            lyr.LayerHuracan.ColorTableHuracan.Add(Color.Pink);
            // The center uses float division, so an odd width such as 63 gives 31.5, not 31.
            lyr.LayerHuracan.PosX = GetMatrixWidth(lyr) / 2f;
            lyr.LayerHuracan.PosY = GetMatrixHeight(lyr) / 2f;
            lyr.LayerHuracan.Distor = 0;           
            // Grosor is FaderGrosor / 70 of the diagonal. For a 64 x 32 layer, that is 40 / 70 ×
            // 71.55 ≈ 40.9.
            lyr.LayerHuracan.Grosor = (float)(lyr.LayerHuracan.FaderGrosor / 70.0) * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // Radio is SlidRadio / 10000 of the diagonal, about 0.0072 for a 64 x 32 layer with
            // SlidRadio = 1.
            lyr.LayerHuracan.Radio = (float)(lyr.LayerHuracan.SlidRadio / 10000.0) * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));            
        }        
        /// <summary>
        /// Sets the radar effect centered on the layer, with a fixed thickness of 2 and the
        /// six-color table.
        /// </summary>
        public static void AgregaEfxRadar(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Radar;            
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;           
            // As in AgregaEfxHuracan, Cantidad starts with one 0 entry to match TotalElem = 1.
            lyr.LayerRadar.Cantidad = new List<float>() { 0 };
            lyr.LayerRadar.Pasos = 0;
            lyr.LayerRadar.TotalElem = 1;
            // This is integer division, so a width of 63 gives 31, unlike the float center used by
            // AgregaEfxHuracan.
            lyr.LayerRadar.PosX = GetMatrixWidth(lyr) / 2;
            lyr.LayerRadar.PosY = GetMatrixHeight(lyr) / 2;
            lyr.LayerRadar.Grosor = 2;
            lyr.LayerRadar.DireccionRadar = -1;
            lyr.LayerRadar.SlidX = 50;
            lyr.LayerRadar.SlidY = 50;
            lyr.LayerRadar.Counter_Color = 0;
            lyr.LayerRadar.Total_Color_Radar = 6;
            lyr.LayerRadar.ColorTableRadar.Add(Color.Red);
            lyr.LayerRadar.ColorTableRadar.Add(Color.Lime);
            lyr.LayerRadar.ColorTableRadar.Add(Color.Blue);
            lyr.LayerRadar.ColorTableRadar.Add(Color.Yellow);
            lyr.LayerRadar.ColorTableRadar.Add(Color.Violet);
            lyr.LayerRadar.ColorTableRadar.Add(Color.Pink);            
        }
        /// <summary>
        /// Sets rectangle figures with the six-color table, a step of 1, and a thickness scaled
        /// from the layer diagonal.
        /// </summary>
        public static void AgregaEfxObjetosInOut(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.ObjetosInOut;            
            lyr.Fader_Value = 0;
            lyr.LayerObjetosInOut.Sel_Figura_InOut = Numerador.FiguraType.Rectangulo;
            lyr.LayerObjetosInOut.Total_ColorInOut = 6;
            lyr.LayerObjetosInOut.Fader_Step = 0;
            lyr.LayerObjetosInOut.StepObjetos = 1;
            lyr.LayerObjetosInOut.Step_Promedio = 1;            
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Red);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Lime);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Blue);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Yellow);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Violet);
            lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Pink);
            lyr.LayerObjetosInOut.Grueso = 1;
            // PromedioGrueso is Grueso / 300 of the diagonal, about 0.24 for a 64 x 32 layer.
            lyr.LayerObjetosInOut.PromedioGrueso = (float)(lyr.LayerObjetosInOut.Grueso / 300.0) * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            // Values under 1 are raised to 1. With Grueso = 1, the diagonal must exceed 300 before
            // the result rises above 1.
            if (lyr.LayerObjetosInOut.PromedioGrueso < 1) lyr.LayerObjetosInOut.PromedioGrueso = 1;            
        }                      
        /// <summary>
        /// Sets the petal effect centered on the layer, with distortion, thickness and walk values
        /// derived from their fader settings.
        /// </summary>
        public static void AgregaEfxPetalos(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Petalos;            
            lyr.Flag_Init = false;
            lyr.Fader_Value = 0;            
            lyr.LayerPetalos.Tamaño = 0;
            lyr.LayerPetalos.CantidadPetalos = 2;
            // Integer division, so odd sizes round down: a width of 63 gives 31.
            lyr.LayerPetalos.CentroX = GetMatrixWidth(lyr) / 2;
            lyr.LayerPetalos.CentroY = GetMatrixHeight(lyr) / 2;
            lyr.LayerPetalos.SlidX = 50;
            lyr.LayerPetalos.SlidY = 50;
            lyr.LayerPetalos.Contar_Color_Petalos = 0;
            // Total_ColorPetalos = 6 matches the six colors added below.
            lyr.LayerPetalos.Total_ColorPetalos = 6;
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Red);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Lime);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Blue);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Yellow);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Violet);
            lyr.LayerPetalos.ColorTablePetalos.Add(Color.Pink);
            lyr.LayerPetalos.Factor = 1;
            lyr.LayerPetalos.FaderDistor = 10;
            // Distor is FaderDistor / 10, so the default of 10 gives 1.0.
            lyr.LayerPetalos.Distor = lyr.LayerPetalos.FaderDistor / 10.0f;
            lyr.LayerPetalos.FaderGrosor = 1;
            // Grosor is FaderGrosor / 200 of the diagonal, about 0.36 for a 64 x 32 layer. Unlike
            // the line and InOut effects, no lower bound is applied.
            lyr.LayerPetalos.Grosor = lyr.LayerPetalos.FaderGrosor / 200.0f * (float)(Math.Sqrt(Math.Pow(GetMatrixWidth(lyr), 2) + Math.Pow(GetMatrixHeight(lyr), 2)));
            lyr.LayerPetalos.FaderWalk = 0;
            // PromedioWalk is FaderWalk / 50, which is 0 with the default FaderWalk of 0.
            lyr.LayerPetalos.PromedioWalk = lyr.LayerPetalos.FaderWalk / 50.0f;
            lyr.LayerPetalos.Walk = 0;
            lyr.LayerPetalos.TypeVision = Numerador.TypeTresd.Normal;            
        }        
        /// <summary>
        /// Sets counts of 4 on each axis and a two-color table of blue and white, which
        /// TotalColor_Mosaico = 2 counts.
        /// </summary>
        public static void AgregaEfxMosaico(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.Mosaico;            
            lyr.Flag_Init = false;           
            lyr.LayerMosaico.CantidadY = 4;
            lyr.LayerMosaico.CantidadX = 4;
            lyr.LayerMosaico.TotalColor_Mosaico = 2;
            lyr.LayerMosaico.ColorTableMosaico.Add(Color.Blue);
            lyr.LayerMosaico.ColorTableMosaico.Add(Color.White);            
        }
        /// <summary>
        /// Sets a 100 by 100 capture area at 0,0 with the Normal0 angle and FlagCaptura on.
        /// </summary>
        public static void AgregaEfxCaptura(LayerDatosAj lyr)
        {
            lyr.TypeEffect = Numerador.Effect_Type.CapturarPantalla;
            lyr.Flag_Init = false;
            lyr.LayerCaptura.AngType = Numerador.AngleType.Normal0;
            lyr.LayerCaptura.PosX = 0;
            lyr.LayerCaptura.PosY = 0;
            lyr.LayerCaptura.Width = 100;
            lyr.LayerCaptura.Height = 100;
            lyr.LayerCaptura.FlagCaptura = true;
        }
        /// <summary>
        /// Resets the shared speed values to the same 1500 and 133333 used by AgregaLayerDatosAj,
        /// then fills the fire settings.
        /// </summary>
        public static void AgregaEfxFuego(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Fuego;
            lyr.Fader_Value = 0;            
            lyr.LayerFuego.Sel_Figura = Numerador.FiguraType.Circulo;
            lyr.LayerFuego.Pasos = 1;
            lyr.LayerFuego.FaderPasos = 1;
            lyr.LayerFuego.FaderSizeX = 3;
            lyr.LayerFuego.FaderSparking = 2;
            lyr.LayerFuego.Cooling = 80;
            lyr.LayerFuego.Sparking = 1;
            lyr.LayerFuego.Direction = Numerador.BotonDireccion.Arriba;
            lyr.LayerFuego.FaderSepX = 3;
            lyr.LayerFuego.SepX = 1;
            lyr.LayerFuego.FaderResolucion = 100;
            lyr.LayerFuego.FaderRelleno = 3;
            // Five colors, matching Total_Color = 5 below. TOTALCOLOR = 20 is a separate value
            // that is not tied to the table length.
            lyr.LayerFuego.ColorTable.Add(Color.Black);
            lyr.LayerFuego.ColorTable.Add(Color.FromArgb(255, 127, 64));
            lyr.LayerFuego.ColorTable.Add(Color.Yellow);
            lyr.LayerFuego.ColorTable.Add(Color.FromArgb(20, 20, 20));
            lyr.LayerFuego.ColorTable.Add(Color.Black);
            lyr.LayerFuego.TOTALCOLOR = 20;
            lyr.LayerFuego.Total_Color = 5;
            lyr.LayerFuego.FaderFuerza = 190;       
            lyr.Flag_Init = false;
        }
        /// <summary>
        /// Sets the orbit effect centered on the layer, with three elements, figure turning off,
        /// and the six-color table.
        /// </summary>
        public static void AgregaEfxOrbita(LayerDatosAj lyr)
        {            
            lyr.Fader_Speed = 1500;
            lyr.TypeEffect = Numerador.Effect_Type.Orbitando;
            lyr.FaderVelocidad = 133333;
            lyr.Flag_Init = false;
            // Figure turning starts off at 0 degrees with SentidoFigura = 1. AgregaEfxEspacial
            // sets these same layer fields to the same values.
            lyr.Flag_GiroFigura = false;
            lyr.Fader_GiroFigura = 0;
            lyr.GradosFigura = 0;
            lyr.SentidoFigura = 1;
            lyr.Fader_Value = 0;           
            lyr.LayerOrbita.Sel_Figura = Numerador.FiguraType.FillRectangulo;
            lyr.LayerOrbita.Cantidad = new List<float>() { 0 };
            lyr.LayerOrbita.Pasos = 1;
            lyr.LayerOrbita.TotalElem = 3;
            // Integer division, as in the radar and petal centers, so odd sizes round down.
            lyr.LayerOrbita.PosX = GetMatrixWidth(lyr) / 2;
            lyr.LayerOrbita.PosY = GetMatrixHeight(lyr) / 2;
            lyr.LayerOrbita.FactorAvance = 1;
            lyr.LayerOrbita.Direccion = -1;
            lyr.LayerOrbita.SlidX = 50;
            lyr.LayerOrbita.SlidY = 50;
            lyr.LayerOrbita.FaderSizeX = 15;
            lyr.LayerOrbita.FaderSizeY = 15;
            lyr.LayerOrbita.FaderGradosVaiven = 120;
            lyr.LayerOrbita.Counter_Color = 0;
            lyr.LayerOrbita.TipoInOut = Numerador.TypeInout.fuera;
            // Total_Color = 6 matches the six colors added below. Counter_Color starts at 0.
            lyr.LayerOrbita.Total_Color = 6;
            lyr.LayerOrbita.ColorTable.Add(Color.Red);
            lyr.LayerOrbita.ColorTable.Add(Color.Lime);
            lyr.LayerOrbita.ColorTable.Add(Color.Blue);
            lyr.LayerOrbita.ColorTable.Add(Color.Yellow);
            lyr.LayerOrbita.ColorTable.Add(Color.Violet);
            lyr.LayerOrbita.ColorTable.Add(Color.Pink);            
        }
        /// <summary>
        /// Sets ten filled rectangles of size 10 moving right, with the six-color table, speed 30
        /// and figure turning off.
        /// </summary>
        public static void AgregaEfxEspacial(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Espacial;
            lyr.LayerEspacial.Sel_Figura = Numerador.FiguraType.FillRectangulo;
            lyr.LayerEspacial.FaderSize = 10;
            lyr.LayerEspacial.FaderCantidad = 10;
            lyr.LayerEspacial.Total_Color = 6;
            lyr.LayerEspacial.ColorTable.Add(Color.Red);
            lyr.LayerEspacial.ColorTable.Add(Color.Lime);
            lyr.LayerEspacial.ColorTable.Add(Color.Blue);
            lyr.LayerEspacial.ColorTable.Add(Color.Yellow);
            lyr.LayerEspacial.ColorTable.Add(Color.Violet);
            lyr.LayerEspacial.ColorTable.Add(Color.Pink);
            lyr.LayerEspacial.Direction = Numerador.BotonDireccion.Derecha;
            lyr.Flag_Init = false;
            // Same turning defaults as AgregaEfxOrbita.
            lyr.Flag_GiroFigura = false;
            lyr.Fader_GiroFigura = 0;
            lyr.GradosFigura = 0;
            lyr.SentidoFigura = 1;
            lyr.LayerEspacial.FaderSpeed = 30;
            lyr.Fader_Value = 0;
        }
        /// <summary>
        /// Sets circle figures with zoom 10, both speeds at 5, and an empty 256-entry palette
        /// array.
        /// </summary>
        public static void AgregaEfxPlasma(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Plasma;
            lyr.Fader_Value = 0;          
            lyr.LayerPlasma.Sel_Figura = Numerador.FiguraType.Circulo;
            lyr.LayerPlasma.Avance = 0;
            lyr.LayerPlasma.ContarColor = 0;
            lyr.LayerPlasma.FaderColor = 255;
            lyr.LayerPlasma.FaderSelect = 0;
            lyr.LayerPlasma.FaderZoom = 10;
            lyr.LayerPlasma.FaderSpeed = 5;
            lyr.LayerPlasma.FaderSpeed2 = 5;
            // Palette gets 256 entries, one per value of a byte, whatever the size of the color
            // table.
            lyr.LayerPlasma.Palette = new int[256];
            lyr.LayerPlasma.ColorTable.Add(Color.Red);
            lyr.LayerPlasma.ColorTable.Add(Color.Lime);
            lyr.LayerPlasma.ColorTable.Add(Color.Blue);
            lyr.LayerPlasma.ColorTable.Add(Color.Yellow);
            // Total_Color = 4 matches the four colors added above. TOTALCOLOR = 20 is set
            // separately.
            lyr.LayerPlasma.TOTALCOLOR = 20;
            lyr.LayerPlasma.Total_Color = 4;
            lyr.Flag_Init = false;
           
        }
        /// <summary>
        /// Sets the fan effect with both zoom and speed pairs, a centered position of 50,50, fading
        /// on and the direction flag off.
        /// </summary>
        public static void AgregaEfxFan(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Ventilador;
            lyr.Fader_Value = 0;          
            lyr.Flag_Init = false;
            // Total_Color = 6 counts all six entries below, including the three black ones that
            // alternate with red, blue and white.
            lyr.LayerFan.Total_Color = 6;
            lyr.LayerFan.ColorTable.Add(Color.Red);
            lyr.LayerFan.ColorTable.Add(Color.Black);
            lyr.LayerFan.ColorTable.Add(Color.Blue);
            lyr.LayerFan.ColorTable.Add(Color.Black);
            lyr.LayerFan.ColorTable.Add(Color.White);
            lyr.LayerFan.ColorTable.Add(Color.Black);
            lyr.LayerFan.FaderZoom = 349;
            lyr.LayerFan.FaderSpeed = 50;
            lyr.LayerFan.FaderZoom2 = 408;
            lyr.LayerFan.FaderSpeed2 = 50;
            lyr.LayerFan.FaderPosX = 50;
            lyr.LayerFan.FaderPosY = 50;
            lyr.LayerFan.MixType = Numerador.TypeForm.MinMaxMinS;
            lyr.LayerFan.Direction = false;
            lyr.LayerFan.Flag_Doblar = false;
            lyr.LayerFan.Flag_Fade = true;
            lyr.LayerFan.Sentido2 = 1;
        }
        /// <summary>
        /// Sets the star field with 80 filled rectangles of size 4, zoom 20, speeds 2 and 4, and no
        /// rotation.
        /// </summary>
        public static void AgregaEfxStars(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Estrellas;
            // This assigns FadeValor, a separate field from the FadeValue set by
            // AgregaLayerDatosAj.
            lyr.FadeValor = 5;
            lyr.Flag_Init = false;
            lyr.LayerStarField.Total_Color = 6;
            lyr.LayerStarField.ColorTable.Add(Color.Red);
            lyr.LayerStarField.ColorTable.Add(Color.Lime);
            lyr.LayerStarField.ColorTable.Add(Color.Blue);
            lyr.LayerStarField.ColorTable.Add(Color.Yellow);
            lyr.LayerStarField.ColorTable.Add(Color.Violet);
            lyr.LayerStarField.ColorTable.Add(Color.Pink);
            lyr.LayerStarField.FaderZoom = 20;
            lyr.LayerStarField.FaderSpeed = 2;
            lyr.LayerStarField.FaderSpeed2 = 4;
            lyr.LayerStarField.FaderSize = 4;
            lyr.LayerStarField.FaderRotx = 0;
            lyr.LayerStarField.FaderRoty = 0;
            lyr.LayerStarField.FaderCantidad = 80;
            lyr.LayerStarField.Sel_Figura = Numerador.FiguraType.FillRectangulo;
        }
        /// <summary>
        /// Sets a two-color table, white and a dark blue given by RGB, with zoom 90, speed 20, one
        /// item and fade on.
        /// </summary>
        public static void AgregaEfxGotas(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Gotas;
            lyr.FadeValor = 0;
            lyr.Flag_Init = false;
            lyr.LayerGotas.Total_Color = 2;
            lyr.LayerGotas.ColorTable.Add(Color.White);
            lyr.LayerGotas.ColorTable.Add(Color.FromArgb(0, 0, 100));
            lyr.LayerGotas.FaderZoom = 90;
            lyr.LayerGotas.FaderSpeed = 20;
            lyr.LayerGotas.Flag_Fade = true;
            lyr.LayerGotas.TypeForm = Numerador.TypeForm.Fade;
            lyr.LayerGotas.FaderCantidad = 1;
        }
        /// <summary>
        /// Sets four items with a four-color table, zoom 200, speed 20, pixel size 1 and the Mix
        /// form.
        /// </summary>
        public static void AgregaEfxMeta(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.MetaBolas;            
            lyr.FadeValor = 0;
            lyr.Flag_Init = false;
            // Total_Color = 4 matches the four colors added below.
            lyr.LayerMetaBolas.Total_Color = 4;
            lyr.LayerMetaBolas.ColorTable.Add(Color.Red);
            lyr.LayerMetaBolas.ColorTable.Add(Color.Green);
            lyr.LayerMetaBolas.ColorTable.Add(Color.Blue);
            lyr.LayerMetaBolas.ColorTable.Add(Color.Yellow);
            lyr.LayerMetaBolas.FaderZoom = 200;
            lyr.LayerMetaBolas.FaderSpeed = 20;
            lyr.LayerMetaBolas.Flag_Fade = true;
            lyr.LayerMetaBolas.FaderPixel = 1;
            lyr.LayerMetaBolas.TypeForm = Numerador.TypeForm.Mix;
            lyr.LayerMetaBolas.FaderCantidad = 4;
        }
        /// <summary>
        /// Sets ten filled rectangles of size 4 with a four-color table and advance, amplitude and
        /// angle values of 80, 90 and 60.
        /// </summary>
        public static void AgregaEfxSatelite(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Satelite;
            lyr.FadeValor = 0;
            lyr.Flag_Init = false;
            lyr.LayerSatelite.Total_Color = 4;
            lyr.LayerSatelite.ColorTable.Add(Color.Red);
            lyr.LayerSatelite.ColorTable.Add(Color.Green);
            lyr.LayerSatelite.ColorTable.Add(Color.Blue);
            lyr.LayerSatelite.ColorTable.Add(Color.Yellow);
            lyr.LayerSatelite.FaderSize = 4;         
            lyr.LayerSatelite.FaderAvance = 80;
            lyr.LayerSatelite.FaderAmplitud = 90;
            lyr.LayerSatelite.FaderCantidad = 10;
            lyr.LayerSatelite.FaderGrados = 60;
             lyr.LayerSatelite.Sel_Figura = Numerador.FiguraType.FillRectangulo;    
        }
        /// <summary>
        /// Sets eight circles of size 4 with a four-color table, zoom 10, fading on and the
        /// MinMaxMinS form.
        /// </summary>
        public static void AgregaEfxRotacion(LayerDatosAj lyr)
        {
            lyr.Fader_Speed = 1500;
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Rotacion;
            lyr.FadeValor = 0;
            lyr.Flag_Init = false;
            // Total_Color = 4 matches the four colors added below.
            lyr.LayerRotacion.Total_Color = 4;
            lyr.LayerRotacion.ColorTable.Add(Color.Red);
            lyr.LayerRotacion.ColorTable.Add(Color.Lime);
            lyr.LayerRotacion.ColorTable.Add(Color.Blue);
            lyr.LayerRotacion.ColorTable.Add(Color.Yellow);
            lyr.LayerRotacion.FaderSize = 4;
            lyr.LayerRotacion.FaderAvance = 60;
            lyr.LayerRotacion.FaderAmplitud = 100;
            lyr.LayerRotacion.FaderCantidad = 8;
            lyr.LayerRotacion.FaderGrados = 50;
            lyr.LayerRotacion.FaderZoom = 10;           
            lyr.LayerRotacion.FaderAvance2 = 60;
            lyr.LayerRotacion.FaderSeparacion = 4;
            lyr.LayerRotacion.Sel_Figura = Numerador.FiguraType.Circulo;
            lyr.LayerRotacion.Flag_Fade = true;
            lyr.LayerRotacion.TypeForm = Numerador.TypeForm.MinMaxMinS;  
        }
        /// <summary>
        /// Only FaderVelocidad is reset here; Fader_Speed keeps whatever value the layer already
        /// had. The table ends with white and chocolate rather than violet and pink.
        /// </summary>
        public static void AgregaEfxObjetosZoom(LayerDatosAj lyr)
        {
            lyr.FaderVelocidad = 133333;
            lyr.TypeEffect = Numerador.Effect_Type.Acercamiento;
            lyr.FadeValor = 60;
            lyr.GradosFigura = 2;
            lyr.Flag_Init = false;
            // Total_Color = 6 matches the six colors added below.
            lyr.LayerObjetoZoom.Total_Color = 6;
            lyr.LayerObjetoZoom.ColorTable.Add(Color.Red);
            lyr.LayerObjetoZoom.ColorTable.Add(Color.Lime);
            lyr.LayerObjetoZoom.ColorTable.Add(Color.Blue);
            lyr.LayerObjetoZoom.ColorTable.Add(Color.Yellow);
            lyr.LayerObjetoZoom.ColorTable.Add(Color.White);
            lyr.LayerObjetoZoom.ColorTable.Add(Color.Chocolate);
            lyr.LayerObjetoZoom.FaderCantidad = 5;
            lyr.LayerObjetoZoom.Sel_Figura = Numerador.FiguraType.Rectangulo;
            lyr.LayerObjetoZoom.FaderSpeed = 10;
            lyr.LayerObjetoZoom.FaderSize = 40;            
        }
        /// <summary>
        /// Sets the fill effect at the global matrix size, with its size limits taken from half the
        /// global diagonal.
        /// </summary>
        public static void AgregaEfxRelleno(LayerDatosAj lyr)
        {
            // Half the global diagonal: a 64 x 32 matrix gives sqrt(5120) / 2 ≈ 35.78. This value
            // becomes both size limits below.
            float diagonal = (float)Math.Sqrt(Math.Pow(VariablesGlobal.No_Pixeles_X, 2) + Math.Pow(VariablesGlobal.No_Pixeles_Y, 2)) / 2.0f;

            lyr.FaderVelocidad = 133333;
            // The fill effect is stored under the Relleno type value.
            lyr.TypeEffect = Numerador.Effect_Type.Relleno;
            lyr.FadeValor = 0;
            lyr.GradosFigura = 2;
            // The size is set after the diagonal is computed, but both come from the same global
            // pixel counts, so they agree.
            lyr.Size_X = VariablesGlobal.No_Pixeles_X;
            lyr.Size_Y = VariablesGlobal.No_Pixeles_Y;            
            lyr.Flag_Init = false;
            lyr.LayerRelleno.ContarColor = 0;
            // Total_Color = 6 matches the six colors added below. ContarColor starts at 0.
            lyr.LayerRelleno.Total_Color = 6;
            lyr.LayerRelleno.ColorTable.Add(Color.Red);
            lyr.LayerRelleno.ColorTable.Add(Color.Lime);
            lyr.LayerRelleno.ColorTable.Add(Color.Blue);
            lyr.LayerRelleno.ColorTable.Add(Color.Yellow);
            lyr.LayerRelleno.ColorTable.Add(Color.White);
            lyr.LayerRelleno.ColorTable.Add(Color.Chocolate);
            lyr.LayerRelleno.FaderSpeed = 10;
            // Sizex and Sizey start at 1, well below the LimitSizex and LimitSizey values taken
            // from the half diagonal.
            lyr.LayerRelleno.Sizex = 1;
            lyr.LayerRelleno.Sizey = 1;
            lyr.LayerRelleno.LimitSizex = diagonal;
            lyr.LayerRelleno.LimitSizey = diagonal;
            lyr.LayerRelleno.Faderrotar = 0;
            lyr.LayerRelleno.FaderRotx = 0;
            lyr.LayerRelleno.FaderRoty = 0;
            lyr.LayerRelleno.FaderFactor = 1;
            lyr.LayerRelleno.FaderPasos = 1;
        }
    }
}
