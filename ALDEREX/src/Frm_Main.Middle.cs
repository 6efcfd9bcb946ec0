/*
 * Builds the figure and direction choices for the selected layer of screen 2, and adds new effect
 * layers to screen 1 or screen 2. All state is shared through VariablesGlobal:
 * MtcsTrabajo.pantalla1 and pantalla2 hold each screen's buttons and their layer lists,
 * No_Layer_Selected and No_Layer_Selected2 are the selected layers, and StoreMem and StoreMem2
 * keep a layer count per button. Each new-layer handler keeps its tab control in step with the
 * layer list, so a tab's position is its layer's index, with at most 20 tabs. Each handler also
 * updates the selection before it refreshes faders, colours, effect-form sliders and the audio
 * button. Refresh_Cb_Sel_Figura2 reads that same screen-2 selection to fill Cb_Figura2 and to set
 * the text of Btn_Figura2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Management;
namespace ALDEREX
{
public partial class Main_Form : Form
{
		/// <summary>
		/// Windows hook type for a low-level keyboard hook, as passed to SetWindowsHookEx.
		/// </summary>
		private const int WH_KEYBOARD_LL = 13;
		/// <summary>
		/// Screen-2 layer tabs: page N stands for layer N of the current screen-2 button, and
		/// Btn_New_Layer2_Click caps the count at 20.
		/// </summary>
		public TabControl Control_Efectos2;
		/// <summary>
		/// Screen-1 layer tabs, kept in step with the layer list by Btn_New_Layer_Click in the same
		/// way, with the same 20-tab cap.
		/// </summary>
		public TabControl Control_Efectos;
		/// <summary>
		/// Shows, as text, the figure or scroll direction stored in the selected screen-2 layer.
		/// </summary>
		Button Btn_Figura2;
		/// <summary>
		/// Option list that Refresh_Cb_Sel_Figura2 rebuilds from scratch to match the selected
		/// layer's effect type.
		/// </summary>
		ComboBox Cb_Figura2;
		/// <summary>
		/// Its Flag_MouseDwnCentro is set to true whenever the selected scroll layer uses one of
		/// the centre-based in/out modes.
		/// </summary>
		BotonCirc Btn_Direccion;
		/// <summary>
		/// Brightness faders for screen 1 and screen 2, loaded from the new layer's FaderBrillo
		/// whenever a layer is added.
		/// </summary>
		DeslizableBrillo Fader_Brillo1;
		DeslizableBrillo Fader_Brillo2;
		/// <summary>
		/// Their background colour shows whether audio is on for the selected layer, on screen 1
		/// and screen 2 in turn.
		/// </summary>
		Button Btn_ActiveAudio;
		Button Btn_ActiveAudioB;
		
		
		//ActiveAudio
		
		#region
		void Refresh_Cb_Sel_Figura2() {
			switch(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect) {
					case LAYERDATOS.Numerador.Effect_Type.Rain:
						// Items are cleared before each fill so that repeated refreshes never
						// stack duplicate entries.
						Cb_Figura2.Items.Clear();
						
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						// The label is the string form of the stored figure; here the combo
						// selection is left as it is, unlike in the Rotacion and Acercamiento
						// cases.
						Btn_Figura2.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Sel_Figura);
						break;
					// Scroll offers 25 movement modes instead of shapes: eight straight
					// directions, then the in/out modes that work from the centre.
					case LAYERDATOS.Numerador.Effect_Type.Scroll:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Scroll Abajo");
						Cb_Figura2.Items.Add("Scroll Arriba");
						Cb_Figura2.Items.Add("Scroll Der");
						Cb_Figura2.Items.Add("Scroll Izq");
						Cb_Figura2.Items.Add("Scroll Arr-Der");
						Cb_Figura2.Items.Add("Scroll Ab-Der");
						Cb_Figura2.Items.Add("Scroll Arr_Izq");
						Cb_Figura2.Items.Add("Scroll Ab-Izq");
						Cb_Figura2.Items.Add("Cuadro Dentro");
						Cb_Figura2.Items.Add("Cuadro Fuera");
						Cb_Figura2.Items.Add("Rect Dentro");
						Cb_Figura2.Items.Add("Rect Fuera");
						Cb_Figura2.Items.Add("Circ Dentro");
						Cb_Figura2.Items.Add("Circ Fuera");
						Cb_Figura2.Items.Add("Diam Dentro");
						Cb_Figura2.Items.Add("Diam Fuera");
						Cb_Figura2.Items.Add("Crzn Dentro");
						Cb_Figura2.Items.Add("Crzn Fuera");
						Cb_Figura2.Items.Add("Cruz Dentro");
						Cb_Figura2.Items.Add("Cruz Fuera");
						Cb_Figura2.Items.Add("HorLinDentro");
						Cb_Figura2.Items.Add("HorLinFuera");
						Cb_Figura2.Items.Add("VerLinDentro");
						Cb_Figura2.Items.Add("VerLinFuera");
						Cb_Figura2.Items.Add("CircDentroFuera");
						
						// Of all the cases, only Scroll clears the layer's Flag_Init when the list
						// is refreshed.
						VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

						// Maps the stored direction to a label. A direction with no case leaves
						// the text of Btn_Figura2 unchanged.
						switch(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction) {
									
							case LAYERDATOS.Numerador.BotonDireccion.Abajo:
								Btn_Figura2.Text = "Scroll Abajo";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.Arriba:
								Btn_Figura2.Text =  "Scroll Arriba";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.Derecha:
								Btn_Figura2.Text = "Scroll Der";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
								Btn_Figura2.Text =  "Scroll Izq";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.ArribaDer:
								Btn_Figura2.Text =  "Scroll Arr-Der";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.AbajoDer:
								Btn_Figura2.Text =  "Scroll Ab-Der";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.ArribaIzq:
								Btn_Figura2.Text =  "Scroll Arr-Izq";
								break;
							case LAYERDATOS.Numerador.BotonDireccion.AbajaIzq:
								Btn_Figura2.Text =  "Scroll Ab-Izq";
								break;
								
							// From this case on, every centre-based mode also raises
							// Flag_MouseDwnCentro; the eight straight directions above never touch
							// it, so it keeps whatever value it had.
							case LAYERDATOS.Numerador.BotonDireccion.CuadroDentro:
								Btn_Figura2.Text =  "Rect Dentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.CuadroFuera:
								Btn_Figura2.Text =  "Rect Fuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.CirculoDentro:
								Btn_Figura2.Text =  "Circ Dentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.CirculoFuera:
								Btn_Figura2.Text =  "Circ Fuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.DiamanteDentro:
								Btn_Figura2.Text =  "Crzn Dentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.DiamanteFuera:
								Btn_Figura2.Text =  "Crzn Fuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.CorazonDentro:
								Btn_Figura2.Text =  "Cruz Dentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.CorazonFuera:
								Btn_Figura2.Text =  "Cruz Fuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.HorLinDentro:
								Btn_Figura2.Text =  "HorLinDentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.HorlinFuera:
								Btn_Figura2.Text =  "HorLinFuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.VerLinDentro:
								Btn_Figura2.Text =  "VerLinDentro";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
							case LAYERDATOS.Numerador.BotonDireccion.VerLinFuera:
								Btn_Figura2.Text =  "VerLinFuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
								
							case LAYERDATOS.Numerador.BotonDireccion.CircDentroFuera:
								Btn_Figura2.Text =  "CircDentroFuera";
								Btn_Direccion.Flag_MouseDwnCentro = true;
								break;
						}
						// Runs after the label and the centre flag are set, and it runs even when
						// the direction matched no case.
						ImprimeBtnScroll2();		
					break;
					// Each shape effect gets the same shape list, but reads its label from its own
					// sub-object (LayerSnake here), so each effect keeps a figure of its own.
					case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Sel_Figura_Snake);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Senoide:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Sel_Figura_Seno);
						break;
						
					// Pongs takes its label from LayerPings.Sel_Figura_Ping.
					case LAYERDATOS.Numerador.Effect_Type.Pongs:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Sel_Figura_Ping);
						break;
					
					// EQ, Explosion, Objetos, Gusanos, ObjetosInOut, Fuego and Estrellas repeat
					// the shape-list pattern, and each reads its own sub-object.
					case LAYERDATOS.Numerador.Effect_Type.EQ:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Sel_Figura_Eq);
						break;
					case LAYERDATOS.Numerador.Effect_Type.Explosion:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Sel_Figura_Explo);
						break;
						
					case LAYERDATOS.Numerador.Effect_Type.Objetos:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Sel_Figura_Shapes);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Gusanos:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Sel_Figura_Gusanos);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Sel_Figura_InOut);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Fuego:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Sel_Figura);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Estrellas:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Sel_Figura);
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Rotacion:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Sel_Figura);
						// The stored figure is cast to a list position, so its numeric value must
						// fall within the entries just added; setting SelectedIndex out of range
						// throws ArgumentOutOfRangeException. Setting it also raises
						// SelectedIndexChanged.
						Cb_Figura2.SelectedIndex=(int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Sel_Figura;
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
						Cb_Figura2.Items.Clear();
						Cb_Figura2.Items.Add("Rectangulo");
						Cb_Figura2.Items.Add("FillRectangulo");
						Cb_Figura2.Items.Add("Circulo");
						Cb_Figura2.Items.Add("FillCirculo");
						Cb_Figura2.Items.Add("Linea");
						Cb_Figura2.Items.Add("Cruz");
						Cb_Figura2.Items.Add("Estrella");
						Cb_Figura2.Items.Add("FillEstrella");
						Cb_Figura2.Items.Add("Corazon");
						Cb_Figura2.Items.Add("FillCorazon");
						Cb_Figura2.Items.Add("Diamante");
						Cb_Figura2.Items.Add("FillDiamante");
						Cb_Figura2.Items.Add("Texto");
						Btn_Figura2.Text =  Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Sel_Figura);
						// Same positional mapping as for Rotacion, using
						// LayerObjetoZoom.Sel_Figura.
						Cb_Figura2.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Sel_Figura;
						break;
						
					// Color, ColorChange, Lineas and Plasma change nothing, so the combo items and
					// button text from the previous layer stay in place. Any effect type without a
					// case is treated the same way.
					case LAYERDATOS.Numerador.Effect_Type.Color:
						break;
						
					case LAYERDATOS.Numerador.Effect_Type.ColorChange:
						break;
					
					case LAYERDATOS.Numerador.Effect_Type.Lineas:
						break;
					case LAYERDATOS.Numerador.Effect_Type.Plasma:
						break;
			}
		}
				
		/// <summary>
		/// Appends a new layer to the current screen-1 button, adds its tab and selects it, then
		/// reloads the screen-1 controls for it. Example: with 3 tabs, the new layer gets index 3,
		/// the tab count becomes 4, and Cuantos_Layers is set to 4.
		/// </summary>
		void Btn_New_Layer_Click(object sender, EventArgs e) {
			// Starts from the stored layer count. This value only survives when the tab cap blocks
			// the add, since the branch below overwrites it.
			VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers;
				
			// At the cap, clamps the count to the last valid index: a count of 20 becomes 19. The
			// screen's own No_Layer_Selected, the tabs and the controls are left unchanged in that
			// case.
			if(VariablesGlobal.No_Layer_Selected >= 20) VariablesGlobal.No_Layer_Selected--;
			if(Control_Efectos.TabPages.Count < 20 ) {
			// The new layer's index is the tab count before the add, so tab positions and layer
			// indices stay aligned.
			VariablesGlobal.No_Layer_Selected = Control_Efectos.TabPages.Count;
			// The layer data must exist before the NombreLayer lookup below, because that lookup
			// indexes lyrUser at the new index.
			VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);	
			VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X,VariablesGlobal.No_Pixeles_Y);	
			VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = VariablesGlobal.No_Layer_Selected;
			// The tab is titled with the new layer's NombreLayer.
			Control_Efectos.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].NombreLayer);
			// Setting SelectedIndex raises the tab control's SelectedIndexChanged event, so any
			// handler on it runs here, with the global and screen selections already pointing at
			// the new layer.
			Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
			// TabIndex is the control's place in the keyboard focus order, not the selected page.
			Control_Efectos.TabIndex = VariablesGlobal.No_Layer_Selected;
			// The stored count is taken from the tab control after the add, so StoreMem matches
			// the visible tabs.
			VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers=Control_Efectos.TabCount;
			
			// These refreshes run after every selection index has been updated, so they are loaded
			// for the new layer rather than the previous one.
			Off_Faders();
			SelectColor();
			CargarDatosColor();
			// Convert.ToByte throws OverflowException instead of clamping when FaderBrillo is
			// outside 0 to 255.
			Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
			Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
			// In auto mode, the auto map is refreshed only when Flag_CentrarGiroAnguloMap is also
			// set; auto mode without that flag refreshes neither view. Manual mode refreshes the
			// user sliders instead.
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual) {
				if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap) {
                   Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
				}
			}else {
				Frm_Efecto.FrmEfecto.Refresh_SliderUser();
			}
			Refresh_VerMezcla();
			
			//Active Audio Control
			if(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer) {
				// The button colour follows the new layer's Flag_AudioLayer: ColorActive when it
				// is set, ColorInActive otherwise.
				Btn_ActiveAudio.BackColor = ColorActive;
			}else {
				Btn_ActiveAudio.BackColor = ColorInActive;
			}
			}
		}
		
		/// <summary>
		/// Screen-2 counterpart of Btn_New_Layer_Click. It uses StoreMem2, Control_Efectos2,
		/// No_Layer_Selected2, the B variants of the colour and refresh methods, and Frm_EfectoB,
		/// and it follows the same steps and the same 20-tab cap.
		/// </summary>
		void Btn_New_Layer2_Click(object sender, EventArgs e) {
			VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers;
			// At the cap, only the global screen-2 index is clamped: a count of 20 becomes 19, and
			// nothing else changes.
			if(VariablesGlobal.No_Layer_Selected2 >= 20) VariablesGlobal.No_Layer_Selected2--;
			if(Control_Efectos2.TabPages.Count < 20 ) {
			// The new index equals the tab count before the add, keeping screen-2 tabs aligned
			// with lyrUser positions.
			VariablesGlobal.No_Layer_Selected2 = Control_Efectos2.TabPages.Count;
			// The data is created first so that the NombreLayer lookup for the new tab finds the
			// layer.
			VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);	
			VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X,VariablesGlobal.No_Pixeles_Y);	
			VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2;
			Control_Efectos2.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].NombreLayer);
			// This raises SelectedIndexChanged on Control_Efectos2 after every selection value
			// already names the new layer.
			Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;
			Control_Efectos2.TabIndex = VariablesGlobal.No_Layer_Selected2;
			// The count is read back from the tab control so that StoreMem2 matches the tabs
			// shown.
			VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers=Control_Efectos2.TabCount;
			
			Off_Faders2();
			SelectColorB();
			CargarDatosColorB();
			// This throws OverflowException if the layer's FaderBrillo is outside the byte range.
			Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
			Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
			// Same rule as on screen 1: the auto map is refreshed only when the centring flag is
			// also set, and the user sliders are refreshed only in manual mode.
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual) {
				if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap) {
                   Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
				}
			}else {
				Frm_EfectoB.FrmEfectoB.Refresh_SliderUserB();
			}
			Refresh_VerMezclaB();
			//Active Audio Control
			if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer) {
				// Reflects the new screen-2 layer's Flag_AudioLayer on the screen-2 audio button.
				Btn_ActiveAudioB.BackColor = ColorActive;
			}else {
				Btn_ActiveAudioB.BackColor = ColorInActive;
			}
			}
		}
		
		#endregion
	}
}
