/*
 * Part of the main form that links the lighting show to its network inputs and its output frame.
 * RecepcionXRCApp and RecepcionXRCPSW_CONECTADO each block in a UDP receive loop until done is
 * set: the first turns datagrams from a local app into strobe, blackout, play, brightness,
 * mic-volume and button commands; the second sets VariablesGlobal.BanderaConectada when a
 * datagram's password, name and company fields match the configured ones. Pantallamaster_NewFrame
 * runs per frame: every 19 s it copies BanderaConectada into Flag_InterfaseCorrecta, and only
 * while that flag holds does it run AplicaAudioritmico, apply the strobe pattern and send the
 * merged master buffers at the TimeFrame pace. The rest places the effect-edit sliders and
 * converts percentage faders of screen 1's selected layer into matrix pixel values.
 */
using System;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Management;
using ALVEREN;
using PANTA_LAYER;
using System.Linq;

namespace ALDEREX
{
	public partial class Main_Form : System.Windows.Forms.Form
	{
		#region variables

		#region Variables Temporales No Borrar

		#region Contadores

		/// <summary>
		/// Presses the button stored in VariablesGlobal.No_Boton, then stops timerrefresh, so each
		/// start of the timer triggers one refresh.
		/// </summary>
		public void RefrescarForm(object sender, EventoTimerEventArgs eventArgs)
		{
			OprimirBoton1(VariablesGlobal.No_Boton);
			timerrefresh.Stop();
		}

		#endregion


		#endregion

		#endregion
		#region funciones

		//*********************************************************************************************

		void TransmitCodeConexion()
		{

			FunctionComunicacion.Code_Read_ConectAllways();

			// When connected, sends Matriz_Buscar to DireccionConexion; otherwise tries Connect
			// only while no received data is pending, so a later call can send.
			if (FunctionComunicacion.SocketConexion.Connected == true)
			{
				FunctionComunicacion.SocketConexion.SendTo(FunctionComunicacion.Matriz_Buscar, FunctionComunicacion.Matriz_Buscar.Length, SocketFlags.None, FunctionComunicacion.DireccionConexion);
			}
			else if (FunctionComunicacion.SocketConexion.Available == 0)
			{
				FunctionComunicacion.SocketConexion.Connect(FunctionComunicacion.DireccionConexion);
			}
		}
		private void RecibirConexion()
		{
			// Reads only when data is already waiting, so this method does not block when nothing
			// has arrived.
			if (FunctionComunicacion.SocketConexion.Available != 0)
			{
				// The Any/port 0 endpoint is only a placeholder; ReceiveFrom replaces it with the
				// sender's address.
				IPEndPoint DireccionOrigen = new IPEndPoint(IPAddress.Any, 0);
				EndPoint TipoDireccionOrigen = (EndPoint)DireccionOrigen;
				FunctionComunicacion.SocketConexion.ReceiveFrom(FunctionComunicacion.Matriz_Recibir, ref TipoDireccionOrigen);
				// Runs after the datagram lands in Matriz_Recibir; the checks below then read
				// PASSWORD, NameInter and MAC_Show.
				FunctionComunicacion.LeerInterfase();
				// Contador_SigueConectada resets to zero only when the password, the interface
				// name and all six MAC bytes match; any mismatch leaves the counter as it was.
				if (FunctionComunicacion.PASSWORD == "MOOS")
				{
					if (FunctionComunicacion.NameInter == FunctionComunicacion.Name_Comparar_Conexion)
					{
						if (FunctionComunicacion.MAC_Show[0] == FunctionComunicacion.MAC_INTERFASE_CONEXION[0])
						{
							if (FunctionComunicacion.MAC_Show[1] == FunctionComunicacion.MAC_INTERFASE_CONEXION[1])
							{
								if (FunctionComunicacion.MAC_Show[2] == FunctionComunicacion.MAC_INTERFASE_CONEXION[2])
								{
									if (FunctionComunicacion.MAC_Show[3] == FunctionComunicacion.MAC_INTERFASE_CONEXION[3])
									{
										if (FunctionComunicacion.MAC_Show[4] == FunctionComunicacion.MAC_INTERFASE_CONEXION[4])
										{
											if (FunctionComunicacion.MAC_Show[5] == FunctionComunicacion.MAC_INTERFASE_CONEXION[5])
											{
												Contador_SigueConectada = 0;
												FunctionComunicacion.Matriz_Recibir.Initialize();
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return;
		}

		public void RecepcionXRCApp()
		{
			VariablesGlobal.meIPlocalAPP = System.Net.IPAddress.Parse("127.0.0.1");
			VariablesGlobal.socketRXApp = new System.Net.Sockets.Socket(VariablesGlobal.meIPlocalAPP.AddressFamily, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
			System.Net.IPEndPoint peRX_APP = new System.Net.IPEndPoint(VariablesGlobal.meIPlocalAPP, VariablesGlobal.PUERTOCONECTEDAPP);
			try
			{
				VariablesGlobal.socketRXApp.Bind(peRX_APP);
				while (done != true)
				{
					// A fresh 100-byte buffer per datagram means bytes beyond a short datagram
					// read as zero: a 3-byte datagram gives brightness 255 - 0 = 255, side byte 0
					// (taken as side 2) and button 0.
					BufferRX_XRCApp = new byte[100];
					System.Net.IPEndPoint peRX_Sender = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
					System.Net.EndPoint epRX_Sender = (System.Net.EndPoint)peRX_Sender;
					System.Net.Sockets.AddressFamily senderFamily = VariablesGlobal.socketRXApp.AddressFamily;
					VariablesGlobal.socketRXApp.ReceiveFrom(BufferRX_XRCApp, ref epRX_Sender);

					string s = System.Text.Encoding.Default.GetString(BufferRX_XRCApp);


					// Byte 0 starts EventoStroboinActivo when 0 and EventoStroboActivo when 1; any
					// other value starts neither. Each handler gets a new thread per datagram.
					if (BufferRX_XRCApp[0] == 0)
					{
						new Thread(EventoStroboinActivo).Start();
					}
					else if (BufferRX_XRCApp[0] == 1)
					{
						new Thread(EventoStroboActivo).Start();
					}

					// Byte 1 picks EventoBK for 0 and EventoinBK for 1; other values do nothing.
					if (BufferRX_XRCApp[1] == 0)
					{
						new Thread(EventoBK).Start();
					}
					else if (BufferRX_XRCApp[1] == 1)
					{
						new Thread(EventoinBK).Start();
					}

					// Byte 2 picks EventoPlayinActivo for 0 and EventoPlayActivo for 1; other
					// values do nothing.
					if (BufferRX_XRCApp[2] == 0)
					{
						new Thread(EventoPlayinActivo).Start();
					}
					else if (BufferRX_XRCApp[2] == 1)
					{
						new Thread(EventoPlayActivo).Start();
					}

					// Byte 3 is inverted before use: 0 gives 255, 200 gives 55.
					SetFaderMasterBrillo(255 - BufferRX_XRCApp[3]);
					VariablesGlobal.ValVolumenMasterMicApp = BufferRX_XRCApp[4];

					SetFaderMasterVolMic(BufferRX_XRCApp[4]);

					// Byte 6 selects the side: 1 means side 1, and every other value falls to side
					// 2.
					nlado = BufferRX_XRCApp[6];

					if (nlado == 1) //lado 1
					{
						// Byte 7 is a button index; it is unsigned, so only values at or past the
						// list's count need rejecting, and those datagrams change no button.
						if (BufferRX_XRCApp[7] < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Count())
						{
							// The index is stored before the thread starts so EventoBotonLado1
							// reads the new value.
							VariablesGlobal.No_Boton = BufferRX_XRCApp[7];
							new Thread(EventoBotonLado1).Start();
						}
					}
					else //lado 2
					{
						if (BufferRX_XRCApp[7] < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns.Count())
						{
							VariablesGlobal.No_Boton2 = BufferRX_XRCApp[7];
							new Thread(EventoBotonLado2).Start();
						}

					}


					// Raised after every datagram that was parsed, whatever its contents.
					banderarecApp = true;
				}
			}
			catch (Exception ex)
			{
				if (done == true)
				{
					MessageBox.Show(ex.ToString(), "Error recibiendo datos");
				}
			}
		}

		/// <summary>
		/// Same blocking loop as RecepcionXRCApp, but bound to the network adapter's own IP on
		/// PUERTOCONECTED with a 255-byte buffer.
		/// </summary>
		public void RecepcionXRCPSW_CONECTADO()
		{
			broadcastAddressRX = VariablesGlobal.adaptador_red.MeIP;
			localAddressRX = VariablesGlobal.adaptador_red.MeIP;

			VariablesGlobal.socketRX = new System.Net.Sockets.Socket(broadcastAddressRX.AddressFamily, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
			System.Net.IPEndPoint ipep = new System.Net.IPEndPoint(localAddressRX, VariablesGlobal.PUERTOCONECTED);

			try
			{
				VariablesGlobal.socketRX.Bind(ipep);
				while (done != true)
				{
					BufferRX_XRC = new byte[255];
					System.Net.IPEndPoint peRX_Sender = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
					System.Net.EndPoint epRX_Sender = (System.Net.EndPoint)peRX_Sender;
					System.Net.Sockets.AddressFamily senderFamily = VariablesGlobal.socketRX.AddressFamily;
					VariablesGlobal.socketRX.ReceiveFrom(BufferRX_XRC, ref epRX_Sender);

					String sData = System.Text.Encoding.Default.GetString(BufferRX_XRC);

					int nbit = 1;
					int i = 0;

					string sPassword = "";
					string sNombre = "";
					string sCIA = "";
					// Always scans bytes 0 to 5, skipping zeros, and keeps going past 5 until it
					// reads a zero: bytes A,B,0,0,C,D,0 give "ABCD" and stop after index 6.
					while (((nbit != 0) || (i < 6)) && (i < BufferRX_XRC.Length))
					{
						nbit = (int)BufferRX_XRC[i];

						if (nbit != 0) sPassword = sPassword + Convert.ToChar(BufferRX_XRC[i]);
						i = i + 1;
					}

					// The name is read from index 8 up to the first zero only when byte 7 equals
					// 4; otherwise sNombre stays empty and must match an empty configured name.
					if (BufferRX_XRC[7] == 4)
					{
						i = 8;
						while (i < BufferRX_XRC.Length && BufferRX_XRC[i] != 0)
						{
							sNombre = sNombre + Convert.ToChar(BufferRX_XRC[i]);
							i = i + 1;
						}
					}

					// The company field always starts at index 18 and runs to the first zero or
					// the buffer end.
					i = 18;
					while (i < BufferRX_XRC.Length && BufferRX_XRC[i] != 0)
					{
						sCIA = sCIA + Convert.ToChar(BufferRX_XRC[i]);
						i = i + 1;
					}


					// All three fields must match; this method only ever sets BanderaConectada to
					// true and never clears it.
					if (sPassword == VariablesGlobal.PASSWORD_XRC_CONECTADO)
					{
						if (sNombre == VariablesGlobal.NOMBRE_XRC_CONECTADO)
						{
							if (sCIA == VariablesGlobal.CIA_XRC_CONECTADO)
							{
								VariablesGlobal.BanderaConectada = true;
							}
						}
					}

				}
			}
			catch (Exception ex)
			{
				if (done == true)
				{
					MessageBox.Show(ex.ToString(), "Error recibiendo datos");
				}
			}
		}

		/// <summary>
		/// Reads the current audio level once and applies it to the layers of the current button on
		/// both screens.
		/// </summary>
		private void AplicaAudioritmico()
		{
			VariablesGlobal.StartLevelMeter();
			double rmspeak;
			VariablesGlobal.level = VariablesGlobal.GetLevel((int)VariablesGlobal.SizeSpectrum, out rmspeak) ;

			// A layer is marked audio-active when its audio flag is on and the level reaches its
			// SetPointAudio; nothing here sets Flag_AudioActive back to false.
			for (int Lyr = 0; Lyr < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count; Lyr++)
			{
				if (VariablesGlobal.level >= VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[Lyr].SetPointAudio && VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[Lyr].Flag_AudioLayer == true)
				{
					VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[Lyr].Flag_AudioActive = true;
				}
			}

			for (int Lyr = 0; Lyr < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count; Lyr++)
			{
				if (VariablesGlobal.level >= VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[Lyr].SetPointAudio && VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[Lyr].Flag_AudioLayer == true)
				{
					VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[Lyr].Flag_AudioActive = true;
				}
				
			}

			// The mic volume becomes VolumenMasterMic while Flag_MuteAudioMaster is true and 0
			// while it is false.
			if (VariablesGlobal.Flag_MuteAudioMaster)
			{
				AudioMixerHelper.SetMicVolume(0, VariablesGlobal.VolumenMasterMic);
			}
			else
			{
				AudioMixerHelper.SetMicVolume(0, 0);
			}

			// X11 (Mono): the meters are invalidated from the form's own thread
			if (IsHandleCreated)
			BeginInvoke(new Action(() => {
			VUmeterL.Invalidate();
			VUmeterR.Invalidate();
			}));
		}

		#endregion

		#region Pantalla Master

		/// <summary>
		/// ************************Activacion de nueva forma en pantalla master***************
		/// </summary>

		private void Pantallamaster_NewFrame(object sender, EVVAVEL.EventoTimerEventArgs eventArgs)
		{
			#region Tiempos de Trabajo

			//Tiempo para espera de transmisión de efectos
			_currentDate = System.DateTime.Now;

			// DateTime ticks are 100 ns, so each elapsed value here is in those units since its
			// matching start time.
			_elapsedtick = _currentDate.Ticks - _centuryBegin.Ticks;

			//Tiempo para espera de diferencia de envíos de datos
			_currentDatesend = System.DateTime.Now;
			_elapsedticksend = _currentDatesend.Ticks - _centuryBeginsend.Ticks;

			//Tiempo para espera de conexión con el RCL821
			_currentDateconected = System.DateTime.Now;
			VariablesGlobal._elapsedtickconected = _currentDateconected.Ticks - VariablesGlobal._centuryBeginconected.Ticks;

			//Tiempo para espera de revisión de conexión
			_currentDateconectedcheck = System.DateTime.Now;
			VariablesGlobal._elapsedtickconectedcheck = _currentDateconectedcheck.Ticks - VariablesGlobal._centuryBeginconectedcheck.Ticks;
			#endregion

			// Called every frame, before the connection check and before the screen buffers are
			// handed over.
			VariablesGlobal.MtcsTrabajo.PantallaMaster.cap_NewFramemaster();

			// 190,000,000 ticks is 19 s; at that point both connection timers restart together and
			// the latest BanderaConectada becomes Flag_InterfaseCorrecta.
			if (VariablesGlobal._elapsedtickconectedcheck >= 190000000L)
			{
				
				VariablesGlobal._centuryBeginconectedcheck = System.DateTime.Now;
				VariablesGlobal._centuryBeginconected = VariablesGlobal._centuryBeginconectedcheck;

				//Aplicamos una prueba de hardware

				if(VariablesGlobal.BanderaConectada)
				{
					VariablesGlobal.Flag_InterfaseCorrecta = true;
				}
				else
				{
					VariablesGlobal.Flag_InterfaseCorrecta = false;
				}


			}

			// Screen 1 and 2 buffers are passed to the master every frame, whether or not a send
			// follows.
			VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBuffers(
				VariablesGlobal.MtcsTrabajo.pantalla1.buffer,
				VariablesGlobal.MtcsTrabajo.pantalla2.buffer,
				VariablesGlobal.MtcsTrabajo.pantalla1.bufferRGBW,
				VariablesGlobal.MtcsTrabajo.pantalla2.bufferRGBW);



			// In fast-test mode the normal pipeline is skipped and only EnviarTest_Rapida is sent
			// at the TimeFrame pace.
			if (!VariablesGlobal.Flag_TestRapida)
			{

				if (VariablesGlobal.Flag_InterfaseCorrecta)
				{


					// Sends at most once per TimeFrame ticks; the timestamp is reset after the
					// audio step, so the interval runs from that point.
					if (_elapsedticksend >= VariablesGlobal.TimeFrame)
					{

						//Aplicamos análisis de audio
						AplicaAudioritmico();




						_centuryBeginsend = System.DateTime.Now;

						VariablesGlobal.MtcsTrabajo.pantalla1.Flag_InterfaseCorrecta = true;
						VariablesGlobal.MtcsTrabajo.pantalla2.Flag_InterfaseCorrecta = true;
						VariablesGlobal.MtcsTrabajo.PantallaMaster.Flag_InterfaseCorrecta = true;

						// During blackout SetBtnBlackout is not called here, so the previous
						// BlackOutPixel value stays in effect.
						if (!Flag_Blackout)
						{
							if (Flag_Strobe)
							{
								// The counter runs 0, 1, 2 then restarts at -1, so the pattern is
								// lit, lit, dark: one dark send in every three.
								VariablesGlobal.CuentaStrobo++;

								if (VariablesGlobal.CuentaStrobo >= 2)
								{
									VariablesGlobal.BlackOutPixel = 0;
									VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.BlackOutPixel);
									if (VariablesGlobal.CuentaStrobo >= 2)
									{
										VariablesGlobal.CuentaStrobo = -1;
									}
								}
								else
								{
									VariablesGlobal.BlackOutPixel = 1;
									VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.BlackOutPixel);
								}
							}
							else
							{
								VariablesGlobal.BlackOutPixel = 1;
								VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.BlackOutPixel);
							}

						}

						// The robot test flag takes precedence over the normal master-buffer send.
						if (Frm_EditRobot.frmEditRobot.Flag_Prueba)
						{
							FunctionEfect.EnviarTestRobotica();
						}
						else
						{
							FunctionEfect.SendXRCData(VariablesGlobal.MtcsTrabajo.PantallaMaster.GetBuferMaster(), VariablesGlobal.MtcsTrabajo.PantallaMaster.GetBuferMasterRGBW());
						}
					}
				}
				else
				{
					//Aplicamos análisis de audio
					AplicaAudioritmico();
					VariablesGlobal.MtcsTrabajo.pantalla1.Flag_InterfaseCorrecta = false;
					VariablesGlobal.MtcsTrabajo.pantalla2.Flag_InterfaseCorrecta = false;
					VariablesGlobal.MtcsTrabajo.PantallaMaster.Flag_InterfaseCorrecta = false;
				}

			}
			else
			{
				// The send timestamp is reset before sending, as in the normal path.
				if (_elapsedticksend >= VariablesGlobal.TimeFrame)
				{
					_centuryBeginsend = System.DateTime.Now;

					FunctionEfect.EnviarTest_Rapida();
				}
			}
		}
		#endregion
		#region Paletas De Colores

		private void ColocarPaleta()
		{
			// Places the palette at a fixed point on the form.
			Paleta1.Location = new System.Drawing.Point(180, 100);
		}

		#endregion

		#region SliderCanal1
		/// <summary>
		/// Hides a slider by moving it to X -1000 rather than disposing it, so AgregaSlider can
		/// reuse it; an empty slot is ignored.
		/// </summary>
		private void EliminaSliders(int No_Slider)
		{

			if (SliderA[No_Slider] != null)
			{

				SliderA[No_Slider].Location = new Point(-1000, 0);
			}
		}

		/// <summary>
		/// Creates the slider and hooks Scroll only the first time a slot is used; later calls just
		/// reconfigure it. Slot n is placed from slot n-1, so slots must be filled in order,
		/// because a null previous slot would throw.
		/// </summary>
		private void AgregaSlider(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor)
		{
			if (SliderA[No_Slider] == null)
			{
				SliderA[No_Slider] = new Deslizable();
				SliderA[No_Slider].Scroll += new EventHandler(SliderA_Scroll);
				Panel_Edit_Efect.Controls.Add(SliderA[No_Slider]);
			}
			SliderA[No_Slider].Height = 20;
			SliderA[No_Slider].BackColor = Color.Transparent;
			SliderA[No_Slider].TextLabel = label;
			SliderA[No_Slider].Minimum = MinimoValor;
			SliderA[No_Slider].Maximum = MaximoValor;
			SliderA[No_Slider].Value = DataIn;
			SliderA[No_Slider].NumSlider = No_Slider;


			const int POS_X = 10;
			const int SEP_Y = 4;
			int POS_Y;


			if (No_Slider == 0)
			{
				// Slot 0 sits 4 px below comboEffect1: a combo at Y 30 with height 21 puts it at Y
				// 55, and slot 1 then at 55 + 20 + 4 = 79.
				SliderA[No_Slider].Location = new Point(POS_X, (comboEffect1.Location.Y + comboEffect1.Height) + SEP_Y);
			}
			else
			{
				// A preceding slot hidden by EliminaSliders has Y 0, so this slider lands at Y 24.
				POS_Y = SliderA[(No_Slider - 1)].Location.Y + SliderA[(No_Slider - 1)].Height + SEP_Y;
				// Past the panel's bottom margin the location is left unchanged, so a reused
				// slider keeps whatever location it already had.
				if ((POS_Y - SEP_Y) < (Panel_Edit_Efect.Height - 20))
				{
					SliderA[No_Slider].Location = new Point(POS_X, POS_Y);
				}
			}
		}
		#endregion
		#region SliderCanal2
		private void EliminaSlidersB(int No_Slider)
		{

			if (SliderB[No_Slider] != null)
			{

				SliderB[No_Slider].Location = new Point(-1000, 0);
			}
		}

		/// <summary>
		/// Same lazy creation and stacking as AgregaSlider, but for the second effect panel, under
		/// comboEffect2 and wired to SliderB_Scroll.
		/// </summary>
		private void AgregaSliderB(int No_Slider, string label, int DataIn, int MinimoValor, int MaximoValor)
		{
			if (SliderB[No_Slider] == null)
			{
				SliderB[No_Slider] = new Deslizable();
				SliderB[No_Slider].Scroll += new EventHandler(SliderB_Scroll);
				Panel_Edit_Efect2.Controls.Add(SliderB[No_Slider]);
			}
			SliderB[No_Slider].Height = 20;
			SliderB[No_Slider].BackColor = Color.Transparent;
			SliderB[No_Slider].TextLabel = label;
			SliderB[No_Slider].Minimum = MinimoValor;
			SliderB[No_Slider].Maximum = MaximoValor;
			SliderB[No_Slider].Value = DataIn;
			SliderB[No_Slider].NumSlider = No_Slider;


			const int POS_X = 10;
			const int SEP_Y = 4;
			int POS_Y;


			if (No_Slider == 0)
			{
				SliderB[No_Slider].Location = new Point(POS_X, (comboEffect2.Location.Y + comboEffect2.Height) + SEP_Y);
			}
			else
			{
				POS_Y = SliderB[(No_Slider - 1)].Location.Y + SliderB[(No_Slider - 1)].Height + SEP_Y;
				if ((POS_Y - SEP_Y) < (Panel_Edit_Efect2.Height - 20))
				{
					SliderB[No_Slider].Location = new Point(POS_X, POS_Y);
				}
			}
		}
		#endregion
		#region Refrescar Paleta Canal 1
		public void RefrescarDisplay1()
		{
			// Sets Flag_timeSpeed on the selected layer of screen 1's current button, then
			// repaints its palette.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_timeSpeed = true;
			this.PaletaColor1.Invalidate();
		}
		#endregion
		#region Refrescar Paleta Canal 2
		public void RefrescarDisplay2()
		{
			// Screen 2 counterpart, using No_Layer_Selected2 and PaletaColor2.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_timeSpeed = true;
			this.PaletaColor2.Invalidate();
		}

		#endregion
		#region Funcion RadarX,RadarY
		public void RefreshValueFaderRadar()
		{
			// Converts percentage sliders to pixels on the selected matrix, truncating: SlidX 50
			// with width 64 gives PosX 32.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.PosX = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidX / 100.0f) * VariablesGlobal.GetMatrixWidthSelected()));
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.PosY = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRadar.SlidY / 100.0f) * VariablesGlobal.GetMatrixHeightSelected()));


		} 
		#endregion
		#region Funcion HURACAN
		public void RefreshValueFaderHuracan()
		{
			// Positions are scaled like the radar's, but a result of 0 becomes 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosX = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidX / 100.0f) * VariablesGlobal.GetMatrixWidthSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosX == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosX = 1;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosY = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidY / 100.0f) * VariablesGlobal.GetMatrixHeightSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosY == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.PosY = 1;
			// The radius scales SlidRadio in hundredths of a percent by the full matrix diagonal:
			// SlidRadio 5000 on 30 x 40 (diagonal 50) gives 25.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.Radio = ((float)(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidRadio / 10000.0f) * (float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight(), 2)));
			// Pushes the stored values back into sliders 2, 3 and 6, skipping any that have not
			// been created.
			if ((this.SliderA[2] != null)) this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidX;
			if ((this.SliderA[3] != null)) this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidY;
			if ((this.SliderA[6] != null)) this.SliderA[6].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerHuracan.SlidRadio;

		} 
		#endregion
		#region Funcion Petalos
		public void RefreshValueFaderPetalos()
		{
			// Only syncs sliders 2 and 3 from the stored petal values; no pixel values are
			// derived.
			if ((this.SliderA[2] != null)) this.SliderA[2].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidX;
			if ((this.SliderA[3] != null)) this.SliderA[3].Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPetalos.SlidY;
		} 
		#endregion
		#region Funcion ObjetosInOut
		public void RefreshValueFaderObjetosInOut()
		{
			// The step is a percentage of a quarter of the width: Fader_Step 50 with width 64
			// gives 0.5 x 16 = 8, and 0 is raised to 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Step_Promedio = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Fader_Step / 100.0f) * (VariablesGlobal.GetMatrixWidthSelected() / 4.0f)));
            if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Step_Promedio == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Step_Promedio = 1;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.StepObjetos = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Step_Promedio;

		} 
		#endregion
		#region Funcion FaderGusanos
		public void RefreshValueFaderGusanos()
		{
			// Sizes are percentages of the selected matrix, with 0 raised to 1: FaderSizeXGusanos
			// 10 with width 5 gives 0.5, truncated to 0 and then set to 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.XSize_Gusanos = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderSizeXGusanos / 100.0f) * VariablesGlobal.GetMatrixWidthSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.XSize_Gusanos == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.XSize_Gusanos = 1;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.YSize_Gusanos = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.FaderSizeYGusanos / 100.0f) * VariablesGlobal.GetMatrixHeightSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.YSize_Gusanos == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.YSize_Gusanos = 1;

		} 
		#endregion
		#region Funcion FaderShapes
		public void RefreshValueFaderObjetos()
		{
			// Same percentage-to-pixel rule as the worm sizes, with 0 raised to 1.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.XSize_Shapes = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeXShapes / 100.0f) * VariablesGlobal.GetMatrixWidthSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.XSize_Shapes == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.XSize_Shapes = 1;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.YSize_Shapes = ((int)((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.FaderSizeYShapes / 100.0f) * VariablesGlobal.GetMatrixHeightSelected()));
			if ((VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.YSize_Shapes == 0)) VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.YSize_Shapes = 1;

		}
		#endregion
	
	}
}
