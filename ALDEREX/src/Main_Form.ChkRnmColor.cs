/*
 * Turns edits in the form's controls into settings on the layer currently selected on one of two
 * screens in VariablesGlobal.MtcsTrabajo (pantalla1 or pantalla2). Every handler reaches the layer
 * through lstBtns[No_Boton].lyrUser[No_Layer_Selected] for screen 1, or No_Layer_Selected2 for
 * screen 2, so those global indexes must point at an existing button and layer before any control
 * event fires. Most handlers clear the layer's Flag_Init and raise Flag_Refresh or Flag_Refresh2
 * besides storing the new value. The screen 2 colour checkbox handler calls Checa_direccionSnake2
 * to move a snake layer to its start cell before it stores the checkbox state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LAYERDATOS;
using static LAYERDATOS.Numerador;
using ALVEREN;

using RCLightningWifiLib;




using Microsoft.VisualBasic;


using GRAFICODISPLAY;



namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Sets X_Snake and Y_Snake of the screen 2 selected layer to a start cell chosen from
        /// Direction_Snake, using the matrix size from GetMatrixWidth2 and GetMatrixHeight2; it
        /// reads and writes only that one layer and returns nothing.
        /// </summary>
        public void Checa_direccionSnake2()
         {
            // A Direction_Snake value with no case below leaves X_Snake and Y_Snake as they were;
            // the switch has no default.
            switch ( VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake)
            {
                // Abajo starts at cell (0, 0), the same cell as Derecha.
                case Numerador.BotonDireccion.Abajo:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake =0;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake = 0;
                    // Arriba starts on the last row, because rows are zero-based: with a matrix
                    // height of 16, Y_Snake becomes 15 and X_Snake stays 0.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight2() - 1;
                    break;
                // Derecha also resets to (0, 0), so only Arriba and Izquierda depend on the matrix
                // size.
                case Numerador.BotonDireccion.Derecha:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake =0;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake = 0;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    // Izquierda starts at the last column of the first row: with a width of 64,
                    // X_Snake becomes 63 and Y_Snake becomes 0.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth2() - 1;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Y_Snake = 0;
                    break;


            }
        }

        

        private void Btn_Sinc_Click(object sender, EventArgs e)
        {
           
            
        }

        /// <summary>
        /// The one checkbox means a different flag on the screen 1 selected layer depending on its
        /// TypeEffect: Flag_Fade for Scroll, Ventilador, Rotacion, Gotas and MetaBolas,
        /// Flag_Size_Fuente for RunningText, Flag_Snake for SnakeColor, and nothing extra for Rain.
        /// CheckedChanged, unlike Click, is also raised when code sets Checked, so loading a
        /// layer's values into the checkbox runs this handler too.
        /// </summary>
        private void Chk_Rnm_Color_CheckedChanged(object sender, EventArgs e)
        {

            // Flag_Init is cleared before the effect test, so every effect type, including the
            // ones no branch below names, gets this reset and the Flag_Refresh raise on each
            // change.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            // Flag_Refresh is the screen 1 form field; screen 2 has its own Flag_Refresh2, so the
            // two screens are flagged apart.
            Flag_Refresh = true;

            // Each branch reads TypeEffect again through the full index path, so the branch taken
            // depends on the layer the global indexes point at when the event fires.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.Scroll)
            {
                if (Chk_Rnm_Color.Checked)
                {

                    // For a Scroll layer the checkbox state is copied into LayerScroll.Flag_Fade:
                    // checked gives true, unchecked gives false.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Flag_Fade = false;

                }



                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }
           else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.Rain)
            {

                // For a Rain layer both arms clear Flag_Init, so the checkbox state itself is not
                // stored anywhere on the layer.
                if (Chk_Rnm_Color.Checked)
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.RunningText)
            {

                // For RunningText the checkbox drives LayerText.Flag_Size_Fuente rather than a
                // fade flag.
                if (Chk_Rnm_Color.Checked)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Flag_Size_Fuente = true;

                }
                else
                {


                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Flag_Size_Fuente = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.SnakeColor)
            {

                // The snake position is reset before Flag_Snake is set, and in both the checked
                // and the unchecked case, so toggling the checkbox also moves the snake back to
                // its start cell.
                Checa_direccionSnake();
                if (Chk_Rnm_Color.Checked)
                {
                    // Checked sets LayerSnake.Flag_Snake true, unchecked sets it false.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Flag_Snake = true;

                }
                else
                {


                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Flag_Snake = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.Ventilador)
            {

                if (Chk_Rnm_Color.Checked)
                {

                    // For Ventilador the flag lives in LayerFan, not in a layer object named after
                    // the effect.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFan.Flag_Fade = false;

                }



                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.Rotacion)
            {

                if (Chk_Rnm_Color.Checked)
                {

                    // Rotacion, Gotas and MetaBolas below follow the Scroll pattern: the checkbox
                    // state goes into that effect's Flag_Fade.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.Gotas)
            {

                if (Chk_Rnm_Color.Checked)
                {

                    // The Gotas layer keeps its fade setting in LayerGotas.Flag_Fade.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGotas.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Effect_Type.MetaBolas)
            {

                if (Chk_Rnm_Color.Checked)
                {

                    // The MetaBolas layer keeps its fade setting in LayerMetaBolas.Flag_Fade;
                    // after this branch, any other TypeEffect has had only the reset and refresh
                    // done at the top.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerMetaBolas.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

            }

        }

        /// <summary>
        /// Copies the font chosen in the Font_Text dialog into the screen 1 selected layer's
        /// LayerText as three separate values: face name, style text and size. It writes to
        /// pantalla1 only, and it neither clears Flag_Init nor raises Flag_Refresh.
        /// </summary>
        private void Btn_Fuente_Click(object sender, EventArgs e)
        {

            // Any result other than Cancel is taken as acceptance, so OK applies the font and
            // Cancel leaves the layer unchanged.
            if (Font_Text.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Fuente = Font_Text.Font.Name;
                // FontStyle is a flags enum, so ToString gives text such as "Regular" or "Bold,
                // Italic"; whatever reads Font_Style must handle that comma-separated form.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Font_Style = Font_Text.Font.Style.ToString();
                // Font.Size is the em size as a float in the font's unit, points for a font the
                // dialog returns by default, for example 12.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Size_Text = Font_Text.Font.Size;
            }

        }

        /// <summary>
        /// Screen 2 counterpart of Chk_Rnm_Color_CheckedChanged: the same effect-to-flag mapping,
        /// applied to pantalla2 with No_Layer_Selected2, Flag_Refresh2 and Chk_Rnm_Color2.
        /// </summary>
        private void Chk_Rnm_Color2_CheckedChanged(object sender, EventArgs e)
        {
            // As on screen 1, the reset comes first so every effect type on screen 2 is
            // reinitialised when the checkbox changes.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            // Only Flag_Refresh2 is raised here; screen 1's Flag_Refresh is left alone.
            Flag_Refresh2 = true;

            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.Scroll)
            {
                if (Chk_Rnm_Color2.Checked)
                {

                    // A Scroll layer on screen 2 stores the checkbox state in
                    // LayerScroll.Flag_Fade.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Flag_Fade = false;

                }



                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.Rain)
            {

                if (Chk_Rnm_Color2.Checked)
                {

                    // For a Rain layer on screen 2 the checkbox state is not stored; both arms
                    // only clear Flag_Init.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.RunningText)
            {

                if (Chk_Rnm_Color2.Checked)
                {
                    // RunningText on screen 2 uses LayerText.Flag_Size_Fuente.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Flag_Size_Fuente = true;

                }
                else
                {


                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Flag_Size_Fuente = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.SnakeColor)
            {

                // Moves the snake to its start cell from its direction before the flag is set; for
                // example, on a 64×16 matrix with direction Izquierda it lands at (63, 0)
                // whichever way the box was toggled.
                Checa_direccionSnake2();


                if (Chk_Rnm_Color2.Checked)
                {
                    // Checked gives Flag_Snake true, unchecked gives false.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Flag_Snake = true;

                }
                else
                {


                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Flag_Snake = false;

                }

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.Ventilador)
            {

                if (Chk_Rnm_Color2.Checked)
                {

                    // The fan effect on screen 2 keeps its fade setting in LayerFan.Flag_Fade.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Flag_Fade = false;

                }



                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.Rotacion)
            {

                if (Chk_Rnm_Color2.Checked)
                {

                    // Rotacion, Gotas and MetaBolas on screen 2 store the checkbox state in their
                    // own Flag_Fade, exactly as on screen 1.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.Gotas)
            {

                if (Chk_Rnm_Color2.Checked)
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Effect_Type.MetaBolas)
            {

                if (Chk_Rnm_Color2.Checked)
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Flag_Fade = true;

                }
                else
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Flag_Fade = false;

                }

                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

            }

        }

        //la eleccion del layer para el boton Load: marcada captura de pantalla (Frm_Captura), sin marcar camara web (Frm_CamaraWeb);
        //Flag_Captura da el titulo (Carga_DatosLayers). Click y no CheckedChanged: Init_Valores las marca antes de haber botones
        private void Chk_Captura_Pantalla_Click(object sender, EventArgs e)
        {
            // After a click the two flags are always opposite: checked gives FlagCaptura true and
            // Flag_Captura false, unchecked the reverse.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerCaptura.FlagCaptura = Chk_Captura_Pantalla.Checked;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Captura = !Chk_Captura_Pantalla.Checked;
        }

        private void Chk_Captura_Pantalla2_Click(object sender, EventArgs e)
        {
            // Same opposite pair for the screen 2 selected layer, driven by Chk_Captura_Pantalla2.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerCaptura.FlagCaptura = Chk_Captura_Pantalla2.Checked;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Captura = !Chk_Captura_Pantalla2.Checked;
        }

        /// <summary>
        /// Stores the item picked in Cb_Figura2 on the screen 2 selected layer as an enum value
        /// cast from SelectedIndex, in the property that layer's TypeEffect uses, then shows the
        /// item's text on Btn_Figura2. SelectedIndexChanged is also raised when code changes the
        /// selection, so loading a layer into the combo runs this handler as well.
        /// </summary>
        private void Cb_Figura2_SelectedIndexChanged(object sender, EventArgs e)
        {

            // An index of -1 means nothing is selected, for example after the selection is
            // cleared; then nothing is written, Btn_Figura2 keeps its text, and ToString is not
            // called on a missing item.
            if (Cb_Figura2.SelectedIndex == -1)
            {

            }
            else
            {

                // The refresh flag and the Flag_Init reset come before the switch, so they apply
                // to every effect type, including ones the switch has no case for.
                Flag_Refresh2 = true;

                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;



                // The item is kept as an object only for the button caption at the end; the stored
                // value comes from SelectedIndex, not from the item.
                Object selectedItem = Cb_Figura2.SelectedItem;



                // Every case casts the bare index, so the combo's item order must match the
                // numeric order of the target enum: index 2 stores the enum member whose value is
                // 2. A cast from int to an enum does not check range, so an index past the last
                // member is stored as an undefined value.
                switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
                {
                    case Effect_Type.Scroll:

                        // Scroll is the one case that reads the index as a BotonDireccion; all the
                        // others read it as a FiguraType.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction =(BotonDireccion) Cb_Figura2.SelectedIndex;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        // ImprimeBtnScroll2 runs after the direction is stored, so it sees the new
                        // value.
                        ImprimeBtnScroll2();

                        break;

                    case Effect_Type.Rain:

                        // Rain keeps its figure in LayerRain.Sel_Figura; the property name differs
                        // between layer types, so each case must write the one its layer uses.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.SnakeColor:

                        // The snake layer stores the figure in Sel_Figura_Snake.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Sel_Figura_Snake = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Senoide:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Sel_Figura_Seno = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Pongs:

                        // The Pongs effect writes to LayerPings.Sel_Figura_Ping.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Sel_Figura_Ping= (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.EQ:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Sel_Figura_Eq = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Explosion:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Sel_Figura_Explo = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;


                    case Effect_Type.Objetos:

                        // Objetos writes to LayerShapes, and ObjetosInOut below to
                        // LayerObjetosInOut.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Sel_Figura_Shapes = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Gusanos:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Sel_Figura_Gusanos = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.ObjetosInOut:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Sel_Figura_InOut = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Orbitando:

                        // From Orbitando on, every case uses a property simply named Sel_Figura on
                        // its own layer object.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;

                        break;

                    case Effect_Type.Fuego:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;

                        break;

                    case Effect_Type.Espacial:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Estrellas:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Satelite:

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Rotacion:

                        // For Rotacion the figure goes to LayerRotacion.Sel_Figura, separate from
                        // the Flag_Fade that the colour checkbox sets.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;

                    case Effect_Type.Acercamiento:
                        // Acercamiento is the last case; a TypeEffect with no case here, such as
                        // Ventilador, Gotas, MetaBolas or RunningText, gets only the reset and
                        // refresh done before the switch.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Sel_Figura = (FiguraType)Cb_Figura2.SelectedIndex;
                        break;
                }

                // The caption update runs for every effect type once an item is selected,
                // including types whose layer stored nothing.
                Btn_Figura2.Text = selectedItem.ToString();

            }

        }

    }
}
