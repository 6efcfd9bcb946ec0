/*
 * Edits the map-effect settings of one layer: the entry lyrUser[VariablesGlobal.No_Layer_Selected]
 * of button pantalla1.No_Boton in VariablesGlobal.MtcsTrabajo. Each slider writes an integer fader
 * field on that layer. The handlers then derive its float fields: ScaleMapX/Y from the size faders
 * divided by the matrix width or height, PosMapX/Y from the position faders and those scales, and
 * ScaleXY from the amount fader divided by 20. Positions are computed from ScaleMapX/Y, so the
 * size handlers and the amount handler recompute scales before positions. Two static flags mirror
 * the layer's spin and centring flags, and each change of the form's visibility reloads every
 * control from the layer through RefreshSlidersEfectosMap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
	/// <summary>
	/// The form keeps no reference to a layer. Every handler looks the layer up again through
	/// pantalla1.No_Boton and VariablesGlobal.No_Layer_Selected when it runs, so changing those
	/// indexes while the form is open sends later edits to the newly selected layer.
	/// </summary>
	public class Frm_Efecto : Form
	{
		/// <summary>
		/// Shared instance created when the class is first used. Btn_Salir hides this instance,
		/// while BtnCerrar and the Escape key hide whichever instance received the event.
		/// </summary>
		public static Frm_Efecto FrmEfecto = new Frm_Efecto();

		/// <summary>
		/// Offset from the form's top-left corner to the cursor, in screen coordinates, captured on
		/// mouse down so that dragging keeps the same point of the form under the cursor.
		/// </summary>
		private Point posicionVentana;

		/// <summary>
		/// Mirror of the layer's Flag_GiroAnguloMap. Btn_Giro_Click toggles the two together,
		/// ResetMap clears both, and RefreshSlidersEfectosMap copies the layer value here.
		/// </summary>
		public static bool Flag_GiroAngulo;

		/// <summary>
		/// Mirror of the layer's Flag_CentrarGiroAnguloMap. While it is true, each size handler
		/// finishes by calling CentrarGiro, which replaces the zero positions that handler just
		/// wrote.
		/// </summary>
		public static bool Flag_CentrarGiro;

		/// <summary>
		/// True from mouse down on the form until mouse up; MouseMove only moves the window while
		/// it is set.
		/// </summary>
		private bool mover;

		private IContainer components;

		private GroupBox groupBox1;

		private Deslizable Slider_SizeY;

		private Deslizable Slider_SizeX;

		private Button Btn_VerEfecto;

		private Deslizable Slider_PosY;

		private Deslizable Slider_PosX;

		private Deslizable Slider_AnguloMap;

		private Button Btn_ResetMapEfect;

		private Button Btn_Salir;

		private Button Btn_Giro;

		private Button Btn_Centrar;

		private Button Btn_CeroAngulo;

		/// <summary>
		/// Images 0 and 1 serve as the off and on backgrounds for Btn_Giro and Btn_Centrar
		/// throughout this class.
		/// </summary>
		public ImageList Btn_Image_List_EfectMap;

		private Deslizable Slider_Scale;

		/// <summary>
		/// Its selected index is cast straight to Numerador.EfectRepeatType and stored as
		/// TypeEffectMap, and stored types are cast back to an index, so the item order and the
		/// enum's values share one numbering.
		/// </summary>
		public ComboBox Select_Funcion;

		private Button BtnCerrar;

		public Frm_Efecto()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load runs once, before the form is first shown. Assigning SelectedIndex raises
		/// SelectedIndexChanged when the index actually changes, and that handler stores
		/// TypeEffectMap and resets both position faders through moverslidSizeX1 and
		/// moverslidSizeY1.
		/// </summary>
		private void Frm_Effect_Load(object sender, EventArgs e)
		{
			Select_Funcion.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap);
			Slider_AnguloMap.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap;
		}

		/// <summary>
		/// Applies the TamX slider. Its value becomes the X size fader, RefreshScaleXY recomputes
		/// both ScaleMapX and ScaleMapY, and the X position goes back to zero. Example: matrix
		/// width 64 and slider 32 give ScaleMapX 0.5, Fader_PosMapX 0 and PosMapX 0.
		/// Flag_Auto_Manual is cleared here, as in every size and position handler, whereas
		/// Slider_Scale_Scroll sets it.
		/// </summary>
		public void moverslidSizeX1()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX = Slider_SizeX.Value;
			RefreshScaleXY();
			// The position is zeroed before PosMapX is computed, so the product below is 0 and
			// PosMapX ends at 0 whatever the scale; CentrarGiro may then replace it.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = 0;
			Slider_PosX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			float num = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = 0f - num;
			if (Flag_CentrarGiro)
			{
				CentrarGiro();
			}
		}

		/// <summary>
		/// Works the other way from moverslidSizeX1: it keeps the current ScaleMapX and moves the
		/// TamX slider to match, rounding up. Example: width 64 and ScaleMapX 0.3 give 19.2, so the
		/// fader and the slider both become 20 and the slider maximum becomes 128. ScaleMapX itself
		/// is not rewritten, so it stays 0.3 rather than 20/64.
		/// </summary>
		public void moverslidSizeX1Map()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			float num = VariablesGlobal.GetMatrixWidthSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX = (int)Math.Ceiling(num);
			// The maximum is assigned before the value, so the new range of up to twice the width
			// is in place when the rounded size is set.
			Slider_SizeX.Maximum = (int)Math.Ceiling(VariablesGlobal.GetMatrixWidthSelected() * 2f);
			Slider_SizeX.Value = (int)Math.Ceiling(num);
			// As in moverslidSizeX1, the X position fader and PosMapX are reset to 0, since num2
			// is ScaleMapX times 0.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = 0;
			Slider_PosX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			float num2 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = 0f - num2;
			if (Flag_CentrarGiro)
			{
				CentrarGiro();
			}
		}

		/// <summary>
		/// Y counterpart of moverslidSizeX1Map, using the matrix height and ScaleMapY. Example:
		/// height 32 and ScaleMapY 0.5 give a size of 16 and a slider maximum of 64.
		/// </summary>
		public void moverslidSizeY1Map()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			float num = VariablesGlobal.GetMatrixHeightSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY = (int)Math.Ceiling(num);
			Slider_SizeY.Maximum = (int)Math.Ceiling(VariablesGlobal.GetMatrixHeightSelected() * 2f);
			Slider_SizeY.Value = (int)Math.Ceiling(num);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = 0;
			Slider_PosY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			// Here the factor is the integer Y size fader rather than ScaleMapY. Because
			// Fader_PosMapY was just set to 0, the product and PosMapY are 0 either way.
			float num2 = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY * (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = 0f - num2;
			if (Flag_CentrarGiro)
			{
				CentrarGiro();
			}
		}

		/// <summary>
		/// Y counterpart of moverslidSizeX1. The TamY value becomes Fader_SizeScaleMapY,
		/// RefreshScaleXY derives both scales again, and the Y position goes to 0. Example: height
		/// 32 and slider 48 give ScaleMapY 1.5.
		/// </summary>
		public void moverslidSizeY1()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY = Slider_SizeY.Value;
			RefreshScaleXY();
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = 0;
			Slider_PosY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			float num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY * (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = 0f - num;
			if (Flag_CentrarGiro)
			{
				CentrarGiro();
			}
		}

		private void Slider_SizeX_Scroll(object sender, EventArgs e)
		{
			moverslidSizeX1();
		}

		private void Slider_SizeY_Scroll(object sender, EventArgs e)
		{
			moverslidSizeY1();
		}

		/// <summary>
		/// Stores the chosen effect type and shows its text on Btn_VerEfecto, then applies both
		/// size sliders again. As a side effect, both position faders and PosMapX/PosMapY are reset
		/// to 0, or recentred when Flag_CentrarGiro is set. This handler also runs whenever code in
		/// this class assigns SelectedIndex a different value.
		/// </summary>
		private void Select_Funcion_SelectedIndexChanged(object sender, EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap = (Numerador.EfectRepeatType)Select_Funcion.SelectedIndex;
			object selectedItem = Select_Funcion.SelectedItem;
			Btn_VerEfecto.Text = selectedItem.ToString();
			moverslidSizeX1();
			moverslidSizeY1();
		}

		/// <summary>
		/// Maps the PosX slider to PosMapX: half the width divided by ScaleMapX, plus the slider
		/// offset. The bracket factor is width/width/ScaleMapX, which cancels the ScaleMapX before
		/// it, so num equals the fader value up to float rounding for any non-zero scale. Example:
		/// width 64, ScaleMapX 0.5 and slider 10 give 32 × 2 + 10 = 74.
		/// </summary>
		private void Slider_PosX_Scroll(object sender, EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = Slider_PosX.Value;
			float num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidthSelected() / (float)VariablesGlobal.GetMatrixWidthSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = VariablesGlobal.GetMatrixWidthSelected() / 2f * (1f / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX) + num;
		}

		/// <summary>
		/// Y counterpart of Slider_PosX_Scroll, using the height and ScaleMapY. Example: height 32,
		/// ScaleMapY 1 and slider -4 give PosMapY 16 - 4 = 12.
		/// </summary>
		private void Slider_PosY_Scroll(object sender, EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = Slider_PosY.Value;
			float num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeightSelected() / (float)VariablesGlobal.GetMatrixHeightSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = VariablesGlobal.GetMatrixHeightSelected() / 2f * (1f / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY) + num;
		}

		/// <summary>
		/// Copies the angle straight to AnguloMap. The designer gives this slider a range of -180
		/// to 180, and no derived field is updated.
		/// </summary>
		private void Slider_AnguloMap_Scroll(object sender, EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap = Slider_AnguloMap.Value;
		}

		/// <summary>
		/// Character 27 is Escape. The designer sets KeyPreview, so the form sees the key even when
		/// a child control has focus. Hiding rather than closing keeps the instance and its
		/// controls for the next show.
		/// </summary>
		private void Frm_Effect_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				base.Visible = false;
			}
		}

		private void Btn_ResetMapEfect_Click(object sender, EventArgs e)
		{
			ResetMap();
		}

		/// <summary>
		/// Returns the layer and the controls to neutral values: no effect, zero angle, spin and
		/// centring off, scales of 1, and the amount slider at 20 so that ScaleXY is 1. PosMapX and
		/// PosMapY go to the matrix centre. Example: a 64 × 32 matrix ends with the size sliders at
		/// 64 and 32, PosMapX 32, PosMapY 16 and the position faders at 0.
		/// </summary>
		public void ResetMap()
		{
			// The maxima are widened to twice the matrix size before the size sliders are set to
			// the full width and height below.
			Slider_SizeX.Maximum = VariablesGlobal.GetMatrixWidthSelected() * 2;
			Slider_SizeY.Maximum = VariablesGlobal.GetMatrixHeightSelected() * 2;
			Slider_AnguloMap.Value = 0;
			Flag_GiroAngulo = false;
			Flag_CentrarGiro = false;
			Btn_Giro.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroAnguloMap = false;
			Btn_Giro.Text = "P";
			Btn_Centrar.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap = false;
			Btn_Centrar.Text = "O";
			Slider_SizeX.Value = VariablesGlobal.GetMatrixWidthSelected();
			Slider_SizeY.Value = VariablesGlobal.GetMatrixHeightSelected();
			Slider_PosX.Value = 0;
			Slider_PosY.Value = 0;
			// 20 is the amount slider's designer minimum and the value at which ScaleXY is 20 / 20
			// = 1.
			Slider_Scale.Value = 20;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap = Slider_Scale.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap / 20f;
			// If the index changes here, Select_Funcion_SelectedIndexChanged runs the size
			// handlers and may overwrite positions. The direct assignments that follow run after
			// it and set the final PosMapX, PosMapY and ScaleMap values.
			Select_Funcion.SelectedIndex = Convert.ToInt32(Numerador.EfectRepeatType.Ninguno);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroAnguloMap = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_ContarGiroAnguloMap = false;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ContarAnguloMap = 0f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = VariablesGlobal.GetMatrixWidthSelected() / 2f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = VariablesGlobal.GetMatrixHeightSelected() / 2f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX = 1f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY = 1f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap = (Numerador.EfectRepeatType)Select_Funcion.SelectedIndex;
			object selectedItem = Select_Funcion.SelectedItem;
			Btn_VerEfecto.Text = selectedItem.ToString();
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap = Slider_AnguloMap.Value;
			// These two lines read the values just stored back into the combo box and the angle
			// slider, so the controls end up showing what the layer holds.
			Select_Funcion.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap);
			Slider_AnguloMap.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap;
			// The faders are copied from the sliders last, so they match the positions, sizes and
			// amount that the sliders now show.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = Slider_PosX.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = Slider_PosY.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX = Slider_SizeX.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY = Slider_SizeY.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap = Slider_Scale.Value;
		}

		/// <summary>
		/// Hides the shared FrmEfecto instance, which need not be the instance whose button was
		/// clicked. The form is only hidden, so it can be shown again with its state.
		/// </summary>
		private void Btn_Salir_Click(object sender, EventArgs e)
		{
			FrmEfecto.Visible = false;
		}

		/// <summary>
		/// Toggles spin mode. Turning it on sets both Flag_GiroAnguloMap and
		/// Flag_ContarGiroAnguloMap on the layer and shows image 1 with "G"; turning it off clears
		/// both and shows image 0 with "P". The static Flag_GiroAngulo picks the branch, and
		/// RefreshSlidersEfectosMap copies it from the layer whenever visibility changes.
		/// </summary>
		private void Btn_Giro_Click(object sender, EventArgs e)
		{
			if (!Flag_GiroAngulo)
			{
				Btn_Giro.BackgroundImage = Btn_Image_List_EfectMap.Images[1];
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroAnguloMap = true;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_ContarGiroAnguloMap = true;
				Flag_GiroAngulo = true;
				Btn_Giro.Text = "G";
			}
			else
			{
				Btn_Giro.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroAnguloMap = false;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_ContarGiroAnguloMap = false;
				Btn_Giro.Text = "P";
				Flag_GiroAngulo = false;
			}
		}

		/// <summary>
		/// Flips Flag_CentrarGiro and applies the new state. CentrarGiro sets the layer flag and
		/// recomputes centred positions; DesCentrarGiro clears the flag and returns the positions
		/// to 0.
		/// </summary>
		private void Btn_Centrar_Click(object sender, EventArgs e)
		{
			if (!Flag_CentrarGiro)
			{
				Flag_CentrarGiro = true;
				CentrarGiro();
			}
			else
			{
				Flag_CentrarGiro = false;
				DesCentrarGiro();
			}
		}

		/// <summary>
		/// Marks the layer as centred and sets each position slider to half the space the scaled
		/// map leaves free: (1 − ScaleMapX) × width / 2, cast to int, which truncates toward zero.
		/// Example: width 64 and ScaleMapX 0.5 give 16, and ScaleMapX 1.5 gives −16. The position
		/// faders are then copied back from the sliders rather than from the computed numbers.
		/// </summary>
		public void CentrarGiro()
		{
			float num = 0f;
			float num2 = 0f;
			Btn_Centrar.BackgroundImage = Btn_Image_List_EfectMap.Images[1];
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap = true;
			Btn_Centrar.Text = "C";
			Slider_PosX.Value = (int)((1f - VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX) * VariablesGlobal.GetMatrixWidthSelected() / 2f);
			Slider_PosY.Value = (int)((1f - VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY) * VariablesGlobal.GetMatrixHeightSelected() / 2f);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = Slider_PosX.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = Slider_PosY.Value;
			// With the amount slider at its neutral 20, PosMapX and PosMapY are set to 0;
			// otherwise they grow with the square of ScaleXY. Example: width 64, amount 40 so
			// ScaleXY is 2, and ScaleMapX 0.5 from RefreshAutoEfectosMap give num = 0.5 × 64 × 2 =
			// 64 and PosMapX = 64 × 2 + 64 = 192.
			if (Slider_Scale.Value != 20)
			{
				num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * (float)VariablesGlobal.GetMatrixWidthSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = num * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY + (float)VariablesGlobal.GetMatrixWidthSelected();
				num2 = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY * (float)VariablesGlobal.GetMatrixHeightSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = num2 * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY + (float)VariablesGlobal.GetMatrixHeightSelected();
			}
			else
			{
				num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * (float)VariablesGlobal.GetMatrixWidthSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = 0f;
				num2 = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY * (float)VariablesGlobal.GetMatrixHeightSelected() * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY;
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = 0f;
			}
		}

		/// <summary>
		/// Turns centring off. The layer flag is cleared, the image and text return to the off
		/// state, and both position sliders and faders go to 0. Each PosMapX/PosMapY is then a zero
		/// fader divided by a scale, so both positions come out as 0 for any non-zero scale.
		/// </summary>
		public void DesCentrarGiro()
		{
			Btn_Centrar.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap = false;
			Btn_Centrar.Text = "O";
			Slider_PosX.Value = 0;
			Slider_PosY.Value = 0;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = 0;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = 0;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY;
		}

		/// <summary>
		/// Applies again whatever centring state the layer holds, syncing the static flag to it
		/// first. Slider_Scale_Scroll calls it after forcing the layer flag on, so on that path it
		/// always centres.
		/// </summary>
		public void RefreshCentrarGiro()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap)
			{
				Flag_CentrarGiro = true;
				CentrarGiro();
			}
			else
			{
				Flag_CentrarGiro = false;
				DesCentrarGiro();
			}
		}

		/// <summary>
		/// Zeroes the angle slider, AnguloMap and ContarAnguloMap. Unlike Btn_Giro, it leaves the
		/// spin flags as they are.
		/// </summary>
		private void Btn_CeroAngulo_Click(object sender, EventArgs e)
		{
			Slider_AnguloMap.Value = 0;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ContarAnguloMap = 0f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap = Slider_AnguloMap.Value;
		}

		/// <summary>
		/// Reloads the effect type, the angle and both positions from the layer, then sets the
		/// slider ranges for the current matrix: sizes up to twice each dimension, positions from
		/// minus to plus each dimension. The position values are assigned before those ranges are
		/// recomputed. Example: a 64-wide matrix gives a TamX maximum of 128 and a PosX range of
		/// −64 to 64.
		/// </summary>
		private void Btn_Centrar_VisibleChanged(object sender, EventArgs e)
		{
			Select_Funcion.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap);
			Slider_AnguloMap.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap;
			Slider_PosX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			Slider_PosY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			Slider_SizeX.Maximum = VariablesGlobal.GetMatrixWidthSelected() * 2;
			Slider_SizeY.Maximum = VariablesGlobal.GetMatrixHeightSelected() * 2;
			Slider_PosX.Maximum = VariablesGlobal.GetMatrixWidthSelected();
			Slider_PosY.Maximum = VariablesGlobal.GetMatrixHeightSelected();
			Slider_PosX.Minimum = -VariablesGlobal.GetMatrixWidthSelected();
			Slider_PosY.Minimum = -VariablesGlobal.GetMatrixHeightSelected();
		}

		/// <summary>
		/// Drives the map from the amount slider. At the slider's minimum the whole map is reset
		/// and nothing else runs. Otherwise Flag_Auto_Manual is set and ScaleXY becomes value / 20,
		/// so the designer range of 20 to 220 gives 1 to 11. An effect index at or below Ninguno is
		/// replaced by Tile.
		/// </summary>
		private void Slider_Scale_Scroll(object sender, EventArgs e)
		{
			if (Slider_Scale.Value == Slider_Scale.Minimum)
			{
				ResetMap();
				return;
			}
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual = true;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap = Slider_Scale.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap / 20f;
			// If this assignment changes the index, SelectedIndexChanged also fires; it stores the
			// type and applies both size sliders again before the lines below store the type once
			// more.
			if (Select_Funcion.SelectedIndex <= Convert.ToInt32(Numerador.EfectRepeatType.Ninguno))
			{
				Select_Funcion.SelectedIndex = Convert.ToInt32(Numerador.EfectRepeatType.Tile);
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap = (Numerador.EfectRepeatType)Select_Funcion.SelectedIndex;
				object selectedItem = Select_Funcion.SelectedItem;
				Btn_VerEfecto.Text = selectedItem.ToString();
			}
			// A scale change always forces centring on. RefreshAutoEfectosMap first brings
			// ScaleMapX and ScaleMapY to the new scale, and RefreshCentrarGiro then recomputes the
			// positions from them.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap = true;
			RefreshAutoEfectosMap();
			RefreshCentrarGiro();
		}

		/// <summary>
		/// Derives the map size from ScaleXY. Each size fader is the matrix dimension divided by
		/// ScaleXY, truncated to int, and each scale is that fader over the dimension. Example:
		/// width 64 and amount 60 give ScaleXY 3, a fader of 21 (21.33 truncated) and ScaleMapX 21
		/// / 64 ≈ 0.328, slightly under 1/3. The sliders are updated between the two steps, so they
		/// show the truncated sizes.
		/// </summary>
		public void RefreshAutoEfectosMap()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap / 20f;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX = (int)((float)VariablesGlobal.GetMatrixWidthSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY = (int)((float)VariablesGlobal.GetMatrixHeightSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleXY);
			Slider_SizeX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX;
			Slider_SizeY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX / (float)VariablesGlobal.GetMatrixWidthSelected();
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY / (float)VariablesGlobal.GetMatrixHeightSelected();
		}

		/// <summary>
		/// Recomputes positions before scales, so PosMapX and PosMapY use the ScaleMapX and
		/// ScaleMapY held before this call, and only the scales reflect the current size faders.
		/// </summary>
		public void RefreshValue_EfectRepeat()
		{
			RefreshPosXY();
			RefreshScaleXY();
		}

		/// <summary>
		/// Each scale is the size fader over the matrix dimension. The cast to float keeps this
		/// from being integer division, so 32 over 64 gives 0.5 rather than 0.
		/// </summary>
		public void RefreshScaleXY()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX / (float)VariablesGlobal.GetMatrixWidthSelected();
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY / (float)VariablesGlobal.GetMatrixHeightSelected();
		}

		/// <summary>
		/// Same formula as the position slider handlers, read from the stored faders: half the
		/// dimension divided by the scale, plus the fader. Example: height 32, ScaleMapY 2 and
		/// Fader_PosMapY 3 give 8 + 3 = 11.
		/// </summary>
		public void RefreshPosXY()
		{
			float num = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidthSelected() / (float)VariablesGlobal.GetMatrixWidthSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = VariablesGlobal.GetMatrixWidthSelected() / 2f * (1f / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX) + num;
			float num2 = (float)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeightSelected() / (float)VariablesGlobal.GetMatrixHeightSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = VariablesGlobal.GetMatrixHeightSelected() / 2f * (1f / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY) + num2;
		}

		/// <summary>
		/// Writes the effect type from the combo box, then puts both positions at 0 and the amount
		/// back to 20. Unlike RefreshPosXY, PosMapX and PosMapY here are half the dimension plus
		/// the fader, with no division by the scale. With the faders at 0 they land on the matrix
		/// centre: a 64 × 32 matrix gives 32 and 16.
		/// </summary>
		public void Refresh_SliderUser()
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap = (Numerador.EfectRepeatType)Select_Funcion.SelectedIndex;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = Slider_PosX.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = Slider_PosY.Value;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY = 0;
			Slider_PosY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			float num = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY * ((float)VariablesGlobal.GetMatrixHeightSelected() / (float)VariablesGlobal.GetMatrixHeightSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapY);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapY = (float)VariablesGlobal.GetMatrixHeightSelected() / 2f + num;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX = 0;
			Slider_PosX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			float num2 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX * VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX * ((float)VariablesGlobal.GetMatrixWidthSelected() / (float)VariablesGlobal.GetMatrixWidthSelected() / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].ScaleMapX);
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].PosMapX = (float)VariablesGlobal.GetMatrixWidthSelected() / 2f + num2;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap = 20;
			Slider_Scale.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap;
		}

		/// <summary>
		/// Loads every control from the layer. An effect type above 4 is first replaced by Ninguno,
		/// because the combo box has five items and SelectedIndex rejects an index past the last
		/// one. The ranges are set before the values: sizes from 1 to twice each dimension,
		/// positions from minus to plus each dimension. The centring and spin buttons and both
		/// static flags then follow the layer's flags.
		/// </summary>
		public void RefreshSlidersEfectosMap()
		{
			if ((int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap > 4)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap = Numerador.EfectRepeatType.Ninguno;
			}
			Slider_SizeX.Maximum = VariablesGlobal.GetMatrixWidthSelected() * 2;
			Slider_SizeY.Maximum = VariablesGlobal.GetMatrixHeightSelected() * 2;
			Slider_SizeX.Minimum = 1;
			Slider_SizeY.Minimum = 1;
			Slider_PosX.Maximum = VariablesGlobal.GetMatrixWidthSelected();
			Slider_PosY.Maximum = VariablesGlobal.GetMatrixHeightSelected();
			Slider_PosX.Minimum = -VariablesGlobal.GetMatrixWidthSelected();
			Slider_PosY.Minimum = -VariablesGlobal.GetMatrixHeightSelected();
			Slider_AnguloMap.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloMap;
			Slider_PosX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapX;
			Slider_PosY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_PosMapY;
			Slider_SizeX.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapX;
			Slider_SizeY.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_SizeScaleMapY;
			Slider_Scale.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_CantidadScaleEfectMap;
			// If this changes the selected index, Select_Funcion_SelectedIndexChanged runs and,
			// through the size handlers, resets both position faders to 0 after the position
			// sliders were loaded above.
			Select_Funcion.SelectedIndex = Convert.ToInt32(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffectMap);
			// Only the button look and the static flag follow the layer here; unlike CentrarGiro,
			// no positions are recomputed.
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap)
			{
				Btn_Centrar.BackgroundImage = Btn_Image_List_EfectMap.Images[1];
				Flag_CentrarGiro = true;
				Btn_Centrar.Text = "C";
			}
			else
			{
				Btn_Centrar.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap = false;
				Btn_Centrar.Text = "O";
				Flag_CentrarGiro = false;
			}
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_GiroAnguloMap)
			{
				Btn_Giro.BackgroundImage = Btn_Image_List_EfectMap.Images[1];
				Flag_GiroAngulo = true;
				Btn_Giro.Text = "G";
			}
			else
			{
				Btn_Giro.BackgroundImage = Btn_Image_List_EfectMap.Images[0];
				Flag_GiroAngulo = false;
				Btn_Giro.Text = "P";
			}
		}

		/// <summary>
		/// Fires on both showing and hiding, so the controls are reloaded from the layer in both
		/// cases.
		/// </summary>
		private void Frm_Effect_VisibleChanged(object sender, EventArgs e)
		{
			RefreshSlidersEfectosMap();
		}

		private void BtnCerrar_Click(object sender, EventArgs e)
		{
			base.Visible = false;
		}

		/// <summary>
		/// Ends a drag started in Frm_Effect_MouseDown and restores the normal cursor.
		/// </summary>
		private void Frm_Effect_MouseUp(object sender, MouseEventArgs e)
		{
			mover = false;
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Keeps the grabbed point under the cursor: the new location is the cursor position minus
		/// the offset stored on mouse down. Example: offset (30, 10) and cursor at (200, 150) put
		/// the form at (170, 140).
		/// </summary>
		private void Frm_Effect_MouseMove(object sender, MouseEventArgs e)
		{
			if (mover)
			{
				base.Cursor = Cursors.Hand;
				base.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
			}
		}

		/// <summary>
		/// The designer makes the form borderless, and these mouse handlers let it be dragged by
		/// its own surface. This one stores the cursor's offset from the form's corner. Example:
		/// form at (100, 100) and cursor at (130, 110) give (30, 10).
		/// </summary>
		private void Frm_Effect_MouseDown(object sender, MouseEventArgs e)
		{
			posicionVentana = new Point(Cursor.Position.X - base.Location.X, Cursor.Position.Y - base.Location.Y);
			mover = true;
		}

		/// <summary>
		/// Disposes the designer's components container, which holds the image list, before the
		/// base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Slider_Scale runs from 20 to 220 and starts at 20, the value that
		/// ResetMap, CentrarGiro and Refresh_SliderUser treat as neutral. The angle slider runs
		/// from −180 to 180. The size sliders start at 1 with a maximum of 200, and the position
		/// sliders have a minimum of −100; the refresh methods later replace these ranges with ones
		/// based on the matrix. The combo box gets its five items here, and the image list is
		/// loaded from resources with keys 0 to 8.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Efecto));
			groupBox1 = new System.Windows.Forms.GroupBox();
			Slider_Scale = new ALDEREX.Deslizable();
			Btn_CeroAngulo = new System.Windows.Forms.Button();
			Btn_Centrar = new System.Windows.Forms.Button();
			Btn_Giro = new System.Windows.Forms.Button();
			Btn_Salir = new System.Windows.Forms.Button();
			Btn_ResetMapEfect = new System.Windows.Forms.Button();
			Slider_AnguloMap = new ALDEREX.Deslizable();
			Slider_PosY = new ALDEREX.Deslizable();
			Slider_PosX = new ALDEREX.Deslizable();
			Btn_VerEfecto = new System.Windows.Forms.Button();
			Select_Funcion = new System.Windows.Forms.ComboBox();
			Slider_SizeY = new ALDEREX.Deslizable();
			Slider_SizeX = new ALDEREX.Deslizable();
			Btn_Image_List_EfectMap = new System.Windows.Forms.ImageList(components);
			BtnCerrar = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("groupBox1.BackgroundImage");
			groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			groupBox1.Controls.Add(Slider_Scale);
			groupBox1.Controls.Add(Btn_CeroAngulo);
			groupBox1.Controls.Add(Btn_Centrar);
			groupBox1.Controls.Add(Btn_Giro);
			groupBox1.Controls.Add(Btn_Salir);
			groupBox1.Controls.Add(Btn_ResetMapEfect);
			groupBox1.Controls.Add(Slider_AnguloMap);
			groupBox1.Controls.Add(Slider_PosY);
			groupBox1.Controls.Add(Slider_PosX);
			groupBox1.Controls.Add(Btn_VerEfecto);
			groupBox1.Controls.Add(Select_Funcion);
			groupBox1.Controls.Add(Slider_SizeY);
			groupBox1.Controls.Add(Slider_SizeX);
			groupBox1.ForeColor = System.Drawing.Color.White;
			groupBox1.Location = new System.Drawing.Point(14, 29);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(294, 255);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Parametro";
			Slider_Scale.BackColor = System.Drawing.Color.Transparent;
			Slider_Scale.Location = new System.Drawing.Point(32, 45);
			Slider_Scale.Maximum = 220;
			Slider_Scale.Minimum = 20;
			Slider_Scale.Name = "Slider_Scale";
			Slider_Scale.Size = new System.Drawing.Size(241, 25);
			Slider_Scale.SizeHeightBtn = 16f;
			Slider_Scale.SizeWithBtn = 35f;
			Slider_Scale.TabIndex = 124;
			Slider_Scale.TextLabel = "Cantidad";
			Slider_Scale.TextValor = "";
			Slider_Scale.Value = 20;
			Slider_Scale.Scroll += new System.EventHandler(Slider_Scale_Scroll);
			Btn_CeroAngulo.BackColor = System.Drawing.Color.Black;
			Btn_CeroAngulo.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_CeroAngulo.BackgroundImage");
			Btn_CeroAngulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_CeroAngulo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_CeroAngulo.FlatAppearance.BorderSize = 0;
			Btn_CeroAngulo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_CeroAngulo.ForeColor = System.Drawing.Color.White;
			Btn_CeroAngulo.Location = new System.Drawing.Point(100, 223);
			Btn_CeroAngulo.Name = "Btn_CeroAngulo";
			Btn_CeroAngulo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_CeroAngulo.Size = new System.Drawing.Size(20, 21);
			Btn_CeroAngulo.TabIndex = 123;
			Btn_CeroAngulo.Text = "X";
			Btn_CeroAngulo.UseVisualStyleBackColor = false;
			Btn_CeroAngulo.Click += new System.EventHandler(Btn_CeroAngulo_Click);
			Btn_Centrar.BackColor = System.Drawing.Color.Black;
			Btn_Centrar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_Centrar.BackgroundImage");
			Btn_Centrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_Centrar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_Centrar.FlatAppearance.BorderSize = 0;
			Btn_Centrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_Centrar.ForeColor = System.Drawing.Color.White;
			Btn_Centrar.Location = new System.Drawing.Point(268, 197);
			Btn_Centrar.Name = "Btn_Centrar";
			Btn_Centrar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_Centrar.Size = new System.Drawing.Size(20, 21);
			Btn_Centrar.TabIndex = 122;
			Btn_Centrar.Text = "O";
			Btn_Centrar.UseVisualStyleBackColor = false;
			Btn_Centrar.VisibleChanged += new System.EventHandler(Btn_Centrar_VisibleChanged);
			Btn_Centrar.Click += new System.EventHandler(Btn_Centrar_Click);
			Btn_Giro.BackColor = System.Drawing.Color.Black;
			Btn_Giro.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_Giro.BackgroundImage");
			Btn_Giro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_Giro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_Giro.FlatAppearance.BorderSize = 0;
			Btn_Giro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_Giro.ForeColor = System.Drawing.Color.White;
			Btn_Giro.Location = new System.Drawing.Point(6, 200);
			Btn_Giro.Name = "Btn_Giro";
			Btn_Giro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_Giro.Size = new System.Drawing.Size(20, 21);
			Btn_Giro.TabIndex = 121;
			Btn_Giro.Text = "P";
			Btn_Giro.UseVisualStyleBackColor = false;
			Btn_Giro.Click += new System.EventHandler(Btn_Giro_Click);
			Btn_Salir.BackColor = System.Drawing.Color.Black;
			Btn_Salir.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_Salir.BackgroundImage");
			Btn_Salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_Salir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_Salir.FlatAppearance.BorderSize = 0;
			Btn_Salir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_Salir.ForeColor = System.Drawing.Color.White;
			Btn_Salir.Location = new System.Drawing.Point(221, 19);
			Btn_Salir.Name = "Btn_Salir";
			Btn_Salir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_Salir.Size = new System.Drawing.Size(52, 21);
			Btn_Salir.TabIndex = 120;
			Btn_Salir.Text = "Salir";
			Btn_Salir.UseVisualStyleBackColor = false;
			Btn_Salir.Click += new System.EventHandler(Btn_Salir_Click);
			Btn_ResetMapEfect.BackColor = System.Drawing.Color.Black;
			Btn_ResetMapEfect.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_ResetMapEfect.BackgroundImage");
			Btn_ResetMapEfect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_ResetMapEfect.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_ResetMapEfect.FlatAppearance.BorderSize = 0;
			Btn_ResetMapEfect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_ResetMapEfect.ForeColor = System.Drawing.Color.White;
			Btn_ResetMapEfect.Location = new System.Drawing.Point(152, 18);
			Btn_ResetMapEfect.Name = "Btn_ResetMapEfect";
			Btn_ResetMapEfect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_ResetMapEfect.Size = new System.Drawing.Size(52, 21);
			Btn_ResetMapEfect.TabIndex = 117;
			Btn_ResetMapEfect.Text = "Reset";
			Btn_ResetMapEfect.UseVisualStyleBackColor = false;
			Btn_ResetMapEfect.Click += new System.EventHandler(Btn_ResetMapEfect_Click);
			Slider_AnguloMap.BackColor = System.Drawing.Color.Transparent;
			Slider_AnguloMap.Location = new System.Drawing.Point(32, 196);
			Slider_AnguloMap.Maximum = 180;
			Slider_AnguloMap.Minimum = -180;
			Slider_AnguloMap.Name = "Slider_AnguloMap";
			Slider_AnguloMap.Size = new System.Drawing.Size(241, 25);
			Slider_AnguloMap.SizeHeightBtn = 16f;
			Slider_AnguloMap.SizeWithBtn = 35f;
			Slider_AnguloMap.TabIndex = 119;
			Slider_AnguloMap.TextLabel = "Angulo";
			Slider_AnguloMap.TextValor = "";
			Slider_AnguloMap.Scroll += new System.EventHandler(Slider_AnguloMap_Scroll);
			Slider_PosY.BackColor = System.Drawing.Color.Transparent;
			Slider_PosY.Location = new System.Drawing.Point(32, 165);
			Slider_PosY.Minimum = -100;
			Slider_PosY.Name = "Slider_PosY";
			Slider_PosY.Size = new System.Drawing.Size(241, 25);
			Slider_PosY.SizeHeightBtn = 16f;
			Slider_PosY.SizeWithBtn = 35f;
			Slider_PosY.TabIndex = 118;
			Slider_PosY.TextLabel = "PosY";
			Slider_PosY.TextValor = "";
			Slider_PosY.Scroll += new System.EventHandler(Slider_PosY_Scroll);
			Slider_PosX.BackColor = System.Drawing.Color.Transparent;
			Slider_PosX.Location = new System.Drawing.Point(32, 134);
			Slider_PosX.Minimum = -100;
			Slider_PosX.Name = "Slider_PosX";
			Slider_PosX.Size = new System.Drawing.Size(241, 25);
			Slider_PosX.SizeHeightBtn = 16f;
			Slider_PosX.SizeWithBtn = 35f;
			Slider_PosX.TabIndex = 117;
			Slider_PosX.TextLabel = "PosX";
			Slider_PosX.TextValor = "";
			Slider_PosX.Scroll += new System.EventHandler(Slider_PosX_Scroll);
			Btn_VerEfecto.BackColor = System.Drawing.Color.Black;
			Btn_VerEfecto.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("Btn_VerEfecto.BackgroundImage");
			Btn_VerEfecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Btn_VerEfecto.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Btn_VerEfecto.FlatAppearance.BorderSize = 0;
			Btn_VerEfecto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			Btn_VerEfecto.ForeColor = System.Drawing.Color.White;
			Btn_VerEfecto.Location = new System.Drawing.Point(32, 19);
			Btn_VerEfecto.Name = "Btn_VerEfecto";
			Btn_VerEfecto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			Btn_VerEfecto.Size = new System.Drawing.Size(85, 21);
			Btn_VerEfecto.TabIndex = 116;
			Btn_VerEfecto.Text = "Ninguno";
			Btn_VerEfecto.UseVisualStyleBackColor = false;
			Select_Funcion.BackColor = System.Drawing.Color.Black;
			Select_Funcion.FlatStyle = System.Windows.Forms.FlatStyle.System;
			Select_Funcion.ForeColor = System.Drawing.Color.Yellow;
			Select_Funcion.FormattingEnabled = true;
			object[] items = new object[5] { "Ninguno", "Repetir", "EspejoV", "EspejoH", "EspejoHV" };
			Select_Funcion.Items.AddRange(items);
			Select_Funcion.Location = new System.Drawing.Point(32, 19);
			Select_Funcion.Name = "Select_Funcion";
			Select_Funcion.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Select_Funcion.Size = new System.Drawing.Size(104, 21);
			Select_Funcion.TabIndex = 115;
			Select_Funcion.SelectedIndexChanged += new System.EventHandler(Select_Funcion_SelectedIndexChanged);
			Slider_SizeY.BackColor = System.Drawing.Color.Transparent;
			Slider_SizeY.Location = new System.Drawing.Point(32, 103);
			Slider_SizeY.Maximum = 200;
			Slider_SizeY.Name = "Slider_SizeY";
			Slider_SizeY.Size = new System.Drawing.Size(241, 25);
			Slider_SizeY.SizeHeightBtn = 16f;
			Slider_SizeY.SizeWithBtn = 35f;
			Slider_SizeY.TabIndex = 1;
			Slider_SizeY.TextLabel = "TamY";
			Slider_SizeY.TextValor = "";
			Slider_SizeY.Value = 1;
			Slider_SizeY.Scroll += new System.EventHandler(Slider_SizeY_Scroll);
			Slider_SizeX.BackColor = System.Drawing.Color.Transparent;
			Slider_SizeX.Location = new System.Drawing.Point(32, 71);
			Slider_SizeX.Maximum = 200;
			Slider_SizeX.Name = "Slider_SizeX";
			Slider_SizeX.Size = new System.Drawing.Size(241, 25);
			Slider_SizeX.SizeHeightBtn = 16f;
			Slider_SizeX.SizeWithBtn = 35f;
			Slider_SizeX.TabIndex = 0;
			Slider_SizeX.TextLabel = "TamX";
			Slider_SizeX.TextValor = "";
			Slider_SizeX.Value = 1;
			Slider_SizeX.Scroll += new System.EventHandler(Slider_SizeX_Scroll);
			Btn_Image_List_EfectMap.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("Btn_Image_List_EfectMap.ImageStream");
			Btn_Image_List_EfectMap.TransparentColor = System.Drawing.Color.Transparent;
			Btn_Image_List_EfectMap.Images.SetKeyName(0, "btn1negro.png");
			Btn_Image_List_EfectMap.Images.SetKeyName(1, "btnverde.png");
			Btn_Image_List_EfectMap.Images.SetKeyName(2, "Btn_rojo.png");
			Btn_Image_List_EfectMap.Images.SetKeyName(3, "btnazbmp.bmp");
			Btn_Image_List_EfectMap.Images.SetKeyName(4, "Btn_Play_Jepg.jpg");
			Btn_Image_List_EfectMap.Images.SetKeyName(5, "btnverdepause.bmp");
			Btn_Image_List_EfectMap.Images.SetKeyName(6, "celularOff.jpg");
			Btn_Image_List_EfectMap.Images.SetKeyName(7, "celularOn.jpg");
			Btn_Image_List_EfectMap.Images.SetKeyName(8, "Btn_AzulClaro.jpg");
			BtnCerrar.BackColor = System.Drawing.Color.Black;
			BtnCerrar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("BtnCerrar.BackgroundImage");
			BtnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnCerrar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			BtnCerrar.FlatAppearance.BorderSize = 0;
			BtnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			BtnCerrar.ForeColor = System.Drawing.Color.White;
			BtnCerrar.Location = new System.Drawing.Point(293, 1);
			BtnCerrar.Name = "BtnCerrar";
			BtnCerrar.Size = new System.Drawing.Size(28, 24);
			BtnCerrar.TabIndex = 121;
			BtnCerrar.UseVisualStyleBackColor = false;
			BtnCerrar.Click += new System.EventHandler(BtnCerrar_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("$this.BackgroundImage");
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(322, 293);
			base.ControlBox = false;
			base.Controls.Add(BtnCerrar);
			base.Controls.Add(groupBox1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_Efecto";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Efecto A";
			base.TopMost = true;
			base.Load += new System.EventHandler(Frm_Effect_Load);
			base.VisibleChanged += new System.EventHandler(Frm_Effect_VisibleChanged);
			base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Frm_Effect_KeyPress);
			base.MouseDown += new System.Windows.Forms.MouseEventHandler(Frm_Effect_MouseDown);
			base.MouseMove += new System.Windows.Forms.MouseEventHandler(Frm_Effect_MouseMove);
			base.MouseUp += new System.Windows.Forms.MouseEventHandler(Frm_Effect_MouseUp);
			groupBox1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
