using System;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Editor del cue list y del calendario. El cue list son los elementos "M&lt;n&gt;-&lt;lado&gt;"
    /// de Cmb_Cue_list (los mismos en VariablesGlobal.ElementosCueList1, que guarda el show) con la
    /// duracion de cada paso en Main_Form.CuelistSpeedPlay, en ms; el Play los recorre con Tmr_Play.
    /// El calendario son los cues de VariablesGlobal.LayerCueCal, que WorkerThreadCue toca a su
    /// hora cuando banderabtnEventoCalendario esta puesta.
    /// </summary>
    public partial class Frm_Config_Play : Form
    {
        public static Frm_Config_Play frmconfigplay = new Frm_Config_Play();

        /// <summary>
        /// Cuantos elementos del cue list trae el show que se carga (varMaster.DesserializeHeader.cs).
        /// </summary>
        public static int Lista_DeNo_Elem = 0;

        public Frm_Config_Play()
        {
            InitializeComponent();
        }

        /// <summary>
        /// La memoria elegida, en la forma que lee Tmr_Play_Tick: la memoria 3 del lado 1 es "M3-1".
        /// </summary>
        private string ElementoCue()
        {
            return "M" + (int)Num_Memoria.Value + "-" + (Rb_Lado2.Checked ? "2" : "1");
        }

        /// <summary>
        /// Agrega la memoria elegida al final del cue list, con la duracion de Num_Velocidad.
        /// </summary>
        public void AgregarCue()
        {
            if (Cmb_Cue_list.Items.Count < VariablesGlobal.Total_Cuelist)
            {
                Main_Form.CuelistSpeedPlay[Cmb_Cue_list.Items.Count] = (int)Num_Velocidad.Value;
                VariablesGlobal.ElementosCueList1.Add(ElementoCue());
                Cmb_Cue_list.Items.Add(ElementoCue());
                Cmb_Cue_list.SelectedIndex = Cmb_Cue_list.Items.Count - 1;
            }
        }

        /// <summary>
        /// Quita el elemento elegido; las duraciones de los siguientes suben un lugar con ellos.
        /// </summary>
        public void BorrarCue()
        {
            int i = Cmb_Cue_list.SelectedIndex;
            if (i != -1)
            {
                for (int a = i; a < Cmb_Cue_list.Items.Count - 1; a++)
                {
                    Main_Form.CuelistSpeedPlay[a] = Main_Form.CuelistSpeedPlay[a + 1];
                }
                VariablesGlobal.ElementosCueList1.RemoveAt(i);
                Cmb_Cue_list.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Vacia el cue list (archivo nuevo).
        /// </summary>
        public void BorraLista()
        {
            Cmb_Cue_list.Items.Clear();
            VariablesGlobal.ElementosCueList1.Clear();
            Lista_DeNo_Elem = 0;
        }

        /// <summary>
        /// Agrega al calendario la memoria elegida, de Dtp_Inicio a Dtp_Fin. WorkerThreadCue toma
        /// los cues en el orden de la lista.
        /// </summary>
        public void AgregarCueCalendario()
        {
            VariablesGlobal.LayerCueCal.Add(new LayerCueCalendar()
            {
                NoBtn = (int)Num_Memoria.Value - 1,
                TimeInitCueCalendar = Dtp_Inicio.Value,
                TimeEndCueCalendar = Dtp_Fin.Value,
                QueLadoEs = Rb_Lado2.Checked ? 2 : 1,
                TxtMem = ElementoCue()
            });
            VerCalendario();
        }

        /// <summary>
        /// Muestra los cues del calendario y el estado de banderabtnEventoCalendario, tambien
        /// despues de cargar un show.
        /// </summary>
        public void VerCalendario()
        {
            Lst_Calendario.Items.Clear();
            foreach (LayerCueCalendar cue in VariablesGlobal.LayerCueCal)
            {
                Lst_Calendario.Items.Add(cue.TxtMem + "   " + cue.TimeInitCueCalendar + " - " + cue.TimeEndCueCalendar);
            }
            Chk_Calendario.Checked = VariablesGlobal.banderabtnEventoCalendario;
        }

        private void Cmb_Cue_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tmr_Play_Tick y Tmr_Play2_Tick leen el elemento elegido de Mem_Saved_Cuelist.
            if (Cmb_Cue_list.SelectedIndex != -1)
            {
                VariablesGlobal.Mem_Saved_Cuelist = Cmb_Cue_list.SelectedItem.ToString();
                Lbl_Velocidad.Text = Main_Form.CuelistSpeedPlay[Cmb_Cue_list.SelectedIndex] + " ms";
            }
        }

        private void Btn_Agregar_Click(object sender, EventArgs e)
        {
            AgregarCue();
        }

        private void Btn_Borrar_Click(object sender, EventArgs e)
        {
            BorrarCue();
        }

        private void Btn_Velocidad_Click(object sender, EventArgs e)
        {
            // Cambia la duracion del elemento elegido.
            if (Cmb_Cue_list.SelectedIndex != -1)
            {
                Main_Form.CuelistSpeedPlay[Cmb_Cue_list.SelectedIndex] = (int)Num_Velocidad.Value;
                Lbl_Velocidad.Text = (int)Num_Velocidad.Value + " ms";
            }
        }

        private void Chk_Calendario_CheckedChanged(object sender, EventArgs e)
        {
            VariablesGlobal.banderabtnEventoCalendario = Chk_Calendario.Checked;
        }

        private void Btn_AgregarCal_Click(object sender, EventArgs e)
        {
            AgregarCueCalendario();
        }

        private void Btn_BorrarCal_Click(object sender, EventArgs e)
        {
            if (Lst_Calendario.SelectedIndex != -1)
            {
                VariablesGlobal.LayerCueCal.RemoveAt(Lst_Calendario.SelectedIndex);
                VerCalendario();
            }
        }

        private void Frm_Config_Play_Activated(object sender, EventArgs e)
        {
            VerCalendario();
        }

        private void Frm_Config_Play_FormClosing(object sender, FormClosingEventArgs e)
        {
            // La ventana es unica (frmconfigplay): se oculta en vez de cerrarse.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
