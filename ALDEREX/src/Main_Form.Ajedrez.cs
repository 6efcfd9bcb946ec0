 
 
 
/*
 * Handles the form controls that choose and edit the two sub-effects, LyrAj1 and LyrAj2, held in
 * the LayerAjedrez part of the currently selected layer. The combo-box handlers turn the chosen
 * index into a Numerador.Effect_Type, store it on the sub-layer, show its name on a button and
 * pass the type and the sub-layer to SeleccionarEfectoAjedrez1_1. Two combo handlers work on
 * screen 1 (pantalla1 with No_Layer_Selected) and one works on screen 2 (pantalla2 with
 * No_Layer_Selected2). The open-button handlers write a slot number to VariablesGlobal.QueEfxEs
 * and then show a modal settings form for that slot. All state is reached through the shared
 * VariablesGlobal.MtcsTrabajo object, so its button index and selected-layer index must already
 * point at an existing layer whenever a handler runs.
 */
using GRAFICODISPLAY;
 
 
 
using LAYERDATOS;
 
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Windows.Forms;
 
namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form
    {
 
        /// <summary>
        /// Reacts to a new pick in the first combo box for screen 1. The layer it changes is always
        /// looked up through pantalla1.lstBtns[No_Boton].lyrUser[No_Layer_Selected], so the button
        /// and layer selected at the moment of the event decide which stored layer is changed. The
        /// combo index is cast straight to Numerador.Effect_Type, which relies on the combo items
        /// being listed in the same order as the enum values. For example, index 3 becomes
        /// (Numerador.Effect_Type)3.
        /// </summary>
        private void cb_ajedrez1_SelectedIndexChanged(object sender, EventArgs e)
        {
 
            // WinForms reports SelectedIndex -1 when the combo has no selection, for example after
            // it is cleared in code, and in that case the handler changes nothing, including the
            // flags.
            if (cb_ajedrez1.SelectedIndex == -1)
            {
            }
            else
            {
                var SelectedValue = cb_ajedrez1.SelectedItem;
 
                // Flag_Init1Aj is raised here before any change and lowered again at the end of
                // this branch, so it is true only while this handler is doing its work. If a call
                // in between throws, the flag stays true.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init1Aj = true;
 
                // Picking the effect that is already stored skips the whole reconfiguration. Only
                // the two flag resets below still run, so selecting the same item again does not
                // rebuild the sub-effect.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect == (Numerador.Effect_Type)cb_ajedrez1.SelectedIndex)
                {
                }
                else
                {
                    LayerDatos Valores;
 
                    Valores = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
 
                    Valores.LayerCaptura = null;
                    Valores.LayerChgd = null;
                    Valores.LayerEq = null;
                    Valores.LayerExplo = null;
                    Valores.LayerGif = null;
                    Valores.LayerGusanos = null;
                    Valores.LayerHuracan = null;
                    Valores.LayerImage = null;
                    Valores.LayerLines = null;
                    Valores.LayerMosaico = null;
                    Valores.LayerObjetosInOut = null;
                    Valores.LayerPetalos = null;
                    Valores.LayerPings = null;
                    Valores.LayerPWM = null;
                    Valores.LayerRadar = null;
                    Valores.LayerRain = null;
                    Valores.LayerScroll = null;
                    Valores.LayerSeno = null;
                    Valores.LayerShapes = null;
                    Valores.LayerSnake = null;
                    Valores.LayerText = null;
                    Valores.LayerVideo = null;
                    Valores.LayerOrbita = null;
                    Valores.LayerFuego = null;
                    Valores.LayerEspacial = null;
                    Valores.LayerPlasma = null;
                    Valores.LayerFan = null;
                    Valores.LayerStarField = null;
                    Valores.LayerGotas = null;
                    Valores.LayerSatelite = null;
                    Valores.LayerMetaBolas = null;
                    Valores.LayerRotacion = null;
                    Valores.LayerObjetoZoom = null;
                    Valores.LayerRelleno = null;
                    Valores.LayerRebotes = null;
                    Valores.LayerDancer = null;
                    Valores.LayerColor = null;
                    Valores.LayerNivelAudio = null;
 
                    Valores.LayerCaptura = new EfxCaptura();
                    Valores.LayerChgd = new EfxChgd();
                    Valores.LayerEq = new EfxEcualo();
                    Valores.LayerExplo = new EfxExplo();
                    Valores.LayerGif = new EfxGif();
                    Valores.LayerGusanos = new EfxGusanos();
                    Valores.LayerHuracan = new EfxHuracan();
                    Valores.LayerImage = new EfxImagen();
                    Valores.LayerLines = new EfxLines();
                    Valores.LayerMosaico = new EfxMosaico();
                    Valores.LayerObjetosInOut = new EfxObjetosInOut();
                    Valores.LayerPetalos = new EfxPetalos();
                    Valores.LayerPings = new EfxPing();
                    Valores.LayerPWM = new EfxPwm();
                    Valores.LayerRadar = new EfxRadar();
                    Valores.LayerRain = new EfxRain();
                    Valores.LayerScroll = new EfxScroll();
                    Valores.LayerSeno = new EfxSen();
                    Valores.LayerShapes = new EfxShapes();
                    Valores.LayerSnake = new EfxSnake();
                    Valores.LayerText = new EfxText();
                    Valores.LayerVideo = new EfxVideo();
                    Valores.LayerOrbita = new EfxOrbita();
                    Valores.LayerFuego = new EfxFuego();
                    Valores.LayerEspacial = new EfxEspacial();
                    Valores.LayerPlasma = new EfxPlasma();
                    Valores.LayerFan = new EfxVentilador();
                    Valores.LayerStarField = new EfxEstrellas();
                    Valores.LayerGotas = new EfxGotas();
                    Valores.LayerSatelite = new EfxSatelite();
                    Valores.LayerMetaBolas = new EfxMetaBolas();
                    Valores.LayerRotacion = new EfxRotacion();
                    Valores.LayerObjetoZoom = new EfxObjetosZoom();
                    Valores.LayerRelleno = new EfxRelleno();
                    Valores.LayerAjedrez = new EfxAjedrez();
                    Valores.LayerRebotes = new EfxRebotes();
                    Valores.LayerDancer = new EfxDancer();
                    Valores.LayerColor = new EfxColor();
                    Valores.LayerNivelAudio = new EfxNivelAudio();
 
                    // The new type is stored on LyrAj1 before the button caption and
                    // SeleccionarEfectoAjedrez1_1 run, so both of them see the updated value and
                    // not the previous one.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect=(Numerador.Effect_Type)cb_ajedrez1.SelectedIndex;
                    
 
                   // Enum ToString gives the member name, for example the text "Video" for
                   // Effect_Type.Video. If the combo index is higher than any defined enum value,
                   // the caption shows the bare number instead, such as "57".
                   btnEff1aj1.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect.ToString();
 
                    // The target sub-layer is passed in as an argument, which lets the same
                    // SeleccionarEfectoAjedrez1_1 routine serve LyrAj1, LyrAj2 and the screen-2
                    // slot. This handler passes LyrAj1 of the current screen-1 layer.
                    SeleccionarEfectoAjedrez1_1((Numerador.Effect_Type)cb_ajedrez1.SelectedIndex, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1);
 
                }
 
                // Runs on every non-empty selection, including when the effect did not change.
                // This leaves LyrAj1.Flag_Init false after any real pick.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
 
 
                // Lowers the flag raised at the start of the handler, ending the span in which
                // Flag_Init1Aj is true.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init1Aj = false;
             }
 
        }
 
        /// <summary>
        /// The second slot's combo for screen 1. It follows the same flow as
        /// cb_ajedrez1_SelectedIndexChanged but works on LyrAj2, uses the Flag_Init2Aj flag and
        /// updates the btnEff1aj2 caption.
        /// </summary>
        private void cb_ajedrez2_SelectedIndexChanged(object sender, EventArgs e)
        {
 
            // A cleared combo (index -1) leaves the layer and both flags untouched.
            if (cb_ajedrez2.SelectedIndex == -1)
            {
            }
            else
            {
                var SelectedValue = cb_ajedrez2.SelectedItem;
 
 
                // Raised for the duration of this update and lowered after LyrAj2.Flag_Init is
                // cleared at the end of the branch.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init2Aj = true;
 
                // Picking the type that is already stored skips the reconfiguration. Only the flag
                // resets run.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect == (Numerador.Effect_Type)cb_ajedrez2.SelectedIndex)
                {
                }
                else
                {
                    LayerDatos Valores;
 
                    Valores = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected]);
 
                    Valores.LayerCaptura = null;
                    Valores.LayerChgd = null;
                    Valores.LayerEq = null;
                    Valores.LayerExplo = null;
                    Valores.LayerGif = null;
                    Valores.LayerGusanos = null;
                    Valores.LayerHuracan = null;
                    Valores.LayerImage = null;
                    Valores.LayerLines = null;
                    Valores.LayerMosaico = null;
                    Valores.LayerObjetosInOut = null;
                    Valores.LayerPetalos = null;
                    Valores.LayerPings = null;
                    Valores.LayerPWM = null;
                    Valores.LayerRadar = null;
                    Valores.LayerRain = null;
                    Valores.LayerScroll = null;
                    Valores.LayerSeno = null;
                    Valores.LayerShapes = null;
                    Valores.LayerSnake = null;
                    Valores.LayerText = null;
                    Valores.LayerVideo = null;
                    Valores.LayerOrbita = null;
                    Valores.LayerFuego = null;
                    Valores.LayerEspacial = null;
                    Valores.LayerPlasma = null;
                    Valores.LayerFan = null;
                    Valores.LayerStarField = null;
                    Valores.LayerGotas = null;
                    Valores.LayerSatelite = null;
                    Valores.LayerMetaBolas = null;
                    Valores.LayerRotacion = null;
                    Valores.LayerObjetoZoom = null;
                    Valores.LayerRelleno = null;
                    Valores.LayerRebotes = null;
                    Valores.LayerDancer = null;
                    Valores.LayerColor = null;
                    Valores.LayerNivelAudio = null;
 
                    Valores.LayerCaptura = new EfxCaptura();
                    Valores.LayerChgd = new EfxChgd();
                    Valores.LayerEq = new EfxEcualo();
                    Valores.LayerExplo = new EfxExplo();
                    Valores.LayerGif = new EfxGif();
                    Valores.LayerGusanos = new EfxGusanos();
                    Valores.LayerHuracan = new EfxHuracan();
                    Valores.LayerImage = new EfxImagen();
                    Valores.LayerLines = new EfxLines();
                    Valores.LayerMosaico = new EfxMosaico();
                    Valores.LayerObjetosInOut = new EfxObjetosInOut();
                    Valores.LayerPetalos = new EfxPetalos();
                    Valores.LayerPings = new EfxPing();
                    Valores.LayerPWM = new EfxPwm();
                    Valores.LayerRadar = new EfxRadar();
                    Valores.LayerRain = new EfxRain();
                    Valores.LayerScroll = new EfxScroll();
                    Valores.LayerSeno = new EfxSen();
                    Valores.LayerShapes = new EfxShapes();
                    Valores.LayerSnake = new EfxSnake();
                    Valores.LayerText = new EfxText();
                    Valores.LayerVideo = new EfxVideo();
                    Valores.LayerOrbita = new EfxOrbita();
                    Valores.LayerFuego = new EfxFuego();
                    Valores.LayerEspacial = new EfxEspacial();
                    Valores.LayerPlasma = new EfxPlasma();
                    Valores.LayerFan = new EfxVentilador();
                    Valores.LayerStarField = new EfxEstrellas();
                    Valores.LayerGotas = new EfxGotas();
                    Valores.LayerSatelite = new EfxSatelite();
                    Valores.LayerMetaBolas = new EfxMetaBolas();
                    Valores.LayerRotacion = new EfxRotacion();
                    Valores.LayerObjetoZoom = new EfxObjetosZoom();
                    Valores.LayerRelleno = new EfxRelleno();
                    Valores.LayerRebotes = new EfxRebotes();
                    Valores.LayerDancer = new EfxDancer();
                    Valores.LayerColor = new EfxColor();
                    Valores.LayerNivelAudio = new EfxNivelAudio();
 
                    // The type is written to LyrAj2 first, so the caption and the configuration
                    // call that follow both read the new effect.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect = (Numerador.Effect_Type)cb_ajedrez2.SelectedIndex;
                    
 
                
 
                     // Shows the enum member name of the new LyrAj2 type, or its number if the
                     // index has no named member.
                     btnEff1aj2.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect.ToString();
 
                    // The same configuration routine as slot 1 is called here with LyrAj2 as the
                    // target, so the effect is set up on the second sub-layer.
                    SeleccionarEfectoAjedrez1_1((Numerador.Effect_Type)cb_ajedrez2.SelectedIndex, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2);
                }
 
                // Cleared on every non-empty pick, whether or not the type changed.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.Flag_Init = false;
 
                // Lowers the flag raised at the start, after the sub-layer's own flag has been
                // reset.
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init2Aj = false;
            }
        }
 
        /// <summary>
        /// Opens the modal settings form for the second slot of the current screen-1 layer. When
        /// LyrAj2 holds CargarGif, CargarImagen, CapturarPantalla or Video, the condition is false
        /// and nothing happens: no form opens and QueEfxEs is not changed.
        /// </summary>
        private void btnAbrirAj2_1_Click(object sender, EventArgs e)
        {
 
            if (
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CargarGif &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CargarImagen &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.CapturarPantalla &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect != Numerador.Effect_Type.Video
 
                )
            {
                // The slot number is stored in the shared VariablesGlobal.QueEfxEs before the form
                // opens. ShowDialog blocks until the form closes, so a value assigned after the
                // call would only be seen once the dialog is already gone.
                VariablesGlobal.QueEfxEs = 2;
                // Uses the form instance held in the static frmexafaj1_2 member. The call is modal
                // and returns only after that form is closed.
                FrmEfxAjedrez1_2.frmexafaj1_2.ShowDialog();
            }
 
 
 
        }
 
 
 
        /// <summary>
        /// The first slot's counterpart of btnAbrirAj2_1_Click. It checks LyrAj1 against the same
        /// four effect types and opens a different form, FrmEfxAjedrez.frmexafaj1.
        /// </summary>
        private void btnAbrirAj1_1_Click(object sender, EventArgs e)
        {
            // All four inequalities must hold. If LyrAj1 is any one of CargarGif, CargarImagen,
            // CapturarPantalla or Video, the click does nothing.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CargarGif &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CargarImagen &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.CapturarPantalla &&
 
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect != Numerador.Effect_Type.Video
 
                )
            {
                // Records slot 1 in VariablesGlobal.QueEfxEs ahead of the blocking ShowDialog call
                // below.
                VariablesGlobal.QueEfxEs = 1;
                FrmEfxAjedrez.frmexafaj1.ShowDialog();
            }
        }
 
 
 
        private void Btn_Direccion_8_1_Load(object sender, EventArgs e)
        {
        }
 
        /// <summary>
        /// The first slot's combo for screen 2. It uses the same steps as
        /// cb_ajedrez1_SelectedIndexChanged, but every lookup goes through
        /// pantalla2.lstBtns[pantalla2.No_Boton].lyrUser[No_Layer_Selected2], and the controls
        /// carry the _2 suffix. Screen 2's button and layer selection must therefore be valid,
        /// independently of screen 1's selection.
        /// </summary>
        private void cb_ajedrez1_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection (index -1) leaves screen 2's layer and flags as they are.
            if (cb_ajedrez1_2.SelectedIndex == -1)
            {
            }
            else
            {
                var SelectedValue = cb_ajedrez1_2.SelectedItem;
 
                // Sets Flag_Init1Aj on the screen-2 layer. The flag stays true until the final
                // statement of this branch.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init1Aj = true;
 
                // Reselecting the stored type skips reconfiguration, so only the flag resets run.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect == (Numerador.Effect_Type)cb_ajedrez1_2.SelectedIndex)
                {
                }
                else
                {
                    LayerDatos Valores;
 
                    Valores = Estaticos.DeepClone(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2]);
 
                    Valores.TypeEffect = Numerador.Effect_Type.Color;
                    Valores.LayerCaptura = null;
                    Valores.LayerChgd = null;
                    Valores.LayerEq = null;
                    Valores.LayerExplo = null;
                    Valores.LayerGif = null;
                    Valores.LayerGusanos = null;
                    Valores.LayerHuracan = null;
                    Valores.LayerImage = null;
                    Valores.LayerLines = null;
                    Valores.LayerMosaico = null;
                    Valores.LayerObjetosInOut = null;
                    Valores.LayerPetalos = null;
                    Valores.LayerPings = null;
                    Valores.LayerPWM = null;
                    Valores.LayerRadar = null;
                    Valores.LayerRain = null;
                    Valores.LayerScroll = null;
                    Valores.LayerSeno = null;
                    Valores.LayerShapes = null;
                    Valores.LayerSnake = null;
                    Valores.LayerText = null;
                    Valores.LayerVideo = null;
                    Valores.LayerOrbita = null;
                    Valores.LayerFuego = null;
                    Valores.LayerEspacial = null;
                    Valores.LayerPlasma = null;
                    Valores.LayerFan = null;
                    Valores.LayerStarField = null;
                    Valores.LayerGotas = null;
                    Valores.LayerSatelite = null;
                    Valores.LayerMetaBolas = null;
                    Valores.LayerRotacion = null;
                    Valores.LayerObjetoZoom = null;
                    Valores.LayerAjedrez = null;
 
                    Valores.LayerCaptura = new EfxCaptura();
                    Valores.LayerChgd = new EfxChgd();
                    Valores.LayerEq = new EfxEcualo();
                    Valores.LayerExplo = new EfxExplo();
                    Valores.LayerGif = new EfxGif();
                    Valores.LayerGusanos = new EfxGusanos();
                    Valores.LayerHuracan = new EfxHuracan();
                    Valores.LayerImage = new EfxImagen();
                    Valores.LayerLines = new EfxLines();
                    Valores.LayerMosaico = new EfxMosaico();
                    Valores.LayerObjetosInOut = new EfxObjetosInOut();
                    Valores.LayerPetalos = new EfxPetalos();
                    Valores.LayerPings = new EfxPing();
                    Valores.LayerPWM = new EfxPwm();
                    Valores.LayerRadar = new EfxRadar();
                    Valores.LayerRain = new EfxRain();
                    Valores.LayerScroll = new EfxScroll();
                    Valores.LayerSeno = new EfxSen();
                    Valores.LayerShapes = new EfxShapes();
                    Valores.LayerSnake = new EfxSnake();
                    Valores.LayerText = new EfxText();
                    Valores.LayerVideo = new EfxVideo();
                    Valores.LayerOrbita = new EfxOrbita();
                    Valores.LayerFuego = new EfxFuego();
                    Valores.LayerEspacial = new EfxEspacial();
                    Valores.LayerPlasma = new EfxPlasma();
                    Valores.LayerFan = new EfxVentilador();
                    Valores.LayerStarField = new EfxEstrellas();
                    Valores.LayerGotas = new EfxGotas();
                    Valores.LayerSatelite = new EfxSatelite();
                    Valores.LayerMetaBolas = new EfxMetaBolas();
                    Valores.LayerRotacion = new EfxRotacion();
                    Valores.LayerObjetoZoom = new EfxObjetosZoom();
                    Valores.LayerRelleno = new EfxRelleno();
                    Valores.LayerRebotes = new EfxRebotes();
                    Valores.LayerDancer = new EfxDancer();
                    Valores.LayerColor = new EfxColor();
                    Valores.LayerNivelAudio = new EfxNivelAudio();
 
                    // The new type is stored on LyrAj1 of the screen-2 layer before the caption
                    // and configuration calls read it.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect= (Numerador.Effect_Type)cb_ajedrez1_2.SelectedIndex;
 
      
 
                    // Shows the enum name, or the bare number for an undefined value, on the
                    // screen-2 button for slot 1.
                    btnEff1aj1_2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect.ToString();
 
                    // The shared configuration routine receives the screen-2 layer's LyrAj1 as its
                    // target.
                    SeleccionarEfectoAjedrez1_1((Numerador.Effect_Type)cb_ajedrez1_2.SelectedIndex, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1);
                }
 
                // Resets LyrAj1.Flag_Init on the screen-2 layer after every non-empty pick.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
 
                // Ends the span opened by setting Flag_Init1Aj at the start of this handler.
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init1Aj = false;
            }
        }
    }
}
