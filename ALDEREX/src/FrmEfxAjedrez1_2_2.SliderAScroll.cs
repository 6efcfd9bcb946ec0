/*
 * Turns a scroll on one of the form's Deslizable sliders into an effect parameter of the currently
 * selected layer. Every write reaches that layer through the same path:
 * VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns indexed by No_Boton, then lyrUser indexed by
 * No_Layer_Selected2, then usually LayerAjedrez.LyrAj2. The handler branches first on the layer's
 * TypeEffect and then on the slider's NumSlider, so one slider index means a different field for
 * each effect. Many branches also reassign the slider's Minimum and Maximum before reading Value,
 * store a derived number next to the raw position, or clear LyrAj2.Flag_Init. Several effects then
 * call a RefreshValueFader method of this form, and each scroll ends with RefrescarDisplay1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ALDEREX
{
	public partial class FrmEfxAjedrez1_2_2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scroll handler shared by the effect sliders of this form; it returns nothing, and its
		/// result is the set of writes to the selected layer and to the slider itself. The steps
		/// run in a fixed order: clear Flag_Init1Aj, pick the effect, pick the parameter by
		/// NumSlider, optionally narrow the slider range, store Value (sometimes with a derived
		/// number), optionally call a RefreshValueFader method, then RefrescarDisplay1. No_Boton
		/// and No_Layer_Selected2 are read again on every access, so they must point at a valid
		/// button and layer for the whole call.
		/// </summary>
		private void SliderA_Scroll(object sender, System.EventArgs e)
		{
			
			// Cleared unconditionally, before the effect type or slider index is examined. Even a
			// scroll on a Color layer, or on a slider index that no branch handles, leaves
			// Flag_Init1Aj false. The separate LyrAj2.Flag_Init is cleared only by some of the
			// branches below.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init1Aj = false;
			
			// The explicit cast throws InvalidCastException if the handler is wired to any control
			// that is not a Deslizable. NumSlider on the cast slider is the only thing that tells
			// the branches which parameter this scroll edits.
			Deslizable slider = (Deslizable)sender;
			
			// The switch uses the layer's current TypeEffect, so the same slider means different
			// things per effect. For example, index 0 is the layer alpha for Rain but Step_Text
			// for RunningText. Effect types without a case below write nothing and still reach
			// RefrescarDisplay1 after the switch.
			switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect)
			{
				// Color layers take no slider input in this handler. A scroll only clears
				// Flag_Init1Aj at the top and refreshes the display through the call after the
				// switch.
				case LAYERDATOS.Numerador.Effect_Type.Color:
		
					break;
				// ColorChange behaves like Color here. Only the common steps before and after the
				// switch run, whatever slider moved.
				case LAYERDATOS.Numerador.Effect_Type.ColorChange:
				
					break;
				// ColorsFade reads slider 0 only; any other index of this effect stores nothing,
				// and Flag_Init is not cleared in this branch.
				case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
					
					if(slider.NumSlider == 0)
					{
						// Transition_Color is a byte, so Value is narrowed. In C#'s default
						// unchecked context only the low eight bits survive: 200 stays 200, while
						// 260 would be stored as 4.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPWM.Transition_Color = 
							(byte)slider.Value;
					}
					break;

				// Scroll uses sliders 0 to 5, and each of them clears Flag_Init before storing
				// into LayerScroll. Any change to a scroll parameter therefore leaves that flag
				// false for the next frame. Only slider 1 has its range assigned here.
				case LAYERDATOS.Numerador.Effect_Type.Scroll:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						// The value passes through a byte before being widened back to int, so
						// FaderZoom always ends in 0..255. Value 120 stores 120, while Value 300
						// stores 44 under unchecked conversion.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderZoom =
							(int)(byte)slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						// The speed slider is pinned to 0..100 on each of its scrolls, and Value
						// is read only after that range is assigned. The other Scroll sliders keep
						// whatever range they were given elsewhere.
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderSpeed = slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						// Sliders 2 to 5 copy Value into LayerScroll unchanged. No scaling is
						// applied and no range is assigned by this handler.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Faderrotar = slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderRotx = slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderRoty = slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.FaderPixel = slider.Value;
					}
					break;
				// Rain uses four sliders: 0 for the layer alpha, 1 for FaderSize, 2 for the column
				// count and its coordinate arrays, and 3 for Acelera. Only sliders 1 and 2 clear
				// Flag_Init. RefreshValueFaderRain runs after any of them.
				case LAYERDATOS.Numerador.Effect_Type.Rain:
					
					//Alpha
					
					if(slider.NumSlider == 0)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						// FadeValor sits on the lyrUser element itself rather than inside LyrAj2,
						// and this branch leaves Flag_Init untouched. The same alpha pattern,
						// range 0..100 then FadeValor, recurs in most effects below on a different
						// slider index per effect.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						// Flag_Init is cleared before the new size is written. Both writes finish
						// before RefreshValueFaderRain is called.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderSize = slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						// The count and both coordinate arrays are written together in this
						// branch, so the array lengths follow the latest count.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.FaderCountX_Rain = slider.Value;
						// Both arrays get one slot more than the count: Value 20 yields 21 floats
						// in XRain and in YRain, and Value 0 still yields one. New float arrays
						// are zero-filled, so earlier coordinates are discarded whenever this
						// slider moves.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.XRain = new float[slider.Value+1];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.YRain = new float[slider.Value+1];
					}
					else if(slider.NumSlider == 3)
					{
						// Acelera is written without clearing Flag_Init, unlike sliders 1 and 2 of
						// this effect.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Acelera = slider.Value;
					}
					
					// Called after every Rain scroll, including indexes outside 0..3 that wrote
					// nothing, and before RefrescarDisplay1.
					RefreshValueFaderRain();
					
					break;
				// RunningText uses five sliders. Sliders 0 to 2 go straight into LayerText with no
				// range change, slider 3 is the layer alpha, and slider 4 is the only one that
				// clears Flag_Init. No refresh method follows except RefrescarDisplay1.
				case LAYERDATOS.Numerador.Effect_Type.RunningText:
					
					if(slider.NumSlider == 0)
					{
						// Step_Text, OffSet_X and OffSet_Y take the slider position as is, within
						// whatever range the slider already has.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.Step_Text = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.OffSet_X = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.OffSet_Y = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						// Alpha is slider 3 for RunningText, not 0 as in Rain. The slider is
						// pinned to 0..100 before FadeValor is read from it.
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						// FaderFactorPWM uses the same 0..100 range. Here Flag_Init is cleared
						// after the value is stored rather than before; both writes happen before
						// RefrescarDisplay1.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerText.FaderFactorPWM =
							slider.Value;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
					
					}

					break;
				// SnakeColor stores sizes and offsets from sliders 0 to 3 unchanged, with no range
				// assignment. Slider 4 is the layer alpha and slider 5 sets the step count. No
				// branch of this effect clears Flag_Init.
				case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeX_Snake = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderSizeY_Snake = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.OffSetX_Snake = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.OffSetY_Snake = 
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						// FaderPasos keeps the raw 0..100 slider position, while Pasos below holds
						// the count derived from it.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.FaderPasos =
							slider.Value;

						// Pasos is that percentage of half the matrix diagonal, truncated toward
						// zero. For a 32 x 24 matrix the diagonal is sqrt(1024 + 576) = 40, so
						// half is 20. Value 50 gives 0.5 * 20 = 10 steps, Value 100 gives 20, and
						// Value 4 gives 0.8, which is stored as 0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Pasos = 
							(int)( (float)slider.Value / 100f * ((float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) +
							        Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2)) / 2f));
					}
					
					break;
				// Senoide maps sliders 0 to 5, and none of them clears Flag_Init. Sliders 0 to 3
				// copy Value into LayerSeno fields within whatever range the slider already has,
				// slider 4 is alpha, and slider 5 sets the offset.
				case LAYERDATOS.Numerador.Effect_Type.Senoide:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Height_Seno = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.With_Seno 
							= slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Pitch = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.FrecuenciaSeno = 
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						// The alpha slider for Senoide is index 4, again forced to 0..100 before
						// FadeValor is read.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						// FaderOffSet and OffSet receive the same Value, so the raw slider
						// position and the working offset are equal after this branch. Unlike the
						// Snake and Lines thickness branches, no scaling is applied.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.FaderOffSet = 
							slider.Value;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.OffSet = 
							slider.Value;
					}
					
					// RefreshValueFaderSeno runs for every Senoide scroll, even for an index this
					// branch ignores, and it runs after the LayerSeno fields are written.
					RefreshValueFaderSeno();

					break;
				
				// Pongs reads four sliders. Slider 0 drives SizeY_Ping and slider 1 drives
				// SizeX_Ping, so Y comes before X. Slider 2 changes the shape count and slider 3
				// is alpha.
				case  LAYERDATOS.Numerador.Effect_Type.Pongs:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.SizeY_Ping = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.SizeX_Ping = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						// Changing the shape count clears Flag_Init and replaces all four
						// coordinate arrays below, so their lengths always equal Cantidad_Shapes
						// after this branch.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Cantidad_Shapes = 
							slider.Value;
						// Each array gets exactly Value elements, all zero. Value 8 gives four
						// int[8] arrays, and Value 0 gives four empty arrays. Previous positions
						// and their back copies are dropped.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.X_Ping = 
							new int[slider.Value];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Y_Ping = 
							new int[slider.Value];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.X_PingBack = 
							new int[slider.Value];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Y_PingBack =
							new int[slider.Value];
					}
					else if(slider.NumSlider == 3)
					{
						// Alpha is slider 3 for Pongs, with range 0..100 assigned before FadeValor
						// is read.
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}

					break;
				
				// EQ reads only sliders 0 and 1 and stores them unchanged into LayerEq. Nothing
				// else is reset or refreshed besides the final RefrescarDisplay1.
				case LAYERDATOS.Numerador.Effect_Type.EQ:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Height_Eq = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.With_Eq = 
							slider.Value;
					}

					break;
				// Explosion uses sliders 0 to 6. After the matching branch runs, the statements
				// following the if-chain rebuild the position and particle arrays for every
				// Explosion scroll, and then RefreshValueFaderExplosion runs.
				case LAYERDATOS.Numerador.Effect_Type.Explosion:
					
					if(slider.NumSlider == 0)
					{
						// Fader_Particles is the per-explosion particle count. It becomes the
						// first dimension of particle_speed and particle_angle in the rebuild
						// after this chain.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles = 
							slider.Value;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.particle_speed = 
							new int[slider.Value,1];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.particle_angle = 
							new int[slider.Value,1];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.pos_x = 
							new int[slider.Value];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.pos_y = 
							new int[slider.Value];
					}
					else if(slider.NumSlider == 1)
					{
						// Sliders 1 to 4 store their value unchanged into LayerExplo, without
						// assigning a range.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Gravity =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Step =
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particle_Length =
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Size_Explo =
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						// Alpha for Explosion is slider 5, range 0..100.
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 6)
					{
						// The explosion-count slider gets range 1..10 before Value is read. The
						// rebuild below sizes pos_x and pos_y by the count stored here.
						slider.Maximum = 10;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones =
							slider.Value;
					}
					
					// This runs for every Explosion slider index, not just 0 and 6. Each scroll
					// therefore replaces pos_x and pos_y with new zeroed arrays of
					// FaderCantidadExplosiones elements; with 3 explosions, both get 3 entries.
					// The sizes come from the stored counts, so they match the latest values of
					// sliders 0 and 6.
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.pos_x = 
						new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.pos_y = 
						new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
					// particle_speed and particle_angle become grids of Fader_Particles rows by
					// FaderCantidadExplosiones columns. For example, 40 particles and 3 explosions
					// give 40 x 3 = 120 zeroed cells each. A count of 0 in either dimension yields
					// an empty array rather than an exception.
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.particle_speed = 
						new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles,
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.particle_angle = 
						new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Fader_Particles,
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.FaderCantidadExplosiones];
					
					// Runs after the rebuild, so it sees the freshly sized arrays and the counts
					// just stored.
					RefreshValueFaderExplosion();
					
					break;
				// Lineas keeps four 2D arrays sized lines by points. Changing either count
				// reallocates all four and clears Flag_Init, slider 2 is alpha, and slider 3 sets
				// the thickness.
				case LAYERDATOS.Numerador.Effect_Type.Lineas:

					if(slider.NumSlider == 0)
					{
						// Only the maximum is assigned here, as 50; the minimum is whatever the
						// slider already had.
						slider.Maximum = 50;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines =
							slider.Value;
						// The arrays are sized [FaderCantidad_Lines, FaderCantidad_Puntos], read
						// back from the layer after the new line count is stored. With 10 lines
						// and 5 points, each array holds 50 zeroed ints, and previous coordinates
						// are discarded.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
					}
					else if(slider.NumSlider == 1)
					{
						// The point count gets a maximum of 20 and, as with slider 0, no minimum.
						slider.Maximum = 20;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos =
							slider.Value;
						// This is the same reallocation as slider 0, now with the new point count:
						// 10 lines and 8 points give four 10 x 8 arrays.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Lines,VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderCantidad_Puntos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
					}
					else if(slider.NumSlider == 2)
					{
						// Alpha for Lineas is slider 2, range 0..100.
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						// FaderGrosor_Lines keeps the raw slider position; PromedioGrosor_Lines
						// below holds the thickness derived from it.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.FaderGrosor_Lines =
							slider.Value;
						
						// PromedioGrosor_Lines is Value percent of the full matrix diagonal,
						// truncated to a whole number but stored as float. For a 32 x 24 matrix,
						// whose diagonal is 40, Value 10 gives 4.0 and Value 25 gives 10.0. Value
						// 2 gives 0.8, which truncates to 0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = 
							(float)(int)(slider.Value/100f * (float)Math.Sqrt( Math.Pow( (double)VariablesGlobal.GetMatrixWidth(),2) + Math.Pow( (double)VariablesGlobal.GetMatrixHeight(), 2)));

						// A zero result, from a small Value or a small matrix, is raised to 1.0,
						// so this slider never leaves the averaged thickness at 0. Value 2 on the
						// 40-diagonal matrix ends at 1.0.
						if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines == 0)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerLines.PromedioGrosor_Lines = 1f;
						}
						
					}
					
					break;
				// Objetos sliders 0 to 2 get a maximum of 100 but keep their existing minimum, and
				// slider 3 is alpha. No branch clears Flag_Init. RefreshValueFaderObjetos runs
				// after any index.
				case LAYERDATOS.Numerador.Effect_Type.Objetos:
					
					if(slider.NumSlider == 0)
					{
						slider.Maximum = 100;

						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderCantidadShapes = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						slider.Maximum = 100;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeXShapes = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						slider.Maximum = 100;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.FaderSizeYShapes = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					
					RefreshValueFaderObjetos();
					break;
				// Gusanos uses slider 0 for the count and its DX/DY arrays, sliders 1 and 2 for
				// sizes, slider 3 for alpha and slider 4 for Pasos. Sliders 0 to 2 use range
				// 1..100, while 3 and 4 use 0..100. Only slider 0 clears Flag_Init.
				case LAYERDATOS.Numerador.Effect_Type.Gusanos:
					
					if(slider.NumSlider == 0)
					{
						// The count slider's minimum is set to 1 before Value is read, so the
						// stored count and the arrays sized from it follow the narrowed range.
						slider.Maximum = 100;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos = 
							slider.Value;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
	    
						// DX_Gusanos and DY_Gusanos are resized to the new count and zero-filled;
						// a count of 25 gives two int[25] arrays. Flag_Init was cleared just
						// before, so both happen in the same scroll.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.DX_Gusanos =
							new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos];
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.DY_Gusanos =
							new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderCantidadGusanos];
					
					}
					else if(slider.NumSlider == 1)
					{
						slider.Maximum = 100;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeXGusanos = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						slider.Maximum = 100;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.FaderSizeYGusanos = 
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						// Pasos keeps the 0..100 slider position unchanged.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Pasos = 
							slider.Value;
					}
					
					// Called after every Gusanos scroll, after the fields and any resized arrays
					// are in place.
					RefreshValueFaderGusanos();
					
					break;
				
				// ObjetosInOut puts alpha on slider 0, then step, thickness and stop on sliders 1
				// to 3. None of them clears Flag_Init, and RefreshValueFaderObjetosInOut runs
				// after any index.
				case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
					
					if(slider.NumSlider == 0)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						slider.Maximum = 100;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Fader_Step = 
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						slider.Maximum = 100;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Grueso =
							slider.Value;
						// PromedioGrueso is Value / 300 of the matrix diagonal and keeps its
						// fraction, with no truncation. For a 32 x 24 matrix (diagonal 40), Value
						// 30 gives 4.0 and Value 45 gives 6.0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso =
							slider.Value/300f * (float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) +
							Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2));
						// Results under 1 are raised to 1: Value 5 on that matrix gives 0.667 and
						// is stored as 1. Grueso keeps the raw slider position either way.
						if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso < 1)
						{
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.PromedioGrueso =
								1;
						}
					}
					else if(slider.NumSlider == 3)
					{
						// limite ends up as the smaller matrix side minus one: width - 1 when
						// width is less than height, otherwise height - 1. For a 30 x 40 matrix it
						// is 29, so FaderStop runs 0..29.
						int limite = 1;
						
						// Equal sides take the else branch and use the height, which gives the
						// same number.
						if(VariablesGlobal.GetMatrixWidth() <VariablesGlobal.GetMatrixHeight())
						{
							limite = VariablesGlobal.GetMatrixWidth()-1;
						}
						else
						{
							limite = VariablesGlobal.GetMatrixHeight()-1;
						}
						
						// A matrix side of 1 gives limite 0, and a side of 0 gives -1. Both are
						// lifted to 1, so the slider range is at least 0..1.
						if(limite < 1)
						{
							limite = 1;
						}
						
						// The stop slider's maximum follows the current matrix size on each of its
						// scrolls, and FaderStop is read only after this range is assigned.
						slider.Maximum = limite;
						slider.Minimum = 0;
						
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.FaderStop = 
							slider.Value;
					}
					
					// Runs after every ObjetosInOut scroll, after the range and value updates
					// above.
					RefreshValueFaderObjetosInOut();
					
					break;
					
				// Petalos maps sliders 0 to 8. Every branch except 8 assigns its own range before
				// reading Value, and none clears Flag_Init. RefreshValueFaderPetalos runs after
				// any of them.
				case LAYERDATOS.Numerador.Effect_Type.Petalos:
					
					//alpha
					if(slider.NumSlider == 0)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
							slider.Value;
					}
					//Numero Petalos
					else if(slider.NumSlider == 1)
					{
						// The petal count is confined to 1..20, and the value is stored without
						// conversion.
						slider.Maximum = 20;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.CantidadPetalos = 
							slider.Value;
					}
					//X
					else if(slider.NumSlider == 2)
					{
						// X takes minimum 1 while Y below takes minimum 0; both take maximum 100.
						slider.Maximum = 100;
						slider.Minimum = 1;
						// SlidX keeps the slider position as an int percentage, with
						// Convert.ToInt32 applied to Value.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidX = 
							Convert.ToInt32(slider.Value);
					}
					//Y
					else if(slider.NumSlider == 3)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.SlidY = 
							Convert.ToInt32(slider.Value);
					}
					//Grosor
					else if(slider.NumSlider == 4)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderGrosor =
							slider.Value;
						// Grosor is Value percent of one eighth of the matrix diagonal, and the
						// fraction is kept. A 32 x 24 matrix has diagonal 40, so Value 50 gives
						// 0.5 * 40 / 8 = 2.5 and Value 100 gives 5.0.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Grosor = 
							(float)slider.Value/100f * (float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) +
							Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2)) / 8;
					}
					//Expansion
					else if(slider.NumSlider == 5)
					{
						// The expansion Factor is limited to 1..90 and stored unscaled.
						slider.Maximum = 90;
						slider.Minimum = 1;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Factor = 
							slider.Value;
					}
					//Walk
					else if(slider.NumSlider == 6)
					{
						slider.Maximum = 100;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderWalk =
							slider.Value;
						// PromedioWalk scales the 0..100 slider to 0..2: Value 25 gives 0.5 and
						// Value 50 gives 1.0. The float divisor keeps the fraction.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.PromedioWalk =
							slider.Value/50f;
					}
					//Distor
					else if(slider.NumSlider == 7)
					{
						slider.Maximum = 500;
						slider.Minimum = 0;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderDistor =
							slider.Value;
						// Distor is a tenth of the 0..500 slider, so it runs from 0 to 50 in steps
						// of 0.1; Value 125 gives 12.5. FaderDistor keeps the raw position.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.Distor =
							slider.Value/10f;
					}
					//Giro
					else if(slider.NumSlider == 8)
					{
						// FaderGiro is stored as is. This branch sets no range, so the slider
						// keeps whatever range it had.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPetalos.FaderGiro =
							slider.Value;
					}
					
					RefreshValueFaderPetalos();
					break;
				// Huracan dispatches with a nested switch on NumSlider, and indexes above 7 match
				// no case and store nothing. Unlike Radar and Orbitando, no RefreshValueFader
				// method is called afterwards; only RefrescarDisplay1 runs.
				case LAYERDATOS.Numerador.Effect_Type.Huracan:
		
					switch(slider.NumSlider)
					{
					
						case 0://Alpha
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
								slider.Value;
				
							break;
				
						case 1://Numero Elemen
						
							// The element count is confined to 1..30 before it is read.
							slider.Maximum = 30;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.TotalElem = 
								slider.Value;
							// TotalElem and Cantidad change together. The old list is emptied, and
							// then a new empty list is assigned whose initial capacity is Value,
							// so 12 gives Count 0 with room for 12. Flag_Init is cleared last.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Cantidad.Clear();
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Cantidad = 
								new System.Collections.Generic.List<float>(slider.Value );
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
					
							break;
				
						case 2://PosX
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidX = 
								Convert.ToInt32(slider.Value);
							// PosX converts the 1..100 percentage to a whole column of the
							// selected matrix width, truncated toward zero. Width 64 and Value 37
							// give 23.68, stored as 23.0, and Value 100 gives 64.0.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosX = 
								(float)((int)(slider.Value /100f * VariablesGlobal.GetMatrixWidthSelected()));
				
							break;
				
						case 3://PosY
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidY = 
								Convert.ToInt32(slider.Value);
							// PosY does the same with the selected height: height 48 and Value 50
							// give 24.0. SlidY keeps the raw percentage beside it.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.PosY =
								(float)((int)(slider.Value /100f * VariablesGlobal.GetMatrixHeightSelected()));
				
							break;
				
						case 4://Pasos
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							// Pasos is limited to 1..100 and stored unscaled.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Pasos = 
								slider.Value;
				
							break;
							
						case 5://Grosor
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.FaderGrosor = 
								slider.Value;
							// Grosor is Value / 70 of the diagonal from GetMatrixWidth and
							// GetMatrixHeight, while the positions above use the Selected
							// variants. On a 40-diagonal matrix, Value 7 gives 4.0, Value 70 gives
							// 40.0 and Value 100 about 57.1.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Grosor =
								(float)(slider.Value /70f) * (float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) + Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2));
				
							break;
						case 6://Radio
						
							slider.Maximum = 500;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.SlidRadio = 
								slider.Value;
							// Radio is Value / 10000 of the diagonal, so the 0..500 slider spans 0
							// to 5% of it. On a 40-diagonal matrix, Value 500 gives 2.0 and Value
							// 125 gives 0.5. SlidRadio keeps the raw position.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Radio = 
								(float)(slider.Value /10000f) * (float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) + Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2));
				
							break;
				
						case 7://Distor
						
							slider.Maximum = 360;
							slider.Minimum = 0;
							// Distor accepts 0..360 and is stored as a whole-number float, for
							// example 90 becomes 90.0.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerHuracan.Distor = 
								(float)Convert.ToInt32(slider.Value);
				
							break;
	
					}
					
					break;
				// Radar follows Huracan's layout for sliders 0 to 5 with different limits: element
				// count 1..50, positions starting at 0, and thickness as Value / 100 of the
				// diagonal. It has no slider 6 or 7. RefreshValueFaderRadar runs after the nested
				// switch, whatever the index.
				case LAYERDATOS.Numerador.Effect_Type.Radar:
					
					switch(slider.NumSlider)
					{
					
						case 0://Alpha
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
								slider.Value;
				
							break;
				
						case 1://Numero Elem
						
							slider.Maximum = 50;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.TotalElem =
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Cantidad.Clear();
							// The new list starts empty with capacity Value, so 20 elements give
							// Count 0 and capacity 20. Flag_Init is then cleared.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Cantidad = new System.Collections.Generic.List<float>(slider.Value) ;
					
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
			
							break;
				
						case 2://PosX
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidX = 
								Convert.ToInt32(slider.Value);
							// With minimum 0, Value 0 puts PosX at column 0. Width 64 and Value 50
							// give 32.0, truncated like Huracan's position.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.PosX =
								(float)((int)(slider.Value /100f * VariablesGlobal.GetMatrixWidthSelected()));
				
							break;
				
						case 3://PosY
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.SlidY = 
								Convert.ToInt32(slider.Value);
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.PosY =
								(float)((int)(slider.Value /100f * VariablesGlobal.GetMatrixHeightSelected()));
				
							break;
				
						case 4://Pasos
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Pasos = 
								slider.Value;
				
							break;
							
						case 5://Grosor
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.FaderGrosor = 
								slider.Value;
							// Grosor is Value percent of the full diagonal: on a 40-diagonal
							// matrix, Value 10 gives 4.0 and Value 100 gives 40.0.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRadar.Grosor =
								(float)(slider.Value /100f) * (float)Math.Sqrt(Math.Pow( ((double)VariablesGlobal.GetMatrixWidth()),2) + Math.Pow( ((double)VariablesGlobal.GetMatrixHeight()), 2));
				
							break;
						
					}
					
					RefreshValueFaderRadar();
					break;
				// Fuego: sliders 0, 1, 2 and 4 clear Flag_Init, and slider 3 does not. Sliders 2
				// and 4 assign no range, so they keep the range set elsewhere.
				case LAYERDATOS.Numerador.Effect_Type.Fuego:
					
					switch(slider.NumSlider)
					{
						case 0://Sparking
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderSparking =
								slider.Value;
		
							break;
		
						case 1://Avive
						
							// FaderRelleno has the widest range of this effect, 1..300.
							slider.Maximum = 300;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderRelleno = 
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
		
						case 2://Cooling
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderFuerza = 
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
		
						case 3://Pasos
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							// FaderPasos takes range 0..100, and unlike the other Fuego sliders it
							// leaves Flag_Init as it was.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderPasos = 
								slider.Value;
		
							break;
							
						case 4://Resolucion
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.FaderResolucion = 
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
					}
	
					break;
				// Mosaico stores tile counts, alpha, thickness and rotation. No branch clears
				// Flag_Init, and nothing is refreshed beyond RefrescarDisplay1.
				case LAYERDATOS.Numerador.Effect_Type.Mosaico:
					
					switch(slider.NumSlider)
					{
						case 0://CantidadX

							slider.Maximum = 50;
							slider.Minimum = 1;
							// CantidadX is stored as a float without scaling; the 1..50 position
							// 12 becomes 12.0. CantidadY below works the same way.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.CantidadX = (float)slider.Value;

							break;
		
						case 1://CantidadY
						
							slider.Maximum = 50;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.CantidadY = (float)slider.Value;

							break;
		
						case 2://Alpha
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
		
							break;
							
						case 3://Grosor
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.Fadergrosor = slider.Value;
		
							break;
		
						case 4://Rotar
						
							// This is the only range in Mosaico that goes negative, -45..45, and
							// the value is stored as is in FaderRotar.
							slider.Maximum = 45;
							slider.Minimum = -45;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMosaico.FaderRotar = slider.Value;
		
							break;
					}
					
					break;
				
				// Orbitando: sliders 1 to 6 clear Flag_Init, while alpha (0) and slider 7 do not.
				// RefreshValueFaderOrbita runs after any index.
				case LAYERDATOS.Numerador.Effect_Type.Orbitando:
					
					switch(slider.NumSlider)
					{
						case 0://Alpha
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
								slider.Value;
		
							break;
		
						case 1://Total elem
						
							slider.Maximum = 50;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.TotalElem = 
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Cantidad.Clear();
							// As in Huracan and Radar, the list is emptied and replaced by an
							// empty list with capacity Value.
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Cantidad = 
								new System.Collections.Generic.List<float>(slider.Value );
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;

							break;
		
						case 2://PosX
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidX = 
								Convert.ToInt32(slider.Value);
		
							break;
		
						case 3://PosY
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.SlidY = 
								Convert.ToInt32(slider.Value);
		
							break;
		
						case 4://Pasos
					
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Pasos = 
								slider.Value;
		
							break;

						case 5:
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeX = 
								slider.Value;
		
							break;
							
						case 6:
						
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderSizeY = 
								slider.Value;

							break;

						case 7:
						
							// Slider 7 has range 10..360; its minimum of 10 differs from the 0 or
							// 1 used by the other sliders.
							slider.Maximum = 360;
							slider.Minimum = 10;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.FaderGradosVaiven = 
								slider.Value;
		
							break;

					}
					
					RefreshValueFaderOrbita();
					break;
					
				// Espacial clears Flag_Init before assigning the range in sliders 1, 2, 3 and 5,
				// while alpha and slider 4 leave it alone. No refresh method follows.
				case LAYERDATOS.Numerador.Effect_Type.Espacial:
					
					switch(slider.NumSlider)
					{
						case 0://Alpha
						
							slider.Maximum = 100;
							slider.Minimum = 0;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = 
								slider.Value;
		
							break;
							
						case 1://Cantidad de Objetos
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderCantidad = 
								slider.Value;
		
							break;
		
						case 2://Tamaño Objetos
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderSize =
								slider.Value;
		
							break;
		
						case 3://Amplitud vaiven
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderAmplitud = 
								slider.Value;
		
							break;
							
						case 4://Paso vaiven
						
							// FaderGradosAvance is limited to 1..90 and stored unscaled.
							slider.Maximum = 90;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderGradosAvance = 
								slider.Value;
		
							break;
							
						case 5://Velocidad
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							slider.Maximum = 100;
							slider.Minimum = 1;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEspacial.FaderSpeed = 
								slider.Value;
		
							break;

					}
					
					break;
					
					
				// All five Plasma sliders clear Flag_Init and none assigns a range, so each keeps
				// the range it was given elsewhere.
				case LAYERDATOS.Numerador.Effect_Type.Plasma:
					
					switch(slider.NumSlider)
					{
						case 0://Zoom
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderZoom = 
								slider.Value;
			
							break;
		
						case 1:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed =
								slider.Value ;
			
							break;
		
						case 2:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSpeed2 =
								slider.Value;
			
							break;
		
						case 3:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderSelect = 
								slider.Value;
			
							break;
							
						case 4://Color
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPlasma.FaderColor =
								slider.Value;
			
							break;
					}
					
					break;
		
				// Ventilador reads sliders 0 to 9 without assigning any range. Only sliders 0 and
				// 2, FaderZoom and FaderZoom2, clear Flag_Init.
				case LAYERDATOS.Numerador.Effect_Type.Ventilador:
					
					switch(slider.NumSlider)
					{
						
						case 0://Zoom
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderZoom = 
								slider.Value;
			
							break;
		
						case 1:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed = 
								slider.Value;
			
							break;
		
						case 2:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderZoom2 = 
								slider.Value;
			
							break;
		
						case 3:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSpeed2 = 
								slider.Value;
			
							break;
							
						case 4://PosX
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderPosX = 
								slider.Value;
			
							break;
		
						case 5://PosY
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderPosY = 
								slider.Value;
			
							break;
		
						case 6:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderSelect = 
								slider.Value;
			
							break;

						case 7:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderRotx = 
								slider.Value;
		
							break;
		
						case 8:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderRoty = 
								slider.Value;
		
							break;
							
						case 9:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFan.FaderGiroGrados = 
								slider.Value;
		
							break;
		
					}
					
					break;
		
				// Estrellas: sliders 0, 1, 2, 5 and 6 clear Flag_Init, and 3, 4 and 7 do not.
				// Alpha is slider 7 here and, unlike most effects, is stored without forcing the
				// slider to 0..100.
				case LAYERDATOS.Numerador.Effect_Type.Estrellas:
					
					switch(slider.NumSlider)
					{
						case 0://Cantidad Objeto
		
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderCantidad =
								slider.Value;
		
							break;
							
						case 1://Size Objeto
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderSize =
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
							
						case 2://Speed superALpha
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed =
								slider.Value;
		
							break;
						case 3://Speed superSize
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderSpeed2 =
								slider.Value;
		
							break;
							
						case 4://Zoom
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderZoom =
								slider.Value;
		
							break;
		
						case 5:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderRotx =
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
		
						case 6:
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.FaderRoty =
								slider.Value;
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
		
							break;
							
						case 7://Alpha
						
							VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor =
								slider.Value;
		
							break;
		
					}
					
					break;
		
				// Gotas: slider 0 changes FaderCantidad and clears Flag_Init, while slider 1
				// stores FaderZoom only.
				case LAYERDATOS.Numerador.Effect_Type.Gotas:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.FaderCantidad =
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGotas.FaderZoom =
							slider.Value;
					}
					
					break;
		
				// MetaBolas: sliders 0 and 2 clear Flag_Init, and slider 1 (FaderZoom) does not.
				case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderCantidad =
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderZoom =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerMetaBolas.FaderPixel =
							slider.Value;
					}
					
					break;
		
				// Satelite takes alpha on slider 0 without a range assignment. Only slider 2,
				// FaderSize, clears Flag_Init.
				case LAYERDATOS.Numerador.Effect_Type.Satelite:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor =
								slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderCantidad =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderSize =
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderAmplitud =
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderAvance =
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSatelite.FaderGrados =
							slider.Value;
					}
					
					break;
					
				// Rotacion maps sliders 0 to 7. Only slider 1 clears Flag_Init, and alpha on
				// slider 0 has no range assignment.
				case LAYERDATOS.Numerador.Effect_Type.Rotacion:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor =
								slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderSize =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance =
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAmplitud =
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderCantidad =
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderZoom =
							slider.Value;
					}
					else if(slider.NumSlider == 6)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderAvance2 =
							slider.Value;
					}
					else if(slider.NumSlider == 7)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.FaderSeparacion =
							slider.Value;
					}
					
					break;
					
				// Acercamiento: sliders 1, 2 and 3 clear Flag_Init, while alpha (0) and FaderSpeed
				// (4) do not.
				case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor =
								slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados =
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad =
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed =
							slider.Value;
					}
					
					break;
					
				// Relleno maps sliders 0 to 7, and none of them clears Flag_Init or sets a range.
				case LAYERDATOS.Numerador.Effect_Type.Relleno:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor =
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar =
							slider.Value;
					}
					else if(slider.NumSlider == 2)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx =
							slider.Value;
					}
					else if(slider.NumSlider == 3)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty =
							slider.Value;
					}
					else if(slider.NumSlider == 4)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel =
							slider.Value;
					}
					else if(slider.NumSlider == 5)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor =
							slider.Value;
					}
					else if(slider.NumSlider == 6)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro =
							slider.Value;
					}
					else if(slider.NumSlider == 7)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos =
							slider.Value;
					}
					
					break;
					
				// Ajedrez writes FaderSizeX and FaderSizeY on LayerAjedrez itself rather than on
				// LyrAj2. Flag_Init is not cleared, but Flag_Init1Aj was cleared at the top of the
				// handler.
				case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
					
					if(slider.NumSlider == 0)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeX =
							slider.Value;
					}
					else if(slider.NumSlider == 1)
					{
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeY =
							slider.Value;
					}
					
					break;
			}
			
			// Runs after every branch, including effect types with no case and slider indexes no
			// branch handles, so each scroll event that completes ends with one display refresh.
			RefrescarDisplay1();
			
		}
	}
}
