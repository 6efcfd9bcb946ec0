using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// MIDI window: picks and opens the input device, shows the last message received and draws
    /// the learned controls of the current MIDI layer. BtnAsignar starts a MIDI learn: the next
    /// message received is stored in CAPASMIDI[No_CapaMidi] and the next general button or memory
    /// pressed is bound to it (VariablesGlobal.AsignarBtn*). Out of learn mode a message that
    /// matches a binding presses its button or memory.
    /// </summary>
    public partial class Frm_Midi : Form
    {
        Midi midi = new Midi();
        bool Flag_Conectado = false;

        public Frm_Midi()
        {
            InitializeComponent();
            // Sin archivo de recursos: 0 es el boton apagado y 1 el boton en espera de asignar.
            for (int i = 0; i < 2; i++)
            {
                Bitmap bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(i == 1 ? Color.DarkOrange : Color.FromArgb(40, 40, 40));
                }
                this.Btn_ImageMidi_List.Images.Add(bmp);
            }
            BtnAsignar.BackgroundImage = Btn_ImageMidi_List.Images[0];
        }

        private void Frm_Midi_Load(object sender, EventArgs e)
        {
            if (VariablesGlobal.CAPASMIDI.Count == 0)
            {
                VariablesGlobal.GenerarCapasMidi();
            }
            midi.MidiDispositivos(Cb_Dispositivos);
            if (Cb_Dispositivos.Items.Count > 0)
            {
                Cb_Dispositivos.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The window is only hidden, so the static instance can be shown again and the device
        /// keeps sending while it is closed.
        /// </summary>
        private void Frm_Midi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void Cb_Dispositivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            VariablesGlobal.v_deviceId = Cb_Dispositivos.SelectedIndex;
        }

        private void Btn_Conectar_Click(object sender, EventArgs e)
        {
            if (!Flag_Conectado)
            {
                midi.MidiInStart();
                Flag_Conectado = true;
                Btn_Conectar.Text = "Desconectar";
            }
            else
            {
                midi.MidiInStop();
                Flag_Conectado = false;
                Btn_Conectar.Text = "Conectar";
            }
        }

        /// <summary>
        /// Learn mode: BanderaTrabajo false until the binding is made (or the button is pressed
        /// again).
        /// </summary>
        private void BtnAsignar_Click(object sender, EventArgs e)
        {
            VariablesGlobal.BanderaAsignarDatoMidi = false;
            VariablesGlobal.BanderaAsignarDatoOk = false;
            if (VariablesGlobal.BanderaTrabajo)
            {
                VariablesGlobal.BanderaTrabajo = false;
                BtnAsignar.BackgroundImage = Btn_ImageMidi_List.Images[1];
            }
            else
            {
                VariablesGlobal.BanderaTrabajo = true;
                BtnAsignar.BackgroundImage = Btn_ImageMidi_List.Images[0];
            }
        }

        /// <summary>
        /// Input callback given to midiInOpen (Midi.MidiInStart); winmm calls it on its own thread,
        /// so the message is decoded by Midi.OnMessage and handed to the window's thread.
        /// </summary>
        public void OnMessage(int handle, int msg, int instance, int param1, int param2)
        {
            if (msg != Midi.MM_MIM_DATA)
                return;
            midi.OnMessage(handle, msg, instance, param1, param2);
            this.BeginInvoke(new Action<Midi.MIDIDATORECIBIDO>(RecibirDatoMidi), Midi.MidiDatoRecibido);
        }

        /// <summary>
        /// In learn mode the first message is stored as a new binding (and its drawing) at
        /// ApuntarAsignarMidi; otherwise every binding with the same command and identifier is
        /// pressed. A value of 0 (note-on at velocity 0, a release) presses nothing.
        /// </summary>
        public void RecibirDatoMidi(Midi.MIDIDATORECIBIDO dato)
        {
            Lbl_Dato.Text = string.Format("{0:X2} {1:X2} {2:X2}", dato.Comando, dato.Identificador, dato.Valor);
            if (VariablesGlobal.CAPASMIDI.Count == 0)
                return;
            CapasMidi capa = VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi];

            if (!VariablesGlobal.BanderaTrabajo)
            {
                if (!VariablesGlobal.BanderaAsignarDatoMidi)
                {
                    LayerMidi lyrmidi = new LayerMidi();
                    lyrmidi.MidiComando = dato.Comando;
                    lyrmidi.MIDIIdentificador = dato.Identificador;
                    lyrmidi.MidiValor = dato.Valor;
                    capa.LAYERDATOMIDI.Add(lyrmidi);
                    VariablesGlobal.ApuntarAsignarMidi = capa.LAYERDATOMIDI.Count - 1;

                    int n = VariablesGlobal.ApuntarAsignarMidi;
                    LayerDibujoMidi lyrdib = new LayerDibujoMidi();
                    lyrdib.ColrByte = new LayerDibujoMidi.ColorByte(0, 120, 200);
                    lyrdib.RecObjeto = new RectangleF((n % 6) * (VariablesGlobal.AnchoMidi + 2), (n / 6) * (VariablesGlobal.AltoMidi + 2), VariablesGlobal.AnchoMidi, VariablesGlobal.AltoMidi);
                    lyrdib.MidiComando = dato.Comando;
                    lyrdib.MIDIIdentificador = dato.Identificador;
                    lyrdib.MidiValor = dato.Valor;
                    lyrdib.IsMidi = true;
                    lyrdib.TypeDrawObj = LAYERDATOS.Numerador.TypeDrawObjet.Cuadro;
                    lyrdib.Etiqueta = string.Format("{0:X2} {1:X2}", dato.Comando, dato.Identificador);
                    lyrdib.TamañoEtiqueta = 8;
                    capa.LAYERDIBMIDI.Add(lyrdib);
                    capa.ContarAsignarMidi = capa.LAYERDATOMIDI.Count;
                    VariablesGlobal.Apuntadorlyrdibmidi = capa.LAYERDIBMIDI.Count;

                    VariablesGlobal.BanderaAsignarDatoMidi = true;
                    VariablesGlobal.BanderaAsignarDatoOk = true;
                    Pnl_Midi.Invalidate();
                }
                return;
            }

            if (dato.Valor == 0)
                return;
            for (int i = 0; i < capa.LAYERDATOMIDI.Count; i++)
            {
                LayerMidi lyrmidi = capa.LAYERDATOMIDI[i];
                if (lyrmidi.MidiComando != dato.Comando || lyrmidi.MIDIIdentificador != dato.Identificador)
                    continue;
                if (lyrmidi.No_BotonLado1 >= 0)
                {
                    Main_Form.frmMain.OprimirBoton1(lyrmidi.No_BotonLado1);
                }
                if (lyrmidi.No_BotonLado2 >= 0)
                {
                    Main_Form.frmMain.OprimirBoton2(lyrmidi.No_BotonLado2);
                }
                if (lyrmidi.No_BotonGral >= 0)
                {
                    OprimirBtnGral(lyrmidi.No_BotonGral);
                }
            }
        }

        /// <summary>
        /// nbtn is the code each main-window button passes to AsignarBtnGral
        /// (Numerador.CodigoBtnGral).
        /// </summary>
        private void OprimirBtnGral(int nbtn)
        {
            switch ((LAYERDATOS.Numerador.CodigoBtnGral)nbtn)
            {
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnBlackOut:
                    Main_Form.frmMain.OprimirBtnBlackOut(nbtn);
                    break;
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnMuteMaster:
                    Main_Form.frmMain.OprimirBtnMuteMaster(nbtn);
                    break;
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnApagar:
                    Main_Form.frmMain.OprimirBtnApagar(nbtn);
                    break;
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnPlayCue:
                    Main_Form.frmMain.OprimirBtnPlayCue(nbtn);
                    break;
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnLeftDisplay:
                    Main_Form.frmMain.OprimirBtnLeftDisplay(nbtn);
                    break;
                case LAYERDATOS.Numerador.CodigoBtnGral.CodeBtnRightDisplay:
                    Main_Form.frmMain.OprimirBtnRightDisplay(nbtn);
                    break;
            }
        }

        private void Pnl_Midi_Paint(object sender, PaintEventArgs e)
        {
            if (VariablesGlobal.CAPASMIDI.Count == 0)
                return;
            foreach (LayerDibujoMidi lyrdib in VariablesGlobal.CAPASMIDI[VariablesGlobal.No_CapaMidi].LAYERDIBMIDI)
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(lyrdib.ColrByte.Rojo, lyrdib.ColrByte.Verde, lyrdib.ColrByte.Azul)))
                {
                    e.Graphics.FillRectangle(b, lyrdib.RecObjeto);
                }
                using (Font f = new Font("Arial", lyrdib.TamañoEtiqueta > 0 ? lyrdib.TamañoEtiqueta : 8, lyrdib.FontStyle))
                {
                    e.Graphics.DrawString(lyrdib.Etiqueta, f, Brushes.White, lyrdib.RecObjeto);
                }
            }
        }
    }
}
