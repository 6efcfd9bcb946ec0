/*
 * Turns clicks on two four-way direction controls into a direction setting on the effect of the
 * selected layer, and also holds several smaller form handlers. For screen 2, Btn_Direccion2_Click
 * checks which of the control's four mouse-down flags is set and calls one of Btn_RightB,
 * Btn_LeftB, Btn_UpB or Btn_DownB. Each of those writes a BotonDireccion value into whichever
 * sub-object matches the layer's TypeEffect, and the click handler then clears Flag_Init for the
 * snake, rain, fire and space effects. Btn_Direccion_Click does the same job for screen 1 through
 * its own set of direction methods. All of these read and write shared state in
 * VariablesGlobal.MtcsTrabajo, indexed by the screen's current button number and the selected
 * layer index, so those indexes must be valid before a click arrives.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ALDEREX
{
	public partial class Main_Form : Form
	{
		/// <summary>
		/// Sets the screen-2 selected layer's direction to Derecha. The layer's TypeEffect decides
		/// which sub-object receives the value, and the first matching branch is the only one that
		/// runs. For an effect type outside these seven branches, nothing changes. Each branch
		/// looks the layer up again through lstBtns[No_Boton].lyrUser[No_Layer_Selected2], so an
		/// index outside either collection throws.
		/// </summary>
		private void Btn_RightB()
		{
			// Rain and RunningText only store the direction. They leave VariablesGlobal.No_Layer2
			// as it was, unlike the five branches below.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Derecha;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// No_Layer2 is assigned before Checa_direccionSnake2 is called, so the shared
				// index already names the selected layer when that call runs.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
				Checa_direccionSnake2();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				// Senoide, EQ, Fuego and Espacial store the direction and copy the selected layer
				// index into No_Layer2, with no further call.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
		}

		/// <summary>
		/// Mirror of Btn_RightB with Izquierda. It uses the same seven effect branches, makes the
		/// same No_Layer2 update on the last five, and makes the snake-only follow-up call.
		/// </summary>
		private void Btn_LeftB()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// For a snake layer, the order is the same as in the other directions: store the
				// direction, set No_Layer2, then call Checa_direccionSnake2.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
				Checa_direccionSnake2();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
		}

		/// <summary>
		/// Mirror of Btn_RightB with Arriba. For RunningText this writes Direction_Text, so a text
		/// layer can also be given a vertical direction.
		/// </summary>
		private void Btn_UpB()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Arriba;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// No_Layer2 is set before Checa_direccionSnake2 runs, just as in the other three
				// direction methods.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
				Checa_direccionSnake2();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
		}

		/// <summary>
		/// Mirror of Btn_RightB with Abajo. An effect type not listed in the chain leaves every
		/// direction field untouched.
		/// </summary>
		private void Btn_DownB()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Abajo;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// Snake branch: store Abajo, point No_Layer2 at the selected layer, then call
				// Checa_direccionSnake2.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
				Checa_direccionSnake2();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
			}
		}

		/// <summary>
		/// Click handler for the screen-2 direction control. Colores.ColorClearB is called with
		/// black and Flag_Refresh2 is raised before any direction is applied.
		/// </summary>
		private void Btn_Direccion2_Click(object sender, EventArgs e)
		{
			Colores.ColorClearB(Color.Black);
			Flag_Refresh2 = true;
			// The flags are tested in the order right, left, up, down, and only the first one that
			// is set is acted on. Example: if both Flag_MouseDwnDer and Flag_MouseDwnUp are true,
			// only Btn_RightB runs. If none is set, no direction changes, but the steps after this
			// chain still run.
			if (Btn_Direccion2.Flag_MouseDwnDer)
			{
				Btn_RightB();
			}
			else if (Btn_Direccion2.Flag_MouseDwnIzq)
			{
				Btn_LeftB();
			}
			else if (Btn_Direccion2.Flag_MouseDwnUp)
			{
				Btn_UpB();
			}
			else if (Btn_Direccion2.Flag_MouseDwnDwn)
			{
				Btn_DownB();
			}
			// TypeEffect is read again after the direction method has run. Those methods never
			// change it, so this chain sees the same effect type that chose the branch above.
			if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// For a snake layer, Checa_direccionSnake2 runs a second time here, after
				// Flag_Init is cleared. The first call came from inside the direction method,
				// before the clear.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
				Checa_direccionSnake2();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				// Rain, Fuego and Espacial clear Flag_Init. RunningText, Senoide and EQ are absent
				// from this chain, so their Flag_Init keeps its value.
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
			}
		}

		/// <summary>
		/// Screen-1 counterpart of Btn_Direccion2_Click. It uses pantalla1, No_Layer_Selected and
		/// Flag_Refresh, and dispatches to Btn_Right1, Btn_Left1, Btn_Up1 or Btn_Down1. Unlike the
		/// screen-2 handler, it makes no Colores call.
		/// </summary>
		private void Btn_Direccion_Click(object sender, EventArgs e)
		{
			Flag_Refresh = true;
			// The same first-flag-wins order applies: right, then left, then up, then down.
			if (Btn_Direccion.Flag_MouseDwnDer)
			{
				Btn_Right1();
			}
			else if (Btn_Direccion.Flag_MouseDwnIzq)
			{
				Btn_Left1();
			}
			else if (Btn_Direccion.Flag_MouseDwnUp)
			{
				Btn_Up1();
			}
			else if (Btn_Direccion.Flag_MouseDwnDwn)
			{
				Btn_Down1();
			}
			// As on screen 2, only SnakeColor, Rain, Fuego and Espacial get Flag_Init cleared, and
			// only the snake case calls Checa_direccionSnake2 here.
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
				Checa_direccionSnake();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
			}
		}

		/// <summary>
		/// The body is empty, so a click on a menu strip item does nothing here.
		/// </summary>
		private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		/// <summary>
		/// Copies the chosen blend entry into the button text and into the selected layer of screen
		/// 1 only.
		/// </summary>
		private void Cmd_BlendEfect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected. Returning here keeps SelectedItem,
			// which is null in that case, from being dereferenced below.
			if (Cmd_BlendEfect.SelectedIndex == -1)
			{
				return;
			}
			object selectedItem = Cmd_BlendEfect.SelectedItem;
			Btn_Blend.Text = selectedItem.ToString();
			// The combo index is cast straight to MixEfectType, so the list order must match the
			// enum's numeric order. Example: the item at index 2 stores the enum member whose
			// value is 2. An index with no enum member is still stored as that number, because the
			// cast does not check it.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeBlend = (LAYERDATOS.Numerador.MixEfectType)Cmd_BlendEfect.SelectedIndex;
		}

		/// <summary>
		/// Sets Master_Fader.Value directly. The caller must pass a value the control accepts.
		/// </summary>
		public void Movefader(int val)
		{
			Master_Fader.Value = val;
		}

		private void Fader_Brillo1_Scroll(object sender, EventArgs e)
		{
			// Convert.ToByte throws OverflowException for values outside 0 to 255, so the fader's
			// range must stay inside that span.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo = Convert.ToByte(Fader_Brillo1.Value);
		}

		private void configurarInterfaseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// ShowDialog is modal, so the window-affinity call below runs only after the
			// configuration window closes.
			Frm_Configuracion.frmCFG_Eth.ShowDialog();
			// user32 no existe en Mono: ahi no se hace.
			try
			{
			// Only the two exception types caught below are swallowed. Any other failure from this
			// call propagates to the menu click.
			SetWindowDisplayAffinity(base.Handle, 1u);
			}
			catch (DllNotFoundException) { }
			catch (EntryPointNotFoundException) { }
		}

		private void pruebaInterfaseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the test window modally, so input to this form is blocked until it is closed.
			Frm_Test.frmTest.ShowDialog();
		}

		private void Btn_Efecto_Click(object sender, EventArgs e)
		{
			// Show is modeless: the effect window opens and this handler returns at once.
			Frm_Efecto.FrmEfecto.Show();
		}

		/// <summary>
		/// Empty body: a click on this button has no effect.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
		}

		private void button5_Click(object sender, EventArgs e)
		{
			// Audio.Play with only a location plays the file in the background, so the handler
			// returns without waiting for playback to finish.
			new Microsoft.VisualBasic.Devices.Audio().Play("Walk:\\mic.wav");
		}
	}
}
