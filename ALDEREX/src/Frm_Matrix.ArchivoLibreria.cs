/*
 * Handles the pixel-matrix editor's drawing, reset, library file load/save, zoom and key input,
 * all by reading and writing fields on this form, its drawArea control and the static
 * VariablesGlobal store. Make_LineRecta turns the two points in PosicionMouseMakeLine into pixels,
 * and each new pixel bumps both Contar_Pixel and the active interface's Total_Pix. LimpiarMatrix
 * empties every shared list, rebuilds ConfigMODE and calls ResetRoboticas and InitBanderasTool, so
 * the editor starts from an empty pattern. Opening a .xlib fills CopiarMatriz and switches to
 * paste mode; GuardarLibreria writes CopiarMatriz back in the same layout: a 100-byte header, a
 * 2-byte count, then 7 bytes per pixel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using LAYERDATOS;
using RCLightningWifiLib;

namespace ALDEREX
{
	public partial class Frm_Matrix : System.Windows.Forms.Form
	{
		/// <summary>
		/// Draws a straight line between the two stored mouse points by stepping one unit at a time
		/// along the longer axis and computing the other coordinate by integer interpolation. For
		/// example, (0,0) to (4,2) steps x over 0..4 and gives y = x*2/4 = 0,0,1,1,2. When the
		/// spans are equal, the y branch is used. When both points coincide, nothing is drawn.
		/// </summary>
		void Make_LineRecta()
		{

			int x0 = PosicionMouseMakeLine[0].X;
			int y0 = PosicionMouseMakeLine[0].Y;
			int x1 = PosicionMouseMakeLine[1].X;
			int y1 = PosicionMouseMakeLine[1].Y;
			int x = 0;
			int y = 0;
            // ConfigMODE entry for the current interface; its Total_Pix numbers each new pixel and
            // its No_PixelesOUT entry for No_Out is passed to VerificaLimitePixeles.
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

			// Stepping along the axis with the larger span keeps consecutive points adjacent;
			// stepping along the shorter one would leave gaps.
			if (Math.Abs(x0-x1) > Math.Abs(y0-y1)) 
			{
				if (x0!=x1)
				{
					if (x1>x0)
					{
						for (x =PosicionMouseMakeLine[0].X; x <= PosicionMouseMakeLine[1].X; x++) 
						{
							// Integer division truncates toward zero, so y is rounded toward y0's
							// side of the exact line rather than to the nearest pixel.
							y = (x-x0)*(y1-y0)/(x1-x0) + y0;
							
							// When banderaEncimarPixel is clear, a point is added only if
							// VerificaArreglo and VerificaLimites both return false; when it is
							// set, those two checks are skipped and only the VerificaLimitePixeles
							// check remains.
							if (!VariablesGlobal.banderaEncimarPixel)  // Si esta activado lee el if, else encima pixeles
							{
								if (!VerificaArreglo(x, y) && !VerificaLimites(x, y)) 
								{
									if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
									{
										// Total_Pix is passed before it is incremented, so each
										// added pixel gets the next number in sequence and the
										// count stays equal to the highest number plus one.
										AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
										Contar_Pixel++;
										VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
									}
								}
							}
							else
							{
								if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
								{
									AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
									Contar_Pixel++;
									VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
								}
							}

						}
					}
					else
					{
						// Mirror of the loop above for a right-to-left line; the formula is
						// unchanged because x - x0 and x1 - x0 are both negative here.
						for (x = PosicionMouseMakeLine[0].X; x >= PosicionMouseMakeLine[1].X; x--) 
						{
							y = (x-x0)*(y1-y0)/(x1-x0) + y0;
							
							if (!VariablesGlobal.banderaEncimarPixel)  // Si esta activado lee el if, else encima pixeles
							{
								if (!VerificaArreglo(x, y) && !VerificaLimites(x, y)) 
								{
									if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
									{
										AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
										Contar_Pixel++;
										VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
									}
								}
							}
							else
							{
								if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
								{
									AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
									Contar_Pixel++;
									VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
								}
							}
						}
					}
				}
			}
			else
			{
				if (y0!=y1) 
				{

					if (y1>y0) 
					{
						// Steep line: y is the driving axis and x is interpolated. For example,
						// (0,0) to (2,4) gives x = y*2/4 = 0,0,1,1,2 for y = 0..4.
						for(y = PosicionMouseMakeLine[0].Y; y <= PosicionMouseMakeLine[1].Y; y++) 
						{
							x = (y-y0)*(x1-x0)/(y1-y0) + x0;

							if (!VariablesGlobal.banderaEncimarPixel)  // Si esta activado lee el if, else encima pixeles
							{
								if (!VerificaArreglo(x, y) && !VerificaLimites(x, y))
								{
									if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
									{
										AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
										Contar_Pixel++;
										VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
									}
								}
							}
							else
							{
								if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
								{
									AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
									Contar_Pixel++;
									VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
								}
							}
						}	
					}
					else
					{
						// Bottom-to-top steep line; pixels are added in the order the line is
						// traced, starting from the first point.
						for(y = PosicionMouseMakeLine[0].Y; y >= PosicionMouseMakeLine[1].Y; y--)
						{
							x = (y-y0)*(x1-x0)/(y1-y0) + x0;
							
							if (!VariablesGlobal.banderaEncimarPixel)  // Si esta activado lee el if, else encima pixeles
							{
								if (!VerificaArreglo(x, y) && !VerificaLimites(x, y)) 
								{
									if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
									{
										AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
										Contar_Pixel++;
										VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;
									}

								}
							}
							else
							{
								if(!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[No_Out]))
								{
									AgregarPixel(x,y, VariablesGlobal.ConfigMODE[indice].Total_Pix, VariablesGlobal.CombiRGB);
									Contar_Pixel++;
									VariablesGlobal.ConfigMODE[indice].Total_Pix +=1;

								}
							}
						}
					}
				}
			}  
		}
		
		
		/// <summary>
		/// Advances PointerUndo by one while it is below 200, so the pointer never passes 200.
		/// </summary>
		private void FunctionUndo()
		{
			if(VariablesGlobal.PointerUndo<200)
			{
				if(VariablesGlobal.PointerUndo<200)
				{
					VariablesGlobal.PointerUndo ++;
				}
			}
		}
		
		/// <summary>
		/// Wipes the pattern only after a Yes confirmation and only while the quick pixel test
		/// (Flag_TestRapida) is not running; otherwise it shows a warning to pause the test first.
		/// </summary>
		private void toolNuevo_Click(object sender, EventArgs e)
		{
			if (!VariablesGlobal.Flag_TestRapida)
			{
				DialogResult dlgResult = MessageBox.Show("Esta seguro de hacer Nuevo Parcheo",
		            	"Nuevo", MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);  
				if(dlgResult == DialogResult.Yes)
				{
		        	LimpiarMatrix();
					// PerformClick raises btnPixel's Click handler, putting the editor back into
					// that button's mode after the wipe.
					btnPixel.PerformClick();
				}
			}
			else
				MessageBox.Show("Primero pause la prueba de pixel", "Advertencia",
		            	MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		
		/// <summary>
		/// Resets the whole editor: clears image, undo, matrix, copy and robotic lists, rebuilds
		/// the per-interface ConfigMODE entries, redraws and resets the chip, test and interface
		/// controls.
		/// </summary>
		public void LimpiarMatrix()
		{			
			VariablesGlobal.wbackimage.Clear();
			VariablesGlobal.hbackimage.Clear();
			VariablesGlobal.posxbackimage.Clear();
			VariablesGlobal.posybackimage.Clear();
			VariablesGlobal.ImagenCargaBMP.Clear();
			VariablesGlobal.backBMp = null;
			VariablesGlobal.flagsinimagen = true;
			Frm_Frames.frmframes.InicializarFrames();
			VariablesGlobal.RotacionMatrix = 0;
			VariablesGlobal.mayorx = 0;
			VariablesGlobal.mayory = 0;
			VariablesGlobal.PointerUndo = 0;
			VariablesGlobal.TotalPointerUndo = 0;
			VariablesGlobal.History.Clear();
			VariablesGlobal.GenMatrix.Clear();
			VariablesGlobal.MatrizPixeles.Clear();
			VariablesGlobal.MatrizPixRoboticas.Clear();
			this.Cursor = Cursors.Default;
			VariablesGlobal.RoboticaTest.Clear();
			VariablesGlobal.GenMatrix.Clear();
			VariablesGlobal.MatrizPixRoboticas.Clear();
			VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.MatrizMover.Clear();
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            VariablesGlobal.Flag_CargarRbticaPixel = false;
            VariablesGlobal.Nopixelesroboticas = 0;
            // Tool flags are cleared here, before ConfigMODE is rebuilt and the view is redrawn,
            // so no copy, paste or move mode survives the wipe.
            InitBanderasTool();
            // ConfigMODE is emptied first; the loop below and ResetRoboticas add the entries back
            // for each interface.
            VariablesGlobal.ConfigMODE.Clear();
            SelectLibraryFactory = 0;

            if (!varRobotic.flagIsRobotic)
                Sel_LibraryFact.SelectedIndex = 0;
            else
            {
                // The robotic selector is reset only when it already has a selection;
                // SelectedIndex -1 means nothing is chosen.
                if (Sel_RoboticFact.SelectedIndex != -1)
                    Sel_RoboticFact.SelectedIndex = 0;
            }

            VariablesGlobal.TotalPixeles = 0;
            Punto_Zoom_X = 0;
			Punto_Zoom_Y = 0;
			Pos_Ant_Mover_X = 0;
			Pos_Ant_Mover_Y = 0;
			_panX = 0;
			_panY = 0;
			this.rectmover = new System.Drawing.Rectangle(0, 0, 1, 1);
			Contar_Pixel = 0;
            
            // The per-interface limits and output counters are zeroed only when
            // Flag_InterfaseCorrecta is set; otherwise ConfigMODE is refilled later by
            // ResetRoboticas alone.
            if (VariablesGlobal.Flag_InterfaseCorrecta)
            {
                for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        VariablesGlobal.AgregaConfigMODE(i);
                        int indice = VariablesGlobal.ObtieneIndiceConfigMODE(i);
                        VariablesGlobal.ConfigMODE[indice].Limite_PixelesVendidos = 0;
                        // Four output counters per interface, indexes 0 to 3, are reset to zero.
                        VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[0] = 0;
                        VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[1] = 0;
                        VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[2] = 0;
                        VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[3] = 0;
                    }
                }
            }
		
			// Redraw steps run after all state is reset so that they see the empty matrix.
			Clear_All();
			DrawCursorCruz();
			ResetRoboticas();
			InitMatrizDraw();
			Color_Inter.BackColor = drawArea.Color_Interfase[VariablesGlobal.No_Interface];
			Cb_TipoChip.SelectedIndex = Convert.ToInt32( Numerador.ChipType.NO_CHIP);
			Tipo_Chip = Numerador.ChipType.NO_CHIP;
			VariablesGlobal.CombiRGB = 0;
			Lbl_Combi.Text = "";
			FlagAutoManTest = false;
			FlagDownTest = false;
			FlagUpTest = false;
			BtnDwnTest.BackgroundImage = imageListMatrix.Images[0];
			BtnUp_Test.BackgroundImage = imageListMatrix.Images[0];
			BtnAuto_Man.BackgroundImage = imageListMatrix.Images[0];
			BtnAuto_Man.Text = "Auto";
			BtnAuto_Man.ForeColor = Color.White;
			BtnUp_Test.ForeColor = Color.White;
			BtnDwnTest.ForeColor = Color.White;
			VariablesGlobal.No_Interface = 0;
			VariablesGlobal.modelo_interfase = 0;
			// Called after No_Interface and modelo_interfase are set to 0, so the interface model
			// controls reflect the first interface.
			chechaSeleccionModeloInterfase();
			
			ShowValoresText();
			// Invalidate only queues a repaint; drawArea repaints on its next paint message.
			drawArea.Invalidate();  // Forzado para que se dibuje solo
			// Overwrite mode is turned off, so after a reset Make_LineRecta again skips points
			// rejected by VerificaArreglo or VerificaLimites.
			VariablesGlobal.banderaEncimarPixel = false;
			btnEncimarPixel.BackgroundImage = imageListMatrix.Images[0];
		}

		/// <summary>
		/// Stops the robotic effect timer and clears every robotic, DMX, scene and button list,
		/// then re-adds a DMX512 model button and a ConfigMODE entry for each interface.
		/// </summary>
		private void ResetRoboticas()
		{
            VariablesGlobal.rbt_canalesSD_Save.Clear();
			// The timer is stopped before the lists it may use are cleared below.
			VariablesGlobal.frmefectorobotica.MeTimerRobot.Stop();
			VariablesGlobal.MatrizPixRoboticas.Clear();
			VariablesGlobal.LayerRbticaSecuencia.Clear();
			VariablesGlobal.PointerSecu.Clear();
			VariablesGlobal.PointerSecuPlay.Clear();
            
			VariablesGlobal.frmefectorobotica.Btn_SalvaGrupo.Enabled = true;
			FlagPixelRob = false;
			Btn_PixelRobot.BackgroundImage = imageListMatrix.Images[0];
			GrupEditarMatriz.Enabled = false;
			Flag_RoboticaLoad = false;
			drawArea.Flag_RoboticaLoad = false;
			Frm_Matrix.No_Pixeles_Roboticas = 0;
			VariablesGlobal.Nopixelesroboticas = 0;
			Total_Pix = 0;
            VariablesGlobal.AsignarDMX.Clear();
            VariablesGlobal.LayerRbtica.Clear();
            VariablesGlobal.CanalesDMX.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();
			VariablesGlobal.GrupoEscenas.Clear();
			VariablesGlobal.Robotica.Clear();
			VariablesGlobal.Btn_Escena.Clear();
            VariablesGlobal.Btn_LayerEfecto.Clear();
			VariablesGlobal.Btn_ModeloRobot.Clear();
			VariablesGlobal.Btn_Robot.Clear();
			VariablesGlobal.Btn_Universo.Clear();
            Botones.boton.Clear();
			// Added after Btn_ModeloRobot is cleared, so after a reset the model button list
			// starts from this DMX512 entry.
			VariablesGlobal.AgregaModeloBtn("DMX512", 0);

			// Per-interface robotic flags are cleared for indexes 0 through TOTAL_INTERFACE - 1,
			// matching the arrays' use elsewhere in this form.
			for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
			{
                VariablesGlobal.AgregaConfigMODE(i);
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(i);
				VariablesGlobal.Flag_IsRobot[i] = false;
				varRobotic.flagRoboticClick[i] = false;
				varRobotic.flagRoboticClick[i] = false;
				VariablesGlobal.No_Robotica = 0;
			}
		}
		
		/// <summary>
		/// Returns every editing tool flag to its idle value. Most flags also exist on drawArea and
		/// are set there too, because drawArea keeps its own copies; the two sides must stay in
		/// step.
		/// </summary>
		private void InitBanderasTool()
		{
			this.Cursor = Cursors.Default;
			drawArea.Cursormine = Cursors.Default;
			CuentaPixelesCopiar = 0;
			FlagMoverAll = false;
			drawArea.FlagMoverAll = false;
			Flag_Cursor = false;
			Flag_Pegar = false;
			drawArea.Flag_Pegar = false;
			Flag_Borrar = false;
			Flag_Mul = false;
			Flag_MulAceptar = false;
			Flag_BotonIzqWasPresionado = false;
			Flag_BotonDerWasPresionado = false;
			drawArea.Flag_BotonDerWasPresionado = false;
			Flag_Copy = false;
			drawArea.Flag_Copy = false;
			// Grid and union display are the defaults after a reset, both switched on.
			Flag_Rejilla = true;
			drawArea.FlagRejilla = true;
			Flag_Union = true;
			drawArea.FlagUnion = true;
			Flag_MoverPixel = false;
			FlagActivarMoverPixel = false;
			drawArea.FlagActivarMoverPixel = false;
			Flag_EditPixel = false;
			Flag_InitPixel = false;
			drawArea.Flag_InitPixel = false;
			Flag_SaveLibrary = false;
			drawArea.FlagMoverAll = FlagMoverAll;
		}
		
		/// <summary>
		/// Opens a pixel library (.xlib) or, in robotic mode, a robotic fixture file (.xob) from a
		/// folder under the user's Documents, creating the folder first if it is missing. A loaded
		/// library enters paste mode so the next click places it.
		/// </summary>
		private void toolAbrir_Click(object sender, EventArgs e)
		{
			if (!VariablesGlobal.Flag_TestRapida)
			{

				Flag_RoboticaLoad = false;
				VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
				VariablesGlobal.CopiarMatrizRotar.Clear();
				VariablesGlobal.CopiarMatriz.Clear();
				VariablesGlobal.CopiarMatrizOriginal.Clear();
				VariablesGlobal.MatrizPixelesReal.Clear();
				drawArea.Flag_RoboticaLoad = false;
				DrawCursorCruz();
				string FileNameDirecty = "";
				string FilterXLib = "";

              // Robotic click state for every interface is cleared before loading so no earlier
              // selection applies to the new file.
              for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
              {
                varRobotic.flagRoboticClick[i] = false;
              }

				if (!varRobotic.flagIsRobotic)
				{
					FileNameDirecty = "UserLibXRC";
					FilterXLib = "(*.xlib)|*.xlib";
				}
				else
				{
					FileNameDirecty = "UserRobXRC";
					FilterXLib = "(*.xob)|*.xob";
				}
				string MyDocumentosPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				string pathDirecty = System.IO.Path.Combine(MyDocumentosPath, FileNameDirecty);
		        if (!System.IO.Directory.Exists(pathDirecty))
		        {
		            System.IO.Directory.CreateDirectory(pathDirecty);
		        }
		
	        	// bm is the cursor bitmap last drawn by DrawCursorCruz; the form and drawArea each
	        	// get their own cursor made from it.
	        	this.Cursor = new System.Windows.Forms.Cursor(bm.GetHicon()); 
	        	this.drawArea.Cursormine = new System.Windows.Forms.Cursor(bm.GetHicon()); 
	        	OpenFileDialog openFileDialog1 = new OpenFileDialog();
	        	openFileDialog1.InitialDirectory = pathDirecty;
	      		openFileDialog1.FileName = "";
	            openFileDialog1.Title = "Selecciona una Libreria.";
	            openFileDialog1.Filter = "Libreria "+ FilterXLib; 
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
	            {
	            	int i = 0;
					System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName,System.IO.FileMode.Open, System.IO.FileAccess.Read);
					FileNameLibraryUser = openFileDialog1.SafeFileName;
					// Only the text before the first dot is kept, so "a.b.xlib" becomes "a", and
					// the robotic name is set to the same value.
					string[] Name = FileNameLibraryUser.Split( '.' );
					FileNameLibraryUser = Name[0];
    				FileNameRoboticUser = FileNameLibraryUser;

					int TamanoBuffer =(int) fs.Length;
					byte[] buffer = new byte[TamanoBuffer];
					int byteLeido;
					int Ayuda = 0;
					// Read may return fewer bytes than asked, so it loops, advancing the offset
					// Ayuda until the whole file is in buffer or Read returns 0.
					while ((byteLeido = fs.Read(buffer, Ayuda, TamanoBuffer - Ayuda)) > 0)
					{
					   Ayuda += byteLeido;
					}

					if(!varRobotic.flagIsRobotic)
					{
						string Validacion = "";

						// The first up to 15 bytes are prepended one by one, so Validacion holds
						// them in reverse order; that reversed text must equal
						// Frm_Matrix.pswpixellib.
						for(i = 0; i <15 && i < TamanoBuffer; i++)
						{
							char data = Convert.ToChar(buffer[i]);
							Validacion = data + Validacion;
						}

						if (Validacion != Frm_Matrix.pswpixellib)
						{
							this.Cursor = Cursors.Default;
							this.drawArea.Cursormine = Cursors.Default;
							fs.Dispose();
							MessageBox.Show("Archivo dañado o no compatible", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// Pixel data starts after the 100-byte header: bytes 100 and 101 hold the
						// pixel count and the records follow from byte 102.
						i = 100;
						CuentaPixelesCopiar = DecABin.ConvByteToHex(buffer[i], buffer[i+1]);
						i++;
						i++;
						VariablesGlobal.CopiarMatriz.Clear();

						// Each record is 7 bytes: flag, X (2 bytes), Y (2 bytes),
						// No_Pixeles_Interfase, Select_Mode and No_Out. Record j therefore starts
						// at 102 + 7*j; for example, record 2 starts at byte 116.
						for (int j = 0; j <	CuentaPixelesCopiar; j++)
						{
			 				VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
			 				VariablesGlobal.CopiarMatriz[j].Flag_Pixel = Convert.ToBoolean(buffer[i]);
			 				i++;
		          			VariablesGlobal.CopiarMatriz[j].X = DecABin.ConvByteToHex(buffer[i], buffer[i+1]);
		          			i++;
		          			i++;
		          			VariablesGlobal.CopiarMatriz[j].Y = DecABin.ConvByteToHex(buffer[i], buffer[i+1]);
		          			i++;
		          			i++;
		          			VariablesGlobal.CopiarMatriz[j].No_Pixeles_Interfase = buffer[i];
		          			i++;
		          			VariablesGlobal.CopiarMatriz[j].Select_Mode = buffer[i];
		          			i++;
		          			VariablesGlobal.CopiarMatriz[j].No_Out = buffer[i];
		          			i++;
		          		}
				
						fs.Close();
						fs.Dispose();
			
				        // Paste mode is set on both the form and drawArea, with the paste cursor,
				        // so the loaded CopiarMatriz follows the mouse until it is placed.
				        Flag_Pegar = true;
				        drawArea.Flag_Pegar = true;
				        DrawCursorPegar();
				        this.Cursor = new System.Windows.Forms.Cursor(bm.GetHicon());
				        this.drawArea.Cursormine = new System.Windows.Forms.Cursor(bm.GetHicon());
						drawArea.Invalidate();
	      				Flag_LoadLibrary = true;
	      				drawArea.Flag_LoadLibrary = true;
					}
					else
					{
						try
						{
							// LeerArchivo parses the whole buffer into one entry added to
							// RoboticaEdit. Any exception in this block lands in the catch below,
							// which clears RoboticaEdit and reports the file as unusable.
							VariablesGlobal.RoboticaEdit.Add(VariablesGlobal.LeerArchivo(buffer));

							string VersionCriptografica = Criptografia.Decrypt(VariablesGlobal.Version, "8.1", "SALT_PLACEHOLDER", "MD5", 2,
								"INIT_VECTOR_PLACEHOLDER", 256);

							// The decrypted VariablesGlobal.Version must contain "8.1"; otherwise
							// the entry just added is removed and loading stops.
							if(!VersionCriptografica.Contains("8.1"))
							{
								VariablesGlobal.RoboticaEdit.Clear();
								this.Cursor = Cursors.Default;
								this.drawArea.Cursormine = Cursors.Default;
								fs.Dispose();
								MessageBox.Show("Archivo dañado o no compatible", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}

							Flag_SaveLibrary_Robotica = true;
							flagButtonRobotic = true;
							// The stream is closed before loadUser is given the path, so the file
							// is no longer held open by this method.
							fs.Close();
							fs.Dispose();
							// The accepted fixture is loaded as a library list entry is, so the next
							// click on the grid places it (Frm_Address, MakeRobotica).
							loadUser(openFileDialog1.FileName);

							Flag_Pegar = true;
				    	    drawArea.Flag_Pegar = true;
				    	    DrawCursorPegar();
				    	    this.Cursor = new System.Windows.Forms.Cursor(bm.GetHicon());
				    	    this.drawArea.Cursormine = new System.Windows.Forms.Cursor(bm.GetHicon());
	      					Flag_LoadLibrary = true;
	      					drawArea.Flag_LoadLibrary = true;
							
							drawArea.Invalidate();
						}
						catch
						{
							VariablesGlobal.RoboticaEdit.Clear();
							this.Cursor = Cursors.Default;
							this.drawArea.Cursormine = Cursors.Default;
							fs.Dispose();
							MessageBox.Show("Archivo dañado o no compatible, se requiere version 8.1", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
	            }
			}
			else
				MessageBox.Show("Primero pause la prueba de pixel", "Advertencia",
		            	MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		
		/// <summary>
		/// The toolbar Save button only arms save mode through GuardaLibrerias; it writes nothing
		/// itself.
		/// </summary>
		private void toolGuardar_Click(object sender, EventArgs e)
		{
			GuardaLibrerias();
		}

		/// <summary>
		/// Drops any loaded or copied pixels and clears every copy, paste, move and edit flag,
		/// then, unless save mode is already on, switches the cursor to the save cursor and sets
		/// Flag_SaveLibrary.
		/// </summary>
		private void GuardaLibrerias()
		{
			Flag_RoboticaLoad = false;
			VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
			VariablesGlobal.CopiarMatrizRotar.Clear();
			VariablesGlobal.CopiarMatriz.Clear();
			VariablesGlobal.CopiarMatrizOriginal.Clear();
			VariablesGlobal.MatrizPixelesReal.Clear();
			drawArea.Flag_RoboticaLoad = false;
			Flag_Mul = false;
			FlagMoverAll = false;
			drawArea.FlagMoverAll = false;
			Flag_Copy = false;
			drawArea.Flag_Copy = false;
			Flag_Pegar = false;
			drawArea.Flag_Pegar = false;
			Flag_Borrar = false;
			Flag_EditPixel = false;
			Flag_MoverPixel = false;
			FlagActivarMoverPixel = false;
			drawArea.FlagActivarMoverPixel = false;
			Flag_EditPixel = false;
			Flag_InitPixel = false;
			drawArea.Flag_InitPixel = false;
			Flag_SaveLibrary_Robotica = false;
			Flag_Cancel_Robotica = false;
				if(!Flag_SaveLibrary)
				{
					DrawCursorSave();
		        	Flag_SaveLibrary = true;
		        	this.Cursor = new System.Windows.Forms.Cursor(bm.GetHicon()); 
		        	drawArea.Cursormine = new System.Windows.Forms.Cursor(bm.GetHicon()); 
					drawArea.Invalidate();
				}
		}
		
		/// <summary>
		/// Writes CopiarMatriz to a .xlib file in the layout toolAbrir_Click reads: a 100-byte
		/// header, a 2-byte pixel count, then 7-byte records. Nothing is written when
		/// CuentaPixelesCopiar is 0.
		/// </summary>
		private void GuardarLibreria()
		{
			Flag_LoadLibrary = false;
			drawArea.Flag_LoadLibrary = false;
			DrawCursorCruz();
			string MyDocumentosPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			string pathDirecty = System.IO.Path.Combine(MyDocumentosPath, "UserLibXRC");
	        if (!System.IO.Directory.Exists(pathDirecty))
	        {
	            System.IO.Directory.CreateDirectory(pathDirecty);
	        }
	        this.Cursor = new System.Windows.Forms.Cursor(bm.GetHicon()); 
	        this.drawArea.Cursormine = new System.Windows.Forms.Cursor(bm.GetHicon()); 
	        SaveFileDialog openFileDialog1 = new SaveFileDialog();
	        int Nopixelestotales = 0;
	        for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
	        {
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(i);
	        	Nopixelestotales += VariablesGlobal.ConfigMODE[indice].Total_Pix * 5;
	        }
	        
	        if(CuentaPixelesCopiar != 0)
	        {
		        openFileDialog1.InitialDirectory = pathDirecty;
		        openFileDialog1.Title = "Select an image file.";
		        openFileDialog1.Filter = "Libreria (*.xlib)|*.xlib";
		        if (openFileDialog1.ShowDialog() == DialogResult.OK) 
			    {
			    	// The wait cursor stays until the default cursor is restored at the end of the
			    	// method, on both the saved and the cancelled path.
			    	this.Cursor = Cursors.WaitCursor; 
		            //******************************
	               	//Primera parte: encabezado
	               	//Este texto es para la libreria de PIXELES
	               	
					byte[] buffer = new byte[100];
		            // Only the first 32 header bytes are set; a new byte array is zero-filled, so
		            // bytes 32 to 99 are written as zeros. The loader checks the first 15 of these
		            // bytes.
		            buffer[0] = Convert.ToByte('R');
		            buffer[1] = Convert.ToByte('O');
		            buffer[2] = Convert.ToByte('S');
		            buffer[3] = Convert.ToByte('O');
		            buffer[4] = Convert.ToByte('X');
		            buffer[5] = Convert.ToByte(' ');
		            buffer[6] = Convert.ToByte('V');
		            buffer[7] = Convert.ToByte('e');
		            buffer[8] = Convert.ToByte('r');
		            buffer[9] = Convert.ToByte(' ');
		            buffer[10] = Convert.ToByte('8');
		            buffer[11] = Convert.ToByte('.');
		            buffer[12] = Convert.ToByte('0');
		            buffer[13] = Convert.ToByte('0');
		            buffer[14] = Convert.ToByte(' ');
		            buffer[15] = Convert.ToByte('S');
		            buffer[16] = Convert.ToByte('a');
		            buffer[17] = Convert.ToByte('m');
		            buffer[18] = Convert.ToByte('p');
		            buffer[19] = Convert.ToByte('l');
		            buffer[20] = Convert.ToByte('e');
		            buffer[21] = Convert.ToByte(' ');
		            buffer[22] = Convert.ToByte('D');
		            buffer[23] = Convert.ToByte('e');
		            buffer[24] = Convert.ToByte('v');
		            buffer[25] = Convert.ToByte('i');
		            buffer[26] = Convert.ToByte('c');
		            buffer[27] = Convert.ToByte('e');
		            buffer[28] = Convert.ToByte('s');
		            buffer[29] = Convert.ToByte(' ');
		            buffer[30] = Convert.ToByte('C');
		            buffer[31] = Convert.ToByte('o');
		            System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
		            fs.Write(buffer, 0, buffer.Length);
		            
		            //****************************************
	      			//la segunda parte lo necesario para guardar la copia
	      			int index = 0;
	      			Nopixelestotales = 0;
		            Nopixelestotales = CuentaPixelesCopiar * 7;
		            buffer = new byte[2];

					// ConvDecByte splits the value into DecABin.uno and DecABin.dos, which must be
					// read right after the call, before the next conversion overwrites them. They
					// are written in the same order the loader passes them to ConvByteToHex.
					DecABin.ConvDecByte(Math.Abs(CuentaPixelesCopiar));
					buffer[index] = DecABin.uno;
		            index ++;
		            buffer[index] = DecABin.dos;
		            index ++;
		            fs.Write(buffer, 0, buffer.Length);
		            // fin Segunda Parte
		            //*************************************
		            
		            //si varia el número de parámetros por cada pixel se tiene que actualizar en las siguientes operaciones.
		            Nopixelestotales += (CuentaPixelesCopiar * 7);
		            buffer = new byte[Nopixelestotales];
		            index = 0;
		          
		            //la tercer parte es el Buffer para guardar 
		            for (int i = 0; i < CuentaPixelesCopiar; i++)
		          	{
			          		// Only entries with Flag_Pixel set are written. Each one takes 7
			          		// bytes, with X and Y stored as absolute values.
			          		if(VariablesGlobal.CopiarMatriz[i].Flag_Pixel)
			          		{
			          			buffer[index] = System.Convert.ToByte(VariablesGlobal.CopiarMatriz[i].Flag_Pixel);
			          			index++;
			          			DecABin.ConvDecByte(Math.Abs(VariablesGlobal.CopiarMatriz[i].X));
			          			buffer[index] = DecABin.uno;
			          			index ++;
			          			buffer[index] = DecABin.dos;
			          			index ++;
			          			DecABin.ConvDecByte(Math.Abs(VariablesGlobal.CopiarMatriz[i].Y));
			          			buffer[index] = DecABin.uno;
			          			index ++;
			          			buffer[index] = DecABin.dos;
			          			index ++;
			          			buffer[index] = System.Convert.ToByte(VariablesGlobal.CopiarMatriz[i].No_Pixeles_Interfase);
			          			index ++;
			          			buffer[index] = System.Convert.ToByte(VariablesGlobal.CopiarMatriz[i].Select_Mode);
			          			index ++;
			          			buffer[index] = System.Convert.ToByte(VariablesGlobal.CopiarMatriz[i].No_Out);
			          			index ++;
			          		}
			          	}
		           
		            fs.Write(buffer, 0, buffer.Length);
		            //*************************************
		            fs.Close();
			    }
	        }
	        else
	        	MessageBox.Show("No hay pixeles seleccionados para guardar", "Advertencia",
		            	MessageBoxButtons.OK,MessageBoxIcon.Error);
	        
	        // Runs on every path, including a cancelled dialog or an empty selection.
	        this.Cursor = Cursors.Default;
			this.drawArea.Cursormine = Cursors.Default;
		}
		
		/// <summary>
		/// Any mouse movement over the form itself, outside drawArea, records the position and
		/// restores the default cursor on both the form and drawArea.
		/// </summary>
		private void Frm_Matrix_MouseMove(object sender, MouseEventArgs e)
		{
			Flag_Cursor = true;
			this.Cursor = Cursors.Default;
			this.drawArea.Cursormine = Cursors.Default;
			posMouseFormX = e.Location.X;
			posMouseFormY = e.Location.Y;
		}
		
		/// <summary>
		/// Zooms out by 2 with a floor of 1: 5 becomes 3, and 2 or 1 becomes 1.
		/// </summary>
		private void ZoomMenos()
		{
			scala = scala - 2;
			if (scala <= 0) 
			{
				scala = 1;
			}
			drawArea.Zoom = scala;
		}
		
		//***********************************************
        private void ZoomMas() 
        {
		//*************************************** 
           
			if (scala < 24) 
			{
				// Below 24 the zoom grows by 2; at 24 or above it falls back to 20. From 22 it
				// goes to 24, then 20. From 23 it goes to 25, then 20.
				scala = scala + 2;
			} 
			else
			{
				scala = 20;
			}
			// drawArea.Zoom receives the new scale on every call.
			drawArea.Zoom = scala;
		}

		/// <summary>
		/// Builds a key history with the newest key name first in TeclaControlA. During the quick
		/// pixel test, the Right and Left keys set banderafinhilo, step the tested pixel and
		/// refresh the test output.
		/// </summary>
		void Frm_Matrix_KeyDown(object sender, KeyEventArgs e)
		{
			// Key names are prepended, so pressing A then B gives "BA" followed by the earlier
			// history.
			this.TeclaControlA = e.KeyCode.ToString() + TeclaControlA;
			
			if (VariablesGlobal.Flag_TestRapida) 
			{
				if (e.KeyCode == Keys.Right) 
	            {
	            	banderafinhilo = true;
	            	derechaPixel();
	            	pixelesTest();
	            } 
	            else if (e.KeyCode == Keys.Left) 
	            {
	            	banderafinhilo = true;
	            	izquierdaPixel();
	            	pixelesTest();
	            }
			}
				    		
		}
	}
}
