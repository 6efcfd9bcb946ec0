/*
 * Event handlers and setters that tie the form's faders, combo boxes and buttons to the layer data
 * of two screens, pantalla1 and pantalla2, and to the master output. Most handlers reach the layer
 * being edited through the same path:
 * VariablesGlobal.MtcsTrabajo.pantallaN.lstBtns[No_Boton].lyrUser[selected layer]. The selected
 * layer index is VariablesGlobal.No_Layer_Selected for the first screen and No_Layer_Selected2 for
 * the second, so both must be valid indices before those handlers run. Handlers ending in 2 or B
 * mirror their first-screen twins against pantalla2. Master brightness and balance values are
 * inverted against the slider's Maximum before they are stored and passed to PantallaMaster, and
 * layer duplication appends a cloned layer as a new tab.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using EVVAVEL;
    using System;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Sets the scroll direction of the selected first-screen layer from whichever of the
        /// direction button's eight mouse-down flags is set. Flag_Init is cleared, Flag_Refresh is
        /// raised and Colores.ColorClearA is called with black on every click, even when the
        /// layer's effect is not Scroll. The direction and the figure combo refresh are applied
        /// only to Scroll layers. The flags are tested in a fixed order (right, left, up, down,
        /// up-right, down-right, up-left, down-left), so if several are set the first one wins.
        /// </summary>
        private void Btn_Direccion_8_1_Click(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
            Flag_Refresh = true;
            Colores.ColorClearA(Color.Black);
            if (this.Btn_Direccion_8_1.Flag_MouseDwnDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.Derecha;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.Izquierda;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUp)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.Arriba;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDwn)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.Abajo;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUpDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.ArribaDer;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDownDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.AbajoDer;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnUpIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.ArribaIzq;
                    this.Refresh_Cb_Sel_Figura();
                }
            }
            else if (this.Btn_Direccion_8_1.Flag_MouseDwnDownIzq && (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll))
            {
                // This branch is reached only when the down-left flag is set and the layer is
                // Scroll, because the effect test is folded into its condition. A non-Scroll layer
                // falls through with no direction change.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction = Numerador.BotonDireccion.AbajaIzq;
                this.Refresh_Cb_Sel_Figura();
            }
        }

        /// <summary>
        /// Disables the timer on its first tick, so TmrStart fires once each time it is enabled.
        /// </summary>
        private void TmrStart_Tick(object sender, EventArgs e)
        {
            this.TmrStart.Enabled = false;
        }

        /// <summary>
        /// Second-screen twin of Btn_Direccion_8_1_Click. It uses the same flag order and the same
        /// Scroll-only rule, but acts on pantalla2's layer No_Layer_Selected2, Flag_Refresh2,
        /// ColorClearB and Refresh_Cb_Sel_Figura2.
        /// </summary>
        private void Btn_Direccion_8_2_Click(object sender, EventArgs e)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
            Flag_Refresh2 = true;
            Colores.ColorClearB(Color.Black);
            if (this.Btn_Direccion_8_2.Flag_MouseDwnDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.Derecha;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.Izquierda;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnUp)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.Arriba;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnDwn)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.Abajo;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnUpDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.ArribaDer;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnDownDer)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.AbajoDer;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnUpIzq)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.ArribaIzq;
                    this.Refresh_Cb_Sel_Figura2();
                }
            }
            else if (this.Btn_Direccion_8_2.Flag_MouseDwnDownIzq && (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Scroll))
            {
                // As in the first-screen handler, down-left needs both the flag and a Scroll layer
                // in a single test.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction = Numerador.BotonDireccion.AbajaIzq;
                this.Refresh_Cb_Sel_Figura2();
            }
        }

        /// <summary>
        /// Stores the raw fader value as Fader_Speed and derives FaderVelocidad as 0x23c34600
        /// (600,000,000) divided by it, so the two move inversely. A value of 100 gives 6,000,000
        /// and a value of 200 gives 3,000,000.
        /// </summary>
        public void SetSpeed2(int valor)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed = valor;
            // Zero would divide by zero, so at zero FaderVelocidad keeps whatever it held before
            // while Fader_Speed still becomes 0.
            if (valor != 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 0x23c34600L / ((long) valor);
            }
        }

        /// <summary>
        /// Besides applying the speed, records the fader value in VariablesGlobal.ValSpeed2 and the
        /// layer it was applied to in No_Layer2.
        /// </summary>
        private void Fader_Speed2_Scroll(object sender, EventArgs e)
        {
            this.SetSpeed2(this.Fader_Speed2.Value);
            VariablesGlobal.ValSpeed2 = this.Fader_Speed2.Value;
            VariablesGlobal.No_Layer2 = VariablesGlobal.No_Layer_Selected2;
        }

        private void Fader_Brillo2_Scroll(object sender, EventArgs e)
        {
            // Convert.ToByte throws OverflowException for values outside 0 to 255, so
            // Fader_Brillo2's range must stay within a byte.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo = Convert.ToByte(this.Fader_Brillo2.Value);
        }

        /// <summary>
        /// Copies the chosen angle into the first-screen layer field that matches the layer's
        /// effect type. SelectedIndex is cast straight to AngleType, so the list items must be in
        /// the enum's order. Btn_TextAngulo shows the item text for every effect type, but only
        /// RunningText, CargarImagen, CargarGif, CapturarPantalla and Video layers store the angle;
        /// any other type hits the empty default.
        /// </summary>
        private void Select_Angulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            object selectedItem = this.Select_Angulo.SelectedItem;
            // SelectedItem is used without a check, so this assumes an item is selected whenever
            // the event fires.
            this.Btn_TextAngulo.Text = selectedItem.ToString();
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.AnguloText = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].AnguloImage = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGif.AnguloGif = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerCaptura.AngType = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Video:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerVideo.AngType = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo.SelectedIndex;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Second-screen twin of Select_Angulo_SelectedIndexChanged. It writes to pantalla2's layer
        /// No_Layer_Selected2 with the same index-to-AngleType cast and the same set of handled
        /// effect types.
        /// </summary>
        private void Select_Angulo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            object selectedItem = this.Select_Angulo2.SelectedItem;
            this.Btn_TextAngulo2.Text = selectedItem.ToString();
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.AnguloText = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo2.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].AnguloImage = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo2.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGif.AnguloGif = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo2.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerCaptura.AngType = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo2.SelectedIndex;
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Video:
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerVideo.AngType = (LAYERDATOS.Numerador.AngleType) this.Select_Angulo2.SelectedIndex;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Applies a master brightness position by moving Master_Fader, storing its value, and
        /// sending Maximum minus val to PantallaMaster as Volumen_Master. Because of the inversion,
        /// a slider value of 0 gives the largest level. With Maximum 255 and val 55, Volumen_Master
        /// is 200.
        /// </summary>
        public void SetFaderMasterBrillo(int val)
        {
            this.Master_Fader.Value = val;
            // The brightness keys of a keyboard page step from the fader's position.
            VariablesGlobal.ValBrillomaster = this.Master_Fader.Value;
            // Convert.ToByte needs Maximum minus val to lie within 0 to 255, or it throws
            // OverflowException.
            VariablesGlobal.Volumen_Master = Convert.ToByte(this.Master_Fader.Maximum - val);
            VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBrilloMaster(VariablesGlobal.Volumen_Master);
            int num = 0;
            // Scales the same inverted level onto the pixel view's height. With Maximum 255, Value
            // 55 and AltoDisplay 100, (200 / 255) * 100 is about 78.4, which the cast truncates to
            // 78. The divisor is fixed at 255 whatever Maximum is, so the full height is reached
            // only when Maximum minus Value equals 255.
            num = (int) ((((float) (this.Master_Fader.Maximum - this.Master_Fader.Value)) / 255f) * this.viewMasterPixel.AltoDisplay);
            this.viewMasterPixel.Value = num;
        }

        /// <summary>
        /// Positions Master_Fader from an external level by inverting it against Maximum. Dividing
        /// by 255 and multiplying by 255 cancel out apart from float rounding, so with Maximum 255
        /// a level of 200 puts the slider at 55. Only the slider moves here: Volumen_Master,
        /// PantallaMaster and the pixel view are left as they were.
        /// </summary>
        public void MoveSliderMasterBrillo(int val)
        {
            this.Master_Fader.Value = (int) ((((float) (this.Master_Fader.Maximum - val)) / 255f) * 255f);
        }

        /// <summary>
        /// Handles a user brightness change. It applies the value through SetFaderMasterBrillo,
        /// records it in ValBrillomasterApp, then calls ActualizarvaloresApp unless banderarecApp
        /// is set. A set banderarecApp suppresses exactly one call and is cleared here, so setting
        /// it skips a single update rather than all later ones.
        /// </summary>
        public void Master_Fader_Scroll(object sender, EventArgs e)
        {
            this.SetFaderMasterBrillo(this.Master_Fader.Value);
            VariablesGlobal.ValBrillomasterApp = this.Master_Fader.Value;
            if (!this.banderarecApp)
            {
                this.ActualizarvaloresApp();
            }
            else
            {
                this.banderarecApp = false;
            }
        }

        /// <summary>
        /// Sets the balance slider and picks which screen plays from three bands. At 64 (0x40) or
        /// below only pantalla1 plays, from 65 to 190 neither plays, and at 191 (0xbf) or above
        /// only pantalla2 plays. The left and right display buttons take images 9 to 12 of
        /// Btn_Image_List to show the band. With Maximum 255, a value of 200 selects pantalla2 and
        /// sends 55.
        /// </summary>
        public void SetFaderBalanceMaster(int val)
        {
            this.Fader_Balance.Value = val;
            if (this.Fader_Balance.Value <= 0x40)
            {
                this.Btn_Left_Display.BackgroundImage = this.Btn_Image_List.Images[11];
                this.Btn_Right_Display.BackgroundImage = this.Btn_Image_List.Images[10];
                VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = true;
                VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = false;
            }
            else if ((this.Fader_Balance.Value < 0xbf) && (this.Fader_Balance.Value > 0x40))
            {
                this.Btn_Left_Display.BackgroundImage = this.Btn_Image_List.Images[11];
                this.Btn_Right_Display.BackgroundImage = this.Btn_Image_List.Images[12];
                VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = false;
                VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = false;
            }
            else if (this.Fader_Balance.Value >= 0xbf)
            {
                this.Btn_Left_Display.BackgroundImage = this.Btn_Image_List.Images[9];
                this.Btn_Right_Display.BackgroundImage = this.Btn_Image_List.Images[12];
                VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = true;
                VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = false;
            }
            // The value is inverted against Maximum before it is stored and sent to
            // PantallaMaster. Convert.ToByte throws OverflowException unless Maximum minus Value
            // is within 0 to 255.
            VariablesGlobal.Fader_Master = Convert.ToByte(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
            VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBalance(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
        }

        /// <summary>
        /// Routes the user's balance move through SetFaderBalanceMaster, so the screens' play
        /// flags, the display button images and PantallaMaster are updated along with the slider.
        /// </summary>
        private void Fader_Balance_Scroll(object sender, EventArgs e)
        {
            this.SetFaderBalanceMaster(this.Fader_Balance.Value);
        }

        /// <summary>
        /// Shows the shared FrmEfectoB instance with Show, which is modeless, so the main form
        /// stays usable while it is open.
        /// </summary>
        private void Btn_EfectoB_Click(object sender, EventArgs e)
        {
            Frm_EfectoB.FrmEfectoB.Show();
        }

        /// <summary>
        /// Sets the blend mode of the selected second-screen layer. SelectedIndex is cast to
        /// MixEfectType, so the list order must match that enum. The -1 check skips the moment the
        /// selection is cleared, when there is no selected item to read.
        /// </summary>
        private void Cmd_BlendEfectB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Cmd_BlendEfectB.SelectedIndex != -1)
            {
                object selectedItem = this.Cmd_BlendEfectB.SelectedItem;
                this.Btn_BlendB.Text = selectedItem.ToString();
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeBlend = (LAYERDATOS.Numerador.MixEfectType) this.Cmd_BlendEfectB.SelectedIndex;
            }
        }

        private void Btn_Audio_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles Flag_AudioLayer on the selected first-screen layer and colors the button
        /// ColorActive or ColorInActive to match the new state.
        /// </summary>
        private void Btn_ActiveAudio_Click(object sender, EventArgs e)
        {
            if (!VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer = true;
                this.Btn_ActiveAudio.BackColor = ColorActive;
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer = false;
                this.Btn_ActiveAudio.BackColor = ColorInActive;
            }
        }

        /// <summary>
        /// Opens the shared audio dialog modally, but only when the selected layer has audio
        /// enabled; otherwise the click does nothing.
        /// </summary>
        private void Btn_OpenAudio_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer)
            {
                Frm_Audio.frmaudio.ShowDialog();
            }
        }

        /// <summary>
        /// Second-screen twin of Btn_ActiveAudio_Click, acting on pantalla2's layer
        /// No_Layer_Selected2 and Btn_ActiveAudioB.
        /// </summary>
        private void Btn_ActiveAudioB_Click(object sender, EventArgs e)
        {
            if (!VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer = true;
                this.Btn_ActiveAudioB.BackColor = ColorActive;
            }
            else
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer = false;
                this.Btn_ActiveAudioB.BackColor = ColorInActive;
            }
        }

        /// <summary>
        /// Opens Frm_AudioB modally only when the selected second-screen layer has audio enabled.
        /// </summary>
        private void Btn_OpenAudioB_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer)
            {
                Frm_AudioB.frmaudioB.ShowDialog();
            }
        }

        /// <summary>
        /// Duplicates the selected first-screen layer into a new layer appended after the last tab.
        /// Fresh data and graphic layers are created first. The data slot is then overwritten by a
        /// clone from Estaticos.DeepClone, and CopiarLayer applies that clone to the graphic layer.
        /// After that the faders, effect label, tab strip, mix view, audio button and map form are
        /// brought in line with the copy.
        /// </summary>
        private void Btn_Duplicar_Click(object sender, EventArgs e)
        {
            int tabCount;
            // 0x13 is 19, so a click is accepted only while fewer than 19 tabs exist, which caps
            // the result at 19 layer tabs.
            if (this.Control_Efectos.TabPages.Count < 0x13)
            {
                // Keeps the source layer's index before the selection moves to the new layer,
                // because the clone below is read from it.
                tabCount = VariablesGlobal.No_Layer_Selected;
                // The new layer's index is the current tab count, one past the last existing tab.
                // With 3 tabs (layers 0 to 2), the copy becomes layer 3.
                VariablesGlobal.No_Layer_Selected = this.Control_Efectos.TabPages.Count;
                // The page for this index is added only further down, so the selection is set
                // again once that page exists.
                this.Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
                this.Control_Efectos.TabIndex = VariablesGlobal.No_Layer_Selected;
                // TabCount does not yet include the page added below, so adding one gives the
                // layer count after duplication: 3 tabs give 4.
                VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = this.Control_Efectos.TabCount + 1;
                VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
                VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                // Cloned from the source index saved above. The clone then replaces the fresh data
                // that NuevoLayerDatos created in the new slot.
                LayerDatos datos = Estaticos.DeepClone<LayerDatos>(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[tabCount]);
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected] = datos;
                // Applies the cloned data to the graphic layer at the new index.
                VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(datos, VariablesGlobal.No_Layer_Selected);
                // Keeps the screen's own selected-layer index in step with the global one.
                VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = VariablesGlobal.No_Layer_Selected;
                VariablesGlobal.MtcsTrabajo.pantalla1.BanderaEfx(false);
                this.Off_Faders();
                // The brightness and speed faders now show the copied layer's values.
                this.Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
                this.Fader_Speed.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
                // Uses the same formula as SetSpeed2, 600,000,000 divided by the speed, and skips
                // it at zero to avoid dividing by zero.
                if (this.Fader_Speed.Value != 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 0x23c34600L / ((long) this.Fader_Speed.Value);
                }
                // The tab is titled with the copied layer's NombreLayer, so the duplicate carries
                // the source's name.
                this.Control_Efectos.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].NombreLayer);
                this.btnEff1.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect.ToString();
                Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
                // Now that the page exists, selecting it again makes the new tab current.
                this.Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
                this.Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect);
                // For Ajedrez layers placed at index 0 or 1, NLayerAj is set to the new layer's
                // own index. At index 2 or above, the value copied from the source is left
                // unchanged.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Ajedrez)
                {
                    if (VariablesGlobal.No_Layer_Selected < 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.NLayerAj = VariablesGlobal.No_Layer_Selected;
                    }
                }
                this.Refresh_VerMezcla();
                // The audio button reflects the Flag_AudioLayer value copied from the source
                // layer.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer)
                {
                    this.Btn_ActiveAudio.BackColor = ColorActive;
                }
                else
                {
                    this.Btn_ActiveAudio.BackColor = ColorInActive;
                }
                // Flag_Init is cleared last, after all the copying and UI refresh, in the same way
                // the direction handlers clear it before changing a layer.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                // The map form's X and Y sizes are adjusted only after the new layer and its tab
                // exist.
                Frm_Map.Frm_Mapeo.AjustarSizeX();
                Frm_Map.Frm_Mapeo.AjustarSizeY();
            }
        }
    }
}
