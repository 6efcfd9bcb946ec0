/*
 * Fills a LayerDatos with starting values for one visual effect at a time. AgregaLayerDatos resets
 * the fields every layer shares. Each per-effect method sets TypeEffect, names the layer after
 * that type when it has no name, and usually fills the effect's own sub-object (LayerSeno,
 * LayerRain and so on) with counters, sizes, directions and a color table. Nothing is returned:
 * every method writes straight into the layer passed in, so the sub-objects and their color lists
 * must already exist. Several sizes are scaled from the matrix diagonal, sqrt(width² + height²),
 * read from VariablesGlobal at call time, so the matrix size must be set before these methods run.
 */
using LAYERDATOS;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALDEREX
{
	/// <summary>
	/// The class holds no fields and every method is static, so its only inputs are the layer
	/// argument and the global matrix size.
	/// </summary>
	public static class MetodosAgregarEfectos
	{
		/// <summary>
		/// Resets the shared layer fields to fixed defaults: normal angle, position at the origin,
		/// unit map scale and full-matrix size. Every flag it sets is false, the RGB channels are
		/// 255 with white at 0, and figure rotation is off. It leaves NombreLayer and every effect
		/// sub-object untouched, so effect-specific data comes only from the per-effect methods
		/// below.
		/// </summary>
		public static void AgregaLayerDatos(LayerDatos lyr)
		{
			lyr.AnguloImage = Numerador.AngleType.Normal0;
			// Convert.ToInt32 on the enum yields its underlying integer, so AnguloMap holds the
			// numeric form of the same Normal0 angle that AnguloImage stores as an enum.
			lyr.AnguloMap = Convert.ToInt32(Numerador.AngleType.Normal0);
			lyr.TypeEffect = Numerador.Effect_Type.Color;
			lyr.Posicion_X = 0;
			lyr.Posicion_Y = 0;
			lyr.PosMapX = 0f;
			lyr.PosMapY = 0f;
			lyr.ScaleMapX = 1f;
			lyr.ScaleMapY = 1f;
			// These sizes are read from VariablesGlobal.No_Pixeles_X/Y at the moment of the call,
			// so the pixel counts must already be set when a layer is reset.
			lyr.Fader_SizeScaleMapX = VariablesGlobal.No_Pixeles_X;
			lyr.Fader_SizeScaleMapY = VariablesGlobal.No_Pixeles_Y;
			lyr.FadeValue = 1;
			lyr.Size_X = VariablesGlobal.No_Pixeles_X;
			lyr.Size_Y = VariablesGlobal.No_Pixeles_Y;
			lyr.Fader_Value = 0;
			lyr.Cuenta_Speed_Efect = 25;
			// Fader_Speed 1500 and FaderVelocidad 133333 are the pair most per-effect methods
			// below assign; AgregaEfxColor and AgregaEfxCaptura use 10000 and 60000 instead.
			lyr.Fader_Speed = 1500;
			lyr.Fader_CantidadScaleEfectMap = 20;
			lyr.TypeEffectMap = Numerador.EfectRepeatType.Ninguno;
			lyr.TypeBlend = Numerador.MixEfectType.Arriba;
			lyr.Flag_ContarGiroAnguloMap = false;
			lyr.Flag_GiroAnguloMap = false;
			lyr.Flag_CentrarGiroAnguloMap = false;
			lyr.Flag_Captura = false;
			lyr.Flag_Init = false;
			lyr.Flag_AudioActive = false;
			lyr.Flag_timeSpeed = false;
			lyr.Flag_Auto_Manual = false;
			lyr.Color_RGB_Pick = Color.Transparent;
			lyr.FaderBrillo = 255;
			lyr.FaderVelocidad = 133333L;
			lyr.AnguloGirarDisplay = 0f;
			lyr.Flag_GiroDisplay = false;
			lyr.ContarGiroDisplay = 0f;
			lyr.blue = 255;
			lyr.red = 255;
			lyr.green = 255;
			lyr.white = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			// SentidoFigura 1, with GradosFigura 0, Fader_GiroFigura 0 and Flag_GiroFigura false,
			// forms the figure-rotation reset that most per-effect methods repeat.
			lyr.SentidoFigura = 1;
		}

		/// <summary>
		/// Prepares a plain Color layer with the slower speed pair (10000 / 60000), figure rotation
		/// cleared and Color_RGB_Pick set to transparent. It has no sub-object to fill, and unlike
		/// most setters here it leaves Flag_Init as it was.
		/// </summary>
		public static void AgregaEfxColor(LayerDatos lyr)
		{
			lyr.Fader_Speed = 10000;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.FaderVelocidad = 60000L;
			lyr.TypeEffect = Numerador.Effect_Type.Color;
			// Only a null or empty name is replaced, so a name already given, even one made of
			// spaces, survives re-applying the effect. The fallback is the enum member name, here
			// "Color", and each per-effect method below uses the same test.
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Color.ToString();
			}
			lyr.Color_RGB_Pick = Color.Transparent;
		}

		/// <summary>
		/// Sets up the sine effect by resetting the shared speed and figure-rotation fields, then
		/// fills LayerSeno. The figure is a 15×15 filled rectangle moving left with frequency 10
		/// and pitch 12, and it has a six-color table whose counter starts at 0.
		/// </summary>
		public static void AgregaEfxSen(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Fader_Value = 0;
			lyr.TypeEffect = Numerador.Effect_Type.Senoide;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Senoide.ToString();
			}
			// Total_Color_Seno is 6 to match the six Add calls below. Add appends, so the count
			// and the list agree only when ColorTableSeno was empty on entry: two calls on one
			// layer leave twelve entries with the count still 6. The same holds for every color
			// table filled with Add in this file.
			lyr.LayerSeno.Total_Color_Seno = 6;
			lyr.LayerSeno.Contar_Color_Seno = 0;
			lyr.LayerSeno.Direction_Seno = Numerador.BotonDireccion.Izquierda;
			lyr.LayerSeno.FrecuenciaSeno = 10;
			lyr.LayerSeno.Pitch = 12;
			lyr.LayerSeno.Sel_Figura_Seno = Numerador.FiguraType.FillRectangulo;
			lyr.LayerSeno.PromedioPitch = 3;
			lyr.LayerSeno.PromedioHeight_Seno = 4;
			lyr.LayerSeno.PromedioWith_Seno = 4;
			lyr.LayerSeno.X_Seno = 0.0;
			lyr.LayerSeno.Y_Seno = 0.0;
			lyr.LayerSeno.With_Seno = 15;
			lyr.LayerSeno.Height_Seno = 15;
			lyr.LayerSeno.OffSet = 0;
			// Red, lime, blue, yellow, violet, pink is the six-color default that most setters
			// below also use.
			lyr.LayerSeno.ColorTableSeno.Add(Color.Red);
			lyr.LayerSeno.ColorTableSeno.Add(Color.Lime);
			lyr.LayerSeno.ColorTableSeno.Add(Color.Blue);
			lyr.LayerSeno.ColorTableSeno.Add(Color.Yellow);
			lyr.LayerSeno.ColorTableSeno.Add(Color.Violet);
			lyr.LayerSeno.ColorTableSeno.Add(Color.Pink);
		}

		/// <summary>
		/// Sets up a ColorChange layer with the same shared resets as the sine setter. LayerChgd
		/// gets its counter at 0 and the usual six-color table, with Total_Change matching it.
		/// </summary>
		public static void AgregaEfxChgd(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Flag_Init = false;
			lyr.TypeEffect = Numerador.Effect_Type.ColorChange;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.ColorChange.ToString();
			}
			lyr.LayerChgd.Contar_Color_Change = 0;
			lyr.LayerChgd.Total_Change = 6;
			lyr.LayerChgd.ColorTableChange.Add(Color.Red);
			lyr.LayerChgd.ColorTableChange.Add(Color.Lime);
			lyr.LayerChgd.ColorTableChange.Add(Color.Blue);
			lyr.LayerChgd.ColorTableChange.Add(Color.Yellow);
			lyr.LayerChgd.ColorTableChange.Add(Color.Violet);
			lyr.LayerChgd.ColorTableChange.Add(Color.Pink);
		}

		/// <summary>
		/// Sets up an equalizer layer. LayerEq holds a single color rather than a list, so nothing
		/// is appended and calling this again leaves LayerEq the same. The figure is a 10-wide,
		/// 50-high rectangle at the origin with direction Abajo.
		/// </summary>
		public static void AgregaEfxEcualo(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.EQ;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.EQ.ToString();
			}
			lyr.LayerEq.X_Eq = 0;
			lyr.LayerEq.With_Eq = 10;
			lyr.LayerEq.Height_Eq = 50;
			lyr.LayerEq.Direction_Eq = Numerador.BotonDireccion.Abajo;
			lyr.LayerEq.Y_Eq = 0;
			lyr.LayerEq.Sel_Figura_Eq = Numerador.FiguraType.Rectangulo;
			lyr.LayerEq.ColorTableEq = Color.Red;
		}

		/// <summary>
		/// Sets up a GIF layer. All GIF counters and totals start at 0 except ContadorUpDwn, which
		/// starts at 1, and the image tint is white.
		/// </summary>
		public static void AgregarEfxGif(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.CargarGif;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.CargarGif.ToString();
			}
			lyr.LayerGif.AnguloGif = Numerador.AngleType.Normal0;
			lyr.LayerGif.Total_Capas_Gif = 0;
			lyr.LayerGif.Contador_Capas_Gif = 0;
			lyr.LayerGif.TotalGif = 0;
			lyr.LayerGif.ContadorUpDwn = 1;
			lyr.LayerGif.ColorImagenGif = Color.White;
		}

		/// <summary>
		/// Sets up an image layer, touching only the init and figure-rotation fields, the type, the
		/// name and a white tint. Fader_Speed and FaderVelocidad keep whatever values the layer
		/// already had.
		/// </summary>
		public static void AgregaEfxImagen(LayerDatos lyr)
		{
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.CargarImagen;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.CargarImagen.ToString();
			}
			lyr.LayerImage.ColorImagen = Color.White;
		}

		/// <summary>
		/// Sets up a ColorsFade layer through LayerPWM: a six-color table with Transition_Color 4
		/// and the color counter at 0.
		/// </summary>
		public static void AgregaEfxPWM(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.ColorsFade;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.ColorsFade.ToString();
			}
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
		/// Sets up a rain layer. Besides the six-color table, it sizes the position arrays from
		/// counts set just before them and derives a pixel size from the matrix diagonal.
		/// </summary>
		public static void AgregaEfxRain(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Fader_Value = 0;
			lyr.TypeEffect = Numerador.Effect_Type.Rain;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Rain.ToString();
			}
			lyr.LayerRain.Sel_Figura = Numerador.FiguraType.Rectangulo;
			lyr.LayerRain.TotalColor_Rain = 6;
			lyr.LayerRain.ContarColorLluvia = 0;
			lyr.LayerRain.Direction = Numerador.BotonDireccion.Arriba;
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
			// The arrays get one slot more than the counts set above: FaderCountX_Rain 10 gives
			// XRain length 11, and FaderCountY_Rain 1 gives YRain length 2. The counts must be
			// assigned before these lines.
			lyr.LayerRain.XRain = new float[lyr.LayerRain.FaderCountX_Rain + 1];
			lyr.LayerRain.YRain = new float[lyr.LayerRain.FaderCountY_Rain + 1];
			// FaderSize is read as a percent of half the diagonal. For a 64×32 matrix the diagonal
			// is sqrt(4096 + 1024) ≈ 71.55, so 5 / 100 × 71.55 / 2 ≈ 1.79, which the int cast
			// truncates to 1. Any diagonal under 40 gives 0.
			lyr.LayerRain.PromedioFaderSizeColor_Rain = (int)((float)lyr.LayerRain.FaderSize / 100f * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)) / 2f);
		}

		/// <summary>
		/// Sets up a scroll layer. LayerScroll gets six entries that alternate red, blue and lime
		/// with black, the Mix form, direction Derecha and fading on.
		/// </summary>
		public static void AgregEfxScroll(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.Scroll;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Scroll.ToString();
			}
			lyr.Flag_Init = false;
			lyr.LayerScroll.Total_Color = 6;
			lyr.LayerScroll.Faderrotar = 0;
			lyr.LayerScroll.FaderRotx = 0;
			lyr.LayerScroll.FaderRoty = 0;
			lyr.LayerScroll.FaderSpeed = 10;
			lyr.LayerScroll.FaderZoom = 40;
			lyr.LayerScroll.FaderForma = 120;
			lyr.LayerScroll.FaderPixel = 1;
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
		/// Sets up a Pongs layer through LayerPings: ten 15×15 shapes, a color counter at 0 and a
		/// six-color table.
		/// </summary>
		public static void AgregaEfxPing(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Fader_Value = 0;
			lyr.TypeEffect = Numerador.Effect_Type.Pongs;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Pongs.ToString();
			}
			// Cantidad_Shapes is 10, and each of the four position arrays below has a fixed length
			// of 10 that is not derived from the count. The two agree only while the count stays
			// at 10.
			lyr.LayerPings.Cantidad_Shapes = 10;
			lyr.LayerPings.Total_Color_Ping = 6;
			lyr.LayerPings.SizeX_Ping = 15;
			lyr.LayerPings.SizeY_Ping = 15;
			lyr.LayerPings.Contar_Color_Ping = 0;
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
		/// Sets up an Objetos layer. LayerShapes gets ten rectangles, the six-color table and its
		/// color counter at 0.
		/// </summary>
		public static void AgregaEfxShapes(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.Objetos;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Objetos.ToString();
			}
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
		/// Sets up a snake layer. LayerSnake starts at the origin heading Arriba with a 4×4 size
		/// and offsets, both flags cleared, zero steps and the color pointer at 0, plus the
		/// six-color table.
		/// </summary>
		public static void AgregaEfxSnake(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.SnakeColor;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.SnakeColor.ToString();
			}
			lyr.LayerSnake.Total_Snake = 6;
			lyr.LayerSnake.Direction_Snake = Numerador.BotonDireccion.Arriba;
			lyr.LayerSnake.Sel_Figura_Snake = Numerador.FiguraType.Rectangulo;
			lyr.LayerSnake.Flag_Direccion = false;
			lyr.LayerSnake.Flag_Snake = false;
			lyr.LayerSnake.Apuntar_Color_Snake = 0;
			lyr.LayerSnake.FaderSizeX_Snake = 4;
			lyr.LayerSnake.FaderSizeY_Snake = 4;
			lyr.LayerSnake.OffSetX_Snake = 4;
			lyr.LayerSnake.OffSetY_Snake = 4;
			lyr.LayerSnake.X_Snake = 0f;
			lyr.LayerSnake.Y_Snake = 0f;
			lyr.LayerSnake.Pasos = 0;
			lyr.LayerSnake.ColorTableSnake.Add(Color.Red);
			lyr.LayerSnake.ColorTableSnake.Add(Color.Lime);
			lyr.LayerSnake.ColorTableSnake.Add(Color.Blue);
			lyr.LayerSnake.ColorTableSnake.Add(Color.Yellow);
			lyr.LayerSnake.ColorTableSnake.Add(Color.Violet);
			lyr.LayerSnake.ColorTableSnake.Add(Color.Pink);
		}

		/// <summary>
		/// Sets up a running-text layer. LayerText gets Arial Regular at size 8 in white, moving
		/// left with Step_Text 8 from offset and position 0, a fixed sample string and both PWM
		/// factors at 0.
		/// </summary>
		public static void AgregaEfxText(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.RunningText;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.RunningText.ToString();
			}
			lyr.LayerText.Step_Text = 8;
			lyr.LayerText.Direction_Text = Numerador.BotonDireccion.Izquierda;
			lyr.LayerText.OffSet_X = 0;
			lyr.LayerText.OffSet_Y = 0;
			lyr.LayerText.PosX_Texto = 0;
			lyr.LayerText.PosY_Texto = 0;
			lyr.LayerText.Flag_Size_Fuente = false;
			lyr.LayerText.Font_Style = "Regular";
			lyr.LayerText.Size_Text = 8f;
			lyr.LayerText.Fuente = "Arial";
			lyr.LayerText.Texto = "Valtevia";
			lyr.LayerText.AnguloText = Numerador.AngleType.Normal0;
			lyr.LayerText.ColorText = Color.White;
			lyr.LayerText.FactorPWM = 0;
			lyr.LayerText.FaderFactorPWM = 0;
		}

		/// <summary>
		/// Sets up a lines layer: three lines of two points each, held in four 2-D arrays, with a
		/// thickness scaled from the matrix diagonal.
		/// </summary>
		public static void AgregaEfxLines(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.Lineas;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Lineas.ToString();
			}
			lyr.LayerLines.FaderCantidad_Lines = 3;
			lyr.LayerLines.FaderCantidad_Puntos = 2;
			lyr.LayerLines.Total_Color_Lines = 6;
			lyr.LayerLines.ColorTableLines.Add(Color.Red);
			lyr.LayerLines.ColorTableLines.Add(Color.Lime);
			lyr.LayerLines.ColorTableLines.Add(Color.Blue);
			lyr.LayerLines.ColorTableLines.Add(Color.Yellow);
			lyr.LayerLines.ColorTableLines.Add(Color.Violet);
			lyr.LayerLines.ColorTableLines.Add(Color.Pink);
			// Each array is [FaderCantidad_Lines, FaderCantidad_Puntos] = [3, 2]. Both counts are
			// assigned just above, so moving these lines earlier would size the arrays from
			// whatever counts the layer held before.
			lyr.LayerLines.X_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
			lyr.LayerLines.Y_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
			lyr.LayerLines.XOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
			lyr.LayerLines.YOffset_lines = new int[lyr.LayerLines.FaderCantidad_Lines, lyr.LayerLines.FaderCantidad_Puntos];
			lyr.LayerLines.FaderGrosor_Lines = 5;
			// The thickness is 5 % of the full diagonal, truncated by the int cast. A 64×32 matrix
			// gives 0.05 × 71.55 ≈ 3.58, so 3, while 16×8 gives 0.05 × 17.89 ≈ 0.89, so 0.
			lyr.LayerLines.PromedioGrosor_Lines = (int)((float)lyr.LayerLines.FaderGrosor_Lines / 100f * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)));
			// A zero result, which any diagonal below 20 produces, is raised to 1.
			if (lyr.LayerLines.PromedioGrosor_Lines == 0f)
			{
				lyr.LayerLines.PromedioGrosor_Lines = 1f;
			}
		}

		/// <summary>
		/// Sets up a worms layer: ten 2×2 worms, the six-color table and Pasos at 0. DX_Gusanos and
		/// DY_Gusanos have a fixed length of 10, which matches FaderCantidadGusanos only while that
		/// count stays 10.
		/// </summary>
		public static void AgregaEfxGusanos(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.Gusanos;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Gusanos.ToString();
			}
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
			lyr.LayerGusanos.DX_Gusanos = new int[10];
			lyr.LayerGusanos.DY_Gusanos = new int[10];
			lyr.LayerGusanos.Pasos = 0;
		}

		/// <summary>
		/// Sets up an explosion layer. It sets the particle counts and steps, a size scaled from
		/// the diagonal and per-explosion arrays sized from the counts assigned earlier in this
		/// same method.
		/// </summary>
		public static void AgregaEfxExplo(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.TypeEffect = Numerador.Effect_Type.Explosion;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Explosion.ToString();
			}
			lyr.LayerExplo.Sel_Figura_Explo = Numerador.FiguraType.Rectangulo;
			lyr.LayerExplo.Fader_Particle_Step = 1;
			lyr.LayerExplo.Particle_Step = 2;
			lyr.LayerExplo.Gravity = 0f;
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
			lyr.LayerExplo.FaderExploTamaño = 20f;
			// Size_Explo is 5 % of the diagonal, truncated: a 64×32 matrix gives 0.05 × 71.55 ≈
			// 3.58, so 3.
			lyr.LayerExplo.Size_Explo = (int)((float)lyr.LayerExplo.Fader_Size_Explo / 100f * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0)));
			lyr.LayerExplo.Sel_Figura_Explo = Numerador.FiguraType.Circulo;
			lyr.LayerExplo.TotalFaderExploLifeTime = 15;
			lyr.LayerExplo.Pasos = 0;
			lyr.LayerExplo.FaderCantidadExplosiones = 3;
			// pos_x and pos_y get one slot per explosion (3), and the particle arrays are
			// [Fader_Particles, FaderCantidadExplosiones] = [20, 3]. These lines must follow the
			// assignments of both counts.
			lyr.LayerExplo.pos_x = new int[lyr.LayerExplo.FaderCantidadExplosiones];
			lyr.LayerExplo.pos_y = new int[lyr.LayerExplo.FaderCantidadExplosiones];
			lyr.LayerExplo.particle_speed = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
			lyr.LayerExplo.particle_angle = new int[lyr.LayerExplo.Fader_Particles, lyr.LayerExplo.FaderCantidadExplosiones];
		}

		/// <summary>
		/// Sets up a video layer, with the path set to an empty string and a normal angle. Unlike
		/// most setters here, it leaves the figure-rotation fields and Fader_Value as they were.
		/// </summary>
		public static void AgregaEfxVideo(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.LayerVideo.RutaVideo = "";
			lyr.TypeEffect = Numerador.Effect_Type.Video;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Video.ToString();
			}
			lyr.Flag_Init = false;
			lyr.LayerVideo.AngType = Numerador.AngleType.Normal0;
		}

		/// <summary>
		/// Sets up a hurricane layer centered on the matrix, with one element in Cantidad, six
		/// colors, and a thickness and radius derived from the diagonal.
		/// </summary>
		public static void AgregaEfxHuracan(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Huracan;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Huracan.ToString();
			}
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			// Cantidad starts with a single 0 entry, matching TotalElem 1 set below.
			lyr.LayerHuracan.Cantidad = new List<float>(1)
			{
				0f
			};
			lyr.LayerHuracan.Pasos = 0;
			lyr.LayerHuracan.TotalElem = 1;
			lyr.LayerHuracan.FaderGrosor = 40;
			lyr.LayerHuracan.DireccionHuracan = -1;
			lyr.LayerHuracan.SlidX = 50;
			lyr.LayerHuracan.SlidY = 50;
			lyr.LayerHuracan.SlidRadio = 1;
			lyr.LayerHuracan.Counter_Color = 0;
			lyr.LayerHuracan.TypeVision = Numerador.TypeTresd.Normal;
			lyr.LayerHuracan.Total_Color_Huracan = 6;
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Red);
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Lime);
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Blue);
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Yellow);
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Violet);
			lyr.LayerHuracan.ColorTableHuracan.Add(Color.Pink);
			// The center uses float division, so an odd width such as 63 gives 31.5.
			lyr.LayerHuracan.PosX = VariablesGlobal.GetMatrixWidth() / 2f;
			lyr.LayerHuracan.PosY = VariablesGlobal.GetMatrixHeight() / 2f;
			lyr.LayerHuracan.Distor = 0f;
			// Grosor is FaderGrosor / 70 of the diagonal: 40 / 70 × 71.55 ≈ 40.9 for a 64×32
			// matrix.
			lyr.LayerHuracan.Grosor = (float)((float)lyr.LayerHuracan.FaderGrosor / 70.0) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
			// Radio is SlidRadio / 10000 of the diagonal, so the default slider value 1 gives
			// about 0.0072 on a 64×32 matrix.
			lyr.LayerHuracan.Radio = (float)((float)lyr.LayerHuracan.SlidRadio / 10000.0) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
		}

		/// <summary>
		/// Sets up a radar layer. Like the hurricane setter it has one 0 entry in Cantidad with
		/// TotalElem 1, a centered position and six colors, but it uses a fixed thickness of 2 and
		/// Pasos starts at 1.
		/// </summary>
		public static void AgregaEfxRadar(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Radar;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Radar.ToString();
			}
			lyr.Flag_Init = false;
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.LayerRadar.Cantidad = new List<float>(1)
			{
				0f
			};
			lyr.LayerRadar.Pasos = 1;
			lyr.LayerRadar.TotalElem = 1;
			// The halving happens before the float cast. If GetMatrixWidth returns an integer
			// type, an odd width such as 63 gives 31 here rather than the 31.5 of the hurricane
			// setter.
			lyr.LayerRadar.PosX = (float)(VariablesGlobal.GetMatrixWidth() / 2);
			lyr.LayerRadar.PosY = (float)(VariablesGlobal.GetMatrixHeight() / 2);
			lyr.LayerRadar.Grosor = 2f;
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
		/// Sets up an in-out objects layer: rectangles with every step value at 1, six colors and a
		/// line thickness derived from the diagonal with a floor of 1.
		/// </summary>
		public static void AgregaEfxObjetosInOut(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.ObjetosInOut;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.ObjetosInOut.ToString();
			}
			lyr.Fader_Value = 0;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.LayerObjetosInOut.Sel_Figura_InOut = Numerador.FiguraType.Rectangulo;
			lyr.LayerObjetosInOut.Total_ColorInOut = 6;
			lyr.LayerObjetosInOut.Fader_Step = 1;
			lyr.LayerObjetosInOut.StepObjetos = 1;
			lyr.LayerObjetosInOut.Step_Promedio = 1;
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Red);
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Lime);
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Blue);
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Yellow);
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Violet);
			lyr.LayerObjetosInOut.ColorTableObjetosInOut.Add(Color.Pink);
			lyr.LayerObjetosInOut.Grueso = 1;
			// PromedioGrueso is Grueso / 300 of the diagonal. A 64×32 matrix gives 71.55 / 300 ≈
			// 0.24, which the check below raises to 1; only a diagonal above 300 keeps a value
			// over 1.
			lyr.LayerObjetosInOut.PromedioGrueso = (float)((float)lyr.LayerObjetosInOut.Grueso / 300.0) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
			if (lyr.LayerObjetosInOut.PromedioGrueso < 1f)
			{
				lyr.LayerObjetosInOut.PromedioGrueso = 1f;
			}
			lyr.Flag_Init = false;
		}

		/// <summary>
		/// Sets up a petals layer: two petals with sliders at 50/50, six colors, and distortion,
		/// thickness and walk values derived from their faders.
		/// </summary>
		public static void AgregaEfxPetalos(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Petalos;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Petalos.ToString();
			}
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Fader_Value = 0;
			lyr.LayerPetalos.Tamaño = 0;
			lyr.LayerPetalos.CantidadPetalos = 2;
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
			// Distor is FaderDistor / 10, so the default 10 gives 1.
			lyr.LayerPetalos.Distor = (float)lyr.LayerPetalos.FaderDistor / 10f;
			lyr.LayerPetalos.FaderGrosor = 1;
			// Grosor is FaderGrosor / 200 of the diagonal, about 0.36 for 64×32. There is no floor
			// here, unlike the lines and in-out setters.
			lyr.LayerPetalos.Grosor = (float)((float)lyr.LayerPetalos.FaderGrosor / 200.0) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2.0) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2.0));
			lyr.LayerPetalos.FaderWalk = 0;
			// PromedioWalk is FaderWalk / 50, which is 0 with the fader at 0.
			lyr.LayerPetalos.PromedioWalk = (float)lyr.LayerPetalos.FaderWalk / 50f;
			lyr.LayerPetalos.Walk = 0f;
			lyr.LayerPetalos.TypeVision = Numerador.TypeTresd.Normal;
			lyr.LayerPetalos.FaderGiro = 0;
			lyr.LayerPetalos.RecargaGradosGiro = 0f;
		}

		/// <summary>
		/// Sets up a mosaic layer: a 4×4 grid, direction 1, and two colors, blue and white, with a
		/// color count of 2. Fader_Value is not reset here.
		/// </summary>
		public static void AgregaEfxMosaico(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Mosaico;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Mosaico.ToString();
			}
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.LayerMosaico.CantidadY = 4f;
			lyr.LayerMosaico.CantidadX = 4f;
			lyr.LayerMosaico.Direccion = 1;
			lyr.LayerMosaico.MoveAngulo = 0;
			lyr.LayerMosaico.Fadergrosor = 1;
			lyr.LayerMosaico.FaderRotar = 0;
			lyr.LayerMosaico.TotalColor_Mosaico = 2;
			lyr.LayerMosaico.ColorTableMosaico.Add(Color.Blue);
			lyr.LayerMosaico.ColorTableMosaico.Add(Color.White);
		}

		/// <summary>
		/// Sets up a fire layer. LayerFuego gets circle figures moving Abajo, cooling 80 and spark
		/// settings, plus a five-entry table: black, an RGB (255, 127, 64) color, yellow, a dark
		/// gray (20, 20, 20) and black again. Total_Color 5 matches that table, and the
		/// figure-rotation fields are left as they were.
		/// </summary>
		public static void AgregaEfxFuego(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Fuego;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Fuego.ToString();
			}
			lyr.Fader_Value = 0;
			lyr.LayerFuego.Sel_Figura = Numerador.FiguraType.Circulo;
			lyr.LayerFuego.Pasos = 1f;
			lyr.LayerFuego.FaderPasos = 1;
			lyr.LayerFuego.FaderSizeX = 3;
			lyr.LayerFuego.FaderSparking = 2;
			lyr.LayerFuego.Cooling = 80;
			lyr.LayerFuego.Sparking = 1;
			lyr.LayerFuego.Direction = Numerador.BotonDireccion.Abajo;
			lyr.LayerFuego.FaderSepX = 3;
			lyr.LayerFuego.SepX = 1;
			lyr.LayerFuego.FaderResolucion = 100;
			lyr.LayerFuego.FaderRelleno = 3;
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
		/// Sets up a screen-capture layer with the slower 10000 / 60000 speed pair, as in the Color
		/// setter. It defines a 100×100 capture area at the origin with FlagCaptura on, and leaves
		/// the figure-rotation fields as they were.
		/// </summary>
		public static void AgregaEfxCaptura(LayerDatos lyr)
		{
			lyr.Fader_Speed = 10000;
			lyr.FaderVelocidad = 60000L;
			lyr.TypeEffect = Numerador.Effect_Type.CapturarPantalla;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.CapturarPantalla.ToString();
			}
			lyr.Flag_Init = false;
			lyr.LayerCaptura.AngType = Numerador.AngleType.Normal0;
			lyr.LayerCaptura.PosX = 0;
			lyr.LayerCaptura.PosY = 0;
			lyr.LayerCaptura.Width = 100;
			lyr.LayerCaptura.Height = 100;
			lyr.LayerCaptura.FlagCaptura = true;
			lyr.Flag_Init = false;
		}

		/// <summary>
		/// Sets up an orbit layer: three elements around the matrix center as 15×15 filled
		/// rectangles, swing angle 120, direction -1, outward in-out type and six colors.
		/// </summary>
		public static void AgregaEfxOrbita(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Orbitando;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Orbitando.ToString();
			}
			lyr.Flag_Init = false;
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.Fader_Value = 0;
			lyr.LayerOrbita.Sel_Figura = Numerador.FiguraType.FillRectangulo;
			lyr.LayerOrbita.Cantidad = new List<float>(1)
			{
				0f
			};
			lyr.LayerOrbita.Pasos = 1;
			lyr.LayerOrbita.TotalElem = 3;
			// The same halving before the cast as in the radar setter applies to this center.
			lyr.LayerOrbita.PosX = (float)(VariablesGlobal.GetMatrixWidth() / 2);
			lyr.LayerOrbita.PosY = (float)(VariablesGlobal.GetMatrixHeight() / 2);
			lyr.LayerOrbita.FactorAvance = 1f;
			lyr.LayerOrbita.Direccion = -1;
			lyr.LayerOrbita.SlidX = 50;
			lyr.LayerOrbita.SlidY = 50;
			lyr.LayerOrbita.FaderSizeX = 15;
			lyr.LayerOrbita.FaderSizeY = 15;
			lyr.LayerOrbita.FaderGradosVaiven = 120;
			lyr.LayerOrbita.Counter_Color = 0;
			lyr.LayerOrbita.TipoInOut = Numerador.TypeInout.fuera;
			lyr.LayerOrbita.Total_Color = 6;
			lyr.LayerOrbita.ColorTable.Add(Color.Red);
			lyr.LayerOrbita.ColorTable.Add(Color.Lime);
			lyr.LayerOrbita.ColorTable.Add(Color.Blue);
			lyr.LayerOrbita.ColorTable.Add(Color.Yellow);
			lyr.LayerOrbita.ColorTable.Add(Color.Violet);
			lyr.LayerOrbita.ColorTable.Add(Color.Pink);
		}

		/// <summary>
		/// Sets up a spatial layer: ten filled rectangles of fader size 10 moving Derecha at speed
		/// 30, with six colors.
		/// </summary>
		public static void AgregaEfxEspacial(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Espacial;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Espacial.ToString();
			}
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
			lyr.Flag_GiroFigura = false;
			lyr.Fader_GiroFigura = 0;
			lyr.GradosFigura = 0f;
			lyr.SentidoFigura = 1;
			lyr.LayerEspacial.FaderSpeed = 30;
			lyr.Fader_Value = 0;
		}

		/// <summary>
		/// Sets up a plasma layer: circle figures, zoom 10, two speeds of 5, a 256-entry Palette
		/// and four base colors, with Total_Color 4 and TOTALCOLOR 20.
		/// </summary>
		public static void AgregaEfxPlasma(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Plasma;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Plasma.ToString();
			}
			lyr.Fader_Value = 0;
			lyr.LayerPlasma.Sel_Figura = Numerador.FiguraType.Circulo;
			lyr.LayerPlasma.Avance = 0f;
			lyr.LayerPlasma.ContarColor = 0;
			lyr.LayerPlasma.FaderColor = 255;
			lyr.LayerPlasma.FaderSelect = 0;
			lyr.LayerPlasma.FaderZoom = 10;
			lyr.LayerPlasma.FaderSpeed = 5;
			lyr.LayerPlasma.FaderSpeed2 = 5;
			// A new array replaces any previous Palette, so all 256 entries start at 0 each time
			// this runs.
			lyr.LayerPlasma.Palette = new int[256];
			lyr.LayerPlasma.ColorTable.Add(Color.Red);
			lyr.LayerPlasma.ColorTable.Add(Color.Lime);
			lyr.LayerPlasma.ColorTable.Add(Color.Blue);
			lyr.LayerPlasma.ColorTable.Add(Color.Yellow);
			lyr.LayerPlasma.TOTALCOLOR = 20;
			lyr.LayerPlasma.Total_Color = 4;
			lyr.Flag_Init = false;
		}

		/// <summary>
		/// Sets up a fan layer. It has two zoom/speed pairs (349/50 and 408/50), a center at slider
		/// 50/50, six colors that alternate red, blue and white with black, the MinMaxMinS mix and
		/// fading on.
		/// </summary>
		public static void AgregaEfxFan(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Ventilador;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Ventilador.ToString();
			}
			lyr.Fader_Value = 0;
			lyr.Flag_Init = false;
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
		/// Sets up a star-field layer. It sets FadeValor 5 on the shared layer and fills
		/// LayerStarField with 80 filled rectangles, zoom 20, speeds 2 and 4, and six colors.
		/// </summary>
		public static void AgregaEfxStars(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Estrellas;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Estrellas.ToString();
			}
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
		/// Sets up a drops layer: two colors, white and a dark blue (0, 0, 100), the Fade form,
		/// zoom 90, speed 20 and one drop, with FadeValor 0.
		/// </summary>
		public static void AgregaEfxGotas(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Gotas;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Gotas.ToString();
			}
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
		/// Sets up a metaballs layer with four balls and four colors. Color.Green here is the
		/// library's darker named green, not the Lime used in most other tables.
		/// </summary>
		public static void AgregaEfxMeta(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.MetaBolas;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.MetaBolas.ToString();
			}
			lyr.FadeValor = 0;
			lyr.Flag_Init = false;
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
		/// Sets up a satellite layer: ten filled rectangles of size 4, advance 80, amplitude 90, 60
		/// degrees and four colors.
		/// </summary>
		public static void AgregaEfxSatelite(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Satelite;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Satelite.ToString();
			}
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
		/// Sets up a rotation layer: eight circles, two advance faders at 60, zoom 10, separation
		/// 4, the MinMaxMinS form with fading on, and four colors.
		/// </summary>
		public static void AgregaEfxRotacion(LayerDatos lyr)
		{
			lyr.Fader_Speed = 1500;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Rotacion;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Rotacion.ToString();
			}
			lyr.FadeValor = 0;
			lyr.Flag_Init = false;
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
		/// Sets up a zoom-in objects layer. It sets FadeValor 60 and GradosFigura 2 on the shared
		/// layer but leaves Fader_Speed unchanged. LayerObjetoZoom gets five rectangles, speed 10,
		/// size 40 and six colors ending in white and chocolate.
		/// </summary>
		public static void AgregaEfxObjetosZoom(LayerDatos lyr)
		{
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Acercamiento;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Acercamiento.ToString();
			}
			lyr.FadeValor = 60;
			lyr.GradosFigura = 2f;
			lyr.Flag_Init = false;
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
		/// Sets up a fill layer: six colors, a size starting at 1×1, and a limit of half the
		/// diagonal on both axes.
		/// </summary>
		public static void AgregaEfxRelleno(LayerDatos lyr)
		{
			// This diagonal uses VariablesGlobal.No_Pixeles_X/Y rather than GetMatrixWidth/Height.
			// For 64×32 pixels it gives 71.55 / 2 ≈ 35.8, and it is computed before any field of
			// the layer is touched.
			float num = (float)Math.Sqrt(Math.Pow(VariablesGlobal.No_Pixeles_X, 2.0) + Math.Pow(VariablesGlobal.No_Pixeles_Y, 2.0)) / 2f;
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Relleno;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Relleno.ToString();
			}
			lyr.FadeValor = 0;
			lyr.GradosFigura = 2f;
			lyr.Flag_Init = false;
			lyr.LayerRelleno.ContarColor = 0;
			lyr.LayerRelleno.Total_Color = 6;
			lyr.LayerRelleno.ColorTable.Add(Color.Red);
			lyr.LayerRelleno.ColorTable.Add(Color.Lime);
			lyr.LayerRelleno.ColorTable.Add(Color.Blue);
			lyr.LayerRelleno.ColorTable.Add(Color.Yellow);
			lyr.LayerRelleno.ColorTable.Add(Color.White);
			lyr.LayerRelleno.ColorTable.Add(Color.Chocolate);
			lyr.LayerRelleno.FaderSpeed = 10;
			lyr.LayerRelleno.Sizex = 1f;
			lyr.LayerRelleno.Sizey = 1f;
			lyr.LayerRelleno.LimitSizex = num;
			lyr.LayerRelleno.LimitSizey = num;
			lyr.LayerRelleno.Faderrotar = 0;
			lyr.LayerRelleno.FaderRotx = 0;
			lyr.LayerRelleno.FaderRoty = 0;
			lyr.LayerRelleno.FaderFactor = 1;
			lyr.LayerRelleno.FaderPasos = 1;
		}

		/// <summary>
		/// Sets up a chess layer with red and blue colors and 4×4 squares, then gives each of the
		/// two nested layers, LyrAj1 and LyrAj2, its own effect setup.
		/// </summary>
		public static void AgregaEfxAjedrez(LayerDatos lyr)
		{
			lyr.FaderVelocidad = 133333L;
			lyr.TypeEffect = Numerador.Effect_Type.Ajedrez;
			if (lyr.NombreLayer == "" || lyr.NombreLayer == null)
			{
				lyr.NombreLayer = Numerador.Effect_Type.Ajedrez.ToString();
			}
			lyr.Flag_Init = false;
			lyr.LayerAjedrez.Color1 = Color.Red;
			lyr.LayerAjedrez.Color2 = Color.Blue;
			lyr.LayerAjedrez.FaderSizeX = 4;
			lyr.LayerAjedrez.FaderSizeY = 4;
			lyr.LayerAjedrez.Flag = false;
			// Each nested layer's TypeEffect is set before it is handed on, and the outer layer's
			// Flag_Init1Aj and Flag_Init2Aj are cleared. LyrAj1 and LyrAj2 must already exist.
			lyr.LayerAjedrez.LyrAj1.TypeEffect = Numerador.Effect_Type.Senoide;
			lyr.LayerAjedrez.LyrAj2.TypeEffect = Numerador.Effect_Type.Scroll;
			lyr.Flag_Init1Aj = false;
			lyr.Flag_Init2Aj = false;
			// These calls go to AgregarEfx, a class other than this one, and receive only the
			// nested layers; the outer layer itself is not passed.
			AgregarEfx.AgregaEfxSen(lyr.LayerAjedrez.LyrAj1);
			AgregarEfx.AgregEfxScroll(lyr.LayerAjedrez.LyrAj2);
		}
	}
}
