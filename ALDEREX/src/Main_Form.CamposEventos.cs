/*
 * Holds Main_Form's shared state and a mix of handlers. The state is flags, counters, timers,
 * receive buffers and key tables that other parts of the form read and write. Play, strobe and
 * blackout events may arrive off the UI thread, so each one is moved onto it before it touches a
 * control. Speed changes go into the selected layer of the active memory. Side 2 gets its
 * memory-button grid and effect-panel loading, animated gifs are cut into frames for a layer, and
 * several menu items open their windows.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        #region Banderas

        /// <summary>
        /// Static and set by RefrescarLayerGrafico1 just before RefrescarDisplay1 runs;
        /// Flag_Refresh2 does the same for side 2.
        /// </summary>
        public static bool Flag_Refresh = false;
        public static bool Flag_Refresh2 = false;
        public bool Flag_UnaVez = false;
        public bool Flag_Blackout = false;
        public bool Flag_Strobe = false;
        public bool Flag_Cuelist = false;
        public bool Flag_Cuelist2 = false;
        public bool Flag_KeyC = false;
        public bool Flag_KeyC2 = false;
        public bool Flag_KeyControl = false;
        public bool Flag_KeyControl2 = false;
        public bool Flag_ToolTip = false;
        public bool Flag_ToolTip2 = false;
        public bool Flag_ActiveToolTip = false;
        public bool Flag_ActiveToolTip2 = false;
        /// <summary>
        /// This is the only button-press flag that starts as true; the side-2 flag starts as false.
        /// </summary>
        public bool Flag_Press_Btn1 = true;
        public bool Flag_Press_Btn2 = false;
        public bool Flag_MA = false;
        public bool Flag_MB = false;
        public bool Flag_Btn_Cel = false;
        public bool Flag_Fade1_2 = false;
        public bool Flag_OKALL = false;
        public bool Flag_Procesador = false;
        public bool Flag_ini = false;
        public bool Flag_init_Password = false;
        public bool Flag_Init_PongDemo = false;
        public bool Flag_Iniciar_Redimensionar = false;
        public bool Flag_Pick_Color = false;
        public bool Flag_BorrarAll = false;
        public bool Flag_Copiar_Lado1_2 = false;
        public bool Flag_Copiar_Lado2_1 = false;
        public bool FlagConfig = false;
        public bool FlagActivarAuidoGral = false;
        public bool banderarecApp = false;
        public bool banderaabrepaletargbwc1 = false;
        public bool done = false;

        #endregion

        #region Contadores

        /// <summary>
        /// Starts at -1, which is not the index of any memory button, because button indices and
        /// names begin at 0.
        /// </summary>
        public static int Back_BotonOprimido = -1;
        public static int Back_BotonOprimido2 = -1;
        /// <summary>
        /// Holds one play speed for each cuelist, so its length always equals Total_Cuelist.
        /// </summary>
        public static int[] CuelistSpeedPlay = new int[VariablesGlobal.Total_Cuelist];
        public int Back_BotonInit_Fade = 0;
        public int Back_BotonEnd_Fade = 0;
        public int No_Mem = 0;
        public int No_Mem2 = 0;
        public int nlado = 1;
        public int TiempoFadeToolTip = 0;
        public int Contador_Fade1_2 = 0;
        public int Contador_Fade2_1 = 0;
        public int Contador_SigueConectada = 0;
        public int ContarFade = 0;
        public int Fade12 = 0;
        public int Counter_Frame = 0;
        public int Counter_Play = 0;
        public int Size_pixel_x = 3;
        public int Size_pixel_y = 3;
        public float Scaledisplay = 1f;
        public float space = 1f;

        #endregion

        #region Tiempos

        /// <summary>
        /// Each group of Now, current date and elapsed ticks belongs to its own time measurement.
        /// Both start points take the time when the form is constructed.
        /// </summary>
        private DateTime _centuryBegin = DateTime.Now;
        private DateTime _currentDate;
        private long _elapsedtick;
        private DateTime _centuryBeginsend = DateTime.Now;
        private DateTime _currentDatesend;
        private long _elapsedticksend;
        private DateTime _currentDateconected;
        private DateTime _currentDateconectedcheck;
        private DateTime _currentDatesendCue;
        public System.Diagnostics.Stopwatch TiempoFPS = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// RestaurarDatosCargados stops this timer while the master display is resized and starts
        /// it again afterwards.
        /// </summary>
        public EVVAVEL.EventoTimerPropio MeTimer = new EVVAVEL.EventoTimerPropio();
        public EventoTimerPropio timerrefresh = new EventoTimerPropio();

        #endregion

        #region Red

        /// <summary>
        /// These are fixed-size receive buffers: 100 bytes for the app link and 255 for the XRC
        /// controller.
        /// </summary>
        public byte[] BufferRX_XRCApp = new byte[100];
        public byte[] BufferRX_XRC = new byte[255];
        private System.Net.IPAddress broadcastAddressRX;
        private System.Net.IPAddress localAddressRX;
        public System.Diagnostics.Process procesoHijo;

        #endregion

        #region Teclas

        // Teclas 1 ... 0: brillo master 255 ... 0 (IntensityAscii[1] ... [10]).
        public string[] IntensityAscii = new string[] { "", "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
        // Las mismas teclas con Shift: velocidad 60 ... 9999 (SpeedCodes[1] ... [10]).
        public string[] SpeedCodes = new string[] { "", "!", "@", "#", "$", "%", "^", "&", "*", "(", ")" };

        #endregion

        /// <summary>
        /// This is the Win32 call that sets a window's display affinity, given its handle and an
        /// affinity value.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowDisplayAffinity(IntPtr hWnd, uint dwAffinity);

        #region Eventos App

        /// <summary>
        /// Forwards VariablesGlobal.Valorbtnplay. The action that follows depends only on whether
        /// play is already active.
        /// </summary>
        private void EventoPlayActivo()
        {
            _eventosplayactivo(VariablesGlobal.Valorbtnplay);
        }

        private void _eventosplayactivo(int nbtn)
        {
            // Events can be raised from threads other than the UI thread. Invoke runs the same
            // method again, synchronously, on the UI thread with the same argument, and only that
            // second run reaches the else branch.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventosplayactivo), new object[] { nbtn });
            }
            else
            {
                // Btn_Play is pressed only when play is not active, so a play event that arrives
                // during playback changes nothing.
                if (!VariablesGlobal.Boton_PLAY_Activate)
                {
                    Btn_Play.PerformClick();
                }
            }
        }

        private void EventoStroboActivo()
        {
            _eventosstrobo(1);
        }

        private void EventoStroboinActivo()
        {
            _eventosstrobo(0);
        }

        /// <summary>
        /// Same marshalling as _eventosplayactivo. A value of 1 turns strobe on and shows image 1
        /// on the button; any other value turns it off and shows image 0.
        /// </summary>
        private void _eventosstrobo(int valor)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventosstrobo), new object[] { valor });
            }
            else
            {
                if (valor == 1)
                {
                    Flag_Strobe = true;
                    Btn_Strobe.BackgroundImage = Btn_Image_List.Images[1];
                }
                else
                {
                    Flag_Strobe = false;
                    Btn_Strobe.BackgroundImage = Btn_Image_List.Images[0];
                }
            }
        }

        private void EventoBK()
        {
            _eventosbk(1);
        }

        private void EventoinBK()
        {
            _eventosbk(0);
        }

        private void _eventosbk(int valor)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(_eventosbk), new object[] { valor });
            }
            else
            {
                // OprimirBtnBlackOut alterna; solo se oprime cuando el estado pedido es otro.
                if ((valor == 1) != Flag_Blackout)
                {
                    // For example, a request of 1 while Flag_Blackout is false presses the button
                    // once. A second request of 1 then finds the flag set and does nothing.
                    OprimirBtnBlackOut(0);
                }
            }
        }

        /// <summary>
        /// Toggles by choosing the opposite handler, so the UI click and external events share a
        /// single code path.
        /// </summary>
        private void Btn_Strobe_Click(object sender, EventArgs e)
        {
            if (Flag_Strobe)
            {
                EventoStroboinActivo();
            }
            else
            {
                EventoStroboActivo();
            }
        }

        /// <summary>
        /// Llena MatrizEnvioApp con el estado actual, en el mismo orden en que RecepcionXRCApp lo lee,
        /// y la envia a la app por clientXRC_CONECTEDApp (conectado a DireccionCualquieraCONECTEDApp,
        /// puerto 9002). Antes de ConectarAppPelnero no hay cliente y no se envia nada.
        /// </summary>
        public void ActualizarvaloresApp()
        {
            // The bytes are laid out as follows. Byte 0 is strobe. Byte 1 is inverted blackout, 1
            // meaning not blacked out. Byte 2 is play. Byte 3 is the inverted master fader. Byte 4
            // is mic volume. Byte 6 is the active side. Byte 7 is that side's memory number. Byte
            // 5 is never written here and keeps whatever value it had before.
            VariablesGlobal.MatrizEnvioApp[0] = (byte)(Flag_Strobe ? 1 : 0);
            VariablesGlobal.MatrizEnvioApp[1] = (byte)(Flag_Blackout ? 0 : 1);
            VariablesGlobal.MatrizEnvioApp[2] = (byte)(VariablesGlobal.Boton_PLAY_Activate ? 1 : 0);
            // The master fader is inverted: a fader value of 55 sends 200, and a value of 255
            // sends 0.
            VariablesGlobal.MatrizEnvioApp[3] = (byte)(255 - Master_Fader.Value);
            // The cast keeps only the low 8 bits, so a volume of 300 would be sent as 44.
            VariablesGlobal.MatrizEnvioApp[4] = (byte)VariablesGlobal.ValVolumenMasterMicApp;
            VariablesGlobal.MatrizEnvioApp[6] = (byte)nlado;
            VariablesGlobal.MatrizEnvioApp[7] = (byte)(nlado == 1 ? VariablesGlobal.No_Boton : VariablesGlobal.No_Boton2);
            if (VariablesGlobal.clientXRC_CONECTEDApp != null)
            {
                VariablesGlobal.clientXRC_CONECTEDApp.Send(VariablesGlobal.MatrizEnvioApp, VariablesGlobal.MatrizEnvioApp.Length);
            }
        }

        #endregion

        #region Velocidad

        /// <summary>
        /// Writes into the layer No_Layer_Selected of the button currently active on side 1.
        /// Fader_Speed is always stored. FaderVelocidad is derived from it as 600,000,000 divided
        /// by the speed. For example, 60 gives 10,000,000 and 9999 gives 60006.
        /// </summary>
        public void SetSpeed1(int valor)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed = valor;
            // A speed of 0 skips the division, which avoids dividing by zero, and leaves the
            // previous FaderVelocidad in place.
            if (valor != 0)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 0x23c34600L / ((long)valor);
            }
        }

        private void Fader_Speed_Scroll(object sender, EventArgs e)
        {
            this.SetSpeed1(this.Fader_Speed.Value);
            VariablesGlobal.ValSpeed1 = this.Fader_Speed.Value;
            // Scrolling also makes the selected layer the current No_Layer.
            VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
        }

        /// <summary>
        /// The order is global value, then layer, then fader. Setting a TrackBar Value outside its
        /// Minimum to Maximum range throws, so the caller must pass a value within the fader's
        /// range.
        /// </summary>
        public void SetVelocidad1Remoto(int valor)
        {
            VariablesGlobal.ValSpeed1 = valor;
            SetSpeed1(VariablesGlobal.ValSpeed1);
            Fader_Speed.Value = VariablesGlobal.ValSpeed1;
        }

        /// <summary>
        /// Side-2 counterpart: SetSpeed2 updates the layer and Fader_Speed2 shows the value, with
        /// the same range rule.
        /// </summary>
        public void SetVelocidad2Remoto(int valor)
        {
            VariablesGlobal.ValSpeed2 = valor;
            SetSpeed2(VariablesGlobal.ValSpeed2);
            Fader_Speed2.Value = VariablesGlobal.ValSpeed2;
        }

        #endregion

        #region Memorias

        /// <summary>
        /// Builds the side-2 memory grid with 15 buttons per row and Total_Botones/15 rows. Integer
        /// division drops any remainder, so 50 buttons would give 3 rows, 45 buttons, and leave the
        /// last array slots null. Sizes scale with porcentajeX and porcentajeY and are rounded by
        /// Convert.ToInt16.
        /// </summary>
        public void Posicion_Botones_memoria2()
        {
            // With porcentajeX equal to 1, the gap is 3 and the side is 30. The buttons in a row
            // then start at x = 20, 53, 86 and so on, stepping by side plus gap.
            int separacion = Convert.ToInt16((Single)(3f * this.porcentajeX));
            int index = 0;
            int lado = Convert.ToInt16((Single)(30f * this.porcentajeX));
            int posY = Convert.ToInt16((Single)(20f * this.porcentajeY));
            // Each call creates a new array, and the new buttons are added to Grupo_Memorias2.
            VariablesGlobal.Btn_Mem2 = new Button[VariablesGlobal.Total_Botones];
            for (int i = 0; i < (VariablesGlobal.Total_Botones / 15); i++)
            {
                int posX = Convert.ToInt16((Single)(20f * this.porcentajeX));
                for (int j = 0; j < 15; j++)
                {
                    VariablesGlobal.Btn_Mem2[index] = new Button();
                    VariablesGlobal.Btn_Mem2[index].BackColor = Color.Black;
                    VariablesGlobal.Btn_Mem2[index].Size = new Size(lado, lado);
                    VariablesGlobal.Btn_Mem2[index].Location = new Point(posX, posY);
                    this.Grupo_Memorias2.Controls.Add(VariablesGlobal.Btn_Mem2[index]);
                    VariablesGlobal.Btn_Mem2[index].Click += new EventHandler(this.Btn_Mem2_Click);
                    VariablesGlobal.Btn_Mem2[index].MouseHover += new EventHandler(this.Btn_Mem2_MouseHover);
                    VariablesGlobal.Btn_Mem2[index].MouseLeave += new EventHandler(this.Btn_Mem2_MouseLeave);
                    // Name holds the zero-based index, which the shared click and hover handlers
                    // can read back. Text shows the index plus one.
                    VariablesGlobal.Btn_Mem2[index].Name = Convert.ToString(index);
                    VariablesGlobal.Btn_Mem2[index].AutoSize = false;
                    VariablesGlobal.Btn_Mem2[index].TextAlign = ContentAlignment.MiddleCenter;
                    VariablesGlobal.Btn_Mem2[index].ForeColor = Color.White;
                    VariablesGlobal.Btn_Mem2[index].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Pixel, 6);
                    VariablesGlobal.Btn_Mem2[index].Text = Convert.ToString(index + 1);
                    VariablesGlobal.Btn_Mem2[index].FlatStyle = FlatStyle.Popup;
                    VariablesGlobal.Btn_Mem2[index].BackgroundImage = this.Btn_Image_List.Images[0];
                    VariablesGlobal.Btn_Mem2[index].BackgroundImageLayout = this.BackgroundImageLayout;
                    posX += lado + separacion;
                    index++;
                }
                posY += lado + separacion;
            }
        }

        /// <summary>
        /// Botones de inicio: se oprime la memoria 0 de cada lado, para que los dos lados muestren
        /// sus capas.
        /// </summary>
        public void StartBotons()
        {
            OprimirBoton1(0);
            OprimirBoton2(0);
        }

        /// <summary>
        /// Clears side 2's C and Control key flags and copies the layers. It then resets both
        /// copy-direction flags, so the next copy starts with neither direction set.
        /// </summary>
        public void Assign_Mems2(int Btn)//Asigna el formato de los layers de la memoria anterior del lado 2 a la memoria activa(2)
        {
            Flag_KeyControl2 = false;
            Flag_KeyC2 = false;
            Recupera_Layers_Copiar2();
            Flag_Copiar_Lado2_1 = false;
            Flag_Copiar_Lado1_2 = false;
        }

        private void DrawCursorPreview1()
        {
            // Builds the cursor from the preview image of memory No_Mem. GetHicon creates a new
            // icon handle each time the method is called.
            this.Cursor = new Cursor(((Bitmap)VariablesGlobal.ImgnToolTip[No_Mem]).GetHicon());
        }

        private void DrawCursorPreview2()
        {
            this.Cursor = new Cursor(((Bitmap)VariablesGlobal.ImgnToolTip2[No_Mem]).GetHicon());
        }

        #endregion

        #region Capas

        /// <summary>
        /// The flag is set first, so it is already true when RefrescarDisplay1 runs.
        /// </summary>
        public void RefrescarLayerGrafico1()
        {
            Flag_Refresh = true;
            RefrescarDisplay1();
        }

        public void RefrescarLayerGrafico2()
        {
            Flag_Refresh2 = true;
            RefrescarDisplay2();
        }

        public void Checa_direccionSnake()
        {
            // Sets the snake's start cell from its direction on the selected side-1 layer. Abajo
            // and Derecha start at (0, 0). Arriba starts at column 0 of the last row. Izquierda
            // starts at the last column of row 0. For example, Izquierda on a 32 by 16 matrix
            // starts at X 31, Y 0. Any other direction leaves the position unchanged.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake)
            {
                case Numerador.BotonDireccion.Abajo:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = 0;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = VariablesGlobal.GetMatrixHeight() - 1;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = 0;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = 0;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.X_Snake = VariablesGlobal.GetMatrixWidth() - 1;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Y_Snake = 0;
                    break;
            }
        }

        /// <summary>
        /// Stops the selected side-2 layer's video first, so that switching to another effect does
        /// not leave a video running. It then fills the panel for the given effect type, and some
        /// effects refresh their faders before their data is loaded. For a type with no case, only
        /// the video stop happens.
        /// </summary>
        private void Carga_DatosLayersB(Numerador.Effect_Type TypeEfect)
        {
            VariablesGlobal.MtcsTrabajo.pantalla2.DetenerVideo(VariablesGlobal.No_Layer_Selected2);
            switch (TypeEfect)
            {
                case Numerador.Effect_Type.ColorChange: CargarDatosColorChangeB(); break;
                case Numerador.Effect_Type.ColorsFade: CargarDatosColorFadeB(); break;
                case Numerador.Effect_Type.CargarImagen: CargarDatosImagenB(); break;
                case Numerador.Effect_Type.RunningText: CargarDatosRunningTextB(); break;
                case Numerador.Effect_Type.Scroll: CargarDatosScrollB(); break;
                case Numerador.Effect_Type.Rain: RefreshValueFaderRain2(); CargarDatosRainB(); break;
                case Numerador.Effect_Type.CapturarPantalla:
                    CargarDatosCapturarPantalla2();
                    // The checkbox state comes from LayerCaptura.FlagCaptura, while the label
                    // comes from the layer's own Flag_Captura; these are two separate properties.
                    Chk_Captura_Pantalla2.Checked = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerCaptura.FlagCaptura;
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Captura == false)
                    {
                        Chk_Captura_Pantalla2.Text = "Capturar Pantalla";
                    }
                    else
                    {
                        Chk_Captura_Pantalla2.Text = "Capturar Camara";
                    }
                    break;
                case Numerador.Effect_Type.SnakeColor: CargarDatosSnakeB(); break;
                case Numerador.Effect_Type.Senoide:
                    RefreshValueFaderSeno2();
                    CargarDatosSenoB();
                    break;
                case Numerador.Effect_Type.Pongs: CargarDatosPingB(); break;
                case Numerador.Effect_Type.EQ: CargarDatosEQB(); break;
                case Numerador.Effect_Type.Explosion: RefreshValueFaderExplosion2(); CargarDatosExplosionB(); break;
                case Numerador.Effect_Type.Lineas: CargarDatosLinesB(); break;
                case Numerador.Effect_Type.Video:
                    CargarDatosVideo2();
                    // The video restarts only when the layer has a path. An empty RutaVideo leaves
                    // it stopped after the stop at the top of this method.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerVideo.RutaVideo != "")
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.IniciarVideo(VariablesGlobal.No_Layer_Selected2);
                    }
                    break;
                case Numerador.Effect_Type.Objetos: RefreshValueFaderObjetos2(); CargarDatosObjetos2(); break;
                case Numerador.Effect_Type.Gusanos: RefreshValueFaderGusanos2(); CargarDatosGusanos2(); break;
                case Numerador.Effect_Type.ObjetosInOut: RefreshValueFaderObjetosInOut2(); CargarDatosObjetosInOut2(); break;
                case Numerador.Effect_Type.Petalos: RefreshValueFaderPetalos2(); CargarDatosPetalos2(); break;
                case Numerador.Effect_Type.Huracan: RefreshValueFaderHuracan2(); CargarDatosHuracan2(); break;
                case Numerador.Effect_Type.Radar: RefreshValueFaderRadar2(); CargarDatosRadar2(); break;
                case Numerador.Effect_Type.Mosaico: CargarDatosMosaico2(); break;
                case Numerador.Effect_Type.Orbitando: CargarDatosOrbitando2(); break;
                case Numerador.Effect_Type.Fuego: CargarDatosFuego2(); break;
                case Numerador.Effect_Type.Espacial: CargarDatosEspacial2(); break;
                case Numerador.Effect_Type.Plasma: CargarDatosPlasma2(); break;
                case Numerador.Effect_Type.Ventilador: CargarDatosVentilador2(); break;
                case Numerador.Effect_Type.Estrellas: CargarDatosEstrellas2(); break;
                case Numerador.Effect_Type.Gotas: CargarDatosGotas2(); break;
                case Numerador.Effect_Type.MetaBolas: CargarDatosMetaBolas2(); break;
                case Numerador.Effect_Type.Satelite: CargarDatosSatelite2(); break;
                case Numerador.Effect_Type.Rotacion: CargarDatosRotacion2(); break;
                case Numerador.Effect_Type.Acercamiento: CargarDatosAcercamiento2(); break;
                case Numerador.Effect_Type.Relleno: CargarDatosRelleno2(); break;
                case Numerador.Effect_Type.Ajedrez:
                    CargarDatosAjedrez2();
                    // The chess effect holds two sub-layers, and each one loads its own effect
                    // panel from its TypeEffect.
                    ALDEREX.FrmEfxAjedrez_2.frmexafaj_2.Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect);
                    ALDEREX.FrmEfxAjedrez1_2_2.frmexafaj1_2_2.Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect);
                    break;
            }
        }

        #endregion

        #region Imagen

        private Bitmap CambiarTamanoImagen(Image img, int dstWidth, int dstHeight)
        {
            // Casts to Bitmap before resizing; the images passed in from LeerCuadrosGif come from
            // Image.FromFile.
            return VariablesGlobal.CambiarTamanoImagen((Bitmap)img, dstWidth, dstHeight);
        }

        /// <summary>
        /// Lee los cuadros del gif a VariablesGlobal.Images y los pasa a la capa No_Layer del lado 1.
        /// </summary>
        private void AnimatedGif(string path)
        {
            // Frames are resized to the selected side-1 matrix size. They are then assigned to
            // layer No_Layer of the active side-1 button.
            LeerCuadrosGif(path, VariablesGlobal.GetMatrixWidthSelected(), VariablesGlobal.GetMatrixHeightSelected());
            AsignarCuadrosGif(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer].LayerGif);
        }

        /// <summary>
        /// Igual que AnimatedGif, para la capa No_Layer2 del lado 2.
        /// </summary>
        private void AnimatedGif2(string path)
        {
            LeerCuadrosGif(path, VariablesGlobal.GetMatrixWidthSelected2(), VariablesGlobal.GetMatrixHeightSelected2());
            AsignarCuadrosGif(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer2].LayerGif);
        }

        private void LeerCuadrosGif(string path, int ancho, int alto)
        {
            // Frames are counted along the image's first frame dimension. SelectActiveFrame then
            // makes frame i the one that the resize call reads.
            Image gif = Image.FromFile(path);
            FrameDimension dimension = new FrameDimension(gif.FrameDimensionsList[0]);
            int cuadros = gif.GetFrameCount(dimension);
            for (int i = 0; i < cuadros; i++)
            {
                gif.SelectActiveFrame(dimension, i);
                // Appends each frame to VariablesGlobal.Images with 0 as the second argument; this
                // method does not empty the list first.
                VariablesGlobal.Images.Add(new VariablesGlobal.AnimatedGifFrame(CambiarTamanoImagen(gif, ancho, alto), 0));
            }
            // The source image is disposed once all its frames have been resized.
            gif.Dispose();
        }

        /// <summary>
        /// Copies every image in VariablesGlobal.Images into the layer, so the frame count is the
        /// list's length at that moment.
        /// </summary>
        private void AsignarCuadrosGif(EfxGif LayerGif)
        {
            LayerGif.ImageGif = new Image[VariablesGlobal.Images.Count];
            for (int i = 0; i < VariablesGlobal.Images.Count; i++)
            {
                LayerGif.ImageGif[i] = VariablesGlobal.Images[i].Image;
            }
            LayerGif.Total_Capas_Gif = VariablesGlobal.Images.Count;
            LayerGif.TotalGif = VariablesGlobal.Images.Count;
            // Resetting the counter makes playback start from the first frame.
            LayerGif.Contador_Capas_Gif = 0;
        }

        #endregion

        #region Ventanas sin otra entrada

        private void Btn_OpenMap_Click(object sender, EventArgs e)
        {
            // Show leaves the map window modeless. The matrix, keyboard, image, capture and
            // network windows use ShowDialog and block the main form until closed; MIDI also uses
            // Show.
            Frm_Map.Frm_Mapeo.Show();
        }

        private void Btn_Matrix_Click(object sender, EventArgs e)
        {
            Frm_Matrix.frm_matrix.ShowDialog();
        }

        private void tecladoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_Teclado.frmteclado.ShowDialog();
        }

        private void midiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VariablesGlobal.frmmidi.Show();
        }

        private void imagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FrmImagen edita la ultima entrada de las cuatro listas: se agrega antes de abrirla.
            VariablesGlobal.wbackimage.Add(VariablesGlobal.No_Pixeles_X);
            // Each new entry defaults to the full matrix size, placed at position 0, 0.
            VariablesGlobal.hbackimage.Add(VariablesGlobal.No_Pixeles_Y);
            VariablesGlobal.posxbackimage.Add(0);
            VariablesGlobal.posybackimage.Add(0);
            VariablesGlobal.frmimagen.ShowDialog();
        }

        private void capturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_Capture.frm_capture.ShowDialog();
        }

        private void interfaseManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmNet.frmnet.ShowDialog();
        }

        #endregion
    }
}
