/*
 * Talks to Windows MIDI devices through winmm.dll. MidiSend opens an output device, sends one
 * three-byte message built from hex strings and closes it again. MidiInStart opens the input
 * device chosen in VariablesGlobal with frmmidi's OnMessage as callback, starts it and sends a
 * two-message pulse to an output device. MidiInStop stops and closes that same handle. OnMessage
 * unpacks each incoming short message into the static MidiDatoRecibido and v_info, and
 * MidiDispositivos should run first because it lists input devices and resets the shared device
 * id.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace ALDEREX
{
    public class Midi
    {
        #region declaraciones_midiOut
        [DllImport("winmm.dll")]
        private static extern int midiOutOpen(ref int handle, int deviceID, MidiCallback proc, int instance, int flags);

        [DllImport("winmm.dll")]
        protected static extern int midiOutShortMsg(int handle, int message);

        [DllImport("winmm.dll")]
        protected static extern int midiOutClose(int handle);

        protected delegate void MidiCallback(int handle, int msg, int instance, int param1, int param2);

        const int MMSYSERR_BASE = 0;
        const int MMSYSERR_NOERROR = 0;
        const int MMSYSERR_ERROR = 1;
        const int MMSYSERR_BADDEVICEID = 2;
        const int MMSYSERR_NOTENABLED = 3;
        const int MSYSERR_ALLOCATED = 4;
        const int MMSYSERR_INVALHANDLE = 5;
        const int MMSYSERR_NODRIVER = 6;
        public const ushort MM_MCINOTIFY = 953;
        public const ushort MM_WOM_OPEN = 955;
        public const ushort MM_WOM_CLOSE = 956;
        public const ushort MM_WOM_DONE = 957;
        public const ushort MM_WIM_OPEN = 958;
        public const ushort MM_WIM_CLOSE = 959;
        public const ushort MM_WIM_DATA = 960;
        public const ushort MM_MIM_OPEN = 961;
        public const ushort MM_MIM_CLOSE = 962;
        public const ushort MM_MIM_DATA = 963;
        public const ushort MM_MIM_LONGDATA = 964;
        public const ushort MM_MIM_ERROR = 965;
        public const ushort MM_MIM_LONGERROR = 966;
        public const ushort MM_MOM_OPEN = 967;
        public const ushort MM_MOM_CLOSE = 968;
        public const ushort MM_MOM_DONE = 969;
        public const int WAVE_MAPPER = -1;
        public const int WAVE_FORMAT_PCM = 1;
        public const int CALLBACK_TYPEMASK = 0x70000;
        public const int CALLBACK_NULL = 0;
        public const int CALLBACK_WINDOW = 0x10000;
        public const int CALLBACK_TASK = 0x20000;
        public const int CALLBACK_FUNCTION = 0x30000;
        public const int CALLBACK_THREAD = (CALLBACK_TASK);
        public const int CALLBACK_EVENT = 0x50000;
        public const int WHDR_DONE = 1;
        public const int WHDR_PREPARED = 2;
        public const int WHDR_BEGINLOOP = 4;
        public const int WHDR_ENDLOOP = 8;
        public const int WHDR_INQUEUE = 16;
        public const int TIME_MS = 1;
        public const int TIME_SAMPLES = 2;
        public const int TIME_BYTES = 4;
        public const int TIME_SMPTE = 8;
        public const int TIME_MIDI = 16;
        public const int TIME_TICKS = 32;
        public const int MAXPNAMELEN = 32;
        public const int MAX_JOYSTICKOEMVXDNAME = 260;
        #endregion

        #region declaraciones_midiIn
        /// <summary>
        /// Held in a field so the delegate handed to native code stays reachable and is not
        /// collected while the device can still call it.
        /// </summary>
        private MidiInProc messageHandler = null;

        [DllImport("winmm.dll")]
        private static extern int midiInOpen(out int handle1, int deviceId, MidiInProc proc, int instance, int flags);

        [DllImport("winmm.dll")]
        private static extern int midiInClose(int handle1);

        [DllImport("winmm.dll")]
        private static extern int midiInStart(int handle1);

        [DllImport("winmm.dll")]
        private static extern int midiInStop(int handle1);

        private const int MIM_DATA = 963;
        private const int MIM_ERROR = 965;
        private const int MIM_LONGDATA = 964;
        /// <summary>
        /// Static, so every instance and thread shares them. v_info is written by OnMessage, and
        /// dato_recibido by the worker thread that OnMessage starts.
        /// </summary>
        public static string dato_recibido;
        public static string v_info;

        [DllImport("winmm.dll")]
        public static extern int midiInGetNumDevs();

        [DllImport("winmm.dll")]
        public static extern int midiInGetDevCaps(int uDeviceID, ref MIDIINCAPS lpCaps, int uSize);

        /// <summary>
        /// Field order and sizes follow the native capabilities struct. szPname is a fixed buffer
        /// of MAXPNAMELEN (32) characters.
        /// </summary>
        public struct MIDIINCAPS
        {
            public Int16 wMid;
            public Int16 wPid;
            public Int32 vDriverVersion;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAXPNAMELEN)]
            public string szPname;
            public Int32 dwSupport;
        }

        public struct MIDIDATORECIBIDO
        {
            private int _comando;
            private int _identificador;
            private int _valor;

            public int Comando
            {
                get { return _comando; }
                set { _comando = value; }
            }

            public int Identificador
            {
                get { return _identificador; }
                set { _identificador = value; }
            }
            public int Valor
            {
                get { return _valor; }
                set { _valor = value; }
            }
        }

        #endregion

        /// <summary>
        /// A static field, not a property, so OnMessage's property setters change the stored struct
        /// in place, while readers get a copy of its three values.
        /// </summary>
        public static MIDIDATORECIBIDO MidiDatoRecibido = new MIDIDATORECIBIDO();

        #region metodos_midiOut
        /// <summary>
        /// Returns true only when the port opened and the message went out. The while loop runs
        /// once and uses break as an early exit.
        /// </summary>
        public bool MidiSend(string v_dato1, string v_dato2, string v_dato3, int v_deviceId)
        {
            bool v_Block;
            int midiOut = -1;
            v_Block = false;
            while (true)
            {
                int result = midiOutOpen(ref midiOut, v_deviceId, null, 0, CALLBACK_NULL);
                if (result != MMSYSERR_NOERROR)
                {
                    MessageBox.Show("No se pudo abrir el puerto midi");
                    break;
                }
                byte[] send = new byte[4];
                // Each string is read as hex and must fit in a byte: "90" gives 0x90, while "100"
                // throws an OverflowException.
                send[0] = byte.Parse(v_dato1, System.Globalization.NumberStyles.HexNumber);
                send[1] = byte.Parse(v_dato2, System.Globalization.NumberStyles.HexNumber);
                send[2] = byte.Parse(v_dato3, System.Globalization.NumberStyles.HexNumber);
                // The fourth byte stays 0. On a little-endian machine, "90", "38", "30" packs to
                // 0x00303890, with the status byte lowest, which is the order midiOutShortMsg
                // takes.
                int msg = BitConverter.ToInt32(send, 0);
                int result1 = midiOutShortMsg(midiOut, msg);
                if (result1 != MMSYSERR_NOERROR)
                {
                    MessageBox.Show("Se generó un error al enviar dato MID.");
                    // The port is closed on this path too, so a failed send still releases the
                    // handle.
                    result1 = midiOutClose(midiOut);
                    break;
                }
                result1 = midiOutClose(midiOut);
                v_Block = true;
                break;
            }
            return v_Block;
        }
        #endregion
        
        #region metodos_midiIn
        private delegate void MidiInProc(int handle1, int msg, int instance, int param1, int param2);

        public void MidiIn(string value)
        { }
        
        public void MidiInStart()
        {
            // The callback is the OnMessage of the object in VariablesGlobal.frmmidi, not of this
            // instance.
            messageHandler = new MidiInProc(VariablesGlobal.frmmidi.OnMessage);
            // The handle goes into VariablesGlobal.v_handle, which MidiInStop reads. Neither
            // result code is checked.
            int v_resultInOpen = midiInOpen(out VariablesGlobal.v_handle, VariablesGlobal.v_deviceId, messageHandler, 0, CALLBACK_FUNCTION);
            int v_ResultInStart = midiInStart(VariablesGlobal.v_handle);
            // Output device v_deviceId + 1 gets a message and, half a second later, the same
            // message with its last byte set to 00. Sleep blocks the calling thread for that time.
            MidiSend("90", "38", "30", VariablesGlobal.v_deviceId+1);
            Thread.Sleep(500);
            MidiSend("90", "38", "00", VariablesGlobal.v_deviceId+1);
        }

        public void MidiInStop()
        {
            // Stop comes before close, and both act on the shared handle opened by MidiInStart.
            int v_resultInstop = midiInStop(VariablesGlobal.v_handle);
            int v_resultinclose = midiInClose(VariablesGlobal.v_handle);
        }

        /// <summary>
        /// Combo item i is input device i. With no devices, the method warns, leaves the combo
        /// empty and still resets v_deviceId to 0.
        /// </summary>
        public void MidiDispositivos(ComboBox o_combobox)
        {
            int v_mididevices;
            MIDIINCAPS v2;
            
            v_mididevices = midiInGetNumDevs();
            if(v_mididevices == 0)
            {
                MessageBox.Show("No existe un dispositivo Midi conectado");
            }
            v2 = new MIDIINCAPS();
            o_combobox.Items.Clear();

            for (int i = 0; i <= v_mididevices-1; i++)
            {
                // Marshal.SizeOf gives the native size of the struct, which the call needs in
                // order to know how much it may fill.
                midiInGetDevCaps(i, ref v2, Marshal.SizeOf(v2));
                o_combobox.Items.Add(v2.szPname);
            }
            VariablesGlobal.v_deviceId = 0;
        }
        #endregion

        public void OnMessage(int handle, int msg, int instance, int param1, int param2)
        {
            // Only data, error and long-data notifications pass. Open and close notifications
            // return here.
            if (msg != MM_MIM_DATA && msg != MM_MIM_ERROR && msg != MM_MIM_LONGDATA)
                return;

            // param1 packs the status in its low byte and the two data bytes above it: 0x00403890
            // gives status 0x90, d1 0x38 and d2 0x40, shown as "90 38 40".
            var status = (byte)(param1 & 0xFF);
            var d1 = (byte)((param1 & 0xFF00) >> 8);
            var d2 = (byte)((param1 & 0xFF0000) >> 16);
            MidiDatoRecibido.Comando = param1 & 0xFF;
            MidiDatoRecibido.Identificador = (param1 & 0xFF00) >> 8;
            MidiDatoRecibido.Valor = (param1 & 0xFF0000) >> 16;
            v_info = string.Format("{0:X2} {1:X2} {2:X2}{3}", status, d1, d2,Environment.NewLine);
            // dato_recibido is therefore set on a separate thread, shortly after this callback has
            // stored v_info.
            new Thread(new ThreadStart(agregaentextboxFunction)).Start();
        }
        private void agregaentextboxFunction()
        {
            dato_recibido = v_info;
        }
        private static void agregaTextBox(string value)
        { }
    }
}
