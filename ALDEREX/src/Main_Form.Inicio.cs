/*
 * Resets the main lighting console to its starting state and sizes its three display windows.
 * Init_Valores first starts a companion executable if one is present and stops video, timers and
 * any playing sequence or test function. It then empties the shared VariablesGlobal collections,
 * resets flags, faders and button images, and rebuilds the memory slots, tooltip images and
 * per-interface configuration entries. Finally it restarts the master display timer and event,
 * adjusts zoom and centring, and starts the connection. AbrirMostrarPantallas makes the two work
 * displays and the master display MDI children of this form and scales their sizes by porcentajeX
 * and porcentajeY.
 */
using Microsoft.VisualBasic;
using ALVEREN;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;



namespace ALDEREX
{
   public partial class Main_Form : Form
    {
        /// <summary>
        /// Steps run in a fixed order: timers and playback stop first, collections are cleared
        /// next, and then the same collections are refilled. Most state is reset, including fader
        /// positions, button images, layers and memory slots. Screen resizing is the exception: it
        /// runs only when Flag_Iniciar_Redimensionar is false.
        /// </summary>
        public void Init_Valores()
        {
             
            // The path is built from the application base directory rather than the current
            // working directory. The process handle is kept in procesoHijo.
            String path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Xrc_app_tool.exe");
            // The companion program is not part of this code; without it beside the executable
            // the console starts all the same.
            if (System.IO.File.Exists(path))
            procesoHijo = System.Diagnostics.Process.Start(path);
            VariablesGlobal.v_deviceId = 0;
            banderaabrepaletargbwc1 = false;
            VariablesGlobal.RejXvalor = 1;
            VariablesGlobal.RejYvalor = 1;
            VariablesGlobal.Nopixelesroboticas = 0;
            // Both video outputs and the timers below are stopped before the collections they read
            // are cleared. Because MeTimer is stopped here, the restart branch near the end of
            // this method runs.
            detenervideo1();
            detenervideo2();
            
            VariablesGlobal.frmefectorobotica.MeTimerRobot.Stop();
            MeTimer.Stop();

            VariablesGlobal.frmefectorobotica.graficodisplay.MeTimer.Stop();
            // The robotic display timer is left stopped and set to the Manual move type.
            VariablesGlobal.frmefectorobotica.graficodisplay.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Manual;
            VariablesGlobal.No_Robotica = 0;
            varRobotic.flagIsRobotic = false;
            // Images[1] marks a selected button and Images[0] an unselected one, the same
            // convention the memory buttons use below. Pixel mode therefore shows as active, which
            // matches flagIsRobotic being false.
            ALDEREX.Frm_Matrix.frm_matrix.btnPixel.BackgroundImage = Btn_Image_List.Images[1];
            ALDEREX.Frm_Matrix.frm_matrix.btnRobotic.BackgroundImage = Btn_Image_List.Images[0];
            ALDEREX.Frm_Matrix.frm_matrix.lblRoboticUser.Text = "";
            // The sequence and loop button images are restored while Flag_PlaySecuencias and
            // Flag_Ciclo still hold their old values. Both flags are set to false further down.
            if (VariablesGlobal.Flag_PlaySecuencias)
            {
                VariablesGlobal.frmefectorobotica.Btn_PlaySecuencias.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[8].Image;
            }
            if (VariablesGlobal.Flag_Ciclo)
            {
                VariablesGlobal.frmefectorobotica.Btn_Loop.BackgroundImage = VariablesGlobal.frmefectorobotica.imgn[8].Image;
            }
            // When a test function is playing, this raises that button's Click event so its own
            // handler acts on the playing state. Flag_PlayFuntion is not set directly anywhere in
            // this method.
            if (VariablesGlobal.Flag_PlayFuntion)
            {
                InvokeOnClick(VariablesGlobal.frmefectorobotica.Btn_PlayTestFunction, EventArgs.Empty);
            }
            if (VariablesGlobal.frmefectorobotica.Visible)
            {
                VariablesGlobal.frmefectorobotica.Visible = false;
            }
            

            VariablesGlobal.lyrkey.Clear();

            // The collection was cleared on the line above, so the function-key layers are
            // regenerated on every call.
            if (VariablesGlobal.lyrkey.Count == 0)
            {
                VariablesGlobal.GeneraLayerFsTeclado();
            }
            //Reset Fs(especiales keys)
            VariablesGlobal.NumeroFs = 0;
            Frm_Teclado.frmteclado.Flag_Yaesta = false;
            Frm_Teclado.frmteclado.MemGuardar = false;
            // The keyboard form's table is emptied before IniciarBtns and the two colour passes
            // rebuild its buttons.
            Frm_Teclado.frmteclado._tabla.Clear();
            Frm_Teclado.frmteclado.IniciarBtns();

            Frm_Teclado.frmteclado.MuestraBotonesColor1();
            Frm_Teclado.frmteclado.MuestraBotonesColor2();

            frmMain.BtnActivar.BackgroundImage = Btn_Image_List.Images[0];
          
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Clear();
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns.Clear();
            // The master display event is stopped while layers and button lists are removed.
            // StartEvento near the end of the method starts it again.
            VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
           
            //Remueve todos layers activos
            VariablesGlobal.MtcsTrabajo.pantalla1.RemoverLayerGraficoTodo();
            VariablesGlobal.MtcsTrabajo.pantalla2.RemoverLayerGraficoTodo();

            VariablesGlobal.History.Clear();
            VariablesGlobal.ImgnToolTip.Clear();
            VariablesGlobal.ImgnToolTip2.Clear();
            VariablesGlobal.AsignarDMX.Clear();
            VariablesGlobal.LayerRbtica.Clear();
            VariablesGlobal.LayerRbticaSecuencia.Clear();
            VariablesGlobal.LayerRbticaSecuencia.Clear();
            VariablesGlobal.LayerCueCal.Clear();
            VariablesGlobal.rbt_canalesSD_Save.Clear();
            VariablesGlobal.CanalesDMX.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();

            // matrix
            VariablesGlobal.MatrizPixeles.Clear();
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.MatrizPixRoboticas.Clear();
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();



            //Funciones
            VariablesGlobal.PointerSecuPlay.Clear();
            VariablesGlobal.PointerSecu.Clear();
            VariablesGlobal.GrupoEscenas.Clear();

            VariablesGlobal.Robotica.Clear();

            VariablesGlobal.Btn_Escena.Clear();
            VariablesGlobal.Btn_LayerEfecto.Clear();
            VariablesGlobal.Btn_ModeloRobot.Clear();
            VariablesGlobal.Btn_Robot.Clear();
            VariablesGlobal.Btn_Universo.Clear();
            Botones.boton.Clear();
            VariablesGlobal.frmefectorobotica.Btn_SalvaGrupo.Enabled = true;
            //Controles
            VariablesGlobal.frmefectorobotica.Grp_Faders.Controls.Clear();
            VariablesGlobal.frmefectorobotica.lbl_totalSecuencia.Text = "0";
            VariablesGlobal.TotalSecuencias = 0;
            VariablesGlobal.frmefectorobotica.lblSecuencia.Text = "0";
            VariablesGlobal.frmefectorobotica.No_InterfaseRobotica = 0;
            VariablesGlobal.frmefectorobotica.LblInterfase.Text = "0";
            VariablesGlobal.frmefectorobotica.LblGrp.Text = "0";
            VariablesGlobal.frmefectorobotica.Lbl_monitorciclos.Text = " ";
            //Banderas
            VariablesGlobal.FlagApagar = false;
            VariablesGlobal.FlagStrob0 = false;
            VariablesGlobal.Flag_Play = false;
            VariablesGlobal.Flag_Ciclo = false;
            VariablesGlobal.Blackout = 1;
            VariablesGlobal.BlackOutPixel = 1;
            VariablesGlobal.ApagarGral = 1;
            VariablesGlobal.CuentaStrobo = 0;
            VariablesGlobal.Flag_Play = false;
            VariablesGlobal.Flag_PlaySecuencias = false;
            //Botones
            VariablesGlobal.frmefectorobotica.Btn_PlaySecuencias.ForeColor = Color.White;
            VariablesGlobal.frmefectorobotica.Btn_PlayTestFunction.Enabled = true;
            VariablesGlobal.frmefectorobotica.Btn_PlayTestFunction.ForeColor = Color.White;
            VariablesGlobal.frmefectorobotica.Btn_Agregar.Enabled = true;
            VariablesGlobal.frmefectorobotica.Btn_Eliminar.Enabled = true;
            VariablesGlobal.frmefectorobotica.Btn_Eliminar.Enabled = true;
            VariablesGlobal.frmefectorobotica.Btn_LimpiarEfectos.Enabled =true;
            VariablesGlobal.frmefectorobotica.BtnLimpiarAll.Enabled = true;
            VariablesGlobal.frmefectorobotica.PanelBtnLayer.Enabled = true;
            VariablesGlobal.frmefectorobotica.PanelEfx.Enabled = true;
            VariablesGlobal.frmefectorobotica.PnlSave.Enabled = true;
            // The strobe timer is disabled together with FlagStrob0 and CuentaStrobo, so strobing
            // stops at once.
            Tmr_strobe.Enabled = false;
            Btn_Apagar.BackgroundImage = Btn_Image_List.Images[0];
            Btn_Strobe.BackgroundImage = Btn_Image_List.Images[0];
            Btn_Blackout.BackgroundImage = Btn_Image_List.Images[0];
            

            int i = 0;
            // Every entry in Flag_IsRobot is cleared, whatever the array's length.
            for (i = 0; i < VariablesGlobal.Flag_IsRobot.Length; i++)
            {
                VariablesGlobal.Flag_IsRobot[i] = false;
            }
            VariablesGlobal.frmefectorobotica.panelFadersFunciones.Controls.Clear();
            VariablesGlobal.frmefectorobotica.PreparaAreaDibujoFuncion();
            // These are standard WinForms styles. The form paints itself and does all painting in
            // WM_PAINT into an off-screen buffer, which reduces flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
           
            // iniciar valores para todos los fader 
                VariablesGlobal.VolumenMasterMic = 40;
                viewMasterAudio.Value = 40;
                viewMasterPixel.Value = 255;
                VariablesGlobal.Flag_MuteAudioMaster = true;
                VariablesGlobal.BlackOutPixel = 1;
                VariablesGlobal.FlagApagar = false;
                Btn_Blackout.BackgroundImage = Btn_Image_List.Images[0];
                Btn_Apagar.BackgroundImage = Btn_Image_List.Images[0];

            Flag_ActiveToolTip = false;
            Flag_ActiveToolTip2 = false;
            TiempoFadeToolTip = 0;
            Flag_ToolTip = false;
            Flag_ToolTip2 = false;
            // The fader value is inverted from the volume. For example, if Maximum were 100, then
            // (100 - 40) / 100 * 120 = 72. A higher VolumenMasterMic gives a lower fader value.
            Master_Fader_Mic.Value = (int)(((Master_Fader_Mic.Maximum - VariablesGlobal.VolumenMasterMic) / 100f) * 120f);
            FlagActivarAuidoGral = false;
            Flag_OKALL = false;
            Flag_Procesador = false;
            TiempoFPS.Start();
            Flag_Refresh = true;
          
            Scaledisplay = 1f;
           
            Flag_Refresh2 = true;
            Flag_Init_PongDemo = false;
            // This replaces the password form's data with a fresh 45-element array whose entries
            // are all null.
            Frm_Password.v_datos = new String[45];
            FlagConfig = false;
            Flag_UnaVez = false;
            Flag_UnaVez2 = false;
            Flag_init_Password = false;
            Flag_Press_Btn1 = true;
            Flag_Press_Btn2 = false;
            ContarFade = 0;
            Flag_MA = false;
            Flag_MB = false;
            Btn_Play.BackgroundImage = Btn_Image_List.Images[4];

            // New list instances are assigned here. They are cleared again and filled with one
            // MEMS per button further down.
            VariablesGlobal.StoreMem = new System.Collections.Generic.List<MEMS>();
            VariablesGlobal.StoreMem2 = new System.Collections.Generic.List<MEMS>();
            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.ConfigMODE.Clear();
            VariablesGlobal.CanalesDMX.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();


            // Scale factors compare the primary screen to a 1536 x 854 reference. On a 1920 x 1080
            // screen, porcentajeX = 1920 / 1536 = 1.25 and porcentajeY = 1080 / 854 ≈ 1.2646. A
            // zero factor is replaced by 1 so that sizes derived from it cannot collapse to zero.
            if (!(Flag_Iniciar_Redimensionar))
            {
                VariablesGlobal.Size_pantallaX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                VariablesGlobal.Size_pantallaY = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

                frmMain.Size = new System.Drawing.Size(VariablesGlobal.Size_pantallaX, VariablesGlobal.Size_pantallaY);
                porcentajeX = Convert.ToSingle(VariablesGlobal.Size_pantallaX) / Convert.ToSingle(1536);
                porcentajeY = Convert.ToSingle(VariablesGlobal.Size_pantallaY) / Convert.ToSingle(854);

                if (porcentajeX == 0)
                {
                    porcentajeX = 1;
                }
                if (porcentajeY == 0)
                {
                    porcentajeY = 1;
                }

                RedimensionarPantalla();
            }


            // The 32 x 32 pixel grid set here is the size the master display is adjusted to before
            // MeTimer starts.
            VariablesGlobal.No_Pixeles_X = 32;
            VariablesGlobal.No_Pixeles_Y = 32;
            space = 1f;
            Size_pixel_x = 3;
            Size_pixel_y = 3;
           
            // Select_Btn and Select_Btn2 are set to false just before they are tested, so the else
            // branch runs for every button. Both arrays, along with Btn_Mem and Btn_Mem2, need at
            // least Total_Botones entries. Both tooltip lists were emptied earlier, so each ends
            // up with exactly one 32 x 32 bitmap per button.
            for (i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                VariablesGlobal.Select_Btn[i] = false;
                VariablesGlobal.Select_Btn2[i] = false;

                if (VariablesGlobal.Select_Btn[i])
                {
                    VariablesGlobal.Btn_Mem[i].BackgroundImage = Btn_Image_List.Images[1];
                    VariablesGlobal.Btn_Mem2[i].BackgroundImage = Btn_Image_List.Images[1];
                }
                else
                {
                    VariablesGlobal.Btn_Mem[i].BackgroundImage = Btn_Image_List.Images[0];
                    VariablesGlobal.Btn_Mem2[i].BackgroundImage = Btn_Image_List.Images[0];
                }

                VariablesGlobal.ImgnToolTip.Add(new Bitmap(32, 32));
                VariablesGlobal.ImgnToolTip2.Add(new Bitmap(32, 32));
            }
       
            // The first button of each bank is selected after the loop, and both banks point at
            // button 0.
            VariablesGlobal.Select_Btn[0] = true;
            VariablesGlobal.Select_Btn2[0] = true;
            VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = 0;
            VariablesGlobal.No_Boton2 = 0;

            VariablesGlobal.StoreMem.Clear();
            VariablesGlobal.StoreMem2.Clear();
            // Each button index i gets its own MEMS at the same index in each store. Every slot
            // starts with one layer and no effect.
            for (i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                VariablesGlobal.StoreMem.Add(new MEMS());
                VariablesGlobal.StoreMem[i].Cuantos_Layers = 1;
                VariablesGlobal.StoreMem[i].Hay_Efecto = false;
                
                VariablesGlobal.StoreMem2.Add(new MEMS());
                VariablesGlobal.StoreMem2[i].Cuantos_Layers = 1;
                VariablesGlobal.StoreMem2[i].Hay_Efecto = false;
                
            }

            // Every cuelist starts with a play speed value of 1000.
            for (i = 0; i < VariablesGlobal.Total_Cuelist; i++)
            {
                CuelistSpeedPlay[i] = 1000;
            }

            Flag_KeyControl = false;
            Flag_Blackout = false;
            Flag_Cuelist = false;
            Flag_Cuelist2 = false;
            Flag_ini = false;
            Flag_KeyC = false;
            Flag_Pick_Color = false;
            Flag_Strobe = false;
            Flag_BorrarAll = false;
            No_Btn_OLd = 0;
            Counter_Play = 0;

            Tmr_Play.Enabled = false;
          

            Chk_Captura_Pantalla.Checked = true;
            Chk_Captura_Pantalla2.Checked = true;

            
            VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = 0;
            VariablesGlobal.No_Boton2 = 0;

            for (i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                AssignColorsBtns(i);
                AssignColorsBtns2(i);
            }

            int No_PixelesMat = 0;
            int j, m;

            // ConfigMODE was cleared above, so it is rebuilt from empty with 16 entries per
            // interface. Each entry adds five times its Total_Pix to the total. For example, with
            // 2 interfaces and every entry at 170 pixels: 2 × 16 × 170 × 5 = 27200. The
            // ConfigMODE[0] read below requires at least one interface.
            for (j = 0; j < VariablesGlobal.TOTAL_INTERFACE; j++)
            {
                for (m = 0; m < 16; m++)
                {
                    VariablesGlobal.AgregaConfigMODE(j);
                    int iRegMatrix = VariablesGlobal.ObtieneIndiceConfigMODE(j);
                    No_PixelesMat = No_PixelesMat + (VariablesGlobal.ConfigMODE[iRegMatrix].Total_Pix * 5);
                }
            }

           Frm_Matrix.frm_matrix.Lbl_PixelesTotal.Text = Convert.ToString(No_PixelesMat);
           Frm_Matrix.frm_matrix.Lbl_No_Pixeles.Text = Convert.ToString(VariablesGlobal.ConfigMODE[0].Total_Pix);


            Flag_Fade1_2 = false;
            Back_BotonInit_Fade = 0;
            Contador_Fade1_2 = 100;

           Btn_Left_Display.BackgroundImage = Btn_Image_List.Images[11];
           Btn_Right_Display.BackgroundImage = Btn_Image_List.Images[10];

            // Btn_ModeloRobot was cleared earlier. The DMX512 entry goes at index 0, and
            // IndiceModeloRobot is then set to 1.
            VariablesGlobal.AgregaModeloBtn("DMX512", 0);
            VariablesGlobal.IndiceModeloRobot = 1;
            // The Ninguno enum value is cast to an int and used as a list index, which relies on
            // the order of the combo box items matching the enum.
            Frm_Efecto.FrmEfecto.Select_Funcion.SelectedIndex = Convert.ToInt32(LAYERDATOS.Numerador.EfectRepeatType.Ninguno);
            Frm_EfectoB.FrmEfectoB.Select_FuncionB.SelectedIndex = Convert.ToInt32(LAYERDATOS.Numerador.EfectRepeatType.Ninguno); ;

            // The VU meter is static and is created only on the first call. Later calls reuse the
            // same instance.
            if (ALDEREX.Main_Form.VUmeterL == null)
            {
                ALDEREX.Main_Form.VUmeterL= new ALDEREX.VUmeterL();
            }
            // -1 is outside every button index, which start at 0, so no button counts as pressed.
            Back_BotonOprimido = -1;
            Back_BotonOprimido2 = -1;
            // Only the first work display is set to play after a reset.
            VariablesGlobal.MtcsTrabajo.pantalla1.FlagPlay = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.FlagPlay = false;
            // The master display is resized to the pixel grid before its timer starts, so the
            // first tick sees the new size.
            if (!this.MeTimer.IsRunning)
            {
                VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                MeTimer.Start();
            }

            // Each display adjusts its zoom and then centres itself. The master display event
            // restarts only after its own zoom and centring.
            VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();     
            VariablesGlobal.contadorConectado = 2;

            FrmNet.frmnet.refrescartiempoframe();

            //buttones de startup
            StartBotons();
           
            // The connection is made last, after all state has been rebuilt.
            VariablesGlobal.ConectarAppPelnero();
        }

        /// <summary>
        /// inicio de frmMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Form_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// se abre la pantalla 1 y 2 
        /// </summary>
        private void AbrirMostrarPantallas()
        {
            // Each display becomes an MDI child of this form. Sizes scale a 540 x 228 base by the
            // factors from Init_Valores. At factors of 1.25 and 1.2646, that gives 675 x 288.
            VariablesGlobal.MtcsTrabajo.pantalla1.MdiParent = this;
            VariablesGlobal.MtcsTrabajo.pantalla1.Size = new System.Drawing.Size( Convert.ToInt16(540f * porcentajeX),Convert.ToInt16(228f * porcentajeY));
            
            VariablesGlobal.MtcsTrabajo.pantalla2.MdiParent = this;
            VariablesGlobal.MtcsTrabajo.pantalla2.Size = new System.Drawing.Size(Convert.ToInt16(540f * porcentajeX) , Convert.ToInt16(228f * porcentajeY));

            VariablesGlobal.MtcsTrabajo.PantallaMaster.MdiParent = this;
            // The master display scales a 488 x 220 base and subtracts 88 from the width. At
            // factors of 1.25 and 1.2646, that gives 522 x 278. Convert.ToInt16 rounds to the
            // nearest value and throws OverflowException above 32767.
            VariablesGlobal.MtcsTrabajo.PantallaMaster.Size = new System.Drawing.Size(Convert.ToInt16(488f * porcentajeX)  -88, Convert.ToInt16(220f * porcentajeY));
	}

	
    }
}
