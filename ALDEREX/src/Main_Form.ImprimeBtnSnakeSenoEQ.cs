/*
 * Shows the saved settings of the selected layer of the selected button on the form's controls,
 * for two parallel screens: pantalla1 with No_Layer_Selected and Btn_Direccion, and pantalla2 with
 * No_Layer_Selected2 and Btn_Direccion2. The direction methods read a layer's stored direction,
 * set one of four mouse-down flags on the direction control, call the matching move method and
 * refresh the control. The other methods clear a layer's image references, write its RGBW values
 * into text boxes, apply the colour effect and copy the layer back, or move a set of controls to
 * one scaled point for the colour view. Every method finds its layer through the same chain:
 * lstBtns[No_Boton].lyrUser[layer index]. Each index must be in range before any of these methods
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Sockets;
using RCLightningWifiLib;

namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form
    {
        #region metodos

        //Metodos para Imprimir las Btns Snake
        private void ImprimeBtnSnake()
        {
            // Reads the snake direction stored on the selected layer of pantalla1's selected
            // button, and sets exactly one of Btn_Direccion's four flags from it. Each enum case
            // clears the other three flags, so the if chain below sees a single true flag.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake)
            {
                // The direction is turned a quarter before it reaches the control. For example,
                // Izquierda sets only Flag_MouseDwnDwn, so Btn_Down1 runs, and Abajo sets only
                // Flag_MouseDwnDer, so Btn_Right1 runs. A change to this table changes which move
                // method each saved direction calls.
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                // An unmatched value leaves all four flags as they were, so the chain below
                // repeats whatever the control last held. If no flag is set, no move method runs.
                default:
                    break;
            }

            // The checks run in a fixed order: right, then left, then up, then down. Only the
            // first true flag calls a move method. Flags left over from an unmatched direction are
            // resolved by this order.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            // Runs whether or not a move method was called, so the control always repaints with
            // its current flags.
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// The pantalla2 version of ImprimeBtnSnake. It reads No_Layer_Selected2, drives
        /// Btn_Direccion2 and calls the B move methods, using the same quarter-turn table and the
        /// same flag order.
        /// </summary>
        private void ImprimeBtnSnake2()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Direction_Snake)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                default:
                    break;
            }

            // The flags are checked right, left, up, down, so only the first true one reaches
            // Btn_RightB, Btn_LeftB, Btn_UpB or Btn_DownB.
            if (Btn_Direccion2.Flag_MouseDwnDer == true)
            {
                Btn_RightB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnIzq == true)
            {
                Btn_LeftB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnUp == true)
            {
                Btn_UpB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnDwn == true)
            {
                Btn_DownB();
            }
            Btn_Direccion2.Refresh();
        }

        //Metodos para Imprimir los BotonesiUD LEFT RIGHT para los Seno
        private void ImprimeBtnSeno()
        {
            // Same flow as ImprimeBtnSnake, but the direction comes from LayerSeno.Direction_Seno.
            // Each enum value sets the same flag as in the snake table, for example Derecha sets
            // only Flag_MouseDwnUp, so Btn_Up1 runs.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                default:
                    break;
            }

            // An unmatched Direction_Seno keeps the earlier flags, so this chain may still call a
            // move method chosen from an earlier state.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            Btn_Direccion.Refresh();
        }

        //Metodos para Imprimir los BotonesiUD LEFT RIGHT para los Seno
        private void ImprimeBtnSeno2()
        {
            // The pantalla2 sine variant. The direction comes from LayerSeno on the layer at
            // No_Layer_Selected2 and goes to Btn_Direccion2 and the B move methods.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Direction_Seno)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                default:
                    break;
            }

            if (Btn_Direccion2.Flag_MouseDwnDer == true)
            {
                Btn_RightB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnIzq == true)
            {
                Btn_LeftB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnUp == true)
            {
                Btn_UpB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnDwn == true)
            {
                Btn_DownB();
            }
            Btn_Direccion2.Refresh();
        }

        //Metodos para Imprimir los BotonesiUD LEFT RIGHT para los EQ
        private void ImprimeBtnEQ()
        {
            // Same flow again, with the direction taken from LayerEq.Direction_Eq. For example,
            // Arriba sets only Flag_MouseDwnIzq, so Btn_Left1 runs.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Direction_Eq)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                default:
                    break;
            }

            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            Btn_Direccion.Refresh();
        }

        //Metodos para Imprimir los BotonesiUD LEFT RIGHT para los EQ
        private void ImprimeBtnEQ2()
        {
            // The pantalla2 EQ variant. It reads LayerEq.Direction_Eq from the layer at
            // No_Layer_Selected2 and drives Btn_Direccion2.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Direction_Eq)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                default:
                    break;
            }

            // Only the first true flag, checked in the order right, left, up, down, picks the B
            // move method.
            if (Btn_Direccion2.Flag_MouseDwnDer == true)
            {
                Btn_RightB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnIzq == true)
            {
                Btn_LeftB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnUp == true)
            {
                Btn_UpB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnDwn == true)
            {
                Btn_DownB();
            }
            Btn_Direccion2.Refresh();
        }

        //Metodos para Imprimir las btns nivel audio
        private void ImprimeBtnNivelAudio()
        {
            // Here the direction is a plain number, not the BotonDireccion enum, and it is matched
            // against literals. The four literals set the flags in the same pattern and order as
            // the enum cases of the other methods.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerNivelAudio.Direction)
            {
                // 0 sets only the down flag, 1 only the up flag, 2 only the right flag and 3 only
                // the left flag. For example, a stored 2 calls Btn_Right1.
                case 0:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case 1:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case 2:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case 3:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                // Any other number leaves the flags untouched, so the move method chosen below
                // depends on the control's earlier state.
                default:
                    break;
            }

            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            // There is no pantalla2 audio-level variant, so only Btn_Direccion is refreshed here.
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Drops the GIF and/or still-image reference of the selected pantalla1 layer, keyed on the
        /// layer's TypeEffect.
        /// </summary>
        private void LimpiarImagenesGifImagen()
        {
            // Guards the layer index against lyrUser.Count, so if No_Layer_Selected is past the
            // end, nothing is cleared and no exception is thrown. The button index No_Boton itself
            // is not checked.
            if (VariablesGlobal.No_Layer_Selected < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count)
            {
                // A GIF layer loses only its GIF, and an image layer loses only its image. The
                // field that is not used by that effect type is left as is.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarGif)
                {//GIF
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ImageGif = null;
                }
                else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarImagen)
                {//IMAGEN
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerImage.miImage = null;
                }
                else
                {
                    // Any other effect type clears both references, so a layer switched to a
                    // non-image effect holds neither a GIF nor an image.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.ImageGif = null;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerImage.miImage = null;
                }
            }
        }

        /// <summary>
        /// The pantalla2 counterpart. It has no count check, so No_Layer_Selected2 must already
        /// index an existing layer, or the list indexer throws.
        /// </summary>
        private void LimpiarImagenesGifImagenB()
        {
            // The same three-way split on TypeEffect: GIF only, image only, or both cleared.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarGif)
            {//GIF
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ImageGif = null;
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.CargarImagen)
            {//IMAGEN
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerImage.miImage = null;
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.ImageGif = null;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerImage.miImage = null;
            }
        }

        /// <summary>
        /// Copies the selected pantalla1 layer's red, green, blue and white values, as text, into
        /// the four RGBW boxes. These boxes only show the values, and nothing is written back here.
        /// </summary>
        private void RefrescaRGBW1()
        {
            redrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].red.ToString();
            greenrgbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].green.ToString();
            bluergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].blue.ToString();
            whitergbw.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].white.ToString();
        }

        /// <summary>
        /// The same four-value copy for the pantalla2 layer at No_Layer_Selected2, into the boxes
        /// with the 2 suffix.
        /// </summary>
        private void RefrescaRGBW2()
        {
            redrgbw2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].red.ToString();
            greenrgbw2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].green.ToString();
            bluergbw2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].blue.ToString();
            whitergbw2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].white.ToString();
        }

        /// <summary>
        /// Turns the selected pantalla1 layer into a colour layer. Its image references are cleared
        /// first, then the colour effect is applied to the layer object, and then CopiarLayer is
        /// given that same object and its index.
        /// </summary>
        private void SelectColor()
        {
            // Runs before the effect is added, so the layer that AgregaEfxColor receives and
            // CopiarLayer copies no longer holds the old GIF or image reference of a GIF or image
            // layer.
            LimpiarImagenesGifImagen();
            MetodosAgregarEfectos.AgregaEfxColor(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
            // Receives the layer and its index after the effect has been added, so it gets the
            // updated layer. Swapping this line with the one before would pass the layer before
            // the colour effect.
            VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);
        }

        /// <summary>
        /// Sets up the pantalla1 colour view. It refreshes the RGBW boxes, labels the effect
        /// button, loads the layer's colour into PaletaColor1 and repaints it. Most controls are
        /// moved to one shared scaled point, and panelrgbw is placed under the brightness fader.
        /// </summary>
        private void CargarDatosColor()
        {
            RefrescaRGBW1();
            btnEff1.Text = "Color";
            // Each scaled point is 1000 times porcentajeX and porcentajeY, each rounded to nearest
            // by Convert.ToInt16. For example, 0.8 and 1.25 give (800, 1250). A factor above
            // 32.767 makes the product exceed Int16, and Convert.ToInt16 throws an
            // OverflowException.
            Select_Angulo.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            // Btn_TextAngulo copies Select_Angulo's position after it has been set, so the two
            // always end up on the same point.
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            On_Paleta();
            LblPulso1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Fader_Speed.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Direccion.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Direccion_8_1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Borrar.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Chk_Rnm_Color.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Figura.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Cb_Figura.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Load1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Txt_Text.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Chk_Captura_Pantalla.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Btn_Fuente.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            PaletaColor1.ColorSet = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerColor.Color;
            // These two audio buttons use the fixed point (1000, 1000) with no scaling, unlike the
            // controls around them. At factors other than 1 they land on a different spot from the
            // rest.
            Btn_ActiveAudio.Location = new Point(1000, 1000);
            Btn_OpenAudio.Location = new Point(1000, 1000);
            Btn_GifUpDwn.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Lbl_Sentido.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            lblinvertir.Text = "Invertir";
            lblinvertir.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            lbldoblar.Text = "Doblar";
            lbldoblar.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            rb3DNormal.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            rb3DX.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            rb3DY.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            rb3DXY.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            // Color equality in System.Drawing also compares whether a colour is named. So this
            // matches an ARGB-built opaque black, but not a known-colour black with the same
            // channel values.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Color_RGB_Pick == Color.FromArgb(255, 0, 0, 0))
            {
                // The effect flag is cleared only when the picked colour is that black, the
                // selected layer is index 0, and the button's StoreMem entry reports exactly one
                // layer. StoreMem is indexed by pantalla1's No_Boton, so it must hold an entry at
                // that index.
                if (VariablesGlobal.No_Layer_Selected == 0 && VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers == 1)
                {
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = false;
                }
            }
            CbTipoFade.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            BtnTipoFade.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            BtnMsico.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            Cb_EfectMosaico.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            // Called after ColorSet was assigned, so the palette repaints with the layer's colour.
            PaletaColor1.Invalidate();
            // Keeps the RGBW panel tied to the brightness fader: same X, and Y moved down by twice
            // the fader height minus 12. For example, a fader at Y 100 with height 40 puts the
            // panel at Y 168.
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + (2 * Fader_Brillo1.Height) - 12);
            Btn_vaiven.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            lbl_grados.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));
            btnefx.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            panelBtnsColortext.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            btnEff1aj1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            btnEff1aj2.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            cb_ajedrez1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            cb_ajedrez2.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            btnAbrirAj1_1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
            btnAbrirAj2_1.Location = new Point(System.Convert.ToInt16((float)1000 * porcentajeX), System.Convert.ToInt16((float)1000 * porcentajeY));//mover
        }

        /// <summary>
        /// The pantalla2 colour selection. It clears the layer's images without a count check, then
        /// applies the colour effect and passes the updated layer and No_Layer_Selected2 to
        /// pantalla2's CopiarLayer.
        /// </summary>
        private void SelectColorB()
        {
            // Must run before AgregaEfxColor. Like that call, it indexes lyrUser with
            // No_Layer_Selected2 directly, so an out-of-range index throws here first.
            LimpiarImagenesGifImagenB();
            MetodosAgregarEfectos.AgregaEfxColor(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
            VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);
        }
        #endregion
    }
}
