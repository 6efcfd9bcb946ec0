/*
 * Paints a horizontal color preview strip into the palette bitmap for one layer: the layer is
 * lyrUser[No_Layer_Selected] of button lstBtns[No_Boton] on pantalla1, all read from the global
 * VariablesGlobal state. The layer's TypeEffect picks the drawing. Color, image, GIF,
 * screen-capture, running-text and video layers show one solid color. Most other effects split the
 * strip into equal segments, one per entry of that effect's color table. The chessboard effect
 * hands drawing to verColorAj1 or verColorAj2, chosen by VariablesGlobal.QueEfxEs. Any exception
 * ends the drawing silently, so the strip may be left partly painted.
 */
using System.Drawing;
using System.Windows.Forms;
using LAYERROBOTICA;
using PANTA_LAYER;
using ALVEREN;

namespace ALDEREX
{
	public partial class PaletaColores : UserControl
	{
		/// <summary>
		/// Draws the preview for the layer selected by the globals. The argument g is replaced at
		/// once by a Graphics on BmpPaleta1, so nothing is drawn on the caller's surface; callers
		/// must show BmpPaleta1 themselves to see the result. BmpPaleta1, recAreaColor and the
		/// global indexes must be set before the call. An invalid index, a null layer or a
		/// too-short color table throws, and the empty catch swallows it.
		/// </summary>
		public void VerColores(Graphics g)
		{

			// The try covers every step, including the global lookups. Fills already made before a
			// failure stay in the bitmap, and g.Flush is skipped.
			try
			{
				// Every later fill, and the verColorAj1/verColorAj2 calls, use this bitmap
				// Graphics, not the one passed in.
				g = Graphics.FromImage(BmpPaleta1);
				// rgb and w only get meaningful values inside a case. If TypeEffect matches no
				// case, nothing is drawn and the bitmap keeps whatever it showed before.
				Color rgb = new Color();
				float w = 1;
				float x;
				// Picks the drawing from the layer's effect type. The same long global path is
				// looked up again on each use, so it must stay valid for the whole call.
				switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
				{
					// Single-color layer, drawn with LayerColor.Color. Unlike the cases below, it
					// does not use Color_RGB_Pick. The strip starts at x = 1.5 and is
					// recAreaColor.Width - 1 wide, so with Width 100 it spans 1.5 to 100.5. It is
					// recAreaColor.Height - 2 tall, starting at recAreaColor.Y.
					case LAYERDATOS.Numerador.Effect_Type.Color:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerColor.Color;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// GIF layers show their picked color, Color_RGB_Pick, as one solid strip with
					// the same geometry as the Color case.
					case LAYERDATOS.Numerador.Effect_Type.CargarGif:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// Image layers follow the same pattern: one strip of Color_RGB_Pick from x =
					// 1.5, Width - 1 wide.
					case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// Screen-capture layers also show Color_RGB_Pick as one full-width strip.
					case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// Running-text layers show Color_RGB_Pick the same way. The value shown is
					// whatever is stored on the layer.
					case LAYERDATOS.Numerador.Effect_Type.RunningText:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// Video layers are the last single-color case. Every case from here on draws
					// one segment per color-table entry instead.
					case LAYERDATOS.Numerador.Effect_Type.Video:
						w = recAreaColor.Width - 1;
						x = 1.5f;
						rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick;
						g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						break;
					// Scroll draws Total_Color segments from LayerScroll.ColorTable. Worked
					// example with Width 101 and Total_Color 4: w = 100 / 4 = 25, and the segments
					// start at 1.5, 25, 50 and 75, each 25 wide. The first spans 1.5 to 26.5 and
					// overlaps the second by 1.5; the last ends at 100. With Total_Color 0 the
					// loop never runs, so nothing is drawn and no division by zero happens.
					case LAYERDATOS.Numerador.Effect_Type.Scroll:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color - 1; i++)
						{
							// The 1f makes this a float division, so segment widths can be
							// fractional and the segments together cover Width - 1. Integer
							// division would leave a gap at the right end. The value is the same
							// on every pass.
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Total_Color;
							// Only the first segment is moved to x = 1.5, to line up with the
							// single-color strips. The rest start at i * w, so the first segment
							// overlaps the left 1.5 pixels of the second.
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							// ColorTable must hold at least Total_Color entries. A shorter table
							// throws inside the loop, the catch swallows it, and the strip is left
							// partly drawn.
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// ColorChange uses the same segment layout, counted by LayerChgd.Total_Change
					// and colored from LayerChgd.ColorTableChange.
					case LAYERDATOS.Numerador.Effect_Type.ColorChange:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.Total_Change;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerChgd.ColorTableChange[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// ColorsFade draws LayerPWM.Total_PWM segments from ColorTablePWM, laid out
					// like the Scroll case.
					case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.Total_PWM;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPWM.ColorTablePWM[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// SnakeColor draws LayerSnake.Total_Snake segments colored from
					// ColorTableSnake. A zero count draws nothing.
					case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Total_Snake;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.ColorTableSnake[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Rain draws LayerRain.TotalColor_Rain segments from ColorTableRain, with the
					// first shifted to x = 1.5.
					case LAYERDATOS.Numerador.Effect_Type.Rain:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.TotalColor_Rain;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.ColorTableRain[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Pongs reads LayerPings: Total_Color_Ping sets the number of segments and
					// ColorTablePing gives their colors.
					case LAYERDATOS.Numerador.Effect_Type.Pongs:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Total_Color_Ping;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.ColorTablePing[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Senoide draws LayerSeno.Total_Color_Seno segments from ColorTableSeno, using
					// the shared equal-width layout.
					case LAYERDATOS.Numerador.Effect_Type.Senoide:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Total_Color_Seno;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.ColorTableSeno[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Lineas draws LayerLines.Total_Color_Lines segments colored from
					// ColorTableLines.
					case LAYERDATOS.Numerador.Effect_Type.Lineas:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.Total_Color_Lines;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerLines.ColorTableLines[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Explosion draws LayerExplo.Total_Color_Explo segments from ColorTableExplo.
					// The table must be at least that long.
					case LAYERDATOS.Numerador.Effect_Type.Explosion:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Total_Color_Explo;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.ColorTableExplo[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;

					// Gusanos draws LayerGusanos.Total_ColorGusanos segments from
					// ColorTableGusanos.
					case LAYERDATOS.Numerador.Effect_Type.Gusanos:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Total_ColorGusanos;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.ColorTableGusanos[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Objetos reads LayerShapes: Total_Color_Shapes segments colored from
					// ColorTableShapes.
					case LAYERDATOS.Numerador.Effect_Type.Objetos:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Total_Color_Shapes;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.ColorTableShapes[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// ObjetosInOut draws LayerObjetosInOut.Total_ColorInOut segments from
					// ColorTableObjetosInOut.
					case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Petalos draws LayerPetalos.Total_ColorPetalos segments from
					// ColorTablePetalos.
					case LAYERDATOS.Numerador.Effect_Type.Petalos:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.Total_ColorPetalos;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.ColorTablePetalos[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;


					// Huracan draws LayerHuracan.Total_Color_Huracan segments from
					// ColorTableHuracan, laid out like the cases above.
					case LAYERDATOS.Numerador.Effect_Type.Huracan:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Total_Color_Huracan;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.ColorTableHuracan[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Radar draws LayerRadar.Total_Color_Radar segments from ColorTableRadar.
					case LAYERDATOS.Numerador.Effect_Type.Radar:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.Total_Color_Radar;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.ColorTableRadar[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Mosaico draws LayerMosaico.TotalColor_Mosaico segments from
					// ColorTableMosaico.
					case LAYERDATOS.Numerador.Effect_Type.Mosaico:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.TotalColor_Mosaico;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMosaico.ColorTableMosaico[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Fuego draws LayerFuego.Total_Color segments from LayerFuego.ColorTable. It
					// is the only case with a fallback for an empty table: see below.
					case LAYERDATOS.Numerador.Effect_Type.Fuego:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						// The loop draws nothing when Total_Color is 0, so this case paints the
						// strip black instead. The black strip starts at x = 1 and is Width - 2
						// wide, slightly different from the 1.5 / Width - 1 geometry above. Every
						// other segmented case leaves the old bitmap content in place when its
						// count is 0.
						if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Total_Color == 0)
						{
							rgb = System.Drawing.Color.Black;
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), 1, recAreaColor.Y, recAreaColor.Width - 2, recAreaColor.Height - 2);
						}
						break;
					// Orbitando draws LayerOrbita.Total_Color segments from
					// LayerOrbita.ColorTable. A zero count draws nothing here, with no black
					// fallback.
					case LAYERDATOS.Numerador.Effect_Type.Orbitando:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Espacial draws LayerEspacial.Total_Color segments from its ColorTable, laid
					// out like the Scroll case.
					case LAYERDATOS.Numerador.Effect_Type.Espacial:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Plasma draws LayerPlasma.Total_Color segments from LayerPlasma.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Plasma:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPlasma.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Ventilador reads LayerFan: Total_Color sets the number of segments and
					// ColorTable gives their colors.
					case LAYERDATOS.Numerador.Effect_Type.Ventilador:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Estrellas draws LayerStarField.Total_Color segments from
					// LayerStarField.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Estrellas:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Gotas draws LayerGotas.Total_Color segments from LayerGotas.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Gotas:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// MetaBolas draws LayerMetaBolas.Total_Color segments from
					// LayerMetaBolas.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Satelite draws LayerSatelite.Total_Color segments from
					// LayerSatelite.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Satelite:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSatelite.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Rotacion draws LayerRotacion.Total_Color segments from
					// LayerRotacion.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Rotacion:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Acercamiento reads LayerObjetoZoom: Total_Color segments colored from its
					// ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// Relleno is the last segmented case: LayerRelleno.Total_Color segments from
					// LayerRelleno.ColorTable.
					case LAYERDATOS.Numerador.Effect_Type.Relleno:
						for (int i = 0; i <= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color - 1; i++)
						{
							w = (recAreaColor.Width - 1f) / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.Total_Color;
							if (i == 0) { x = i * w + 1.5f; } else { x = i * w; }
							rgb = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRelleno.ColorTable[i];
							g.FillRectangle(new System.Drawing.SolidBrush(rgb), x, recAreaColor.Y, w, recAreaColor.Height - 2);
						}
						break;
					// The chessboard layer holds two sub-layers, LyrAj1 and LyrAj2, each with its
					// own effect type. This case draws nothing itself; it passes the chosen
					// sub-layer's effect type to a helper.
					case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
						// efx is a placeholder and is always overwritten in one of the two
						// branches below before it is used.
						LAYERDATOS.Numerador.Effect_Type efx = 0;
						// Only a QueEfxEs of exactly 1 selects LyrAj1. Any other value, including
						// 0, falls to LyrAj2 and verColorAj2.
						if (VariablesGlobal.QueEfxEs == 1)
						{
							efx = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect;
							// The helper receives the bitmap Graphics created above, so its
							// drawing also lands in BmpPaleta1 and is flushed below.
							verColorAj1(efx, g);
						}
						else
						{
							// Second sub-layer: its effect type is read from LyrAj2 and drawn by
							// verColorAj2 on the same Graphics.
							efx = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect;
							verColorAj2(efx, g);
						}
						break;
				}
				// Makes sure all queued drawing reaches BmpPaleta1 before the method returns. It
				// runs only when no exception was thrown, including when no case matched.
				g.Flush();
			}
			catch
			{

			}
		}
	}

}
