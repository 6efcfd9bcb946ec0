using System;
using System.Threading;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Hilo del cue por calendario (WorkerThreadCue). Es null mientras no corre.
        /// </summary>
        private Thread HiloCue;

        /// <summary>
        /// Play y Stop del cue list. nbtn es el codigo del boton general (3 = PlayCue). Con un evento
        /// de calendario (banderabtnEventoCalendario) arranca WorkerThreadCue; si no, el primer
        /// elemento del cue list suena enseguida y Tmr_Play da los siguientes.
        /// </summary>
        public void OprimirBtnPlayCue(int nbtn)
        {
            VariablesGlobal.AsignarBtnGral(nbtn);
            if (!VariablesGlobal.Boton_PLAY_Activate)
            {
                VariablesGlobal.Boton_PLAY_Activate = true;
                VariablesGlobal.Valorbtnplay = 1;
                Btn_Play.BackgroundImage = Btn_Image_List.Images[1];
                if (VariablesGlobal.banderabtnEventoCalendario)
                {
                    VariablesGlobal.No_EventoCue = 0;
                    HiloCue = new Thread(new ThreadStart(WorkerThreadCue));
                    HiloCue.IsBackground = true;
                    HiloCue.Start();
                }
                else
                {
                    Counter_Play = 0;
                    Tmr_Play_Tick(Tmr_Play, EventArgs.Empty);
                    Tmr_Play.Enabled = true;
                }
            }
            else
            {
                StopBoton();
            }
            if (!banderarecApp) { ActualizarvaloresApp(); } else { banderarecApp = false; }
        }

        private void Btn_Play_Click(object sender, EventArgs e)
        {
            OprimirBtnPlayCue(3);
        }

        private void Btn_Cue_Click(object sender, EventArgs e)
        {
            Frm_Config_Play.frmconfigplay.Show();
        }

        /// <summary>
        /// Detiene el cue list y el calendario y deja el boton Play en reposo (imagen 4).
        /// </summary>
        public void StopBoton()
        {
            VariablesGlobal.Boton_PLAY_Activate = false;
            VariablesGlobal.Valorbtnplay = 0;
            Btn_Play.BackgroundImage = Btn_Image_List.Images[4];
            Tmr_Play.Enabled = false;
            StopCue();
        }

        /// <summary>
        /// Termina WorkerThreadCue. Tambien lo llama el propio hilo despues del ultimo cue: entonces
        /// Abort termina el hilo que llama. Los cues quedan sin empezar, para que otro Play empiece
        /// desde el primero.
        /// </summary>
        public void StopCue()
        {
            Thread hilo = HiloCue;
            HiloCue = null;
            foreach (LayerCueCalendar cue in VariablesGlobal.LayerCueCal)
            {
                cue.Bandera = false;
            }
            VariablesGlobal.No_EventoCue = 0;
            if (hilo != null)
            {
                hilo.Abort();
            }
        }

        /// <summary>
        /// Un paso del cue list: elige el elemento Counter_Play en Cmb_Cue_list (eso deja su texto
        /// "M&lt;n&gt;-&lt;lado&gt;" en Mem_Saved_Cuelist), recuerda la memoria n del lado 1 aqui o
        /// la del lado 2 en Tmr_Play2_Tick, da al paso su duracion CuelistSpeedPlay y apunta al
        /// siguiente. Despues del ultimo vuelve al primero.
        /// </summary>
        private void Tmr_Play_Tick(object sender, EventArgs e)
        {
            int Cuantos_Elementos = Frm_Config_Play.frmconfigplay.Cmb_Cue_list.Items.Count;
            if (Cuantos_Elementos == 0)
            { return; }
            if (Counter_Play >= Cuantos_Elementos)
            { Counter_Play = 0; }
            Frm_Config_Play.frmconfigplay.Cmb_Cue_list.SelectedIndex = Counter_Play;

            string[] Contenido_Elemento = VariablesGlobal.Mem_Saved_Cuelist.Split('-');
            if (Contenido_Elemento[1] == "2")
            {
                Tmr_Play2_Tick(sender, e);
            }
            else
            {
                int cont = Convert.ToInt32(Contenido_Elemento[0].Substring(1)) - 1;
                if (VariablesGlobal.StoreMem[cont].Hay_Efecto == true)
                {
                    // Como _eventos1 del calendario: balance al lado 1 y clic en su memoria.
                    SetFaderBalanceMaster(Fader_Balance.Minimum);
                    Flag_Cuelist = true;
                    VariablesGlobal.Btn_Mem[cont].PerformClick();
                    Flag_Cuelist = false;
                }
            }
            Tmr_Play.Interval = CuelistSpeedPlay[Counter_Play];
            Counter_Play += 1;
        }
    }
}
