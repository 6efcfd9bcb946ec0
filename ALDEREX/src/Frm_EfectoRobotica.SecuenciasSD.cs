/*
 * Handles part of the robotics effect form: selecting every robot of the chosen model, switching
 * sequence editing on and off, showing a popup grid of numbered sequence buttons that changes the
 * active sequence, and exporting captured DMX frames to SD files. State is shared through
 * VariablesGlobal: IndiceEscena picks the scene, PointerSecuPlay[scene].PointerSecuencia holds the
 * current sequence, and RectBtnSecuencia holds the button rectangles. RefrescaBtnsSecuencias
 * builds those rectangles, and both DibujaBtnsSecuencia and the mouse handler read them.
 * Btn_generar and BTtn_agregarFrames toggle banderagenerasd and each starts eventoplay on a new
 * thread. Btn_guardaSD writes rbt_canalesSD_Save only while that flag is off and sequences are not
 * playing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Management;
using System.Xml.Serialization;
using System.Data.OleDb;


namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : Form
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>




        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer disposal pattern: components is released only on an explicit dispose with a
            // non-null container, and the base form is always disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Marks robots whose Modelo equals the caption of the selected model button, whose
        /// No_interfase equals No_InterfaseRobotica, and whose group entry lies in the current DMX
        /// universe. The same index i is used in Robotica and in GrpSelected[IndexGrupo].Robots, so
        /// both lists must be aligned and the group list must have at least Robotica.Count entries,
        /// or the indexer throws. Matched robots get both flags set. Robots that don't match are
        /// left unchanged, not cleared.
        /// </summary>
        private void SeleccionarTodoMarca()
        {
            int Contador_MarcById = 0; int index = 0;

            for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
            {
                index = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
                if (index == -1)
                    {
                        Contador_MarcById = 0;
                        index = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
                    }
                
                // The model name is an exact, case-sensitive string comparison against the button
                // caption, so the caption must match the Modelo text stored on each robot.
                string NameRbt = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                
                int NoDevicie = VariablesGlobal.ObtieneIndiceBtnRobot(NameRbt);
                
                // The scene's No_Grupo is used directly as an index into GrpSelected, so it must
                // be a valid position in that list.
                int IndexGrupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;

                if (VariablesGlobal.Robotica[i].Modelo == NameRbt && VariablesGlobal.Robotica[i].No_interfase == No_InterfaseRobotica
                    && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[IndexGrupo].Robots[i].UniversoRobot == VariablesGlobal.UniversoDMX512)
                {
                    VariablesGlobal.Robotica[i].Flag_Click = true;
                    VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[IndexGrupo].Robots[i].FlagClickRobot = true;
                    Contador_MarcById++;
                }
            }
        }

        /// <summary>
        /// Acts only when a model button other than 0 is selected. The drawing area is cleared
        /// before the flags are set, so the redraw that follows shows only the new selection.
        /// </summary>
        private void Btn_SelecAll_Click(object sender, EventArgs e)
        {
            if (No_BtnModeloRobot != 0)
            {
                LimpiarAreaDibujoRobots();
                
                SeleccionarTodoMarca();

                DibujaRobotsSelected();
            }
        }

        /// <summary>
        /// Uses the same guard and the same clear, change, redraw order as Btn_SelecAll_Click, with
        /// LimpiaRobotsClick in place of the marking step.
        /// </summary>
        private void Btn_DeselectTodo_Click(object sender, EventArgs e)
        {
            if (No_BtnModeloRobot != 0)
            {
                LimpiarAreaDibujoRobots();
                LimpiaRobotsClick();
                DibujaRobotsSelected();
            }
        }

        private void Grp_Faders_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the panel's current horizontal scroll offset in ValorBarraHoriz after each
            // scroll.
            ValorBarraHoriz = Grp_Faders.HorizontalScroll.Value;
        }

        private void FaderWait_Scroll(object sender, EventArgs e)
        {
            // The fader is inverted: a larger Value gives a shorter wait. With Maximum 100 and
            // Value 30, FaderTimeWait is 70, and at Value equal to Maximum it is 0.
            VariablesGlobal.FaderTimeWait = FaderWait.Maximum - FaderWait.Value;
        }


        /// <summary>
        /// Toggles sequence edit mode and does nothing when no sequences exist. Entering stops
        /// playback, looping and sequence play, locks scene add/delete, reordering and the play
        /// controls, and opens the effect editing panels. Leaving re-enables only scene add/delete,
        /// sequence play, loop and reordering. It does not disable again the panels that entering
        /// turned on.
        /// </summary>
        private void Btn_EditSecu_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.LayerRbticaSecuencia.Count > 0)
            {
                if (Flag_EditSecu != true)
                {
                    BtnUpSecuencia.Enabled = false;
                    BtnDownSecuencia.Enabled = false;

                    Flag_EditSecu = true;

                    Btn_EditSecu.BackgroundImage = imgn[Btn_On].Image;

                    PanelEfx.Enabled = true;
                    Btn_eliminarEscena.Enabled = false;
                    Btn_agregarEscena.Enabled = false;
                    Btn_SalvaGrupo.Enabled = true;

                    VariablesGlobal.Flag_Ciclo = false;
                    Btn_Loop.BackgroundImage = imgn[Btn_off].Image;

                    VariablesGlobal.Flag_Play = false;
                    VariablesGlobal.Flag_PlaySecuencias = false;

                    Btn_SalvaGrupo.Enabled = true;

                    Btn_PlaySecuencias.Enabled = false;
                    Btn_PlaySecuencias.BackgroundImage = imgn[Btn_off].Image;
                    Btn_PlaySecuencias.ForeColor = System.Drawing.Color.White;

                    Btn_PlayTestFunction.Enabled = true;
                    Btn_PlayTestFunction.ForeColor = System.Drawing.Color.White;
                    Btn_Agregar.Enabled = true;
                    Btn_Eliminar.Enabled = true;
                    Btn_Eliminar.Enabled = true;
                    Btn_LimpiarEfectos.Enabled = true;
                    BtnLimpiarAll.Enabled = false;

                    PanelBtnLayer.Enabled = true;
                    PanelEfx.Enabled = true;
                    PnlSave.Enabled = true;
                    Btn_Loop.Enabled = false;

                    // IndexLayer is the position of the scene's current sequence in
                    // LayerRbticaSecuencia. It is used as an index at once, so a failed lookup
                    // throws there.
                    int IndexLayer = VariablesGlobal.obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
                    int IndexGrupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                    int IndexEfecto = VariablesGlobal.obtieneIndexLayerRobotSecuenciaEfecto(IndexLayer, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, IndexGrupo);

                    // The selected sequence's layers go through Estaticos.DeepClone and into a new
                    // list, which becomes the working LayerRbtica.
                    List<LayerRobot> list2 = Estaticos.DeepClone(VariablesGlobal.LayerRbticaSecuencia[IndexLayer].LayerRobot);
                    VariablesGlobal.LayerRbtica = new List<LayerRobot>(list2);

                    // Must follow the assignment above, because the test-function click handler
                    // runs right away with whatever LayerRbtica holds at that moment.
                    Btn_PlayTestFunction.PerformClick();
                }
                else
                {
                    Btn_eliminarEscena.Enabled = true;
                    Btn_agregarEscena.Enabled = true;
                    Btn_PlaySecuencias.Enabled = true;
                    Btn_Loop.Enabled = true;
                    Flag_EditSecu = false;
                    Btn_EditSecu.BackgroundImage = imgn[Btn_off].Image;

                    BtnUpSecuencia.Enabled = true;
                    BtnDownSecuencia.Enabled = true;
                }
            }
            
        }

        /// <summary>
        /// Toggles the popup of sequence buttons, only when at least one sequence exists. The popup
        /// sits on the form, while BtnSecuencia sits inside panel3, so panel3's offset is added.
        /// Example: panel3 at (10,400) and a button at (50,5) that is 30 high put the popup at
        /// (60,435), just under the button.
        /// </summary>
        private void BtnSecuencia_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.TotalSecuencias > 0)
            {
                if (BanderaBtnSecuencia == false)
                {
                    BanderaBtnSecuencia = true;

                    BtnSecuencia.BackgroundImage = imgn[Btn_On].Image;

                    panelBtnsSecuencias.Location = new System.Drawing.Point(BtnSecuencia.Location.X + panel3.Location.X, panel3.Location.Y + BtnSecuencia.Location.Y + BtnSecuencia.Height);

                    // RefrescaBtnsSecuencias does nothing unless BanderaBtnSecuencia is true, so
                    // the flag has to be set first, as it is above.
                    RefrescaBtnsSecuencias();

                    panelBtnsSecuencias.Visible = true;
                }
                else
                {
                    BanderaBtnSecuencia = false;

                    BtnSecuencia.BackgroundImage = imgn[Btn_off].Image;

                    panelBtnsSecuencias.Visible = false;
                }
            }
            
        }

        #region

        /// <summary>
        /// Draws straight onto the panel with CreateGraphics, one rectangle per sequence, taken
        /// from RectBtnSecuencia, which must hold at least TotalSecuencias entries. Other sequences
        /// get a half-transparent orange fill (alpha 100). The current sequence gets an opaque
        /// dark-red-to-red vertical gradient and a solid white border. Labels are 1-based. Drawing
        /// done this way is lost on the next repaint, which is why the Paint handler rebuilds it.
        /// </summary>
        void DibujaBtnsSecuencia()
        {
            for (int i = 0; i < VariablesGlobal.TotalSecuencias; i++)
            {
                if (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia != i)
                {
                    using (Graphics g = panelBtnsSecuencias.CreateGraphics())
                    {
                        Pen p = new Pen(Color.FromArgb(100,255,255,255), 2);
                        Brush aBrush = new SolidBrush(System.Drawing.Color.FromArgb(100, 200, 80, 0)); //Adjust color for brush here

                        g.FillRectangle(aBrush, VariablesGlobal.RectBtnSecuencia[i]);
                        g.DrawRectangle(p, VariablesGlobal.RectBtnSecuencia[i]);

                        aBrush = new SolidBrush(System.Drawing.Color.FromArgb(100, 255, 255, 255));

                        System.Drawing.Font f = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

                        // The label goes at the center minus a small offset, since DrawString
                        // places its top-left corner there. For a rectangle (4,4,30,30) the text
                        // starts at (17,14): 4+15-2 and 4+15-5.
                        g.DrawString((i + 1).ToString(), f, aBrush, new System.Drawing.PointF(VariablesGlobal.RectBtnSecuencia[i].X + VariablesGlobal.RectBtnSecuencia[i].Width / 2f - 2f, VariablesGlobal.RectBtnSecuencia[i].Y + VariablesGlobal.RectBtnSecuencia[i].Height / 2 - 5));
                    }
                }
                else
                {
                    using (Graphics g = panelBtnsSecuencias.CreateGraphics())
                    {
                        Pen p = new Pen(Color.FromArgb(255, 255, 255, 255), 2);
                        Brush aBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 200, 80, 0)); //Adjust color for brush here

                        LinearGradientBrush colorG = new LinearGradientBrush(VariablesGlobal.RectBtnSecuencia[i], Color.FromArgb(100, 10, 10), System.Drawing.Color.Red, LinearGradientMode.Vertical);                            

                        g.FillRectangle(colorG, VariablesGlobal.RectBtnSecuencia[i]);
                        g.DrawRectangle(p, VariablesGlobal.RectBtnSecuencia[i]);

                        aBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 255, 255));

                        System.Drawing.Font f = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

                        g.DrawString((i + 1).ToString(), f, aBrush, new System.Drawing.PointF(VariablesGlobal.RectBtnSecuencia[i].X + VariablesGlobal.RectBtnSecuencia[i].Width / 2f - 2f, VariablesGlobal.RectBtnSecuencia[i].Y + VariablesGlobal.RectBtnSecuencia[i].Height / 2 - 5));
                    }
                }
            }
        }

        /// <summary>
        /// Hit-tests the click against each sequence rectangle. The grid cells don't overlap, so at
        /// most one matches. A hit makes it the current sequence, clears the panel, shows the
        /// 1-based number and the sequence's loop count (Ciclo), reloads effect display and state,
        /// and redraws so the highlight moves.
        /// </summary>
        private void panelBtnsSecuencias_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Point point = new Point(e.X, e.Y);

            for (int i = 0; i < VariablesGlobal.TotalSecuencias; i++)
            {
                if (VariablesGlobal.RectBtnSecuencia[i].Contains(point) == true)
                {
                    VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = i;

                    using (Graphics g = panelBtnsSecuencias.CreateGraphics())
                    {
                        g.Clear(Color.Black);
                    }

                    lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
                    // LayerRbticaSecuencia is indexed directly by sequence number here, so the
                    // list must hold one entry per sequence, in order.
                    VariablesGlobal.frmefectorobotica.TextLoops.Text = VariablesGlobal.LayerRbticaSecuencia[VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia].Ciclo.ToString();

                    VariablesGlobal.MostrarTypeEfecto(0, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
                    VariablesGlobal.ResetEfectos();
                    
                    DibujaBtnsSecuencia();
                }
            }
        }

        /// <summary>
        /// Lays out 30x30 buttons with a 4-pixel gap, ten per row. PosX steps 4, 38, … 310. The
        /// next value, 344, fails the test against 340 (10*30 + 10*4), so the row wraps. After the
        /// wrap, PosY grows by 34 and X restarts at 4. Example: the eleventh button (i=10) gets the
        /// rectangle (4,38,30,30). Only runs while the popup is open.
        /// </summary>
        public void RefrescaBtnsSecuencias()
        {
            if (BanderaBtnSecuencia == true)
            {
                System.Drawing.Rectangle r= new Rectangle(0, 0, 20, 20);

                int PosX = 4;
                int PosY = 0;
                int Width = 30;
                int Height = 30;
                int Padding = 4;

                // Rebuilt from scratch so that index i always matches sequence i when
                // TotalSecuencias changes.
                VariablesGlobal.RectBtnSecuencia.Clear();

                for (int i = 0; i < VariablesGlobal.TotalSecuencias; i++)
                {                    
                    if (PosX < ((Width * 10) + (Padding * 10)))
                    {
                        VariablesGlobal.RectBtnSecuencia.Add(new System.Drawing.Rectangle(PosX, PosY + Padding, Width, Height));

                        PosX += Width + Padding;
                    }
                    else
                    {                        
                        PosX = Padding;
                        PosY += Height + Padding;
                        VariablesGlobal.RectBtnSecuencia.Add(new System.Drawing.Rectangle(PosX, PosY + Padding, Width, Height));

                        PosX += Width + Padding;
                    }                    
                }

                //Ajustando el ancho y largo del panel para btns secuencias
                panelBtnsSecuencias.Width = ((Width + Padding) * VariablesGlobal.TotalSecuencias) + (Padding * 2);
                // Height is the last row's PosY plus 42 px. One row gives 42 and two rows give 76.
                // Width is 34 px per sequence plus 8, so 3 sequences give 110.
                panelBtnsSecuencias.Height = PosY + (Height + Padding + Padding + Padding);

                // Clearing to black before drawing removes the old highlight and any buttons
                // beyond the new count.
                using (Graphics g = panelBtnsSecuencias.CreateGraphics())
                {
                    g.Clear(Color.Black);
                }

                DibujaBtnsSecuencia();
            }
        }

        /// <summary>
        /// Runs on every repaint of the popup, because the buttons drawn with CreateGraphics are
        /// not kept. RefrescaBtnsSecuencias checks again that the popup is open.
        /// </summary>
        private void panelBtnsSecuencias_Paint(object sender, PaintEventArgs e)
        {
            if (VariablesGlobal.TotalSecuencias > 0)
            {
                RefrescaBtnsSecuencias();
            }
        }

        #endregion

        /// <summary>
        /// Writes the captured frames. It does nothing while sequences play, while capture is on,
        /// or when no frame was captured. Each file holds a 484-byte header, a 28-byte text block,
        /// and then one 512-byte block per frame for each output with pixels. Example: 100 frames
        /// with two outputs in use give 512 + 100*2*512 = 102,912 bytes.
        /// </summary>
        private void Btn_guardaSD_Click(object sender, System.EventArgs e)
        {
                if (VariablesGlobal.Flag_PlaySecuencias != true)
                {
                    if (VariablesGlobal.rbt_canalesSD_Save.Count > 0)
                    {
                        if (VariablesGlobal.banderagenerasd != true)
                        {
                            byte[] outString = new byte[1];

                            // Determina la ruta de la ubicación de guardado
                            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            // Files default to a UserSDInterface folder under the user's Documents
                            // folder, created on first use.
                            string subFolder = System.IO.Path.Combine(folderPath, "UserSDInterface");

                            if (!System.IO.Directory.Exists(subFolder))
                            {
                                System.IO.Directory.CreateDirectory(subFolder);
                            }

                            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                            saveFileDialog1.InitialDirectory = subFolder;
                            saveFileDialog1.Title = "Guarda Archivo Interfase SD";
                            saveFileDialog1.Filter = "Archivo (*.rxd)|*.rxd";

                            int contInterfase = 0;
                            int NoInterfase = 0;

                            // Counts interfaces by scanning ConfigMODE slots 0–99 for Total_Pix >
                            // 0, so ConfigMODE needs at least 100 entries. The count sets how many
                            // files are written.
                            for (int No_interfase = 0; No_interfase < 100; No_interfase++)
                            {
                                if (VariablesGlobal.ConfigMODE[No_interfase].Total_Pix > 0)
                                {
                                    NoInterfase++;
                                }
                            }

                            // Cancelling the dialog writes nothing. The cursor reset at the end
                            // still runs.
                            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The wait cursor stays on through every file and is reset only
                                // after the outer guard blocks.
                                this.Cursor = Cursors.WaitCursor;

                                for (contInterfase = 0; contInterfase < NoInterfase; contInterfase++)
                                {
                                    string filenameinter = saveFileDialog1.FileName;

                                    // With more than one interface each gets its own file: its
                                    // number as shown (from 1) goes before the dot, so "show.rxd"
                                    // gives "show_1.rxd", "show_2.rxd". Only the text before the
                                    // first dot and the piece after it are kept. A name like
                                    // "a.b.rxd" becomes "a.b". A path with no dot makes parts[1]
                                    // throw.
                                    string[] parts = filenameinter.Split('.');

                                    string filenamedefinitive = parts[0] + (NoInterfase > 1 ? "_" + (contInterfase + 1) : "") + "." + parts[1];

                                    // FileMode.Create overwrites an existing file of the same name
                                    // without asking.
                                    FileStream SaveRCX = new FileStream(filenamedefinitive, FileMode.Create, FileAccess.ReadWrite);

                                    outString = new byte[484];

                                    #region Guarda el archivo SD

                                    // The header starts with a fixed 15-character ASCII tag and
                                    // two zero bytes, so per-interface data begins at offset 17.
                                    outString[0] = Convert.ToByte('S');
                                    outString[1] = Convert.ToByte('D');
                                    outString[2] = Convert.ToByte('F');
                                    outString[3] = Convert.ToByte('L');
                                    outString[4] = Convert.ToByte('D');
                                    outString[5] = Convert.ToByte(' ');
                                    outString[6] = Convert.ToByte('V');
                                    outString[7] = Convert.ToByte('e');
                                    outString[8] = Convert.ToByte('r');
                                    outString[9] = Convert.ToByte(' ');
                                    outString[10] = Convert.ToByte('7');
                                    outString[11] = Convert.ToByte('.');
                                    outString[12] = Convert.ToByte('1');
                                    outString[13] = Convert.ToByte('0');
                                    outString[14] = Convert.ToByte(' ');
                                    outString[15] = 0x00;
                                    outString[16] = 0x00;

                                    int CursorReal = 17;

                                    byte sysasigna = 0x00;
                                    byte invertir = 0x01;
                                    byte orden = 0x00;
                                    byte interfazActiva = 0x01;

                                    int index = 0;

                                    int tot_pix1_s = 0;
                                    int tot_pix2_s = 0;
                                    int tot_pix3_s = 0;
                                    int tot_pix4_s = 0;
                                    int total_pix = 0;

                                    // Maps the sequential interface number to its ConfigMODE slot.
                                    // The four output pixel counts are read from that slot and
                                    // used again for the frame blocks below.
                                    index = VariablesGlobal.ObtieneIndiceConfigMODE(contInterfase);

                                    tot_pix1_s = VariablesGlobal.ConfigMODE[index].No_PixelesOUT[0];
                                    tot_pix2_s = VariablesGlobal.ConfigMODE[index].No_PixelesOUT[1];
                                    tot_pix3_s = VariablesGlobal.ConfigMODE[index].No_PixelesOUT[2];
                                    tot_pix4_s = VariablesGlobal.ConfigMODE[index].No_PixelesOUT[3];
                                    
                                    int tipochip = 0x00;
                                    byte test = 0;

                                    // The chip type is looked up by the sequential number
                                    // contInterfase, not by the ConfigMODE slot index.
                                    tipochip = FunctionEfect.AsignaTipoDeChipEnviar1(contInterfase);
                                    
                                    outString[CursorReal] = interfazActiva;
                                    CursorReal += 1;

                                    // The chip type fills both nibbles of a byte, so type 3 gives
                                    // 0x33. This only round-trips for values 0–15. The same byte
                                    // goes to offsets 18 and 19.
                                    test = (byte)((tipochip << 4));
                                    test = (byte)(test | tipochip);
                                    outString[CursorReal] =  test;
                                    CursorReal += 1;

                                    test = (byte)(tipochip << 4);
                                    test = (byte)(test | tipochip);
                                    outString[CursorReal] = test;
                                    CursorReal += 1;

                                    // Each output's pixel count takes two bytes, DecABin.dos first
                                    // and then DecABin.uno, as ConvDecByte leaves them. The four
                                    // outputs fill offsets 20–27.
                                    DecABin.ConvDecByte(tot_pix1_s);
                                    outString[CursorReal] = DecABin.dos;
                                    CursorReal += 1;
                                    outString[CursorReal] = DecABin.uno;
                                    CursorReal += 1;

                                    DecABin.ConvDecByte(tot_pix2_s);
                                    outString[CursorReal] = DecABin.dos;
                                    CursorReal += 1;
                                    outString[CursorReal] = DecABin.uno;
                                    CursorReal += 1;

                                    DecABin.ConvDecByte(tot_pix3_s);
                                    outString[CursorReal] = DecABin.dos;
                                    CursorReal += 1;
                                    outString[CursorReal] = DecABin.uno;
                                    CursorReal += 1;

                                    DecABin.ConvDecByte(tot_pix4_s);
                                    outString[CursorReal] = DecABin.dos;
                                    CursorReal += 1;
                                    outString[CursorReal] = DecABin.uno;
                                    CursorReal += 1;

                                    // Offsets 28–236 stay zero. The frame count goes at 237–238 in
                                    // the same two-byte form, and the rest up to 483 stays zero.
                                    CursorReal = 237;
                                    DecABin.ConvDecByte(VariablesGlobal.rbt_canalesSD_Save.Count);
                                    outString[CursorReal] = DecABin.dos;
                                    CursorReal += 1;
                                    outString[CursorReal] = DecABin.uno;
                                    CursorReal += 1;

                                    SaveRCX.Write(outString, 0, outString.Length);

                                    // A fixed 28-byte ASCII text block follows the header, which
                                    // brings the fixed part to exactly 512 bytes.
                                    outString = new byte[28];

                                    outString[0] = Convert.ToByte('1');
                                    outString[1] = Convert.ToByte('3');
                                    outString[2] = Convert.ToByte('/');
                                    outString[3] = Convert.ToByte('1');
                                    outString[4] = Convert.ToByte('0');
                                    outString[5] = Convert.ToByte('/');
                                    outString[6] = Convert.ToByte('2');
                                    outString[7] = Convert.ToByte('0');
                                    outString[8] = Convert.ToByte('2');
                                    outString[9] = Convert.ToByte('1');
                                    outString[10] = Convert.ToByte(' ');
                                    outString[11] = Convert.ToByte('N');
                                    outString[12] = Convert.ToByte('e');
                                    outString[13] = Convert.ToByte('x');
                                    outString[14] = Convert.ToByte('o');
                                    outString[15] = Convert.ToByte(' ');
                                    outString[16] = Convert.ToByte('F');
                                    outString[17] = Convert.ToByte('a');
                                    outString[18] = Convert.ToByte('b');
                                    outString[19] = Convert.ToByte('r');
                                    outString[20] = Convert.ToByte('i');
                                    outString[21] = Convert.ToByte('c');
                                    outString[22] = Convert.ToByte('a');
                                    outString[23] = Convert.ToByte('d');
                                    outString[24] = Convert.ToByte('o');
                                    outString[25] = Convert.ToByte('r');
                                    outString[26] = Convert.ToByte('e');
                                    outString[27] = Convert.ToByte('s');

                                    SaveRCX.Write(outString, 0, outString.Length);

                                    int ValorEnterSD = 0;
                                    CursorReal = 0;
                                    int ValorCanales = 1;

                                    ///<summary>
                                    /// Parte variable
                                    ///</summary>
                                    ///<para>
                                    /// Pixeles de salida desde la 1 hasta la 4 disponibles.
                                    ///</para>
                                    
                                    // Lista de frames que se agregaron para guardar en archivo sd
                                    for (int NoFrame = 0; NoFrame < VariablesGlobal.rbt_canalesSD_Save.Count; NoFrame++)
                                    {
                                        // Lista de Salidas que tiene una interfase
                                        for (int Salida = 0; Salida < 4; Salida++)
                                        {
                                            // For each frame, every output gets a fresh zeroed
                                            // 512-byte block. Byte n is channel 512*Salida + n of
                                            // the frame. Example: output 2 with 170 pixels copies
                                            // channels 1024–1193 into bytes 0–169. A pixel count
                                            // above 512 overruns the block and throws.
                                            outString = new byte[512];
                                            CursorReal = 0;

                                            // Lista de pixeles por salida
                                            for (int Led = 0; Led < VariablesGlobal.ConfigMODE[index].No_PixelesOUT[Salida]; Led++)
                                            {                                                
                                                // The explicit byte cast is unchecked by default, so
                                                // a channel value above 255 keeps only its low 8
                                                // bits.
                                                outString[CursorReal] = (byte)VariablesGlobal.rbt_canalesSD_Save[NoFrame].dmx_canales_sd[Led + (512 * Salida)].Valor;
                                                CursorReal += 1;
                                            }                                            
                                            // Outputs with zero pixels write no block, so a reader
                                            // has to use the header counts to know which outputs
                                            // follow in each frame.
                                            if (VariablesGlobal.ConfigMODE[index].No_PixelesOUT[Salida] != 0)
                                            {
                                                SaveRCX.Write(outString, 0, outString.Length);
                                            }
                                        }
                                    }
                                    // Closed per file, so each interface's file is complete before
                                    // the next one is created.
                                    SaveRCX.Close();
                                    #endregion
                                }
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
        }

        private void LblInterfase_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts or stops a fresh capture, only when LayerRbtica has layers. Starting resets the
        /// frame counter, empties rbt_canalesSD_Save and locks the other SD controls. Stopping
        /// unlocks them. Each click, either way, starts a new thread running eventoplay, which then
        /// sees the updated banderagenerasd.
        /// </summary>
        private void Btn_generar_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.LayerRbtica.Count > 0)
            {
                if (VariablesGlobal.banderagenerasd != true)
                {
                    VariablesGlobal.contarFramesRoboticasSD = 0;
                    VariablesGlobal.rbt_canalesSD_Save.Clear();

                    VariablesGlobal.banderagenerasd = true;

                    Btn_generar.ForeColor = Color.Black;
                    Btn_generar.BackgroundImage = imgn[Btn_On].Image;
                    BTtn_agregarFrames.ForeColor = Color.White;
                    BTtn_agregarFrames.BackgroundImage = imgn[Btn_off].Image;
                    BTtn_agregarFrames.Enabled = false;
                    Btn_guardaSD.Enabled = false;
                    panel3.Enabled = false;
                    SelectTotalFrames.Enabled = false;
                }
                else
                {
                    VariablesGlobal.banderagenerasd = false;

                    Btn_generar.ForeColor = Color.White;
                    Btn_generar.BackgroundImage = imgn[Btn_off].Image;

                    BTtn_agregarFrames.Enabled = true;
                    Btn_guardaSD.Enabled = true;
                    panel3.Enabled = true;
                    SelectTotalFrames.Enabled = true;
                }
                // The thread is started after the flag and controls change, in both branches, so
                // it reads the new state.
                Thread Threadeventoplay = new Thread(eventoplay);
                Threadeventoplay.Start();
            }
        }

        /// <summary>
        /// Like Btn_generar_Click but rbt_canalesSD_Save is not cleared, so new frames are added
        /// after those already captured. Only the frame counter is reset. It also starts eventoplay
        /// on a new thread on every click.
        /// </summary>
        private void BTtn_agregarFrames_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.LayerRbtica.Count > 0)
            {
                if (VariablesGlobal.banderagenerasd != true)
                {
                    VariablesGlobal.banderagenerasd = true;
                    VariablesGlobal.contarFramesRoboticasSD = 0;

                    BTtn_agregarFrames.ForeColor = Color.Black;
                    BTtn_agregarFrames.BackgroundImage = imgn[Btn_On].Image;
                    Btn_generar.ForeColor = Color.White;
                    Btn_generar.BackgroundImage = imgn[Btn_off].Image;
                    Btn_generar.Enabled = false;
                    Btn_guardaSD.Enabled = false;
                    panel3.Enabled = false;
                    SelectTotalFrames.Enabled = false;
                }
                else
                {
                    VariablesGlobal.banderagenerasd = false;

                    BTtn_agregarFrames.ForeColor = Color.White;
                    BTtn_agregarFrames.BackgroundImage = imgn[Btn_off].Image;
                    Btn_generar.Enabled = true;
                    Btn_guardaSD.Enabled = true;
                    panel3.Enabled = true;
                    SelectTotalFrames.Enabled = true;
                }
                Thread Threadeventoplay = new Thread(eventoplay);
                Threadeventoplay.Start();
            }
        }

        private void SelectTotalFrames_ValueChanged(object sender, EventArgs e)
        {
            // The control's decimal Value is cast to int, dropping any fractional part, and is
            // stored in TotalFramesRoboticasSD.
            VariablesGlobal.TotalFramesRoboticasSD = (int)SelectTotalFrames.Value;
        }

    }
}
