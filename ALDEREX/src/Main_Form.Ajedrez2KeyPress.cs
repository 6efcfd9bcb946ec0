/*
 * Handles the second screen's chess-layer controls: picking the effect for the second chess
 * sub-layer, opening the effect-settings dialogs for sub-layers 1 and 2, keyboard shortcuts for
 * master brightness and remote speed, the app-configuration menu, and form disposal. Every layer
 * access follows the same path: the button at pantalla2.No_Boton of VariablesGlobal.MtcsTrabajo,
 * then its user layer at VariablesGlobal.No_Layer_Selected2. Both indices must be set and in range
 * before these handlers run. The effect-settings buttons share VariablesGlobal.QueEfxEs2 with the
 * dialogs they open.
 */
namespace ALDEREX
{
    using System;
    using System.Windows.Forms;
    using LAYERDATOS;

    public partial class Main_Form : Form
    {
        /// <summary>
        /// Applies the effect chosen in cb_ajedrez2_2 to LayerAjedrez.LyrAj2 of the selected layer.
        /// It reinitialises the sub-layer only when the effect actually changes, and it always
        /// clears the init flags at the end.
        /// </summary>
        private void cb_ajedrez2_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected. Returning here avoids casting -1 to
            // Effect_Type and leaves both flags as they were.
            if (this.cb_ajedrez2_2.SelectedIndex == -1)
            {
                return;
            }
            // Flag_Init2Aj is raised for the whole handler and lowered at its end, so anything
            // that reads it in between sees true.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init2Aj = true;
            // The combo index is cast straight to Effect_Type, so the combo's item order must
            // match the enum's numeric order. For example, index 3 becomes the enum member whose
            // value is 3. Choosing the item already in effect skips this block and only clears the
            // flags below.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect != (Numerador.Effect_Type)this.cb_ajedrez2_2.SelectedIndex)
            {
                LayerDatos layerDatos = Estaticos.DeepClone<LayerDatos>(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
                layerDatos.TypeEffect = Numerador.Effect_Type.Color;
                layerDatos.LayerCaptura = null;
                layerDatos.LayerChgd = null;
                layerDatos.LayerEq = null;
                layerDatos.LayerExplo = null;
                layerDatos.LayerGif = null;
                layerDatos.LayerGusanos = null;
                layerDatos.LayerHuracan = null;
                layerDatos.LayerImage = null;
                layerDatos.LayerLines = null;
                layerDatos.LayerMosaico = null;
                layerDatos.LayerObjetosInOut = null;
                layerDatos.LayerPetalos = null;
                layerDatos.LayerPings = null;
                layerDatos.LayerPWM = null;
                layerDatos.LayerRadar = null;
                layerDatos.LayerRain = null;
                layerDatos.LayerScroll = null;
                layerDatos.LayerSeno = null;
                layerDatos.LayerShapes = null;
                layerDatos.LayerSnake = null;
                layerDatos.LayerText = null;
                layerDatos.LayerVideo = null;
                layerDatos.LayerOrbita = null;
                layerDatos.LayerFuego = null;
                layerDatos.LayerEspacial = null;
                layerDatos.LayerPlasma = null;
                layerDatos.LayerFan = null;
                layerDatos.LayerStarField = null;
                layerDatos.LayerGotas = null;
                layerDatos.LayerSatelite = null;
                layerDatos.LayerMetaBolas = null;
                layerDatos.LayerRotacion = null;
                layerDatos.LayerObjetoZoom = null;
                layerDatos.LayerAjedrez = null;
                layerDatos.LayerCaptura = new EfxCaptura();
                layerDatos.LayerChgd = new EfxChgd();
                layerDatos.LayerEq = new EfxEcualo();
                layerDatos.LayerExplo = new EfxExplo();
                layerDatos.LayerGif = new EfxGif();
                layerDatos.LayerGusanos = new EfxGusanos();
                layerDatos.LayerHuracan = new EfxHuracan();
                layerDatos.LayerImage = new EfxImagen();
                layerDatos.LayerLines = new EfxLines();
                layerDatos.LayerMosaico = new EfxMosaico();
                layerDatos.LayerObjetosInOut = new EfxObjetosInOut();
                layerDatos.LayerPetalos = new EfxPetalos();
                layerDatos.LayerPings = new EfxPing();
                layerDatos.LayerPWM = new EfxPwm();
                layerDatos.LayerRadar = new EfxRadar();
                layerDatos.LayerRain = new EfxRain();
                layerDatos.LayerScroll = new EfxScroll();
                layerDatos.LayerSeno = new EfxSen();
                layerDatos.LayerShapes = new EfxShapes();
                layerDatos.LayerSnake = new EfxSnake();
                layerDatos.LayerText = new EfxText();
                layerDatos.LayerVideo = new EfxVideo();
                layerDatos.LayerOrbita = new EfxOrbita();
                layerDatos.LayerFuego = new EfxFuego();
                layerDatos.LayerEspacial = new EfxEspacial();
                layerDatos.LayerPlasma = new EfxPlasma();
                layerDatos.LayerFan = new EfxVentilador();
                layerDatos.LayerStarField = new EfxEstrellas();
                layerDatos.LayerGotas = new EfxGotas();
                layerDatos.LayerSatelite = new EfxSatelite();
                layerDatos.LayerMetaBolas = new EfxMetaBolas();
                layerDatos.LayerRotacion = new EfxRotacion();
                layerDatos.LayerObjetoZoom = new EfxObjetosZoom();
                layerDatos.LayerRelleno = new EfxRelleno();
                layerDatos.LayerRebotes = new EfxRebotes();
                layerDatos.LayerDancer = new EfxDancer();
                layerDatos.LayerColor = new EfxColor();
                layerDatos.LayerNivelAudio = new EfxNivelAudio();
                // Stores the new effect type on LyrAj2 before the caption and selector below read
                // it.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect = (Numerador.Effect_Type)this.cb_ajedrez2_2.SelectedIndex;
                // The button caption shows the enum member's name, not the combo item's text.
                this.btnEff1aj2_2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect.ToString();
                // Passes LyrAj2 itself, whose TypeEffect was just updated, so the selector works
                // on the live sub-layer object.
                this.SeleccionarEfectoAjedrez1_1((Numerador.Effect_Type)this.cb_ajedrez2_2.SelectedIndex, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2);
            }
            // Both flags are cleared whether or not the effect changed.
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init2Aj = false;
        }

        /// <summary>
        /// Opens the settings dialog for chess sub-layer 1, but only when its effect is editable
        /// here.
        /// </summary>
        private void btnAbrirAj1_1_2_Click(object sender, EventArgs e)
        {
            // Effects that load a GIF, load an image, capture the screen or play video are
            // excluded. For these four types the click does nothing.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CargarGif &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CargarImagen &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CapturarPantalla &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.Video)
            {
                // QueEfxEs2 is set before the dialog opens, so anything the dialog runs sees 1 for
                // sub-layer 1.
                VariablesGlobal.QueEfxEs2 = 1;
                // ShowDialog uses a shared static form instance and blocks until the dialog
                // closes.
                FrmEfxAjedrez_2.frmexafaj_2.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the sub-layer 1 button, but it checks LyrAj2, sets QueEfxEs2 to 2 and opens a
        /// different dialog instance.
        /// </summary>
        private void btnAbrirAj2_1_2_Click(object sender, EventArgs e)
        {
            // The same four effect types are excluded, here checked on LyrAj2.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CargarGif &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CargarImagen &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CapturarPantalla &&
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.Video)
            {
                VariablesGlobal.QueEfxEs2 = 2;
                FrmEfxAjedrez1_2_2.frmexafaj1_2_2.ShowDialog();
            }
        }

        private void dispositivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps single keystrokes to preset master-brightness and speed values through the
        /// IntensityAscii and SpeedCodes tables. Slot 0 of each table is never read, so both tables
        /// need at least 11 entries.
        /// </summary>
        private void Main_Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key becomes a one-character string and is compared with == (ordinal equality). A
            // table entry that is null or longer than one character therefore never matches.
            string text = e.KeyChar.ToString();
            // Brightness presets for slots 1 to 10 are 255, 200, then steps of 25 down to 0. Only
            // the first matching slot is applied. For example, a key equal to IntensityAscii[3]
            // sets the master fader to 175.
            if (text == this.IntensityAscii[1])
            {
                this.SetFaderMasterBrillo(255);
            }
            else if (text == this.IntensityAscii[2])
            {
                this.SetFaderMasterBrillo(200);
            }
            else if (text == this.IntensityAscii[3])
            {
                this.SetFaderMasterBrillo(175);
            }
            else if (text == this.IntensityAscii[4])
            {
                this.SetFaderMasterBrillo(150);
            }
            else if (text == this.IntensityAscii[5])
            {
                this.SetFaderMasterBrillo(125);
            }
            else if (text == this.IntensityAscii[6])
            {
                this.SetFaderMasterBrillo(100);
            }
            else if (text == this.IntensityAscii[7])
            {
                this.SetFaderMasterBrillo(75);
            }
            else if (text == this.IntensityAscii[8])
            {
                this.SetFaderMasterBrillo(50);
            }
            else if (text == this.IntensityAscii[9])
            {
                this.SetFaderMasterBrillo(25);
            }
            else if (text == this.IntensityAscii[10])
            {
                this.SetFaderMasterBrillo(0);
            }
            // The brightness chain does not return, so a key found in both tables changes
            // brightness and speed. nlado picks the target: 1 goes to SetVelocidad1Remoto, and any
            // other value goes to SetVelocidad2Remoto.
            if (this.nlado == 1)
            {
                // Speed presets for slots 1 to 10 are 60, 1000, 2000, 3000, 4000, 5000, 6000,
                // 8000, 9000 and 9999. Each match returns at once, so at most one speed is sent.
                if (text == this.SpeedCodes[1])
                {
                    this.SetVelocidad1Remoto(60);
                    return;
                }
                if (text == this.SpeedCodes[2])
                {
                    this.SetVelocidad1Remoto(1000);
                    return;
                }
                if (text == this.SpeedCodes[3])
                {
                    this.SetVelocidad1Remoto(2000);
                    return;
                }
                if (text == this.SpeedCodes[4])
                {
                    this.SetVelocidad1Remoto(3000);
                    return;
                }
                if (text == this.SpeedCodes[5])
                {
                    this.SetVelocidad1Remoto(4000);
                    return;
                }
                if (text == this.SpeedCodes[6])
                {
                    this.SetVelocidad1Remoto(5000);
                    return;
                }
                if (text == this.SpeedCodes[7])
                {
                    this.SetVelocidad1Remoto(6000);
                    return;
                }
                if (text == this.SpeedCodes[8])
                {
                    this.SetVelocidad1Remoto(8000);
                    return;
                }
                if (text == this.SpeedCodes[9])
                {
                    this.SetVelocidad1Remoto(9000);
                    return;
                }
                if (text == this.SpeedCodes[10])
                {
                    this.SetVelocidad1Remoto(9999);
                    return;
                }
            }
            else
            {
                // The same speed values as the branch above, sent through SetVelocidad2Remoto.
                if (text == this.SpeedCodes[1])
                {
                    this.SetVelocidad2Remoto(60);
                    return;
                }
                if (text == this.SpeedCodes[2])
                {
                    this.SetVelocidad2Remoto(1000);
                    return;
                }
                if (text == this.SpeedCodes[3])
                {
                    this.SetVelocidad2Remoto(2000);
                    return;
                }
                if (text == this.SpeedCodes[4])
                {
                    this.SetVelocidad2Remoto(3000);
                    return;
                }
                if (text == this.SpeedCodes[5])
                {
                    this.SetVelocidad2Remoto(4000);
                    return;
                }
                if (text == this.SpeedCodes[6])
                {
                    this.SetVelocidad2Remoto(5000);
                    return;
                }
                if (text == this.SpeedCodes[7])
                {
                    this.SetVelocidad2Remoto(6000);
                    return;
                }
                if (text == this.SpeedCodes[8])
                {
                    this.SetVelocidad2Remoto(8000);
                    return;
                }
                if (text == this.SpeedCodes[9])
                {
                    this.SetVelocidad2Remoto(9000);
                    return;
                }
                // Last slot, so this branch needs no return to stop further checks.
                if (text == this.SpeedCodes[10])
                {
                    this.SetVelocidad2Remoto(9999);
                }
            }
        }

        /// <summary>
        /// Opens the application-configuration dialog modally from its static instance.
        /// </summary>
        private void configurarAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_ConfiguracionApp.frmCFG_EthApp.ShowDialog();
        }

        /// <summary>
        /// Standard Windows Forms disposal: the designer's components container is released only on
        /// explicit disposal, and the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
