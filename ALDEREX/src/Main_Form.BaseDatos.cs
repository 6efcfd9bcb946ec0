/*
 * Handles Main_Form events that switch live output between screen 1 and screen 2, edit the text
 * and movement direction of the selected layer, and exchange button states through the clipboard
 * and static members of Frm_Password. Turning on Btn_AcivarCel loads connection settings from a
 * file, starts a helper process if it is not already running, and enables Tmr_BaseDatos. Each
 * timer tick looks for a marked message on the clipboard, decodes it into Frm_Password.v_datos and
 * v_canal, and replays it by selecting memory buttons and clicking Play. Escribebasedato and
 * Escribebasedato2 do the reverse: they encode the memory and selection state of channel A or B
 * into that same v_datos array. Most state lives in VariablesGlobal and Frm_Password, so these
 * handlers share it with the rest of the form.
 */
namespace ALDEREX
{
	public partial class Main_Form : System.Windows.Forms.Form
	{
		private void Btn_Sinc2_Click(System.Object sender, System.EventArgs e)
		{
		}//Btn_Sinc2_Click
		
		/// <summary>
		/// Makes screen 2 the playing screen and screen 1 idle. It then pushes the balance fader to
		/// its maximum, so the value sent on is Maximum - Value = 0. Fader_Master and the master
		/// screen's fader balance therefore both end up at 0. nbtn is passed straight to
		/// VariablesGlobal.AsignarBtnGral.
		/// </summary>
		public void OprimirBtnRightDisplay(int nbtn)
		{
			VariablesGlobal.AsignarBtnGral(nbtn);
			// Images 9 and 12 give the unselected look to the left button and the selected look to
			// the right one; OprimirBtnLeftDisplay uses 11 and 10 for the opposite state.
			Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[9];
			Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[12];
			VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = true;
			VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = false;
			// The fader is set before the two derived values are computed, so both read the new
			// position rather than the old one.
			this.Fader_Balance.Value = this.Fader_Balance.Maximum;
			// The stored master value runs opposite to the fader: at Maximum it is 0.
			// Convert.ToByte throws OverflowException if Maximum - Value exceeds 255.
			VariablesGlobal.Fader_Master = System.Convert.ToByte(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
			VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBalance(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
			
		}
		
		
		private void Btn_Right_Display_Click(System.Object sender, System.EventArgs e)
		{
			// The number 6 is only forwarded to AsignarBtnGral; the left display button forwards
			// 5.
			OprimirBtnRightDisplay(6);
		}//Btn_Right_Display_Click
		
		/// <summary>
		/// Mirror of OprimirBtnRightDisplay: screen 1 plays, screen 2 stops, and the fader goes to
		/// its minimum. With Minimum 0 and Maximum 255, for example, Maximum - Value = 255 is
		/// stored in Fader_Master and sent as the balance.
		/// </summary>
		public void OprimirBtnLeftDisplay(int nbtn)
		{
			VariablesGlobal.AsignarBtnGral(nbtn);
			Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[11];
			Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[10];
			VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = true;
			VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = false;
			this.Fader_Balance.Value = this.Fader_Balance.Minimum;
			// Maximum - Minimum must fit in a byte, or Convert.ToByte throws here after the fader
			// and play flags have already changed.
			VariablesGlobal.Fader_Master = System.Convert.ToByte(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
			VariablesGlobal.MtcsTrabajo.PantallaMaster.SetFaderBalance(this.Fader_Balance.Maximum - this.Fader_Balance.Value);
			
		}
		
		private void Btn_Left_Display_Click(System.Object sender, System.EventArgs e)
		{
			OprimirBtnLeftDisplay(5);
		}//Btn_Left_Display_Click
		
		private void Txt_Text_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Screen 1 counterpart of Txt_Text2_TextChanged.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Texto = Txt_Text.Text;
			// Each edit resets the text X position to minus the layer width. For a layer with
			// Size_X = 64, PosX_Texto becomes -64, so the text restarts from that offset whenever
			// it changes.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.PosX_Texto = - VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X;
		}//Txt_Text_TextChanged
		
		/// <summary>
		/// Writes the box contents into the selected layer (No_Layer_Selected2) of the current
		/// button on screen 2. The screen 1 handler uses No_Layer_Selected instead.
		/// </summary>
		private void Txt_Text2_TextChanged(System.Object sender, System.EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Texto = Txt_Text2.Text;
			// As on screen 1, the text position restarts at the negated layer width after every
			// change.
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.PosX_Texto = - VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X;
		}//Txt_Text2_TextChanged
		
		private void conectarHostToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The password dialog opens only while Flag_Btn_Cel is set, which happens only after
			// Btn_AcivarCel has been turned on.
			if (Flag_Btn_Cel)
			{
				Frm_Password.frm_Password.ShowDialog();
			}
		}//conectarHostToolStripMenuItem_Click
		
		/// <summary>
		/// Polls the clipboard for a message containing "$$RCL" and replays it. The marker is
		/// removed, the first remaining character becomes the channel letter, and the rest is split
		/// on '&amp;' into per-button codes.
		/// </summary>
		private void Tmr_BaseDatos_Tick(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The clipboard is read twice, once for this test and again below. If its text
				// changes in between, the second read decides what is decoded.
				if (System.Windows.Forms.Clipboard.GetText().IndexOf("$$RCL") >= 0)
				{
					string mensaje = System.Windows.Forms.Clipboard.GetText().Replace("$$RCL", "");
					
					// An empty message after the marker makes Substring throw. The catch below
					// then ends the tick without changing anything.
					string primerchar = mensaje.Substring(0, 1).ToUpper();
					// Replace removes every occurrence of the uppercased first character, not only
					// the first one. Example: "A0&1&2" gives channel "A" and data "0&1&2". A
					// lowercase first letter is not matched, so it stays in the first field.
					mensaje = mensaje.Replace(primerchar, "");
					
					string[] vdatos = mensaje.Split('&');
					Frm_Password.v_datos = vdatos;
					Frm_Password.v_canal = primerchar;
					// The clipboard is cleared before the codes are applied, so one message is
					// consumed once even if a later step throws.
					System.Windows.Forms.Clipboard.Clear();
					
					// Per-button codes: "0" marks the memory as holding an effect and deselects
					// the button; "1" selects it and clicks its memory button; any other value,
					// such as "2", leaves that button untouched. v_datos needs at least
					// Total_Botones entries, or the loop throws partway and the earlier buttons
					// stay applied.
					for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
					{
						if (Frm_Password.v_datos[i] == "0")
						{
							VariablesGlobal.StoreMem[i].Hay_Efecto = true;
							VariablesGlobal.Select_Btn[i] = false;
						}
						else if (Frm_Password.v_datos[i] == "1")
						{
							VariablesGlobal.Select_Btn[i] = true;
							VariablesGlobal.Btn_Mem[i].PerformClick();
						}
					}
					
					// Field 44 set to "0" or "1" triggers Play. A message with fewer than 45
					// fields throws here and is swallowed, after the button states above have
					// already been applied.
					if (Frm_Password.v_datos[44] == "0" || Frm_Password.v_datos[44] == "1")
					{
						Btn_Play.PerformClick();
					}
				}
				if (!Frm_Password.v_mensaje.Equals(""))
				{
				}
			}
			catch (System.Exception)
			{
			}
		}//Tmr_BaseDatos_Tick
		
		/// <summary>
		/// Encodes channel A into Frm_Password.v_datos in the same format the timer decodes. Each
		/// button gets "2" by default, "0" if its memory holds an effect, and "1" if it is
		/// selected. Selection is checked last, so a button with both gets "1".
		/// </summary>
		private void Escribebasedato()
		{
			// The array is written in place and is never resized. It must already hold at least 45
			// entries, for example from an earlier decoded message, or an index throws.
			for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
			{
				Frm_Password.v_datos[i] = "2";
				if (VariablesGlobal.StoreMem[i].Hay_Efecto)
				{
					Frm_Password.v_datos[i] = "0";
				}
				if (VariablesGlobal.Select_Btn[i])
				{
					Frm_Password.v_datos[i] = "1";
				}
				
			}
			
			
			
			// Fields 40 to 42 are forced to "2" after the button loop. If Total_Botones is above
			// 40, these overwrite button codes.
			for (int i = 40; i < 43; i++)
				Frm_Password.v_datos[i] = "2";
			
			Frm_Password.v_datos[43] = "0";
			
			// Field 44 is "0", which the decoding timer treats as a request to click Play.
			Frm_Password.v_datos[44] = "0";
			Frm_Password.v_canal = "A";
			// A non-empty v_mensaje on Frm_Password is reported as a mismatch or write error with
			// a modal warning.
			if (!Frm_Password.v_mensaje.Equals(""))
			{
				System.Windows.Forms.MessageBox.Show("Uno o mas elementos no coinciden, o error en escritura", 
				                                     "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}//Escribebasedato
		/// Funcion que almacena los datos de la memoria.
		private void Escribebasedato2()
		{
			// Same encoding as Escribebasedato, but it reads StoreMem2 and Select_Btn2 and tags
			// the data as channel "B".
			for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
			{
				Frm_Password.v_datos[i] = "2";
				if (VariablesGlobal.StoreMem2[i].Hay_Efecto)
				{
					Frm_Password.v_datos[i] = "0";
				}
				if (VariablesGlobal.Select_Btn2[i])
				{
					Frm_Password.v_datos[i] = "1";
				}
			}
			
			for (int i = 40; i < 43; i++)
				Frm_Password.v_datos[i] = "2";
			
			Frm_Password.v_datos[43] = "0";
			
			Frm_Password.v_datos[44] = "0";
			Frm_Password.v_canal = "B";
			if (!Frm_Password.v_mensaje.Equals(""))
			{
			}
		}//Escribebasedato2
		
		/// <summary>
		/// Opens the about page in the default browser through the shell.
		/// </summary>
		private void aboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// Mono no pasa la direccion al navegador (Win32Exception): ahi no se abre nada.
			try
			{
			// Only Win32Exception is caught; any other exception from Process.Start leaves the
			// handler.
			System.Diagnostics.Process.Start("http://www.ledconsole.example/");
			}
			catch (System.ComponentModel.Win32Exception) { }
		}//aboutToolStripMenuItem_Click

		/// <summary>
		/// Toggles the remote link. Turning it on enables the polling timer, loads the connection
		/// fields, and makes sure the helper process is running. Turning it off stops the timer and
		/// resets the flag and image. The link state is held in Flag_Btn_Cel, so this handler and
		/// the connection menu item must agree on it.
		/// </summary>
		private void Btn_AcivarCel_Click(System.Object sender, System.EventArgs e)
		{
			if (!Flag_Btn_Cel)
			{
				Tmr_BaseDatos.Enabled = true;
				Flag_Btn_Cel = true;
				Btn_AcivarCel.BackgroundImage = Btn_Image_List.Images[1];
				try
				{
					// The settings file is read relative to the current working directory and must
					// list host, database, user, and password on four lines in that order.
					System.IO.StreamReader mi_leearchivo = new System.IO.StreamReader("RCLightingArc.inf");
					Frm_Password.frm_Password.Txt_Host.Text = mi_leearchivo.ReadLine();
					Frm_Password.frm_Password.Txt_BaseDeDatos.Text = mi_leearchivo.ReadLine();
					Frm_Password.frm_Password.Txt_User.Text = mi_leearchivo.ReadLine();
					Frm_Password.frm_Password.Txt_Password.Text = mi_leearchivo.ReadLine();
					mi_leearchivo.Close();
					
					// Every running process is scanned without stopping at the first match;
					// flag_lector ends true if any process has the given name.
					System.Diagnostics.Process[] ls_procesos = System.Diagnostics.Process.GetProcesses();
					int i = 0;
					bool flag_lector = false;
					for (i = 0; i <= ls_procesos.GetLength(0) - 1; i++)
					{
						if (ls_procesos[i].ProcessName == "RCLightingReader")
						{
							flag_lector = true;
						}
					}
                    
					// The helper is started minimized, and only when no process with that name was
					// found, so repeated toggles do not launch duplicates.
					if (!flag_lector)
					{
						System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("RCLightingReader.exe")
							{WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized});
					}
				}
				catch (System.Exception)
				{
				}
				
				// These copies run whether or not the file was read. If reading failed, they take
				// whatever the text boxes already held.
				Frm_Password.frm_Password.HostName = Frm_Password.frm_Password.Txt_Host.Text;
				
				Frm_Password.frm_Password.BaseDatosName = Frm_Password.frm_Password.Txt_BaseDeDatos.Text;
				
				Frm_Password.frm_Password.UserName = Frm_Password.frm_Password.Txt_User.Text;
				Frm_Password.frm_Password.PasswordName = Frm_Password.frm_Password.Txt_Password.Text;
			}
			else
			{
				// Turning the link off only stops polling and resets the button image; the helper
				// process and the stored connection fields are left as they are.
				Tmr_BaseDatos.Enabled = false;
				Flag_Btn_Cel = false;
				Btn_AcivarCel.BackgroundImage = Btn_Image_List.Images[0];
			}
		}//Btn_AcivarCel_Click
		
		private void configurarSalidaMasterToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// Shows the master output settings window modally through its shared instance.
			Frm_MasterOut.frm_masterDimmer.ShowDialog();
		}//configurarSalidaMasterToolStripMenuItem_Click
		
		/// <summary>
		/// Sets the direction to the right for the selected layer of the current button on screen
		/// 1, choosing the field that matches the layer's effect type. Effect types outside this
		/// chain are left unchanged. Every branch except Rain and RunningText also copies
		/// No_Layer_Selected into VariablesGlobal.No_Layer.
		/// </summary>
		private void Btn_Right1()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Derecha;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				// No_Layer is updated before Checa_direccionSnake runs, so that call sees the
				// index of the layer just changed.
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
				Checa_direccionSnake();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				// Sine layers store their direction in a separate field, Direction_Seno, and only
				// get the No_Layer update.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Derecha;	
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.NivelAudio)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Derecha;	
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Derecha;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
		}//Btn_Right1
		
		/// <summary>
		/// Same selection chain as Btn_Right1, with the direction set to Izquierda. As there, only
		/// the snake branch calls Checa_direccionSnake.
		/// </summary>
		private void Btn_Left1()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// The direction is written first and No_Layer second, and only then is the snake
				// check run. This matches the order used by the other three direction methods.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
				Checa_direccionSnake();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.NivelAudio)
			{
				// Audio level layers keep their direction in Direction_NivelAudio, while Fuego and
				// Espacial layers use a field named Direction.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Izquierda;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
		}//Btn_Left1
		
		/// <summary>
		/// Same selection chain as Btn_Right1, with the direction set to Arriba. Rain and
		/// RunningText layers get the new direction without a No_Layer update.
		/// </summary>
		private void Btn_Up1()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Arriba;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// Setting Arriba on a snake layer goes through the same No_Layer update and snake
				// check as the horizontal directions.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
				Checa_direccionSnake();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.NivelAudio)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Arriba;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
		}//Btn_Up1
		
		/// <summary>
		/// Same selection chain as Btn_Right1, with the direction set to Abajo. It always acts on
		/// screen 1, using pantalla1.No_Boton and No_Layer_Selected.
		/// </summary>
		private void Btn_Down1()
		{
			if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			    LAYERDATOS.Numerador.Effect_Type.Rain)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.RunningText)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Direction_Text = LAYERDATOS.Numerador.BotonDireccion.Abajo;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.SnakeColor)
			{
				// The snake branch again sets the direction, then No_Layer, then calls
				// Checa_direccionSnake, in that order.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Direction_Snake = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
				Checa_direccionSnake();
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Senoide)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Direction_Seno = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.EQ)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Direction_Eq = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.NivelAudio)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerNivelAudio.Direction_NivelAudio = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Fuego)
			{
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
			else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == 
			         LAYERDATOS.Numerador.Effect_Type.Espacial)
			{
				// Espacial is the last type tested; any other effect type falls through without
				// changing a direction or No_Layer.
				VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEspacial.Direction = LAYERDATOS.Numerador.BotonDireccion.Abajo;
				VariablesGlobal.No_Layer = VariablesGlobal.No_Layer_Selected;
			}
		}//Btn_Down1
	}//Main_Form
}//ALDEREX
