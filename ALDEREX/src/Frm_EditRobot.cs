/*
 * Lets the user lay out a fixture's DMX channels as a row of numbered buttons, test them live and
 * save the result. Each function button calls SetBoton, which appends a button to PanelCanales and
 * the function to CopiaCanalesDMX, so a button's slot, its Name and its list position stay in
 * step; left clicks on channel buttons reorder the list and a right click deletes one and rebuilds
 * the row. Btn_TestDMX_Click toggles a test mode that registers the fixture in the shared
 * VariablesGlobal lists and lets Fader_Canal write one channel's level at a time.
 * Btn_Guardar_Click stores a Roboticas record, writes VariablesGlobal.EscribirBytes to an .xob
 * file and clears shared state, while FormClosed and Btn_Cerrar_Click undo test-mode state.
 * Frm_EditRobot_Load must run before any SetBoton call, since it allocates the 512-slot button
 * array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LAYERDATOS;
using System.Management;
using System.IO;
using System.Drawing;

namespace ALDEREX
{
    public partial class Frm_EditRobot : Form
    {
        #region VARIABLES

        //variables para mover el form
        bool mover = false;
        /// <summary>
        /// Offset from the form's top-left corner to the cursor, taken on MouseDown; MouseMove
        /// subtracts it from the cursor's screen position so the borderless form follows the
        /// pointer without jumping.
        /// </summary>
        private Point posicionVentana;

        /// <summary>
        /// Channel buttons by zero-based channel position; each button's Name holds that index as
        /// text and the handlers read it back. Load and Btn_EliminarAll_Click allocate 512 slots
        /// and SetBoton writes at slot Total_CanalesDMX, so the layout holds at most 512 channels.
        /// </summary>
        public Button[] Btn_Canales; // Se declara el objeto para el Boton 
        /// <summary>
        /// Number of channels laid out so far, which is also the slot the next SetBoton call fills.
        /// </summary>
        private int Total_CanalesDMX = 0; // Se almacena Total de canales conectados por frm
        /// <summary>
        /// Width of a channel button; with the 2-pixel gap in SetBoton each new button starts 92
        /// pixels right of the previous one.
        /// </summary>
        private int tamaño_botonX = 90;
        private int tamaño_botonY = 33;
        /// <summary>
        /// Position for the next channel button inside PanelCanales. Only x advances, so all
        /// buttons sit in one row at y = 2 and the panel's AutoScroll supplies a horizontal
        /// scrollbar once they pass its 473-pixel width.
        /// </summary>
        public int x = 2;
        public int y = 2;

        /// <summary>
        /// Index of the channel chosen by the first click of a move; the second click moves it to
        /// the clicked position.
        /// </summary>
        private int CanalAMover = 0;

        /// <summary>
        /// Function of the channel being moved, saved before the shift loops overwrite its list
        /// slot.
        /// </summary>
        private Numerador.FuncionesRoboticas BackBtnaMover;

        /// <summary>
        /// True between the first and second click of a move; cleared by the second click, by test
        /// toggling, by deletion and by the resets.
        /// </summary>
        private bool Flag_Mover = false;
        /// <summary>
        /// Working list of channel functions, position i being channel i + 1 of the fixture; this
        /// is the list that is reordered, deleted from, tested and saved.
        /// </summary>
        private List<Numerador.FuncionesRoboticas> CopiaCanalesDMX = new List<Numerador.FuncionesRoboticas>();
        /// <summary>
        /// Filled from CopiaCanalesDMX when test mode starts and handed to varRobotic.codeDMX;
        /// Btn_Guardar_Click later points it at CopiaCanalesDMX itself.
        /// </summary>
        private List<Numerador.FuncionesRoboticas> CanalesDMX = new List<Numerador.FuncionesRoboticas>();

        private bool Flag_TestDMX = false;
        /// <summary>
        /// True while test mode is on. In that mode a channel click retargets Fader_Canal instead
        /// of starting a move, and both deletion paths switch test mode off first.
        /// </summary>
        public bool Flag_Prueba = false;
        /// <summary>
        /// Zero-based start address: the 1–512 selector value minus one, so the default 1 gives 0.
        /// The fader addresses Init_AddressDMX plus the channel index.
        /// </summary>
        private int Init_AddressDMX = 0;


        /// <summary>
        /// Index of the last channel button pressed; Fader_Canal_Scroll writes to address
        /// Init_AddressDMX + No_CanalDMX. Example: 10 in the selector (9 here) and the third button
        /// (index 2) give address 11.
        /// </summary>
        private int No_CanalDMX = 0;

        public tbSlider[] sliderArray;

        /// <summary>
        /// Channel count minus one, used by Btn_Guardar_Click to grow Total_Pix.
        /// </summary>
        private int Init_RGBDMX;
        /// <summary>
        /// Caption drawn into the custom cursor by DrawCursorBtns; each hover and move handler sets
        /// it first.
        /// </summary>
        private string TextoBtn;
        /// <summary>
        /// Icon and cursor currently in use, kept so DrawCursorBtns can dispose them when it
        /// installs the next pair.
        /// </summary>
        private Icon iconBtns;
        private Cursor cursorBtns;

        /// <summary>
        /// Output chosen with the SALIDA radio buttons, 0 to 3; it is the output argument of both
        /// fade-channel lookups.
        /// </summary>
        public int NoOutTestRobotica = 0;
        #endregion

        #region METODOS
        public Frm_EditRobot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces Btn_Canales with an array exactly as long as the current channel count, so with
        /// no channels the array is empty and has no free slot for SetBoton.
        /// </summary>
        private void MakeBoton()
        {
            //Se crea el boton
            Btn_Canales = new Button[Total_CanalesDMX];
        }

        /// <summary>
        /// Appends one channel: creates the button in slot Total_CanalesDMX, names it with that
        /// zero-based index, labels it with the one-based number and the function, places it at (x,
        /// y), wires the click and right-click handlers and appends the function to
        /// CopiaCanalesDMX. Example: with two channels present, adding Gobo fills slot 2 with Name
        /// "2" and Text "3 Gobo" at x = 186, then moves x to 278. Every shown caller passes 1 as
        /// the count.
        /// </summary>
        private void SetBoton(int No_CanalesAgregar, Numerador.FuncionesRoboticas funcion)
        {
            // Child locations in a scrolled panel are measured from its visible area, so the
            // scroll is reset first to make x count from the panel's true left edge.
            PanelCanales.HorizontalScroll.Value = 0;
            int LocationX = 2;
            // Slot index captured before the count is raised, so the new button and its caption
            // use the old count.
            int This_NoBtn = Total_CanalesDMX;
            Total_CanalesDMX = Total_CanalesDMX + No_CanalesAgregar;
            Btn_Canales[This_NoBtn] = new Button();
            Btn_Canales[This_NoBtn].BackColor = Color.Black;
            Btn_Canales[This_NoBtn].Size = new Size(tamaño_botonX, tamaño_botonY);
            Btn_Canales[This_NoBtn].Location = new Point(x, y);
            PanelCanales.Controls.Add(Btn_Canales[This_NoBtn]);
            Btn_Canales[This_NoBtn].Click += Btn_Canales_Click;
            Btn_Canales[This_NoBtn].MouseDown += Btn_Canales_MouseDown;
            // LightSeaGreen is the idle colour that InitColorBoton and the move logic restore;
            // LimeGreen marks a selected channel.
            Btn_Canales[This_NoBtn].BackColor = Color.LightSeaGreen;
            Btn_Canales[This_NoBtn].Name = Convert.ToString(This_NoBtn);
            Btn_Canales[This_NoBtn].AutoSize = false;
            Btn_Canales[This_NoBtn].TextAlign = ContentAlignment.MiddleCenter;
            Btn_Canales[This_NoBtn].ForeColor = Color.Black;
            Btn_Canales[This_NoBtn].Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(6)));
            // Uses the enum member's name, whereas relabelling after a move uses
            // VariablesGlobal.TextFuncionRobot.
            Btn_Canales[This_NoBtn].Text = Convert.ToString(This_NoBtn + 1) + " " + funcion;
            Btn_Canales[This_NoBtn].FlatStyle = FlatStyle.Popup;
            // With one channel added per call, This_NoBtn + 1 equals the new total.
            Lbl_TotalCanales.Text = Convert.ToString(This_NoBtn + 1);

            // Appended here so the list position equals the button slot and Name just assigned.
            CopiaCanalesDMX.Add(funcion);
            x = x + tamaño_botonX + LocationX;
        }
        /// <summary>
        /// A right click deletes a channel after confirmation. The list is shifted left from the
        /// deleted index, its last slot removed and the whole row rebuilt with SetBoton, so
        /// numbers, Names and positions close the gap. Example: [Pan, Tilt, Gobo], delete index 0:
        /// shifting gives [Tilt, Gobo, Gobo], RemoveAt(2) gives [Tilt, Gobo], and buttons "1 Tilt"
        /// and "2 Gobo" are recreated at x = 2 and 94.
        /// </summary>
        private void Btn_Canales_MouseDown(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            // Set for any mouse button; because MouseDown fires before Click, a left click has
            // already recorded the channel before Btn_Canales_Click runs.
            No_CanalDMX = Convert.ToInt16(button.Name);

            if (e.Button == MouseButtons.Right)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseas borrar el Canal", "BORRAR", MessageBoxButtons.YesNo))
                {
                    if (Flag_Prueba)
                    {
                        // With test mode on, the test handler takes its teardown branch, so test
                        // state is dropped before the layout changes under it.
                        Btn_TestDMX_Click(Btn_TestDMX, EventArgs.Empty);
                    }
                    Flag_Prueba = false;
                    Fader_Canal.Visible = false;
                    // Shifts each later function one place left over the deleted one; the guard
                    // skips the last index, whose stale copy RemoveAt drops below.
                    for (int i = Convert.ToInt16(button.Name); i < Total_CanalesDMX; i++)
                    {
                        if ((i + 1) < Total_CanalesDMX)
                        {
                            CopiaCanalesDMX[i] = CopiaCanalesDMX[i + 1];
                        }
                    }

                    PanelCanales.Controls.Clear();
                    // New channel count, one less than before.
                    int i_total = Total_CanalesDMX - 1;


                    // Layout state is reset so the SetBoton calls below start again at slot 0 and
                    // x = 2; a pending move is abandoned.
                    Total_CanalesDMX = 0;
                    x = 2;
                    y = 2;
                    CanalAMover = 0;
                    Flag_Mover = false;
                    CopiaCanalesDMX.RemoveAt(i_total);
                    //GenerarBotones
                    List<Numerador.FuncionesRoboticas> ChCopy = CopiaCanalesDMX.DeepClone();
                    CopiaCanalesDMX.Clear();
                    for (int i = 0; i < i_total; i++)
                    {
                        Btn_Canales[i].Text = (i + 1).ToString() + " " + ChCopy[i];
                        // SetBoton replaces slot i with a new button and re-adds the function, so
                        // after the loop the count equals i_total again.
                        SetBoton(1, ChCopy[i]);
                    }

                    Lbl_TotalCanales.Text = Total_CanalesDMX.ToString();
                }
            }
        }

        /// <summary>
        /// Outside test mode two clicks move a channel: the first selects it and saves its
        /// function, the second shifts the functions between the two positions by one, drops the
        /// saved function at the clicked position and relabels every button. Example moving index 3
        /// to 1 in [Pan, Tilt, Gobo, Iris]: Iris is saved, the downward loop gives [Pan, Tilt,
        /// Tilt, Gobo], and slot 1 becomes Iris, giving [Pan, Iris, Tilt, Gobo]. Clicking the same
        /// channel twice leaves the list unchanged. In test mode a click instead points the fader
        /// at that channel.
        /// </summary>
        public void Btn_Canales_Click(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            No_CanalDMX = Convert.ToInt16(button.Name);
            if (!Flag_Prueba)
            {
                if (!Flag_Mover)
                {
                    for (int i = 0; i < Total_CanalesDMX; i++)
                    {
                        if (i == Convert.ToInt16(button.Name))
                        {
                            Btn_Canales[i].BackColor = Color.LimeGreen;
                            BackBtnaMover = CopiaCanalesDMX[i];
                            Flag_Mover = true;
                            CanalAMover = i;
                        }
                        else
                        {
                            Btn_Canales[i].BackColor = Color.LightSeaGreen;
                        }
                    }
                }
                else
                {
                    Btn_Canales[CanalAMover].BackColor = Color.LightSeaGreen;
                    Flag_Mover = false;

                    // Moving toward the start: walks down from the old position, copying each
                    // function one place right.
                    if (CanalAMover > Convert.ToInt16(button.Name))
                    {
                        for (int i = CanalAMover; i > Convert.ToInt16(button.Name); i--)
                        {
                            CopiaCanalesDMX[i] = CopiaCanalesDMX[i - 1];
                        }
                    }
                    else
                    {
                        // Moving toward the end: walks up, copying each function one place left.
                        // Example moving 0 to 2 in [Pan, Tilt, Gobo]: the list becomes [Tilt,
                        // Gobo, Gobo] and then [Tilt, Gobo, Pan].
                        for (int i = CanalAMover; i < Convert.ToInt16(button.Name); i++)
                        {
                            CopiaCanalesDMX[i] = CopiaCanalesDMX[i + 1];
                        }
                    }
                    CopiaCanalesDMX[Convert.ToInt16(button.Name)] = BackBtnaMover;

                    for (int i = 0; i < Total_CanalesDMX; i++)
                    {
                        // Only captions change; buttons keep their slots and Names, so slot and
                        // list index still agree.
                        Btn_Canales[i].Text = (i + 1).ToString() + " " + VariablesGlobal.TextFuncionRobot(CopiaCanalesDMX[i]);
                    }
                }
            }
            else
            {
                // Looks up the fade entry for the clicked channel's absolute address on the chosen
                // output; -1 means none was found and the fader is left as it was.
                int indice = VariablesGlobal.ObtieneIndiceCanalesDMXFade(VariablesGlobal.No_Interface, Init_AddressDMX + No_CanalDMX, NoOutTestRobotica);
                if (indice != -1)
                {
                    // The fader runs inverted relative to the stored level: Fader_Canal_Scroll
                    // stores 255 minus the fader value, so reading back 255 - Valor shows the same
                    // position; a stored 200 puts the fader at 55.
                    Fader_Canal.Value = 255 - VariablesGlobal.CanalesDMXFade[indice].Valor;
                    // Places the fader under the clicked button: panel X plus the button's X plus
                    // 15 (a sixth of its width), and 36 pixels below the panel's top.
                    Fader_Canal.Location = new Point(PanelCanales.Location.X +
                        Btn_Canales[Convert.ToInt16(button.Name)].Location.X + (tamaño_botonX / 6),
                        PanelCanales.Location.Y +
                        tamaño_botonY + 3);
                    Fader_Canal.TextValor = VariablesGlobal.TextFuncionRobot(CopiaCanalesDMX[Convert.ToInt16(button.Name)]);
                }
            }
        }

        #region BOTONES

        /// <summary>
        /// Adds two channels in fixed order, Pan then Tilt.
        /// </summary>
        private void Btn_PanTilt_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Pan);
            SetBoton(1, Numerador.FuncionesRoboticas.Tilt);
        }

        private void Btn_Pfine_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.PFine);
        }

        private void Btn_Tfine_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.TFine);
        }

        private void Btn_RotarColor_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.ColRot);
        }

        private void Btn_Gobo_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Gobo);
        }

        private void Btn_GoboRoto_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.GRot);
        }

        private void Btn_RotarGobo_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.RotG);
        }

        private void Btn_Iris_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Iris);
        }

        private void Btn_Zoom_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Zoom);
        }

        private void Btn_Dimmer_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Dimmer);
        }

        private void Btn_Shutter_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Shutter);
        }

        private void Btn_Frost_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Frost);
        }

        private void Btn_Focus_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Focus);
        }

        private void Btn_Prisma_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Prisma);
        }

        private void Btn_RotarPrisma_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.RotPri);
        }

        private void Btn_Speed_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Veloz);
        }

        private void Btn_Lamp_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Lamp);
        }

        private void Btn_Smoke_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Smoke);
        }

        private void Btn_Filtro_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Filtro);
        }

        private void BtnColors_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Color);
        }

        /// <summary>
        /// Adds three consecutive channels in R, G, B order; Btn_Guardar_Click later flags these as
        /// LED channels.
        /// </summary>
        private void Btn_RGB_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.R);
            SetBoton(1, Numerador.FuncionesRoboticas.G);
            SetBoton(1, Numerador.FuncionesRoboticas.B);
        }

        private void Btn_Libre_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Libre);
        }

        private void Btn_White_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);
        }

        private void Btn_Calido_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.WCali);
        }
        #endregion

        /// <summary>
        /// After confirmation, leaves test mode if it is on, empties the function list, gives
        /// Btn_Canales a fresh 512-slot array and removes all channel buttons, returning the layout
        /// to the empty state Load starts from without adding any preset channels.
        /// </summary>
        private void Btn_EliminarAll_Click(object sender, EventArgs e)
        {
            if (Total_CanalesDMX + 1 != 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseas eliminar todo", "LIMPIAR", MessageBoxButtons.YesNo))
                {
                    if (Flag_Prueba)
                    {
                        Btn_TestDMX_Click(Btn_TestDMX, EventArgs.Empty);
                    }
                    CopiaCanalesDMX.Clear();

                    Sel_AdressDMX_Init.Enabled = true;
                    Flag_Prueba = false;
                    Fader_Canal.Visible = false;
                    Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[0];
                    Btn_Canales = new Button[512];

                    PanelCanales.Controls.Clear();
                    Total_CanalesDMX = 0;
                    x = 2;
                    y = 2;
                    CanalAMover = 0;
                    Flag_Mover = false;
                    Lbl_TotalCanales.Text = "0";
                    Flag_Prueba = false;
                    Fader_Canal.Visible = false;
                }
            }
        }

        /// <summary>
        /// Saves only when at least one channel exists: builds a Roboticas record in
        /// VariablesGlobal.RoboticaEdit if none is there, marks the RGB channels, grows Total_Pix,
        /// writes the bytes from VariablesGlobal.EscribirBytes to a user-chosen .xob file, clears
        /// shared lists and closes. If the dialog is cancelled nothing is written, but the clearing
        /// and closing still happen.
        /// </summary>
        private void Btn_Guardar_Click(object sender, EventArgs e)
        {
            if (Total_CanalesDMX > 0)
            {
                // Reference assignment: CanalesDMX and the record's CodeCanalDMX now point to
                // CopiaCanalesDMX itself, so the Clear calls further down empty the record's
                // channel list too; the file must therefore be written before them.
                CanalesDMX = CopiaCanalesDMX;

                if (VariablesGlobal.RoboticaEdit.Count == 0)//SI CREA NUEVA
                {
                    VariablesGlobal.RoboticaEdit.Add(new Roboticas()
                    {
                        DireccionDMX = Init_AddressDMX,
                        TotalCanalesDMX = Total_CanalesDMX,
                        No_Universo = Frm_Matrix.No_Out,
                        No_interfase = VariablesGlobal.No_Interface,
                        Marca = this.txtTradeMark.Text,
                        Modelo = this.txtModel.Text,
                        FlagEsLED = Frm_Matrix.FlagPixelRob,
                        CodeCanalDMX = CanalesDMX
                    });
                }
                // Appends one flag per channel to the first record's FlagChLED, true for R, G and
                // B. Example: [Pan, R, G, B] appends false, true, true, true.
                for (int i = 0; i < CopiaCanalesDMX.Count; i++)
                {
                    VariablesGlobal.RoboticaEdit[0].FlagChLED.Add(false);
                    if (CopiaCanalesDMX[i] == Numerador.FuncionesRoboticas.R ||
                        CopiaCanalesDMX[i] == Numerador.FuncionesRoboticas.G ||
                        CopiaCanalesDMX[i] == Numerador.FuncionesRoboticas.B)
                    {
                        VariablesGlobal.RoboticaEdit[0].FlagChLED[i] = true;
                    }
                }


                Flag_Prueba = false;
                Fader_Canal.Visible = false;
                Init_AddressDMX = 0;
                // Example of the pixels added below: 7 channels give 6 / 3 = 2, 8 channels give
                // ceil(7 / 3) = 3, and a single channel adds none.
                Init_RGBDMX = Total_CanalesDMX - 1;

                int indiceConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                VariablesGlobal.ConfigMODE[indiceConfigMODE].Total_Pix = VariablesGlobal.ConfigMODE[indiceConfigMODE].Total_Pix +
                    (int)Math.Ceiling(Init_RGBDMX / 3f);

                VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;
                Flag_TestDMX = false;

                // The Personal special folder is the user's Documents folder; the UserRobXRC
                // subfolder under it is created on first save and used as the dialog's starting
                // folder.
                string DocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string PATH = Path.Combine(DocPath, "UserRobXRC");
                if (!Directory.Exists(PATH))
                {
                    Directory.CreateDirectory(PATH);
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = PATH;
                sfd.Title = "Select an image file.";
                sfd.Filter = "Libreria (*.xob)|*.xob";
                if (sfd.ShowDialog() == DialogResult.OK)
                { 
                    this.Cursor = Cursors.WaitCursor;
                    // FileMode.Create replaces an existing file of that name.
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite);
                    byte[] data = VariablesGlobal.EscribirBytes();
                    fs.Write(data, 0, data.Length);
                    fs.Close();
                }
                this.Cursor = Cursors.Default;
                // Runs after the write, so the record and channel list were still intact when
                // EscribirBytes was called.
                VariablesGlobal.RoboticaEdit.Clear();
                CopiaCanalesDMX.Clear();
                CanalesDMX.Clear();

                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.MatrizPixRoboticas.Clear();

                // Closing raises Frm_EditRobot_FormClosed, which clears further shared state and
                // clicks the matrix form's buttons.
                this.Close();
            }
            // The button's Cancel result is given here, after the save, and not in the designer:
            // Mono closes a modal form as soon as a button sets its DialogResult, before Click
            // runs, and FormClosed then empties the channel list the record points at.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Appends robot-flagged pixels to VariablesGlobal.GenMatrix from index Total_Pix up to
        /// (start address + channel count) / 3, rounded down. Example: start 0 with 7 channels
        /// gives 2, so pixels 0 and 1 are added when Total_Pix is 0. GenMatrix[n] is the item just
        /// added only if GenMatrix.Count equals Total_Pix beforehand.
        /// </summary>
        public void AsignarRobotica()
        {
            int topPix = (Init_AddressDMX + Total_CanalesDMX) / 3;
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            for (int n = VariablesGlobal.ConfigMODE[indice].Total_Pix; n < topPix; n++)
            {
                VariablesGlobal.GenMatrix.Add(new MatrizPixel());
                VariablesGlobal.GenMatrix[n].Flag_IsRobot = true;
                VariablesGlobal.GenMatrix[n].No_Robot = VariablesGlobal.No_Robotica;
            }
        }


        private void GuardaFader()
        {
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            Flag_TestDMX = false;

            GuardaFader();
            this.Close();
        }

        private void Sel_AdressDMX_Init_ValueChanged(object sender, EventArgs e)
        {
            // The selector runs 1–512, so this stores 0–511; the designer default 1 matches the
            // field's initial 0 without this event firing.
            Init_AddressDMX = ((int)Sel_AdressDMX_Init.Value - 1);
        }

        /// <summary>
        /// Toggles test mode. Turning it on needs at least one channel: it locks the start address,
        /// enables the output choice, registers the fixture and its channel list with
        /// VariablesGlobal and varRobotic, creates a fade entry for every address on outputs 0–3,
        /// shows the fader on channel 0 and sets Flag_Play. Turning it off clears those shared
        /// lists, sets Total_Pix to 0 and clears Flag_Play. Other handlers call it to force test
        /// mode off.
        /// </summary>
        private void Btn_TestDMX_Click(object sender, EventArgs e)
        {
            //Cambia de color los botones
            InitColorBoton();
            // A pending move is cancelled and all selection colours reset before either branch.
            Flag_Mover = false;

            if (!Flag_Prueba)
            {
                if (Total_CanalesDMX != 0)
                {
                    RdioBtnGrupo1.Enabled = true;
                    RdioBtnGrupo2.Enabled = true;
                    RdioBtnGrupo3.Enabled = true;
                    RdioBtnGrupo4.Enabled = true;
                    
                    Sel_AdressDMX_Init.Enabled = false;
                    VariablesGlobal.AgregaRobotGenerarRobotica(VariablesGlobal.No_Interface, Frm_Matrix.No_Out, VariablesGlobal.No_Robotica);
                    VariablesGlobal.AgregaAsignarDMX(VariablesGlobal.No_Interface, Frm_Matrix.No_Out);

                    // Copies the form's current LED flag, start address, channel count, brand and
                    // model into varRobotic.
                    varRobotic.R_es_led = Frm_Matrix.FlagPixelRob;
                    varRobotic.R_inicioAddress = Init_AddressDMX;
                    varRobotic.R_totalCanales = Total_CanalesDMX;
                    varRobotic.R_marca = txtTradeMark.Text;
                    varRobotic.R_modelo = txtModel.Text;

                    int index = VariablesGlobal.ObtieneIndiceRoboticaGenerarRobotica(VariablesGlobal.No_Interface,
                        Frm_Matrix.No_Out,
                        VariablesGlobal.No_Robotica);
                    // Indexes entry 0 directly, so AsignarDMX must hold at least one entry once
                    // AgregaAsignarDMX has run.
                    VariablesGlobal.AsignarDMX[0].DireccionDMX = Init_AddressDMX;

                    // Copies the functions into CanalesDMX and adds one false LED flag per
                    // channel; the toggle-off branch clears both.
                    for (int p = 0; p < Total_CanalesDMX; p++)
                    {
                        CanalesDMX.Add(CopiaCanalesDMX[p]);
                        varRobotic.flagChled.Add(false);
                    }

                    // 4 outputs × 512 addresses = 2048 calls, so the fader lookups can find any
                    // channel on any of the four outputs.
                    for (int universo = 0; universo < 4; universo++)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            VariablesGlobal.AgregarCanalesDMXFade(VariablesGlobal.No_Interface,
                                i,
                                universo);
                        }
                    }
                    //Crea varibale para generar Robotica
                    varRobotic.codeDMX = CanalesDMX;

                    VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;
                    Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[1];
                    Flag_Prueba = true;

                    Fader_Canal.BackColor = Color.LightSeaGreen;
                    Fader_Canal.Visible = true;
                    // Starts the fader near the first channel, 16 pixels right of the panel's left
                    // edge and one button height below its top, matching No_CanalDMX = 0 set
                    // below.
                    Fader_Canal.Location = new Point(PanelCanales.Location.X + (tamaño_botonY / 2),
                        PanelCanales.Location.Y +
                        tamaño_botonY);
                    // Passes the matrix position stored in Frm_Matrix.PXClick and PYClick.
                    Frm_Matrix.frm_matrix.AplicarLibreriaRoboticaLoad(Frm_Matrix.PXClick, Frm_Matrix.PYClick);

                    VariablesGlobal.Flag_Play = true;
                    No_CanalDMX = 0;
                }
            }
            else
            {
                RdioBtnGrupo1.Enabled = false;
                RdioBtnGrupo2.Enabled = false;
                RdioBtnGrupo3.Enabled = false;
                RdioBtnGrupo4.Enabled = false;

                // Teardown mirrors the on branch: shared fixture, pixel, fade and DMX-assignment
                // lists are emptied and the address selector unlocked.
                VariablesGlobal.Robotica.Clear();
                VariablesGlobal.GenMatrix.Clear();
                CanalesDMX.Clear();
                varRobotic.flagChled.Clear();
                VariablesGlobal.CanalesDMXFade.Clear();
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                VariablesGlobal.ConfigMODE[indice].Total_Pix = 0;
                CanalesDMX.Clear();
                VariablesGlobal.AsignarDMX.Clear();
                Sel_AdressDMX_Init.Enabled = true;
                Flag_Prueba = false;
                Fader_Canal.Visible = false;
                Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[0];
                VariablesGlobal.Flag_Play = false;
                VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = false;
            }
        }

        /// <summary>
        /// Restores the idle colour on every existing channel button; needs Btn_Canales slots 0 to
        /// Total_CanalesDMX - 1 to be filled.
        /// </summary>
        private void InitColorBoton()
        {
            for (int i = 0; i < Total_CanalesDMX; i++)
            {
                Btn_Canales[i].BackColor = Color.LightSeaGreen;
            }
        }

        /// <summary>
        /// Resets the layout to empty with a fresh 512-slot array, then, when
        /// Frm_Matrix.FlagPixelRob is set, adds preset colour channels for each entry of
        /// VariablesGlobal.MatrizPixRoboticas in the order chosen by VariablesGlobal.CombiRGB.
        /// </summary>
        private void Frm_EditRobot_Load(object sender, EventArgs e)
        {
            Btn_Canales = new Button[512];
            PanelCanales.Controls.Clear();
            Total_CanalesDMX = 0;
            x = 2;
            y = 2;
            CanalAMover = 0;
            Flag_Mover = false;
            Lbl_TotalCanales.Text = "0";
            Flag_Prueba = false;
            Fader_Canal.Visible = false;
            Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[0];
            if (Frm_Matrix.FlagPixelRob)
            {
                for (int i = 0; i < VariablesGlobal.MatrizPixRoboticas.Count; i++)
                {
                    // Values 0–5 select the six orders of R, G, B; 7–12 select the same six orders
                    // followed by WPuro; any other value adds nothing. Example: two entries with
                    // CombiRGB 9 give G, B, R, WPuro, G, B, R, WPuro, eight channels.
                    switch (VariablesGlobal.CombiRGB)
                    {
                        case 7:
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);
                            break;
                        case 8:
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);
                            break;
                        case 9:
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);
                            break;
                        case 10:
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);

                            break;
                        case 11:
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);

                            break;
                        case 12:
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.WPuro);

                            break;
                        case 0:
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);

                            break;
                        case 1:
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);

                            break;
                        case 2:
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            break;
                        case 3:
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.B);

                            break;
                        case 4:
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);

                            break;
                        case 5:
                            SetBoton(1, Numerador.FuncionesRoboticas.B);
                            SetBoton(1, Numerador.FuncionesRoboticas.R);
                            SetBoton(1, Numerador.FuncionesRoboticas.G);

                            break;
                    }
                }
            }
            // Selects output 0 through RdioBtnGrupo1_CheckedChanged when the button was not
            // already checked.
            RdioBtnGrupo1.Checked = true;
        }


        /// <summary>
        /// Writes the fader position to the selected channel's absolute address on the chosen
        /// output, creating the fade entry first if needed. The level is inverted, so fader 0
        /// stores 255 and fader 255 stores 0.
        /// </summary>
        private void Fader_Canal_Scroll(object sender, EventArgs e)
        {
            //Crea y asigna el indice
            VariablesGlobal.AgregarCanalesDMXFade(VariablesGlobal.No_Interface,
                Init_AddressDMX + No_CanalDMX, NoOutTestRobotica);

            int index = VariablesGlobal.ObtieneIndiceCanalesDMXFade(VariablesGlobal.No_Interface,
                Init_AddressDMX + No_CanalDMX, NoOutTestRobotica);
            if (index != -1)
            {
                // The fader's value stays within its 0–255 range, so the byte casts do not wrap.
                VariablesGlobal.CanalesDMXFade[index].Valor = (byte)(255 - (byte)Fader_Canal.Value);
            }
        }

        /// <summary>
        /// Runs however the form closes. Resets the cursor, empties the working and shared fixture
        /// lists, zeroes Total_Pix and leaves test state, then removes the last entry of
        /// Botones.boton, which must not be empty, and clicks the matrix form's Btn_PixelRobot and
        /// btnPixel.
        /// </summary>
        private void Frm_EditRobot_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Cursor = Cursors.Default;

            VariablesGlobal.RoboticaTest.Clear();
            CopiaCanalesDMX.Clear();
            CanalesDMX.Clear();

            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.MatrizPixRoboticas.Clear();

            VariablesGlobal.Robotica.Clear();
            varRobotic.flagChled.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.ConfigMODE[indice].Total_Pix = 0;
            VariablesGlobal.AsignarDMX.Clear();
            Sel_AdressDMX_Init.Enabled = true;
            Flag_Prueba = false;
            Fader_Canal.Visible = false;
            Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[0];
            VariablesGlobal.Flag_Play = false;
            VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = false;
            VariablesGlobal.Btn_ModeloRobot.Clear();

            Botones.boton.RemoveAt(Botones.boton.Count -1);
            Frm_Matrix.frm_matrix.Btn_PixelRobot.PerformClick();
            Frm_Matrix.frm_matrix.btnPixel.PerformClick();
        }

        /// <summary>
        /// Builds a cursor that carries a caption: a bitmap 15 pixels wide per character of
        /// TextoBtn and 100 high, a translucent dark tag above the centre with the caption in
        /// white, and a white arrow whose tip is the centre point. Example: "Gobo" gives a 60 × 100
        /// bitmap with the tip at (30, 50). The bitmap becomes an icon and then this form's cursor.
        /// </summary>
        private void DrawCursorBtns()
        {
            float lng = TextoBtn.Length * 15f;

            Bitmap bmp = new Bitmap((int)lng, 100);
            float w = bmp.Width;
            float h = bmp.Height;
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                graph.Clear(Color.Transparent);
                // Outline of the caption tag: a box from w/2 - 14 to the right edge and from the
                // top to 11 pixels above the centre, with clipped corners, plus a wedge down to
                // the centre point where the arrow tip sits.
                PointF[] Punto = 
                {
                    new PointF(w/2,h/2), 
                    new PointF(w/2,h/2-11), 
                    new PointF(w/2-10,h/2-11), 
                    new PointF(w/2-14,h/2-15),
                    new PointF(w/2-14,4), 
                    new PointF(w/2-10,0),
                    new PointF(w-4,0), 
                    new PointF(w,4), 
                    new PointF(w,h/2-15),
                    new PointF(w-4,h/2-11), 
                    new PointF(w/2+15,h/2-11), 
                };


                using (SolidBrush brushRel = new SolidBrush(Color.FromArgb(200, 10, 10, 10)))
                {
                    graph.FillPolygon(brushRel, Punto);

                }
                // Arrow pointing up and to the left with its tip at the bitmap centre, filled
                // white and edged black.
                PointF[] Punto1 = 
                {
                    new PointF(w/2,h/2), 
                    new PointF(w/2+12.5f,h/2+12f), 
                    new PointF(w/2+6.5f,h/2+12f), 
                    new PointF(w/2+9f,h/2+19), 
                    new PointF(w/2+6,h/2+19.5f), 
                    new PointF(w/2+4,h/2+13), 
                    new PointF(w/2,h/2+16.5f), 
                };
                using (SolidBrush brushRel = new SolidBrush(Color.FromArgb(255, 255, 255, 255)))
                {
                    graph.FillPolygon(brushRel, Punto1);

                }
                using (Pen LapizRel = new Pen(Color.FromArgb(255, 0, 0, 0), 1))
                {
                    graph.DrawPolygon(LapizRel, Punto1);
                }
                using (Pen LapizRel = new Pen(Color.FromArgb(200, 255, 255, 0), 2))
                {
                    graph.DrawPolygon(LapizRel, Punto);
                }
                using (Font fontRel = new Font("Arial", 14.5f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    graph.DrawString(TextoBtn, fontRel, Brushes.White, w/2-12, h/2-40);
                }

                Icon icon = FunctionEfect.ConvertoToIcon(bmp);
                Cursor cursorNuevo = new Cursor(icon.Handle);
                this.Cursor = cursorNuevo;
                // The new cursor is installed first, so the old cursor and icon are no longer in
                // use when disposed.
                if (cursorBtns != null)
                {
                    cursorBtns.Dispose();
                }
                if (iconBtns != null)
                {
                    iconBtns.Dispose();
                }
                cursorBtns = cursorNuevo;
                iconBtns = icon;
            }
            bmp.Dispose();
        }


        private void Btn_RST_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Reset);
        }

        /// <summary>
        /// Every move over the button rebuilds the bitmap, icon and cursor, and the hover handler
        /// shows the same caption when the pointer rests; each function button below has the same
        /// pair with its own caption.
        /// </summary>
        private void Btn_RST_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "RESET";
            DrawCursorBtns();
        }

        private void Btn_RST_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "RESET";
            DrawCursorBtns();
        }

        private void Btn_PanTilt_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Pan/Tilt";
            DrawCursorBtns();
        }

        private void Btn_PanTilt_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Pan/Tilt";
            DrawCursorBtns();
        }

        private void Btn_Pfine_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Pan Fine";
            DrawCursorBtns();
        }
        private void Btn_Pfine_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Pan Fine";
            DrawCursorBtns();
        }
        private void Btn_Tfine_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Tilt Fine";
            DrawCursorBtns();
        }
        private void Btn_Tfine_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Tilt Fine";
            DrawCursorBtns();
        }
        private void BtnColors_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Colores";
            DrawCursorBtns();
        }
        private void BtnColors_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Colores";
            DrawCursorBtns();
        }
        private void Btn_RotarColor_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Rotar Disco Color";
            DrawCursorBtns();
        }
        private void Btn_RotarColor_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Rotar Disco Color";
            DrawCursorBtns();
        }
        private void Btn_Gobo_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Gobo";
            DrawCursorBtns();
        }
        private void Btn_Gobo_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Gobo";
            DrawCursorBtns();
        }

        private void Btn_GoboRoto_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Rotar Disco Gobo";
            DrawCursorBtns();
        }

        private void Btn_GoboRoto_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Rotar Disco Gobo";
            DrawCursorBtns();
        }
        private void Btn_RotarGobo_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Rotar Gobo";
            DrawCursorBtns();
        }

        private void Btn_RotarGobo_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Rotar Gobo";
            DrawCursorBtns();
        }
        private void Btn_Iris_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Iris";
            DrawCursorBtns();
        }
        private void Btn_Iris_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Iris";
            DrawCursorBtns();
        }

        private void Btn_Shutter_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Shutter";
            DrawCursorBtns();
        }
        private void Btn_Shutter_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Shutter";
            DrawCursorBtns();
        }

        private void Btn_Frost_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Frost";
            DrawCursorBtns();
        }

        private void Btn_Frost_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Frost";
            DrawCursorBtns();
        }
        private void Btn_Focus_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Enfoque";
            DrawCursorBtns();
        }
        private void Btn_Focus_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Enfoque";
            DrawCursorBtns();
        }
        private void Btn_Prisma_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Prisma";
            DrawCursorBtns();
        }

        private void Btn_Prisma_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Prisma";
            DrawCursorBtns();
        }

        private void Btn_RotarPrisma_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Rotar Prisma";
            DrawCursorBtns();
        }

        private void Btn_RotarPrisma_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Rotar Prisma";
            DrawCursorBtns();
        }
        private void Btn_Speed_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Velocidad";
            DrawCursorBtns();
        }

        private void Btn_Speed_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Velocidad";
            DrawCursorBtns();
        }

        private void Btn_Lamp_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Lampara";
            DrawCursorBtns();
        }

        private void Btn_Lamp_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Lampara";
            DrawCursorBtns();
        }

        private void Btn_Zoom_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Acercamiento";
            DrawCursorBtns();
        }

        private void Btn_Zoom_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Acercamiento";
            DrawCursorBtns();
        }

        private void Btn_Dimmer_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Dimmer";
            DrawCursorBtns();
        }

        private void Btn_Dimmer_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Dimmer";
            DrawCursorBtns();
        }

        private void Btn_Smoke_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Nublar";
            DrawCursorBtns();
        }

        private void Btn_Smoke_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Nublar";
            DrawCursorBtns();
        }

        private void Btn_Filtro_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Filtro";
            DrawCursorBtns();
        }

        private void Btn_Filtro_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Filtro";
            DrawCursorBtns();
        }

        private void Btn_RGB_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "RGB";
            DrawCursorBtns();
        }

        private void Btn_RGB_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "RGB";
            DrawCursorBtns();
        }

        private void Btn_White_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Blanco Puro";
            DrawCursorBtns();
        }

        private void Btn_White_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Blanco Puro";
            DrawCursorBtns();
        }

        private void Btn_Calido_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Blanco Calido";
            DrawCursorBtns();
        }

        private void Btn_Calido_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Blanco Calido";
            DrawCursorBtns();
        }

        private void Btn_Libre_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Libre";
            DrawCursorBtns();
        }

        private void Btn_Libre_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Libre";
            DrawCursorBtns();
        }


        /// <summary>
        /// Performs the same cleanup as FormClosed, except that it does not click the matrix
        /// buttons or release the Botones.boton entry. FormClosed still runs after Close below.
        /// </summary>
        private void Btn_Cerrar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            VariablesGlobal.RoboticaTest.Clear();
            CopiaCanalesDMX.Clear();
            CanalesDMX.Clear();

            VariablesGlobal.GenMatrix.Clear();
            VariablesGlobal.MatrizPixRoboticas.Clear();

            VariablesGlobal.Robotica.Clear();
            varRobotic.flagChled.Clear();
            VariablesGlobal.CanalesDMXFade.Clear();
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.ConfigMODE[indice].Total_Pix = 0;
            VariablesGlobal.AsignarDMX.Clear();
            Sel_AdressDMX_Init.Enabled = true;
            Flag_Prueba = false;
            Fader_Canal.Visible = false;
            Btn_TestDMX.BackgroundImage = this.ImageListEditRobotica.Images[0];
            VariablesGlobal.Flag_Play = false;
            VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = false;
            VariablesGlobal.Btn_ModeloRobot.Clear();

            Close();
        }

        /// <summary>
        /// Starts a drag of the borderless form. Example: form at (100, 50) and cursor at (130, 60)
        /// store (30, 10); moving the cursor to (200, 90) moves the form to (170, 80).
        /// </summary>
        private void Frm_EditRobot_MouseDown(object sender, MouseEventArgs e)
        {
            posicionVentana = new Point(
            System.Windows.Forms.Cursor.Position.X - this.Location.X,
            System.Windows.Forms.Cursor.Position.Y - this.Location.Y);
            mover = true;
        }

        private void Frm_EditRobot_MouseUp(object sender, MouseEventArgs e)
        {
            mover = false;
            // Also replaces the hand cursor set during moves.
            this.Cursor = Cursors.Default;
        }

        private void Frm_EditRobot_MouseMove(object sender, MouseEventArgs e)
        {
            // Set on every move over the form's own surface, which replaces any caption cursor
            // left by a function button.
            this.Cursor = Cursors.Hand;
            //mueve la ventana a la posicion del mouse
            if (mover)
            {
                this.Location = new Point(
                    System.Windows.Forms.Cursor.Position.X - posicionVentana.X,
                    System.Windows.Forms.Cursor.Position.Y - posicionVentana.Y);
            }
        }

        private void Btn_Auto_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Auto);
        }

        private void Btn_Auto_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Auto";
            DrawCursorBtns();
        }

        private void Btn_Auto_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Auto";
            DrawCursorBtns();
        }

        private void Btn_Motor_Click(object sender, EventArgs e)
        {
            SetBoton(1, Numerador.FuncionesRoboticas.Motor);
        }

        private void Btn_Motor_MouseHover(object sender, EventArgs e)
        {
            TextoBtn = "Motor";
            DrawCursorBtns();
        }

        private void Btn_Motor_MouseMove(object sender, MouseEventArgs e)
        {
            TextoBtn = "Motor";
            DrawCursorBtns();
        }

        /// <summary>
        /// The four handlers map SALIDA1–SALIDA4 to outputs 0–3; the buttons are enabled only while
        /// test mode is on.
        /// </summary>
        private void RdioBtnGrupo1_CheckedChanged(object sender, EventArgs e)
        {
            NoOutTestRobotica = 0;
        }

        private void RdioBtnGrupo2_CheckedChanged(object sender, EventArgs e)
        {
            NoOutTestRobotica = 1;
        }

        private void RdioBtnGrupo3_CheckedChanged(object sender, EventArgs e)
        {
            NoOutTestRobotica = 2;
        }

        private void RdioBtnGrupo4_CheckedChanged(object sender, EventArgs e)
        {
            NoOutTestRobotica = 3;
        }
    }
}
