using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Codigos de tecla registrados como hot key; cada uno es tambien su id.
        /// </summary>
        private List<int> TeclasRegistradas = new List<int>();

        /// <summary>
        /// true cuando RegisterHotKey tomo las teclas. Sin user32 (Mono/X11) queda en false y las
        /// teclas llegan por Main_Form_KeyDown.
        /// </summary>
        private bool HotKeysActivas = false;

        /// <summary>
        /// Enciende y apaga el teclado (banderaActivarTeclado). La imagen 0 es apagado; Frm_Teclado
        /// la vuelve a 0 cuando borra o carga las teclas.
        /// </summary>
        private void BtnActivar_Click(object sender, EventArgs e)
        {
            VariablesGlobal.banderaActivarTeclado = !VariablesGlobal.banderaActivarTeclado;
            if (VariablesGlobal.banderaActivarTeclado)
            {
                BtnActivar.BackgroundImage = Btn_Image_List.Images[1];
            }
            else
            {
                BtnActivar.BackgroundImage = Btn_Image_List.Images[0];
            }
            RegistrarTeclas();
        }

        /// <summary>
        /// F6 a F12 cambian de pagina (WndProc); las demas son las teclas de un solo caracter de la
        /// pagina activa, cuyo codigo de tecla es ese caracter. Una pagina que no existe (un .tec
        /// rechazado deja lyrkey vacio) no tiene teclas.
        /// </summary>
        private bool EsTeclaDePagina(Keys tecla)
        {
            if (tecla >= Keys.F6 && tecla <= Keys.F12)
            {
                return tecla - Keys.F6 < VariablesGlobal.lyrkey.Count;
            }
            if (VariablesGlobal.NumeroFs >= VariablesGlobal.lyrkey.Count)
            {
                return false;
            }
            foreach (LayerTeclado t in VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado)
            {
                if (t.Tecla == ((char)tecla).ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deja registradas, sin modificador, las teclas de la pagina activa; con el teclado apagado
        /// no deja ninguna.
        /// </summary>
        public void RegistrarTeclas()
        {
            List<int> teclas = new List<int>();
            if (VariablesGlobal.banderaActivarTeclado)
            {
                for (int vk = 1; vk < 256; vk++)
                {
                    if (EsTeclaDePagina((Keys)vk))
                    {
                        teclas.Add(vk);
                    }
                }
            }
            try
            {
                foreach (int id in TeclasRegistradas)
                {
                    UnregisterHotKey(this.Handle, id);
                }
                foreach (int id in teclas)
                {
                    RegisterHotKey(this.Handle, id, (int)KeyModifier.None, id);
                }
                HotKeysActivas = teclas.Count > 0;
            }
            catch (EntryPointNotFoundException)
            {
                HotKeysActivas = false;
            }
            catch (DllNotFoundException)
            {
                HotKeysActivas = false;
            }
            TeclasRegistradas = teclas;
        }

        /// <summary>
        /// WndProc cambia de pagina despues de base.WndProc, que pasa por aqui: las teclas de la
        /// nueva pagina se registran cuando termina.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            base.DefWndProc(ref m);
            if (m.Msg == 0x312)
            {
                BeginInvoke(new Action(RegistrarTeclas));
            }
        }

        /// <summary>
        /// true cuando Main_Form_KeyDown tomo la tecla (de la pagina o la c de copiar).
        /// </summary>
        private bool TeclaTomada = false;

        /// <summary>
        /// true cuando la ultima tecla que llego a Main_Form_KeyDown traia Alt.
        /// </summary>
        private bool TeclaConAlt = false;

        /// <summary>
        /// Sin hot keys las teclas de la pagina llegan aqui (KeyPreview) cuando la ventana principal
        /// tiene el foco: van a WndProc como el WM_HOTKEY que mandaria Windows y, como una hot key,
        /// no siguen a Main_Form_KeyPress ni al menu. Las demas: la c despues de oprimir una memoria
        /// la copia en la siguiente que se oprima (Flag_KeyC lado 1, Flag_KeyC2 lado 2), salvo al
        /// escribir en un cuadro de texto (el texto de un layer); Control pone Flag_KeyControl /
        /// Flag_KeyControl2 mientras se tiene oprimida.
        /// </summary>
        private void Main_Form_KeyDown(object sender, KeyEventArgs e)
        {
            TeclaTomada = false;
            TeclaConAlt = e.Alt;
            if (!HotKeysActivas && VariablesGlobal.banderaActivarTeclado && e.Modifiers == Keys.None && EsTeclaDePagina(e.KeyCode))
            {
                Message m = Message.Create(this.Handle, 0x312, IntPtr.Zero, (IntPtr)((int)e.KeyCode << 16));
                WndProc(ref m);
                e.SuppressKeyPress = true;
                TeclaTomada = true;
            }
            else if (e.KeyCode == Keys.C && !(ActiveControl is TextBoxBase))
            {
                if (Flag_Press_Btn1)
                {
                    Flag_KeyC = true;
                }
                else if (Flag_Press_Btn2)
                {
                    Flag_KeyC2 = true;
                }
                TeclaTomada = true;
            }
            else if (e.KeyCode == Keys.ControlKey)
            {
                if (Flag_Press_Btn1)
                {
                    Flag_KeyControl = true;
                }
                else if (Flag_Press_Btn2)
                {
                    Flag_KeyControl2 = true;
                }
            }
        }

        private void Main_Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                Flag_KeyControl = false;
                Flag_KeyControl2 = false;
            }
        }

        /// <summary>
        /// Mono toma una letra sola como mnemonico del menu (Windows pide Alt): la A abria Archivo
        /// y la S siguiente ejecutaba Salir. Una letra llega al menu solo con Alt, y una tecla que
        /// tomo Main_Form_KeyDown no llega.
        /// </summary>
        protected override bool ProcessDialogChar(char charCode)
        {
            return TeclaTomada || (TeclaConAlt && base.ProcessDialogChar(charCode));
        }
    }
}
