using System.Windows.Forms;
using System;
using System.IO;
using System.Resources;
using System.Threading;
using Microsoft.VisualBasic;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;
using Microsoft.Win32;
using LAYERDATOS;
namespace ALDEREX
{
    public partial class Main_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Thread entry with no parameters, so it can be wrapped in a ThreadStart. It forwards the
        /// current Valorbtnplay to the marshalling method below.
        /// </summary>
        private void EventoPlayinActivo()
        {
            _eventosplayinactivo(VariablesGlobal.Valorbtnplay);
        }
        /// <summary>
        /// Puts the play control into its inactive state. Called off the UI thread, it re-invokes
        /// itself through Invoke with the same argument and returns. Only the UI-thread pass
        /// changes anything.
        /// </summary>
        private void _eventosplayinactivo(int nbtn)
        {
            // Invoke blocks the calling thread until the UI thread has run the delegate, so the
            // caller resumes only after the state change is done.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventosplayinactivo), new object[] { nbtn });
            }
            else
            {
                // Clears the play flag and the stored play value before the image changes, so code
                // that reads the globals sees play as off.
                VariablesGlobal.Boton_PLAY_Activate = false;
                VariablesGlobal.Valorbtnplay = 0;
                Btn_Play.BackgroundImage = Btn_Image_List.Images[4];
                // With the calendar-event flag false, stopping the play timer is enough. With it
                // true, cue playback is running and StopCue handles the shutdown.
                if (VariablesGlobal.banderabtnEventoCalendario == false)
                {
                    Tmr_Play.Enabled = false;
                }
                else
                {
                    StopCue();
                }
              
            }
        }
        /// <summary>
        /// Thread entry that recalls a side-1 memory. It reads No_Boton when the thread runs, so
        /// the caller must set No_Boton before starting the thread.
        /// </summary>
        private void EventoBotonLado1()
        {
            _eventos1(VariablesGlobal.No_Boton);
        }

        /// <summary>
        /// On the UI thread, sets the master balance fully to side 1 (0) and then clicks memory
        /// button nbtn of side 1. Off the UI thread it re-invokes itself.
        /// </summary>
        private void _eventos1(int nbtn)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventos1), new object[] { nbtn });
            }
            else
            {
                // The balance is set before the click, so the memory's handler runs with side 1
                // already selected.
                frmMain.SetFaderBalanceMaster(0);
                VariablesGlobal.Btn_Mem[nbtn].PerformClick();
            }
        }
        /// <summary>
        /// Thread entry for side 2. It reads No_Boton2 at run time, like the side-1 entry.
        /// </summary>
        private void EventoBotonLado2()
        {
            _eventos2(VariablesGlobal.No_Boton2);
        }

        /// <summary>
        /// Side-2 counterpart: balance 255 (fully side 2), then a click on Btn_Mem2[nbtn].
        /// </summary>
        private void _eventos2(int nbtn)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventos2), new object[] { nbtn });
            }
            else
            {
                frmMain.SetFaderBalanceMaster(255);
                VariablesGlobal.Btn_Mem2[nbtn].PerformClick();
            }
        }
        /// <summary>
        /// Polls the calendar cue list without end. Each pass compares the clock with the start and
        /// end times of the entry at No_EventoCue. Bandera on that entry makes sure start runs once
        /// and end runs only after start. Each end moves the index forward, and after the last
        /// entry the index wraps to 0 and cue playback stops. The loop never sleeps and has no exit
        /// condition. The thread running it keeps polling until the process ends.
        /// </summary>
        private void WorkerThreadCue()
        {
            // Any exception inside a pass, such as from an empty or shorter cue list, is caught
            // and dropped, and the next pass polls again.
            while (true)
            {
                try
                {
                    // The same timestamp serves both the start check and the end check of one
                    // pass.
                    _currentDatesendCue = System.DateTime.Now;

                    // Start fires once the clock reaches TimeInitCueCalendar. It is a "reached or
                    // passed" test, so a cue whose start is already past fires on the first pass.
                    if (_currentDatesendCue >= VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].TimeInitCueCalendar)
                    {
                        // Bandera false means this entry has not started. This guard stops the
                        // start block from repeating on every pass while the window is open.
                        if (VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].Bandera == false)
                        {
                            // The flag is set on the worker thread before the UI work is queued.
                            // Example: start 10:00, end 10:05, clock 10:06. The start block runs,
                            // Bandera is already true when the end check follows, and the cue
                            // starts and ends in the same pass.
                            VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].Bandera = true;
                            // Everything that touches controls is gathered in one delegate and run
                            // on the UI thread.
                            MethodInvoker inicio = delegate
                            {

                            // Every cue start puts blackout into the same state (Blackout 1,
                            // Flag_Blackout false, image 0). The end block sets the opposite
                            // state.
                            VariablesGlobal.Blackout = 1;
                            Flag_Blackout = false;
                            Btn_Blackout.BackgroundImage = Btn_Image_List.Images[0];
                            VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.Blackout);

                            // QueLadoEs 1 sends the cue to side 1. Any other value sends it to
                            // side 2.
                            if (VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].QueLadoEs == 1)
                            {
                                // The cue's button number goes into No_Boton, which
                                // EventoBotonLado1 reads when its thread runs. The selected layer
                                // on both the global and the side-1 display is reset to 0.
                                VariablesGlobal.No_Boton = VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].NoBtn;
                                VariablesGlobal.No_Layer_Selected = 0;
                                VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = 0;

                                Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[11];
                                Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[10];

                                VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = true;
                                VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = false;

                                //*****Fader Balance***********************************************/
                                Fader_Balance.Value = Fader_Balance.Minimum;
                                // Fader_Master stores Maximum minus Value. With the slider at
                                // Minimum this is the full range, for example 255 if the range is
                                // 0–255 (side 2 then gives 0). Convert.ToByte throws
                                // OverflowException above 255.
                                VariablesGlobal.Fader_Master = System.Convert.ToByte(Fader_Balance.Maximum - Fader_Balance.Value);
                                VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBalance(Fader_Balance.Maximum - Fader_Balance.Value);
                                // The click runs on a new thread that Invokes back to the UI
                                // thread. That Invoke can only run after this delegate and the
                                // worker's own Invoke return. So the memory click always happens
                                // after the blackout and fader setup above.
                                new Thread(new ThreadStart(EventoBotonLado1)).Start();
                            }
                            else
                            {
                                // Side-2 branch: the same steps as side 1, using No_Boton2,
                                // pantalla2 and the opposite display images.
                                VariablesGlobal.No_Boton2 = VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].NoBtn;
                                VariablesGlobal.No_Layer_Selected2 = 0;
                                VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = 0;
                                //*****cambio imagende lado tipo de layers****************************************************//
                                Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[9];
                                Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[12];

                                VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = true;
                                VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = false;

                                //*****Fader Balance***********************************************/
                                Fader_Balance.Value = Fader_Balance.Maximum;
                                // With the slider at Maximum, Maximum minus Value is 0, so
                                // Fader_Master is 0 for a side-2 cue.
                                VariablesGlobal.Fader_Master = System.Convert.ToByte(Fader_Balance.Maximum - Fader_Balance.Value);
                                VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBalance(Fader_Balance.Maximum - Fader_Balance.Value);
                                // This thread reads No_Boton2, which was set at the top of this
                                // branch.
                                new Thread(new ThreadStart(EventoBotonLado2)).Start();
                            }
                            };
                            // The check keeps both paths working. Invoke when called from the
                            // worker thread, a direct call otherwise.
                            if (this.InvokeRequired) { this.Invoke(inicio); } else { inicio(); }
                        }
                    }
                    // End fires once the clock reaches TimeEndCueCalendar. It is checked in the
                    // same pass, right after the start check.
                    if (_currentDatesendCue >= VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].TimeEndCueCalendar)
                    {
                        // Only a started entry can end. An entry whose end time passes while
                        // Bandera is false is not advanced by this block.
                        if (VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].Bandera == true)
                        {
                            MethodInvoker fin = delegate
                            {
                            Flag_Blackout = true;
                            // Clearing Bandera lets the entry start again after the index wraps
                            // round to it.
                            VariablesGlobal.LayerCueCal[VariablesGlobal.No_EventoCue].Bandera = false;
                            VariablesGlobal.Blackout = 0;
                            Btn_Blackout.BackgroundImage = Btn_Image_List.Images[1];
                            VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.Blackout);
                            // Moves to the next cue. From here the loop compares the clock only
                            // with that entry's times.
                            VariablesGlobal.No_EventoCue += 1;

                            // After the last entry the index wraps to 0, the play control is shown
                            // inactive and StopCue ends cue playback. Example: with 3 entries,
                            // ending index 2 makes it 3, which is at or past Count, so it resets
                            // to 0.
                            if (VariablesGlobal.No_EventoCue >= VariablesGlobal.LayerCueCal.Count)
                            {
                                VariablesGlobal.Boton_PLAY_Activate = false;
                                Btn_Play.BackgroundImage = Btn_Image_List.Images[4];
                                VariablesGlobal.No_EventoCue = 0;

                                StopCue();
                            }
                            };
                            if (this.InvokeRequired) { this.Invoke(fin); } else { fin(); }
                        }
                    }


                }
                catch
                {

                }
            }
        }

        #region SendKey
        /// <summary>
        /// Handles global hotkeys. base.WndProc runs first, so normal message handling is unchanged
        /// and only WM_HOTKEY gets extra work. The key is looked up in the mapping table of the
        /// current function-key page, and every matching entry's action runs.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // SE VA A CAPTURAR TECLAS OPRIMIDAS EN EL FORMULARIO
            base.WndProc(ref m);

            // 786 is 0x0312, the Win32 WM_HOTKEY message.
            const int WM_HOTKEY = 786;
            if (m.Msg == WM_HOTKEY)
            {
                // In WM_HOTKEY, the high word of LParam holds the virtual-key code and the low
                // word the modifier flags. Cast to char, a letter or digit key gives its uppercase
                // character ('A' is 0x41), which is the form compared with Tecla below.
                char key = (char)(((int)m.LParam >> 16) & 0xFFFF);
                Keys Wtecla = (Keys)(((int)m.LParam >> 16) & 0xFFFF);
                KeyModifier modifier = (KeyModifier)((int)m.LParam & 0xFFFF);
                int id = m.WParam.ToInt32();
                // Hotkeys do nothing until this flag is set. ShowNewForm clears it.
                if (VariablesGlobal.banderaActivarTeclado)
                {
                    // F6–F12 choose mapping page 0–6. Any other key leaves NumeroFs at the page
                    // chosen before, so the lookup below uses that page.
                    switch (Wtecla.ToString())
                    {
                        case "F6":
                            VariablesGlobal.NumeroFs = 0;
                            break;
                        case "F7":
                            VariablesGlobal.NumeroFs = 1;
                            break;
                        case "F8":
                            VariablesGlobal.NumeroFs = 2;
                            break;
                        case "F9":
                            VariablesGlobal.NumeroFs = 3;
                            break;
                        case "F10":
                            VariablesGlobal.NumeroFs = 4;
                            break;
                        case "F11":
                            VariablesGlobal.NumeroFs = 5;
                            break;
                        case "F12":
                            VariablesGlobal.NumeroFs = 6;
                            break;

                    }
                    // The loop does not stop at the first match. If several entries on the page
                    // share a key, each of their actions runs, in list order.
                    for (int i = 0; i < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; i++)
                    {
                        if (key.ToString() == VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Tecla)
                        {
                            // "Lado 1" and "Lado 2" set the master balance to that side's end (0
                            // or 255) and then recall memory No_Memoria on it, the same pair of
                            // steps as _eventos1 and _eventos2.
                            if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 1")
                            {
                                SetFaderBalanceMaster(0);
                                OprimirBoton1(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 2")
                            {
                                SetFaderBalanceMaster(255);
                                OprimirBoton2(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "PlayCue")
                            {
                                // These three actions pass fixed arguments to the same handlers
                                // the on-screen buttons use.
                                OprimirBtnPlayCue(3);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Blackout")
                            {
                                OprimirBtnBlackOut(0);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Apagar Todo")
                            {
                                OprimirBtnApagar(2);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "BrilloMasterUp")
                            {
                                // "BrilloMasterUp" lowers ValBrillomaster by 2 per press, with a
                                // floor of 0. Example: 1 gives -1, which is set back to 0.
                                VariablesGlobal.ValBrillomaster -= 2;
                                if (VariablesGlobal.ValBrillomaster < 0)
                                {
                                    VariablesGlobal.ValBrillomaster = 0;
                                }
                                SetFaderMasterBrillo(VariablesGlobal.ValBrillomaster);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "BrilloMasterDwn")
                            {
                                // "BrilloMasterDwn" raises the value by 2 per press, capped at
                                // 255. Example: 254 gives 256, which is set to 255.
                                VariablesGlobal.ValBrillomaster += 2;
                                if (VariablesGlobal.ValBrillomaster >= 255)
                                {
                                    VariablesGlobal.ValBrillomaster = 255;
                                }
                                SetFaderMasterBrillo(VariablesGlobal.ValBrillomaster);
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Veloz1Up")
                            {
                                // BacSpeed1 counts speed key presses and sets the step size. This
                                // code only ever increments it, so steps keep growing with
                                // repeated presses.
                                VariablesGlobal.BacSpeed1 += 1;
                                // The step starts from the Fader_Speed of the selected layer of
                                // the current side-1 button, not from the last ValSpeed1. An edit
                                // elsewhere to that stored value is picked up here.
                                VariablesGlobal.ValSpeed1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;

                                // Press count up to 20 steps by 2, 21–40 by 10, and above 40 by
                                // 100. Counts of exactly 20 and 40 fall in the lower band because
                                // the first true test wins. Example: the 25th press adds 10.
                                if (VariablesGlobal.BacSpeed1 <= 20)
                                {
                                    VariablesGlobal.ValSpeed1 += 2;
                                }
                                else if (VariablesGlobal.BacSpeed1 >= 20 && VariablesGlobal.BacSpeed1 <= 40)
                                {
                                    VariablesGlobal.ValSpeed1 += 10;
                                }
                                else if (VariablesGlobal.BacSpeed1 >= 40)
                                {
                                    VariablesGlobal.ValSpeed1 += 100;
                                }
                                // Capped at 10000. The down keys below clamp at 0, so the value
                                // always stays in 0–10000 before it reaches the fader.
                                if (VariablesGlobal.ValSpeed1 >= 10000)
                                {
                                    VariablesGlobal.ValSpeed1 = 10000;
                                }

                                SetSpeed1(VariablesGlobal.ValSpeed1);
                                // The speed is applied before the slider is moved. The slider's
                                // Minimum and Maximum must cover 0–10000, or setting Value throws
                                // ArgumentOutOfRangeException.
                                Fader_Speed.Value = VariablesGlobal.ValSpeed1;

                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Veloz1Dwn")
                            {
                                // Same press counter and step bands as "Veloz1Up", subtracting
                                // instead. Up and down presses share BacSpeed1, so mixing them
                                // still grows the step.
                                VariablesGlobal.BacSpeed1 += 1;
                                VariablesGlobal.ValSpeed1 = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;

                                if (VariablesGlobal.BacSpeed1 <= 20)
                                {
                                    VariablesGlobal.ValSpeed1 -= 2;
                                }
                                else if (VariablesGlobal.BacSpeed1 >= 20 && VariablesGlobal.BacSpeed1 <= 40)
                                {
                                    VariablesGlobal.ValSpeed1 -= 10;
                                }
                                else if (VariablesGlobal.BacSpeed1 >= 40)
                                {
                                    VariablesGlobal.ValSpeed1 -= 100;
                                }
                                // Floor of 0. Example: stored speed 50 at a press count over 40
                                // gives -50, which is set to 0.
                                if (VariablesGlobal.ValSpeed1 < 0)
                                {
                                    VariablesGlobal.ValSpeed1 = 0;
                                }
                                SetSpeed1(VariablesGlobal.ValSpeed1);
                                Fader_Speed.Value = VariablesGlobal.ValSpeed1;
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Veloz2Up")
                            {
                                // Side-2 speed keys repeat the side-1 logic with BacSpeed2,
                                // ValSpeed2, pantalla2 and No_Layer_Selected2.
                                VariablesGlobal.BacSpeed2 += 1;
                                VariablesGlobal.ValSpeed2 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;

                                if (VariablesGlobal.BacSpeed2 <= 20)
                                {
                                    VariablesGlobal.ValSpeed2 += 2;
                                }
                                else if (VariablesGlobal.BacSpeed2 >= 20 && VariablesGlobal.BacSpeed2 <= 40)
                                {
                                    VariablesGlobal.ValSpeed2 += 10;
                                }
                                else if (VariablesGlobal.BacSpeed2 >= 40)
                                {
                                    VariablesGlobal.ValSpeed2 += 100;
                                }
                                if (VariablesGlobal.ValSpeed2 >= 10000)
                                {
                                    VariablesGlobal.ValSpeed2 = 10000;
                                }
                                SetSpeed2(VariablesGlobal.ValSpeed2);
                                Fader_Speed2.Value = VariablesGlobal.ValSpeed2;
                            }
                            else if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Veloz2Dwn")
                            {
                                VariablesGlobal.BacSpeed2 += 1;
                                VariablesGlobal.ValSpeed2 = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;

                                if (VariablesGlobal.BacSpeed2 <= 20)
                                {
                                    VariablesGlobal.ValSpeed2 -= 2;

                                }
                                else if (VariablesGlobal.BacSpeed2 >= 20 && VariablesGlobal.BacSpeed2 <= 40)
                                {
                                    VariablesGlobal.ValSpeed2 -= 10;
                                }
                                else if (VariablesGlobal.BacSpeed2 >= 40)
                                {
                                    VariablesGlobal.ValSpeed2 -= 100;
                                }
                                if (VariablesGlobal.ValSpeed2 < 0)
                                {
                                    VariablesGlobal.ValSpeed2 = 0;
                                }
                                SetSpeed2(VariablesGlobal.ValSpeed2);
                                Fader_Speed2.Value = VariablesGlobal.ValSpeed2;
                            }

                        }
                    }



                }

            }
        }

        #endregion SendKey

        #region Menu_Archivo
        /// <summary>
        /// Blackout is applied before the confirmation dialog, so it is in effect whether or not
        /// the user confirms. On Yes, the window title and all button and layer selections of both
        /// sides are reset, and play and hotkeys are turned off.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            OprimirBtnBlackOut(0);
            DialogResult Result = MessageBox.Show("Esta seguro hacer nuevos graficos", "Nuevo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (Result == DialogResult.Yes)   // Test result.
            {
                this.Text = " XRC ";
                Nuevo();
                VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = 0;
                VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton = 0;

                VariablesGlobal.No_Layer_Selected = 0;
                VariablesGlobal.No_Layer = 0;

                VariablesGlobal.No_Boton2 = 0;
                VariablesGlobal.No_Layer_Selected2 = 0;
                VariablesGlobal.No_Layer2 = 0;

                VariablesGlobal.Boton_PLAY_Activate = false;
                // Hotkeys stay off after a new show until some other code sets
                // banderaActivarTeclado again.
                VariablesGlobal.banderaActivarTeclado = false;
            }

        }

        /// <summary>
        /// Clears everything with Limpiar_Todo, resets the button indices of both sides, then
        /// empties the matrix, the play list configuration and the frames through their form
        /// instances.
        /// </summary>
        private void Nuevo()
        {
            Limpiar_Todo();
            VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton = 0;
            VariablesGlobal.No_Boton = 0;
            VariablesGlobal.No_Boton2 = 0;
            // -1 is a value no list index takes, so no button counts as previously pressed. The
            // old-button trackers start at 0.
            Main_Form.Back_BotonOprimido = -1;
            Main_Form.Back_BotonOprimido2 = -1;
            Main_Form.No_Btn_OLd = 0;
            Main_Form.No_Btn_OLd2 = 0;
            Frm_Matrix.frm_matrix.Clear_All();
            Frm_Config_Play.frmconfigplay.BorraLista();
            Frm_Frames.frmframes.InicializarFrames();
        }

        #endregion Menu_Archivo

        #region Volumen

        private void VolumeSlider()
        {
            int vol = 0xffff / 10;//10 % of Volume
            System.UInt32 volAll = (uint)(vol & 0x0000ffff) | ((uint)vol << 16);
        }
        #endregion Volumen

        #region Microfono

        public void OpenFile()
        {

        }

        private void Microfono()
        {
        }
        #endregion Microfono

        #region Carga_ProyectoDes

        /// <summary>
        /// Opens a project: stops the active button, applies blackout, zeroes BlackOutPixel and
        /// applies blackout again, then loads the file. Loading is followed by the same interface
        /// limit pass used at startup, because the file can change pixel and DMX counts. The button
        /// timer is enabled and both press flags are set last.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            this.Text = " XRC ";
            StopBoton();
            OprimirBtnBlackOut(0);
            VariablesGlobal.BlackOutPixel = 0;
            OprimirBtnBlackOut(0);
            Cargar_Archivo();
            // This runs after Cargar_Archivo so it sizes interfaces from the newly loaded
            // Size_PixelesSPI and Size_DMX.
            LimitarPixeles_ArchivoLoad();
            Tmr_Btnes.Enabled = true;
            Flag_Press_Btn1 = true;
            Flag_Press_Btn2 = true;

        }
        #endregion Carga_ProyectoDes

        #region Get_CPU
        /// <summary>
        /// Reads CurrentClockSpeed of processor CPU0 through WMI. Win32_Processor reports it in
        /// MHz. Only NotImplementedException is caught, so other WMI failures reach the caller.
        /// </summary>
        public uint GetCpuSpeed()
        {
            ManagementObject winmgmt;
            uint clockSpeed;
            // Mono has no WMI (NotImplementedException); the speed is then 0. No caller uses it.
            try
            {
            winmgmt = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
            clockSpeed = (uint)winmgmt["CurrentClockSpeed"];
            // Dispose is skipped if the read above throws.
            winmgmt.Dispose();
            }
            catch (NotImplementedException)
            {
                clockSpeed = 0;
            }
            return clockSpeed;
        }

        /// <summary>
        /// Returns the processor name string from the registry, not a speed. It returns "1" when
        /// the key or the value is missing.
        /// </summary>
        public string CPUSpeed()
        {
            string CPUName = "1";
            RegistryKey processor_name = Registry.LocalMachine.OpenSubKey(@"Hardware\Description\System\CentralProcessor\0",
              RegistryKeyPermissionCheck.ReadSubTree);
            // OpenSubKey returns null for a missing key, and GetValue returns null for a missing
            // value. Both cases keep the default.
            if (processor_name != null)
            {
                if (processor_name.GetValue("ProcessorNameString") != null)
                {
                    CPUName = (string)processor_name.GetValue("ProcessorNameString");
                }
            }
            return CPUName;
        }
        #endregion Get_CPU

        #region ToolStrip

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Salvar_ArchivoComo();
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        #endregion ToolStrip

        #region Form_Load

        /// <summary>
        /// Startup sequence. It loads the master percentage from a settings file and initialises
        /// values. Then it starts the connection receiver and loads either the command-line show or
        /// the demo, and reads CPU data. It ends by sizing the interfaces and making the form
        /// visible.
        /// </summary>
        private void MostrarXRC()
        {

            try
            {
                string NameEViwer = Environment.GetFolderPath(
                    Environment.SpecialFolder.Personal);
                // The settings file is RCStartRC\RCCon.rcf under the user's Documents folder.
                string Direccion = System.IO.Path.Combine(NameEViwer, string.Format("RCStartRC"));
                string FilePath = System.IO.Path.Combine(Direccion, string.Format("{0}", "RCCon.rcf"));
                StreamReader _sr = new StreamReader(FilePath);
                Frm_MasterOut.User_Master = _sr.ReadLine();
                Frm_MasterOut.Pswrd_Master = _sr.ReadLine();
                // The third line is used only when the first two lines equal a fixed user and
                // password pair. Otherwise the percentage is 80.
                if ((Frm_MasterOut.Pswrd_Master == "MASTER_PASSWORD_PLACEHOLDER") && (Frm_MasterOut.User_Master == "masteruser"))
                {
                    // Convert.ToInt16 of a null line, when the file has only two lines, returns 0.
                    // Non-numeric text throws and falls to the catch, which also gives 80.
                    Frm_MasterOut.Master_porcent = Convert.ToInt16(_sr.ReadLine());
                    _sr.Close();
                }
                else
                {
                    Frm_MasterOut.Master_porcent = 80;
                    _sr.Close();
                }
            }
            catch 
            {
                // Any failure, such as a missing file or directory or a bad number, leaves the
                // default of 80.
                Frm_MasterOut.Master_porcent = 80;      
            }
            // Init_Valores runs after the percentage is known and before the receiver thread and
            // show loading that follow.
            Init_Valores();
            // Receiver of the controller's "connected" answer (sets BanderaConectada), started once
            // per run as the splash starts its own receiver.
            VariablesGlobal.startReceptor = new ThreadStart(RecepcionXRCPSW_CONECTADO);
            VariablesGlobal.Receptor = new Thread(VariablesGlobal.startReceptor);
            VariablesGlobal.Receptor.IsBackground = true;
            VariablesGlobal.Receptor.Start();

            // The first argument after the program is the show to open: "a.exe" "b.rcr" from the
            // Windows .rcr association, or mono a.exe b.rcr, quoted or not.
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                string path;
                path = Environment.GetCommandLineArgs()[1];
                // The file is deserialised first and RestaurarDatosCargados then applies its data,
                // so this order must be kept.
                CargarDatosDeArchivoDeserealizado(path);
                RestaurarDatosCargados();

            }
            else
            {
                LeeArchivoDemo();
                this.Text = " XRC ";
            }

            // Both CPU values are read into locals that nothing later in this method reads.
            int cpuspeed = (int)GetCpuSpeed();

            string CPUSpeed2 = CPUSpeed();
            Flag_Procesador = true;
            // Runs after the show is loaded, so the limits reflect its sizes.
            LimitarPixeles_ArchivoLoad();
         
            // Form.Opacity accepts 0.0–1.0 and clamps larger values to 1.0, so 100 makes the form
            // fully opaque.
            this.Opacity = 100;
            

    }

        /// <summary>
        /// Fits the loaded pixel and DMX counts to the current interface, then enables one
        /// interface for every 4 outputs needed. It does nothing when no config entry exists for
        /// No_Interface.
        /// </summary>
        public void LimitarPixeles_ArchivoLoad()
        {

            // -1 means no configuration matches the selected interface. The whole method is then
            // skipped and the counters keep their previous values.
            int ConfigPosMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            if (ConfigPosMode != -1)
            {
                // The SPI pixel count is capped at the interface's CantidadSalidas. The backup and
                // working counters both take the result.
                if (VariablesGlobal.Size_PixelesSPI > (VariablesGlobal.ConfigMODE[ConfigPosMode].CantidadSalidas))
                {
                    VariablesGlobal.BackSize_PixelesSPI = VariablesGlobal.ConfigMODE[ConfigPosMode].CantidadSalidas;
                    VariablesGlobal.Contador_PixelesSPI = VariablesGlobal.ConfigMODE[ConfigPosMode].CantidadSalidas;
                }
                else
                {
                    VariablesGlobal.BackSize_PixelesSPI = VariablesGlobal.Size_PixelesSPI;
                    VariablesGlobal.Contador_PixelesSPI = VariablesGlobal.Size_PixelesSPI;
                }
                // DMX is capped at 4 regardless of interface. Example: Size_DMX 6 gives a backup
                // and counter of 4.
                if (VariablesGlobal.Size_DMX > 4)
                {
                    VariablesGlobal.BackSize_DMX = 4;
                    VariablesGlobal.Contador_DMX = 4;
                }
                else
                {
                    VariablesGlobal.BackSize_DMX = VariablesGlobal.Size_DMX;
                    VariablesGlobal.Contador_DMX = VariablesGlobal.Size_DMX;
                }

                // Pixels are cleared before any interface is read back in.
                Frm_Matrix.frm_matrix.ClearPixeles();

                // Each interface serves 4 outputs, so the number needed is ceil(size / 4). These
                // use the uncapped sizes. Example: Size_PixelesSPI 9 gives 2.25, rounded up to 3.
                double NumeroInterfaseDMX = (double)VariablesGlobal.Size_DMX / (double)4;
                double NumeroInterfaseSPI = (double)VariablesGlobal.Size_PixelesSPI / (double)4;
                NumeroInterfaseDMX = Math.Ceiling(NumeroInterfaseDMX);
                NumeroInterfaseSPI = Math.Ceiling(NumeroInterfaseSPI);

                // If this flag is false, the counters and the cleared pixels above are kept but no
                // interface is read.
                if (VariablesGlobal.Flag_InterfaseCorrecta)
                {
                    // Each of TOTAL_INTERFACE slots is registered with AgregaConfigMODE. A slot is
                    // read only while the budget for the chip's family lasts. Example: a WS2812
                    // chip, SPI budget 3, 4 slots: slots 0–2 are read and slot 3 is not.
                    for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                    {
                        VariablesGlobal.AgregaConfigMODE(i);
                        // The chip type comes from the entry found at the start (ConfigPosMode),
                        // not from slot i, so every slot is counted against the same family.
                        switch (VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip)
                        {

                            // DMX512 and NETWORK use the DMX budget. The remaining listed chip
                            // types use the SPI budget. A type not listed here reads nothing.
                            case Numerador.ChipType.DMX512:
                                if (NumeroInterfaseDMX > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseDMX--;
                                }
                                break;
                            case Numerador.ChipType.NETWORK:
                                if (NumeroInterfaseDMX > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseDMX--;
                                }
                                break;
                            case Numerador.ChipType.WS2801:

                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.TM1803:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.TM1804:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.TM1812:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.APA102:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.UCS1903:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.WS2803:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.SM16716:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.SM16703:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.WS2813:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.WS2812:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.SK9822:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.P9813:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.GS8206:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.UCS1904:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.UCS1906:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.UCS1912:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                            case Numerador.ChipType.LPD6803:
                                if (NumeroInterfaseSPI > 0)
                                {
                                    Frm_Matrix.frm_matrix.ReadTotal_Pixeles_Interfase(VariablesGlobal.ConfigMODE[ConfigPosMode].TipoChip, i);
                                    NumeroInterfaseSPI--;
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// base.OnLoad runs first so Load event handlers finish before startup begins. Flag_OKALL
        /// is set only after MostrarXRC has completed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MostrarXRC();
            Flag_OKALL = true;
        }

        public void LeeArchivoDemo()
        {
            try
            {
                string RutaPath;
                RutaPath = System.IO.Path.Combine(Application.StartupPath, string.Format("{0}", "Demo.rcr"));
            }
            catch
            {
            }
        }

        #endregion Form_Load

        #region DetenerVideo

        /// <summary>
        /// Stops every video layer of side 1. For each stored memory j marked Hay_Efecto, it scans
        /// the layers of pantalla1.lstBtns[j]. This needs lstBtns to have at least as many entries
        /// as StoreMem.
        /// </summary>
        private void detenervideo1()
        {

            if (VariablesGlobal.StoreMem.Count > 0)
            {
                for (int j = 0; j < VariablesGlobal.StoreMem.Count; j++)
                {
                    if (VariablesGlobal.StoreMem[j].Hay_Efecto == true)
                    {
                        for (int i = 0; i < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[j].lyrUser.Count; i++)
                        {
                            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[j].lyrUser[i].TypeEffect == Numerador.Effect_Type.Video)
                            {
                                // DetenerVideo gets the layer index i, not the button index j. The
                                // same layer index can therefore be stopped again for another
                                // button.
                                VariablesGlobal.MtcsTrabajo.pantalla1.DetenerVideo(i);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Side-2 counterpart, using StoreMem2 and pantalla2.
        /// </summary>
        private void detenervideo2()
        {

            if (VariablesGlobal.StoreMem2.Count > 0)
            {
                for (int j = 0; j < VariablesGlobal.StoreMem2.Count; j++)
                {
                    if (VariablesGlobal.StoreMem2[j].Hay_Efecto == true)
                    {
                        for (int i = 0; i < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[j].lyrUser.Count; i++)
                        {

                            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[j].lyrUser[i].TypeEffect == Numerador.Effect_Type.Video)
                            {
                                VariablesGlobal.MtcsTrabajo.pantalla2.DetenerVideo(i);
                            }
                        }
                    }
                }
            }
        }

        #endregion DetenerVideo
    }
}
